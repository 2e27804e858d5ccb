/*
 * These tests cover the main window's screens against a seeded database. The seed has register 1,
 * notary 1, a five-page book 1 with code A-1, and a certificate type 4 that asks for every party
 * field. Acta and Libro add acts, parties and sheets with direct SQL. The forms are opened on the
 * UI thread, their grids are read back as string columns, and private handlers are called by
 * reflection when a click cannot be made directly. Dialogs opened from a form are scripted or
 * closed through Ui.Responder, and Ui.Textos is checked for any messages shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZalveNo.CapaCertificacion;
using Xunit;

namespace ZalveNo.Tests
{
    /// <summary>The main window's screens: book tree (frmCertificados), cash query (frmCaja), searches, certificate structure.</summary>
    public class MainTests
    {
        /// <summary>
        /// Book 1 warns when 5 or fewer act sheets are left, and the photocopy warning is set at 0.
        /// Both values are checked in the tree test.
        /// </summary>
        public MainTests()
        {
            Entorno.BaseNueva();
            Entorno.Sql("INSERT INTO REGISTROS (C_REGISTRO) VALUES (1)");
            Entorno.Sql("INSERT INTO NOTARIOS (C_NOTARIO, C_REGISTRO, PREFIJO, C_VERSION_CERTIFICADO, C_VERSION_FOTOCOPIA, C_CONDICION) VALUES (1, 1, 'ESC. PEREZ', 1, 1, 4)");
            Entorno.Sql("INSERT INTO LIBROS (C_REGISTRO, C_LIBRO, CODIGO, PAGINAS, HOJAS_AVISO_F_ACT_NOTARIAL, HOJAS_AVISO_F_FOTOCOPIAS) VALUES (1, 1, 'A-1', 5, 5, 0)");
            Entorno.Sql("INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO, SEXO, APELLIDO_NOMBRE, NACIONALIDAD, DIRECCION, DOCUMENTO, INCISO, ESTADO_CIVIL, FECHA_NACIMIENTO) VALUES (4, 'C', 'Firma de contrato', 1, 1, 1, 1, 1, 1, 1, 1, 1)");
        }

        static T C<T>(object f, string nombre) { return Ui.Campo<T>(f, nombre); }

        /// <summary>
        /// Calls a private instance method by name with the arguments as given. The argument count
        /// and types must match its parameters.
        /// </summary>
        static void Llamar(object f, string metodo, params object[] a)
        {
            f.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, a);
        }

        static T Abrir<T>(Func<T> crear) where T : Form
        {
            return Ui.Ejecutar(() => { var f = crear(); f.Show(); return f; });
        }

        /// <summary>
        /// Reads every cell of one column as a string on the UI thread. An empty cell comes back as
        /// "".
        /// </summary>
        static string[] Columna(DataGridView g, string col)
        {
            return Ui.Ejecutar(() => g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToArray());
        }

        /// <summary>
        /// Uses the same number for the key, the act number and the folio in book 1. Each party
        /// gets a position starting at 1 and a document "2000000" plus its index, so the second
        /// party gets "20000001".
        /// </summary>
        static void Acta(int acta, DateTime fecha, decimal valor, params string[] partes)
        {
            Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, C_NOTARIO, ACTA, FOLIO, FECHA, FECHA_EXPEDICION, C_GESTOR, VALOR_A_COBRAR, REFERENCIA) VALUES (@c, 1, 1, @c, @c, @f, @f, 0, @v, '')", ("@c", acta), ("@f", fecha), ("@v", valor));
            for (int i = 0; i < partes.Length; i++)
                Entorno.Sql("INSERT INTO ACTAS_PARTES (C_ACTA, C_PARTE, SEXO, APELLIDO, NOMBRES, C_NACIONALIDAD, NACIONALIDAD, DIRECCION, C_DOCUMENTO, TDOCUMENTO, NDOCUMENTO, LETRA_EJEMPLAR, INCISO, TIPO, LEYENDA, C_ESTADO_CIVIL, FEC_NAC) " +
                    "VALUES (@c, @p, 'Femenino', @a, 'ANA', 1, 'Argentina', 'CALLE 7 123', 96, 'DNI', @d, 'A', 'A', '', '', 1, '1980-05-02')", ("@c", acta), ("@p", i + 1), ("@a", partes[i]), ("@d", "2000000" + i));
        }

        /// <summary>Acts 1, 2 and 4 of the 5-page book 1; act 1 with certificate 4 and sheet 101; one free sheet (102) and one free photocopy sheet.</summary>
        static void Libro()
        {
            // Act 3 is left out on purpose, so that the five-page book has gaps.
            Acta(1, new DateTime(2024, 3, 10), 100, "GOMEZ");
            Acta(2, new DateTime(2024, 3, 11), 100, "LOPEZ");
            Acta(4, new DateTime(2024, 3, 12), 100, "DIAZ");
            Entorno.Sql("INSERT INTO ACTAS_CERTIFICADOS (C_ACTA, C_CERTIFICADO, TEXTO, C_CERT_INDICE, C_VERSION) VALUES (1, 4, 'contrato', 1, 1)");
            // Sheet 101 is tied to act 1, and sheet 102 is free (C_ACTA 0). 1800-01-01 marks a
            // sheet that has not been cancelled.
            Entorno.Sql("INSERT INTO CERTIFICADOS_F_ACT_NOTARIAL (F_ACT_NOTARIAL, C_REGISTRO, C_ACTA, FECHA_COMPRA, FECHA_ANULACION) VALUES (101, 1, 1, '2020-01-01', '1800-01-01'), (102, 1, 0, '2020-01-01', '1800-01-01')");
            Entorno.Sql("INSERT INTO CERTIFICADOS_F_FOTOCOPIAS (F_FOTOCOPIA, C_REGISTRO, C_FOTOCOPIA, FECHA_COMPRA, FECHA_ANULACION) VALUES (501, 1, 0, '2020-01-01', '1800-01-01')");
        }

        [Fact]
        public void ArbolYActasDelLibroConAvisoDeFoliosYFaltantes()
        {
            Libro();
            // Register 2 with its own notary; its book 4 holds act 1.
            Entorno.Sql("INSERT INTO REGISTROS (C_REGISTRO) VALUES (2)");
            Entorno.Sql("INSERT INTO NOTARIOS (C_NOTARIO, C_REGISTRO, PREFIJO, C_VERSION_CERTIFICADO, C_VERSION_FOTOCOPIA, C_CONDICION) VALUES (2, 2, 'ESC. RUIZ', 1, 1, 4)");
            Entorno.Sql("INSERT INTO LIBROS (C_REGISTRO, C_LIBRO, CODIGO, PAGINAS, HOJAS_AVISO_F_ACT_NOTARIAL, HOJAS_AVISO_F_FOTOCOPIAS) VALUES (2, 4, 'B-4', 5, 0, 0)");
            Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, C_NOTARIO, ACTA, FOLIO, FECHA, FECHA_EXPEDICION, C_GESTOR, VALOR_A_COBRAR, REFERENCIA) VALUES (9, 4, 2, 1, 1, '20240301', '20240301', 0, 0, '')");
            var frm = Abrir(() => new frmCertificados());
            var grilla = C<DataGridView>(frm, "dtConsulta");
            Ui.Ejecutar(() =>
            {
                var registro = C<TreeView>(frm, "Lista").Nodes.Cast<TreeNode>().First();
                Assert.Equal("Registro N° 1", registro.Text);
                // The book node sits two levels below the register node.
                Assert.Equal("Libro N° 1", registro.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
                Assert.Contains("Cód: A-1", C<ToolStripLabel>(frm, "MLibro").Text);
                var folios = C<ToolStripButton>(frm, "MFolios").Text;
                Assert.Contains("Folios de Cert.Firmas: 1 (COMPRAR F. DE CERT.FIRMAS)", folios);   // 1 free sheet, warning at 5
                Assert.DoesNotContain("COMPRAR F. DE FOTOCOPIAS", folios);                          // 1 free, warning at 0
            });
            // The acts are listed newest first, so act 1 is in the last row, with sheet 101 and
            // its certificate.
            Assert.Equal(new[] { "4", "2", "1" }, Columna(grilla, "Acta"));
            Assert.Equal("101", Columna(grilla, "F° Act.Not.")[2].Trim());
            Assert.Equal("Firma de contrato", Columna(grilla, "Certificado")[2].Trim());

            Entorno.Sql("DELETE FROM ACTAS WHERE C_ACTA = 2");
            Ui.Click(frm, "MFaltantes");
            // MFaltantes lists the numbers from 1 up to the book's 5 pages that have no act. With
            // acts 1 and 4 left, that gives 2, 3 and 5.
            Assert.Equal(new[] { "2", "3", "5" }, Columna(grilla, "Acta"));

            Ui.Ejecutar(() =>
            {
                var lista = C<TreeView>(frm, "Lista");
                // Selects the book under register 2, then calls the selection handler directly
                // with a mouse action.
                lista.SelectedNode = lista.Nodes[1].Nodes[0].Nodes[0];
                Llamar(frm, "Lista_AfterSelect", lista, new TreeViewEventArgs(lista.SelectedNode, TreeViewAction.ByMouse));
            });
            // Only act 9 is shown, with number 1, so the grid follows the selected book.
            Assert.Equal(new[] { "1" }, Columna(grilla, "Acta"));
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void ActaNuevaDesdeElArbolSeGrabaYSeLista()
        {
            Libro();
            // This adds a price row for register 1 and gestor 0, in force from 2020.
            Entorno.Sql("INSERT INTO VALORES_CERTIFICACION (C_REGISTRO, C_GESTOR, FECHA_VIGENCIA, VALOR_FIRMA, VALOR_MINIMA, CANT_MINIMA, CERTIFICACION_FOTOCOPIAS, CANT_MINIMA_FOTOCOPIAS, VALOR_HOJA) VALUES (1, 0, '2020-01-01', 100, 20, 1, 10, 4, 1.5)");
            var frm = Abrir(() => new frmCertificados());
            var abiertos = new List<string>();
            // Every form opened is logged. frmCertificadoL gets one party, a certificate type and
            // a sheet, and is then confirmed. frmTipoCertificado is accepted, frmCertificado is
            // confirmed, and frmBFolio has its first free sheet ticked. Any other form is closed.
            Ui.Responder(f =>
            {
                abiertos.Add(f.GetType().Name);
                if (f is frmCertificadoL)
                {
                    Ui.Click(f, "Agregar");
                    var parte = C<DataGridView>(f, "dtPartes").Rows[0];
                    parte.Cells["APELLIDO"].Value = "SUAREZ";
                    parte.Cells["NOMBRES"].Value = "JUAN";
                    parte.Cells["NDOCUMENTO"].Value = "20111222";
                    Ui.Click(f, "ATipo");
                    Ui.Click(f, "Selcción");
                    Ui.Click(f, "Confirmar");
                    if (f.Visible) f.Close();
                }
                else if (f is frmTipoCertificado) Ui.Click(f, "Aceptar");
                else if (f is frmCertificado) Ui.Click(f, "Confirmar");
                else if (f is frmBFolio) { C<CheckedListBox>(f, "ListaFolios").SetItemChecked(0, true); Ui.Click(f, "Confirmar"); }
                else Ui.Cerrar(f);
            });
            Ui.Click(frm, "Alta");
            Assert.Equal("frmCertificadoL", abiertos.First());
            // No message starting with "Responder" may be shown, so the entered party must satisfy
            // the form's checks.
            Assert.DoesNotContain(Ui.Textos, t => t != null && t.StartsWith("Responder"));
            // The new act gets number 5, the next after the highest existing act 4.
            Assert.Equal("SUAREZ", Entorno.Escalar("SELECT APELLIDO FROM ACTAS_PARTES P JOIN ACTAS A ON A.C_ACTA = P.C_ACTA WHERE A.ACTA = 5"));
            Assert.Equal(new[] { "5", "4", "2", "1" }, Columna(C<DataGridView>(frm, "dtConsulta"), "Acta"));
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void CajaDeUnRegistroEntreFechasConTotales()
        {
            // Acts 10 and 11 fall in March, and act 12 falls in April, outside the range queried
            // below.
            Acta(10, new DateTime(2025, 3, 10), 100, "GOMEZ", "PEREZ");
            Acta(11, new DateTime(2025, 3, 12), 50, "LOPEZ");
            Acta(12, new DateTime(2025, 4, 20), 70, "DIAZ");
            Entorno.Sql("INSERT INTO CERTIFICADOS_F_ACT_NOTARIAL (F_ACT_NOTARIAL, C_REGISTRO, C_ACTA, FECHA_COMPRA, FECHA_ANULACION) VALUES (101, 1, 10, '2020-01-01', '1800-01-01')");
            // Only photocopy 1 belongs to register 1. Photocopy 2 is in register 2 and must not
            // appear.
            Entorno.Sql("INSERT INTO FOTOCOPIAS (C_FOTOCOPIA, C_REGISTRO, FECHA, CANTIDAD_HOJAS, VALOR_A_COBRAR, TEXTO, REFERENCIA) VALUES (1, 1, @f, 5, 30, 'copias', 'ESCRITURA 9'), (2, 2, @f, 5, 40, 'otras', 'OTRO REGISTRO')", ("@f", new DateTime(2025, 3, 11)));
            Entorno.Sql("INSERT INTO T_CONCEPTOS_FACTURACION (C_CONCEPTO_FACTURACION, DESCRIPCION, DEBITO) VALUES ('COB', 'Cobro', 0), ('REC', 'Recargo', 1)");
            // For act 10, a payment of 60 under COB and a surcharge of 20 under REC, which has
            // DEBITO 1. Photocopy 1 has a payment of 30.
            Entorno.Sql("INSERT INTO MOVIMIENTOS_MONETARIOS (TIPO, C_TIPO, FECHA, IMPORTE, C_CONCEPTO_FACTURACION) VALUES ('C', 10, '2025-03-10', 60, 'COB'), ('C', 10, '2025-03-10', 20, 'REC'), ('F', 1, '2025-03-11', 30, 'COB')");
            var frm = Abrir(() => new frmCaja(1, false));
            Ui.Ejecutar(() =>
            {
                C<DateTimePicker>(frm, "FechaD").Value = new DateTime(2025, 3, 1);
                C<DateTimePicker>(frm, "FechaH").Value = new DateTime(2025, 3, 31);
            });
            Ui.Click(frm, "Consulta");
            var grilla = C<DataGridView>(frm, "dtConsulta");
            // The rows are in date order: act 10 on 10 March, the photocopy on 11 March (listed
            // with act 0), then act 11 on 12 March.
            Assert.Equal(new[] { "10", "0", "11" }, Columna(grilla, "ACTA"));
            Assert.Equal(new[] { "C", "F", "C" }, Columna(grilla, "TIPO"));
            Assert.Equal("GOMEZ ANA, PEREZ ANA", Columna(grilla, "DESCRIPCION")[0]);
            Assert.Equal(new[] { "120", "60", "60" }, new[] { "DEBE", "HABER", "SALDO" }.Select(c => Convert.ToDecimal(Columna(grilla, c)[0]).ToString("0")).ToArray());   // 100 + recargo 20, cobrado 60
            var totales = Columna(C<DataGridView>(frm, "dtTotales"), "TOTAL");
            string N(decimal d) => d.ToString("N2");
            // The totals come in blocks, each starting with a label row: acts, then photocopies,
            // then everything. For the acts, the debit is 100 + 20 + 50 = 170, the payments are 60
            // and the balance is 110. N2 follows the current culture, as the grid does.
            Assert.Equal(new[] { "2", "1", N(170), N(60), N(110) }, totales.Skip(1).Take(5));
            Assert.Equal(new[] { "1", "0", N(30), N(30), N(0) }, totales.Skip(7).Take(5));
            // The overall block adds the acts and the photocopy: debit 170 + 30 = 200, payments 60
            // + 30 = 90, balance 110.
            Assert.Equal(new[] { "3", "1", N(200), N(90), N(110) }, totales.Skip(13).Take(5));
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void BusquedaPorNombreDeParteAbreElActa()
        {
            Acta(1, new DateTime(2024, 3, 10), 100, "GOMEZ");
            Acta(2, new DateTime(2024, 3, 11), 100, "LOPEZ");
            var frm = Abrir(() => new frmBCertificado(1));
            Ui.Ejecutar(() => C<TextBox>(frm, "textBox1").Text = "GOMEZ");
            Ui.Click(frm, "Buscar");
            var grilla = C<DataGridView>(frm, "dtZalveNo");
            // Only act 1's party matches GOMEZ. The grid shows the surname followed by the given
            // names.
            Assert.Equal(new[] { "GOMEZ ANA" }, Columna(grilla, "APYNOM"));
            string abierto = null;
            // Keeps only the first form opened, together with the act number shown in its
            // textBox2, and closes every form.
            Ui.Responder(f => { abierto = abierto ?? f.GetType().Name + " " + C<TextBox>(f, "textBox2").Text; Ui.Cerrar(f); });
            Ui.Ejecutar(() =>
            {
                grilla.CurrentCell = grilla.Rows[0].Cells[0];
                Llamar(frm, "dtZalveNo_CellClick", grilla, new DataGridViewCellEventArgs(0, 0));
                frm.Close();
            });
            Assert.Equal("frmCertificadoL 1", abierto);
        }

        [Fact]
        public void BusquedaDeFotocopiasPorReferenciaAbreLaCertificacion()
        {
            Entorno.Sql("INSERT INTO FOTOCOPIAS (C_FOTOCOPIA, C_REGISTRO, FECHA, CANTIDAD_HOJAS, VALOR_A_COBRAR, TEXTO, REFERENCIA) VALUES (3, 1, '2025-03-11', 5, 30, 'copias', 'ESCRITURA 55'), (4, 1, '2025-03-12', 2, 10, 'copias', 'PODER 7')");
            var frm = Abrir(() => new frmBCertificadoF(1));
            Ui.Ejecutar(() => C<TextBox>(frm, "textBox1").Text = "ESCRITURA");
            Ui.Click(frm, "Buscar");
            var grilla = C<DataGridView>(frm, "dtZalveNo");
            // Only photocopy 3 has ESCRITURA in its reference. Photocopy 4 is left out.
            Assert.Equal(new[] { "3" }, Columna(grilla, "C_FOTOCOPIA"));
            string abierto = null;
            Ui.Responder(f => { abierto = abierto ?? f.GetType().Name + " " + C<TextBox>(f, "textREFERENCIA").Text; Ui.Cerrar(f); });
            Ui.Ejecutar(() => { Llamar(frm, "dtZalveNo_CellClick", grilla, new DataGridViewCellEventArgs(0, 0)); frm.Close(); });
            // Clicking the row opens frmCertFirmas, which shows the full reference of the
            // photocopy.
            Assert.Equal("frmCertFirmas ESCRITURA 55", abierto);
        }

        [Fact]
        public void EstructuraDeCertificadosPorVersionAltaYMarcas()
        {
            Entorno.Sql("INSERT INTO T_VERSION_CERTIFICACION (C_VERSION, C_TIPO, DESCRIPCION) VALUES (1, 1, 'V1')");
            Entorno.Sql("INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO) VALUES (7, 'V', 'Formulario 08', 1), (8, 'V', 'Formulario 12', 1)");
            Entorno.Sql("INSERT INTO USUARIOS (C_USUARIO, APYNOM, C_PERFIL) VALUES (1, 'Ana', 5)");
            // User 1's profile 5 is given program 52. The test expects the Alta button to be
            // visible.
            Entorno.Sql("INSERT INTO PERMISOS (C_PERFIL, C_PROGRAMA) VALUES (5, 52)");
            var frm = Abrir(() => new frmCertificadosExistentes("ABM"));
            var arbol = C<TreeView>(frm, "ListPermisos");
            Func<string[]> nodos = () => Ui.Ejecutar(() => arbol.Nodes.Cast<TreeNode>().Select(n => n.Name + " " + n.Text + " " + string.Join("|", n.Nodes.Cast<TreeNode>().Select(h => h.Name))).ToArray());
            // Type C certificates are top-level nodes, each named with the version and the type as
            // three digits apiece: version 1 and type 4 give 001004. Type V certificates are
            // grouped under "Vehículos".
            Assert.Equal(new[] { "001004 V1- Firma de contrato ", "0 Vehículos 001007|001008" }, nodos());
            Assert.True(Ui.Ejecutar(() => C<ToolStripButton>(frm, "Alta").Visible));

            var abiertos = new List<string>();
            Ui.Responder(f =>
            {
                abiertos.Add(f.GetType().Name);
                // When frmArchivos opens, type 5 is inserted, so after it closes the reloaded tree
                // has a new node.
                if (f is frmArchivos) Entorno.Sql("INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO) VALUES (5, 'C', 'Firma de poder', 1)");
                f.Close();
            });
            Ui.Click(frm, "Alta");
            // After the reload, 001005 comes second, after 001004 and before the Vehículos group.
            Assert.Equal("001005 V1- Firma de poder ", nodos()[1]);
            // Double-clicking a certificate node opens frmTVCertificados. It is recorded after the
            // frmArchivos that Alta opened.
            Ui.Ejecutar(() => Llamar(frm, "ListPermisos_NodeMouseDoubleClick", arbol, new TreeNodeMouseClickEventArgs(arbol.Nodes[0], MouseButtons.Left, 2, 0, 0)));
            Assert.Equal(new[] { "frmArchivos", "frmTVCertificados" }, abiertos);
            Ui.Ejecutar(() => frm.Close());
        }
    }
}
