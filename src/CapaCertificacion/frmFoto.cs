using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Enlarged view of the image a PictureBox holds (a captured side or a document image).
    /// </summary>
    public partial class frmFoto : Form
    {
        public frmFoto(PictureBox foto)
        {
            InitializeComponent();
            Imagen.Image = foto.Image;
        }
    }
}
