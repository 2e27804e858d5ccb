using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZalveNo.CapaCertificacion;
using ZalveNo.CapaGestion;
using Xunit;

namespace ZalveNo.Tests
{
    public class DocumentosTests
    {
        /// <summary>
        /// Every test gets its own database copy, its own folders and reset Program.Variables, so
        /// rows and files from one test never reach another.
        /// </summary>
        public DocumentosTests() { Entorno.BaseNueva(); }

        /// <summary>Opens the certificate screen and returns the text of the document it wrote.</summary>
        static string Certificado(string nombre, Func<frmEscritoCertificado> crear)
        {
            // The document is read from DocCert beside the executable, not from the temporary
            // folders Entorno creates, because that is where the test expects the screen to write
            // it.
            string doc = Path.GetDirectoryName(Application.ExecutablePath) + "\\DocCert\\" + nombre;
            // Deleting first means the asserts see only what this run wrote, not a file left by an
            // earlier run. File.Delete does not throw when the file is absent.
            File.Delete(doc);
            return Ui.Ejecutar(() =>
            {
                var f = crear();
                // The text is read only after the form has been shown and closed, so whatever it
                // writes while opening is already on disk.
                f.Show();
                f.Close();
                var rtf = new RichTextBox();
                // LoadFile throws if the file is missing or is not RTF, so a document that was
                // never written fails here.
                rtf.LoadFile(doc, RichTextBoxStreamType.RichText);
                return rtf.Text;
            });
        }

        [Fact]
        public void ElCertificadoDeUnActaConDosPartesLlevaSusNombresYElTexto()
        {
            Entorno.Sql("INSERT INTO NOTARIOS (C_NOTARIO, C_REGISTRO, PREFIJO, C_CONDICION, MAYUSCULA_APELLIDO_CERT, MAYUSCULA_NOMBRES_CERT) VALUES (1, 7, 'Esc. Marta Lopez', 4, 1, 0)");
            Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, C_NOTARIO, ACTA, FOLIO, FECHA) VALUES (10, 12, 1, 345, 20, '2024-03-05')");
            Entorno.Sql("INSERT INTO ACTAS_PARTES (C_ACTA, C_PARTE, APELLIDO, NOMBRES, TDOCUMENTO, NDOCUMENTO) VALUES (10, 1, 'Perez', 'Juan', 'DNI', '20111222'), (10, 2, 'Gomez', 'Ana', 'DNI', '23444555')");
            Entorno.Sql("INSERT INTO CERTIFICADOS_F_ACT_NOTARIAL (F_ACT_NOTARIAL, C_ACTA, C_REGISTRO) VALUES (1001, 10, 7)");

            // The expected name pads registro 7 to 007, libro 12 to 012 and acta 345 to 00345. The
            // 03 matches the second constructor argument.
            string texto = Certificado("C007_012_00345_03_01.doc", () => new frmEscritoCertificado(10, 3, "en el formulario 08 numero 123", "a), del Codigo Civil", "0,1", 1, 0, 0, "", ""));

            // Surnames come out in upper case and names as stored, matching
            // MAYUSCULA_APELLIDO_CERT = 1 and MAYUSCULA_NOMBRES_CERT = 0. The parties follow
            // C_PARTE order, joined by "; ".
            Assert.Contains("Juan PEREZ, DNI 20111222; Ana GOMEZ, DNI 23444555", texto);
            Assert.Contains("las firmas que obran", texto);
            Assert.Contains("en el formulario 08 numero 123", texto);
            Assert.Contains("ACTA número 345 del LIBRO número 12", texto);
            Assert.Contains("1001", texto);
        }

