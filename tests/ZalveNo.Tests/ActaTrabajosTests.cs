/*
 * Drives the act screen frmCertificadoL for act 7 the way a user does, with one test per job:
 * editing and deleting certificates, party notes, document images, printing, payments, act images
 * and PDF, name options and requested data. The constructor rebuilds the database for every test.
 * Dialogs that the act opens modally are answered by a handler given to Ui.Responder before the
 * triggering click; forms left open are fetched with Abierto. Each test then checks the act's
 * grids and, after Confirmar or the dialog's own save, the rows read back with Entorno.Escalar.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZalveNo.CapaCertificacion;
using Xunit;

namespace ZalveNo.Tests
{
    /// <summary>The act screen's remaining jobs, each through its own menus, buttons and grid cells on act 7.</summary>
    public class ActaTrabajosTests
    {
        /// <summary>
        /// Folder of the running executable; the print and act-image tests look for the files the
        /// screen writes under it (DocCert, ImagenesActas).
        /// </summary>
        static readonly string Exe = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>Act 7 of book 1 (folio 7) with party GOMEZ ANA (physical person), certificate 4 and sheet 103.</summary>
        public ActaTrabajosTests()
        {
            Entorno.BaseNueva();
            Entorno.Sql("INSERT INTO NOTARIOS (C_NOTARIO, C_REGISTRO, PREFIJO, C_VERSION_CERTIFICADO, C_VERSION_FOTOCOPIA, C_CONDICION) VALUES (1, 1, 'ESC. PEREZ', 1, 1, 4)");
            Entorno.Sql("INSERT INTO LIBROS (C_REGISTRO, C_LIBRO, PAGINAS, HOJAS_AVISO_F_ACT_NOTARIAL, HOJAS_AVISO_F_FOTOCOPIAS) VALUES (1, 1, 200, 5, 5)");
            Entorno.Sql("INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO, SEXO, APELLIDO_NOMBRE, NACIONALIDAD, DIRECCION, DOCUMENTO, INCISO, ESTADO_CIVIL, FECHA_NACIMIENTO) VALUES (4, 'C', 'Firma de contrato', 1, 1, 1, 1, 1, 1, 1, 1, 1)");
            Entorno.Sql("INSERT INTO VALORES_CERTIFICACION (C_REGISTRO, C_GESTOR, FECHA_VIGENCIA, VALOR_FIRMA, VALOR_MINIMA, CANT_MINIMA, CERTIFICACION_FOTOCOPIAS, CANT_MINIMA_FOTOCOPIAS, VALOR_HOJA) VALUES (1, 0, '2020-01-01', 250, 20, 1, 10, 4, 1.5)");
            Entorno.Sql("INSERT INTO CERTIFICADOS_F_ACT_NOTARIAL (F_ACT_NOTARIAL, C_REGISTRO, C_ACTA, FECHA_COMPRA, FECHA_ANULACION) VALUES (103, 1, 7, '2020-01-01', '1800-01-01')");
            Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, C_NOTARIO, ACTA, FOLIO, FECHA, FECHA_EXPEDICION, C_GESTOR, VALOR_A_COBRAR, REFERENCIA) VALUES (7, 1, 1, 7, 7, '2024-03-10', '2024-03-10', 0, 250, '')");
            Entorno.Sql("INSERT INTO ACTAS_PARTES (C_ACTA, C_PARTE, SEXO, APELLIDO, NOMBRES, C_NACIONALIDAD, NACIONALIDAD, DIRECCION, C_DOCUMENTO, TDOCUMENTO, NDOCUMENTO, LETRA_EJEMPLAR, INCISO, TIPO, LEYENDA, C_ESTADO_CIVIL, FEC_NAC, TIPO_C_V) " +
                "VALUES (7, 1, 'Femenino', 'GOMEZ', 'ANA', 1, 'Argentina', 'CALLE 7 123', 96, 'DNI', '20000001', 'A', 'A', 'F', '', 1, '1980-05-02', 2)");
            Entorno.Sql("INSERT INTO ACTAS_CERTIFICADOS (C_ACTA, C_CERTIFICADO, TEXTO, TEXTO1, TEXTO2, TEXTO_INCISO, C_CERT_INDICE, REQUIRENTES, C_AUTORIZACION, C_VERSION) VALUES (7, 4, 'contrato de locación', '', '', 'a)', 1, '0', 0, 1)");
        }

        /// <summary>
        /// Shorthand for Ui.Campo, used throughout to fetch a form's member of type T by its name.
        /// </summary>
        static T C<T>(object f, string nombre) { return Ui.Campo<T>(f, nombre); }

        /// <summary>
        /// Opened with Show rather than ShowDialog so that the call returns and the test can go on
        /// driving the form.
        /// </summary>
        static frmCertificadoL Acta()
        {
            return Ui.Ejecutar(() => { var f = new frmCertificadoL(1, 7, 1, 1); f.Show(); return f; });
        }

        /// <summary>Clicks a cell of one of the act's grids, as the user does (current cell, then the grid's CellClick or another cell event).</summary>
        static void Celda(Form frm, string grilla, string columna, int fila = 0, string evento = "OnCellClick")
        {
            Ui.Ejecutar(() =>
            {
                var g = C<DataGridView>(frm, grilla);
                var celda = g.Rows[fila].Cells[columna];
                // WinForms throws when CurrentCell is set to an invisible cell, so hidden columns
                // only get the event.
                if (celda.Visible) g.CurrentCell = celda;
                typeof(DataGridView).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new DataGridViewCellEventArgs(celda.ColumnIndex, fila) });
            });
        }

        /// <summary>
        /// Depth-first walk over every descendant control, used to find the file dialog's controls
        /// without knowing their names.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Todos(Control c) { foreach (Control h in c.Controls) { yield return h; foreach (var n in Todos(h)) yield return n; } }
        /// <summary>
        /// Takes the last match in Application.OpenForms. This is for forms that a click leaves
        /// open, such as frmLeyenda and frmFoto, which no Responder handler deals with.
        /// </summary>
        static T Abierto<T>() where T : Form
        {
            return Ui.Ejecutar(() => Application.OpenForms.OfType<T>().Last());
        }

        [Fact]
        public void CertificadoSeModificaYSeBorraDesdeLaGrilla()
        {
            var frm = Acta();
            // The handler is set before the click that opens the editor: frmCertificado gets new
            // text and is confirmed, and any other form that appears is closed.
            Ui.Responder(f =>
            {
                if (f is frmCertificado) { C<TextBox>(f, "textBox1").Text = "contrato de comodato"; Ui.Click(f, "Confirmar"); }
                else Ui.Cerrar(f);
            });
            Celda(frm, "dtCertificado", "TCERTIFICADO");
            Ui.Ejecutar(() => Assert.Equal("contrato de comodato", C<DataGridView>(frm, "dtCertificado").Rows[0].Cells["TEXTO"].Value));
            // The edit reaches ACTAS_CERTIFICADOS only when the act itself is confirmed.
            Ui.Click(frm, "Confirmar");
            Assert.Equal("contrato de comodato", Entorno.Escalar("SELECT TEXTO FROM ACTAS_CERTIFICADOS WHERE C_ACTA = 7"));

            // The reopened act loads the saved row, so the delete runs against the stored
            // certificate.
            frm = Acta();
            Ui.Responder(f => { if (f is frmCertificado) Ui.Click(f, "Borrar"); else Ui.Cerrar(f); });
            Celda(frm, "dtCertificado", "TCERTIFICADO");
            Ui.Ejecutar(() => Assert.Equal(0, C<DataGridView>(frm, "dtCertificado").Rows.Count));
            Ui.Click(frm, "Confirmar");
            Assert.Equal(0, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM ACTAS_CERTIFICADOS WHERE C_ACTA = 7")));
        }

        [Fact]
        public void NotaDeLaParteQuedaEnLaGrillaYSeGraba()
        {
            var frm = Acta();
            // Clicking the party's BLEYENDA cell leaves frmLeyenda open, so it is taken from the
            // open forms.
            Celda(frm, "dtPartes", "BLEYENDA");
            var nota = Abierto<frmLeyenda>();
            Ui.Ejecutar(() => C<TextBox>(nota, "textLeyenda").Text = "en representación de SUR S.A.");
            Ui.Click(nota, "Aceptar");
            Ui.Ejecutar(() => Assert.Equal("en representación de SUR S.A.", C<DataGridView>(frm, "dtPartes").Rows[0].Cells["LEYENDA"].Value));
            Ui.Click(frm, "Confirmar");
            Assert.Equal("en representación de SUR S.A.", Entorno.Escalar("SELECT LEYENDA FROM ACTAS_PARTES WHERE C_ACTA = 7"));
        }

        [Fact]
        public void ImagenesDelDocumentoDeLaParte()
        {
            // Two 8×5 JPEGs named as in NOMBRE_A and NOMBRE_R, and the IMAGENES row carries the
            // party's document type, number and copy letter. The width of 8 is what later shows
            // which file each viewer loaded.
            foreach (var n in new[] { "A -1.jpg", "R -1.jpg" })
                using (var b = new System.Drawing.Bitmap(8, 5)) b.Save(Program.Variables.WImagenesMG + n, System.Drawing.Imaging.ImageFormat.Jpeg);
            Entorno.Sql("INSERT INTO IMAGENES (C_IMAGEN, C_DOCUMENTO, DOCUMENTO, EJEMPLAR, NOMBRE_A, NOMBRE_R, NOMBRE_H) VALUES (1, 96, '20000001', 'A', 'A -1.jpg', 'R -1.jpg', '')");
            var frm = Acta();
            Celda(frm, "dtPartes", "FOTO");
            // The party's image row holds the full path of the front image in column DA.
            Ui.Ejecutar(() => Assert.Equal(Program.Variables.WImagenesMG + "A -1.jpg", C<DataGridView>(frm, "dtImagenes").Rows.Cast<DataGridViewRow>().Single().Cells["DA"].Value));
            Celda(frm, "dtImagenes", "Anverso");
            Ui.Ejecutar(() => { var foto = Abierto<frmFoto>(); Assert.Equal(8, C<PictureBox>(foto, "Imagen").Image.Width); foto.Close(); });
            int ancho = 0;
            // The IMPRIMIR cell opens frmImagenes modally, and the handler records the width of
            // the reverse image before closing it.
            Ui.Responder(f => { if (f is frmImagenes) { ancho = C<PictureBox>(f, "pictureR").Image.Width; f.Close(); } else Ui.Cerrar(f); });
            Celda(frm, "dtImagenes", "IMPRIMIR");
            Assert.Equal(8, ancho);
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void ImpresionDelCertificadoEscribeElDocumentoConLasPartes()
        {
            // The file is deleted first so that the final check reads a file written by this run;
            // File.Delete does nothing when the file is absent.
            string doc = Path.Combine(Exe, "DocCert", "C001_001_00007_04_01.doc");
            File.Delete(doc);
            string texto = null;
            Ui.Responder(f =>
            {
                if (f is frmCertificadoL) Celda(f, "dtCertificado", "IMPRESION");   // modal, as its callers open it: the print saves and closes it
                else if (f is frmEscritoCertificado) { texto = C<RichTextBox>(f, "textCertificado").Text; f.Close(); }
                else Ui.Cerrar(f);
            });
            // Shown modally, the act itself reaches the handler, which clicks IMPRESION.
            // ShowDialog returns once the print has saved and closed the act.
            Ui.Ejecutar(() => new frmCertificadoL(1, 7, 1, 1).ShowDialog());
            Assert.Contains("en mi presencia por ANA GOMEZ, ", texto);
            Assert.Contains("ACTA número 7 del LIBRO número 1", texto);
            Assert.Contains("ANA GOMEZ", File.ReadAllText(doc));
        }

        [Fact]
        public void CuentaCorrienteDelActaRegistraUnPago()
        {
            // The payment of 100 against VALOR_A_COBRAR 250 leaves 150. The expected label is
            // formatted with N2 in the current culture, the same way the label's text is compared.
            var frm = Acta();
            string saldo = null;
            Ui.Responder(f =>
            {
                if (f is frmCTACTE) { C<TextBox>(f, "textImporte").Text = "100"; Ui.Click(f, "Grabar"); saldo = C<Label>(f, "LSaldo").Text; f.Close(); }
                else Ui.Cerrar(f);
            });
            Ui.Click(frm, "Cobranzas");
            Assert.Equal("Saldo: " + 150m.ToString("N2"), saldo);
            Assert.Equal(100m, Convert.ToDecimal(Entorno.Escalar("SELECT IMPORTE FROM MOVIMIENTOS_MONETARIOS WHERE TIPO = 'C' AND C_TIPO = 7 AND C_CONCEPTO_FACTURACION = 'COBRANZA'")));
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void ImagenesYPdfDelActa()
        {
            // Every R1L1A7F7* file is cleared, including F70, and then both folios are written.
            // The list is expected to hold only F7, so a file whose name merely starts with the
            // act's prefix must not be offered.
            string dir = Directory.CreateDirectory(Path.Combine(Exe, "ImagenesActas")).FullName;
            foreach (var f in Directory.GetFiles(dir, "R1L1A7F7*")) File.Delete(f);
            using (var b = new System.Drawing.Bitmap(6, 4))
                foreach (var folio in new[] { "F7", "F70" }) b.Save(Path.Combine(dir, "R1L1A7" + folio + ".Jpeg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            var frm = Acta();
            object[] lista = null;
            Ui.Responder(f => { if (f is frmImagnesCert) { lista = C<ListBox>(f, "listBox1").Items.Cast<object>().ToArray(); f.Close(); } else Ui.Cerrar(f); });
            Ui.Click(frm, "MAsociar");
            Assert.Equal(new object[] { Path.Combine(dir, "R1L1A7F7.Jpeg") }, lista);

            string pdf = Path.Combine(Entorno.Temporal("pdf"), "escaneo.pdf");
            // A file whose whole content is the PDF header is enough, since the copy is checked by
            // comparing its text.
            File.WriteAllText(pdf, "%PDF-1.4");
            Ui.Responder(f =>   // Mono's file dialog: file name typed, then Open
            {
                // The file-name box is picked as the combo box of exactly type ComboBox whose text
                // is still empty.
                Todos(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = pdf;
                Todos(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
            Ui.Click(frm, "MAsociarPDF");
            // The chosen PDF is copied into the act-image folder under the act's prefix with a
            // .pdf extension.
            Assert.Equal("%PDF-1.4", File.ReadAllText(Path.Combine(dir, "R1L1A7F7.pdf")));
            Ui.Responder(null);
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void OpcionesDeMayusculasLasSigueLaPantallaDelActa()
        {
            var frm = Acta();
            Ui.Responder(f =>
            {
                // Ticks the first options row and confirms it, which is expected to write
                // NOTARIOS.MAYUSCULA_NOMBRES_CERT.
                if (f is frmOpcionesCert) { C<DataGridView>(f, "dtOpciones").Rows[0].Cells["MAYUSCULA_NOMBRES_CERT"].Value = true; Ui.Click(f, "Confirmar"); }
                else Ui.Cerrar(f);
            });
            Ui.Click(frm, "Opciones");
            Assert.True(Convert.ToBoolean(Entorno.Escalar("SELECT MAYUSCULA_NOMBRES_CERT FROM NOTARIOS WHERE C_NOTARIO = 1")));
            Ui.Ejecutar(() => frm.Close());

            frm = Acta();
            // The act is reopened so that it reads the saved option. The name is then edited and
            // CellValidated is raised, and this turns "Ana María" into "ANA MARÍA".
            Ui.Ejecutar(() => C<DataGridView>(frm, "dtPartes").Rows[0].Cells["NOMBRES"].Value = "Ana María");
            Celda(frm, "dtPartes", "NOMBRES", 0, "OnCellValidated");
            Ui.Ejecutar(() => Assert.Equal("ANA MARÍA", C<DataGridView>(frm, "dtPartes").Rows[0].Cells["NOMBRES"].Value));
            Ui.Click(frm, "MAYUSCULA_NOMBRES_CERT");   // the act's own menu item switches it off again
            Assert.False(Convert.ToBoolean(Entorno.Escalar("SELECT MAYUSCULA_NOMBRES_CERT FROM NOTARIOS WHERE C_NOTARIO = 1")));
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void DatosAPedirOcultanLasColumnasDeLasPartes()
        {
            var frm = Acta();
            Ui.Responder(f =>
            {
                // Only the DIRECCION node is unticked; the other nodes keep their stored flags,
                // which is why SEXO is expected to stay true.
                if (f is frmTVCertificados) { C<TreeView>(f, "ListR").Nodes["DIRECCION"].Checked = false; Ui.Click(f, "Confirmar"); }
                else Ui.Cerrar(f);
            });
            // The column is visible beforehand because every flag of type 4 starts at 1.
            Ui.Ejecutar(() => Assert.True(C<DataGridView>(frm, "dtPartes").Columns["DIRECCION"].Visible));
            Ui.Click(frm, "datosAPedir");
            Assert.False(Convert.ToBoolean(Entorno.Escalar("SELECT DIRECCION FROM T_CERTIFICADOS WHERE C_TIPO = 4")));
            Assert.True(Convert.ToBoolean(Entorno.Escalar("SELECT SEXO FROM T_CERTIFICADOS WHERE C_TIPO = 4")));
            Ui.Ejecutar(() => Assert.False(C<DataGridView>(frm, "dtPartes").Columns["DIRECCION"].Visible));
            Ui.Ejecutar(() => frm.Close());
        }
    }
}
