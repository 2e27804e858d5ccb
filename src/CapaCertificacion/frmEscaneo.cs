/*
 * Scans a document through frmCamara and saves it as an IMAGENES row plus JPEG files. The images
 * and barcode text come back through shared Program.Variables fields (WRFotoA, WRFotoR, WArray),
 * which are read when the camera form closes. Saving has to run in order: the stored procedure
 * creates the row and returns its ID, the file name is built from that ID, the files are written,
 * and then the row is updated with the number, copy letter, barcode text and file names.
 * Afterwards the form either closes or clears itself for the next document, depending on how it
 * was opened.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZalveNo.Clases;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Scans an ID document: front, back and barcode through frmCamara, saved as an IMAGENES row with its files
    /// under WImagenesMG ("A " / "R " + type + number + "-" + ID_IMAGEN + ".jpg", the names frmControlDocumentos
    /// gives). Leaves the number and copy letter read from the barcode in RDocumento/REjemplar ("" when none was
    /// read), which the act screen reads when this form closes.
    /// </summary>
    public partial class frmEscaneo : Form
    {
        /// <summary>
        /// True means Grabar closes the form after saving; false means Grabar clears the form and
        /// stays open.
        /// </summary>
        bool WDesdeCertificacion;
        /// <summary>
        /// Raw barcode text, or "" when none was read. It is saved in DIGITALIZACION, and frmCodigo
        /// only finds rows where that column is not empty.
        /// </summary>
        string WDigitalizacion = "";

        public frmEscaneo(string documento, string ejemplar, bool desdeCertificacion)
        {
            InitializeComponent();
            Program.Variables.RDocumento = "";
            Program.Variables.REjemplar = "";
            WDesdeCertificacion = desdeCertificacion;
            textDocumento.Text = documento;
            textEjemplar.Text = ejemplar;
            lDatos.Text = "";
        }

        private void frmEscaneo_Load(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboTipo, "select C_DOCUMENTO AS C_ID, DESCRIPCION from T_DOCUMENTOS ORDER BY DESCRIPCION", "T_DOCUMENTOS");
            comboTipo.SelectedValue = 96;   // DNI
        }

        private void Camara_Click(object sender, EventArgs e)
        {
            // Cleared first so that barcode text left from an earlier camera session is not taken
            // as a new reading.
            Program.Variables.WArray = "";
            frmCamara frm = new frmCamara();
            frm.FormClosed += new FormClosedEventHandler(frmCamara_FormClosed);
            frm.Show(this);
        }

        private void frmCamara_FormClosed(object sender, FormClosedEventArgs e)
        {
            // new Bitmap makes this form's own image, separate from the one held in the shared
            // variables.
            if (Program.Variables.WRFotoA.Image != null) pictureA.Image = new Bitmap(Program.Variables.WRFotoA.Image);
            if (Program.Variables.WRFotoR.Image != null) pictureR.Image = new Bitmap(Program.Variables.WRFotoR.Image);
            // Without '@' there is no barcode; the pictures are updated but the typed number and
            // copy letter stay as they are.
            if (Program.Variables.WArray.IndexOf("@") < 0) return;
            // Long layout (more than ten fields): number and copy letter in fields 1 and 2; short layout: 4 and 5.
            WDigitalizacion = Program.Variables.WArray;
            string[] campos = WDigitalizacion.Split('@');
            // For example, a 12-field reading "x@12345678@B@…" has Length 12 > 10, so fields 1 and
            // 2 give "12345678" and "B". A 9-field reading uses fields 4 and 5 instead.
            textDocumento.Text = campos[campos.Length > 10 ? 1 : 4].Trim();
            textEjemplar.Text = campos[campos.Length > 10 ? 2 : 5].Trim();
            lDatos.Text = Ctrol_Clientes.Lectura_DNI(WDigitalizacion);
        }

        private void Grabar_Click(object sender, EventArgs e)
        {
            // Needs a number and at least one side; either side alone is enough.
            if (textDocumento.Text.Trim() == "" || (pictureA.Image == null && pictureR.Image == null))
            {
                MessageBox.Show("Debe digitalizar el documento e ingresar su número", "Digitalización de documentos");
                return;
            }
            SqlConnection pConexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand pComando = new SqlCommand("InsertarImagenes", pConexion);
            pComando.CommandType = System.Data.CommandType.StoredProcedure;
            // Read back after ExecuteNonQuery; the file names are built from it.
            pComando.Parameters.Add("@ID_IMAGEN", System.Data.SqlDbType.Int).Direction = System.Data.ParameterDirection.Output;
            pComando.Parameters.Add("@C_IMAGEN", System.Data.SqlDbType.Int).Value = 0;
            pComando.Parameters.Add("@C_T_IMAGEN", System.Data.SqlDbType.Int).Value = 1;     // documento
            pComando.Parameters.Add("@C_DOCUMENTO", System.Data.SqlDbType.Int).Value = Convert.ToInt32(comboTipo.SelectedValue);
            pComando.Parameters.Add("@OBSERVACION", System.Data.SqlDbType.NVarChar).Value = "Digitalización";
            pConexion.Open();
            pComando.ExecuteNonQuery();
            pConexion.Close();
            int wRegistro = Convert.ToInt32(pComando.Parameters["@ID_IMAGEN"].Value);

            // For example, type "DNI", number 12345678 and ID 57 give "DNI12345678-57.jpg".
            // Because the ID is part of the name, rescans of the same document do not overwrite
            // each other's files.
            string wNombre = comboTipo.Text.Trim() + textDocumento.Text.Trim() + "-" + wRegistro + ".jpg";
            pComando = new SqlCommand("UPDATE IMAGENES SET DOCUMENTO = @DOCUMENTO, EJEMPLAR = @EJEMPLAR, DIGITALIZACION = @DIGITALIZACION, " +
                                      "NOMBRE_A = @NOMBRE_A, NOMBRE_R = @NOMBRE_R WHERE ID_IMAGEN = @ID_IMAGEN", pConexion);
            pComando.Parameters.AddWithValue("@DOCUMENTO", textDocumento.Text.Trim());
            pComando.Parameters.AddWithValue("@EJEMPLAR", textEjemplar.Text.Trim());
            pComando.Parameters.AddWithValue("@DIGITALIZACION", WDigitalizacion);
            // A missing side is stored as "", which frmDocumentos shows as an empty cell.
            pComando.Parameters.AddWithValue("@NOMBRE_A", pictureA.Image == null ? "" : "A " + wNombre);
            pComando.Parameters.AddWithValue("@NOMBRE_R", pictureR.Image == null ? "" : "R " + wNombre);
            pComando.Parameters.AddWithValue("@ID_IMAGEN", wRegistro);
            // File.Create takes the backslash folder through MONO_IOMAP, which Bitmap.Save(path) does not.
            if (pictureA.Image != null) using (FileStream fs = File.Create(Program.Variables.WImagenesMG + "A " + wNombre)) pictureA.Image.Save(fs, ImageFormat.Jpeg);
            if (pictureR.Image != null) using (FileStream fs = File.Create(Program.Variables.WImagenesMG + "R " + wNombre)) pictureR.Image.Save(fs, ImageFormat.Jpeg);
            pConexion.Open();
            pComando.ExecuteNonQuery();
            pConexion.Close();

            // Only a barcode reading hands the number back; a number typed by hand leaves
            // RDocumento at "".
            if (WDigitalizacion != "")
            {
                Program.Variables.RDocumento = textDocumento.Text.Trim();
                Program.Variables.REjemplar = textEjemplar.Text.Trim();
            }
            // The caller reads RDocumento/REjemplar once this form closes.
            if (WDesdeCertificacion)
            {
                Close();
                return;
            }
            // From the main toolbar the form stays open for the next document.
            WDigitalizacion = "";
            // Together with clearing WDigitalizacion above, this keeps the next save from reusing
            // the previous barcode text or pictures.
            textDocumento.Text = "";
            textEjemplar.Text = "";
            lDatos.Text = "";
            pictureA.Image = null;
            pictureR.Image = null;
        }

        private void pictureA_Click(object sender, EventArgs e)
        {
            // frmFoto receives the PictureBox itself, not a copy of its image.
            if (pictureA.Image != null) new frmFoto(pictureA).Show();
        }

        private void pictureR_Click(object sender, EventArgs e)
        {
            if (pictureR.Image != null) new frmFoto(pictureR).Show();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
