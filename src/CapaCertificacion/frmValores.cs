using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalveNo.Clases;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Fees of one register: VALORES_CERTIFICACION rows (general, C_GESTOR = 0, or for one gestor),
    /// each in force from its FECHA_VIGENCIA, with the extra amount per authorization in
    /// VALORES_CERTIFICACION_AUTORIZACION. The act, photocopy and cash screens price from them.
    /// </summary>
    public partial class frmValores : Form
    {
        int WC_Registro = 0;
        /// <summary>
        /// 0 means a new fee row: Grabar inserts rather than updates, and Borrar does nothing.
        /// </summary>
        int WC_Valores = 0;

        /// <summary>
        /// Every row this form lists, inserts or updates belongs to the register passed here.
        /// </summary>
        public frmValores(int C_REGISTRO)
        {
            InitializeComponent();
            WC_Registro = C_REGISTRO;
            this.Text = "Valores de certificación Registro N° " + WC_Registro;
        }

        private void frmValores_Load(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboGestor, "SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE ORDER BY DESCRIPCION", "Gestores");
            // C_GESTOR 0 is the register's general fee, the one used when a gestor has none.
            DataTable Gestores = (DataTable)comboGestor.DataSource;
            // The General row is inserted at index 0 so that SelectedIndex 0, used here and in
            // Nuevo_Click, always means C_GESTOR 0.
            DataRow General = Gestores.NewRow();
            General["C_ID"] = 0;
            General["DESCRIPCION"] = "General";
            Gestores.Rows.InsertAt(General, 0);
            comboGestor.SelectedIndex = 0;
            Cargo_Valores();
            // This starts the form in insert mode and lists the authorizations, all at 0.
            Nuevo_Click(null, null);
        }

        private void Cargo_Valores()
        {
            dtValores.Rows.Clear();
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The ordering puts the general rows first, then each gestor's rows with the latest
            // FECHA_VIGENCIA on top.
            SqlCommand Comando = new SqlCommand("SELECT VALORES_CERTIFICACION.*, CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES AS GESTOR FROM VALORES_CERTIFICACION LEFT JOIN CLIENTES ON VALORES_CERTIFICACION.C_GESTOR = CLIENTES.C_CLIENTE " +
                "WHERE C_REGISTRO = @C_REGISTRO ORDER BY C_GESTOR, FECHA_VIGENCIA DESC", Conexion);
            Comando.Parameters.AddWithValue("@C_REGISTRO", WC_Registro);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            while (Registro.Read())
            {
                // Amounts are shown as N2 text, and a row click copies that text into the boxes.
                // Grabar parses it back with the current culture, so 1234.5 shows as "1,234.50"
                // with comma thousands and saves as 1234.50 again.
                dtValores.Rows.Add(Registro["C_VALORES_CERTIFICACION"].ToString(), Registro["C_GESTOR"].ToString(),
                    Registro["C_GESTOR"].ToString() == "0" ? "General" : Registro["GESTOR"].ToString(),
                    Convert.ToDateTime(Registro["FECHA_VIGENCIA"].ToString()).ToShortDateString(),
                    Convert.ToDecimal(Registro["VALOR_FIRMA"].ToString()).ToString("N2"), Convert.ToDecimal(Registro["VALOR_MINIMA"].ToString()).ToString("N2"),
                    Registro["CANT_MINIMA"].ToString(), Convert.ToDecimal(Registro["CERTIFICACION_FOTOCOPIAS"].ToString()).ToString("N2"),
                    Registro["CANT_MINIMA_FOTOCOPIAS"].ToString(), Convert.ToDecimal(Registro["VALOR_HOJA"].ToString()).ToString("N2"));
            }
            Conexion.Close();
        }

        /// <summary>
        /// Lists every authorization with the amount the chosen fee row gives it (0 when none).
        /// </summary>
        private void Cargo_Autorizaciones()
        {
            dtAutorizaciones.Rows.Clear();
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The fee row's condition sits in the ON clause, so authorizations without an amount
            // still appear. In a WHERE clause they would be dropped.
            SqlCommand Comando = new SqlCommand("SELECT T_AUTORIZACIONES.C_AUTORIZACION, T_AUTORIZACIONES.DESCRIPCION, VALORES_CERTIFICACION_AUTORIZACION.IMPORTE FROM T_AUTORIZACIONES " +
                "LEFT JOIN VALORES_CERTIFICACION_AUTORIZACION ON VALORES_CERTIFICACION_AUTORIZACION.C_AUTORIZACION = T_AUTORIZACIONES.C_AUTORIZACION AND VALORES_CERTIFICACION_AUTORIZACION.C_VALORES_CERTIFICACION = @C_VALORES " +
                "ORDER BY T_AUTORIZACIONES.DESCRIPCION", Conexion);
            Comando.Parameters.AddWithValue("@C_VALORES", WC_Valores);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            while (Registro.Read())
            {
                // A missing amount shows as 0, and Grabar then skips it, so it is never stored as
                // a zero row.
                decimal Importe = Registro["IMPORTE"] == DBNull.Value ? 0 : Convert.ToDecimal(Registro["IMPORTE"].ToString());
                dtAutorizaciones.Rows.Add(Registro["C_AUTORIZACION"].ToString(), Registro["DESCRIPCION"].ToString(), Importe.ToString("N2"));
            }
            Conexion.Close();
        }

        private void dtValores_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index is the header row, which has no fee row behind it.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow Fila = dtValores.Rows[e.RowIndex];
            // Cells are looked up by column Name, which is the database field name, not the
            // designer field (cC_...).
            WC_Valores = Convert.ToInt32(Fila.Cells["C_VALORES_CERTIFICACION"].Value.ToString());
            comboGestor.SelectedValue = Convert.ToInt32(Fila.Cells["C_GESTOR"].Value.ToString());
            FechaVigencia.Value = Convert.ToDateTime(Fila.Cells["FECHA_VIGENCIA"].Value.ToString());
            textVALOR_FIRMA.Text = Fila.Cells["VALOR_FIRMA"].Value.ToString();
            textVALOR_MINIMA.Text = Fila.Cells["VALOR_MINIMA"].Value.ToString();
            textCANT_MINIMA.Text = Fila.Cells["CANT_MINIMA"].Value.ToString();
            textCERTIFICACION_FOTOCOPIAS.Text = Fila.Cells["CERTIFICACION_FOTOCOPIAS"].Value.ToString();
            textCANT_MINIMA_FOTOCOPIAS.Text = Fila.Cells["CANT_MINIMA_FOTOCOPIAS"].Value.ToString();
            textVALOR_HOJA.Text = Fila.Cells["VALOR_HOJA"].Value.ToString();
            // This must run after WC_Valores is set, because the query reads it.
            Cargo_Autorizaciones();
        }

        private void Nuevo_Click(object sender, EventArgs e)
        {
            WC_Valores = 0;
            comboGestor.SelectedIndex = 0;
            FechaVigencia.Value = DateTime.Today;
            textVALOR_FIRMA.Text = "0";
            textVALOR_MINIMA.Text = "0";
            textCANT_MINIMA.Text = "0";
            textCERTIFICACION_FOTOCOPIAS.Text = "0";
            textCANT_MINIMA_FOTOCOPIAS.Text = "0";
            textVALOR_HOJA.Text = "0";
            Cargo_Autorizaciones();
        }

        private void Grabar_Click(object sender, EventArgs e)
        {
            foreach (TextBox Texto in new TextBox[] { textVALOR_FIRMA, textVALOR_MINIMA, textCERTIFICACION_FOTOCOPIAS, textVALOR_HOJA })
            {
                // Everything is checked before the first write, so a bad value leaves the database
                // untouched.
                if (!Varias.EsNumero(Texto.Text))
                {
                    MessageBox.Show("Los valores deben ser numericos");
                    Texto.Focus();
                    return;
                }
            }
            // Both quantities are later read with Convert.ToInt32, so decimals are refused here.
            if (!Varias.EsEntero(textCANT_MINIMA.Text) || !Varias.EsEntero(textCANT_MINIMA_FOTOCOPIAS.Text))
            {
                MessageBox.Show("Las cantidades minimas deben ser numeros enteros");
                return;
            }
            foreach (DataGridViewRow Fila in dtAutorizaciones.Rows)
            {
                // Convert.ToString turns an emptied cell into an empty string, so this check
                // rejects it instead of throwing.
                if (!Varias.EsNumero(Convert.ToString(Fila.Cells["IMPORTE"].Value)))
                {
                    MessageBox.Show("El importe de la autorización " + Fila.Cells["DESCRIPCION"].Value + " debe ser numerico");
                    return;
                }
            }
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando;
            if (WC_Valores == 0)
                Comando = new SqlCommand("INSERT INTO VALORES_CERTIFICACION (C_REGISTRO, C_GESTOR, FECHA_VIGENCIA, VALOR_FIRMA, VALOR_MINIMA, CANT_MINIMA, CERTIFICACION_FOTOCOPIAS, CANT_MINIMA_FOTOCOPIAS, VALOR_HOJA) " +
                    "VALUES (@C_REGISTRO, @C_GESTOR, @FECHA_VIGENCIA, @VALOR_FIRMA, @VALOR_MINIMA, @CANT_MINIMA, @CERTIFICACION_FOTOCOPIAS, @CANT_MINIMA_FOTOCOPIAS, @VALOR_HOJA); SELECT SCOPE_IDENTITY()", Conexion);
            else
                Comando = new SqlCommand("UPDATE VALORES_CERTIFICACION SET C_REGISTRO = @C_REGISTRO, C_GESTOR = @C_GESTOR, FECHA_VIGENCIA = @FECHA_VIGENCIA, VALOR_FIRMA = @VALOR_FIRMA, VALOR_MINIMA = @VALOR_MINIMA, CANT_MINIMA = @CANT_MINIMA, " +
                    "CERTIFICACION_FOTOCOPIAS = @CERTIFICACION_FOTOCOPIAS, CANT_MINIMA_FOTOCOPIAS = @CANT_MINIMA_FOTOCOPIAS, VALOR_HOJA = @VALOR_HOJA WHERE C_VALORES_CERTIFICACION = @C_VALORES; SELECT @C_VALORES", Conexion);
            Comando.Parameters.AddWithValue("@C_VALORES", WC_Valores);
            Comando.Parameters.AddWithValue("@C_REGISTRO", WC_Registro);
            Comando.Parameters.AddWithValue("@C_GESTOR", Convert.ToInt32(comboGestor.SelectedValue));
            Comando.Parameters.AddWithValue("@FECHA_VIGENCIA", FechaVigencia.Value.Date);
            Comando.Parameters.AddWithValue("@VALOR_FIRMA", Convert.ToDecimal(textVALOR_FIRMA.Text));
            Comando.Parameters.AddWithValue("@VALOR_MINIMA", Convert.ToDecimal(textVALOR_MINIMA.Text));
            Comando.Parameters.AddWithValue("@CANT_MINIMA", Convert.ToInt32(textCANT_MINIMA.Text));
            Comando.Parameters.AddWithValue("@CERTIFICACION_FOTOCOPIAS", Convert.ToDecimal(textCERTIFICACION_FOTOCOPIAS.Text));
            Comando.Parameters.AddWithValue("@CANT_MINIMA_FOTOCOPIAS", Convert.ToInt32(textCANT_MINIMA_FOTOCOPIAS.Text));
            Comando.Parameters.AddWithValue("@VALOR_HOJA", Convert.ToDecimal(textVALOR_HOJA.Text));
            Conexion.Open();
            // An insert returns SCOPE_IDENTITY and an update returns @C_VALORES. Either way
            // WC_Valores ends up holding the saved row's id. The amounts below are written under
            // that id, and the next Grabar updates this row rather than inserting another.
            WC_Valores = Convert.ToInt32(Comando.ExecuteScalar());
            Conexion.Close();

            // The authorization amounts of the row are written again: only the non-zero ones are kept.
            Comando = new SqlCommand("DELETE FROM VALORES_CERTIFICACION_AUTORIZACION WHERE C_VALORES_CERTIFICACION = @C_VALORES", Conexion);
            // This must follow the save above, because a new row has no id before it.
            Comando.Parameters.AddWithValue("@C_VALORES", WC_Valores);
            Conexion.Open();
            Comando.ExecuteNonQuery();
            Conexion.Close();
            foreach (DataGridViewRow Fila in dtAutorizaciones.Rows)
            {
                decimal Importe = Convert.ToDecimal(Fila.Cells["IMPORTE"].Value.ToString());
                // Zero amounts are not stored, and reading treats a missing amount as 0, so the
                // result is the same.
                if (Importe == 0)
                    continue;
                Comando = new SqlCommand("INSERT INTO VALORES_CERTIFICACION_AUTORIZACION (C_VALORES_CERTIFICACION, C_AUTORIZACION, IMPORTE) VALUES (@C_VALORES, @C_AUTORIZACION, @IMPORTE)", Conexion);
                Comando.Parameters.AddWithValue("@C_VALORES", WC_Valores);
                Comando.Parameters.AddWithValue("@C_AUTORIZACION", Convert.ToInt32(Fila.Cells["C_AUTORIZACION"].Value.ToString()));
                Comando.Parameters.AddWithValue("@IMPORTE", Importe);
                Conexion.Open();
                Comando.ExecuteNonQuery();
                Conexion.Close();
            }
            // WC_Valores and the boxes keep the saved row, so further edits still update it.
            Cargo_Valores();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (WC_Valores == 0)
                return;
            if (MessageBox.Show("¿Desea borrar los valores seleccionados?", "Valores de certificación", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The authorization amounts are deleted before their fee row in one batch, so none are
            // left attached to a removed row.
            SqlCommand Comando = new SqlCommand("DELETE FROM VALORES_CERTIFICACION_AUTORIZACION WHERE C_VALORES_CERTIFICACION = @C_VALORES; DELETE FROM VALORES_CERTIFICACION WHERE C_VALORES_CERTIFICACION = @C_VALORES", Conexion);
            Comando.Parameters.AddWithValue("@C_VALORES", WC_Valores);
            Conexion.Open();
            Comando.ExecuteNonQuery();
            Conexion.Close();
            Cargo_Valores();
            // This clears WC_Valores so the deleted id is not used by a later Grabar or Borrar.
            Nuevo_Click(null, null);
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
