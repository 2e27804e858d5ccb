/*
 * Builds the index grid for one book of one registry and prints it page by page. One query lists
 * the acts, then each act runs three more queries through Junto to gather its folios, parties and
 * certificate names into one text per cell. The grid is both the display and the print source.
 * Printing walks its rows with WRenglon, which carries across PrintPage calls and is reset by
 * BeginPrint.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Índice de un libro: sus actas con número de acta y folio, fecha, folios de actuación
    /// notarial, partes y tipos de certificado. Se imprime con vista previa.
    /// </summary>
    public partial class frmIndiceCert : Form
    {
        /// <summary>
        /// Set once in the constructor and reused in the window title, the query and the printed
        /// heading.
        /// </summary>
        int WC_LIBRO = 0, WC_REGISTRO = 0;
        /// <summary>
        /// Next grid row to print; it survives between pages, so it must be reset before each print
        /// run.
        /// </summary>
        int WRenglon = 0;

        public frmIndiceCert(int C_LIBRO, int C_REGISTRO)
        {
            InitializeComponent();
            WC_LIBRO = C_LIBRO;
            WC_REGISTRO = C_REGISTRO;
        }

        private void frmIndiceCert_Load(object sender, EventArgs e)
        {
            this.Text = "Índice - Registro N° " + WC_REGISTRO + " Libro N° " + WC_LIBRO;
            Cargo_Indice();
        }

        private void Cargo_Indice()
        {
            // Clearing first keeps a reload from duplicating rows.
            dtIndice.Rows.Clear();
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            // The inner join on NOTARIOS drops any act whose notary is not in this registry; rows
            // come sorted by act number.
            SqlDataAdapter WDa = new SqlDataAdapter("SELECT ACTAS.C_ACTA, ACTAS.ACTA, ACTAS.FOLIO, ACTAS.FECHA FROM ACTAS, NOTARIOS WHERE ACTAS.C_NOTARIO = NOTARIOS.C_NOTARIO AND NOTARIOS.C_REGISTRO = @C_REGISTRO AND ACTAS.C_LIBRO = @C_LIBRO ORDER BY ACTAS.ACTA", WCnn);
            WDa.SelectCommand.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            WDa.SelectCommand.Parameters.AddWithValue("@C_LIBRO", WC_LIBRO);
            DataTable WActas = new DataTable();
            WDa.Fill(WActas);
            foreach (DataRow WActa in WActas.Rows)
            {
                // Each act costs three extra round trips. Folios are joined with a space, while
                // parties and certificates use "; ". Parties have no ORDER BY, so they come in
                // database order.
                string WFolios = Junto("SELECT F_ACT_NOTARIAL AS TEXTO FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = @C_ACTA ORDER BY F_ACT_NOTARIAL", WActa["C_ACTA"], " ");
                string WPartes = Junto("SELECT APELLIDO + ' ' + NOMBRES AS TEXTO FROM ACTAS_PARTES WHERE C_ACTA = @C_ACTA", WActa["C_ACTA"], "; ");
                // With the LEFT JOIN, a certificate with no matching type and version gives a null
                // description, read as "". In Junto an empty value adds nothing when it comes
                // first and only a separator after that.
                string WCertif = Junto("SELECT T_CERTIFICADOS.DESCRIPCION AS TEXTO FROM ACTAS_CERTIFICADOS LEFT JOIN T_CERTIFICADOS ON T_CERTIFICADOS.C_TIPO = ACTAS_CERTIFICADOS.C_CERTIFICADO AND T_CERTIFICADOS.C_VERSION_CERTIFICADO = ACTAS_CERTIFICADOS.C_VERSION WHERE C_ACTA = @C_ACTA ORDER BY C_CERT_INDICE", WActa["C_ACTA"], "; ");
                // A null FECHA makes Convert.ToDateTime throw, which stops the load.
                dtIndice.Rows.Add(WActa["ACTA"], WActa["FOLIO"], Convert.ToDateTime(WActa["FECHA"]).ToString("dd/MM/yyyy"), WFolios, WPartes, WCertif);
            }
        }

        /// <summary>
        /// Joins the TEXTO column of every row the query returns for the act.
        /// </summary>
        private string Junto(string WSql, object WC_ACTA, string WSeparador)
        {
            // Opens its own connection on each call. For example, values " 12" and "13 " with
            // separator " " give "12 13"; no rows give "".
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand WCmd = new SqlCommand(WSql, WCnn);
            WCmd.Parameters.AddWithValue("@C_ACTA", WC_ACTA);
            string WTexto = "";
            WCnn.Open();
            SqlDataReader WDr = WCmd.ExecuteReader();
            while (WDr.Read())
                WTexto += (WTexto == "" ? "" : WSeparador) + WDr["TEXTO"].ToString().Trim();
            WCnn.Close();
            return WTexto;
        }

        private void Imprimir_Click(object sender, EventArgs e)
        {
            // The preview runs the print document to render it, and printing from the preview runs
            // it again; BeginPrint resets the row counter both times.
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without this reset a second run would start after the last row and print only
            // headings.
            WRenglon = 0;
        }

        /// <summary>
        /// One line per act with the grid's columns at fixed widths; continues on a new page when
        /// the margin is reached.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font WFuente = new Font("Arial", 8);
            Font WTitulo = new Font("Arial", 11, FontStyle.Bold);
            float WY = e.MarginBounds.Top;
            float WX = e.MarginBounds.Left;
            // The first five widths add up to 470, and the last column gets what remains of the
            // margin width. With the default one-inch margins on a page 850 wide, that is 650 −
            // 470 = 180. The loops index this array by grid column, in the grid's six-column
            // order.
            float[] WAnchos = { 45, 45, 70, 90, 220, 0 };
            WAnchos[5] = e.MarginBounds.Width - 470;
            e.Graphics.DrawString("Índice - Registro N° " + WC_REGISTRO + " Libro N° " + WC_LIBRO, WTitulo, Brushes.Black, WX, WY);
            WY += WTitulo.GetHeight(e.Graphics) + 10;
            // Each row is two 8-point lines plus 4. Text that does not fit its rectangle wraps and
            // is cut off past that height.
            float WAlto = WFuente.GetHeight(e.Graphics) * 2 + 4;
            float WXCol = WX;
            for (int c = 0; c < dtIndice.Columns.Count; c++)
            {
                e.Graphics.DrawString(dtIndice.Columns[c].HeaderText, WFuente, Brushes.Black, new RectangleF(WXCol, WY, WAnchos[c], WAlto));
                WXCol += WAnchos[c];
            }
            WY += WAlto;
            e.Graphics.DrawLine(Pens.Black, WX, WY, e.MarginBounds.Right, WY);
            // The title and headers above are drawn again on every page, because each PrintPage
            // call runs from the top.
            while (WRenglon < dtIndice.Rows.Count)
            {
                // The check comes before drawing, so WRenglon still points at the undrawn row and
                // the next page starts with it.
                if (WY + WAlto > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                WXCol = WX;
                for (int c = 0; c < dtIndice.Columns.Count; c++)
                {
                    // The 2-unit offset keeps text off the rule line; null cells print as "".
                    e.Graphics.DrawString(Convert.ToString(dtIndice.Rows[WRenglon].Cells[c].Value), WFuente, Brushes.Black, new RectangleF(WXCol, WY + 2, WAnchos[c], WAlto));
                    WXCol += WAnchos[c];
                }
                WY += WAlto;
                WRenglon++;
            }
            e.HasMorePages = false;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
