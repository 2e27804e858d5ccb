/*
 * These tests cover the book and sheet screens against a fresh database. They fill the text boxes,
 * press buttons through Ui.Click, and check the LIBROS, CERTIFICADOS_F_ACT_NOTARIAL and grid
 * contents. The sheet test runs in order: it buys a range, is refused on an overlapping range,
 * then cancels one sheet through the frmFoliosBorro dialog, which Ui.Responder answers. The index
 * test seeds two acts, reads the grid, and then calls the private print handlers on a bitmap,
 * because there is no printer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using ZalveNo.CapaCertificacion;
using Xunit;

namespace ZalveNo.Tests
{
    /// <summary>Books, sheet stock and book index (frmLibros, frmFolios/frmFoliosBorro, frmIndiceCert).</summary>
    public class LibrosTests
    {
        /// <summary>
        /// Each xUnit test gets its own instance, so each one starts from a fresh database.
        /// </summary>
        public LibrosTests() { Entorno.BaseNueva(); }

        static T C<T>(object f, string nombre) { return Ui.Campo<T>(f, nombre); }

        /// <summary>
        /// Calls a private handler by name, passing a null sender and the given event args. If the
        /// name does not match, GetMethod returns null and the call throws.
        /// </summary>
        static void Invocar(object f, string metodo, EventArgs e)
        {
            f.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, e });
        }

        /// <summary>
        /// Creates and shows the form on the UI thread, then returns it.
        /// </summary>
        static T Abrir<T>(Func<T> crear) where T : Form
        {
            return Ui.Ejecutar(() => { var f = crear(); f.Show(); return f; });
        }

        [Fact]
        public void LibroNuevoSeGrabaConPaginasYAvisosDeFolios()
        {
            // Book 1 already exists in register 3, so the new-book form proposes 2 as the next
            // number.
            Entorno.Sql("INSERT INTO LIBROS (C_REGISTRO, C_LIBRO, PAGINAS, HOJAS_AVISO_F_ACT_NOTARIAL, HOJAS_AVISO_F_FOTOCOPIAS) VALUES (3, 1, 100, 5, 5)");
            var frm = Abrir(() => new frmLibros(3, 0));
            Ui.Ejecutar(() =>
            {
                Assert.Equal("2", C<TextBox>(frm, "textLibro").Text);
                C<TextBox>(frm, "textPaginas").Text = "200";
                C<TextBox>(frm, "textAvisoAN").Text = "10";
                C<TextBox>(frm, "textAvisoF").Text = "20";
                C<TextBox>(frm, "textCodigo").Text = "B-2";
            });
            Ui.Click(frm, "Confirmar");

            var libro = Entorno.Tabla("SELECT * FROM LIBROS WHERE C_REGISTRO = 3 AND C_LIBRO = 2").Rows[0];
            Assert.Equal(200, Convert.ToInt32(libro["PAGINAS"]));
            Assert.Equal(10, Convert.ToInt32(libro["HOJAS_AVISO_F_ACT_NOTARIAL"]));
            Assert.Equal(20, Convert.ToInt32(libro["HOJAS_AVISO_F_FOTOCOPIAS"]));
            Assert.Equal("B-2", libro["CODIGO"]);
        }

        [Fact]
        public void CompraDeUnRangoDeFoliosYAnulacionDeUno()
        {
            var frm = Abrir(() => new frmFolios(" 1", 0));
            Ui.Ejecutar(() => { C<TextBox>(frm, "textDesde").Text = "101"; C<TextBox>(frm, "textHasta").Text = "110"; });
            Ui.Click(frm, "Comprar");
            // Buying 101 to 110 inclusive creates 10 rows that are not tied to any act (C_ACTA 0).
            // An annulment year before 1900 is this data's mark for a sheet that has not been
            // cancelled.
            Assert.Equal(10, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_REGISTRO = 1 AND C_ACTA = 0 AND YEAR(FECHA_ANULACION) < 1900")));

            // A range that overlaps the sheets already bought is refused.
            Ui.Ejecutar(() => { C<TextBox>(frm, "textDesde").Text = "110"; C<TextBox>(frm, "textHasta").Text = "115"; });
            Ui.Click(frm, "Comprar");
            Assert.Contains(Ui.Textos, t => t != null && t.Contains("ya cargados"));
            // The total is still 10, so none of the sheets from 111 to 115 were added either: the
            // whole overlapping range is rejected.
            Assert.Equal(10, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_REGISTRO = 1")));

            // In frmFoliosBorro, the first row is marked "T" and confirmed. Any other form that
            // opens is closed.
            Ui.Responder(f =>
            {
                if (f is frmFoliosBorro)
                {
                    C<DataGridView>(f, "dtFolio").Rows[0].Cells["SELECCION"].Value = "T";
                    Ui.Click(f, "Confirmar");
                }
                else Ui.Cerrar(f);
            });
            Ui.Click(frm, "Anular");
            // The first row is sheet 101, so that is the only sheet with a real annulment date.
            Assert.Equal(101, Convert.ToInt32(Entorno.Escalar("SELECT F_ACT_NOTARIAL FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE YEAR(FECHA_ANULACION) >= 1900")));
            Ui.Ejecutar(() =>
            {
                var fila = C<DataGridView>(frm, "dtFolios").Rows[0];
                // After one of the 10 sheets is cancelled, the summary row shows 9 free and 1
                // cancelled.
                Assert.Equal(9, Convert.ToInt32(fila.Cells["LIBRES"].Value));
                Assert.Equal(1, Convert.ToInt32(fila.Cells["ANULADOS"].Value));
                frm.Close();
            });
        }

        [Fact]
        public void IndiceDeUnLibroConDosActasSeMuestraYSeImprime()
        {
            // The seeded acts are 11 and 12 in book 7. Each has its act and folio number equal to
            // its key, one party, certificate type 4 and one sheet numbered 500 plus its act (501
            // and 502).
            Entorno.Sql("INSERT INTO NOTARIOS (C_NOTARIO, C_REGISTRO, PREFIJO, C_VERSION_CERTIFICADO) VALUES (1, 1, 'ESC. PEREZ', 1)");
            Entorno.Sql("INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO) VALUES (4, 'C', 'Firma de contrato', 1)");
            foreach (var (acta, apellido) in new[] { (1, "GOMEZ"), (2, "DIAZ") })
            {
                Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, C_NOTARIO, ACTA, FOLIO, FECHA) VALUES (@A, 7, 1, @A, @A, '2024-03-05')", ("@A", 10 + acta));
                Entorno.Sql("INSERT INTO ACTAS_PARTES (C_ACTA, C_PARTE, APELLIDO, NOMBRES) VALUES (@A, 1, @P, 'ANA')", ("@A", 10 + acta), ("@P", apellido));
                Entorno.Sql("INSERT INTO ACTAS_CERTIFICADOS (C_ACTA, C_CERTIFICADO, C_CERT_INDICE, C_VERSION) VALUES (@A, 4, 1, 1)", ("@A", 10 + acta));
                Entorno.Sql("INSERT INTO CERTIFICADOS_F_ACT_NOTARIAL (C_REGISTRO, F_ACT_NOTARIAL, C_ACTA, FECHA_COMPRA, FECHA_ANULACION) VALUES (1, @F, @A, '2024-01-01', '1800-01-01')", ("@F", 500 + acta), ("@A", 10 + acta));
            }

            var frm = Abrir(() => new frmIndiceCert(7, 1));
            Ui.Ejecutar(() =>
            {
                var dt = C<DataGridView>(frm, "dtIndice");
                Assert.Equal(2, dt.Rows.Count);
                // Row 1 is act 12, so the rows are in act order. It shows sheet 502, and the
                // party's surname followed by her given names.
                Assert.Equal("502", dt.Rows[1].Cells["FOLIOS"].Value);
                Assert.Equal("DIAZ ANA", dt.Rows[1].Cells["PARTES"].Value);
                Assert.Equal("Firma de contrato", dt.Rows[0].Cells["CERTIFICADOS"].Value);

                // No printer here: the page handler draws on a bitmap; both acts fit on one page.
                using (var bmp = new Bitmap(850, 1100))
                using (var g = Graphics.FromImage(bmp))
                {
                    var pagina = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                    // BeginPrint runs first, as it would for a real print job, and only then the
                    // page handler.
                    Invocar(frm, "printDocument1_BeginPrint", new PrintEventArgs());
                    Invocar(frm, "printDocument1_PrintPage", pagina);
                    // Two acts fit within the 1000-unit-high margin area, so no second page is
                    // asked for.
                    Assert.False(pagina.HasMorePages);
                }
                frm.Close();
            });
        }
    }
}
