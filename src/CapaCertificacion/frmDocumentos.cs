/*
 * Fills a grid with scanned document images, either by pressing Buscar or by pressing Enter in the
 * search box, and opens a stored image when its front or back cell is clicked. Cargar_Imagenes
 * checks each image path against the disk once, while loading, and keeps the full path in the DA
 * and DR cells. The click handler only reads that stored path back and never queries the database
 * again.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Browses the scanned ID documents (IMAGENES with their document type and holder), searched by document
    /// number or holder surname; clicking the front or back column opens the image.
    /// </summary>
    public partial class frmDocumentos : Form
    {
        public frmDocumentos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the grid and reloads it. The LEFT JOINs keep images with no matching client,
        /// which get a blank Titular. The INNER JOIN leaves out images whose C_DOCUMENTO has no
        /// T_DOCUMENTOS row.
        /// </summary>
        private void Cargar_Imagenes()
        {
            dtImagenes.Rows.Clear();
            SqlConnection SQLConexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand SQLComando = new SqlCommand("SELECT IMAGENES.*, LTRIM(RTRIM(T_DOCUMENTOS.DESCRIPCION)) AS TD, CLIENTES.APELLIDO, CLIENTES.NOMBRES FROM IMAGENES " +
                "INNER JOIN T_DOCUMENTOS ON T_DOCUMENTOS.C_DOCUMENTO = IMAGENES.C_DOCUMENTO " +
                "LEFT JOIN CLIENTES_DOCUMENTOS ON CLIENTES_DOCUMENTOS.DESCRIPCION = IMAGENES.DOCUMENTO " +
                "LEFT JOIN CLIENTES ON CLIENTES.C_CLIENTE = CLIENTES_DOCUMENTOS.C_CLIENTE " +
                "WHERE IMAGENES.DOCUMENTO LIKE @BUSCAR OR CLIENTES.APELLIDO LIKE @BUSCAR ORDER BY IMAGENES.FECHA DESC", SQLConexion);
            // Wrapping the text in % makes it a substring match, so "345" finds document 12345678.
            // An empty box gives '%%', which matches every non-null DOCUMENTO.
            SQLComando.Parameters.AddWithValue("@BUSCAR", "%" + textBox1.Text.Trim() + "%");
            SQLConexion.Open();
            SqlDataReader SQLReg = SQLComando.ExecuteReader();
            while (SQLReg.Read())
            {
                int WR = dtImagenes.Rows.Add();
                dtImagenes.Rows[WR].Cells["C_IMAGEN"].Value = SQLReg["ID_IMAGEN"].ToString();
                // Yields text such as "<type> 12345678 Ejemplar: 'B'", with the copy letter shown
                // in quotes so an empty one reads as ''.
                dtImagenes.Rows[WR].Cells["DOCUMENTO"].Value = SQLReg["TD"].ToString() + " " + SQLReg["DOCUMENTO"].ToString().Trim() + " Ejemplar: '" + SQLReg["EJEMPLAR"].ToString().Trim() + "'";
                dtImagenes.Rows[WR].Cells["TITULAR"].Value = (SQLReg["APELLIDO"].ToString() + " " + SQLReg["NOMBRES"].ToString()).Trim();
                // The date goes to a string and back, so both steps use the current culture.
                dtImagenes.Rows[WR].Cells["FECHAG"].Value = Convert.ToDateTime(SQLReg["FECHA"].ToString()).ToShortDateString();
                // An empty name or a missing file leaves the cell empty.
                string WNombre1 = Program.Variables.WImagenesMG + SQLReg["NOMBRE_A"].ToString();
                string WNombre2 = Program.Variables.WImagenesMG + SQLReg["NOMBRE_R"].ToString();
                // Existence is checked only at load time, so a file removed later still shows its
                // path here.
                dtImagenes.Rows[WR].Cells["DA"].Value = SQLReg["NOMBRE_A"].ToString() != "" && System.IO.File.Exists(WNombre1) ? WNombre1 : "";
                dtImagenes.Rows[WR].Cells["DR"].Value = SQLReg["NOMBRE_R"].ToString() != "" && System.IO.File.Exists(WNombre2) ? WNombre2 : "";
            }
            SQLConexion.Close();
        }

        private void Buscar_Click(object sender, EventArgs e)
        {
            Cargar_Imagenes();
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                Cargar_Imagenes();
            }
        }

        private void dtImagenes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row arrives with RowIndex -1.
            if (e.RowIndex < 0) return;
            string colName = dtImagenes.Columns[e.ColumnIndex].Name;
            if (colName != "DA" && colName != "DR") return;
            // Cargar_Imagenes gives every row a string in DA and DR, so Value is not null for
            // these columns.
            string WNombre = dtImagenes.Rows[e.RowIndex].Cells[colName].Value.ToString();
            if (WNombre == "")
            {
                MessageBox.Show("Documento no contiene su " + (colName == "DA" ? "Anverso" : "Reverso"), "Mensaje de error");
                return;
            }
            // Opened non-modal, so several image windows can be open at once.
            new frmFotoDir(WNombre).Show();
        }

        private void TSSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
