/*
 * Shows all notaries with four capitalisation flags as checkboxes and saves them back to NOTARIOS
 * on Confirmar. The names in WOpciones drive the grid cells on load, the values read from the
 * query and the UPDATE parameters on save, so both directions walk the same list. Checkbox changes
 * are committed at once so that Confirmar reads the values on screen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Opciones de certificación de cada notario: las mayúsculas de apellido y nombres en el
    /// certificado y en las partes (columnas de NOTARIOS que lee la pantalla del acta).
    /// </summary>
    public partial class frmOpcionesCert : Form
    {
        /// <summary>
        /// Each name must match a grid column, a NOTARIOS column and an UPDATE parameter after "@";
        /// a new flag needs all three.
        /// </summary>
        string[] WOpciones = { "MAYUSCULA_APELLIDO_CERT", "MAYUSCULA_NOMBRES_CERT", "MAYUSCULA_APELLIDO_PARTES", "MAYUSCULA_NOMBRES_PARTES" };

        public frmOpcionesCert()
        {
            InitializeComponent();
        }

        private void frmOpcionesCert_Load(object sender, EventArgs e)
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter WDa = new SqlDataAdapter("SELECT C_NOTARIO, PREFIJO, MAYUSCULA_APELLIDO_CERT, MAYUSCULA_NOMBRES_CERT, MAYUSCULA_APELLIDO_PARTES, MAYUSCULA_NOMBRES_PARTES FROM NOTARIOS ORDER BY PREFIJO", WCnn);
            DataTable WDt = new DataTable();
            WDa.Fill(WDt);
            dtOpciones.Rows.Clear();
            foreach (DataRow WDr in WDt.Rows)
            {
                int WRow = dtOpciones.Rows.Add();
                dtOpciones.Rows[WRow].Cells["C_NOTARIO"].Value = WDr["C_NOTARIO"];
                dtOpciones.Rows[WRow].Cells["PREFIJO"].Value = WDr["PREFIJO"].ToString().Trim();
                // A NULL flag in the database shows as unchecked, and confirming then saves it as
                // false.
                foreach (string WCol in WOpciones)
                    dtOpciones.Rows[WRow].Cells[WCol].Value = WDr[WCol] != DBNull.Value && Convert.ToBoolean(WDr[WCol]);
            }
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            // Ends any open cell edit so the last value typed is in the cell before the rows are
            // read.
            dtOpciones.EndEdit();
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand WCmd = new SqlCommand("UPDATE NOTARIOS SET MAYUSCULA_APELLIDO_CERT = @MAYUSCULA_APELLIDO_CERT, MAYUSCULA_NOMBRES_CERT = @MAYUSCULA_NOMBRES_CERT, MAYUSCULA_APELLIDO_PARTES = @MAYUSCULA_APELLIDO_PARTES, MAYUSCULA_NOMBRES_PARTES = @MAYUSCULA_NOMBRES_PARTES WHERE C_NOTARIO = @C_NOTARIO", WCnn);
            WCnn.Open();
            // Sends one UPDATE per notary over a single open connection. The same command is
            // reused, so its parameters are cleared on each pass to avoid adding duplicates.
            foreach (DataGridViewRow WFila in dtOpciones.Rows)
            {
                WCmd.Parameters.Clear();
                WCmd.Parameters.AddWithValue("@C_NOTARIO", WFila.Cells["C_NOTARIO"].Value);
                foreach (string WCol in WOpciones)
                    WCmd.Parameters.AddWithValue("@" + WCol, Convert.ToBoolean(WFila.Cells[WCol].Value));
                WCmd.ExecuteNonQuery();
            }
            WCnn.Close();
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A checkbox cell otherwise stays dirty until focus leaves it; committing on each change
        /// stores the new tick in the cell's Value right away.
        /// </summary>
        private void dtOpciones_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtOpciones.IsCurrentCellDirty)
                dtOpciones.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
