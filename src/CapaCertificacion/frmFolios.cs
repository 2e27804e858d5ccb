/*
 * Summarizes and adds numbered sheets for one registry, in one of two tables chosen by the type
 * given to the constructor. The constructor stores the table, sheet-number column and usage column
 * in WTabla, WFolio and WUso, and every query builds its SQL from them. Loading sets the title and
 * fills the grid through Cargo_Folios. A purchase checks the range against stored sheets, asks for
 * confirmation, inserts one row per number and reloads. The annul and delete buttons open
 * frmFoliosBorro modally and reload once it closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Stock de folios numerados de un registro: tipo 0 CERTIFICADOS_F_ACT_NOTARIAL, 1
    /// CERTIFICADOS_F_FOTOCOPIAS. La compra de un rango agrega folios libres (acta/fotocopia 0,
    /// FECHA_ANULACION 01/01/1800 = no anulado); anular y borrar se hacen en frmFoliosBorro.
    /// </summary>
    public partial class frmFolios : Form
    {
        string WC_Registro = "";
        int WTipo = 0;
        string WTabla = "", WFolio = "", WUso = "";

        public frmFolios(string C_REGISTRO, int tipo)
        {
            InitializeComponent();
            // The "FA " tree tag leaves a leading space before the registry code.
            WC_Registro = C_REGISTRO.Trim();
            WTipo = tipo;
            // Type 0 selects the act-certificate table and columns; any other value selects the
            // photocopy table.
            if (WTipo == 0) { WTabla = "CERTIFICADOS_F_ACT_NOTARIAL"; WFolio = "F_ACT_NOTARIAL"; WUso = "C_ACTA"; }
            else { WTabla = "CERTIFICADOS_F_FOTOCOPIAS"; WFolio = "F_FOTOCOPIA"; WUso = "C_FOTOCOPIA"; }
        }

        private void frmFolios_Load(object sender, EventArgs e)
        {
            this.Text = (WTipo == 0 ? "Folios de Cert.Firmas" : "Folios de Fotocopias") + " - Registro N° " + WC_Registro;
            Cargo_Folios();
        }

        /// <summary>
        /// One grid row per purchase date: first and last sheet, and how many are free, used and
        /// annulled (an annulment date from 1900 on).
        /// </summary>
        private void Cargo_Folios()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            // Sorting by purchase date and then sheet number keeps each date's sheets together and
            // ascending, which the grouping loop below depends on.
            SqlDataAdapter WDa = new SqlDataAdapter("SELECT " + WFolio + " AS FOLIO, " + WUso + " AS USO, FECHA_COMPRA, FECHA_ANULACION FROM " + WTabla + " WHERE C_REGISTRO = @C_REGISTRO ORDER BY FECHA_COMPRA, " + WFolio, WCnn);
            WDa.SelectCommand.Parameters.AddWithValue("@C_REGISTRO", WC_Registro);
            DataTable WDt = new DataTable();
            WDa.Fill(WDt);
            dtFolios.Rows.Clear();
            int WRow = -1;
            string WFecha = "";
            int WLibres = 0;
            foreach (DataRow WDr in WDt.Rows)
            {
                // The date is cut to the day, so two purchases made on the same day merge into one
                // grid row.
                string WF = Convert.ToDateTime(WDr["FECHA_COMPRA"]).ToString("dd/MM/yyyy");
                if (WF != WFecha)
                {
                    WFecha = WF;
                    // A new date opens a row with that sheet as both first and last and all three
                    // counters at 0; Rows.Add returns the index used by the following lines.
                    WRow = dtFolios.Rows.Add(WF, WDr["FOLIO"], WDr["FOLIO"], 0, 0, 0);
                }
                // Overwritten on every sheet, so with the ascending sort it ends as the date's
                // highest number.
                dtFolios.Rows[WRow].Cells["HASTA"].Value = WDr["FOLIO"];
                // A nonzero usage code wins over an annulment date, so a used sheet never counts
                // as annulled. Otherwise the 1800 date stored at purchase falls below 1900 and
                // counts as free. Example: sheets 101 (usage 0, 1800), 102 (usage 7) and 103
                // (usage 0, annulled this year) give 1 free, 1 used and 1 annulled.
                string WCol = Convert.ToInt32(WDr["USO"]) != 0 ? "USADOS" : (Convert.ToDateTime(WDr["FECHA_ANULACION"]).Year >= 1900 ? "ANULADOS" : "LIBRES");
                dtFolios.Rows[WRow].Cells[WCol].Value = Convert.ToInt32(dtFolios.Rows[WRow].Cells[WCol].Value) + 1;
                if (WCol == "LIBRES") WLibres++;
            }
            lLibres.Text = "Folios libres: " + WLibres;
        }

        /// <summary>
        /// Adds every sheet from Desde to Hasta with the purchase date; refused when any number
        /// of the range is already loaded for the registry.
        /// </summary>
        private void Comprar_Click(object sender, EventArgs e)
        {
            int WDesde, WHasta;
            // Requires a first sheet of at least 1 and a last sheet no smaller than the first; a
            // single sheet (Desde equal to Hasta) is accepted.
            if (!int.TryParse(textDesde.Text, out WDesde) || !int.TryParse(textHasta.Text, out WHasta) || WDesde <= 0 || WHasta < WDesde)
            {
                MessageBox.Show("Debe ingresar un rango de folios válido (desde - hasta)", "Error FOLIOS");
                return;
            }
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            // Both bounds are inclusive, so any overlap with stored sheets, even at one end,
            // blocks the whole purchase.
            SqlCommand WCmd = new SqlCommand("SELECT COUNT(*) FROM " + WTabla + " WHERE C_REGISTRO = @C_REGISTRO AND " + WFolio + " >= @DESDE AND " + WFolio + " <= @HASTA", WCnn);
            WCmd.Parameters.AddWithValue("@C_REGISTRO", WC_Registro);
            WCmd.Parameters.AddWithValue("@DESDE", WDesde);
            WCmd.Parameters.AddWithValue("@HASTA", WHasta);
            WCnn.Open();
            int WExisten = Convert.ToInt32(WCmd.ExecuteScalar());
            WCnn.Close();
            if (WExisten > 0)
            {
                MessageBox.Show("Hay " + WExisten + " folios del rango ya cargados. No se podrá comprar.", "Error FOLIOS");
                return;
            }
            // The count shown is inclusive: 101 to 150 gives 50.
            if (MessageBox.Show("Compra de folios " + WDesde + " a " + WHasta + " (" + (WHasta - WDesde + 1) + ") del " + dateCompra.Value.ToString("dd/MM/yyyy") + System.Environment.NewLine + "¿Confirma?", "Compra de folios", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            // One command is reused for the whole range, and only @FOLIO changes per row; usage is
            // fixed at 0 so each new sheet starts as free.
            WCmd = new SqlCommand("INSERT INTO " + WTabla + " (C_REGISTRO, " + WFolio + ", " + WUso + ", FECHA_COMPRA, FECHA_ANULACION) VALUES (@C_REGISTRO, @FOLIO, 0, @FECHA_COMPRA, @FECHA_ANULACION)", WCnn);
            WCmd.Parameters.AddWithValue("@C_REGISTRO", WC_Registro);
            WCmd.Parameters.AddWithValue("@FOLIO", 0);
            WCmd.Parameters.AddWithValue("@FECHA_COMPRA", dateCompra.Value.Date);
            // This sentinel date is what Cargo_Folios reads as "not annulled" because it falls
            // before 1900.
            WCmd.Parameters.AddWithValue("@FECHA_ANULACION", new DateTime(1800, 1, 1));
            WCnn.Open();
            for (int WFol = WDesde; WFol <= WHasta; WFol++)
            {
                WCmd.Parameters["@FOLIO"].Value = WFol;
                WCmd.ExecuteNonQuery();
            }
            WCnn.Close();
            textDesde.Text = "";
            textHasta.Text = "";
            Cargo_Folios();
        }

        private void Anular_Click(object sender, EventArgs e)
        {
            Abro_Borro("A");
        }

        private void BorrarU_Click(object sender, EventArgs e)
        {
            Abro_Borro("BU");
        }

        private void BorrarF_Click(object sender, EventArgs e)
        {
            Abro_Borro("BF");
        }

        /// <summary>
        /// ShowDialog blocks until the other form closes, so the reload shows whatever it changed.
        /// </summary>
        private void Abro_Borro(string WModo)
        {
            frmFoliosBorro F_Borro = new frmFoliosBorro(WC_Registro, WModo, WTipo);
            F_Borro.ShowDialog();
            Cargo_Folios();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
