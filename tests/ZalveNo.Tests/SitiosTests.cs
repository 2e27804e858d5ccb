/*
 * Checks that the act form's buttons for the CEPBA, Renaper, DNRPA and AFIP sites, and the company
 * form's AFIP button, send the expected requests. Each test runs against a fresh database holding
 * one act, one party and two notaries' web credentials. It also starts a local server process that
 * prints every request it receives. Chromium's host resolver sends every host name to that server,
 * so a test confirms a visit by waiting for the matching printed line.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ZalveNo.CapaCertificacion;
using ZalveNo.CapaGestion;
using Xunit;

namespace ZalveNo.Tests
{
    /// <summary>
    /// The external sites the act screen and the company screen open in Chromium through Selenium, answered by the
    /// stand-in pages of stubs/Sitios (host names mapped to it with CHROME_EXTRA_FLAGS); the stand-in prints each
    /// request it gets, which the test reads.
    /// </summary>
    public class SitiosTests : IDisposable
    {
        readonly Process sitios;
        readonly List<string> recibidos = new List<string>();

        public SitiosTests()
        {
            Entorno.BaseNueva();
            Entorno.Sql("INSERT INTO NOTARIOS (C_NOTARIO, C_REGISTRO, PREFIJO, C_VERSION_CERTIFICADO, C_VERSION_FOTOCOPIA, C_CONDICION) VALUES (1, 1, 'ESC. PEREZ', 1, 1, 4)");
            Entorno.Sql("INSERT INTO LIBROS (C_REGISTRO, C_LIBRO, PAGINAS, HOJAS_AVISO_F_ACT_NOTARIAL, HOJAS_AVISO_F_FOTOCOPIAS) VALUES (1, 1, 200, 5, 5)");
            Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, C_NOTARIO, ACTA, FOLIO, FECHA, FECHA_EXPEDICION, C_GESTOR, VALOR_A_COBRAR, REFERENCIA) VALUES (7, 1, 1, 7, 7, '2024-03-10', '2024-03-10', 0, 250, '')");
            Entorno.Sql("INSERT INTO ACTAS_PARTES (C_ACTA, C_PARTE, SEXO, APELLIDO, NOMBRES, C_NACIONALIDAD, NACIONALIDAD, DIRECCION, C_DOCUMENTO, TDOCUMENTO, NDOCUMENTO, LETRA_EJEMPLAR, INCISO, TIPO, LEYENDA, C_ESTADO_CIVIL, FEC_NAC, TIPO_C_V) " +
                "VALUES (7, 1, 'Femenino', 'GOMEZ', 'ANA', 1, 'Argentina', 'CALLE 7 123', 96, 'DNI', '20.111.222', 'A', 'A', '', '', 1, '1980-05-02', 2)");
            // Another notary of the office has matters and credentials of his own.
            Entorno.Sql("INSERT INTO ASUNTOS (C_ASUNTO, C_NOTARIO) VALUES (1, 2), (2, 1)");
            // Notary 2's row is inserted first, so a lookup that took the first CEPBA row would
            // send 'adscripto'; the assertions expect notary 1's user and password.
            Entorno.Sql("INSERT INTO NOTARIOS_CLAVES_WEB (C_NOTARIO, C_CLAVE_WEB, USUARIO, CLAVE) VALUES (2, 'CEPBA', 'adscripto', 'otra'), (1, 'CEPBA', 'escribano', 'secreta')");
            // Standard output is redirected so that each request line the server prints can be
            // collected into recibidos.
            sitios = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.Combine(Entorno.Raiz, "stubs", "Sitios", "bin", "Debug", "net10.0", "Sitios.dll") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // The handler runs on a thread other than the test's, so every access to recibidos
            // goes through this lock, which Recibido also takes.
            sitios.OutputDataReceived += (s, e) => { if (e.Data != null) lock (recibidos) recibidos.Add(e.Data); };
            sitios.BeginOutputReadLine();
            // The server announces itself as "READY <port>", and the second word is the port. If
            // no such line arrives within 30 s, Recibido returns null and Split throws, which
            // fails the constructor.
            string puerto = Recibido("READY").Split(' ')[1];
            Environment.SetEnvironmentVariable("CHROME_EXTRA_FLAGS", "--headless --no-sandbox --ignore-certificate-errors \"--host-resolver-rules=MAP * 127.0.0.1:" + puerto + "\"");
        }

        /// <summary>
        /// Kill throws if the process has already exited; that exception is swallowed so disposal
        /// cannot fail the test.
        /// </summary>
        public void Dispose() { try { sitios.Kill(); } catch { } }

        /// <summary>The first line the stand-in printed that starts so (waits up to 30 s), or null.</summary>
        string Recibido(string inicio)
        {
            // Polls every 100 ms. When several lines match, the earliest one is returned.
            for (var fin = DateTime.Now.AddSeconds(30); DateTime.Now < fin; Thread.Sleep(100))
                lock (recibidos)
                    if (recibidos.Any(l => l.StartsWith(inicio))) return recibidos.First(l => l.StartsWith(inicio));
            return null;
        }

        static frmCertificadoL Acta()
        {
            // The form is shown non-modally on the UI thread, so this call returns and the test
            // can keep driving the form; acta 7 is the row the constructor inserted.
            return Ui.Ejecutar(() => { var f = new frmCertificadoL(1, 7, 1, 1); f.Show(); return f; });
        }

        [Fact]
        public void CepbaIngresaConLaClaveDelNotarioYConsultaRenaperConDocumentoYSexoDeLaParte()
        {
            var frm = Acta();
            Ui.Click(frm, "CEPBA");
            // The item name joins the party's document number, without its dots, and the initial
            // of 'Femenino'. The assertion on the Renaper post below checks the same two values.
            Ui.Ejecutar(() => Ui.Campo<ToolStripDropDownButton>(frm, "CEPBA").DropDownItems["20111222F"].PerformClick());
            Assert.Contains("username=escribano&password=secreta&", Recibido("POST sso.colescba.org.ar/cas/login"));
            Assert.Contains("formulario:j_id34=20111222&formulario:solbsexo=F&", Recibido("POST www.colescba.org.ar/consultaRenaper/pages/formConsultaRenaper.jsf"));
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void IngresoSinDocumentoSoloAbreLaConsultaRenaper()
        {
            var frm = Acta();
            Ui.Click(frm, "Ingreso");
            Assert.Contains("username=escribano&password=secreta&", Recibido("POST sso.colescba.org.ar/cas/login"));
            Assert.NotNull(Recibido("GET www.colescba.org.ar/consultaRenaper/pages/formConsultaRenaper.jsf"));
            Ui.Ejecutar(() => frm.Close());
            // The form has no document to search with, so no POST to the colescba host may appear
            // among the printed requests.
            Assert.DoesNotContain(recibidos.ToArray(), l => l.StartsWith("POST www.colescba.org.ar"));
        }

        [Fact]
        public void DnrpaAbreLaPaginaDelMinisterio()
        {
            var frm = Acta();
            Ui.Click(frm, "DNRPA");
            Assert.NotNull(Recibido("GET www2.jus.gov.ar/site/"));
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void AfipCopiaElCuitDeLaSociedadYAbreLaConstancia()
        {
            var frm = Ui.Ejecutar(() => { var f = new frmSociedades(0, "", 1); f.Show(); return f; });
            string cuit = Ui.Ejecutar(() =>
            {
                Ui.Campo<TextBox>(frm, "textNumero").Text = "30-71234567-9";
                // The private handler is invoked directly through reflection with a null sender.
                frm.GetType().GetMethod("AFIP_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                // Clipboard access needs an STA thread, so it is read here inside Ejecutar rather
                // than on the test thread.
                return Clipboard.GetText();
            });
            // The dashes are dropped: "30-71234567-9" becomes "30712345679".
            Assert.Equal("30712345679", cuit);
            // Single() requires exactly one message box to have been shown and recorded by Ui
            // while the handler ran.
            Assert.StartsWith("Se copiará el N° de CUIT. 30712345679", Ui.Textos.Single());
            Assert.NotNull(Recibido("GET seti.afip.gob.ar/padron-puc-constancia-internet/ConsultaConstanciaAction.do"));
            Ui.Ejecutar(() => frm.Close());
        }
    }
}
