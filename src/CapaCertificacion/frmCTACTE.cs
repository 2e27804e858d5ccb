using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalveNo.Clases;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Current account of one act (TIPO "C", C_TIPO = C_ACTA) or photocopy certification (TIPO "F",
    /// C_TIPO = C_FOTOCOPIA): its VALOR_A_COBRAR as the first debit, then its MOVIMIENTOS_MONETARIOS
    /// (debit or credit as T_CONCEPTOS_FACTURACION.DEBITO says) with the running balance. Payments and
    /// charges are recorded through InsertaMOVIMIENTOS_MONETARIOS; the callers re-read their grids
    /// after it closes.
    /// </summary>
    public partial class frmCTACTE : Form
    {
        /// <summary>
        /// Only "F" reads FOTOCOPIAS; any other value reads ACTAS.
        /// </summary>
        string WTipo = "";
        int WC_Tipo = 0;

        public frmCTACTE(string TIPO, int C_TIPO)
        {
            InitializeComponent();
            WTipo = TIPO;
            WC_Tipo = C_TIPO;
        }

        private void frmCTACTE_Load(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboConcepto, "SELECT C_CONCEPTO_FACTURACION AS C_ID, DESCRIPCION FROM T_CONCEPTOS_FACTURACION ORDER BY DESCRIPCION", "CONCEPTOS");
            // Concept ids are strings, which is why @C_CONCEPTO_FACTURACION goes as NVarChar;
            // "COBRANZA" is the default selection.
            comboConcepto.SelectedValue = "COBRANZA";
            Cargo_Data();
        }

        private void Cargo_Data()
        {
            // Clearing first lets Grabar_Click reload without duplicating rows.
            dtMovimientos.Rows.Clear();
            decimal Saldo = 0;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            string Consulta = WTipo == "F" ? "SELECT FECHA, C_LIBRO, ACTA, VALOR_A_COBRAR FROM FOTOCOPIAS WHERE C_FOTOCOPIA = @C_TIPO"
                                           : "SELECT FECHA, C_LIBRO, ACTA, VALOR_A_COBRAR FROM ACTAS WHERE C_ACTA = @C_TIPO";
            SqlCommand Comando = new SqlCommand(Consulta, Conexion);
            Comando.Parameters.AddWithValue("@C_TIPO", WC_Tipo);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            // If the act or photocopy is not found, the balance starts at 0 and the "Valor a
            // cobrar" line is omitted.
            if (Registro.Read())
            {
                this.Text = (WTipo == "F" ? "Cuenta corriente Certificación de Fotocopias" : "Cuenta corriente Certificación de Firmas") +
                    " - Libro " + Registro["C_LIBRO"].ToString() + " Acta " + Registro["ACTA"].ToString();
                Saldo = Convert.ToDecimal(Registro["VALOR_A_COBRAR"].ToString());
                dtMovimientos.Rows.Add(Convert.ToDateTime(Registro["FECHA"].ToString()).ToShortDateString(), "Valor a cobrar", Saldo.ToString("N2"), "", Saldo.ToString("N2"));
            }
            // The connection is closed so the same object can be reopened for the movements
            // reader.
            Conexion.Close();

            // Sorting by ID_MOVIMIENTOS after FECHA fixes the order of same-day movements, so the
            // running balance always comes out the same.
            Consulta = "SELECT MOVIMIENTOS_MONETARIOS.FECHA, MOVIMIENTOS_MONETARIOS.IMPORTE, T_CONCEPTOS_FACTURACION.DESCRIPCION, T_CONCEPTOS_FACTURACION.DEBITO FROM MOVIMIENTOS_MONETARIOS, T_CONCEPTOS_FACTURACION " +
                "WHERE MOVIMIENTOS_MONETARIOS.C_CONCEPTO_FACTURACION = T_CONCEPTOS_FACTURACION.C_CONCEPTO_FACTURACION AND MOVIMIENTOS_MONETARIOS.TIPO = @TIPO AND MOVIMIENTOS_MONETARIOS.C_TIPO = @C_TIPO " +
                "ORDER BY MOVIMIENTOS_MONETARIOS.FECHA, MOVIMIENTOS_MONETARIOS.ID_MOVIMIENTOS";
            Comando = new SqlCommand(Consulta, Conexion);
            Comando.Parameters.AddWithValue("@TIPO", WTipo);
            Comando.Parameters.AddWithValue("@C_TIPO", WC_Tipo);
            Conexion.Open();
            Registro = Comando.ExecuteReader();
            while (Registro.Read())
            {
                decimal Importe = Convert.ToDecimal(Registro["IMPORTE"].ToString());
                bool Debito = Convert.ToBoolean(Registro["DEBITO"].ToString());
                // A debit adds and a credit subtracts. For example, a value of 1,000 followed by a
                // 200 debit gives 1,200, and a later 500 credit gives 700.
                Saldo = Debito ? Saldo + Importe : Saldo - Importe;
                dtMovimientos.Rows.Add(Convert.ToDateTime(Registro["FECHA"].ToString()).ToShortDateString(), Registro["DESCRIPCION"].ToString(),
                    Debito ? Importe.ToString("N2") : "", Debito ? "" : Importe.ToString("N2"), Saldo.ToString("N2"));
            }
            Conexion.Close();
            // The label always equals the last row's balance.
            LSaldo.Text = "Saldo: " + Saldo.ToString("N2");
        }

        private void Grabar_Click(object sender, EventArgs e)
        {
            // EsNumero is checked first, so Convert.ToDecimal only runs on text it accepted. Zero
            // and negative amounts are rejected because DEBITO, not the sign, gives the direction.
            if (!Varias.EsNumero(textImporte.Text) || Convert.ToDecimal(textImporte.Text) <= 0)
            {
                MessageBox.Show("Importe debe ser numerico y mayor a 0(Cero)");
                textImporte.Focus();
                return;
            }
            if (comboConcepto.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar un concepto");
                return;
            }
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("InsertaMOVIMIENTOS_MONETARIOS", Conexion);
            Comando.Parameters.Add("@ID_MOVIMIENTOS", SqlDbType.Int).Value = 0;
            Comando.Parameters.Add("@TIPO", SqlDbType.NVarChar).Value = WTipo;
            Comando.Parameters.Add("@C_TIPO", SqlDbType.Int).Value = WC_Tipo;
            // Only the date part is stored; the time of day is dropped.
            Comando.Parameters.Add("@FECHA", SqlDbType.Date).Value = Fecha.Value.Date;
            Comando.Parameters.Add("@IMPORTE", SqlDbType.Decimal).Value = Convert.ToDecimal(textImporte.Text);
            Comando.Parameters.Add("@C_CONCEPTO_FACTURACION", SqlDbType.NVarChar).Value = comboConcepto.SelectedValue.ToString();
            Comando.CommandType = CommandType.StoredProcedure;
            Conexion.Open();
            Comando.ExecuteNonQuery();
            Conexion.Close();
            // Reloading shows the new movement with the recalculated balance.
            textImporte.Text = "";
            Cargo_Data();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
