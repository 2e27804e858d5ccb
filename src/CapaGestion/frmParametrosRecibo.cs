/*
 * Loads and saves the billing-parameters row of DATOS_FACTURACION. Load keeps in WC_Datos the key
 * of the first row by C_DATOS_FACTURACION. Grabar uses that key to choose between inserting a new
 * row and updating the loaded one, then closes the form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalveNo.Clases;

namespace ZalveNo.CapaGestion
{
    /// <summary>
    /// Issuer of the receipts: the DATOS_FACTURACION row (CUIT, point of sale, certificate file under
    /// AFIP_PFX, its password and licence) that frmRecibo issues under and Facturacion authorizes with.
    /// </summary>
    public partial class frmParametrosRecibo : Form
    {
        /// <summary>
        /// Key of the row being edited; 0 means Load found none, which makes Grabar insert.
        /// </summary>
        int WC_Datos = 0;

        public frmParametrosRecibo()
        {
            InitializeComponent();
        }

        private void frmParametrosRecibo_Load(object sender, EventArgs e)
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT * FROM DATOS_FACTURACION ORDER BY C_DATOS_FACTURACION", Conexion);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            // Only the first row is read; with an empty table the fields stay blank and WC_Datos
            // stays 0.
            if (Registro.Read())
            {
                WC_Datos = Convert.ToInt32(Registro["C_DATOS_FACTURACION"].ToString());
                textCUIT.Text = Registro["CUIT"].ToString();
                textPUNTO_VENTA.Text = Registro["PUNTO_VENTA"].ToString();
                textPFX.Text = Registro["PFX"].ToString();
                textCLAVE.Text = Registro["CLAVE"].ToString();
                textLICENCIA.Text = Registro["LICENCIA"].ToString();
            }
            Conexion.Close();
        }

        private void Grabar_Click(object sender, EventArgs e)
        {
            if (!Varias.EsCUIT(textCUIT.Text.Trim()))
            {
                MessageBox.Show("CUIT incorrecto");
                textCUIT.Focus();
                return;
            }
            // The || short-circuits, so Convert.ToInt32 runs only on text EsEntero accepts; the
            // number must also be above 0.
            if (!Varias.EsEntero(textPUNTO_VENTA.Text) || Convert.ToInt32(textPUNTO_VENTA.Text) <= 0)
            {
                MessageBox.Show("Punto de venta debe ser numerico");
                textPUNTO_VENTA.Focus();
                return;
            }
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // With WC_Datos 0 this gives the INSERT; with WC_Datos 3 it gives the UPDATE of the
            // row whose key is 3.
            string Consulta = WC_Datos == 0
                ? "INSERT INTO DATOS_FACTURACION (CUIT, PUNTO_VENTA, PFX, CLAVE, LICENCIA) VALUES (@CUIT, @PUNTO_VENTA, @PFX, @CLAVE, @LICENCIA)"
                : "UPDATE DATOS_FACTURACION SET CUIT = @CUIT, PUNTO_VENTA = @PUNTO_VENTA, PFX = @PFX, CLAVE = @CLAVE, LICENCIA = @LICENCIA WHERE C_DATOS_FACTURACION = @C_DATOS_FACTURACION";
            SqlCommand Comando = new SqlCommand(Consulta, Conexion);
            Comando.Parameters.AddWithValue("@C_DATOS_FACTURACION", WC_Datos);
            Comando.Parameters.AddWithValue("@CUIT", textCUIT.Text.Trim());
            // Stored as a number, so accepted text such as 0004 is saved as 4.
            Comando.Parameters.AddWithValue("@PUNTO_VENTA", Convert.ToInt32(textPUNTO_VENTA.Text));
            Comando.Parameters.AddWithValue("@PFX", textPFX.Text.Trim());
            // The certificate password is saved exactly as typed, without Trim, so leading or
            // trailing spaces are kept.
            Comando.Parameters.AddWithValue("@CLAVE", textCLAVE.Text);
            Comando.Parameters.AddWithValue("@LICENCIA", textLICENCIA.Text.Trim());
            Conexion.Open();
            Comando.ExecuteNonQuery();
            Conexion.Close();
            // Because the form closes right after saving, WC_Datos never needs the key of a newly
            // inserted row; reopening the form loads it.
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
