/*
 * Each test gets a new database, seeded by the constructor, and then drives the forms through Ui.
 * Forms are created, read and changed inside Ui.Ejecutar. Dialogs a form opens are handled by a
 * Ui.Responder callback, which picks an action by the dialog's type and closes any other. Private
 * methods are run through reflection, with results read back both from the controls and from the
 * tables through Entorno. Messages a form shows are looked for in Ui.Textos.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZalveNo.CapaCertificacion;
using Xunit;

namespace ZalveNo.Tests
{
    /// <summary>The act screen (frmCertificadoL with frmBFolio) and the photocopy certification (frmCertFirmas with frmBFolioFotocopias).</summary>
    public class ActaTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a fresh base
        /// holding only these rows plus what the test adds.
        /// </summary>
        public ActaTests()
        {
            Entorno.BaseNueva();
            Entorno.Sql("INSERT INTO NOTARIOS (C_NOTARIO, C_REGISTRO, PREFIJO, C_VERSION_CERTIFICADO, C_VERSION_FOTOCOPIA, C_CONDICION) VALUES (1, 1, 'ESC. PEREZ', 1, 1, 4)");
            Entorno.Sql("INSERT INTO LIBROS (C_REGISTRO, C_LIBRO, PAGINAS, HOJAS_AVISO_F_ACT_NOTARIAL, HOJAS_AVISO_F_FOTOCOPIAS) VALUES (1, 1, 200, 5, 5)");
            Entorno.Sql("INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO, SEXO, APELLIDO_NOMBRE, NACIONALIDAD, DIRECCION, DOCUMENTO, INCISO, ESTADO_CIVIL, FECHA_NACIMIENTO) VALUES (4, 'C', 'Firma de contrato', 1, 1, 1, 1, 1, 1, 1, 1, 1)");
            // Default price row for gestor 0: the tests show 100 for one signature, 20 more for
            // each further requirent, 10 for up to 4 photocopy sheets and 1.5 for each sheet
            // beyond that.
            Entorno.Sql("INSERT INTO VALORES_CERTIFICACION (C_REGISTRO, C_GESTOR, FECHA_VIGENCIA, VALOR_FIRMA, VALOR_MINIMA, CANT_MINIMA, CERTIFICACION_FOTOCOPIAS, CANT_MINIMA_FOTOCOPIAS, VALOR_HOJA) VALUES (1, 0, '2020-01-01', 100, 20, 1, 10, 4, 1.5)");
            // Act sheets 101 to 104 of registry 1 with C_ACTA 0. Only 104 carries a real annulment
            // date; the others get 1800-01-01, which the folio tests treat as not annulled.
            foreach (var f in new[] { 101, 102, 103, 104 })
                Entorno.Sql("INSERT INTO CERTIFICADOS_F_ACT_NOTARIAL (F_ACT_NOTARIAL, C_REGISTRO, C_ACTA, FECHA_COMPRA, FECHA_ANULACION) VALUES (@f, 1, 0, '2020-01-01', @a)", ("@f", f), ("@a", f == 104 ? new DateTime(2021, 1, 1) : new DateTime(1800, 1, 1)));
            // The single photocopy sheet, which the photocopy test checks and which ends up linked
            // to the saved certification.
            Entorno.Sql("INSERT INTO CERTIFICADOS_F_FOTOCOPIAS (F_FOTOCOPIA, C_REGISTRO, C_FOTOCOPIA, FECHA_COMPRA, FECHA_ANULACION) VALUES (501, 1, 0, '2020-01-01', '1800-01-01')");
        }

        static T C<T>(object f, string nombre) { return Ui.Campo<T>(f, nombre); }

        /// <summary>
        /// Looks up a non-public instance method by name only; a misspelt name makes GetMethod
        /// return null and the Invoke call throw NullReferenceException.
        /// </summary>
        static object Llamar(object f, string metodo, params object[] a)
        {
            return f.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, a);
        }

        /// <summary>
        /// Construction and Show run inside Ui.Ejecutar, the same way every later access to the
        /// form in these tests does.
        /// </summary>
        static T Abrir<T>(Func<T> crear) where T : Form
        {
            return Ui.Ejecutar(() => { var f = crear(); f.Show(); return f; });
        }

        /// <summary>An act of book 1 with its parties (one per inciso given), certificate 4 and sheet 103.</summary>
        static int Acta(int acta, DateTime fecha, params string[] incisos)
        {
            // The act's code, number and folio all take the same value, with a fixed charge of 250
            // and gestor 0.
            Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, C_NOTARIO, ACTA, FOLIO, FECHA, FECHA_EXPEDICION, C_GESTOR, VALOR_A_COBRAR, REFERENCIA) VALUES (@c, 1, 1, @c, @c, @f, @f, 0, 250, '')", ("@c", acta), ("@f", fecha));
            // One party per inciso. For party i the surname is GOMEZ plus i and the document
            // number is 2000000 plus i, so GOMEZ0 is the first.
            for (int i = 0; i < incisos.Length; i++)
                Entorno.Sql("INSERT INTO ACTAS_PARTES (C_ACTA, C_PARTE, SEXO, APELLIDO, NOMBRES, C_NACIONALIDAD, NACIONALIDAD, DIRECCION, C_DOCUMENTO, TDOCUMENTO, NDOCUMENTO, LETRA_EJEMPLAR, INCISO, TIPO, LEYENDA, C_ESTADO_CIVIL, FEC_NAC, TIPO_C_V) " +
                    "VALUES (@c, @p, 'Femenino', @a, 'ANA', 1, 'Argentina', 'CALLE 7 123', 96, 'DNI', @d, 'A', @i, '', '', 1, '1980-05-02', 2)", ("@c", acta), ("@p", i + 1), ("@a", "GOMEZ" + i), ("@d", "2000000" + i), ("@i", incisos[i]));
            // REQUIRENTES lists the party indexes: three incisos give "0, 1, 2". An act without
            // incisos gets no certificate row.
            if (incisos.Length > 0)
                Entorno.Sql("INSERT INTO ACTAS_CERTIFICADOS (C_ACTA, C_CERTIFICADO, TEXTO, TEXTO1, TEXTO2, TEXTO_INCISO, C_CERT_INDICE, REQUIRENTES, C_AUTORIZACION, C_VERSION) VALUES (@c, 4, 'contrato de locación', '', '', '', 1, @r, 0, 1)",
                    ("@c", acta), ("@r", string.Join(", ", Enumerable.Range(0, incisos.Length))));
            return acta;
        }

        [Fact]
        public void ActaExistenteSeAbreConSusDatos()
        {
            Acta(7, new DateTime(2024, 3, 10), "A");
            // Linking sheet 103 to act 7 is what makes ListR show "103" when the act opens.
            Entorno.Sql("UPDATE CERTIFICADOS_F_ACT_NOTARIAL SET C_ACTA = 7 WHERE F_ACT_NOTARIAL = 103");
            var frm = Abrir(() => new frmCertificadoL(1, 7, 1, 1));
            Ui.Ejecutar(() =>
            {
                Assert.True(frm.ClientSize.Width >= 1295);   // 1295 before the font scaling
                Assert.Equal("7", C<TextBox>(frm, "textBox2").Text);
                Assert.Equal("ESC. PEREZ", C<ComboBox>(frm, "comboNotario").Text);
                var parte = C<DataGridView>(frm, "dtPartes").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("GOMEZ0", parte.Cells["APELLIDO"].Value);
                Assert.Equal(96, parte.Cells["TDOCUMENTO"].Value);
                Assert.Equal("Firma de contrato", C<DataGridView>(frm, "dtCertificado").Rows[0].Cells["TCERTIFICADO"].Value);
                Assert.Equal(new object[] { "103" }, C<ListBox>(frm, "ListR").Items.Cast<object>().ToArray());
                // The expected text is formatted with N2 in the current culture, so the check
                // holds whatever the decimal separator is.
                Assert.Equal(250m.ToString("N2"), C<TextBox>(frm, "textVALOR_A_COBRAR").Text);
                frm.Close();
            });
        }

        [Fact]
        public void ActaNuevaConParteCertificadoYFolioSeGrabaYSeVuelveAAbrir()
        {
            var frm = Abrir(() => new frmCertificadoL(1, 0, 1, 1));
            // The callback runs for each dialog the act screen opens. On frmBFolio it checks the
            // first offered sheet, 101, before confirming.
            Ui.Responder(f =>
            {
                if (f is frmTipoCertificado) f.BeginInvoke((Action)(() => Ui.Click(f, "Aceptar")));   // frmCertificado opens from its close
                else if (f is frmCertificado) Ui.Click(f, "Confirmar");
                else if (f is frmBFolio) { C<CheckedListBox>(f, "ListaFolios").SetItemChecked(0, true); Ui.Click(f, "Confirmar"); }
                else Ui.Cerrar(f);
            });
            // The book has no acts yet, so the new act gets number 1.
            Ui.Click(frm, "Agregar");
            Ui.Ejecutar(() =>
            {
                Assert.Equal("1", C<TextBox>(frm, "textBox2").Text);
                var parte = C<DataGridView>(frm, "dtPartes").Rows[0];
                parte.Cells["APELLIDO"].Value = "LOPEZ";
                parte.Cells["NOMBRES"].Value = "JUAN";
                parte.Cells["NDOCUMENTO"].Value = "20111222";
            });
            Ui.Click(frm, "ATipo");
            Ui.Click(frm, "Selcción");
            // One party means one signature, so the charge is the plain 100 with no minimum added.
            Ui.Ejecutar(() => Assert.Equal(100m.ToString("N2"), C<TextBox>(frm, "textVALOR_A_COBRAR").Text));
            Ui.Click(frm, "Confirmar");

            // The act is looked up by book and number, because its C_ACTA is assigned by the form.
            var acta = Entorno.Tabla("SELECT * FROM ACTAS WHERE C_LIBRO = 1 AND ACTA = 1").Rows[0];
            int cActa = Convert.ToInt32(acta["C_ACTA"]);
            Assert.Equal(100m, Convert.ToDecimal(acta["VALOR_A_COBRAR"]));
            Assert.Equal("LOPEZ", Entorno.Escalar("SELECT APELLIDO FROM ACTAS_PARTES WHERE C_ACTA = @c", ("@c", cActa)));
            Assert.StartsWith("a), del Código Civil", Entorno.Escalar("SELECT TEXTO_INCISO FROM ACTAS_CERTIFICADOS WHERE C_ACTA = @c", ("@c", cActa)).ToString());
            // Confirming also writes the new act's code into the sheet chosen in frmBFolio.
            Assert.Equal(cActa, Convert.ToInt32(Entorno.Escalar("SELECT C_ACTA FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE F_ACT_NOTARIAL = 101")));

            var otra = Abrir(() => new frmCertificadoL(1, cActa, 1, 1));
            Ui.Ejecutar(() =>
            {
                Assert.Equal("LOPEZ", C<DataGridView>(otra, "dtPartes").Rows[0].Cells["APELLIDO"].Value);
                Assert.Equal("101", C<ListBox>(otra, "ListR").Items[0]);
                otra.Close();
            });
        }

        [Fact]
        public void TextoDelIncisoParaUnaYVariasPartes()
        {
            Acta(1, new DateTime(2024, 3, 10), "A");
            // Act 2 has three parties, two under inciso A and one under B. The expected text
            // groups the first two under a) in plural and names b) for the third.
            Acta(2, new DateTime(2024, 3, 10), "A", "A", "B");
            foreach (var (acta, esperado) in new[] {
                (1, "a), del Código Civil y Comercial de la Nación, con el Documento de Identidad mencionado, que me exhibe y en copia se guarda"),
                (2, "a) para los primeros dos, del Código Civil y Comercial de la Nación, con los Documentos de Identidad mencionados, que me exhiben y en copia se guardan, e inciso b) del Código Civil y Comercial de la Nación para el siguiente") })
            {
                var frm = Abrir(() => new frmCertificadoL(1, acta, 1, 1));
                Ui.Ejecutar(() =>
                {
                    // The argument 0 is the certificate row whose TEXTO_INCISO is rebuilt from the
                    // parties' incisos.
                    Llamar(frm, "Verifico_Inciso", 0);
                    Assert.Equal(esperado, C<DataGridView>(frm, "dtCertificado").Rows[0].Cells["TEXTO_INCISO"].Value);
                    frm.Close();
                });
            }
        }

        [Fact]
        public void PrecioConMinimoPorFirmaYTarifaDelGestor()
        {
            // Client 7 in category 2 gets its own price row (50 per signature, 10 per further
            // requirent), used once the gestor is chosen.
            Entorno.Sql("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES) VALUES (7, 'GESTORIA', 'SUR')");
            Entorno.Sql("INSERT INTO CLIENTES_CATEGORIAS (C_CLIENTE, C_CATEGORIA) VALUES (7, 2)");
            Entorno.Sql("INSERT INTO VALORES_CERTIFICACION (C_REGISTRO, C_GESTOR, FECHA_VIGENCIA, VALOR_FIRMA, VALOR_MINIMA, CANT_MINIMA, CERTIFICACION_FOTOCOPIAS, CANT_MINIMA_FOTOCOPIAS, VALOR_HOJA) VALUES (1, 7, '2020-01-01', 50, 10, 1, 10, 4, 1.5)");
            var frm = Abrir(() => new frmCertificadoL(1, 0, 1, 1));
            Ui.Ejecutar(() =>
            {
                var cert = C<DataGridView>(frm, "dtCertificado");
                // The row is added straight to the grid, so Control_Costo prices it without going
                // through the certificate dialogs.
                cert.Rows.Add("Firma de contrato", "", "", "0", "Impresión", "4", "1", "0", "", "", "");
                Llamar(frm, "Control_Costo");
                Assert.Equal(100m.ToString("N2"), C<TextBox>(frm, "textVALOR_A_COBRAR").Text);   // one signature: the minimum
                cert.Rows[0].Cells["REQUIRENTES"].Value = "0, 1, 2";
                Llamar(frm, "Control_Costo");
                Assert.Equal(140m.ToString("N2"), C<TextBox>(frm, "textVALOR_A_COBRAR").Text);   // 100 + 2 x 20
                C<CheckBox>(frm, "checkBox1").Checked = true;
                C<ComboBox>(frm, "comboGestor").SelectedValue = 7;
                Llamar(frm, "Control_Costo");
                Assert.Equal(70m.ToString("N2"), C<TextBox>(frm, "textVALOR_A_COBRAR").Text);    // gestor: 50 + 2 x 10
                frm.Close();
            });
        }

        [Fact]
        public void FechaDeFirmaEntreLasActasVecinas()
        {
            // Acts 1, 3 and 4 fall on 10, 20 and 30 March, so act 2 needs a date between 10 and 20
            // March.
            Acta(1, new DateTime(2024, 3, 10));
            Acta(3, new DateTime(2024, 3, 20));
            Acta(4, new DateTime(2024, 3, 30));
            var frm = Abrir(() => new frmCertificadoL(1, 0, 1, 1));
            // 5 March is earlier than act 1, giving the "Acta anterior" message. 25 March is later
            // than act 3, giving "Acta posterior".
            foreach (var (fecha, mensaje) in new[] { (new DateTime(2024, 3, 5), "Acta anterior"), (new DateTime(2024, 3, 25), "Acta posterior") })
            {
                Ui.Ejecutar(() =>
                {
                    C<TextBox>(frm, "textBox2").Text = "2";
                    C<DateTimePicker>(frm, "Fecha").Value = fecha;
                    C<DateTimePicker>(frm, "FechaExpedicion").Value = fecha;
                });
                Ui.Click(frm, "Confirmar");
                Assert.Contains(Ui.Textos, t => t != null && t.Contains(mensaje));
            }
            // Neither rejected date may leave an act 2 behind.
            Assert.Equal(0, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM ACTAS WHERE ACTA = 2")));
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void FolioUsadoPorOtraActaOAnuladoNoSeOfrece()
        {
            Acta(7, new DateTime(2024, 3, 10), "A");
            Acta(8, new DateTime(2024, 3, 10), "A");
            // Sheet 102 now belongs to another act, 103 to act 7 and 104 is annulled, so only 101
            // and 103 may be offered, with 103 already checked.
            Entorno.Sql("UPDATE CERTIFICADOS_F_ACT_NOTARIAL SET C_ACTA = 8 WHERE F_ACT_NOTARIAL = 102");
            Entorno.Sql("UPDATE CERTIFICADOS_F_ACT_NOTARIAL SET C_ACTA = 7 WHERE F_ACT_NOTARIAL = 103");
            var frm = Abrir(() => new frmCertificadoL(1, 7, 1, 1));
            Ui.Responder(f =>
            {
                if (f is frmBFolio)
                {
                    var lista = C<CheckedListBox>(f, "ListaFolios");
                    Assert.Equal(new object[] { "101", "103" }, lista.Items.Cast<object>().ToArray());
                    Assert.Equal(new object[] { "103" }, lista.CheckedItems.Cast<object>().ToArray());
                    // Index 0 is 101, so after confirming, the act holds both sheets.
                    lista.SetItemChecked(0, true);
                    Ui.Click(f, "Confirmar");
                }
                else Ui.Cerrar(f);
            });
            Ui.Click(frm, "Selcción");
            Ui.Ejecutar(() =>
            {
                Assert.Equal(new object[] { "101", "103" }, C<ListBox>(frm, "ListR").Items.Cast<object>().ToArray());
                frm.Close();
            });
            Assert.DoesNotContain(Ui.Textos, t => t != null && t.StartsWith("Responder"));
        }

        [Fact]
        public void CertificacionDeFotocopiasConFolioYPago()
        {
            // A new certification (code 0) for registry "1", whose book 1 and sheet 501 come from
            // the constructor.
            var frm = Abrir(() => new frmCertFirmas("1", 0));
            Ui.Responder(f =>
            {
                if (f is frmBFolioFotocopias) { C<CheckedListBox>(f, "ListaFolios").SetItemChecked(0, true); Ui.Click(f, "Confirmar"); }
                else Ui.Cerrar(f);
            });
            Ui.Ejecutar(() =>
            {
                C<TextBox>(frm, "textCANTIDAD").Text = "5";
                C<TextBox>(frm, "textCertifica").Text = "CERTIFICO que las fotocopias son fieles";
                // Control_Total runs before the payment is entered, recomputing the total from the
                // 5 sheets.
                Llamar(frm, "Control_Total");
                C<TextBox>(frm, "textPago").Text = "5";
            });
            Ui.Click(frm, "Selcción");
            Ui.Ejecutar(() => Assert.Equal(11.5m.ToString("N2"), C<TextBox>(frm, "textTOTAL").Text));   // 10 + (5 - 4) x 1,50
            // Saving is called directly rather than through a button, so no confirmation dialog
            // gets in the way.
            Ui.Ejecutar(() => Llamar(frm, "Confirma_Grabacion"));

            var fot = Entorno.Tabla("SELECT * FROM FOTOCOPIAS").Rows[0];
            Assert.Equal(5, Convert.ToInt32(fot["CANTIDAD_HOJAS"]));
            Assert.Equal(11.5m, Convert.ToDecimal(fot["VALOR_A_COBRAR"]));
            Assert.Equal(Convert.ToInt32(fot["C_FOTOCOPIA"]), Convert.ToInt32(Entorno.Escalar("SELECT C_FOTOCOPIA FROM CERTIFICADOS_F_FOTOCOPIAS WHERE F_FOTOCOPIA = 501")));
            // The 5 entered as payment is recorded as a monetary movement of type F, apart from
            // the 11.5 charged.
            Assert.Equal(5m, Convert.ToDecimal(Entorno.Escalar("SELECT IMPORTE FROM MOVIMIENTOS_MONETARIOS WHERE TIPO = 'F'")));

            // A registry without books starts at book 0.
            frm = Abrir(() => new frmCertFirmas("2", 0));
            Ui.Ejecutar(() => { Assert.Equal("0", C<TextBox>(frm, "textLIBRO").Text); frm.Close(); });
        }
    }
}
