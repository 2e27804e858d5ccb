using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;

namespace ZalveNo.Clases
{
    /// <summary>
    /// Checks and helpers shared by every screen.
    /// </summary>
    static class Varias
    {
        /// <summary>
        /// True when the user's profile holds the program (permission) code.
        /// </summary>
        public static bool Permiso(int C_USUARIO, int codigo)
        {
            SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cm = new SqlCommand("SELECT COUNT(*) FROM USUARIOS INNER JOIN PERMISOS ON PERMISOS.C_PERFIL = USUARIOS.C_PERFIL WHERE USUARIOS.C_USUARIO = @C_USUARIO AND PERMISOS.C_PROGRAMA = @C_PROGRAMA", cn);
            cm.Parameters.AddWithValue("@C_USUARIO", C_USUARIO);
            cm.Parameters.AddWithValue("@C_PROGRAMA", codigo);
            cn.Open();
            int cantidad = Convert.ToInt32(cm.ExecuteScalar());
            cn.Close();
            return cantidad > 0;
        }

        public static bool EsNumero(string texto)
        {
            decimal valor;
            return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor);
        }

        public static bool EsEntero(string texto)
        {
            int valor;
            return int.TryParse(texto, NumberStyles.Integer, CultureInfo.CurrentCulture, out valor);
        }

        public static bool EsFecha(string texto)
        {
            DateTime valor;
            return DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out valor);
        }

        /// <summary>
        /// Eleven digits whose last one is the modulo 11 check digit of the first ten.
        /// </summary>
        public static bool EsCUIT(string cuit)
        {
            if (cuit == null || cuit.Length != 11) return false;
            foreach (char c in cuit) if (!char.IsDigit(c)) return false;
            int[] pesos = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };
            int suma = 0;
            for (int i = 0; i < 10; i++) suma += (cuit[i] - '0') * pesos[i];
            int digito = 11 - suma % 11;
            if (digito == 11) digito = 0;
            return digito != 10 && digito == cuit[10] - '0';
        }

        /// <summary>
        /// Fills the combo from a query returning C_ID and DESCRIPCION, kept in a table named tabla.
        /// </summary>
        public static void Cargo_Combo(ComboBox combo, string sql, string tabla)
        {
            SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
            DataSet ds = new DataSet();
            new SqlDataAdapter(sql, cn).Fill(ds, tabla);
            combo.DataSource = ds.Tables[tabla];
            combo.DisplayMember = "DESCRIPCION";
            combo.ValueMember = "C_ID";
        }

        /// <summary>
        /// Ends the browser driver consoles a screen driving the external sites left running.
        /// </summary>
        public static void Cancelacion_de_Terminales()
        {
            foreach (Process p in Process.GetProcessesByName("chromedriver"))
            {
                try { p.Kill(); } catch { }
            }
        }
    }
}
