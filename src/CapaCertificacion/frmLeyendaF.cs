/*
 * Adds or edits one text in LEYENDA_FOTOCOPIA. ID 0 means a new row; any other ID loads that row's
 * text on load, and Aceptar saves it. Only an insert stamps the current photocopy version from
 * Program.Variables; an update leaves the stored version as it is.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Alta (ID_LEYENDA 0) o modificación de un texto de LEYENDA_FOTOCOPIA de la versión de
    /// fotocopias actual. El llamador vuelve a leer la tabla al cerrar.
    /// </summary>
    public partial class frmLeyendaF : Form
    {
        /// <summary>
        /// Zero is the marker for a new row; any other value is the row to load and update.
        /// </summary>
        int WID_LEYENDA = 0;

        public frmLeyendaF(int ID_LEYENDA)
        {
            InitializeComponent();
            WID_LEYENDA = ID_LEYENDA;
        }

        private void frmLeyendaF_Load(object sender, EventArgs e)
        {
            if (WID_LEYENDA == 0)
            {
                this.Text = "Alta de Leyenda";
                return;
            }
            this.Text = "Modificación de Leyenda";
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand WCmd = new SqlCommand("SELECT TEXTO FROM LEYENDA_FOTOCOPIA WHERE ID_LEYENDA = @ID_LEYENDA", WCnn);
            WCmd.Parameters.AddWithValue("@ID_LEYENDA", WID_LEYENDA);
            WCnn.Open();
            // If the ID has no row, the result is null and the box shows empty; saving would then
            // update no rows.
            textLeyenda.Text = Convert.ToString(WCmd.ExecuteScalar());
            WCnn.Close();
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            // Text with only spaces counts as empty, and the form stays open.
            if (textLeyenda.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar el TEXTO de la leyenda", "Error LEYENDA");
                return;
            }
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand WCmd;
            if (WID_LEYENDA == 0)
            {
                WCmd = new SqlCommand("INSERT INTO LEYENDA_FOTOCOPIA (TEXTO, C_VERSION_FOTOCOPIA) VALUES (@TEXTO, @C_VERSION_FOTOCOPIA)", WCnn);
                WCmd.Parameters.AddWithValue("@C_VERSION_FOTOCOPIA", Program.Variables.WVersion_Fotocopia);
            }
            else
            {
                WCmd = new SqlCommand("UPDATE LEYENDA_FOTOCOPIA SET TEXTO = @TEXTO WHERE ID_LEYENDA = @ID_LEYENDA", WCnn);
                WCmd.Parameters.AddWithValue("@ID_LEYENDA", WID_LEYENDA);
            }
            // Both statements use @TEXTO, so it is added after the branch; the text is stored
            // trimmed.
            WCmd.Parameters.AddWithValue("@TEXTO", textLeyenda.Text.Trim());
            WCnn.Open();
            WCmd.ExecuteNonQuery();
            WCnn.Close();
            // The form closes only after the statement runs; an exception from the database skips
            // this line.
            Close();
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
