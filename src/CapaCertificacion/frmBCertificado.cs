/*
 * Searches the acts of one registry and lists each match in a grid. On load, the form fills the
 * book and agent combos and defines the columns of DataTValor. Buscar_Click builds a SQL query
 * from the checked radio button and the chosen book, then fills DataTValor row by row and binds it
 * to dtZalveNo. Clicking a grid row reads the hidden code columns back out of that table and opens
 * frmCertificadoL for that act. WC_Libro is shared state: a search and a row click both overwrite
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmBCertificado : Form
    {
        /// <summary>
        /// Set to the chosen book by a search and to the clicked row's book by dtZalveNo_CellClick,
        /// so it keeps whichever of the two ran last.
        /// </summary>
        int WC_Libro = 0;
        int WC_Registro = 0;
        int WC_Notario = 0;

        /// <summary>
        /// The load handler adds DataTValor to this set once; each search then clears the set's
        /// tables and the table's rows, so the column definitions are kept.
        /// </summary>
        DataSet DataSetValor = new DataSet();
        DataTable DataTValor = new DataTable();

        /// <summary>
        /// C_REGISTRO is the registry used to filter both the book list and every search by
        /// NOTARIOS.C_REGISTRO.
        /// </summary>
        public frmBCertificado(int C_REGISTRO)
        {
            InitializeComponent();
            this.WC_Registro = C_REGISTRO;
        }

        private void frmBCertificado_Load(object sender, EventArgs e)
        {
            
            // The query passed for comboBox2 selects clients of category 2 as id/description
            // pairs. A search on BuscPor3 sends comboBox2.SelectedValue as @GESTOR.
            Clases.Varias.Cargo_Combo(comboBox2, "SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE ORDER BY DESCRIPCION", "Notarios");

            SqlConnection DBConn_01 = new SqlConnection(Program.Variables.WBaseMG);
            // Lists each book code once (GROUP BY) that has acts by a notary of this registry.
            string SQLString_01 = "select C_LIBRO from ACTAS, NOTARIOS WHERE  ACTAS.C_NOTARIO = NOTARIOS.C_NOTARIO AND NOTARIOS.C_REGISTRO = " + WC_Registro + " GROUP BY C_LIBRO ORDER BY C_LIBRO DESC ";
            SqlCommand command_01 = new SqlCommand(SQLString_01, DBConn_01);
            SqlDataReader SqlReader = null;
            DBConn_01.Open();
            SqlReader = command_01.ExecuteReader();
            comboBox1.Items.Add("Todos");
            while (SqlReader.Read())
            {
                comboBox1.Items.Add(SqlReader["C_LIBRO"].ToString());
            }
            comboBox1.SelectedIndex = comboBox1.Items.Count - 1;

            // The order of these ten columns is what Buscar_Click's index-based sizing and headers
            // depend on. C_LIBRO, C_NOTARIO and C_ACTA are also read by name in
            // dtZalveNo_CellClick, so renaming or reordering them has to be matched in both
            // places.
            DataSetValor.Tables.Add(DataTValor);
            DataTValor.Columns.Add("APYNOM", System.Type.GetType("System.String"));
            DataTValor.Columns.Add("DOCUMENTO", System.Type.GetType("System.String"));
            DataTValor.Columns.Add("C_LIBRO", System.Type.GetType("System.String"));
            DataTValor.Columns.Add("ACTA", System.Type.GetType("System.String"));
            DataTValor.Columns.Add("FOLIO", System.Type.GetType("System.String"));
            DataTValor.Columns.Add("FECHA", System.Type.GetType("System.String"));
            DataTValor.Columns.Add("F_ACT_NOTARIAL", System.Type.GetType("System.String"));
            DataTValor.Columns.Add("GESTOR", System.Type.GetType("System.String"));
            DataTValor.Columns.Add("C_NOTARIO", System.Type.GetType("System.String"));
            DataTValor.Columns.Add("C_ACTA", System.Type.GetType("System.String"));
        }
        
         private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
      
        private void Buscar_Click(object sender, EventArgs e)
        {
            string Filtro_libro = "";
            
            if (comboBox1.Visible)
            {
                if (comboBox1.Text.ToUpper() != "TODOS")
                {
                    WC_Libro = Convert.ToInt32(comboBox1.Text);
                    Filtro_libro = " AND C_LIBRO = " + WC_Libro;
                }
            }


            // The LEFT JOINs to ACTAS_PARTES and the certificate tables can give several rows per
            // act. The GROUP BY at the end collapses them to one row per act and party.
            string SQLString = "select ACTAS.*, "
            +" ACTAS_PARTES.APELLIDO + ' ' + ACTAS_PARTES.NOMBRES AS APYNOM, "
            +" TDOCUMENTO + ' ' + NDOCUMENTO AS DOC, "
            + " CLIENTES.APELLIDO + SPACE(1) + CLIENTES.NOMBRES AS PREFIJO "
            + "	from ACTAS "
            + " LEFT JOIN CLIENTES ON CLIENTES.C_CLIENTE = ACTAS.C_GESTOR " 
            + " LEFT JOIN ACTAS_PARTES ON ACTAS.C_ACTA = ACTAS_PARTES.C_ACTA "
            + " LEFT JOIN CERTIFICADOS_F_ACT_NOTARIAL ON CERTIFICADOS_F_ACT_NOTARIAL.C_ACTA = ACTAS.C_ACTA "
            + " LEFT JOIN ACTAS_CERTIFICADOS ON ACTAS.C_ACTA = ACTAS_CERTIFICADOS.C_ACTA "
            + " LEFT JOIN NOTARIOS ON ACTAS.C_NOTARIO = NOTARIOS.C_NOTARIO ";


            // Exactly one radio in groupBox2 is checked, since BuscPor1 starts checked, so the
            // final else handles BuscPor6. In each pair of branches the same conditions are
            // appended; WC_Libro mainly decides where Filtro_libro lands in the WHERE clause.
            if (BuscPor1.Checked)
            {
                if (WC_Libro != 0)
                    SQLString = SQLString + "WHERE ACTAS_PARTES.APELLIDO +' '+ ACTAS_PARTES.NOMBRES LIKE '%' + @TEXTO + '%'"
                                          + Filtro_libro 
                                          + " AND NOTARIOS.C_REGISTRO = " + this.WC_Registro;
                else
                    SQLString = SQLString + "WHERE ACTAS_PARTES.APELLIDO +' '+ ACTAS_PARTES.NOMBRES LIKE '%' + @TEXTO + '%'"
                                          + "  AND NOTARIOS.C_REGISTRO = " + this.WC_Registro + " " + Filtro_libro;
            }
            else if (BuscPor2.Checked)
            {
                // Document number is matched exactly; the name, text, folio and certificate-folio
                // modes match @TEXTO anywhere in the field through LIKE '%' + @TEXTO + '%'.
                if (WC_Libro != 0)
                    SQLString = SQLString + "WHERE NDOCUMENTO = @TEXTO" + Filtro_libro +
                                          " AND NOTARIOS.C_REGISTRO = " + this.WC_Registro;
                else
                    SQLString = SQLString + "WHERE NDOCUMENTO = @TEXTO"
                                          + "  AND NOTARIOS.C_REGISTRO = " + this.WC_Registro + " " + Filtro_libro;
            }
            else if (BuscPor3.Checked)
            {
                // Gestor mode compares C_GESTOR with the id from comboBox2 instead of the text
                // box. Control_Option shows that combo in place of textBox1 for this mode.
                if (WC_Libro != 0)
                    SQLString = SQLString + "WHERE  C_GESTOR = @GESTOR " + Filtro_libro + 
                                          " AND NOTARIOS.C_REGISTRO = " + this.WC_Registro + " " + Filtro_libro;
                else
                    SQLString = SQLString + "WHERE  C_GESTOR = @GESTOR" +
                                          " AND NOTARIOS.C_REGISTRO = " + this.WC_Registro + " " + Filtro_libro;
            }
            else if (BuscPor4.Checked)
            {
                if (WC_Libro != 0)
                    SQLString = SQLString + "WHERE  ACTAS_CERTIFICADOS.TEXTO LIKE '%' + @TEXTO + '%' " + Filtro_libro +
                                          " AND NOTARIOS.C_REGISTRO = " + this.WC_Registro;
                else
                    SQLString = SQLString + "WHERE  ACTAS_CERTIFICADOS.TEXTO LIKE '%' + @TEXTO + '%'" +
                                          " AND NOTARIOS.C_REGISTRO = " + this.WC_Registro + " " + Filtro_libro;
            }
            else if (BuscPor5.Checked)
            {
                if (WC_Libro != 0)
                    SQLString = SQLString + "WHERE  ACTAS.FOLIO LIKE '%' + @TEXTO + '%' " + Filtro_libro +
                                          " AND NOTARIOS.C_REGISTRO = " + this.WC_Registro + " " + Filtro_libro;
                else
                    SQLString = SQLString + "WHERE  ACTAS.FOLIO  LIKE '%' + @TEXTO + '%' " + Filtro_libro +
                                                  " AND NOTARIOS.C_REGISTRO = " + this.WC_Registro;
            }
            else
            {
                if (WC_Libro != 0)
                    SQLString = SQLString + "WHERE  CERTIFICADOS_F_ACT_NOTARIAL.F_ACT_NOTARIAL LIKE '%' + @TEXTO + '%' " + Filtro_libro +
                                          " AND NOTARIOS.C_REGISTRO = " + this.WC_Registro;
                else
                    SQLString = SQLString + "WHERE  CERTIFICADOS_F_ACT_NOTARIAL.F_ACT_NOTARIAL LIKE '%' + @TEXTO + '%' " +
                                          " AND NOTARIOS.C_REGISTRO = " + this.WC_Registro;
            }

            // SQL Server requires every selected non-aggregated column to appear in GROUP BY.
            // Because the query selects ACTAS.*, a column added to ACTAS or to the select list
            // must also be added here, or the query fails.
            SQLString = SQLString + " GROUP BY ID_ACTA, ACTAS.C_ACTA,ACTAS.C_NOTARIO,C_LIBRO,FOLIO,ACTA,FECHA,FECHA_EXPEDICION,ACTAS.TEXTO,C_GESTOR,VALOR_A_COBRAR,REFERENCIA, ACTAS_PARTES.APELLIDO,ACTAS_PARTES.NOMBRES,TDOCUMENTO,NDOCUMENTO,CLIENTES.APELLIDO,CLIENTES.NOMBRES ORDER BY APYNOM";
            



            // Tables.Clear detaches DataTValor from the set and Clear removes its rows, so a new
            // search never adds to the rows of an earlier one.
            DataSetValor.Tables.Clear();
            DataTValor.Clear();

            SqlConnection myCon = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter myConsulta = new SqlDataAdapter(SQLString, myCon);
            // Both parameters are always supplied, even when the query uses only one of them. With
            // no agent selected, @GESTOR is NULL and C_GESTOR = NULL matches no row.
            myConsulta.SelectCommand.Parameters.AddWithValue("@TEXTO", textBox1.Text);
            myConsulta.SelectCommand.Parameters.AddWithValue("@GESTOR", comboBox2.SelectedValue ?? (object)DBNull.Value);
            DataTable milibroMayor = new DataTable();
            
            // This fill is used only to count matches and show the empty-result message. The rows
            // shown in the grid come from running the same query again with a reader below.
            myConsulta.Fill(milibroMayor);
            
            if (milibroMayor.Rows.Count == 0)
            {
                MessageBox.Show("No existen movimientos para esta selección");
                textBox1.Focus();
            }
            else
            {
                SqlCommand command = new SqlCommand(SQLString, myCon);
                command.Parameters.AddWithValue("@TEXTO", textBox1.Text);
                command.Parameters.AddWithValue("@GESTOR", comboBox2.SelectedValue ?? (object)DBNull.Value);
                SqlDataReader SqlReader = null;
                myCon.Open();
                SqlReader = command.ExecuteReader();

                while (SqlReader.Read())
                {

                    string F_ACT_NOTARIAL = "";

                    SqlConnection DBConn_02 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlDataReader SqlReader_02 = null;
                    // A second connection is needed because the outer reader still holds myCon.
                    // Every certificate folio of the act is joined with a trailing space; for
                    // example, folios 120 and 121 give "120 121 ".
                    SqlCommand command_02 = new SqlCommand("select * from CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = " + SqlReader["C_ACTA"].ToString(), DBConn_02);
                    DBConn_02.Open();
                    SqlReader_02 = command_02.ExecuteReader();
                    if (SqlReader_02.HasRows)
                    {
                        while (SqlReader_02.Read())
                            F_ACT_NOTARIAL = F_ACT_NOTARIAL + SqlReader_02["F_ACT_NOTARIAL"].ToString() + " ";                       
                    }
                    DBConn_02.Close(); 

                    // Values go in the column order set in the load handler. FECHA is converted
                    // through its string form, so an empty FECHA makes Convert.ToDateTime throw; a
                    // valid one is shown as dd/MM/yyyy.
                    DataTValor.Rows.Add(new object[] { SqlReader["APYNOM"].ToString(),
                                                     SqlReader["DOC"].ToString(),
                                                     SqlReader["C_LIBRO"].ToString(),
                                                     SqlReader["ACTA"].ToString(),
                                                     SqlReader["FOLIO"].ToString(),
                                                     Convert.ToDateTime(SqlReader["FECHA"].ToString()).ToString("dd/MM/yyyy"),
                                                     F_ACT_NOTARIAL,
                                                     SqlReader["PREFIJO"].ToString(),
                                                     SqlReader["C_NOTARIO"].ToString(),
                                                     SqlReader["C_ACTA"].ToString()});


                }
                myCon.Close();

                dtZalveNo.DataSource = DataTValor;
                dtZalveNo.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dtZalveNo.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dtZalveNo.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dtZalveNo.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dtZalveNo.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dtZalveNo.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dtZalveNo.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The gestor column takes the remaining width. C_NOTARIO and C_ACTA are hidden but
                // stay in the bound table, so dtZalveNo_CellClick can still read them.
                dtZalveNo.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dtZalveNo.Columns[8].Visible = false;
                dtZalveNo.Columns[9].Visible = false;

                dtZalveNo.Columns[0].HeaderCell.Value = "Apellido y nombres";
                dtZalveNo.Columns[1].HeaderCell.Value = "Documento";
                dtZalveNo.Columns[2].HeaderCell.Value = "C_Libro";
                dtZalveNo.Columns[3].HeaderCell.Value = "Acta";
                dtZalveNo.Columns[4].HeaderCell.Value = "Folio";
                dtZalveNo.Columns[5].HeaderCell.Value = "Fecha";
                dtZalveNo.Columns[6].HeaderCell.Value = "Actas";
                dtZalveNo.Columns[7].HeaderCell.Value = "Gestor";
                dtZalveNo.Columns[8].HeaderCell.Value = "Notario";

                dtZalveNo.Visible = true;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox1.Text = "";
            textBox1.Focus();
        }
       
        private void dtZalveNo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which this check ignores.
            if (dtZalveNo.Rows.Count > 0 && e.RowIndex > -1)
            {
                int C_ACTA = Convert.ToInt32(dtZalveNo.CurrentRow.Cells["C_ACTA"].Value.ToString());
                // Overwrites the shared WC_Libro, which the next search's branch choice reads.
                WC_Libro = Convert.ToInt32(dtZalveNo.CurrentRow.Cells["C_LIBRO"].Value.ToString());
                WC_Notario = Convert.ToInt32(dtZalveNo.CurrentRow.Cells["C_NOTARIO"].Value.ToString());

                // Opens modally, so the search form waits until the dialog is closed.
                frmCertificadoL dlg = new frmCertificadoL(WC_Libro, C_ACTA, WC_Notario, this.WC_Registro);
                dlg.ShowDialog();
            }


        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void BuscPor1_CheckedChanged(object sender, EventArgs e)
        {
            Control_Option();
        }

        private void BuscPor2_CheckedChanged(object sender, EventArgs e)
        {
            Control_Option();
        }

        /// <summary>
        /// Clears the search text on every mode change. textBox1 and comboBox2 sit at nearly the
        /// same spot, so only the one needed is visible. BuscPor5 and BuscPor6 have no handler of
        /// their own; they still reach this method through the handler of the radio that gets
        /// unchecked. For example, switching from BuscPor3 to BuscPor5 raises
        /// BuscPor3_CheckedChanged, which lands in the else branch.
        /// </summary>
        private void Control_Option()
        {
            textBox1.Text = "";
            if (BuscPor1.Checked == true)
            {
                comboBox2.Visible = false;
                textBox1.Visible = true;
            }
            else if (BuscPor2.Checked == true)
            {
                comboBox2.Visible = false;
                textBox1.Visible = true;
            }
            else if (BuscPor3.Checked == true)
            {
                comboBox2.Visible = true;
                textBox1.Visible = false;
            }
            else
            {
                comboBox2.Visible = false;
                textBox1.Visible = true;
            }
        }

        private void BuscPor3_CheckedChanged(object sender, EventArgs e)
        {
            Control_Option();
        }

        private void BuscPor4_CheckedChanged(object sender, EventArgs e)
        {
            Control_Option();
        }
    }
}
