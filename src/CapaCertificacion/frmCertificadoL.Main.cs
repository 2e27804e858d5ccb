using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using OpenQA.Selenium.Chrome;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmCertificadoL : Form
    {
        int WC_LIBRO = 0, WC_ACTA = 0, WC_NOTARIO = 0, WC_REGISTRO = 0, WPaginas = 0, WC_TIPO = 0;
        int WError = 0, WRenglonDireccion = 0, WRenglonParte = 0, WC_C_CERTIFICADO = 0, CantPartesIA = 0, CantPartesIB = 0;
        string WACTA_ANT = "", WC_FECHA_ANT = "", WC_FECHA_FOLIO = "", WTextoInciso = "", NombreCol = "";
        bool WSalida = true, RequirentesOK = false, notlastColumn = true;
        decimal WValor_a_Cobrar = 0;
        byte[] blankImage;
        ChromeDriver driver;

        /// <summary>
        /// C_ACTA 0 opens a new act in the book C_LIBRO; C_NOTARIO 0 leaves the register's first
        /// notary selected.
        /// </summary>
        public frmCertificadoL(int C_LIBRO, int C_ACTA, int C_NOTARIO, int C_REGISTRO)
        {
            InitializeComponent();
            WC_LIBRO = C_LIBRO;
            WC_ACTA = C_ACTA;
            WC_NOTARIO = C_NOTARIO;
            WC_REGISTRO = C_REGISTRO;
            // Placeholder shown by Cargo_Imagen for a missing image.
            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(1, 1).Save(ms, ImageFormat.Png);
                blankImage = ms.ToArray();
            }
        }

        /// <summary>
        /// Rows of a query whose values go as @p0, @p1, ... in the order given.
        /// </summary>
        private DataTable Cargo_Tabla(string sql, params object[] valores)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sql, new SqlConnection(Program.Variables.WBaseMG));
            for (int i = 0; i < valores.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i, valores[i]);
            da.Fill(dt);
            return dt;
        }

        private void Cargo_Columna(DataGridViewComboBoxColumn columna, string sql)
        {
            columna.DataSource = Cargo_Tabla(sql);
            columna.DisplayMember = "DESCRIPCION";
            columna.ValueMember = "C_ID";
        }

        private void frmLCertificado_Load(object sender, EventArgs e)
        {
            lLibro.Text = "Libro N° " + WC_LIBRO;
            textPago.Text = "0";
            textVALOR_A_COBRAR.Text = "0";
            FormulariosGestor_FormClosed(null, null);
            Cargo_Columna(TDOCUMENTO, "select C_DOCUMENTO AS C_ID, DESCRIPCION from T_DOCUMENTOS ORDER BY DESCRIPCION");
            Cargo_Columna(NACIONALIDAD, "select C_NACIONALIDAD AS C_ID, DESCRIPCION from T_NACIONALIDAD ORDER BY DESCRIPCION");
            Cargo_Columna(ESTADO_CIVIL, "select C_ESTADO_CIVIL AS C_ID, DESCRIPCION from T_ESTADO_CIVIL ORDER BY DESCRIPCION");
            comboNotario.DisplayMember = "DESCRIPCION";
            comboNotario.ValueMember = "C_ID";
            comboNotario.DataSource = Cargo_Tabla("select C_NOTARIO AS C_ID, PREFIJO AS DESCRIPCION from NOTARIOS WHERE C_REGISTRO = @p0 ORDER BY C_NOTARIO", WC_REGISTRO);
            if (WC_NOTARIO != 0) comboNotario.SelectedValue = WC_NOTARIO;
            DataTable dt = Cargo_Tabla("select PAGINAS from LIBROS WHERE C_LIBRO = @p0 AND C_REGISTRO = @p1", WC_LIBRO, WC_REGISTRO);
            if (dt.Rows.Count > 0) WPaginas = Convert.ToInt32(dt.Rows[0]["PAGINAS"]);

            if (WC_ACTA == 0)
            {
                Cargo_Ultimo();
                Cargo_Formato_Partes();
            }
            else
            {
                Cobranzas.Visible = true;
                DataRow acta = Cargo_Tabla("select * from ACTAS WHERE C_ACTA = @p0", WC_ACTA).Rows[0];
                textBox2.Text = acta["ACTA"].ToString();
                textBox3.Text = acta["FOLIO"].ToString();
                Fecha.Value = Convert.ToDateTime(acta["FECHA"]);
                FechaExpedicion.Value = Convert.ToDateTime(acta["FECHA_EXPEDICION"]);
                textVALOR_A_COBRAR.Text = Convert.ToDecimal(acta["VALOR_A_COBRAR"]).ToString("N2");
                if (Convert.ToInt32(acta["C_GESTOR"]) != 0)
                {
                    checkBox1.Checked = true;
                    comboGestor.SelectedValue = Convert.ToInt32(acta["C_GESTOR"]);
                }
                // The act's first certificate type decides which party columns are shown.
                dt = Cargo_Tabla("select ACTAS_CERTIFICADOS.*, T_CERTIFICADOS.DESCRIPCION, T_AUTORIZACIONES.DESCRIPCION AS AUTORIZACION from ACTAS_CERTIFICADOS LEFT JOIN T_AUTORIZACIONES ON T_AUTORIZACIONES.C_AUTORIZACION = ACTAS_CERTIFICADOS.C_AUTORIZACION LEFT JOIN T_CERTIFICADOS ON T_CERTIFICADOS.C_TIPO = ACTAS_CERTIFICADOS.C_CERTIFICADO AND T_CERTIFICADOS.C_VERSION_CERTIFICADO = ACTAS_CERTIFICADOS.C_VERSION WHERE C_ACTA = @p0 ORDER BY C_CERT_INDICE", WC_ACTA);
                if (dt.Rows.Count > 0) WC_TIPO = Convert.ToInt32(dt.Rows[0]["C_CERTIFICADO"]);
                Cargo_Formato_Partes();
                foreach (DataRow r in dt.Rows)
                    dtCertificado.Rows.Add(r["DESCRIPCION"].ToString(), r["TEXTO"].ToString(), r["AUTORIZACION"].ToString(), r["C_AUTORIZACION"].ToString(), "Impresión",
                        r["C_CERTIFICADO"].ToString(), r["C_CERT_INDICE"].ToString(), r["REQUIRENTES"].ToString(), r["TEXTO_INCISO"].ToString(), r["TEXTO1"].ToString(), r["TEXTO2"].ToString());

                foreach (DataRow r in Cargo_Tabla("select * from ACTAS_PARTES WHERE C_ACTA = @p0 ORDER BY C_PARTE", WC_ACTA).Rows)
                {
                    Agregar_Parte();
                    DataGridViewRow fila = dtPartes.Rows[dtPartes.Rows.Count - 1];
                    fila.Cells["SEXO"].Value = r["SEXO"].ToString();
                    fila.Cells["APELLIDO"].Value = r["APELLIDO"].ToString();
                    fila.Cells["NOMBRES"].Value = r["NOMBRES"].ToString();
                    fila.Cells["TDOCUMENTO"].Value = Convert.ToInt32(r["C_DOCUMENTO"]);
                    fila.Cells["NDOCUMENTO"].Value = r["NDOCUMENTO"].ToString();
                    fila.Cells["LETRA_EJEMPLAR"].Value = r["LETRA_EJEMPLAR"].ToString();
                    fila.Cells["DIRECCION"].Value = r["DIRECCION"].ToString();
                    fila.Cells["ESTADO_CIVIL"].Value = Convert.ToInt32(r["C_ESTADO_CIVIL"]);
                    fila.Cells["NACIONALIDAD"].Value = Convert.ToInt32(r["C_NACIONALIDAD"]);
                    // A birth date of 1800 stands for "not entered".
                    if (Convert.ToDateTime(r["FEC_NAC"]).Year > 1800) fila.Cells["FECHA_NACIMIENTO"].Value = Convert.ToDateTime(r["FEC_NAC"]).ToShortDateString();
                    fila.Cells["INCISO"].Value = r["INCISO"].ToString();
                    // TIPO is stored as its first letter: F(ísica) or J(urídica).
                    fila.Cells["TIPO"].Value = r["TIPO"].ToString() == "F" ? "Física" : r["TIPO"].ToString() == "J" ? "Jurídica" : "";
                    fila.Cells["LEYENDA"].Value = r["LEYENDA"].ToString();
                    fila.Cells["BLEYENDA"].Value = r["TIPO"].ToString() == "" ? "" : "Nota";
                    fila.Cells["TIPO_C_V"].Value = r["TIPO_C_V"].ToString();
                    fila.DefaultCellStyle.BackColor = r["SEXO"].ToString().StartsWith("M") ? Color.LightBlue : Color.LightPink;
                }

                foreach (DataRow r in Cargo_Tabla("select * from CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = @p0 ORDER BY F_ACT_NOTARIAL", WC_ACTA).Rows)
                {
                    ListR.Items.Add(r["F_ACT_NOTARIAL"].ToString());
                    WC_FECHA_FOLIO = r["FECHA_COMPRA"].ToString();
                }
            }
            WACTA_ANT = textBox2.Text;
            Control_Costo();
        }

        /// <summary>
        /// Opens the editor of the data asked for the certificate type of the current row (or of
        /// the act), then re-applies it to the party columns.
        /// </summary>
        private void datosAPedir_Click(object sender, EventArgs e)
        {
            if (dtCertificado.CurrentRow != null) WC_TIPO = Convert.ToInt32(dtCertificado.CurrentRow.Cells["C_CERTIFICADO"].Value);
            frmTVCertificados F = new frmTVCertificados(WC_TIPO, Program.Variables.WVersion_Certificado);
            F.ShowDialog();
            Cargo_Formato_Partes();
        }
    }
}
