using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Picks an already scanned document by its barcode (read with a reader into the box) or by its number, and
    /// leaves its number and copy letter in RDocumento/REjemplar ("" when none is picked) for the act screen.
    /// </summary>
    public partial class frmCodigo : Form
    {
        public frmCodigo()
        {
            InitializeComponent();
            Program.Variables.RDocumento = "";
            Program.Variables.REjemplar = "";
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            string WDocumento = textCodigo.Text.Trim();
            if (WDocumento.IndexOf("@") >= 0)
            {
                // Long layout (more than ten fields): number in field 1; short layout: field 4.
                string[] campos = WDocumento.Split('@');
                WDocumento = campos[campos.Length > 10 ? 1 : 4].Trim();
            }
            SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand LeerActa = new SqlCommand("select DOCUMENTO, EJEMPLAR from IMAGENES WHERE DOCUMENTO = @DOCUMENTO AND DIGITALIZACION != '' ORDER BY FECHA DESC", mycon);
            LeerActa.Parameters.AddWithValue("@DOCUMENTO", WDocumento);
            mycon.Open();
            SqlDataReader myreader = LeerActa.ExecuteReader();
            if (myreader.Read())
            {
                Program.Variables.RDocumento = myreader["DOCUMENTO"].ToString();
                Program.Variables.REjemplar = myreader["EJEMPLAR"].ToString();
            }
            mycon.Close();
            if (Program.Variables.RDocumento == "")
            {
                MessageBox.Show("No existe documento digitalizado con ese número", "Código de documento");
                textCodigo.Focus();
                return;
            }
            Close();
        }

        private void textCodigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The barcode reader ends its reading with Enter.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                Aceptar.PerformClick();
            }
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
