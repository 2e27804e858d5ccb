using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalveNo.Clases;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Asks the document type, number and copy letter an image row (ID_IMAGEN) should move to. Leaves them in
    /// WArray as "type code♫type description♫number♫copy letter" for frmControlDocumentos, or "" on cancel.
    /// </summary>
    public partial class frmCambiarDocumento : Form
    {
        int WID_IMAGEN;

        public frmCambiarDocumento(int ID_IMAGEN)
        {
            InitializeComponent();
            WID_IMAGEN = ID_IMAGEN;
            Program.Variables.WArray = "";
        }

        private void frmCambiarDocumento_Load(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboTipo, "select C_DOCUMENTO AS C_ID, DESCRIPCION from T_DOCUMENTOS ORDER BY DESCRIPCION", "T_DOCUMENTOS");
            SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand LeerActa = new SqlCommand("select C_DOCUMENTO, DOCUMENTO, EJEMPLAR from IMAGENES WHERE ID_IMAGEN = @ID_IMAGEN", mycon);
            LeerActa.Parameters.AddWithValue("@ID_IMAGEN", WID_IMAGEN);
            mycon.Open();
            SqlDataReader myreader = LeerActa.ExecuteReader();
            if (myreader.Read())
            {
                comboTipo.SelectedValue = Convert.ToInt32(myreader["C_DOCUMENTO"]);
                textDocumento.Text = myreader["DOCUMENTO"].ToString().Trim();
                textEjemplar.Text = myreader["EJEMPLAR"].ToString().Trim();
            }
            mycon.Close();
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            if (comboTipo.SelectedValue == null || textDocumento.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar el tipo y el número de documento", "Cambio de documentos");
                return;
            }
            Program.Variables.WArray = comboTipo.SelectedValue + "♫" + comboTipo.Text.Trim() + "♫" + textDocumento.Text.Trim() + "♫" + textEjemplar.Text.Trim();
            Close();
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Program.Variables.WArray = "";
            Close();
        }
    }
}
