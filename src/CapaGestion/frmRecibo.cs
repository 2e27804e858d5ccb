/*
 * Records one receipt: the constructor prefills the suggested concept and amount, and Grabar_Click
 * checks the payer and amount, looks up the issuer, works out the document type, inserts one row
 * and closes. Every SQL step opens and closes its own short-lived connection, and the form closes
 * only after the insert succeeds.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalveNo.Clases;

namespace ZalveNo.CapaGestion
{
    /// <summary>
    /// Issues a receipt: a FACTURAS_C row of type Recibo C (AFIP 15, services) for the issuer set in
    /// frmParametrosRecibo (DATOS_FACTURACION), left without CAE so Facturacion.FACTURACION_ELECTRONICA_C
    /// authorizes it. The callers pass the concept and amount to suggest; tipo and x are not used.
    /// </summary>
    public partial class frmRecibo : Form
    {
        public frmRecibo(string tipo, string concepto, decimal importe, string x)
        {
            InitializeComponent();
            textDetalle.Text = concepto;
            // N2 uses the current culture's separators and two decimals, the same culture EsNumero
            // and Convert.ToDecimal parse with, so the prefilled text passes validation unchanged.
            textImporte.Text = importe.ToString("N2");
        }

        private void Grabar_Click(object sender, EventArgs e)
        {
            if (textNombre.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar quién entrega el importe");
                textNombre.Focus();
                return;
            }
            // The || short-circuits, so Convert.ToDecimal only runs once EsNumero has confirmed
            // the text parses; zero and negative amounts are both rejected.
            if (!Varias.EsNumero(textImporte.Text) || Convert.ToDecimal(textImporte.Text) <= 0)
            {
                MessageBox.Show("Importe debe ser numerico y mayor a 0(Cero)");
                textImporte.Focus();
                return;
            }
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // MIN takes the lowest issuer key; on an empty table MIN yields NULL, which
            // ExecuteScalar returns as DBNull, hence the check below.
            SqlCommand Comando = new SqlCommand("SELECT MIN(C_DATOS_FACTURACION) FROM DATOS_FACTURACION", Conexion);
            Conexion.Open();
            object Emisor = Comando.ExecuteScalar();
            Conexion.Close();
            if (Emisor == null || Emisor == DBNull.Value)
            {
                MessageBox.Show("Debe cargar los parámetros del recibo (Parámetros - Generales)");
                return;
            }
            // AFIP document type from what was typed: 11 digits is a CUIT, nothing is "sin identificar",
            // anything else a DNI.
            string Documento = textDocumento.Text.Trim();
            // Only length decides: "20123456786" (11 characters) gives 80, "30111222" gives 96,
            // and a blank box gives 99.
            int C_Documento = Documento == "" ? 99 : (Documento.Length == 11 ? 80 : 96);
            decimal Importe = Convert.ToDecimal(textImporte.Text);
            // SUBTOTAL and TOTAL both take the same amount with TRIBUTOS 0, and NRO_COMPROBANTE
            // starts at 0 alongside the empty CAE.
            Comando = new SqlCommand("INSERT INTO FACTURAS_C (C_DATOS_FACTURACION, C_TIPO_AFIP, C_CONCEPTO_AFIP, C_DOCUMENTO, NRO_DOCUMENTO, FECHA, SUBTOTAL, TRIBUTOS, TOTAL, NRO_COMPROBANTE, CAE, RAZON_SOCIAL, DETALLE) " +
                "VALUES (@C_DATOS_FACTURACION, 15, 2, @C_DOCUMENTO, @NRO_DOCUMENTO, @FECHA, @IMPORTE, 0, @IMPORTE, 0, '', @RAZON_SOCIAL, @DETALLE)", Conexion);
            Comando.Parameters.AddWithValue("@C_DATOS_FACTURACION", Emisor);
            Comando.Parameters.AddWithValue("@C_DOCUMENTO", C_Documento);
            // A blank document is stored as "0" to go with type 99.
            Comando.Parameters.AddWithValue("@NRO_DOCUMENTO", Documento == "" ? "0" : Documento);
            // Only the date part is kept, so the picker's time never reaches the row.
            Comando.Parameters.AddWithValue("@FECHA", Fecha.Value.Date);
            Comando.Parameters.AddWithValue("@IMPORTE", Importe);
            Comando.Parameters.AddWithValue("@RAZON_SOCIAL", textNombre.Text.Trim());
            Comando.Parameters.AddWithValue("@DETALLE", textDetalle.Text.Trim());
            // The connection closed after the issuer lookup is reopened here for the insert.
            Conexion.Open();
            Comando.ExecuteNonQuery();
            Conexion.Close();
            MessageBox.Show("Recibo grabado: " + textNombre.Text.Trim() + " $ " + Importe.ToString("N2"), "Recibo");
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
