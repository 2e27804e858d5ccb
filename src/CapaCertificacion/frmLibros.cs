/*
 * Lets the user add a book to a register or edit an existing one, then inserts or updates the
 * matching LIBROS row. The two constructor values pick the mode: a book number of 0 means a new
 * book. frmLibros_Load fills the boxes with a suggested number or the stored values.
 * Confirmar_Click validates them, rejects a duplicate number when adding, writes the row and
 * closes the form. Each database step opens and closes its own connection.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Alta (C_LIBRO 0, nodo "Alta de Libro") o modificación de un libro de LIBROS: páginas, código y
    /// umbrales de aviso de folios que lee frmCertificados. El llamador vuelve a leer el árbol.
    /// </summary>
    public partial class frmLibros : Form
    {
        /// <summary>
        /// WC_LIBRO == 0 selects new-book mode in both Load and Confirmar, and WC_REGISTRO limits
        /// every query to one register.
        /// </summary>
        int WC_REGISTRO = 0, WC_LIBRO = 0;

        public frmLibros(int C_REGISTRO, int C_LIBRO)
        {
            InitializeComponent();
            WC_REGISTRO = C_REGISTRO;
            WC_LIBRO = C_LIBRO;
        }

        private void frmLibros_Load(object sender, EventArgs e)
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand WCmd;
            if (WC_LIBRO == 0)
            {
                this.Text = "Alta de Libro - Registro N° " + WC_REGISTRO;
                // Suggests the highest book number in the register plus one, so books 1, 2 and 5
                // give 6; ISNULL makes an empty register start at 1. The box stays editable
                // because ReadOnly is set only in edit mode.
                WCmd = new SqlCommand("SELECT ISNULL(MAX(C_LIBRO), 0) + 1 FROM LIBROS WHERE C_REGISTRO = @C_REGISTRO", WCnn);
                WCmd.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
                WCnn.Open();
                textLibro.Text = WCmd.ExecuteScalar().ToString();
                WCnn.Close();
                return;
            }
            this.Text = "Libro N° " + WC_LIBRO + " - Registro N° " + WC_REGISTRO;
            textLibro.Text = WC_LIBRO.ToString();
            // The number is the key in the UPDATE's WHERE, so it is locked; this keeps the parsed
            // WLibro equal to WC_LIBRO.
            textLibro.ReadOnly = true;
            WCmd = new SqlCommand("SELECT * FROM LIBROS WHERE C_REGISTRO = @C_REGISTRO AND C_LIBRO = @C_LIBRO", WCnn);
            WCmd.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            WCmd.Parameters.AddWithValue("@C_LIBRO", WC_LIBRO);
            WCnn.Open();
            SqlDataReader WDr = WCmd.ExecuteReader();
            // If no row matches, the boxes stay blank, and the empty page count then fails
            // validation on confirm.
            if (WDr.Read())
            {
                textPaginas.Text = WDr["PAGINAS"].ToString();
                textAvisoAN.Text = WDr["HOJAS_AVISO_F_ACT_NOTARIAL"].ToString();
                textAvisoF.Text = WDr["HOJAS_AVISO_F_FOTOCOPIAS"].ToString();
                textCodigo.Text = WDr["CODIGO"].ToString();
            }
            WCnn.Close();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            int WLibro, WPaginas, WAvisoAN, WAvisoF;
            // The book number and page count must parse as positive integers. The two warning
            // thresholds only have to parse, so 0 or a negative value is accepted. Text such as
            // "12a" fails TryParse and shows the message.
            if (!int.TryParse(textLibro.Text, out WLibro) || WLibro <= 0 || !int.TryParse(textPaginas.Text, out WPaginas) || WPaginas <= 0
                || !int.TryParse(textAvisoAN.Text, out WAvisoAN) || !int.TryParse(textAvisoF.Text, out WAvisoF))
            {
                MessageBox.Show("Debe ingresar N° de libro, cantidad de actas y avisos de folios numéricos", "Error LIBROS");
                return;
            }
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand WCmd;
            // Only an addition checks for duplicates, since the user may have replaced the
            // suggested number with one already used in this register.
            if (WC_LIBRO == 0)
            {
                WCmd = new SqlCommand("SELECT COUNT(*) FROM LIBROS WHERE C_REGISTRO = @C_REGISTRO AND C_LIBRO = @C_LIBRO", WCnn);
                WCmd.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
                WCmd.Parameters.AddWithValue("@C_LIBRO", WLibro);
                WCnn.Open();
                int WExiste = Convert.ToInt32(WCmd.ExecuteScalar());
                WCnn.Close();
                if (WExiste > 0)
                {
                    MessageBox.Show("El libro N° " + WLibro + " ya existe en el registro", "Error LIBROS");
                    return;
                }
                WCmd = new SqlCommand("INSERT INTO LIBROS (C_REGISTRO, C_LIBRO, PAGINAS, HOJAS_AVISO_F_ACT_NOTARIAL, HOJAS_AVISO_F_FOTOCOPIAS, CODIGO) VALUES (@C_REGISTRO, @C_LIBRO, @PAGINAS, @AVISOAN, @AVISOF, @CODIGO)", WCnn);
            }
            else
                WCmd = new SqlCommand("UPDATE LIBROS SET PAGINAS = @PAGINAS, HOJAS_AVISO_F_ACT_NOTARIAL = @AVISOAN, HOJAS_AVISO_F_FOTOCOPIAS = @AVISOF, CODIGO = @CODIGO WHERE C_REGISTRO = @C_REGISTRO AND C_LIBRO = @C_LIBRO", WCnn);
            // One parameter set serves both statements; the INSERT uses every parameter and the
            // UPDATE uses C_REGISTRO and C_LIBRO only in its WHERE.
            WCmd.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            WCmd.Parameters.AddWithValue("@C_LIBRO", WLibro);
            WCmd.Parameters.AddWithValue("@PAGINAS", WPaginas);
            WCmd.Parameters.AddWithValue("@AVISOAN", WAvisoAN);
            WCmd.Parameters.AddWithValue("@AVISOF", WAvisoF);
            // CODIGO is saved as trimmed free text with no check, so an empty code is allowed.
            WCmd.Parameters.AddWithValue("@CODIGO", textCodigo.Text.Trim());
            WCnn.Open();
            WCmd.ExecuteNonQuery();
            WCnn.Close();
            // The form closes only after the write; a validation or duplicate error returns
            // earlier and leaves it open for correction.
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
