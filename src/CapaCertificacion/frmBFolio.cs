using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Picks the notarial sheets of an act: the register's free sheets and those already linked to
    /// the act, leaving out annulled ones (FECHA_ANULACION 1800-01-01 means not annulled). The
    /// ticked ones go back to the owner as a comma list in WArray.
    /// </summary>
    public partial class frmBFolio : Form
    {
        int WC_ACTA = 0, WC_REGISTRO = 0;
        frmCertificadoL WOwner;

        public frmBFolio(int C_ACTA, int C_REGISTRO, frmCertificadoL owner)
        {
            InitializeComponent();
            WC_ACTA = C_ACTA;
            WC_REGISTRO = C_REGISTRO;
            WOwner = owner;
        }

        private void frmBFolio_Load(object sender, EventArgs e)
        {
            SqlConnection Cons = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comm = new SqlCommand("SELECT F_ACT_NOTARIAL, C_ACTA FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_REGISTRO = @C_REGISTRO" +
                " AND (C_ACTA = 0 OR C_ACTA = @C_ACTA) AND YEAR(FECHA_ANULACION) < 1900 ORDER BY F_ACT_NOTARIAL", Cons);
            Comm.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            Comm.Parameters.AddWithValue("@C_ACTA", WC_ACTA);
            Cons.Open();
            SqlDataReader resul = Comm.ExecuteReader();
            while (resul.Read())
                ListaFolios.Items.Add(resul["F_ACT_NOTARIAL"].ToString(), WC_ACTA != 0 && Convert.ToInt32(resul["C_ACTA"]) == WC_ACTA);
            Cons.Close();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            string WFolios = "";
            foreach (object item in ListaFolios.CheckedItems)
                WFolios = WFolios == "" ? item.ToString() : WFolios + "," + item.ToString();
            Program.Variables.WArray = WFolios;
            WOwner.PerformRefreshForm();
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
