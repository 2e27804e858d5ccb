/*
 * Each search runs against the register given to the constructor. Load passes
 * Clases.Varias.Cargo_Combo a query of C_ID/DESCRIPCION pairs for category-2 clients, then sets
 * which input shows. Buscar_Click appends one filter, picked by the radio buttons, and binds the
 * rows to the grid. A row click opens frmCertFirmas modally for that photocopy.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Search of the photocopy certifications of one register; a row opens its frmCertFirmas.
    /// </summary>
    public partial class frmBCertificadoF : Form
    {
        int WC_Registro = 0;

        public frmBCertificadoF(int C_REGISTRO)
        {
            InitializeComponent();
            this.WC_Registro = C_REGISTRO;
        }

        private void frmBCertificadoF_Load(object sender, EventArgs e)
        {
            Clases.Varias.Cargo_Combo(comboBox2, "SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE ORDER BY DESCRIPCION", "Gestores");
            Control_Option();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Buscar_Click(object sender, EventArgs e)
        {
            // The base text ends in "AND ", so exactly one filter branch must follow. The LEFT
            // JOIN keeps photocopies with no gestor, whose GESTOR is then null.
            string SQLString = "SELECT FOTOCOPIAS.C_FOTOCOPIA, FOTOCOPIAS.FECHA, FOTOCOPIAS.C_LIBRO, FOTOCOPIAS.ACTA, FOTOCOPIAS.REFERENCIA, FOTOCOPIAS.CANTIDAD_HOJAS, "
                + " CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES AS GESTOR, FOTOCOPIAS.TEXTO "
                + " FROM FOTOCOPIAS LEFT JOIN CLIENTES ON CLIENTES.C_CLIENTE = FOTOCOPIAS.C_GESTOR "
                + " WHERE FOTOCOPIAS.C_REGISTRO = @C_REGISTRO AND ";
            // The final else serves BuscPor4 and any state with no button checked. With empty
            // text, '%' + '' + '%' matches every non-null value.
            if (BuscPor1.Checked)
                SQLString += "FOTOCOPIAS.REFERENCIA LIKE '%' + @TEXTO + '%'";
            else if (BuscPor2.Checked)
                SQLString += "FOTOCOPIAS.C_GESTOR = @GESTOR";
            else if (BuscPor3.Checked)
                SQLString += "FOTOCOPIAS.TEXTO LIKE '%' + @TEXTO + '%'";
            else
                SQLString += "FOTOCOPIAS.C_FOTOCOPIA IN (SELECT C_FOTOCOPIA FROM CERTIFICADOS_F_FOTOCOPIAS WHERE F_FOTOCOPIA LIKE '%' + @TEXTO + '%')";
            // Newest date first; rows on the same date go by higher C_FOTOCOPIA first.
            SQLString += " ORDER BY FOTOCOPIAS.FECHA DESC, FOTOCOPIAS.C_FOTOCOPIA DESC";

            SqlConnection myCon = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter myConsulta = new SqlDataAdapter(SQLString, myCon);
            // All three parameters are added whatever the branch.
            myConsulta.SelectCommand.Parameters.AddWithValue("@C_REGISTRO", WC_Registro);
            myConsulta.SelectCommand.Parameters.AddWithValue("@TEXTO", textBox1.Text);
            // A null SelectedValue becomes DBNull.Value so @GESTOR is still sent.
            myConsulta.SelectCommand.Parameters.AddWithValue("@GESTOR", comboBox2.SelectedValue ?? (object)DBNull.Value);
            DataTable DataTValor = new DataTable();
            myConsulta.Fill(DataTValor);
            // With no rows the grid keeps its previous result.
            if (DataTValor.Rows.Count == 0)
            {
                MessageBox.Show("No existen movimientos para esta selección");
                textBox1.Focus();
                return;
            }
            dtZalveNo.DataSource = DataTValor;
            // C_FOTOCOPIA stays in the table though hidden, because dtZalveNo_CellClick reads it.
            // These names must match the SELECT aliases.
            dtZalveNo.Columns["C_FOTOCOPIA"].Visible = false;
            dtZalveNo.Columns["TEXTO"].Visible = false;
            dtZalveNo.Columns["FECHA"].HeaderText = "Fecha";
            dtZalveNo.Columns["C_LIBRO"].HeaderText = "Libro";
            dtZalveNo.Columns["ACTA"].HeaderText = "Acta";
            dtZalveNo.Columns["REFERENCIA"].HeaderText = "Referencia";
            dtZalveNo.Columns["CANTIDAD_HOJAS"].HeaderText = "Hojas";
            dtZalveNo.Columns["GESTOR"].HeaderText = "Gestor";
            dtZalveNo.Columns["GESTOR"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void dtZalveNo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is a header click.
            if (dtZalveNo.Rows.Count > 0 && e.RowIndex > -1)
            {
                int C_FOTOCOPIA = Convert.ToInt32(dtZalveNo.Rows[e.RowIndex].Cells["C_FOTOCOPIA"].Value.ToString());
                // The register goes over as a string.
                frmCertFirmas dlg = new frmCertFirmas(WC_Registro.ToString(), C_FOTOCOPIA);
                dlg.ShowDialog();
            }
        }

        private void BuscPor_CheckedChanged(object sender, EventArgs e)
        {
            Control_Option();
        }

        /// <summary>
        /// The gestor list and the text box share a position; only the gestor mode shows the list.
        /// </summary>
        private void Control_Option()
        {
            // Runs on load and on every mode change, so switching modes drops the typed text.
            textBox1.Text = "";
            comboBox2.Visible = BuscPor2.Checked;
            textBox1.Visible = !BuscPor2.Checked;
        }
    }
}
