/*
 * Composes a notarial certificate text from database rows, keeps it as a rich-text file on disk
 * and lets the user edit, save and print it. On load the form picks the acta branch or the
 * photocopy branch by WTipo; each branch reads its rows, sets WArchivo through Nombre_Documento
 * and returns the composed text. A file already at that path is shown instead of the new text;
 * otherwise the new text is shown and written at once. Saving and printing both work on the text
 * box's contents, and printing spreads the plain text over pages with WCaracter carrying the
 * position from one PrintPage call to the next.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Texto de un certificado para imprimir en la foja notarial. tipo 0: certificado de un acta
    /// (codigo = C_CERTIFICADO; textos y requirentes del llamador, el acta de la base); tipo 1:
    /// certificación de fotocopias (codigo = C_FOTOCOPIA, todo de la base). Compone el texto, lo graba
    /// en DocCert\C{registro}_{libro}_{acta}_{certificado}_{indice}.doc junto al ejecutable (si ya
    /// existe, se abre el grabado) y permite corregirlo e imprimirlo.
    /// </summary>
    public partial class frmEscritoCertificado : Form
    {
        /// <summary>
        /// WC_REGISTRO starts with the caller's value, but the acta branch replaces it when the
        /// notary row has a register and the photocopy branch always replaces it.
        /// </summary>
        int WC_ACTA, WCodigo, WC_CERT_INDICE, WTipo, WC_REGISTRO;
        string WTexto, WTextoInciso, WRequirentes, WTexto1, WTexto2;
        /// <summary>
        /// Stays empty when the acta or photocopy row is not found, which is how Load knows to
        /// stop.
        /// </summary>
        string WArchivo = "";
        /// <summary>
        /// Offset into textCertificado.Text where the next printed page starts; it goes back to 0
        /// after the last page so a later print starts from the top.
        /// </summary>
        int WCaracter = 0;

        public frmEscritoCertificado(int C_ACTA, int codigo, string texto, string textoInciso, string requirentes, int C_CERT_INDICE, int tipo, int C_REGISTRO, string texto1, string texto2)
        {
            InitializeComponent();
            WC_ACTA = C_ACTA;
            WCodigo = codigo;
            WTexto = texto;
            WTextoInciso = textoInciso;
            WRequirentes = requirentes;
            WC_CERT_INDICE = C_CERT_INDICE;
            WTipo = tipo;
            WC_REGISTRO = C_REGISTRO;
            WTexto1 = texto1;
            WTexto2 = texto2;
        }

        private void frmEscritoCertificado_Load(object sender, EventArgs e)
        {
            // Each branch calls Nombre_Documento only after its row is found; on a missing row it
            // shows a message, calls Close and returns "" with WArchivo still empty.
            string Texto = WTipo == 0 ? Texto_Acta() : Texto_Fotocopia();
            if (WArchivo == "") return;
            // Example: a path ending in DocCert\C001_002_00015_03_01.doc gives the title
            // "Certificado C001_002_00015_03_01.doc".
            this.Text = "Certificado " + Path.GetFileName(WArchivo.Replace("\\", "/"));
            // An existing file wins, so corrections saved earlier are kept and the freshly
            // composed text is discarded.
            if (File.Exists(WArchivo))
                textCertificado.LoadFile(WArchivo, RichTextBoxStreamType.RichText);
            else
            {
                textCertificado.Text = Texto;
                // Written right away so that reopening the same certificate finds the file and
                // loads it.
                Grabo_Documento();
            }
        }

        /// <summary>Nombre del documento: C + registro(3)_libro(3)_acta(5)_certificado(2)_indice(2).doc en DocCert.</summary>
        private void Nombre_Documento(int registro, int libro, int acta, int certificado, int indice)
        {
            // The folder sits next to the executable; CreateDirectory does nothing if it already
            // exists.
            string WDir = Path.GetDirectoryName(Application.ExecutablePath) + "\\DocCert";
            Directory.CreateDirectory(WDir);
            // Example: registro 1, libro 2, acta 15, certificado 3, indice 1 give
            // C001_002_00015_03_01.doc; wider numbers print in full rather than being cut.
            WArchivo = WDir + "\\C" + registro.ToString("000") + "_" + libro.ToString("000") + "_" + acta.ToString("00000") + "_" + certificado.ToString("00") + "_" + indice.ToString("00") + ".doc";
        }

        private string Texto_Acta()
        {
            int WActa = 0, WLibro = 0;
            DateTime WFecha = DateTime.Today;
            string WNotario = "";
            bool WMayApellido = false, WMayNombres = false;

            SqlConnection WCon = new SqlConnection(Program.Variables.WBaseMG);
            // LEFT JOIN so the acta is still found without a matching notary; then C_REGISTRO
            // comes back as DBNull and the caller's register is kept.
            SqlCommand WCmd = new SqlCommand("SELECT ACTAS.ACTA, ACTAS.C_LIBRO, ACTAS.FECHA, NOTARIOS.C_REGISTRO, NOTARIOS.PREFIJO, NOTARIOS.MAYUSCULA_APELLIDO_CERT, NOTARIOS.MAYUSCULA_NOMBRES_CERT FROM ACTAS LEFT JOIN NOTARIOS ON NOTARIOS.C_NOTARIO = ACTAS.C_NOTARIO WHERE ACTAS.C_ACTA = @C_ACTA", WCon);
            WCmd.Parameters.AddWithValue("@C_ACTA", WC_ACTA);
            WCon.Open();
            SqlDataReader WReader = WCmd.ExecuteReader();
            if (!WReader.Read())
            {
                WCon.Close();
                MessageBox.Show("No se encuentra el acta. Grábela antes de imprimir el certificado", "Certificado");
                Close();
                return "";
            }
            WActa = Convert.ToInt32(WReader["ACTA"]);
            WLibro = Convert.ToInt32(WReader["C_LIBRO"]);
            WFecha = Convert.ToDateTime(WReader["FECHA"]);
            if (WReader["C_REGISTRO"] != DBNull.Value) WC_REGISTRO = Convert.ToInt32(WReader["C_REGISTRO"]);
            WNotario = WReader["PREFIJO"].ToString().Trim();
            // A null flag counts as false, so names keep their stored case.
            WMayApellido = WReader["MAYUSCULA_APELLIDO_CERT"] != DBNull.Value && Convert.ToBoolean(WReader["MAYUSCULA_APELLIDO_CERT"]);
            WMayNombres = WReader["MAYUSCULA_NOMBRES_CERT"] != DBNull.Value && Convert.ToBoolean(WReader["MAYUSCULA_NOMBRES_CERT"]);
            WCon.Close();

            // REQUIRENTES: índices de dtPartes separados por coma; C_PARTE es el índice + 1.
            List<string> WPartes = new List<string>();
            // Example: "0, 2" looks up C_PARTE 1 and 3; empty entries are skipped, and an index
            // with no row adds nobody.
            foreach (string WIndice in WRequirentes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                WCmd = new SqlCommand("SELECT APELLIDO, NOMBRES, TDOCUMENTO, NDOCUMENTO FROM ACTAS_PARTES WHERE C_ACTA = @C_ACTA AND C_PARTE = @C_PARTE", WCon);
                WCmd.Parameters.AddWithValue("@C_ACTA", WC_ACTA);
                WCmd.Parameters.AddWithValue("@C_PARTE", Convert.ToInt32(WIndice.Trim()) + 1);
                WCon.Open();
                WReader = WCmd.ExecuteReader();
                if (WReader.Read())
                {
                    string WApellido = WReader["APELLIDO"].ToString().Trim();
                    string WNombres = WReader["NOMBRES"].ToString().Trim();
                    // Each part reads as "Nombres Apellido, TDOCUMENTO NDOCUMENTO", with either
                    // name upper-cased by the notary's flags.
                    WPartes.Add((WMayNombres ? WNombres.ToUpper() : WNombres) + " " + (WMayApellido ? WApellido.ToUpper() : WApellido) + ", " + WReader["TDOCUMENTO"].ToString().Trim() + " " + WReader["NDOCUMENTO"].ToString().Trim());
                }
                WCon.Close();
            }

            string WAutorizacion = "";
            WCmd = new SqlCommand("SELECT T_AUTORIZACIONES.DESCRIPCION FROM ACTAS_CERTIFICADOS, T_AUTORIZACIONES WHERE T_AUTORIZACIONES.C_AUTORIZACION = ACTAS_CERTIFICADOS.C_AUTORIZACION AND ACTAS_CERTIFICADOS.C_ACTA = @C_ACTA AND ACTAS_CERTIFICADOS.C_CERT_INDICE = @C_CERT_INDICE", WCon);
            WCmd.Parameters.AddWithValue("@C_ACTA", WC_ACTA);
            WCmd.Parameters.AddWithValue("@C_CERT_INDICE", WC_CERT_INDICE);
            WCon.Open();
            // ExecuteScalar gives null when no row matches and DBNull when the description is
            // null; both, and a blank text, leave out the authorization sentence.
            object WAut = WCmd.ExecuteScalar();
            WCon.Close();
            if (WAut != null && WAut != DBNull.Value && WAut.ToString().Trim() != "") WAutorizacion = " Autorización: " + WAut.ToString().Trim() + ".";

            // Folios adds the ORDER BY, so the query is passed without one.
            string WFolios = Folios("SELECT F_ACT_NOTARIAL FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = @C", WC_ACTA);

            Nombre_Documento(WC_REGISTRO, WLibro, WActa, WCodigo, WC_CERT_INDICE);

            // More than one part switches the sentence to plural; with no parts the wording stays
            // singular and the list is empty.
            bool WVarias = WPartes.Count > 1;
            // The MMMM month name follows the current culture; Parrafo adds each optional text
            // with a leading space only when it is not blank.
            return "CERTIFICO: Que " + (WVarias ? "las firmas que obran" : "la firma que obra") + " en el documento que adjunto a la presente " +
                (WVarias ? "han sido puestas" : "ha sido puesta") + " en mi presencia por " + string.Join("; ", WPartes) + ", " +
                (WVarias ? "cuyas identidades justifico" : "cuya identidad justifico") + " en los términos del artículo 306 inciso " + WTextoInciso.Trim() + "." +
                Parrafo(WTexto1) + Parrafo(WTexto) + Parrafo(WTexto2) + WAutorizacion + Environment.NewLine +
                "El requerimiento respectivo ha sido formalizado simultáneamente por ACTA número " + WActa + " del LIBRO número " + WLibro +
                " de Requerimientos de Certificación de Firmas." + (WFolios == "" ? "" : " Foja/s de actuación notarial: " + WFolios + ".") + Environment.NewLine +
                WFecha.ToString("dd 'de' MMMM 'de' yyyy") + "." + Environment.NewLine + WNotario + " - Registro N° " + WC_REGISTRO;
        }

        private string Texto_Fotocopia()
        {
            SqlConnection WCon = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand WCmd = new SqlCommand("SELECT * FROM FOTOCOPIAS WHERE C_FOTOCOPIA = @C_FOTOCOPIA", WCon);
            WCmd.Parameters.AddWithValue("@C_FOTOCOPIA", WCodigo);
            WCon.Open();
            SqlDataReader WReader = WCmd.ExecuteReader();
            if (!WReader.Read())
            {
                WCon.Close();
                MessageBox.Show("No se encuentra la certificación de fotocopias", "Certificado");
                Close();
                return "";
            }
            int WActa = Convert.ToInt32(WReader["ACTA"]);
            int WLibro = Convert.ToInt32(WReader["C_LIBRO"]);
            int WHojas = Convert.ToInt32(WReader["CANTIDAD_HOJAS"]);
            DateTime WFecha = Convert.ToDateTime(WReader["FECHA"]);
            string WCertifica = WReader["TEXTO"].ToString().Trim();
            WC_REGISTRO = Convert.ToInt32(WReader["C_REGISTRO"]);
            WCon.Close();

            string WNotario = "";
            // Only a notary with condition 4 in that register is used; if none matches, WNotario
            // stays "" and the closing line begins with " - Registro".
            WCmd = new SqlCommand("SELECT PREFIJO FROM NOTARIOS WHERE C_CONDICION = 4 AND C_REGISTRO = @C_REGISTRO", WCon);
            WCmd.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            WCon.Open();
            WReader = WCmd.ExecuteReader();
            if (WReader.Read()) WNotario = WReader["PREFIJO"].ToString().Trim();
            WCon.Close();

            string WFolios = Folios("SELECT F_FOTOCOPIA FROM CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA = @C", WCodigo);

            // The certification's code takes the certificate place, so each one has its own document.
            Nombre_Documento(WC_REGISTRO, WLibro, WActa, WCodigo, 0);

            // Exactly 1 sheet gives "hoja", any other count "hojas".
            return "CERTIFICO: Que la reproducción que antecede, compuesta de " + WHojas + (WHojas == 1 ? " hoja" : " hojas") +
                ", es copia fiel de su original que he tenido a la vista." + Parrafo(WCertifica) + Environment.NewLine +
                "Registrada bajo ACTA número " + WActa + " del LIBRO número " + WLibro + "." + (WFolios == "" ? "" : " Foja/s de actuación notarial: " + WFolios + ".") + Environment.NewLine +
                WFecha.ToString("dd 'de' MMMM 'de' yyyy") + "." + Environment.NewLine + WNotario + " - Registro N° " + WC_REGISTRO;
        }

        private static string Parrafo(string texto)
        {
            // Null or blank gives "", otherwise a space plus the trimmed text, so "  Obs. "
            // becomes " Obs.".
            return (texto ?? "").Trim() == "" ? "" : " " + texto.Trim();
        }

        /// <summary>Números de las fojas notariales usadas, separados por coma.</summary>
        private string Folios(string sql, int codigo)
        {
            List<string> WFolios = new List<string>();
            SqlConnection WCon = new SqlConnection(Program.Variables.WBaseMG);
            // ORDER BY 1 sorts on the single selected column; the caller's query must bind its key
            // as @C.
            SqlCommand WCmd = new SqlCommand(sql + " ORDER BY 1", WCon);
            WCmd.Parameters.AddWithValue("@C", codigo);
            WCon.Open();
            SqlDataReader WReader = WCmd.ExecuteReader();
            while (WReader.Read()) WFolios.Add(WReader[0].ToString().Trim());
            WCon.Close();
            // No rows give "", which both callers use to drop the folios sentence.
            return string.Join(", ", WFolios);
        }

        private void Grabo_Documento()
        {
            // RichText format keeps the user's formatting and overwrites any earlier file at
            // WArchivo.
            textCertificado.SaveFile(WArchivo, RichTextBoxStreamType.RichText);
        }

        private void Grabar_Click(object sender, EventArgs e)
        {
            Grabo_Documento();
        }

        private void Imprimir_Click(object sender, EventArgs e)
        {
            // Saved first so the printed text matches what is on disk.
            Grabo_Documento();
            printDialog1.Document = printDocument1;
            // Print raises PrintPage once per page until HasMorePages is false.
            if (printDialog1.ShowDialog() == DialogResult.OK) printDocument1.Print();
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int WCaracteres, WLineas;
            // Only the plain Text is printed, in the box's single font, so rich-text formatting
            // does not reach the paper.
            string WResto = textCertificado.Text.Substring(WCaracter);
            // MeasureString reports how many characters fit in the margin area; example: 1200
            // characters with 800 fitting print 800 on page one, then the remaining 400 on page
            // two.
            e.Graphics.MeasureString(WResto, textCertificado.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out WCaracteres, out WLineas);
            e.Graphics.DrawString(WResto.Substring(0, WCaracteres), textCertificado.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            WCaracter += WCaracteres;
            e.HasMorePages = WCaracter < textCertificado.Text.Length;
            // Reset so the next Print, or the preview of another job, starts at the first
            // character.
            if (!e.HasMorePages) WCaracter = 0;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            // Closes without saving, so edits made since the last Grabar or Imprimir are not
            // written.
            Close();
        }
    }
}
