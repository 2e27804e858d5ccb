using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalveNo.Clases;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Certification amount of each gestor (CERTIFICACION_IMPORTE, one row per gestor). Ctrol_Clientes
    /// keeps a client in the gestor category while it has a row here.
    /// </summary>
    public partial class frmCertImportes : Form
    {
        public frmCertImportes()
        {
            InitializeComponent();
        }

        private void frmCertImportes_Load(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboGestor, "SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE ORDER BY DESCRIPCION", "Gestores");
            Cargo_Importes();
        }

        private void Cargo_Importes()
        {
            dtImportes.Rows.Clear();
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT CERTIFICACION_IMPORTE.*, CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES AS GESTOR FROM CERTIFICACION_IMPORTE LEFT JOIN CLIENTES ON CERTIFICACION_IMPORTE.C_GESTOR = CLIENTES.C_CLIENTE ORDER BY GESTOR", Conexion);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            while (Registro.Read())
                dtImportes.Rows.Add(Registro["ID_CERTIFICACION_IMPORTE"].ToString(), Registro["C_GESTOR"].ToString(), Registro["GESTOR"].ToString(), Convert.ToDecimal(Registro["IMPORTE"].ToString()).ToString("N2"));
            Conexion.Close();
        }

        private void dtImportes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            comboGestor.SelectedValue = Convert.ToInt32(dtImportes.Rows[e.RowIndex].Cells["C_GESTOR"].Value.ToString());
            textImporte.Text = dtImportes.Rows[e.RowIndex].Cells["IMPORTE"].Value.ToString();
        }

        /// <summary>
        /// Updates the gestor's row when it has one, otherwise adds it.
        /// </summary>
        private void Grabar_Click(object sender, EventArgs e)
        {
            if (comboGestor.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar un gestor");
                return;
            }
            if (!Varias.EsNumero(textImporte.Text))
            {
                MessageBox.Show("Importe debe ser numerico");
                textImporte.Focus();
                return;
            }
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("UPDATE CERTIFICACION_IMPORTE SET IMPORTE = @IMPORTE WHERE C_GESTOR = @C_GESTOR", Conexion);
            Comando.Parameters.AddWithValue("@C_GESTOR", Convert.ToInt32(comboGestor.SelectedValue));
            Comando.Parameters.AddWithValue("@IMPORTE", Convert.ToDecimal(textImporte.Text));
            Conexion.Open();
            if (Comando.ExecuteNonQuery() == 0)
            {
                Comando.CommandText = "INSERT INTO CERTIFICACION_IMPORTE (C_GESTOR, IMPORTE) VALUES (@C_GESTOR, @IMPORTE)";
                Comando.ExecuteNonQuery();
            }
            Conexion.Close();
            Cargo_Importes();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (dtImportes.CurrentRow == null)
                return;
            if (MessageBox.Show("¿Desea borrar el importe de " + dtImportes.CurrentRow.Cells["GESTOR"].Value + "?", "Importes de certificación", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("DELETE FROM CERTIFICACION_IMPORTE WHERE ID_CERTIFICACION_IMPORTE = @ID", Conexion);
            Comando.Parameters.AddWithValue("@ID", Convert.ToInt32(dtImportes.CurrentRow.Cells["ID_CERTIFICACION_IMPORTE"].Value.ToString()));
            Conexion.Open();
            Comando.ExecuteNonQuery();
            Conexion.Close();
            Cargo_Importes();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
