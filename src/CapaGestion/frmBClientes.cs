/*
 * Searches clients by a fragment of surname plus given names, fills the grid, and opens a client's
 * card on double-click. The search runs from the Buscar button, from Enter in the search box, and
 * again after a card closes. In mode "C", the ticked clients' codes are returned through the
 * shared array Program.Variables.WCopia, starting at index 1. Salir empties WCopia[1], so a caller
 * reading from index 1 sees no selection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaGestion
{
    public partial class frmBClientes : Form
    {
        string WModo;

        /// <summary>
        /// Búsqueda de clientes. modo "C": los clientes tildados en COPIA vuelven en
        /// Program.Variables.WCopia[1..] (códigos C_CLIENTE, "" después del último).
        /// </summary>
        public frmBClientes(string modo)
        {
            InitializeComponent();
            WModo = modo;
            // Any mode other than "C" hides both the tick column and the copy button.
            COPIA.Visible = Copiar.Visible = (WModo == "C");
        }

        private void Buscar_Click(object sender, EventArgs e)
        {
            dtClientes.Rows.Clear();
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT C_CLIENTE, APELLIDO, NOMBRES, PERSONA_FISICA FROM CLIENTES WHERE APELLIDO + ' ' + NOMBRES LIKE @BUSCAR ORDER BY APELLIDO, NOMBRES", sqlConn);
            // The trimmed text is wrapped in wildcards, so "PEREZ" becomes "%PEREZ%" and matches
            // anywhere in "APELLIDO NOMBRES".
            adapter.SelectCommand.Parameters.AddWithValue("@BUSCAR", "%" + textBuscar.Text.Trim() + "%");
            DataTable DTdatos = new DataTable();
            adapter.Fill(DTdatos);
            foreach (DataRow row in DTdatos.Rows)
            {
                int index = dtClientes.Rows.Add();
                dtClientes.Rows[index].Cells["COPIA"].Value = false;
                dtClientes.Rows[index].Cells["C_CLIENTE"].Value = row["C_CLIENTE"].ToString();
                dtClientes.Rows[index].Cells["APELLIDO"].Value = row["APELLIDO"].ToString().Trim();
                dtClientes.Rows[index].Cells["NOMBRES"].Value = row["NOMBRES"].ToString().Trim();
                dtClientes.Rows[index].Cells["PERSONA_FISICA"].Value = row["PERSONA_FISICA"].ToString();
            }
            sqlConn.Close();
        }

        /// <summary>
        /// Abre la ficha del cliente (persona o sociedad) y repite la búsqueda al cerrarla.
        /// </summary>
        private void dtClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            int WC_Cliente = Convert.ToInt32(dtClientes.Rows[e.RowIndex].Cells["C_CLIENTE"].Value);
            Form frm;
            // The cell holds the bool's ToString text, such as "True", which Convert.ToBoolean
            // parses back to choose the person or company card.
            if (Convert.ToBoolean(dtClientes.Rows[e.RowIndex].Cells["PERSONA_FISICA"].Value))
                frm = new frmClientes(WC_Cliente, "", 1, "");
            else
                frm = new frmSociedades(WC_Cliente, "", 1);
            frm.ShowDialog();
            // Rerunning the search shows edits made in the card, but it clears and refills the
            // grid, so COPIA ticks are lost.
            Buscar_Click(sender, e);
        }

        private void textBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Buscar_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Copiar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit, so its tick is counted below.
            dtClientes.EndEdit();
            int w = 0;
            foreach (DataGridViewRow row in dtClientes.Rows)
            {
                if (Convert.ToBoolean(row.Cells["COPIA"].Value))
                {
                    // w is raised before use, so codes start at index 1. For example, two ticked
                    // rows fill WCopia[1] and WCopia[2], and WCopia[3] becomes "". With none
                    // ticked, WCopia[1] becomes "".
                    w++;
                    Program.Variables.WCopia[w] = row.Cells["C_CLIENTE"].Value.ToString();
                }
            }
            Program.Variables.WCopia[w + 1] = "";
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Program.Variables.WCopia[1] = "";
            Close();
        }
    }
}
