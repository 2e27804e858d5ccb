using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Shows an image file. It is read into memory, so the file is not held open and can be renamed or deleted
    /// while the window is open.
    /// </summary>
    public partial class frmFotoDir : Form
    {
        public frmFotoDir(string ruta)
        {
            InitializeComponent();
            Text = ruta;
            Imagen.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(ruta)));
        }
    }
}
