/*
 * Shows a street address on a Google Maps search page: the constructor looks up the province name
 * by its code, builds the address and its escaped search URL, and the Load handler then sends the
 * embedded browser to that URL.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaGoogle
{
    public partial class frmGoogleMaps : Form
    {
        // Dirección pedida al sitio de mapas.
        public string URL = "";

        public frmGoogleMaps(string calle, string numero, string localidad, int C_PROVINCIA)
        {
            InitializeComponent();

            string provincia = "";
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("SELECT DESCRIPCION FROM PROVINCIAS WHERE C_PROVINCIA = @C_PROVINCIA", sqlConn);
            cmd.Parameters.AddWithValue("@C_PROVINCIA", C_PROVINCIA);
            sqlConn.Open();
            // With no matching province row the scalar is null and converts to an empty string,
            // leaving an empty slot between the commas.
            provincia = Convert.ToString(cmd.ExecuteScalar()).Trim();
            sqlConn.Close();

            string direccion = calle.Trim() + " " + numero.Trim() + ", " + localidad.Trim() + ", " + provincia + ", Argentina";
            URL = "https://www.google.com/maps/search/?api=1&query=" + Uri.EscapeDataString(direccion);
            this.Text = "Google Maps - " + direccion;
        }

        private void frmGoogleMaps_Load(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.Navigate(URL);
            }
            catch
            {
            }
        }
    }
}
