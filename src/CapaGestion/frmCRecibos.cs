/*
 * Lists the rows of FACTURAS_C whose C_TIPO_AFIP is 15, dated between the two pickers and whose
 * payer name contains the typed text. It fills the dtRecibos grid and a grand total; every click
 * rebuilds both from scratch.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaGestion
{
    /// <summary>
    /// Receipts (FACTURAS_C rows of type Recibo C) issued between two dates, optionally only those
    /// whose payer contains the text typed, with their number and CAE once authorized.
    /// </summary>
    public partial class frmCRecibos : Form
    {
        public frmCRecibos()
        {
            InitializeComponent();
        }

        private void Consulta_Click(object sender, EventArgs e)
        {
            // Clearing first keeps a new query from appending to the previous results.
            dtRecibos.Rows.Clear();
            decimal Total = 0;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT * FROM FACTURAS_C WHERE C_TIPO_AFIP = 15 AND FECHA >= @DESDE AND FECHA <= @HASTA AND RAZON_SOCIAL LIKE @NOMBRE ORDER BY FECHA, ID_FACTURA", Conexion);
            Comando.Parameters.AddWithValue("@DESDE", FechaD.Value.Date);
            Comando.Parameters.AddWithValue("@HASTA", FechaH.Value.Date);
            // Wrapping the trimmed text in % makes it a substring match; an empty box gives "%%",
            // which matches every non-null RAZON_SOCIAL.
            Comando.Parameters.AddWithValue("@NOMBRE", "%" + textNombre.Text.Trim() + "%");
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            while (Registro.Read())
            {
                // The total adds the unrounded TOTAL values, while the grid shows each value
                // formatted with N2.
                Total += Convert.ToDecimal(Registro["TOTAL"].ToString());
                dtRecibos.Rows.Add(Registro["ID_FACTURA"].ToString(), Convert.ToDateTime(Registro["FECHA"].ToString()).ToShortDateString(), Registro["NRO_COMPROBANTE"].ToString(),
                    Registro["RAZON_SOCIAL"].ToString(), Registro["NRO_DOCUMENTO"].ToString(), Registro["DETALLE"].ToString(),
                    Convert.ToDecimal(Registro["TOTAL"].ToString()).ToString("N2"), Registro["CAE"].ToString());
            }
            Conexion.Close();
            // With no rows the label reads the formatted zero before the message appears.
            LTotal.Text = "Total: " + Total.ToString("N2");
            if (dtRecibos.Rows.Count == 0)
                MessageBox.Show("No se han encontrado recibos");
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
