using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Floating window with the holder data read from the barcode of the document being scanned.
    /// </summary>
    public partial class frmEscaneoDoc : Form
    {
        public frmEscaneoDoc(string texto)
        {
            InitializeComponent();
            lDatos.Text = texto;
        }
    }
}
