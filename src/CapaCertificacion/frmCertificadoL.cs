/*
 * Fills the certificate form's grids and fields from the database. It loads the image records of
 * one document into dtImagenes and proposes the next folio and acta numbers for book WC_LIBRO. It
 * also hides the dtPartes columns that the certificate type turns off, and adds new party rows
 * with preset values. Each loader opens its own SqlConnection from Program.Variables.WBaseMG and
 * closes it when done. Confirming checks the typed amount against WValor_a_Cobrar before handing
 * off to Confirmar_Certificado.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.IO;


using ZalveNo.Clases;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmCertificadoL : Form
    {
        /// <summary>
        /// Rebuilds dtImagenes from scratch, one row per IMAGENES record of WDocumento, newest
        /// ID_IMAGEN first. For each record it checks three files on disk (NOMBRE_A, NOMBRE_R,
        /// NOMBRE_H). A file that exists is loaded into its image cell, its path is kept in DA, DR
        /// or DH, and its name is appended to the DOCUMENTO cell. A missing file gets the blank
        /// image and an empty path.
        /// </summary>
        private void Cargo_Imagen(String WDocumento)
        {
            dtImagenes.Rows.Clear();
            DataTable myDataTable = new DataTable();
            SqlConnection MyConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader MyReader = null;
            MyConnection.Close();
            SqlCommand MyCommand = new SqlCommand("select * from IMAGENES WHERE DOCUMENTO = @documento ORDER BY ID_IMAGEN DESC", MyConnection);
            // A null document is sent as an empty string, so the parameter always carries a value.
            MyCommand.Parameters.AddWithValue("@documento", WDocumento ?? "");
            MyConnection.Open();
            MyReader = MyCommand.ExecuteReader();
            
            while (MyReader.Read())
            {
                int fila = dtImagenes.Rows.Add();
                //-------------------CAMINOS INTEGROS
                String WimagenA = Program.Variables.WImagenesMG + MyReader["NOMBRE_A"].ToString();
                String WimagenR = Program.Variables.WImagenesMG + MyReader["NOMBRE_R"].ToString();
                // The NOMBRE_H image is built from its own folder prefix, WImagenesHMG, unlike the
                // other two, which share WImagenesMG.
                String WimagenH = Program.Variables.WImagenesHMG + MyReader["NOMBRE_H"].ToString();
                //--------------------------
                dtImagenes.Rows[fila].Cells["DESCRIPCION"].Value =
                    MyReader["DOCUMENTO"].ToString().Trim()
                    + " Ejemplar: '" + MyReader["EJEMPLAR"].ToString().Trim() + "'"
                    + System.Environment.NewLine + MyReader.GetString(MyReader.GetOrdinal("OBSERVACION"));
                dtImagenes.Rows[fila].Cells["C_DOCUMENTO"].Value = MyReader["C_DOCUMENTO"].ToString();
                dtImagenes.Rows[fila].Cells["N_DOCUMENTO"].Value = MyReader["DOCUMENTO"].ToString();
                dtImagenes.Rows[fila].Cells["EJEMPLAR"].Value = MyReader["EJEMPLAR"].ToString();
                // Without a fingerprint of its own the row takes one from any image of the document.
                if (MyReader["NOMBRE_H"].ToString() == "")
                {
                    //Busca entre todos los generales sino posee un especifico para el certificado
                    SqlConnection MyConnection1 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlDataReader MyReader1 = null;
                    MyConnection1.Close();
                    // A separate connection is used because MyReader is still open on
                    // MyConnection, and SqlClient allows one open reader per connection unless
                    // multiple active result sets are enabled.
                    SqlCommand MyCommand1 = new SqlCommand("select * from IMAGENES WHERE DOCUMENTO = @documento AND NOMBRE_H <> ''", MyConnection1);
                    MyCommand1.Parameters.AddWithValue("@documento", WDocumento ?? "");
                    MyConnection1.Open();
                    MyReader1 = MyCommand1.ExecuteReader();
                    if (MyReader1.HasRows)
                    {
                        // There is no ORDER BY, so the path comes from whichever matching row the
                        // server returns first.
                        MyReader1.Read();
                        WimagenH = Program.Variables.WImagenesHMG + MyReader1["NOMBRE_H"].ToString();
                    }
                    MyConnection1.Close();
                }
                //--------------------------
                if (File.Exists(WimagenA))
                {
                    pictureA.Image = Image.FromFile(WimagenA);
                    pictureA.Dispose();
                    //------------------------------- digitalizacion de imagen
                    dtImagenes.Rows[fila].Cells["DIGITALIZACION"].Value = "";
                    if (MyReader["DIGITALIZACION"].ToString() != "")
                    {
                        dtImagenes.Rows[fila].Cells["DIGITALIZACION"].Value = MyReader["DIGITALIZACION"].ToString();
                        String Vvencimiento;
                        // Vencimiento_DNI derives a text from the DIGITALIZACION value. A
                        // non-empty result is written into DOCUMENTO with a trailing space, so the
                        // file name appended below follows it; for example "X " plus "a.jpg" gives
                        // "X a.jpg".
                        Vvencimiento = Ctrol_Clientes.Vencimiento_DNI(MyReader["DIGITALIZACION"].ToString());
                        if (Vvencimiento != "") dtImagenes.Rows[fila].Cells["DOCUMENTO"].Value = Vvencimiento + " ";
                    }
                    //----------------------
                    dtImagenes.Rows[fila].Cells["DA"].Value = WimagenA;
                    dtImagenes.Rows[fila].Cells["ANVERSO"].Value = pictureA.Image;
                    dtImagenes.Columns["Anverso"].FillWeight = 1;
                    dtImagenes.Rows[fila].Cells["DOCUMENTO"].Value = dtImagenes.Rows[fila].Cells["DOCUMENTO"].Value + MyReader["NOMBRE_A"].ToString();
                }
                else
                {
                    // blankImage is decoded into an Image so the cell holds a picture rather than
                    // null when the file is missing.
                    MemoryStream ms = new MemoryStream(blankImage);
                    dtImagenes.Rows[fila].Cells["ANVERSO"].Value = System.Drawing.Image.FromStream(ms);
                    ms.Close();
                    dtImagenes.Rows[fila].Cells["DA"].Value = "";
                }
                //---------
                if (File.Exists(WimagenR))
                {
                    pictureA.Image = Image.FromFile(WimagenR);
                    pictureA.Dispose();
                    dtImagenes.Rows[fila].Cells["DR"].Value = WimagenR;
                    dtImagenes.Rows[fila].Cells["REVERSO"].Value = pictureA.Image;
                    dtImagenes.Columns["Reverso"].FillWeight = 1;
                    dtImagenes.Rows[fila].Cells["DOCUMENTO"].Value = dtImagenes.Rows[fila].Cells["DOCUMENTO"].Value + System.Environment.NewLine + MyReader["NOMBRE_R"].ToString();
                }
                else
                {
                    MemoryStream ms = new MemoryStream(blankImage);
                    dtImagenes.Rows[fila].Cells["REVERSO"].Value = System.Drawing.Image.FromStream(ms);
                    ms.Close();
                    dtImagenes.Rows[fila].Cells["DR"].Value = "";
                }
                //---------
                if (File.Exists(WimagenH))
                {
                    pictureA.Image = Image.FromFile(WimagenH);
                    pictureA.Dispose();
                    dtImagenes.Rows[fila].Cells["DH"].Value = WimagenH;
                    dtImagenes.Rows[fila].Cells["HUELLA"].Value = pictureA.Image;
                    dtImagenes.Columns["HUELLA"].FillWeight = 1;
                    dtImagenes.Rows[fila].Cells["DOCUMENTO"].Value = dtImagenes.Rows[fila].Cells["DOCUMENTO"].Value + System.Environment.NewLine + MyReader["NOMBRE_H"].ToString();
                }
                else
                {
                    MemoryStream ms = new MemoryStream(blankImage);
                    dtImagenes.Rows[fila].Cells["HUELLA"].Value = System.Drawing.Image.FromStream(ms);
                    ms.Close();
                    dtImagenes.Rows[fila].Cells["DH"].Value = "";
                }
                dtImagenes.Rows[fila].Cells["IMPRIMIR"].Value = "Imprimir Imagen";
                dtImagenes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dtImagenes.AllowUserToResizeRows = false;
                // Every row, not only the new one, is set to 90 pixels on each pass. Auto-sizing
                // and user resizing are switched off first so that height stays.
                int alto = 90;
                foreach (DataGridViewRow r in dtImagenes.Rows)
                {
                    r.Height = alto;
                }
            }
            MyConnection.Close();
        }

        /// <summary>
        /// Proposes the next folio (textBox3) and acta (textBox2) for book WC_LIBRO, each as the
        /// stored maximum plus one, or 1 when the maximum is null. An aggregate without GROUP BY
        /// returns one row even for an empty book, with nulls that ToString turns into "", so that
        /// case also yields 1.
        /// </summary>
        private void Cargo_Ultimo()
        {
            DataTable myDataTable = new DataTable();
            SqlConnection MyConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader MyReader = null;
            SqlCommand MyCommand = new SqlCommand("select MAX(FOLIO) AS FOLIO, MAX(ACTA) AS ACTA from ACTAS WHERE C_LIBRO = @libro", MyConnection);
            MyCommand.Parameters.AddWithValue("@libro", WC_LIBRO);
            MyConnection.Open();
            MyReader = MyCommand.ExecuteReader();
            if (MyReader.HasRows)
            {
                while (MyReader.Read())
                {
                    Int32 Hasta;
                    Hasta = 1;
                    if (MyReader["FOLIO"].ToString() != "") Hasta = Convert.ToInt32(MyReader["FOLIO"].ToString()) + 1;
                    textBox3.Text = Convert.ToString(Hasta);
                    Hasta = 1;
                    if (MyReader["ACTA"].ToString() != "") Hasta = Convert.ToInt32(MyReader["ACTA"].ToString()) + 1;
                    // An acta number above WPaginas is shown as 0. For example, with WPaginas 200
                    // and a stored MAX(ACTA) of 200, Hasta becomes 201 and textBox2 shows 0.
                    if (Hasta > WPaginas) Hasta = 0;
                    textBox2.Text = Convert.ToString(Hasta);
                }
            }
            else
            {
                textBox2.Text = "1";
                textBox3.Text = "1";
            }
            // The payment label and box are shown whichever branch ran.
            lPago.Visible = true;
            textPago.Visible = true;
            MyConnection.Close();
        }

        /// <summary>
        /// Reads the T_CERTIFICADOS settings for the current certificate version and WC_TIPO, and
        /// hides each dtPartes column whose flag is false. Columns are only hidden here, never
        /// shown, so anything hidden earlier stays hidden. Each flag is parsed from text with
        /// Convert.ToBoolean, which accepts only True or False in any case; null or other text
        /// throws a FormatException.
        /// </summary>
        private void Cargo_Formato_Partes()
        {
            DataTable myDataTable = new DataTable();
            SqlConnection MyConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader MyReader = null;
            SqlCommand MyCommand = new SqlCommand("select * from T_CERTIFICADOS  WHERE C_VERSION_CERTIFICADO = @version AND C_TIPO = @tipo", MyConnection);
            MyCommand.Parameters.AddWithValue("@version", Program.Variables.WVersion_Certificado);
            MyCommand.Parameters.AddWithValue("@tipo", WC_TIPO);
            MyConnection.Open();
            MyReader = MyCommand.ExecuteReader();
            if (MyReader.HasRows)
            {
                while (MyReader.Read())
                {
                    if (!Convert.ToBoolean(MyReader["SEXO"].ToString()))
                    {
                        dtPartes.Columns["SEXO"].Visible = false;
                    }
                    if (!Convert.ToBoolean(MyReader["APELLIDO_NOMBRE"].ToString()))
                    {
                        dtPartes.Columns["APELLIDO"].Visible = false;
                        dtPartes.Columns["NOMBRES"].Visible = false;
                    }
                    if (!Convert.ToBoolean(MyReader["NACIONALIDAD"].ToString()))
                    {
                        dtPartes.Columns["NACIONALIDAD"].Visible = false;
                    }
                    if (!Convert.ToBoolean(MyReader["DIRECCION"].ToString()))
                    {
                        dtPartes.Columns["DIRECCION"].Visible = false;
                    }
                    if (!Convert.ToBoolean(MyReader["DOCUMENTO"].ToString()))
                    {
                        // One DOCUMENTO flag controls both the document type and the document
                        // number columns.
                        dtPartes.Columns["TDOCUMENTO"].Visible = false;
                        dtPartes.Columns["NDOCUMENTO"].Visible = false;
                    }
                    if (!Convert.ToBoolean(MyReader["INCISO"].ToString()))
                    {
                        dtPartes.Columns["INCISO"].Visible = false;
                    }
                    if (!Convert.ToBoolean(MyReader["ESTADO_CIVIL"].ToString()))
                    {
                        dtPartes.Columns["ESTADO_CIVIL"].Visible = false;
                    }
                    if (!Convert.ToBoolean(MyReader["FECHA_NACIMIENTO"].ToString()))
                    {
                        dtPartes.Columns["FECHA_NACIMIENTO"].Visible = false;
                    }
                }
            }
            MyConnection.Close();
        }

        private void Agregar_Click(object sender, EventArgs e)
        {
            Agregar_Parte();
        }

        /// <summary>
        /// Appends one party row with empty text cells and preset combo values, then calls
        /// Control_Costo once the row is filled in.
        /// </summary>
        private void Agregar_Parte()
        {
            int rowindex = dtPartes.Rows.Add();
            dtPartes.Rows[rowindex].Cells["LETRA_EJEMPLAR"].Value = "";
            dtPartes.Rows[rowindex].Cells["APELLIDO"].Value = "";
            dtPartes.Rows[rowindex].Cells["NOMBRES"].Value = "";
            dtPartes.Rows[rowindex].Cells["NDOCUMENTO"].Value = "";
            dtPartes.Rows[rowindex].Cells["LETRA_EJEMPLAR"].Value = "";
            dtPartes.Rows[rowindex].Cells["DIRECCION"].Value = "";
            dtPartes.Rows[rowindex].Cells["FOTO"].Value = "Ver Imagen";
            dtPartes.Rows[rowindex].Cells["TIPO"].Value = "";
            dtPartes.Rows[rowindex].Cells["LEYENDA"].Value = "";
            dtPartes.Rows[rowindex].Cells["BLEYENDA"].Value = "Nota";

            DataGridViewComboBoxColumn colSexo = (DataGridViewComboBoxColumn)dtPartes.Columns["SEXO"];
            // SEXO is set to the first combo item that reads MASCULINO in any letter case. The
            // color check at the end reads this cell, so it relies on a match here.
            foreach (var item in colSexo.Items)
            {
                string val = item.ToString();
                if (val.ToUpper() == "MASCULINO")
                {
                    dtPartes.Rows[rowindex].Cells["SEXO"].Value = val;
                    break;
                }
            }

            // Fixed default codes for document type, nationality, marital status and TIPO_C_V are
            // written exactly as they stand.
            dtPartes.Rows[rowindex].Cells["TDOCUMENTO"].Value = 96;
            dtPartes.Rows[rowindex].Cells["NACIONALIDAD"].Value = 1;
            dtPartes.Rows[rowindex].Cells["ESTADO_CIVIL"].Value = 1;

            dtPartes.Rows[rowindex].Cells["FECHA_NACIMIENTO"].Value = "";
            dtPartes.Rows[rowindex].Cells["TIPO_C_V"].Value = 2;

            DataGridViewComboBoxColumn colInciso = (DataGridViewComboBoxColumn)dtPartes.Columns["INCISO"];
            // Only the first INCISO item is used: the loop breaks after one pass, and the cell
            // stays unset if the list is empty.
            foreach (var item in colInciso.Items)
            {
                dtPartes.Rows[rowindex].Cells["INCISO"].Value = item.ToString();
                break;
            }

            // Rows whose SEXO starts with M are tinted light blue; all others are tinted light
            // pink.
            if (dtPartes.Rows[rowindex].Cells["SEXO"].Value.ToString().Substring(0, 1) == "M") dtPartes.Rows[rowindex].DefaultCellStyle.BackColor = Color.LightBlue;
            else dtPartes.Rows[rowindex].DefaultCellStyle.BackColor = Color.LightPink;
            Control_Costo();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks for confirmation when the typed amount differs from WValor_a_Cobrar; a No answer
        /// puts focus back on the box and stops. A non-numeric entry is replaced by 0 and always
        /// prompts, even when WValor_a_Cobrar is 0. Confirmar_Certificado runs only after these
        /// checks pass.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            if (Varias.EsNumero(textVALOR_A_COBRAR.Text))
            {
                // For example, typing 150 with WValor_a_Cobrar at 120 prompts, while typing 120
                // goes straight on to the certificate.
                if (Convert.ToDecimal(textVALOR_A_COBRAR.Text) != WValor_a_Cobrar)
                    if (MessageBox.Show("El valor a cobrar difiere con el ingresado" + System.Environment.NewLine + "¿Desea confirmar lo ingresado?", "Control de valores", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        textVALOR_A_COBRAR.Focus();
                        return;
                    }
            }
            else
            {
                textVALOR_A_COBRAR.Text = "0";
                if (MessageBox.Show("El valor a cobrar difiere con el ingresado" + System.Environment.NewLine + "¿Desea confirmar lo ingresado?", "Control de valores", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    textVALOR_A_COBRAR.Focus();
                    return;
                }
            }
            Confirmar_Certificado();
        }
    }
}