        [Fact]
        public void ElCertificadoDeFotocopiasSeArmaDesdeLaBase()
        {
            Entorno.Sql("INSERT INTO NOTARIOS (C_NOTARIO, C_REGISTRO, PREFIJO, C_CONDICION) VALUES (1, 7, 'Esc. Marta Lopez', 4)");
            Entorno.Sql("INSERT INTO FOTOCOPIAS (C_FOTOCOPIA, C_REGISTRO, C_LIBRO, ACTA, FECHA, CANTIDAD_HOJAS, TEXTO, C_GESTOR, VALOR_A_COBRAR, REFERENCIA) VALUES (5, 7, 2, 88, '2024-03-05', 3, 'Fotocopia de escritura', 0, 0, '')");
            Entorno.Sql("INSERT INTO CERTIFICADOS_F_FOTOCOPIAS (F_FOTOCOPIA, C_FOTOCOPIA, C_REGISTRO) VALUES (501, 5, 7), (502, 5, 7)");

            string texto = Certificado("C007_002_00088_05_00.doc", () => new frmEscritoCertificado(0, 5, "", "", "", 0, 1, 7, "", ""));

            Assert.Contains("compuesta de 3 hojas", texto);
            Assert.Contains("Fotocopia de escritura", texto);
            // Both CERTIFICADOS_F_FOTOCOPIAS rows of fotocopia 5 are listed, joined by ", ".
            Assert.Contains("501, 502", texto);
            Assert.Contains("Esc. Marta Lopez - Registro N° 7", texto);

            // A second certification of the same book and act has its own document.
            Entorno.Sql("INSERT INTO FOTOCOPIAS (C_FOTOCOPIA, C_REGISTRO, C_LIBRO, ACTA, FECHA, CANTIDAD_HOJAS, TEXTO, C_GESTOR, VALOR_A_COBRAR, REFERENCIA) VALUES (6, 7, 2, 88, '2024-03-06', 2, '', 0, 0, '')");
            // Fotocopia 6 shares registro, libro and acta with 5. The 06 in its name is what keeps
            // it from overwriting 5's document.
            Assert.Contains("compuesta de 2 hojas", Certificado("C007_002_00088_06_00.doc", () => new frmEscritoCertificado(0, 6, "", "", "", 0, 1, 7, "", "")));
        }

        [Fact]
        public void LosDocumentosDeUnAsuntoSeListanYSeBorraUno()
        {
            Entorno.Sql("INSERT INTO ASUNTOS (C_ASUNTO, NUMERO, FECHA, C_JURISDICCION) VALUES (42, 37, '2008-05-10', 1)");
            string word = Program.Variables.WDocAsuntos + "A00042_1.doc";
            File.WriteAllText(word, "escritura");
            File.WriteAllText(Program.Variables.WDocumentosVarios + "nota.txt", "nota");
            Entorno.Sql("INSERT INTO DOCUMENTOS (DESCRIPCION, C_ASUNTO, NOMBRE) VALUES ('Borrador', 42, 'A00042_1.doc')");
            Entorno.Sql("INSERT INTO ASUNTOS_DOCUMENTOS_VARIOS (DESCRIPCION, C_ASUNTO, PATH) VALUES ('Nota', 42, 'nota.txt')");

            var frm = Ui.Ejecutar(() => { var f = new frmBDocumentos(42); f.Show(); return f; });
            var lista = Ui.Campo<ListView>(frm, "LV1");
            // SubItems[2] holds the description. The item text is the file name without its
            // extension, and both the DOCUMENTOS row and the ASUNTOS_DOCUMENTOS_VARIOS row are
            // listed.
            Assert.Equal(new[] { "A00042_1 Borrador", "nota Nota" }, Ui.Ejecutar(() => new[] { lista.Items[0].Text + " " + lista.Items[0].SubItems[2].Text, lista.Items[1].Text + " " + lista.Items[1].SubItems[2].Text }));

            Ui.Ejecutar(() => lista.Items[0].Selected = true);
            // Mono's MessageBox "Yes" button carries no DialogResult: answer the question by clicking it.
            Ui.Responder(f => f.Controls.OfType<Button>().OrderBy(b => b.Left).First().PerformClick());
            // The responder must be set before this click, because the question is raised inside
            // the MBorrar handler.
            Ui.Click(frm, "MBorrar");

            // One delete removes the Word file, its DOCUMENTOS row and its list item. The attached
            // note stays, so one item is left.
            Assert.False(File.Exists(word));
            Assert.Equal(0, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM DOCUMENTOS WHERE C_ASUNTO = 42")));
            Assert.Equal(1, Ui.Ejecutar(() => lista.Items.Count));
            Ui.Ejecutar(() => frm.Close());

            // A case of another jurisdiction lists its attached documents too.
            Entorno.Sql("INSERT INTO ASUNTOS (C_ASUNTO, NUMERO, FECHA, C_JURISDICCION) VALUES (43, 38, '2008-05-10', 2)");
            // This reuses the nota.txt already written in WDocumentosVarios above.
            Entorno.Sql("INSERT INTO ASUNTOS_DOCUMENTOS_VARIOS (DESCRIPCION, C_ASUNTO, PATH) VALUES ('Nota', 43, 'nota.txt')");
            frm = Ui.Ejecutar(() => { var f = new frmBDocumentos(43); f.Show(); return f; });
            Assert.Equal("Nota", Ui.Ejecutar(() => Ui.Campo<ListView>(frm, "LV1").Items.Cast<ListViewItem>().Single().SubItems[2].Text));
            Ui.Ejecutar(() => frm.Close());
        }
    }
}
