/*
 * Loads a registry's certificate folios from SQL Server into a checkbox grid and then annuls or
 * deletes the ticked ones. The mode string picks the operation: "A" annuls single folios, "BU"
 * deletes single folios, and "BF" deletes whole purchase dates. The integer selects the table: 0
 * uses CERTIFICADOS_F_ACT_NOTARIAL and any other value uses CERTIFICADOS_F_FOTOCOPIAS. The
 * constructor stores these three values, Load fills the grid through Cargo_Lista and sets up the
 * columns and title, and Confirmar runs one SQL statement per checked row before closing the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmFoliosBorro : Form
    {
        /// <summary>
        /// Registry code used in every query and statement. A null value is sent to SQL as DBNull.
        /// </summary>
        string WC_Registro = "";
        /// <summary>
        /// Mode string. "A", "BU" and "BF" each select a different query in Cargo_Lista and a
        /// different statement in Confirmar_Click.
        /// </summary>
        string WTipo = "";
        /// <summary>
        /// Table selector. 0 uses the notarial act table with C_ACTA and F_ACT_NOTARIAL, and any
        /// other value uses the photocopy table with C_FOTOCOPIA and F_FOTOCOPIA.
        /// </summary>
        int WTipoCert = 0;
        public frmFoliosBorro(string C_REGISTRO, string Tipo, int TipoCert)
        {
            InitializeComponent();
            WC_Registro = C_REGISTRO;
            WTipo = Tipo;
            WTipoCert = TipoCert;
        }

        /// <summary>
        /// Fills the grid first and then adjusts the title and column visibility. With any other
        /// mode value, the title set in the designer is kept.
        /// </summary>
        private void frmFoliosBorro_Load(object sender, EventArgs e)
        {
            Cargo_Lista();
            switch (WTipo)
            {
                case "A":
                    this.Text = "Anulación de Folios";
                    break;
                case "BU":
                    this.Text = "Borrado de Folios por unidad";
                    break;
                case "BF":
                    // In "BF" a row stands for a whole purchase date, so the single-folio column
                    // is hidden and the hidden "from" and "to" range columns are shown instead.
                    dtFolio.Columns["FOLIO"].Visible = false;
                    dtFolio.Columns["FOLIOD"].Visible = true;
                    dtFolio.Columns["FOLIOH"].Visible = true;
                    this.Text = "Borrado de Folios por fecha de compra";
                    break;
            }
        }

        /// <summary>
        /// Runs one query chosen by mode and table, then reads the results into grid rows. In "BF"
        /// it also runs per-date subqueries on separate connections.
        /// </summary>
        private void Cargo_Lista()
        {
            SqlConnection sqlActCon = new SqlConnection(Program.Variables.WBaseMG);
            string sqlComandoA = "";
            if (WTipoCert == 0)
            {
                switch (WTipo)
                {
                    case "A":
                        // Lists only unused folios (C_ACTA = 0) whose FECHA_ANULACION year is
                        // before 1950. A folio that "A" stamps with the current date therefore no
                        // longer shows up the next time the list is loaded.
                        sqlComandoA = "SELECT * FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = 0 " +
                         " AND C_REGISTRO = @C_REGISTRO AND YEAR(FECHA_ANULACION) < 1950 ORDER BY FECHA_COMPRA, F_ACT_NOTARIAL";
                        break;
                    case "BU":
                        // Lists every unused folio of the registry, whatever its annulment date,
                        // ordered by purchase date and then folio number.
                        sqlComandoA = "SELECT * FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = 0 " +
                            " AND C_REGISTRO = @C_REGISTRO ORDER BY FECHA_COMPRA, F_ACT_NOTARIAL";
                        break;
                    case "BF":
                        // Gives one row per distinct purchase date, newest first. The checks for
                        // each date are made inside the read loop.
                        sqlComandoA = "SELECT FECHA_COMPRA FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_REGISTRO = @C_REGISTRO" +
                            " GROUP BY FECHA_COMPRA ORDER BY FECHA_COMPRA DESC";
                        break;
                }
            }
            else
            {
                switch (WTipo)
                {
                    case "A":
                        sqlComandoA = "SELECT * FROM CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA = 0 " +
                         " AND C_REGISTRO = @C_REGISTRO AND YEAR(FECHA_ANULACION) < 1950 ORDER BY FECHA_COMPRA, F_FOTOCOPIA";
                        break;
                    case "BU":
                        sqlComandoA = "SELECT * FROM CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA = 0 " +
                            " AND C_REGISTRO = @C_REGISTRO ORDER BY FECHA_COMPRA, F_FOTOCOPIA";
                        break;
                    case "BF":
                        sqlComandoA = "SELECT FECHA_COMPRA FROM CERTIFICADOS_F_FOTOCOPIAS WHERE C_REGISTRO = @C_REGISTRO" +
                            " GROUP BY FECHA_COMPRA ORDER BY FECHA_COMPRA DESC";
                        break;
                }
            }

            SqlCommand sqlComA = new SqlCommand(sqlComandoA, sqlActCon);
            sqlComA.Parameters.AddWithValue("@C_REGISTRO", (object)WC_Registro ?? DBNull.Value);
            sqlActCon.Open();
            sqlComA.ExecuteNonQuery();
            SqlDataReader sqlActExe = sqlComA.ExecuteReader();
            // The main reader keeps its connection busy while it is open. For that reason the "BF"
            // subqueries each open their own connection instead of reusing sqlActCon.
            while (sqlActExe.Read())
            {
                switch (WTipo)
                {
                    case "BF":
                        // The purchase date is passed as text in year-day-month order. The display
                        // format used further down is dd/MM/yyyy.
                        string WFechaCompra = Convert.ToDateTime(sqlActExe["FECHA_COMPRA"].ToString()).ToString("yyyy-dd-MM");
                        SqlConnection sqlActConBF = new SqlConnection(Program.Variables.WBaseMG);
                        string sqlCommandoActBF = "";
                        if (WTipoCert == 0)
                        {
                            // Looks for any folio of this date that is already used (nonzero
                            // C_ACTA or C_FOTOCOPIA). If even one is found, the date gets no row,
                            // so only dates whose folios are all unused can be chosen for
                            // deletion.
                            sqlCommandoActBF = "SELECT * FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA <> 0 " +
                                " AND C_REGISTRO = @C_REGISTRO AND FECHA_COMPRA = @FECHA_COMPRA";
                        }
                        else
                        {
                            sqlCommandoActBF = "SELECT * FROM CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA <> 0 " +
                                " AND C_REGISTRO = @C_REGISTRO AND FECHA_COMPRA = @FECHA_COMPRA";
                        }

                        SqlCommand sqlComActBF = new SqlCommand(sqlCommandoActBF, sqlActConBF);
                        sqlComActBF.Parameters.AddWithValue("@C_REGISTRO", (object)WC_Registro ?? DBNull.Value);
                        sqlComActBF.Parameters.AddWithValue("@FECHA_COMPRA", WFechaCompra);
                        SqlDataReader sqlActExeBF = null;
                        sqlActConBF.Open();
                        sqlComActBF.ExecuteNonQuery();
                        sqlActExeBF = sqlComActBF.ExecuteReader();
                        // Builds a range row only when no used folio exists for this date.
                        if (!sqlActExeBF.HasRows)
                        {
                            SqlConnection sqlActPCon = new SqlConnection(Program.Variables.WBaseMG);
                            string sqlCommandoActP = "";
                            if (WTipoCert == 0)
                            {
                                // The smallest and largest unused folio numbers of that date
                                // become the "from" and "to" values shown in the row.
                                sqlCommandoActP = "SELECT MIN(F_ACT_NOTARIAL) AS MINIMO, MAX(F_ACT_NOTARIAL) AS MAXIMO FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = 0 " +
                                " AND C_REGISTRO = @C_REGISTRO AND FECHA_COMPRA = @FECHA_COMPRA";
                            }
                            else
                            {
                                sqlCommandoActP = "SELECT MIN(F_FOTOCOPIA) AS MINIMO, MAX(F_FOTOCOPIA) AS MAXIMO FROM CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA = 0 " +
                                " AND C_REGISTRO = @C_REGISTRO AND FECHA_COMPRA = @FECHA_COMPRA";
                            }
                            SqlCommand sqlComP = new SqlCommand(sqlCommandoActP, sqlActPCon);
                            sqlComP.Parameters.AddWithValue("@C_REGISTRO", (object)WC_Registro ?? DBNull.Value);
                            sqlComP.Parameters.AddWithValue("@FECHA_COMPRA", WFechaCompra);
                            SqlDataReader sqlActExeP = null;
                            sqlActPCon.Open();
                            sqlComP.ExecuteNonQuery();
                            sqlActExeP = sqlComP.ExecuteReader();
                            // An aggregate query with no GROUP BY returns a single row. Read()
                            // moves onto that row so MINIMO and MAXIMO can be copied.
                            if (sqlActExeP.HasRows)
                            {
                                sqlActExeP.Read();
                                int rowIdx = dtFolio.Rows.Add();
                                dtFolio.Rows[rowIdx].Cells["FOLIOD"].Value = sqlActExeP["MINIMO"];
                                dtFolio.Rows[rowIdx].Cells["FOLIOH"].Value = sqlActExeP["MAXIMO"];
                                // The date comes from the outer reader and is shown as dd/MM/yyyy.
                                // Confirmar_Click parses this text back into a date.
                                dtFolio.Rows[rowIdx].Cells["FECHA"].Value = sqlActExe.GetDateTime(sqlActExe.GetOrdinal("FECHA_COMPRA")).ToString("dd/MM/yyyy");
                            }
                            sqlActPCon.Close();
                        }
                        sqlActConBF.Close();
                        break;
                    case "A":
                    case "BU":
                        // In "A" and "BU" each folio gets its own row, with the folio number in
                        // column 1 and its purchase date.
                        int rowIdxA = dtFolio.Rows.Add();
                        if (WTipoCert == 0)
                        {
                            dtFolio.Rows[rowIdxA].Cells["FOLIO"].Value =sqlActExe["F_ACT_NOTARIAL"];
                        }
                        else
                        {
                            dtFolio.Rows[rowIdxA].Cells["FOLIO"].Value = sqlActExe["F_FOTOCOPIA"];
                        }
                        dtFolio.Rows[rowIdxA].Cells["FECHA"].Value = sqlActExe.GetDateTime(sqlActExe.GetOrdinal("FECHA_COMPRA")).ToString("dd/MM/yyyy");
                        break;
                }
            }
            sqlActCon.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Goes through every grid row, and for each checked one opens a fresh connection and runs
        /// the annul or delete statement that matches the mode and table. The form closes
        /// afterwards, even when nothing was checked.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow fila in dtFolio.Rows)
            {
                // EditedFormattedValue includes a checkbox change that has not been committed yet.
                // Both "T", the column's TrueValue, and the boolean text "True" count as checked.
                if (Convert.ToString(fila.Cells[0].EditedFormattedValue) is "T" or "True")
                {
                    SqlConnection sqlActCon = new SqlConnection(Program.Variables.WBaseMG);
                    sqlActCon.Open();
                    if (WTipoCert == 0)
                    {
                        switch (WTipo)
                        {
                            case "A":
                                DateTime time = DateTime.Now;
                                // The annulment date is today's date in year-day-month text. Any
                                // year after 1950 removes the folio from the "A" list.
                                string WFechaA = time.ToString("yyyy-dd-MM");
                                var QueryA = "UPDATE CERTIFICADOS_F_ACT_NOTARIAL SET FECHA_ANULACION = @FECHA_ANULACION WHERE F_ACT_NOTARIAL = @FOLIO" +
                                                " AND C_REGISTRO = @C_REGISTRO";
                                SqlCommand sqlComA = new SqlCommand(QueryA, sqlActCon);
                                sqlComA.Parameters.AddWithValue("@FECHA_ANULACION", WFechaA);
                                // Cells[1] is the FOLIO column. Its value is sent as text and
                                // matched with F_ACT_NOTARIAL within the same registry.
                                sqlComA.Parameters.AddWithValue("@FOLIO", Convert.ToString(fila.Cells[1].Value));
                                sqlComA.Parameters.AddWithValue("@C_REGISTRO", (object)WC_Registro ?? DBNull.Value);
                                sqlComA.ExecuteNonQuery();
                                sqlActCon.Close();
                                break;
                            case "BU":
                                // "BU" deletes the single folio row for this registry.
                                var Query = "DELETE FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE F_ACT_NOTARIAL = @FOLIO" +
                                                " AND C_REGISTRO = @C_REGISTRO";
                                SqlCommand sqlCom = new SqlCommand(Query, sqlActCon);
                                sqlCom.Parameters.AddWithValue("@FOLIO", Convert.ToString(fila.Cells[1].Value));
                                sqlCom.Parameters.AddWithValue("@C_REGISTRO", (object)WC_Registro ?? DBNull.Value);
                                sqlCom.ExecuteNonQuery();
                                break;
                            case "BF":
                                // Parses the displayed dd/MM/yyyy date with the current culture.
                                // The delete matches only the purchase date and registry, so it
                                // removes every folio of that date, not just the MINIMO to MAXIMO
                                // range shown.
                                string WFechaCompra = Convert.ToDateTime(fila.Cells["FECHA"].Value).ToString("yyyy-dd-MM");
                                var Query1 = "DELETE FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE FECHA_COMPRA = @FECHA_COMPRA" +
                                                " AND C_REGISTRO = @C_REGISTRO";
                                SqlCommand sqlCom1 = new SqlCommand(Query1, sqlActCon);
                                sqlCom1.Parameters.AddWithValue("@FECHA_COMPRA", WFechaCompra);
                                sqlCom1.Parameters.AddWithValue("@C_REGISTRO", (object)WC_Registro ?? DBNull.Value);
                                sqlCom1.ExecuteNonQuery();
                                break;
                        }
                    }
                    else
                    {
                        switch (WTipo)
                        {
                            case "A":
                                DateTime time = DateTime.Now;
                                string WFechaA = time.ToString("yyyy-dd-MM");
                                // Same annulment as the notarial branch, applied to the photocopy
                                // table and matched on F_FOTOCOPIA.
                                var QueryA = "UPDATE CERTIFICADOS_F_FOTOCOPIAS SET FECHA_ANULACION = @FECHA_ANULACION WHERE F_FOTOCOPIA = @FOLIO" +
                                                " AND C_REGISTRO = @C_REGISTRO";
                                SqlCommand sqlComA = new SqlCommand(QueryA, sqlActCon);
                                sqlComA.Parameters.AddWithValue("@FECHA_ANULACION", WFechaA);
                                sqlComA.Parameters.AddWithValue("@FOLIO", Convert.ToString(fila.Cells[1].Value));
                                sqlComA.Parameters.AddWithValue("@C_REGISTRO", (object)WC_Registro ?? DBNull.Value);
                                sqlComA.ExecuteNonQuery();
                                sqlActCon.Close();
                                break;
                            case "BU":
                                var Query = "DELETE FROM CERTIFICADOS_F_FOTOCOPIAS WHERE F_FOTOCOPIA = @FOLIO" +
                                                " AND C_REGISTRO = @C_REGISTRO";
                                SqlCommand sqlCom = new SqlCommand(Query, sqlActCon);
                                sqlCom.Parameters.AddWithValue("@FOLIO", Convert.ToString(fila.Cells[1].Value));
                                sqlCom.Parameters.AddWithValue("@C_REGISTRO", (object)WC_Registro ?? DBNull.Value);
                                sqlCom.ExecuteNonQuery();
                                break;
                            case "BF":
                                // Same whole-date delete as the notarial branch, applied to
                                // CERTIFICADOS_F_FOTOCOPIAS.
                                string WFechaCompra = Convert.ToDateTime(fila.Cells["FECHA"].Value).ToString("yyyy-dd-MM");
                                var Query1 = "DELETE FROM CERTIFICADOS_F_FOTOCOPIAS WHERE FECHA_COMPRA = @FECHA_COMPRA" +
                                                " AND C_REGISTRO = @C_REGISTRO";
                                SqlCommand sqlCom1 = new SqlCommand(Query1, sqlActCon);
                                sqlCom1.Parameters.AddWithValue("@FECHA_COMPRA", WFechaCompra);
                                sqlCom1.Parameters.AddWithValue("@C_REGISTRO", (object)WC_Registro ?? DBNull.Value);
                                sqlCom1.ExecuteNonQuery();
                                break;
                        }
                    }
                    // Every checked row gets its own connection, and this closes it before the
                    // next row is handled.
                    sqlActCon.Close();
                }
            }
            Close();
        }

        /// <summary>
        /// Commits a pending checkbox edit as soon as its content is clicked, so the cell holds the
        /// new value right away.
        /// </summary>
        private void dtFolio_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtFolio.IsCurrentCellDirty)
            {
                dtFolio.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Commits the checkbox as soon as it becomes dirty, without waiting for the user to leave
        /// the cell. The ticked state is then in place when Confirmar reads the rows.
        /// </summary>
        private void dtFolio_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtFolio.IsCurrentCellDirty)
            {
                dtFolio.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
    }
}
