/*
 * Drives the billing and cash forms through their controls. Each fact seeds rows with Entorno.Sql,
 * opens a form with Abrir, fills named controls with Texto and presses named buttons through
 * Ui.Click. It then checks the stored rows through Entorno.Tabla or Entorno.Escalar, and checks
 * what the form shows. xUnit builds a new CajaTests for each fact, so the constructor's
 * Entorno.BaseNueva call runs before every one of them. Amounts are compared as text with a dot
 * for thousands and a comma for decimals, for example "1.200,00".
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZalveNo.CapaCertificacion;
using ZalveNo.CapaGestion;
using Xunit;

namespace ZalveNo.Tests
{
    public class CajaTests
    {
        public CajaTests() { Entorno.BaseNueva(); }

        /// <summary>
        /// The form is both constructed and shown inside the one delegate given to Ui.Ejecutar, and
        /// that delegate's result is returned, so callers get back a form on which Show has already
        /// run.
        /// </summary>
        static T Abrir<T>(Func<T> crear) where T : Form
        {
            return Ui.Ejecutar(() => { var f = crear(); f.Show(); return f; });
        }

        /// <summary>
        /// Looks the control up by name as a plain Control and sets Text, so the same helper fills
        /// any control whose value is its text. The value goes in exactly as typed, for example
        /// "1,50" with a comma.
        /// </summary>
        static void Texto(Form f, string control, string valor)
        {
            Ui.Ejecutar(() => Ui.Campo<Control>(f, control).Text = valor);
        }

        [Fact]
        public void LaCuentaDeUnActaRegistraUnPago()
        {
            // Act 5 is charged 1000. After the 400 paid below, the form must show 1000 − 400 = 600
            // as "Saldo: 600,00".
            Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, ACTA, FECHA, VALOR_A_COBRAR) VALUES (5, 2, 17, '20240301', 1000)");
            // The "C" and 5 given to the form come back as TIPO and C_TIPO of the movement that
            // Grabar writes.
            var frm = Abrir(() => new frmCTACTE("C", 5));
            Texto(frm, "textImporte", "400");
            Ui.Click(frm, "Grabar");
            // Single() fails the test if Grabar stored no movement or more than one.
            var fila = Entorno.Tabla("SELECT * FROM MOVIMIENTOS_MONETARIOS").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("C", fila["TIPO"]);
            Assert.Equal(5, Convert.ToInt32(fila["C_TIPO"]));
            Assert.Equal(400m, Convert.ToDecimal(fila["IMPORTE"]));
            Assert.Equal("COBRANZA", fila["C_CONCEPTO_FACTURACION"]);
            Ui.Ejecutar(() =>
            {
                // Two grid rows are expected even though MOVIMIENTOS_MONETARIOS holds a single row
                // after Grabar.
                Assert.Equal(2, Ui.Campo<DataGridView>(frm, "dtMovimientos").Rows.Count);
                Assert.Equal("Saldo: 600,00", Ui.Campo<Label>(frm, "LSaldo").Text);
                frm.Close();
            });
        }

        [Fact]
        public void LaCuentaDelGestorSumaActasYFotocopias()
        {
            Entorno.Sql("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES) VALUES (7, 'GOMEZ', 'ANA')");
            Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, ACTA, FECHA, C_GESTOR, VALOR_A_COBRAR) VALUES (5, 2, 17, '20240301', 7, 1000)");
            // Act 6 has C_GESTOR 0. If it were counted, the grid would show three rows and Debe
            // would read 2.199,00 instead of 1.200,00.
            Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, ACTA, FECHA, C_GESTOR, VALOR_A_COBRAR) VALUES (6, 2, 18, '20240301', 0, 999)");
            Entorno.Sql("INSERT INTO FOTOCOPIAS (C_FOTOCOPIA, C_REGISTRO, C_LIBRO, ACTA, FECHA, C_GESTOR, VALOR_A_COBRAR) VALUES (5, 1, 1, 3, '20240302', 7, 200)");
            // A 'C' movement with C_TIPO 5 points at act 5, as in the first fact. Its 300 is the
            // Haber, so the Saldo is 1000 + 200 − 300 = 900.
            Entorno.Sql("INSERT INTO MOVIMIENTOS_MONETARIOS (TIPO, C_TIPO, FECHA, IMPORTE, C_CONCEPTO_FACTURACION) VALUES ('C', 5, '20240303', 300, 'COBRANZA')");
            var frm = Abrir(() => new frmGestoresCC(7));
            Ui.Ejecutar(() =>
            {
                Assert.Equal("Cuenta corriente gestor GOMEZ ANA", frm.Text);
                // One row for act 5 and one for photocopy 5.
                Assert.Equal(2, Ui.Campo<DataGridView>(frm, "dtCuenta").Rows.Count);
                Assert.Equal("Debe: 1.200,00   Haber: 300,00   Saldo: 900,00", Ui.Campo<Label>(frm, "LTotales").Text);
                frm.Close();
            });
        }

        [Fact]
        public void LasCobranzasSeExportanComoSeVen()
        {
            // The expected file name repeats today's date on both sides of the dash, because
            // Consulta runs with the form's own range. The seeded rows are therefore dated
            // DateTime.Today.
            string hoy = DateTime.Today.ToString("yyyyMMdd");
            // TEXTO carries a semicolon, the same character that separates the CSV fields.
            Entorno.Sql("INSERT INTO FOTOCOPIAS (C_FOTOCOPIA, C_REGISTRO, C_LIBRO, ACTA, FECHA, VALOR_A_COBRAR, TEXTO) VALUES (5, 1, 4, 9, @f, 150, 'Copias; escritura')", ("@f", DateTime.Today));
            Entorno.Sql("INSERT INTO MOVIMIENTOS_MONETARIOS (TIPO, C_TIPO, FECHA, IMPORTE, C_CONCEPTO_FACTURACION) VALUES ('F', 5, @f, 150, 'COBRANZA')", ("@f", DateTime.Today));
            var frm = Abrir(() => new frmCobranzas());
            Ui.Click(frm, "Consulta");
            Ui.Click(frm, "EXCEL");
            string[] lineas = File.ReadAllLines(Path.Combine(Program.Variables.WDOC, "Cobranzas " + hoy + "-" + hoy + ".csv"));
            Assert.Equal(2, lineas.Length);
            Assert.Equal("Fecha;Libro;Acta;Gestor;Importe;F.Cert.;Referencia;Certificados", lineas[0]);
            // Skip(1) leaves out the date field. What remains is Libro 4, Acta 9, an empty Gestor
            // because the photocopy has none, and 150 written as "150,00".
            Assert.Equal(new[] { "4", "9", "", "150,00" }, lineas[1].Split(';').Skip(1).Take(4));
            // Skip(6) keeps Referencia and Certificados. The semicolon in TEXTO must come out as a
            // comma; otherwise the row splits into nine fields. Exactly two items also means
            // nothing follows the last field.
            Assert.Equal(new[] { "Copias, escritura", "Fotocopias" }, lineas[1].Split(';').Skip(6));
            Assert.Contains(Ui.Textos, t => t.StartsWith("Se generó el archivo"));

            // By gestor: only the photocopy of gestor 7 is listed.
            Entorno.Sql("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES) VALUES (7, 'GOMEZ', 'ANA')");
            Entorno.Sql("INSERT INTO CLIENTES_CATEGORIAS (C_CLIENTE, C_CATEGORIA) VALUES (7, 2)");
            Entorno.Sql("INSERT INTO FOTOCOPIAS (C_FOTOCOPIA, C_REGISTRO, C_LIBRO, ACTA, FECHA, C_GESTOR, VALOR_A_COBRAR, TEXTO) VALUES (6, 1, 4, 10, @f, 7, 80, '')", ("@f", DateTime.Today));
            Entorno.Sql("INSERT INTO MOVIMIENTOS_MONETARIOS (TIPO, C_TIPO, FECHA, IMPORTE, C_CONCEPTO_FACTURACION) VALUES ('F', 6, @f, 80, 'COBRANZA')", ("@f", DateTime.Today));
            // radioButton2 is checked on a newly built form before Consulta. Single() below then
            // requires that only photocopy 6, the one with C_GESTOR 7, is listed, and that
            // photocopy 5 without a gestor is not.
            Ui.Ejecutar(() => { frm.Close(); frm = new frmCobranzas(); frm.Show(); Ui.Campo<RadioButton>(frm, "radioButton2").Checked = true; });
            Ui.Click(frm, "Consulta");
            Ui.Ejecutar(() =>
            {
                var fila = Ui.Campo<DataGridView>(frm, "dtConsulta").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("GOMEZ ANA", fila.Cells["GESTOR"].Value);
                frm.Close();
            });
        }

        [Fact]
        public void UnReciboEmitidoSeEncuentraEnLaConsulta()
        {
            var par = Abrir(() => new frmParametrosRecibo());
            Texto(par, "textCUIT", "20123456786");
            Texto(par, "textPUNTO_VENTA", "3");
            Ui.Click(par, "Grabar");
            Assert.Equal(3, Convert.ToInt32(Entorno.Escalar("SELECT PUNTO_VENTA FROM DATOS_FACTURACION")));

            // The detail text and 1500 given to the form reappear as DETALLE and TOTAL
            // ("1.500,00") in the receipt query.
            var rec = Abrir(() => new frmRecibo("F", "Libro: 4 Acta: 9", 1500m, ""));
            Texto(rec, "textNombre", "PEREZ JUAN");
            Texto(rec, "textDocumento", "20123456786");
            Ui.Click(rec, "Grabar");

            var con = Abrir(() => new frmCRecibos());
            // Only part of the name typed in the receipt is used as the filter, and the one
            // receipt must still be found.
            Texto(con, "textNombre", "PEREZ");
            Ui.Click(con, "Consulta");
            Ui.Ejecutar(() =>
            {
                var fila = Ui.Campo<DataGridView>(con, "dtRecibos").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("PEREZ JUAN", fila.Cells["RAZON_SOCIAL"].Value);
                Assert.Equal("Libro: 4 Acta: 9", fila.Cells["DETALLE"].Value);
                Assert.Equal("1.500,00", fila.Cells["TOTAL"].Value);
                con.Close();
            });
            var f = Entorno.Tabla("SELECT * FROM FACTURAS_C").Rows[0];
            Assert.Equal(15, Convert.ToInt32(f["C_TIPO_AFIP"]));
            Assert.Equal(80, Convert.ToInt32(f["C_DOCUMENTO"]));
        }

        [Fact]
        public void LosValoresCargadosPreciaLaFotocopia()
        {
            // Photocopy 5 has seven sheets and nothing charged yet, so the total shown later comes
            // only from the tariff.
            Entorno.Sql("INSERT INTO FOTOCOPIAS (C_FOTOCOPIA, C_REGISTRO, C_LIBRO, ACTA, FECHA, CANTIDAD_HOJAS, VALOR_A_COBRAR) VALUES (5, 1, 1, 3, @f, 7, 0)", ("@f", DateTime.Today));
            var val = Abrir(() => new frmValores(1));
            // The validity date is set to yesterday so that the tariff is already in force for a
            // photocopy dated today.
            Ui.Ejecutar(() => Ui.Campo<DateTimePicker>(val, "FechaVigencia").Value = DateTime.Today.AddDays(-1));
            Texto(val, "textCERTIFICACION_FOTOCOPIAS", "10");
            Texto(val, "textCANT_MINIMA_FOTOCOPIAS", "4");
            Texto(val, "textVALOR_HOJA", "1,50");
            Ui.Click(val, "Grabar");
            Ui.Ejecutar(() => { Assert.Equal(1, Ui.Campo<DataGridView>(val, "dtValores").Rows.Count); val.Close(); });

            var foto = Abrir(() => new frmCertFirmas("1", 5));
            // 14,50 matches 10 + (7 − 4) × 1,50: the certification fee plus each sheet beyond the
            // minimum of four at the sheet value.
            Ui.Ejecutar(() => { Assert.Equal("14,50", Ui.Campo<Label>(foto, "LTotal").Text); foto.Close(); });

            // An agent without a tariff of his own gets the latest self-managed one in force.
            Entorno.Sql("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES) VALUES (9, 'GESTORIA', 'SUR')");
            Entorno.Sql("INSERT INTO CLIENTES_CATEGORIAS (C_CLIENTE, C_CATEGORIA) VALUES (9, 2)");
            Entorno.Sql("INSERT INTO VALORES_CERTIFICACION (C_REGISTRO, C_GESTOR, FECHA_VIGENCIA, CERTIFICACION_FOTOCOPIAS, CANT_MINIMA_FOTOCOPIAS, VALOR_HOJA) VALUES (1, 0, @f, 20, 4, 1.5)", ("@f", DateTime.Today));
            Entorno.Sql("INSERT INTO FOTOCOPIAS (C_FOTOCOPIA, C_REGISTRO, C_LIBRO, ACTA, FECHA, CANTIDAD_HOJAS, C_GESTOR, VALOR_A_COBRAR) VALUES (6, 1, 1, 4, @f, 7, 9, 0)", ("@f", DateTime.Today));
            foto = Abrir(() => new frmCertFirmas("1", 6));
            // 20 + (7 − 4) × 1,50 = 24,50. Photocopy 6 of agent 9 is therefore priced with the
            // C_GESTOR 0 row inserted above, not with the fee of 10 saved through frmValores.
            Ui.Ejecutar(() => { Assert.Equal("24,50", Ui.Campo<Label>(foto, "LTotal").Text); foto.Close(); });
        }

        [Fact]
        public void SinParametrosNoSeEmiteElRecibo()
        {
            // No receipt parameters are saved in this fact, unlike in
            // UnReciboEmitidoSeEncuentraEnLaConsulta, so Grabar must refuse and write no
            // FACTURAS_C row.
            var rec = Abrir(() => new frmRecibo("", "", 0, ""));
            Texto(rec, "textNombre", "PEREZ JUAN");
            Texto(rec, "textImporte", "100");
            Ui.Click(rec, "Grabar");
            Assert.Contains("Debe cargar los parámetros del recibo (Parámetros - Generales)", Ui.Textos);
            Assert.Equal(0, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM FACTURAS_C")));
            Ui.Ejecutar(() => rec.Close());
        }
    }
}
