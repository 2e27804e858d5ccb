/*
 * Builds the account of one gestor. On load, the client name goes into the title and Cargo_Data
 * fills the grid. Each act and each photocopy record becomes one row: debit is its VALOR_A_COBRAR
 * plus the movements whose concept is marked as debit, credit is all its other movements, and the
 * balance is their difference. Running sums of both sides feed the totals label.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Account of one gestor across all its acts and photocopy certifications: each record's
    /// VALOR_A_COBRAR plus its debit movements, its credit movements and its balance, with the totals.
    /// </summary>
    public partial class frmGestoresCC : Form
    {
        short WC_Gestor = 0;

        public frmGestoresCC(short C_GESTOR)
        {
            InitializeComponent();
            WC_Gestor = C_GESTOR;
        }

        private void frmGestoresCC_Load(object sender, EventArgs e)
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // When no client matches, ExecuteScalar returns null, Convert.ToString turns it into
            // an empty string, and the title ends with just "gestor".
            SqlCommand Comando = new SqlCommand("SELECT APELLIDO + ' ' + NOMBRES FROM CLIENTES WHERE C_CLIENTE = @C_GESTOR", Conexion);
            Comando.Parameters.AddWithValue("@C_GESTOR", WC_Gestor);
            Conexion.Open();
            this.Text = "Cuenta corriente gestor " + Convert.ToString(Comando.ExecuteScalar()).Trim();
            Conexion.Close();
            Cargo_Data();
        }

        private void Cargo_Data()
        {
            decimal TDebe = 0, THaber = 0;
            dtCuenta.Rows.Clear();
            // The acts first, then the photocopies; TIPO keeps their ids apart in MOVIMIENTOS_MONETARIOS.
            string[] Consultas = {
                "SELECT 'C' AS TIPO, C_ACTA AS C_TIPO, FECHA, C_LIBRO, ACTA, '' AS REFERENCIA, VALOR_A_COBRAR FROM ACTAS WHERE C_GESTOR = @C_GESTOR ORDER BY FECHA",
                "SELECT 'F' AS TIPO, C_FOTOCOPIA AS C_TIPO, FECHA, C_LIBRO, ACTA, REFERENCIA, VALOR_A_COBRAR FROM FOTOCOPIAS WHERE C_GESTOR = @C_GESTOR ORDER BY FECHA" };
            // Rows are sorted by date only within each query, so all acts are listed before any
            // photocopy, whatever their dates.
            foreach (string Consulta in Consultas)
            {
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlDataAdapter Adaptador = new SqlDataAdapter(Consulta, Conexion);
                Adaptador.SelectCommand.Parameters.AddWithValue("@C_GESTOR", WC_Gestor);
                DataTable Tabla = new DataTable();
                Adaptador.Fill(Tabla);
                foreach (DataRow Fila in Tabla.Rows)
                {
                    decimal Debe = Convert.ToDecimal(Fila["VALOR_A_COBRAR"].ToString());
                    decimal Haber = 0;
                    // Grouping by the concept's DEBITO flag returns at most two sums per record:
                    // one for debit concepts and one for credit concepts.
                    SqlCommand Comando = new SqlCommand("SELECT SUM(MOVIMIENTOS_MONETARIOS.IMPORTE) AS IMPORTE, T_CONCEPTOS_FACTURACION.DEBITO FROM MOVIMIENTOS_MONETARIOS, T_CONCEPTOS_FACTURACION " +
                        "WHERE MOVIMIENTOS_MONETARIOS.C_CONCEPTO_FACTURACION = T_CONCEPTOS_FACTURACION.C_CONCEPTO_FACTURACION AND MOVIMIENTOS_MONETARIOS.TIPO = @TIPO AND MOVIMIENTOS_MONETARIOS.C_TIPO = @C_TIPO GROUP BY T_CONCEPTOS_FACTURACION.DEBITO", Conexion);
                    Comando.Parameters.AddWithValue("@TIPO", Fila["TIPO"].ToString());
                    // The record id is matched together with its type letter, so an act and a
                    // photocopy that share an id do not pick up each other's movements.
                    Comando.Parameters.AddWithValue("@C_TIPO", Fila["C_TIPO"]);
                    Conexion.Open();
                    SqlDataReader Registro = Comando.ExecuteReader();
                    while (Registro.Read())
                    {
                        // Example: VALOR_A_COBRAR 1000, debit movements summing 200 and credit
                        // movements summing 700 give Debe 1200, Haber 700 and Saldo 500.
                        if (Convert.ToBoolean(Registro["DEBITO"].ToString()))
                            Debe += Convert.ToDecimal(Registro["IMPORTE"].ToString());
                        else
                            Haber += Convert.ToDecimal(Registro["IMPORTE"].ToString());
                    }
                    Conexion.Close();
                    TDebe += Debe;
                    THaber += Haber;
                    // The balance column is this record's own difference, not a running balance;
                    // the running sums appear only in the totals label.
                    dtCuenta.Rows.Add(Convert.ToDateTime(Fila["FECHA"].ToString()).ToShortDateString(), Fila["TIPO"].ToString() == "C" ? "Certificación de Firmas" : "Fotocopias",
                        Fila["C_LIBRO"].ToString(), Fila["ACTA"].ToString(), Fila["REFERENCIA"].ToString(), Debe.ToString("N2"), Haber.ToString("N2"), (Debe - Haber).ToString("N2"));
                }
            }
            // The overall balance is total debit minus total credit, which equals the sum of the
            // row balances.
            LTotales.Text = "Debe: " + TDebe.ToString("N2") + "   Haber: " + THaber.ToString("N2") + "   Saldo: " + (TDebe - THaber).ToString("N2");
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
