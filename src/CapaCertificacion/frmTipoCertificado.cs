using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Elección del tipo de certificado de la versión actual. Devuelve el C_TIPO en
    /// Program.Variables.WC_Entero, 0 si no se eligió ninguno.
    /// </summary>
    public partial class frmTipoCertificado : Form
    {
        public frmTipoCertificado()
        {
            InitializeComponent();
            Program.Variables.WC_Entero = 0;
        }

        private void frmTipoCertificado_Load(object sender, EventArgs e)
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter WDa = new SqlDataAdapter("SELECT C_TIPO, DESCRIPCION FROM T_CERTIFICADOS WHERE C_VERSION_CERTIFICADO = @C_VERSION ORDER BY DESCRIPCION", WCnn);
            WDa.SelectCommand.Parameters.AddWithValue("@C_VERSION", Program.Variables.WVersion_Certificado);
            DataTable WDt = new DataTable();
            WDa.Fill(WDt);
            listTipos.DisplayMember = "DESCRIPCION";
            listTipos.ValueMember = "C_TIPO";
            listTipos.DataSource = WDt;
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            if (listTipos.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar un tipo de certificado", "Tipo de Certificado");
                return;
            }
            Program.Variables.WC_Entero = Convert.ToInt32(listTipos.SelectedValue);
            Close();
        }

        private void listTipos_DoubleClick(object sender, EventArgs e)
        {
            Aceptar_Click(sender, e);
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Program.Variables.WC_Entero = 0;
            Close();
        }
    }
}
