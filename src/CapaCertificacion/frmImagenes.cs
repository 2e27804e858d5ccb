/*
 * Shows the newest front and back scan stored for one document key and prints both on a single
 * page. The load handler is the only place that fills the two picture boxes, and printing reads
 * the pictures back from those boxes, so it depends on what load managed to find. Each file is
 * read fully into a byte array before the Image is built, so the file itself is not held open
 * while it is displayed.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Shows and prints the front and back of the newest scan of a document (type, number and copy letter).
    /// The page holds the front at the top and the back below it, each at the size of its picture box.
    /// </summary>
    public partial class frmImagenes : Form
    {
        /// <summary>
        /// Document type, number and copy letter from the constructor, used only as the three query
        /// parameters.
        /// </summary>
        string WC_DOCUMENTO, WDOCUMENTO, WEJEMPLAR;

        public frmImagenes(string C_DOCUMENTO, string DOCUMENTO, string EJEMPLAR, string titulo)
        {
            InitializeComponent();
            WC_DOCUMENTO = C_DOCUMENTO;
            WDOCUMENTO = DOCUMENTO;
            WEJEMPLAR = EJEMPLAR;
            Text = titulo;
        }

        private void frmImagenes_Load(object sender, EventArgs e)
        {
            SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
            // Sorting by ID_IMAGEN descending and reading once keeps just the row with the highest
            // ID; older scans of the same document are ignored.
            SqlCommand LeerActa = new SqlCommand("select NOMBRE_A, NOMBRE_R from IMAGENES WHERE C_DOCUMENTO = @C_DOCUMENTO AND DOCUMENTO = @DOCUMENTO AND EJEMPLAR = @EJEMPLAR ORDER BY ID_IMAGEN DESC", mycon);
            LeerActa.Parameters.AddWithValue("@C_DOCUMENTO", WC_DOCUMENTO);
            LeerActa.Parameters.AddWithValue("@DOCUMENTO", WDOCUMENTO);
            LeerActa.Parameters.AddWithValue("@EJEMPLAR", WEJEMPLAR);
            mycon.Open();
            SqlDataReader myreader = LeerActa.ExecuteReader();
            // With no matching row both boxes stay empty, which is what makes Imprimir show its
            // warning.
            if (myreader.Read())
            {
                string WimagenA = Program.Variables.WImagenesMG + myreader["NOMBRE_A"].ToString();
                string WimagenR = Program.Variables.WImagenesMG + myreader["NOMBRE_R"].ToString();
                // The folder value and the file name are joined with no separator, so the folder
                // setting must already end in one. An empty name or a missing file leaves that
                // side blank without any message.
                if (myreader["NOMBRE_A"].ToString() != "" && File.Exists(WimagenA)) pictureA.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(WimagenA)));
                if (myreader["NOMBRE_R"].ToString() != "" && File.Exists(WimagenR)) pictureR.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(WimagenR)));
            }
            mycon.Close();
        }

        private void Imprimir_Click(object sender, EventArgs e)
        {
            // Printing goes ahead when at least one side is present.
            if (pictureA.Image == null && pictureR.Image == null)
            {
                MessageBox.Show("Debe Digitalizar el documento antes de imprimir", "Advertencia");
                return;
            }
            PrintDialog dialogo = new PrintDialog();
            dialogo.Document = printDocument1;
            if (dialogo.ShowDialog() == DialogResult.OK) printDocument1.Print();
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Drawing starts at page origin 0,0 rather than the margins. The back goes directly
            // under the front, or at the top when there is no front; for example, a front box 400
            // high puts the back at y 400. HasMorePages is never set, so the job is one page.
            int WTop = 0;
            if (pictureA.Image != null)
            {
                e.Graphics.DrawImage(pictureA.Image, 0, 0, pictureA.Width, pictureA.Height);
                WTop = pictureA.Height;
            }
            if (pictureR.Image != null) e.Graphics.DrawImage(pictureR.Image, 0, WTop, pictureR.Width, pictureR.Height);
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
