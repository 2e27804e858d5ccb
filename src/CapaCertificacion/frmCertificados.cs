/*
 * Shows a tree of registers and books on the left and a read-only grid on the right. The grid
 * lists either a chosen book's acts, with their F_ACT_NOTARIAL numbers and certificate
 * descriptions, or the act numbers missing from that book. On load the form defines the grid
 * tables, then Lleno_Lista queries the database to fill the tree, picks the first book it reads
 * and loads that book's acts through Cargo_Certificados. The fields WC_REGISTRO, WC_LIBRO and
 * WC_NOTARIO carry the current selection between the tree handler, the two loaders, the toolbar
 * dialogs and a 20-second timer, which reloads the grid when the database act count differs from
 * the grid's row count. Dialogs opened with a FormClosed handler rebuild the tree when they close,
 * which resets the selection to the first book again.
 */
using ZalveNo.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmCertificados : Form
    {
        private DataSet DataSetValor = new DataSet();
        /// <summary>
        /// Flat rows for the tree: a node tag (C_REGISTRO column), display text (DESCRIPCION) and
        /// the tag of the parent node (CONTROL). An empty CONTROL value makes the node a root.
        /// Lleno_Lista rebuilds its columns and rows on every call.
        /// </summary>
        private DataTable DataTValor = new DataTable();

        private DataSet DataSetActas = new DataSet();
        /// <summary>
        /// Backs the acts grid. Its nine columns are added once in frmCertificados_Load.
        /// Cargo_Certificados clears and refills only the rows, so the grid's column indexes 0 to 8
        /// stay fixed.
        /// </summary>
        private DataTable DataTActas = new DataTable();

        private DataSet DataSetActasP = new DataSet();
        /// <summary>
        /// Backs the missing-acts grid (book, act number, notary text). Cargo_CertificadosFaltantes
        /// refills it.
        /// </summary>
        private DataTable DataTActasP = new DataTable();

        /// <summary>
        /// Current selection shared by every loader and dialog. Lleno_Lista resets register and
        /// book to 0 and then sets them to the first book it reads. Cargo_Certificados sets the
        /// notary from the book's register, and Timer1_Tick reads all three.
        /// </summary>
        private Int32 WC_LIBRO = 0, WC_REGISTRO = 0, WC_NOTARIO = 0;

        /// <summary>
        /// Tag of the node last clicked with the mouse. Its first two characters choose the action
        /// in Lista_AfterSelect.
        /// </summary>
        String WTag = "";

        public frmCertificados()
        {
            InitializeComponent();
        }

        private void frmCertificados_Load(object sender, EventArgs e)
        {
            // The columns must exist before Lleno_Lista runs, because Lleno_Lista may call
            // Cargo_Certificados, which adds rows to DataTActas and binds it to the grid.
            DataSetActas.Tables.Add(DataTActas);

            DataTActas.Columns.Add("C_ACTA", typeof(Int32));
            DataTActas.Columns.Add("N° Libro", typeof(Int32));
            DataTActas.Columns.Add("C", typeof(String));
            DataTActas.Columns.Add("Acta", typeof(Int32));
            DataTActas.Columns.Add("N° Folio", typeof(Int32));
            DataTActas.Columns.Add("Fecha", typeof(DateTime));
            DataTActas.Columns.Add("Notario", typeof(String));
            DataTActas.Columns.Add("F° Act.Not.", typeof(String));
            DataTActas.Columns.Add("Certificado", typeof(String));

            Lleno_Lista();

            DataSetActasP.Tables.Add(DataTActasP);

            DataTActasP.Columns.Add("N° Libro", typeof(Int32));
            DataTActasP.Columns.Add("Acta", typeof(Int32));
            DataTActasP.Columns.Add("Notario", typeof(String));

            // 20 000 ms, so the act count is polled every 20 seconds.
            Timer1.Interval = 20000;
            Timer1.Tick += new EventHandler(Timer1_Tick);
            Timer1.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the acts grid for WC_REGISTRO and WC_LIBRO and updates the book label and the
        /// folio stock label. Each SqlConnection runs one reader at a time. For that reason the
        /// per-act lookups inside the main read loop use a second connection, W_SQLConnection_A_N,
        /// opened and closed for each act.
        /// </summary>
        private void Cargo_Certificados()
        {
            // Clearing the columns and unbinding first drops the layout of the previous grid,
            // which may be the missing-acts list with other columns.
            dtConsulta.Columns.Clear();
            dtConsulta.DataSource = null;

            SqlConnection W_SQLConnection = new SqlConnection(Program.Variables.WBaseMG);

            String sqlstring;
            sqlstring =
            "SELECT LIBROS.*, NOTARIOS.PREFIJO, NOTARIOS.C_NOTARIO, NOTARIOS.C_VERSION_CERTIFICADO, REGISTROS.* FROM LIBROS, NOTARIOS, REGISTROS WHERE REGISTROS.C_REGISTRO = NOTARIOS.C_REGISTRO AND NOTARIOS.C_REGISTRO = LIBROS.C_REGISTRO AND LIBROS.C_REGISTRO = @C_REGISTRO AND C_LIBRO = @C_LIBRO AND LIBROS.C_REGISTRO = @C_REGISTRO";

            SqlCommand W_SQLCmd = new SqlCommand(sqlstring, W_SQLConnection);
            W_SQLCmd.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            W_SQLCmd.Parameters.AddWithValue("@C_LIBRO", WC_LIBRO);
            SqlDataReader W_SQLReader = null;

            W_SQLConnection.Open();
            W_SQLReader = W_SQLCmd.ExecuteReader();
            // Reads only the first joined row. Its C_NOTARIO becomes WC_NOTARIO, which filters the
            // act queries below and in Timer1_Tick. Its certificate version becomes the global
            // used to filter the certificate descriptions of each act.
            W_SQLReader.Read();
            String W_Prefijo = "";

            WC_NOTARIO = System.Convert.ToInt32(W_SQLReader["C_NOTARIO"].ToString());

            W_Prefijo = W_SQLReader["PREFIJO"].ToString().Trim();
            Program.Variables.WVersion_Certificado = Convert.ToInt32(W_SQLReader["C_VERSION_CERTIFICADO"].ToString());

            Int32 W_Paginas = 0, W_CantFolCOPIAS = 0, W_CantFolACTNOT = 0;
            W_Paginas = Convert.ToInt32(W_SQLReader["PAGINAS"].ToString());
            W_CantFolACTNOT = Convert.ToInt32(W_SQLReader["HOJAS_AVISO_F_ACT_NOTARIAL"].ToString());
            W_CantFolCOPIAS = Convert.ToInt32(W_SQLReader["HOJAS_AVISO_F_FOTOCOPIAS"].ToString());
            String W_Codigo = W_SQLReader["CODIGO"].ToString();

            W_SQLConnection.Close();

            MLibro.Text = "Registro N° " + WC_REGISTRO + " Libro N° " + WC_LIBRO + " Cód: " + W_Codigo + Environment.NewLine + "Cantidad de Actas: " + W_Paginas;

            // Counts F_ACT_NOTARIAL sheets of this register with C_ACTA 0 and a FECHA_ANULACION
            // year before 1900. The result is compared with the book's HOJAS_AVISO_F_ACT_NOTARIAL
            // threshold.
            sqlstring = "SELECT COUNT(*) AS CANTIDAD From CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = 0 AND YEAR(FECHA_ANULACION)< 1900 AND C_REGISTRO = @C_REGISTRO";
            W_SQLCmd = new SqlCommand(sqlstring, W_SQLConnection);
            W_SQLCmd.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            W_SQLReader = null;

            W_SQLConnection.Open();
            W_SQLReader = W_SQLCmd.ExecuteReader();
            W_SQLReader.Read();

            MFolios.Text = "Folios de Cert.Firmas: " + W_SQLReader["CANTIDAD"].ToString().Trim();
            Boolean Hay_Notificacion = false;

            // The comparison is inclusive. With a threshold of 10, a count of 10 adds the buy
            // notice, while a count of 11 does not.
            if (Convert.ToInt32(W_SQLReader["CANTIDAD"].ToString()) <= W_CantFolACTNOT)
            {
                Hay_Notificacion = true;
                MFolios.Text = MFolios.Text + " (COMPRAR F. DE CERT.FIRMAS)";
            }
            W_SQLConnection.Close();

            sqlstring = "SELECT COUNT(*) AS CANTIDAD From CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA = 0 AND YEAR(FECHA_ANULACION) < 1900 AND C_REGISTRO = @C_REGISTRO";

            W_SQLCmd = new SqlCommand(sqlstring, W_SQLConnection);
            W_SQLCmd.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            W_SQLReader = null;

            W_SQLConnection.Open();
            W_SQLReader = W_SQLCmd.ExecuteReader();
            W_SQLReader.Read();

            MFolios.Text = MFolios.Text + System.Environment.NewLine + "Folios de fotocopias: " + W_SQLReader["CANTIDAD"].ToString().Trim();
            // Same inclusive check for photocopy sheets. Either notice alone is enough to turn on
            // the red, bold style below.
            if (Convert.ToInt32(W_SQLReader["CANTIDAD"].ToString()) <= W_CantFolCOPIAS)
            {
                Hay_Notificacion = true;
                MFolios.Text = MFolios.Text + " (COMPRAR F. DE FOTOCOPIAS)";
            }
            W_SQLConnection.Close();

            if (Hay_Notificacion)
            {
                MFolios.Font = new System.Drawing.Font(MFolios.Font, FontStyle.Bold);
                Hay_Notificacion = true;
                MFolios.BackColor = Color.Red;
                MFolios.ForeColor = Color.White;
            }
            else
            {
                MFolios.Font = new System.Drawing.Font(MFolios.Font, FontStyle.Regular);
                // Without a notice the label takes the form's back colour and regular black text,
                // so a warning from an earlier book does not remain after switching books.
                MFolios.BackColor = this.BackColor;
                MFolios.ForeColor = Color.Black;
            }

            // DataTActas.Clear removes rows but keeps the columns defined in frmCertificados_Load.
            // The descending ORDER BY puts the highest act number at the top of the grid.
            DataSetActas.Tables.Clear();
            DataTActas.Clear();

            sqlstring = "SELECT * FROM ACTAS WHERE ACTAS.C_LIBRO = @C_LIBRO AND C_NOTARIO = @C_NOTARIO ORDER BY ACTA DESC";

            W_SQLCmd = new SqlCommand(sqlstring, W_SQLConnection);
            W_SQLCmd.Parameters.AddWithValue("@C_LIBRO", WC_LIBRO);
            W_SQLCmd.Parameters.AddWithValue("@C_NOTARIO", WC_NOTARIO);
            W_SQLReader = null;

            W_SQLConnection.Open();
            W_SQLReader = W_SQLCmd.ExecuteReader();

            while (W_SQLReader.Read())
            {
                DateTime ff = Convert.ToDateTime(W_SQLReader["FECHA"].ToString());

                String W_F_AN = "";

                SqlConnection W_SQLConnection_A_N = new SqlConnection(Program.Variables.WBaseMG);
                SqlDataReader W_SQLRead_A_N = null;

                SqlCommand W_SQLCmd_A_N = new SqlCommand("select * from CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = @C_ACTA", W_SQLConnection_A_N);
                W_SQLCmd_A_N.Parameters.AddWithValue("@C_ACTA", W_SQLReader["C_ACTA"]);

                W_SQLConnection_A_N.Open();
                W_SQLRead_A_N = W_SQLCmd_A_N.ExecuteReader();
                // Joins every F_ACT_NOTARIAL number linked to this act into one space-separated
                // string, for example "101 102 ". With no linked sheets the string stays empty.
                if (W_SQLRead_A_N.HasRows)
                {
                    while (W_SQLRead_A_N.Read())
                    {
                        W_F_AN = W_F_AN + W_SQLRead_A_N["F_ACT_NOTARIAL"].ToString() + " ";
                    }
                }
                W_SQLConnection_A_N.Close();

                String W_Ser = "";

                // The filter on T_CERTIFICADOS.C_VERSION_CERTIFICADO sits in the WHERE clause.
                // Certificate rows whose type has no match in T_CERTIFICADOS are therefore
                // dropped, despite the LEFT JOIN. Descriptions are joined in C_CERT_INDICE order.
                W_SQLCmd_A_N = new SqlCommand(
                                "select ACTAS_CERTIFICADOS.*, T_CERTIFICADOS.DESCRIPCION, T_AUTORIZACIONES.DESCRIPCION AS AUTORIZACION from ACTAS_CERTIFICADOS LEFT JOIN T_AUTORIZACIONES ON T_AUTORIZACIONES.C_AUTORIZACION = ACTAS_CERTIFICADOS.C_AUTORIZACION LEFT JOIN T_CERTIFICADOS ON T_CERTIFICADOS.C_TIPO = ACTAS_CERTIFICADOS.C_CERTIFICADO WHERE C_ACTA = @C_ACTA  AND  T_CERTIFICADOS.C_VERSION_CERTIFICADO = @C_VERSION_CERTIFICADO ORDER BY C_CERT_INDICE", W_SQLConnection_A_N);
                W_SQLCmd_A_N.Parameters.AddWithValue("@C_ACTA", W_SQLReader["C_ACTA"]);
                W_SQLCmd_A_N.Parameters.AddWithValue("@C_VERSION_CERTIFICADO", Program.Variables.WVersion_Certificado);

                W_SQLConnection_A_N.Open();
                W_SQLRead_A_N = W_SQLCmd_A_N.ExecuteReader();
                while (W_SQLRead_A_N.Read())
                {
                    W_Ser = W_Ser + W_SQLRead_A_N["DESCRIPCION"].ToString() + " ";
                }
                W_SQLConnection_A_N.Close();

                // Values are passed as strings, and the DataTable converts them to each column's
                // type, for example the short date back to DateTime. Column "C" always holds the
                // fixed link text that dtConsulta_CellClick reacts to.
                DataTActas.Rows.Add(W_SQLReader["C_ACTA"].ToString(),
                    W_SQLReader["C_LIBRO"].ToString(),
                    "Abrir Certificación",
                    W_SQLReader["ACTA"].ToString(),
                    W_SQLReader["FOLIO"].ToString(),
                    ff.ToShortDateString(),
                    W_Prefijo,
                    W_F_AN,
                    W_Ser);
            }

            W_SQLConnection.Close();

            dtConsulta.DataSource = DataTActas;

            // Indexes follow DataTActas: 0 C_ACTA, 1 book, 2 link, 3 act, 4 folio, 5 date, 6
            // notary, 7 F° Act.Not., 8 certificates. Columns 0 and 7 are hidden, and column 2 is
            // styled as a blue button with no header.
            dtConsulta.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtConsulta.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtConsulta.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtConsulta.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dtConsulta.Columns[4].ValueType = System.Type.GetType("System.Date");

            dtConsulta.Columns[7].Visible = false;
            dtConsulta.Columns[0].Visible = false;
            dtConsulta.Columns[2].HeaderCell.Value = "";
            dtConsulta.Columns[2].Width = 200;
            dtConsulta.Columns[2].DefaultCellStyle.ForeColor = Color.White;
            dtConsulta.Columns[2].DefaultCellStyle.BackColor = Color.Blue;

            dtConsulta.Visible = true;
        }

        /// <summary>
        /// Lists the act numbers from 1 to the book's PAGINAS that have no ACTAS row for the book's
        /// notary, and shows them in the same grid with red cells. It does not touch the folio
        /// labels.
        /// </summary>
        private void Cargo_CertificadosFaltantes()
        {
            dtConsulta.Columns.Clear();
            dtConsulta.DataSource = null;

            MLibro.Text = "Registro N° " + WC_REGISTRO + " Libro N° " + WC_LIBRO;

            SqlConnection W_SQLConnection = new SqlConnection(Program.Variables.WBaseMG);

            String sqlstring;

            // Takes the notary from the first LIBROS/NOTARIOS row of the register. The ascending
            // ORDER BY below is what the gap scan relies on.
            sqlstring = "SELECT LIBROS.*, NOTARIOS.PREFIJO, NOTARIOS.C_NOTARIO FROM LIBROS, NOTARIOS WHERE LIBROS.C_REGISTRO = NOTARIOS.C_REGISTRO AND C_LIBRO = @C_LIBRO AND LIBROS.C_REGISTRO = @C_REGISTRO";

            SqlCommand W_SQLCmd = new SqlCommand(sqlstring, W_SQLConnection);
            W_SQLCmd.Parameters.AddWithValue("@C_LIBRO", WC_LIBRO);
            W_SQLCmd.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            SqlDataReader W_SQLReader = null;

            W_SQLConnection.Open();
            W_SQLReader = W_SQLCmd.ExecuteReader();
            W_SQLReader.Read();

            String W_Prefijo, W_NotAnt;
            Int32 W_Paginas;
            W_Prefijo = W_SQLReader["PREFIJO"].ToString().Trim();
            W_NotAnt = W_SQLReader["C_NOTARIO"].ToString().Trim();
            W_Paginas = Convert.ToInt32(W_SQLReader["PAGINAS"].ToString());

            W_SQLConnection.Close();

            DataSetActasP.Tables.Clear();
            DataTActasP.Clear();

            sqlstring = "SELECT * FROM ACTAS WHERE ACTAS.C_LIBRO = @C_LIBRO AND C_NOTARIO = @C_NOTARIO ORDER BY ACTA";

            W_SQLCmd = new SqlCommand(sqlstring, W_SQLConnection);
            W_SQLCmd.Parameters.AddWithValue("@C_LIBRO", WC_LIBRO);
            W_SQLCmd.Parameters.AddWithValue("@C_NOTARIO", W_NotAnt);
            W_SQLReader = null;

            W_SQLConnection.Open();
            W_SQLReader = W_SQLCmd.ExecuteReader();
            // Worked example: acts 1, 2, 5, 6 and PAGINAS 8. The counter goes 1 to 2 to 3. Act 5
            // adds rows 3 and 4 and moves the counter to 6, and act 6 moves it to 7. The tail loop
            // then adds 7 and 8. A repeated act, such as 2 read twice, reaches the flagged branch
            // and adds a flagged row with the counter's value, 3.
            Int32 W_Actanterior = 1, W_ActaFinal = 0;

            while (W_SQLReader.Read())
            {
                W_ActaFinal = Convert.ToInt32(W_SQLReader["ACTA"].ToString());

                // The counter is the act number expected next. A match moves it on by one. An act
                // above the counter adds a row for each missing number and moves the counter past
                // the act. An act below it, for example an act numbered 0 at the start, adds a row
                // flagged as zero.
                if (W_Actanterior == Convert.ToInt32(W_SQLReader["ACTA"].ToString()))
                    W_Actanterior++;
                else
                    if (W_Actanterior < Convert.ToInt32(W_SQLReader["ACTA"].ToString()))
                {
                    while (W_Actanterior < W_ActaFinal) DataTActasP.Rows.Add(WC_LIBRO, W_Actanterior++, W_Prefijo);
                    // The inner while stops with the counter equal to the act just read. This
                    // increment steps past that act so it is not reported as missing.
                    W_Actanterior++;
                }
                else
                    DataTActasP.Rows.Add(WC_LIBRO, W_Actanterior, "Acta en 0(Cero)" + W_Prefijo);
            }

            // Adds every number after the highest act read. With no acts W_ActaFinal stays 0, so
            // rows 1 to PAGINAS are added. When the last act is at or beyond PAGINAS, nothing is
            // added.
            for (int i = W_ActaFinal + 1; i <= W_Paginas; i++)
            {
                DataTActasP.Rows.Add(WC_LIBRO, i, W_Prefijo);
            }

            // This table's columns are book, act and notary, and none is named "C". A click on
            // this grid therefore matches nothing in dtConsulta_CellClick.
            dtConsulta.DataSource = DataTActasP;

            dtConsulta.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtConsulta.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtConsulta.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtConsulta.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dtConsulta.Columns[2].DefaultCellStyle.ForeColor = Color.White;
            dtConsulta.Columns[2].DefaultCellStyle.BackColor = Color.Red;
            dtConsulta.Visible = true;
        }

        /// <summary>
        /// Rebuilds the tree from the database. Each register gets a root with six fixed children
        /// and one node per book. A book goes under "Libros Finalizados" when its act count equals
        /// its PAGINAS, and under "Libros" otherwise. Nested readers each open their own
        /// connection, because one SqlConnection cannot run a second command while a reader is
        /// still open on it.
        /// </summary>
        private void Lleno_Lista()
        {
            WC_REGISTRO = 0;
            WC_LIBRO = 0;
            MLibro.Text = "";
            DataTValor.Rows.Clear();
            DataTValor.Columns.Clear();
            DataTValor.Columns.Add("C_REGISTRO", typeof(String));
            DataTValor.Columns.Add("DESCRIPCION", typeof(String));
            DataTValor.Columns.Add("CONTROL", typeof(String));

            Lista.Nodes.Clear();

            SqlConnection W_SQLConnection = new SqlConnection(Program.Variables.WBaseMG);

            String sqlstring;

            sqlstring = "SELECT C_REGISTRO From REGISTROS ORDER BY C_REGISTRO";

            SqlCommand W_SQLCmd = new SqlCommand(sqlstring, W_SQLConnection);
            SqlDataReader W_SQLReader = null;

            W_SQLConnection.Open();
            W_SQLReader = W_SQLCmd.ExecuteReader();

            while (W_SQLReader.Read())
            {
                // Tags are a prefix plus the register number, for example R3, P3, FO3, F3, AL3,
                // "FA 3" and FF3. Lista_AfterSelect switches on the first two characters of the
                // tag.
                DataTValor.Rows.Add("R" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())), "Registro N° " + W_SQLReader["C_REGISTRO"].ToString(), "");
                DataTValor.Rows.Add("P" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())), "Libros", "R" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())));
                DataTValor.Rows.Add("FO" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())), "Fotocopias", "R" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())));
                DataTValor.Rows.Add("F" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())), "Libros Finalizados", "R" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())));
                DataTValor.Rows.Add("AL" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())), "Alta de Libro", "R" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())));
                DataTValor.Rows.Add("FA " + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())), "Folios de Cert.Firmas", "R" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())));
                DataTValor.Rows.Add("FF" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())), "Folios de Fotocopias", "R" + (Convert.ToInt32(W_SQLReader["C_REGISTRO"].ToString())));

                SqlConnection W_SQLConnection_Reg = new SqlConnection(Program.Variables.WBaseMG);

                // Books come in descending C_LIBRO order. The first book of the first register
                // that has books becomes the default selection below.
                sqlstring = "SELECT * From LIBROS WHERE C_REGISTRO = @C_REGISTRO ORDER BY C_LIBRO DESC";

                SqlCommand W_SQLCmd_Reg = new SqlCommand(sqlstring, W_SQLConnection_Reg);
                W_SQLCmd_Reg.Parameters.AddWithValue("@C_REGISTRO", W_SQLReader["C_REGISTRO"]);
                SqlDataReader W_SQLReader_Reg = null;

                W_SQLConnection_Reg.Open();
                W_SQLReader_Reg = W_SQLCmd_Reg.ExecuteReader();

                while (W_SQLReader_Reg.Read())
                {
                    if (WC_REGISTRO == 0)
                    {
                        WC_REGISTRO = Convert.ToInt32(W_SQLReader_Reg["C_REGISTRO"].ToString());
                        WC_LIBRO = Convert.ToInt32(W_SQLReader_Reg["C_LIBRO"].ToString());
                    }

                    SqlConnection W_SQLConnection_Lib = new SqlConnection(Program.Variables.WBaseMG);

                    sqlstring = "SELECT COUNT(*) AS CANTIDAD from ACTAS LEFT JOIN NOTARIOS ON NOTARIOS.C_NOTARIO = ACTAS.C_NOTARIO WHERE NOTARIOS.C_REGISTRO = @C_REGISTRO AND  ACTAS.C_LIBRO = "
                                + "@C_LIBRO AND  ACTAS.C_NOTARIO = NOTARIOS.C_NOTARIO";

                    SqlCommand W_SQLCmd_Lib = new SqlCommand(sqlstring, W_SQLConnection_Lib);
                    W_SQLCmd_Lib.Parameters.AddWithValue("@C_REGISTRO", W_SQLReader_Reg["C_REGISTRO"]);
                    W_SQLCmd_Lib.Parameters.AddWithValue("@C_LIBRO", W_SQLReader_Reg["C_LIBRO"]);
                    SqlDataReader W_SQLReader_Lib = null;

                    W_SQLConnection_Lib.Open();
                    W_SQLReader_Lib = W_SQLCmd_Lib.ExecuteReader();
                    W_SQLReader_Lib.Read();
                    if (W_SQLReader_Lib["CANTIDAD"].ToString() != "")
                    {
                        // A count of 120 acts in a book with PAGINAS 120 gives the parent tag F3
                        // (finalized). A count of 119 gives P3.
                        if (Convert.ToInt32(W_SQLReader_Lib["CANTIDAD"].ToString()) == Convert.ToInt32(W_SQLReader_Reg["PAGINAS"].ToString()))
                        {
                            // Book tags have the form LI<book>;<register>, for example LI12;3.
                            // Lista_AfterSelect splits them on the semicolon.
                            DataTValor.Rows.Add("LI" + Convert.ToInt32(W_SQLReader_Reg["C_LIBRO"].ToString()) + (";") + Convert.ToInt32(W_SQLReader_Reg["C_REGISTRO"].ToString()), "Libro N° " + W_SQLReader_Reg["C_LIBRO"].ToString(), "F" + (Convert.ToInt32(W_SQLReader_Reg["C_REGISTRO"].ToString())));
                        }
                        else
                        {
                            DataTValor.Rows.Add("LI" + Convert.ToInt32(W_SQLReader_Reg["C_LIBRO"].ToString()) + (";") + Convert.ToInt32(W_SQLReader_Reg["C_REGISTRO"].ToString()), "Libro N° " + W_SQLReader_Reg["C_LIBRO"].ToString(), "P" + (Convert.ToInt32(W_SQLReader_Reg["C_REGISTRO"].ToString())));
                        }
                    }
                    W_SQLConnection_Lib.Close();
                }
                W_SQLConnection_Reg.Close();
            }
            W_SQLConnection.Close();

            // The rows of each register are added parent first, so every CONTROL value already
            // names a node when AddNodes looks it up.
            AddNodes(DataTValor);

            if (WC_REGISTRO != 0 && WC_LIBRO != 0)
            {
                // Selects the first grandchild in tree order and loads the grid for WC_REGISTRO
                // and WC_LIBRO. Cargo_Certificados reads only those fields, not the node. A
                // selection set in code raises AfterSelect with TreeViewAction.Unknown, which
                // Lista_AfterSelect ignores, so no dialog opens here.
                foreach (TreeNode t in Lista.Nodes)
                {
                    foreach (TreeNode t1 in t.Nodes)
                    {
                        foreach (TreeNode t2 in t1.Nodes)
                        {
                            Lista.SelectedNode = t2;
                            Cargo_Certificados();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts DataTValor rows into tree nodes, in table order. Each node's Text is
        /// DESCRIPCION and its Tag is the row's tag. The node is attached under the node whose tag
        /// equals CONTROL, or at the root when FindParent returns null. Any exception is shown in a
        /// message box, and the nodes added before it stay.
        /// </summary>
        private void AddNodes(DataTable dt)
        {
            try
            {
                TreeNode PadreR = new TreeNode();
                TreeNode ChildR = new TreeNode();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ChildR = new TreeNode();
                    ChildR.Text = dt.Rows[i]["DESCRIPCION"].ToString();
                    ChildR.Tag = dt.Rows[i]["C_REGISTRO"].ToString();
                    PadreR = FindParent(dt.Rows[i]["CONTROL"].ToString(), Lista.Nodes);
                    if (PadreR == null)
                    {
                        Lista.Nodes.Add(ChildR);
                    }
                    else
                    {
                        PadreR.Nodes.Add(ChildR);
                    }
                    PadreR = null;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Depth-first search of the whole tree for the first node whose Tag string equals
        /// NodoBusqueda. It returns null when no node matches, which includes an empty search
        /// value, since every tag is non-empty. Pasada stops the loop as soon as a match is found
        /// at this level or in a subtree.
        /// </summary>
        private TreeNode FindParent(string NodoBusqueda, TreeNodeCollection nodos)
        {
            TreeNode Encontrado = null;
            bool Pasada = false;
            int i = 0;

            while (Pasada == false && i < nodos.Count)
            {
                if (nodos[i].Tag.ToString() == NodoBusqueda)
                {
                    Pasada = true;
                    Encontrado = nodos[i];
                }
                else
                {
                    if (nodos[i].Nodes.Count > 0)
                    {
                        Encontrado = this.FindParent(NodoBusqueda, nodos[i].Nodes);
                        if (Encontrado != null)
                        {
                            Pasada = true;
                        }
                    }
                }
                i++;
            }
            return Encontrado;
        }

        /// <summary>
        /// Shared by dialogs that change data. It rebuilds the tree, which resets the selection to
        /// the default first book and reloads its acts. It then turns the polling back on for the
        /// dialogs that switched it off.
        /// </summary>
        private void Formularios_FormClosed(object sender, FormClosedEventArgs e)
        {
            Lleno_Lista();
            Timer1.Enabled = true;
        }

        private void Lista_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only mouse selection acts. Keyboard navigation and selections set in code do
            // nothing.
            switch (e.Action)
            {
                case TreeViewAction.ByKeyboard:
                    {
                        break;
                    }
                case TreeViewAction.ByMouse:
                    {
                        TreeNode t = e.Node;

                        WTag = Lista.SelectedNode.Tag.ToString();
                        String W_Codigo = "";

                        // Nodes whose tags start with other characters (R, P, F followed by a
                        // digit) fall through with no action.
                        switch (WTag.Substring(0, 2))
                        {
                            case "FO":
                                {
                                    // The rest of the tag after the two-letter prefix is passed to
                                    // the dialog as text. This dialog has no FormClosed handler,
                                    // so the tree is not rebuilt when it closes.
                                    W_Codigo = WTag.Substring(2, WTag.Length - 2);

                                    frmCertFirmas F_CertFirmas = new frmCertFirmas(W_Codigo, 0);
                                    F_CertFirmas.ShowDialog();

                                    break;
                                }
                            case "AL":
                                {
                                    W_Codigo = WTag.Substring(2, WTag.ToString().Length - 2);
                                    // The register number and book 0 are passed. MMLibro_Click
                                    // opens the same form with the current book instead.
                                    frmLibros F_Libros = new frmLibros(Convert.ToInt32(W_Codigo), 0);

                                    F_Libros.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);

                                    F_Libros.ShowDialog();

                                    break;
                                }
                            case "LI":
                                {
                                    // The parent tag starts with F only for finalized books
                                    // (F<register>), and the Alta and MMLibro buttons are hidden
                                    // for those books. Books under P<register> show both buttons.
                                    if (e.Node.Parent.Tag.ToString().Substring(0, 1) == "F")
                                    {
                                        Alta.Visible = false;
                                        MMLibro.Visible = false;
                                    }
                                    else
                                    {
                                        Alta.Visible = true;
                                        MMLibro.Visible = true;
                                    }

                                    Char W_Car = ';';
                                    String[] substrings = WTag.Split(W_Car);
                                    // For LI12;3 this gives book 12 from "LI12" and register 3
                                    // from "3".
                                    WC_LIBRO = Convert.ToInt32(substrings[0].Substring(2, substrings[0].Length-2));
                                    WC_REGISTRO = Convert.ToInt32(substrings[1]);
                                    Cargo_Certificados();
                                    break;
                                }
                            case "FA":
                                {
                                    W_Codigo = WTag.Substring(2, WTag.ToString().Length - 2); ;
                                    frmFolios F_Folios = new frmFolios(W_Codigo, 0);
                                    F_Folios.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
                                    F_Folios.ShowDialog();
                                    break;
                                }
                            case "FF":
                                {
                                    W_Codigo = WTag.Substring(2, WTag.ToString().Length - 2);
                                    // Same dialog as FA, with a second argument of 1 instead of 0.
                                    frmFolios F_Folios = new frmFolios(W_Codigo, 1);

                                    F_Folios.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
                                    F_Folios.ShowDialog();
                                    break;
                                }
                        }
                        break;
                    }
            }
        }

        private void dtConsulta_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex == -1) return;

            Cursor.Current = Cursors.WaitCursor;
            String W_Col=dtConsulta.Columns[e.ColumnIndex].Name;
            switch (W_Col)
            {
                case "C":
                    // Only the link column "C" of the acts grid opens a dialog. The act key is
                    // read from the hidden column 0 of the current row.
                    Int32 W_Codigo = Convert.ToInt32(dtConsulta.CurrentRow.Cells[0].Value.ToString());

                    SqlConnection W_SQLConnection2 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlDataReader W_SQLRead2 = null;
                    SqlCommand W_SQLCmd3 = new SqlCommand("select C_NOTARIO from ACTAS WHERE C_ACTA = @C_ACTA", W_SQLConnection2);
                    W_SQLCmd3.Parameters.AddWithValue("@C_ACTA", W_Codigo);

                    W_SQLConnection2.Open();
                    W_SQLRead2 = W_SQLCmd3.ExecuteReader();

                    Int32 WC_NOT = 0;
                    // When the act no longer exists, the notary passed to the dialog stays 0.
                    if (W_SQLRead2.HasRows)
                    {
                        W_SQLRead2.Read();
                        WC_NOT = Convert.ToInt32(W_SQLRead2["C_NOTARIO"].ToString());
                    }
                    W_SQLConnection2.Close();
                    frmCertificadoL F_Certif = new frmCertificadoL(WC_LIBRO, W_Codigo, WC_NOT, WC_REGISTRO);
                    F_Certif.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
                    F_Certif.ShowDialog();
                    break;
            }
            Cursor.Current = Cursors.Default;
        }

        private void Alta_Click(object sender, EventArgs e)
        {
            // A Windows Forms timer keeps ticking while a modal dialog runs, because ShowDialog
            // pumps messages. It is stopped here and turned back on by Formularios_FormClosed.
            Timer1.Enabled = false;

            // Act 0 and notary 0 open the dialog for a new act in the current book and register.
            frmCertificadoL F_Certif = new frmCertificadoL(WC_LIBRO ,0, 0, WC_REGISTRO);

            F_Certif.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);

            F_Certif.ShowDialog();
        }

        private void Busqueda_Click(object sender, EventArgs e)
        {
            Timer1.Enabled = false;

            // Searches within the current register. Closing the dialog rebuilds the tree through
            // Formularios_FormClosed.
            frmBCertificado F_BCertificado = new frmBCertificado(WC_REGISTRO);

            F_BCertificado.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);

            F_BCertificado.ShowDialog();
        }

        private void MAltaLibro_Click(object sender, EventArgs e)
        {

        }

        private void MIndiceP_Click(object sender, EventArgs e)
        {
            // Opens the index for the current book. No FormClosed handler is attached, so the grid
            // is not reloaded afterwards.
            frmIndiceCert F_IndiceCert = new frmIndiceCert(WC_LIBRO, WC_REGISTRO);
            F_IndiceCert.ShowDialog();

        }

        private void MImagenes_Click(object sender, EventArgs e)
        {
            // Opens the scanned-documents report for the current book and register. Nothing is
            // refreshed when it closes.
            frmReporteLibro F_ReporteLibro = new frmReporteLibro(WC_LIBRO, WC_REGISTRO);
            F_ReporteLibro.ShowDialog();
        }

        private void MFaltantes_Click(object sender, EventArgs e)
        {
            // Replaces the acts grid with the missing-acts list. The next timer tick whose count
            // differs from this list's row count reloads the acts grid.
            Cargo_CertificadosFaltantes();
        }

        private void MMLibro_Click(object sender, EventArgs e)
        {
            // Opens the book form for the current register and book. Its closing rebuilds the
            // tree.
            frmLibros F_MLibros = new frmLibros(WC_REGISTRO, WC_LIBRO);
            F_MLibros.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);

            F_MLibros.ShowDialog();
        }

        private void MCaja_Click(object sender, EventArgs e)
        {
            // The false and true arguments are the only difference between this handler and
            // Consulta_Click.
            frmCaja F_Caja = new frmCaja(WC_REGISTRO, false);

            F_Caja.ShowDialog();
        }

        private void Consulta_Click(object sender, EventArgs e)
        {
            frmCaja F_Caja = new frmCaja(WC_REGISTRO, true);

            F_Caja.ShowDialog();
        }

        private void dtConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Counts the ACTAS rows for WC_LIBRO and WC_NOTARIO and reloads the acts grid when that
        /// count differs from the grid's row count. For example, 40 rows on screen and 41 in the
        /// database trigger a reload, while equal counts leave the grid untouched.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            SqlConnection W_SQLConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader W_SQLRead = null;

            SqlCommand W_SQLCmd = new SqlCommand("select COUNT(*) AS CANTIDAD from ACTAS WHERE C_LIBRO = @C_LIBRO AND C_NOTARIO = @C_NOTARIO", W_SQLConnection);
            W_SQLCmd.Parameters.AddWithValue("@C_LIBRO", WC_LIBRO);
            W_SQLCmd.Parameters.AddWithValue("@C_NOTARIO", WC_NOTARIO);

            W_SQLConnection.Open();
            W_SQLRead = W_SQLCmd.ExecuteReader();
            W_SQLRead.Read();
            int Cantidad_actas_Nuevo = Convert.ToInt32(W_SQLRead["CANTIDAD"].ToString());

            W_SQLConnection.Close();
            if (Cantidad_actas_Nuevo != dtConsulta.Rows.Count)
                Cargo_Certificados();
        }
    }
}
