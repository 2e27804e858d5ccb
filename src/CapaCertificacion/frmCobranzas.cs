/*
 * Builds a collections report for a date range: money movements that are not debits are read one
 * by one, each is matched to either a photocopy record or a deed record, and the matches fill
 * DataTValor, which dtConsulta shows sorted by date, book and deed. Consulta_Click clears the
 * counters and calls Cargo_Data, which also fills dtCantidad with a count per certificate type and
 * per photocopy and writes three sums into the fixed rows of dtTotales. The three radio buttons
 * pick the gestor filter and show comboGestor only for the per-gestor choice. EXCEL_Click writes
 * the grid as shown to a ';' separated file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmCobranzas : Form
    {
        /// <summary>
        /// Holds DataTValor while the form is loading; Cargo_Data removes it again from Tables
        /// before each query.
        /// </summary>
        private DataSet DataSetValor = new DataSet();
        /// <summary>
        /// Report rows; its columns are created once in frmCobranzas_Load, and their order fixes
        /// the indexes 0 to 9 that Cargo_Data uses to format dtConsulta.
        /// </summary>
        private DataTable DataTValor = new DataTable();
        public frmCobranzas()
        {
            InitializeComponent();
            // Three fixed rows whose order Cargo_Data relies on: row 0 gets the deed total, row 1
            // the photocopy total, row 2 their sum.
            dtTotales.Rows.Add();
            dtTotales.Rows.Add();
            dtTotales.Rows.Add();
            dtTotales.Rows[0].Cells["DESCRIPCION"].Value = "Certificación";
            dtTotales.Rows[1].Cells["DESCRIPCION"].Value = "Fotocopias";
            dtTotales.Rows[2].Cells["DESCRIPCION"].Value = "General";
        }

        private void frmCobranzas_Load(object sender, EventArgs e)
        {
            DataSetValor.Tables.Add(DataTValor);
            // Column order matters: dtConsulta generates its columns from this table, so index 4
            // is PAGADO (formatted N2) and indexes 8 and 9 (TIPO, ID_MOVIMIENTOS) are hidden.
            DataTValor.Columns.Add("FECHA", typeof(DateTime));
            DataTValor.Columns.Add("LIBRO", typeof(int));
            DataTValor.Columns.Add("ACTA", typeof(int));
            DataTValor.Columns.Add("GESTOR", typeof(string));
            DataTValor.Columns.Add("PAGADO", typeof(decimal));
            DataTValor.Columns.Add("FECHA_C", typeof(DateTime));
            DataTValor.Columns.Add("Referencia", typeof(string));
            DataTValor.Columns.Add("Certificados", typeof(string));
            DataTValor.Columns.Add("TIPO", typeof(string));
            DataTValor.Columns.Add("ID_MOVIMIENTOS", typeof(int));
            // Fills comboGestor from clients in category 2, with C_ID as the key and surname plus
            // names as the text; its SelectedValue is the gestor sent as @GESTOR.
            Clases.Varias.Cargo_Combo(comboGestor, "SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE", "Gestores");
        }
        /// <summary>
        /// Runs three nested reader levels: movements, then the photocopy or deed of each, then
        /// that deed's certificates; movements whose lookup returns no row are left out of both the
        /// grid and the totals.
        /// </summary>
        private void Cargo_Data()
        {
            decimal TOTALF = 0;
            decimal TOTALC = 0;
            decimal IMPORTE = 0;
            DataSetValor.Tables.Clear();
            // Empties the rows but keeps the columns added in frmCobranzas_Load.
            DataTValor.Clear();
            string strSQLControlN = "";
            string strSQLControlN1 = "";

            SqlConnection SQLcon = new SqlConnection(Program.Variables.WBaseMG);
            // radioButton1 keeps records with gestor 0, radioButton2 records of the chosen gestor,
            // and radioButton3 adds no condition, so every gestor is included.
            if (radioButton1.Checked == true) { strSQLControlN = " AND (ACTAS.C_GESTOR = 0)"; strSQLControlN1 = " AND (FOTOCOPIAS.C_GESTOR = 0)"; }
            if (radioButton2.Checked == true) { strSQLControlN = " AND (ACTAS.C_GESTOR = @GESTOR)"; strSQLControlN1 = " AND (FOTOCOPIAS.C_GESTOR = @GESTOR)"; }
            // With nothing selected the parameter is sent as NULL; @GESTOR is added to every
            // lookup even when the extra condition does not use it.
            object Gestor = comboGestor.SelectedValue ?? DBNull.Value;
            // Dates go to the query as yyyyMMdd text, and the range includes both ends, so Desde
            // equal to Hasta covers a single day.
            string Desde = Convert.ToString(Convert.ToDateTime(FechaD.Text).ToString("yyyyMMdd"));
            string Hasta = Convert.ToString(Convert.ToDateTime(FechaH.Text).ToString("yyyyMMdd"));

            // Separate connections because the outer reader on SQLcon stays open while each lookup
            // runs, and a connection without multiple active result sets serves only one open
            // reader.
            SqlConnection SQLcon2 = new SqlConnection(Program.Variables.WBaseMG);
            SqlConnection SQLcon3 = new SqlConnection(Program.Variables.WBaseMG);

            // Only concepts with DEBITO = 0 are read, joined to their billing concept.
            string sqlComando = "SELECT MOVIMIENTOS_MONETARIOS.*,  T_CONCEPTOS_FACTURACION.DEBITO from MOVIMIENTOS_MONETARIOS, T_CONCEPTOS_FACTURACION where MOVIMIENTOS_MONETARIOS.C_CONCEPTO_FACTURACION = T_CONCEPTOS_FACTURACION.C_CONCEPTO_FACTURACION and MOVIMIENTOS_MONETARIOS.FECHA >= @DESDE AND MOVIMIENTOS_MONETARIOS.FECHA <= @HASTA AND DEBITO = 0";
            SqlCommand comando = new SqlCommand(sqlComando, SQLcon);
            comando.Parameters.AddWithValue("@DESDE", Desde);
            comando.Parameters.AddWithValue("@HASTA", Hasta);
            SqlDataReader Sqldr = null;
            SQLcon.Open();

            Sqldr = comando.ExecuteReader();
            if (Sqldr.HasRows)
            {
                while (Sqldr.Read())
                {
                    IMPORTE = Convert.ToDecimal(Sqldr["IMPORTE"].ToString());

                    // TIPO "F" marks a photocopy movement; any other value is treated as a deed,
                    // with C_TIPO holding the key of the record in either case.
                    if (Sqldr["TIPO"].ToString() == "F")
                    {
                        string sqlComando2 = "SELECT FOTOCOPIAS.*, CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES AS GESTOR from FOTOCOPIAS LEFT JOIN CLIENTES ON FOTOCOPIAS.C_GESTOR = CLIENTES.C_CLIENTE WHERE FOTOCOPIAS.C_FOTOCOPIA = @C_TIPO" + strSQLControlN1;
                        SqlCommand comando2 = new SqlCommand(sqlComando2, SQLcon3);
                        comando2.Parameters.AddWithValue("@C_TIPO", Sqldr["C_TIPO"]);
                        comando2.Parameters.AddWithValue("@GESTOR", Gestor);
                        SqlDataReader Sqldr2 = null;
                        SQLcon3.Open();

                        Sqldr2 = comando2.ExecuteReader();
                        if (Sqldr2.HasRows)
                        {
                            Sqldr2.Read();

                            // Only the first matching row is used; TEXTO fills Referencia and the
                            // certificate column gets the fixed text "Fotocopias".
                            DataTValor.Rows.Add(Convert.ToString(Sqldr["FECHA"].ToString()), Convert.ToInt32(Sqldr2["C_LIBRO"].ToString()), Convert.ToInt32(Sqldr2["ACTA"].ToString()), Sqldr2["GESTOR"].ToString(), IMPORTE, Sqldr2["FECHA"].ToString(), Sqldr2["TEXTO"].ToString(), "Fotocopias", Sqldr["TIPO"].ToString(), Sqldr["ID_MOVIMIENTOS"].ToString());
                            TOTALF = TOTALF + IMPORTE;


                            // Finds the "Fotocopias" counter row in dtCantidad and adds one, or
                            // creates it at 1; two photocopy movements leave it at 2.
                            bool enc = false;
                            foreach (DataGridViewRow dr in dtCantidad.Rows)
                            {
                                if (dr.Cells["DESC"].Value.ToString() == "Fotocopias")
                                {
                                    dr.Cells["CANTIDAD"].Value = Convert.ToInt32(dr.Cells["CANTIDAD"].Value.ToString()) + 1;
                                    enc = true;
                                    break;
                                }
                            }

                            if (!enc)
                            {
                                int nrow = dtCantidad.Rows.Add();
                                dtCantidad.Rows[nrow].Cells["DESC"].Value = "Fotocopias";
                                dtCantidad.Rows[nrow].Cells["CANTIDAD"].Value = 1;
                            }





                        }
                        // Closed here so the next movement can reopen SQLcon3 for its own lookup.
                        SQLcon3.Close();

                    }
                    else
                    {
                        // The left join with ACTAS_PARTES returns one row per party of the deed,
                        // so a deed with three parties gives three rows here; NOTARIOS supplies
                        // the certificate version used by the next query.
                        string sqlComando2 = "SELECT ACTAS.*, CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES AS GESTOR, ACTAS_PARTES.APELLIDO + ' ' + ACTAS_PARTES.NOMBRES AS PARTES, NOTARIOS.C_VERSION_CERTIFICADO FROM ACTAS LEFT JOIN CLIENTES ON ACTAS.C_GESTOR = CLIENTES.C_CLIENTE LEFT JOIN ACTAS_PARTES ON ACTAS_PARTES.C_ACTA = ACTAS.C_ACTA LEFT JOIN NOTARIOS ON ACTAS.C_NOTARIO = NOTARIOS.C_NOTARIO WHERE ACTAS.C_ACTA = @C_TIPO" + strSQLControlN;
                        SqlCommand comando2 = new SqlCommand(sqlComando2, SQLcon3);
                        comando2.Parameters.AddWithValue("@C_TIPO", Sqldr["C_TIPO"]);
                        comando2.Parameters.AddWithValue("@GESTOR", Gestor);
                        SqlDataReader Sqldr2 = null;
                        SQLcon3.Open();

                        Sqldr2 = comando2.ExecuteReader();
                        string CERTIFICADO = "";
                       
                        if (Sqldr2.HasRows)
                        {
                            Sqldr2.Read();


                            // Only certificates of the notary's version are listed, in
                            // C_CERT_INDICE order.
                            String sqlComando3 = "select ACTAS_CERTIFICADOS.*, T_CERTIFICADOS.DESCRIPCION, T_AUTORIZACIONES.DESCRIPCION AS AUTORIZACION from ACTAS_CERTIFICADOS LEFT JOIN T_AUTORIZACIONES ON T_AUTORIZACIONES.C_AUTORIZACION = ACTAS_CERTIFICADOS.C_AUTORIZACION LEFT JOIN T_CERTIFICADOS ON T_CERTIFICADOS.C_TIPO = ACTAS_CERTIFICADOS.C_CERTIFICADO WHERE C_ACTA = @C_ACTA  AND  T_CERTIFICADOS.C_VERSION_CERTIFICADO = @C_VERSION_CERTIFICADO ORDER BY C_CERT_INDICE";
                            SqlCommand Comando3 = new SqlCommand(sqlComando3, SQLcon2);
                            Comando3.Parameters.AddWithValue("@C_ACTA", Sqldr2["C_ACTA"]);
                            Comando3.Parameters.AddWithValue("@C_VERSION_CERTIFICADO", Sqldr2["C_VERSION_CERTIFICADO"]);

                            SQLcon2.Open();
                            SqlDataReader Sqldr3 = Comando3.ExecuteReader();
                            while (Sqldr3.Read())
                            {
                                // Descriptions are joined with a trailing space each, so two
                                // certificates A and B give "A B ".
                                CERTIFICADO = CERTIFICADO + Sqldr3["DESCRIPCION"].ToString() + " ";

                                // Same counting as for photocopies, keyed by certificate
                                // description: each certificate row adds one to its own line in
                                // dtCantidad.
                                bool enc = false;
                                foreach (DataGridViewRow dr in dtCantidad.Rows)
                                {
                                    if (dr.Cells["DESC"].Value.ToString() == Sqldr3["DESCRIPCION"].ToString())
                                    {

                                        dr.Cells["CANTIDAD"].Value = Convert.ToInt32(dr.Cells["CANTIDAD"].Value.ToString()) + 1;
                                        enc = true;
                                        break;
                                    }
                                }

                                if (!enc)
                                {
                                    int nrow = dtCantidad.Rows.Add();
                                    dtCantidad.Rows[nrow].Cells["DESC"].Value = Sqldr3["DESCRIPCION"];
                                    dtCantidad.Rows[nrow].Cells["CANTIDAD"].Value = 1;
                                }
                                
                            }

                            SQLcon2.Close();

                            // Built from the first party row; one money movement adds exactly one
                            // report row, whatever the number of parties.
                            DataTValor.Rows.Add(Convert.ToString(Sqldr["FECHA"].ToString()), Convert.ToInt32(Sqldr2["C_LIBRO"].ToString()), Convert.ToInt32(Sqldr2["ACTA"].ToString()), Sqldr2["GESTOR"].ToString(), IMPORTE, Sqldr2["FECHA"].ToString(), Sqldr2["PARTES"].ToString(), CERTIFICADO, Sqldr["TIPO"].ToString(), Sqldr["ID_MOVIMIENTOS"].ToString());
                            TOTALC = TOTALC + IMPORTE;



                            // Remaining party rows are appended to Referencia of the row just
                            // added, so parties P1, P2, P3 end up as "P1, P2, P3"; "REFERENCIA"
                            // finds the "Referencia" column because DataTable column lookup falls
                            // back to a case-insensitive match.
                            while (Sqldr2.Read())
                            {
                                DataTValor.Rows[DataTValor.Rows.Count - 1]["REFERENCIA"] = DataTValor.Rows[DataTValor.Rows.Count - 1]["REFERENCIA"] + ", " + Sqldr2["PARTES"].ToString().Trim();
                            }

                        }
                        SQLcon3.Close();
                    }
                }
            }
            Sqldr.Close();
            SQLcon.Close();

            // Binding a DataTable shows its DefaultView, so the grid lists rows in this order
            // rather than in reading order.
            DataTValor.DefaultView.Sort = "FECHA, LIBRO, ACTA";
            dtConsulta.DataSource = DataTValor;

            // These indexes follow the column order set in frmCobranzas_Load; changing that order
            // means changing every index here.
            dtConsulta.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtConsulta.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtConsulta.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // GESTOR takes the remaining width, never narrower than 150 pixels.
            dtConsulta.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dtConsulta.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[3].MinimumWidth = 150;
            

            dtConsulta.Columns[4].DefaultCellStyle.Format = "N2";
            dtConsulta.Columns[8].Visible = false;
            dtConsulta.Columns[9].Visible = false;
            dtConsulta.Columns[0].HeaderCell.Value = "Fecha";
            dtConsulta.Columns[1].HeaderCell.Value = "Libro";
            dtConsulta.Columns[2].HeaderCell.Value = "Acta";
            dtConsulta.Columns[3].HeaderCell.Value = "Gestor";
            dtConsulta.Columns[4].HeaderCell.Value = "Importe";
            dtConsulta.Columns[5].HeaderCell.Value = "F.Cert.";            
            dtConsulta.Columns[6].HeaderCell.Value = "Referencia";
            dtConsulta.Columns[7].HeaderCell.Value = "Certificados";
            dtConsulta.ReadOnly = true;
            dtConsulta.Visible = true;
            // Deed movements sum to TOTALC and photocopy movements to TOTALF; with 1500 and 300
            // the General row shows 1800.
            dtTotales.Rows[0].Cells["TOTAL"].Value = TOTALC;
            dtTotales.Rows[0].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[0].Cells["TOTAL"].Style.BackColor = Color.Green;                       
            dtTotales.Rows[1].Cells["TOTAL"].Value = TOTALF;
            dtTotales.Rows[1].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[1].Cells["TOTAL"].Style.BackColor = Color.Blue;
            dtTotales.Rows[2].Cells["TOTAL"].Value = TOTALF + TOTALC;
            dtTotales.Rows[2].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[2].Cells["TOTAL"].Style.BackColor = Color.Red;
            Totales.Visible  = true;
            Totales2.Visible = true;
        }

        /// <summary>
        /// dtCantidad is cleared here, not in Cargo_Data, so calling Cargo_Data alone would add to
        /// the previous counts.
        /// </summary>
        private void Consulta_Click(object sender, EventArgs e)
        {
            dtCantidad.Rows.Clear();
            Totales.Visible = false;
            Totales2.Visible = false;
            Cargo_Data();
            // Export is offered only when the query returned at least one row.
            if (dtConsulta.Rows.Count > 0) EXCEL.Visible = true; else EXCEL.Visible = false;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            Control_Gestor();
        }
        /// <summary>
        /// Shared by all three radio handlers because CheckedChanged fires both on the button that
        /// is unchecked and on the one that is checked.
        /// </summary>
        private void Control_Gestor()
        {
            if (radioButton2.Checked == true) comboGestor.Visible = true; else comboGestor.Visible = false;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            Control_Gestor();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            Control_Gestor();
        }

        /// <summary>
        /// Writes what the grid shows (visible columns, formatted values, grid order) to a ';'
        /// separated file in WDOC that Excel opens; PB shows the progress row by row.
        /// </summary>
        private void EXCEL_Click(object sender, EventArgs e)
        {
            // The file name carries both dates in yyyyMMdd form, so a repeated export for the same
            // range replaces the earlier file.
            string Archivo = System.IO.Path.Combine(Program.Variables.WDOC, "Cobranzas " + Convert.ToDateTime(FechaD.Text).ToString("yyyyMMdd") + "-" + Convert.ToDateTime(FechaH.Text).ToString("yyyyMMdd") + ".csv");
            System.Text.StringBuilder Texto = new System.Text.StringBuilder();
            string Linea = "";
            foreach (DataGridViewColumn Columna in dtConsulta.Columns)
                if (Columna.Visible) Linea = Linea + Columna.HeaderText + ";";
            // TrimEnd drops the separator left after the last visible column.
            Texto.AppendLine(Linea.TrimEnd(';'));
            // The bar's maximum is the row count, so one step per row fills it exactly at the end.
            PB.Maximum = dtConsulta.Rows.Count;
            PB.Value = 0;
            PB.Visible = true;
            foreach (DataGridViewRow Fila in dtConsulta.Rows)
            {
                Linea = "";
                foreach (DataGridViewColumn Columna in dtConsulta.Columns)
                    if (Columna.Visible) Linea = Linea + Convert.ToString(Fila.Cells[Columna.Index].FormattedValue).Replace(";", ",").Replace(Environment.NewLine, " ") + ";";
                Texto.AppendLine(Linea.TrimEnd(';'));
                PB.Value += 1;
            }
            System.IO.File.WriteAllText(Archivo, Texto.ToString(), System.Text.Encoding.UTF8);
            PB.Visible = false;
            MessageBox.Show("Se generó el archivo " + Archivo, "Exportar a Excel");
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            // Closing the form ends its use; the DataSet and grids go with it.
            Close();
        }
    }
}
