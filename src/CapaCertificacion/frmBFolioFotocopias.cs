using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Picks the photocopy sheets of a certification: the register's free sheets and those already
    /// linked to it, leaving out annulled ones (FECHA_ANULACION 1800-01-01 means not annulled). The
    /// ticked ones go back to the owner as a comma list in WArray.
    /// </summary>
    public partial class frmBFolioFotocopias : Form
    {
        int WC_FOTOCOPIA = 0;
        string WC_REGISTRO = "";
        frmCertFirmas WOwner;

        public frmBFolioFotocopias(int C_FOTOCOPIA, string C_REGISTRO, frmCertFirmas owner)
        {
            InitializeComponent();
            WC_FOTOCOPIA = C_FOTOCOPIA;
            WC_REGISTRO = C_REGISTRO;
            WOwner = owner;
        }

        private void frmBFolioFotocopias_Load(object sender, EventArgs e)
        {
            SqlConnection Cons = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comm = new SqlCommand("SELECT F_FOTOCOPIA, C_FOTOCOPIA FROM CERTIFICADOS_F_FOTOCOPIAS WHERE C_REGISTRO = @C_REGISTRO" +
                " AND (C_FOTOCOPIA = 0 OR C_FOTOCOPIA = @C_FOTOCOPIA) AND YEAR(FECHA_ANULACION) < 1900 ORDER BY F_FOTOCOPIA", Cons);
            Comm.Parameters.AddWithValue("@C_REGISTRO", Convert.ToInt32(WC_REGISTRO));
            Comm.Parameters.AddWithValue("@C_FOTOCOPIA", WC_FOTOCOPIA);
            Cons.Open();
            SqlDataReader resul = Comm.ExecuteReader();
            while (resul.Read())
                ListaFolios.Items.Add(resul["F_FOTOCOPIA"].ToString(), WC_FOTOCOPIA != 0 && Convert.ToInt32(resul["C_FOTOCOPIA"]) == WC_FOTOCOPIA);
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
