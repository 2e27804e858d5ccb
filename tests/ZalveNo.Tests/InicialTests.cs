/*
 * These tests cover the startup form, InicialCertificados. The first one checks that with no
 * licence file in the Personal folder, the form shows the refusal message, disposes itself and
 * opens nothing in its panel. The second test creates the form without showing it and calls the
 * private Cargo_BRegistros, which builds one menu item per register the way loading does. It then
 * clicks every menu entry and uses Ui.Responder to record the type and title of each form that
 * opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZalveNo.CapaCertificacion;
using Xunit;

namespace ZalveNo.Tests
{
    /// <summary>
    /// The start and the main window. Past the licence check the tests build the menus as Load does.
    /// </summary>
    public class InicialTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a fresh database.
        /// </summary>
        public InicialTests() { Entorno.BaseNueva(); }

        [Fact]
        public void SinLicenciaMuestraElMensajeYCierra()
        {
            // This is a precondition on the machine: the licence file must be missing from the
            // user's Personal folder, or the rest of the test would not hold.
            Assert.False(File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TCertIAN.txt")));
            var frm = Ui.Ejecutar(() => { var f = new InicialCertificados(); f.Show(); return f; });
            Ui.Esperar(300);
            Assert.Contains(Ui.Textos, t => t.StartsWith("Su escribanía no está habilitada"));
            Assert.True(Ui.Ejecutar(() => frm.IsDisposed));
            // The panel stays empty, which shows the form closed before putting anything into it.
            Assert.Empty(Ui.Campo<Panel>(frm, "panel1").Controls);
            Assert.DoesNotContain(Ui.Ejecutar(() => Application.OpenForms.Cast<Form>().ToList()), f => f is frmCertificados);
        }

        [Fact]
        public void MenusPorRegistroAbrenSusPantallas()
        {
            Entorno.Sql("INSERT INTO REGISTROS (C_REGISTRO) VALUES (1), (2)");
            Entorno.Sql("INSERT INTO NOTARIOS (C_NOTARIO, C_REGISTRO, PREFIJO, C_VERSION_CERTIFICADO) VALUES (1, 1, 'Esc. Pérez', 1), (2, 2, 'Esc. Gómez', 1)");
            var frm = Ui.Ejecutar(() => new InicialCertificados());
            // The menu builder is called directly instead of showing the form, since showing it
            // would stop at the licence check.
            Ui.Ejecutar(() => frm.GetType().GetMethod("Cargo_BRegistros", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
            Func<string, string[]> textos = menu => Ui.Ejecutar(() => Ui.Campo<ToolStripDropDownItem>(frm, menu).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            // Each register adds a "Registro N° n" item, in code order. Consulta and CajaCert end
            // with "Completo", and Parametros starts with two fixed items.
            Assert.Equal(new[] { "Registro N° 1", "Registro N° 2", "Completo" }, textos("Consulta"));
            Assert.Equal(new[] { "Registro N° 1", "Registro N° 2", "Completo" }, textos("CajaCert"));
            Assert.Equal(new[] { "Registro N° 1", "Registro N° 2" }, textos("BFoliosA"));
            Assert.Equal(new[] { "Registro N° 1", "Registro N° 2" }, textos("BFoliosF"));
            Assert.Equal(new[] { "Generales", "Importes por gestor", "Registro N° 1", "Registro N° 2" }, textos("Parametros"));

            var abiertas = new List<string>();
            // Each form is logged as "type:title" and then closed, so the clicks that follow run
            // one at a time.
            Ui.Responder(f => { abiertas.Add(f.GetType().Name + ":" + f.Text); f.Close(); });
            foreach (var menu in new[] { "Consulta", "CajaCert", "BFoliosA", "BFoliosF" })
                Ui.Ejecutar(() => Ui.Campo<ToolStripDropDownItem>(frm, menu).DropDownItems[1].PerformClick());
            foreach (var item in new[] { "Estructura", "CambiarDocumentos", "Automotores", "Imágenes", "MRecibo", "MParametrosG", "ingresosCF" })
                Ui.Click(frm, item);
            // Parametros item 3 is "Registro N° 2". The frmValores it opens does not reach the
            // recorder, so it is found and closed here.
            Ui.Ejecutar(() => Ui.Campo<ToolStripDropDownItem>(frm, "Parametros").DropDownItems[3].PerformClick());
            Ui.Esperar(300);
            var valores = Ui.Ejecutar(() => Application.OpenForms.Cast<Form>().Single(f => f is frmValores));
            Ui.Ejecutar(() => valores.Close());
            // The handler is removed before the assertions.
            Ui.Responder(null);
            // There are eleven names: four from the register menus, in the order they were
            // clicked, then one for each of the seven plain items.
            Assert.Equal(new[] { "frmCaja", "frmCaja", "frmBCertificado", "frmBCertificadoF", "frmCertificadosExistentes", "frmControlDocumentos",
                "frmArchivos", "frmDocumentos", "frmRecibo", "frmParametrosRecibo", "frmCertImportes" }, abiertas.Select(a => a.Split(':')[0]));
            Assert.Equal("Consulta de Certificaciones Registro N° 2", abiertas[0].Split(':')[1]);
            Assert.Equal("Caja de Certificaciones Registro N° 2", abiertas[1].Split(':')[1]);
            Ui.Ejecutar(() => frm.Dispose());
        }
    }
}
