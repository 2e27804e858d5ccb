/*
 * Drives the printing form for the cash report and the electronic invoicing routines, then checks
 * the report viewer, the database rows and the returned messages. Each test starts by calling
 * Entorno.BaseNueva, and the invoicing tests then add billing data through Facturacion_Entorno.
 * Form work goes through Ui.Ejecutar, which runs it on the tests' single UI thread and waits up to
 * 90 seconds.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZalveNo.CapaCertificacion;
using ZalveNo.Clases;
using Xunit;

namespace ZalveNo.Tests
{
    public class ReportesTests
    {
        public ReportesTests() { Entorno.BaseNueva(); }

        [Fact]
        public void ElReporteDeCajaRecibeLasFilasYLosParametros()
        {
            // Clone copies only the schema of the typed table, so the rows added below must give
            // values in its column order.
            DataTable caja = new ZalveNo.DataSets.DataSetCaja().Tables[0].Clone();
            caja.Rows.Add(new DateTime(2024, 3, 1), 12, 345, "Certificación", "PEREZ", 2, 100m, 0m, 100m, "C", 1, 100m, "1001");
            caja.Rows.Add(new DateTime(2024, 3, 2), 12, 346, "Pago", "PEREZ", 0, 0m, 100m, 0m, "C", 2, 0m, "");
            // The form is created and shown on the UI thread and handed back so later steps can
            // reach its fields.
            var frm = Ui.Ejecutar(() => { var f = new frmImpresion(caja, "Desde 01/03/2024", "PEREZ"); f.Show(); return f; });
            // With the fifth entry unchecked, the test expects GESTOR to come out "False" while
            // SALDO stays "True".
            Ui.Ejecutar(() => Ui.Campo<CheckedListBox>(frm, "checkedListBox1").SetItemChecked(4, false));
            Ui.Click(frm, "Reporte");
            Ui.Ejecutar(() =>
            {
                var visor = Ui.Campo<ReportViewer>(frm, "ReportCaja");
                Assert.Equal("ZalveNo.Listados.ReportCaja.rdlc", visor.LocalReport.ReportEmbeddedResource);
                Assert.Equal(2, ((DataTable)visor.LocalReport.DataSources["DataSetCaja"].Value).Rows.Count);
                var p = visor.LocalReport.GetParameters();
                Assert.Equal("False", p["GESTOR"].Values[0]);
                Assert.Equal("True", p["SALDO"].Values[0]);
                Assert.Equal("Desde 01/03/2024", p["Condiciones"].Values[0]);
                Assert.Equal("PEREZ", p["Gestores"].Values[0]);
                // The viewer is expected to hold a DataGridView named Filas with one row for each
                // of the two cash rows.
                Assert.Equal(2, visor.Controls.Find("Filas", false)[0] is DataGridView g ? g.Rows.Count : 0);
                frm.Close();
            });
        }

        static void Facturacion_Entorno()
        {
            // A fresh folder name from a new GUID gives each run its own wsafipfe.xml path.
            Environment.SetEnvironmentVariable("ZALVENO_WSAFIPFE", Path.Combine(Entorno.Temporal(Guid.NewGuid().ToString("N")), "wsafipfe.xml"));
            string pfx = Path.GetDirectoryName(Application.ExecutablePath) + "\\AFIP_PFX";
            Directory.CreateDirectory(pfx);
            File.WriteAllText(pfx + "\\escribania.pfx", "certificado");
            // PFX names the file written above without its extension, and 3 is the point of sale
            // that the FACTURAS rows below also use.
            Entorno.Sql("INSERT INTO DATOS_FACTURACION (PFX, CUIT, PUNTO_VENTA, LICENCIA, CLAVE) VALUES ('escribania', '20123456786', 3, '', 'x')");
        }

        /// <summary>A pending Factura C of billing data 1 (IDs are given in order: 1, 2, ...).</summary>
        static void Factura(int id, decimal total, decimal subtotal, decimal tributos)
        {
            // FECHA is today plus id minus 5, so invoice 1 is dated four days ago and invoice 2
            // three days ago.
            Entorno.Sql("INSERT INTO FACTURAS_C (C_DATOS_FACTURACION, C_TIPO_AFIP, C_CONCEPTO_AFIP, C_DOCUMENTO, NRO_DOCUMENTO, FECHA, TOTAL, SUBTOTAL, TRIBUTOS, NRO_COMPROBANTE, CAE) " +
                "VALUES (1, 11, 2, 99, '0', @f, @t, @s, @tr, 0, '')", ("@f", DateTime.Today.AddDays(id - 5)), ("@t", total), ("@s", subtotal), ("@tr", tributos));
        }

        [Fact]
        public void FacturacionAutorizaDosFacturasYRecuperaUnaYaAutorizada()
        {
            Facturacion_Entorno();
            Factura(1, 100m, 100m, 0m);
            Factura(2, 110m, 100m, 10m);
            // The tax row matches invoice 2: 10 percent of a base of 100 is 10, and 100 plus 10
            // gives its total of 110.
            Entorno.Sql("INSERT INTO FACTURAS_OTROS_TRIBUTOS_C (C_FACTURA, C_TRIBUTO_AFIP, DETALLE, BASE_IMPONIBLE, ALICUOTA, IMPORTE) VALUES (2, 2, 'Ingresos Brutos', 100, 10, 10)");

            // An empty reply means every pending invoice was authorised; numbers then run 1, 2 in
            // ID order with distinct 14-digit CAEs.
            Assert.Equal("", Ui.Ejecutar(() => Facturacion.FACTURACION_ELECTRONICA_C()));
            var f = Entorno.Tabla("SELECT * FROM FACTURAS_C ORDER BY ID_FACTURA");
            Assert.Equal(new[] { "1", "2" }, new[] { f.Rows[0]["NRO_COMPROBANTE"].ToString(), f.Rows[1]["NRO_COMPROBANTE"].ToString() });
            Assert.Matches("^[1-9][0-9]{13}$", f.Rows[0]["CAE"].ToString());
            Assert.NotEqual(f.Rows[0]["CAE"].ToString(), f.Rows[1]["CAE"].ToString());

            // A FACTURAS row that kept its number but lost the reply gets the CAE back from the service;
            // two pending rows of its type then go out in one batch as numbers 3 and 4.
            Entorno.Sql("INSERT INTO FACTURAS (C_DATOS_FACTURACION, PUNTO_VENTA, C_TIPO_AFIP, NRO_COMPROBANTE, CAE) VALUES (1, 3, 11, 2, '')");
            for (int i = 0; i < 2; i++)
                Entorno.Sql("INSERT INTO FACTURAS (C_DATOS_FACTURACION, PUNTO_VENTA, C_TIPO_AFIP, C_CONCEPTO_AFIP, C_DOCUMENTO, NRO_DOCUMENTO, FECHA, TOTAL, NETO_NO_GRAVADO, NETO_GRAVADO, EXENTO, TRIBUTOS, IVA, NRO_COMPROBANTE, CAE) " +
                    "VALUES (1, 3, 11, 2, 99, '0', @f, 50, 0, 50, 0, 0, 0, 0, '')", ("@f", DateTime.Today));
            // The argument 1 matches the C_DATOS_FACTURACION value of the rows inserted above.
            Ui.Ejecutar(() => Facturacion.FACTURACION_ELECTRONICA(1));
            var b = Entorno.Tabla("SELECT * FROM FACTURAS ORDER BY ID_FACTURA");
            // The recovered CAE must equal the one issued earlier for FACTURAS_C number 2, which
            // has the same type and number.
            Assert.Equal(f.Rows[1]["CAE"].ToString(), b.Rows[0]["CAE"].ToString());
            Assert.Equal(new[] { "3", "4" }, new[] { b.Rows[1]["NRO_COMPROBANTE"].ToString(), b.Rows[2]["NRO_COMPROBANTE"].ToString() });
            Assert.Matches("^[1-9][0-9]{13}$", b.Rows[2]["CAE"].ToString());
        }

        [Fact]
        public void UnaFacturaCuyoTotalNoCierraSeRechazaYQuedaSuError()
        {
            Facturacion_Entorno();
            // The total of 120 differs from the subtotal of 100 plus tributes of 0, so this
            // invoice should be refused.
            Factura(1, 120m, 100m, 0m);
            Assert.Equal("Error de Factura", Ui.Ejecutar(() => Facturacion.FACTURACION_ELECTRONICA_C()));
            Assert.Contains("ImpTotal", Entorno.Escalar("SELECT ERROR FROM FACTURAS_ERROR_C WHERE C_FACTURA = 1").ToString());
            // The refused invoice keeps its empty CAE, and its error text is stored in
            // FACTURAS_ERROR_C.
            Assert.Equal("", Entorno.Escalar("SELECT CAE FROM FACTURAS_C WHERE ID_FACTURA = 1").ToString());
        }
    }
}
