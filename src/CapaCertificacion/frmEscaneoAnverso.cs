using System.Drawing;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Floating preview of the front just captured.
    /// </summary>
    public partial class frmEscaneoAnverso : Form
    {
        public frmEscaneoAnverso(Image imagen)
        {
            InitializeComponent();
            Imagen.Image = imagen;
        }
    }
}
