using System.Drawing;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Floating preview of the back just captured.
    /// </summary>
    public partial class frmEscaneoReverso : Form
    {
        public frmEscaneoReverso(Image imagen)
        {
            InitializeComponent();
            Imagen.Image = imagen;
        }
    }
}
