/*
 * Covers helpers outside the forms: the day's agenda built from messages and holidays, and e-mail
 * sent to a separate SMTP process started by the test. It also covers copying a property with its
 * child rows, writing numbers and measures in words, the ODBC data class under FreeTDS, and the
 * circular progress bar. Each database fact calls Entorno.BaseNueva itself because the class has
 * no constructor; the bar fact uses no table and does not call it. Agenda builds a grid with the
 * columns that Mensajes_Agenda.Cargo_Mensajes fills, and Program.Variables.WC_Usuario decides
 * whose view it shows.
 */
using System;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using ZalveNo.Clases;
using ZalveNo.Controles;
using Xunit;

namespace ZalveNo.Tests
{
    public class MensajesTests
    {
        /// <summary>
        /// AllowUserToAddRows is false so that Rows.Count counts only the loaded rows, without the
        /// empty new-row line a DataGridView adds otherwise.
        /// </summary>
        static DataGridView Agenda(DateTime fecha) => Ui.Ejecutar(() =>
        {
            var dg = new DataGridView { Width = 1000, AllowUserToAddRows = false };
            foreach (var c in new[] { "Hora", "Sobre", "Mensaje", "ID_MENSAJE" }) dg.Columns.Add(c, c);
            Mensajes_Agenda.Cargo_Mensajes(fecha, dg);
            return dg;
        });

        [Fact]
        public void MensajeParaDosUsuariosApareceEnLaAgendaDeSuFecha()
        {
            Entorno.BaseNueva();
            Entorno.Sql("INSERT INTO USUARIOS (C_USUARIO, APYNOM) VALUES (1, 'Ana'), (2, 'Bruno')");
            Entorno.Sql("INSERT INTO FERIADOS (FECHA, DESCRIPCION) VALUES ('20260310', 'Feriado puente')");
            // Enviar_Mensaje returns the new message id. The time goes in as a string formatted
            // with the current culture, and the agenda later shows it as "09:30".
            int id = EnviarCorreo.Enviar_Mensaje(0, new DateTime(2026, 3, 10, 9, 30, 0).ToString(), false, "Reunión");
            EnviarCorreo.Enviar_Mensaje_Usuarios(id, 1, true, false, true, false);
            EnviarCorreo.Enviar_Mensaje_Usuarios(id, 2, true, false, true, false);

            var propia = Agenda(new DateTime(2026, 3, 10));
            // The message row comes first and the holiday on the same date second.
            Assert.Equal(2, propia.Rows.Count);
            Assert.Equal("09:30", propia.Rows[0].Cells["Hora"].Value);
            Assert.Equal("Editar", propia.Rows[0].Cells["Sobre"].Value);
            // In the view of the user who wrote it, the message lists every recipient by APYNOM
            // after "Recordar a".
            Assert.Equal("Reunión (Recordar a Ana Bruno)", propia.Rows[0].Cells["Mensaje"].Value);
            Assert.Equal(id.ToString(), propia.Rows[0].Cells["ID_MENSAJE"].Value);
            Assert.Equal("Feriado puente", propia.Rows[1].Cells["Mensaje"].Value);

            // Seen as user 2, the same message shows "Leer" and the sender's name instead of the
            // recipient list.
            Program.Variables.WC_Usuario = 2;
            var ajena = Agenda(new DateTime(2026, 3, 10));
            Assert.Equal("Leer", ajena.Rows[0].Cells["Sobre"].Value);
            Assert.Equal("Reunión (Mensaje de Ana)", ajena.Rows[0].Cells["Mensaje"].Value);
        }

        [Fact]
        public void CorreoConAdjuntoLlegaAlServidorPorStarttls()
        {
            Entorno.BaseNueva();
            string carpeta = Entorno.Temporal(Guid.NewGuid().ToString("N"));
            // Binding to port 0 lets the operating system pick a free port. The listener is
            // stopped at once so that the child process can bind that port.
            var libre = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            // Runs Smtp.dll with the port and the folder into which it writes the received
            // messages as .eml files.
            var smtp = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.Combine(Entorno.Raiz, "stubs", "Smtp", "bin", "Debug", "net10.0", "Smtp.dll") + "\" " + puerto + " \"" + carpeta + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // Waits for the READY line on standard output before sending, so the first
                // connection does not race the server's start.
                Assert.StartsWith("READY", smtp.StandardOutput.ReadLine());
                Entorno.Sql("INSERT INTO SERVER_INTERNET (C_USUARIO, NOMBRE, SERVER, PUERTO, PASSWORD, PRIORITARIO) VALUES (1, 'notaria@ejemplo.com', '127.0.0.1', @p, 'clave', 1)", ("@p", puerto));
                string adjunto = Path.Combine(carpeta, "minuta.txt");
                File.WriteAllText(adjunto, "texto de la minuta");
                // The stand-in's certificate is self-signed.
                ServicePointManager.ServerCertificateValidationCallback = (o, c, ch, e) => true;
                Assert.True(Ui.Ejecutar(() => EnviarCorreo.Enviar_Mail(1, "cliente@ejemplo.com", "Minuta", "Adjunto la minuta", adjunto)));
                Assert.Contains("Mensaje enviado", Ui.Textos);
                // Single() requires exactly one message so far.
                string eml = File.ReadAllText(Directory.GetFiles(carpeta, "*.eml").Single());
                Assert.Contains("Subject: Minuta", eml);
                Assert.Contains("filename=minuta.txt", eml);
                // The attachment body must arrive Base64-encoded.
                Assert.Contains(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("texto de la minuta")), eml);

                // A message of the day flagged for e-mail goes once to the user's own account, and the day still lists the rest.
                Entorno.Sql("INSERT INTO USUARIOS (C_USUARIO, APYNOM) VALUES (1, 'Ana')");
                Entorno.Sql("INSERT INTO FERIADOS (FECHA, DESCRIPCION) VALUES ('20270309', 'Feriado')");
                int id = EnviarCorreo.Enviar_Mensaje(0, new DateTime(2027, 3, 9, 11, 0, 0).ToString(), false, "Enviar minuta por correo");
                EnviarCorreo.Enviar_Mensaje_Usuarios(id, 1, false, false, true, true);
                Assert.Equal("Feriado", Agenda(new DateTime(2027, 3, 9)).Rows[1].Cells["Mensaje"].Value);
                // Loading the same day a second time must not mail the message again. With one
                // file from the first part, two .eml files in all mean one per flagged message,
                // and EMAIL reads false afterwards.
                Agenda(new DateTime(2027, 3, 9));
                // The subject is built from the message time, "Hoy a las 11:00", and the To
                // address is the NOMBRE of the user's SERVER_INTERNET row.
                eml = File.ReadAllText(Directory.GetFiles(carpeta, "*.eml").Single(f => File.ReadAllText(f).Contains("Subject: Hoy a las 11:00")));
                Assert.Contains("To: notaria@ejemplo.com", eml);
                Assert.Contains("Enviar minuta por correo", eml);
                Assert.Equal(2, Directory.GetFiles(carpeta, "*.eml").Length);
                Assert.Equal(false, Entorno.Escalar("SELECT EMAIL FROM MENSAJES_USUARIOS WHERE ID_MENSAJE = @id", ("@id", id)));
            }
            finally
            {
                // ServicePointManager settings are process-wide, so the callback is cleared and
                // the server process is killed even when an assertion fails.
                ServicePointManager.ServerCertificateValidationCallback = null;
                smtp.Kill();
            }
        }

        [Fact]
        public void CopiaUnInmuebleConImpuestosUnidadesYPartidas()
        {
            Entorno.BaseNueva();
            // Property 7 has one tax, two units (C_INMPBA_UF_UC 1 and 2) and one parcel per unit,
            // keyed by that unit code.
            Entorno.Sql("INSERT INTO INMPBA (C_INMUEBLE, C_ASUNTO, CODIGO, CPARC) VALUES (7, 1, '045', '12a')");
            Entorno.Sql("INSERT INTO INMPBA_IMPUESTOS (C_INMUEBLE, C_IMPUESTO) VALUES (7, 3)");
            Entorno.Sql("INSERT INTO INMPBA_UF_UC (C_INMUEBLE, C_INMPBA_UF_UC, C_UF_UC, NUMERO, SUPERFICIE) VALUES (7, 1, 1, 'UF 1', 45.5), (7, 2, 1, 'UF 2', 60)");
            Entorno.Sql("INSERT INTO INMPBA_PARTIDAS (C_INMUEBLE, C_INMPBA_UF_UC, C_PARTIDA, DESCRIPCION) VALUES (7, 1, 111, 'P1'), (7, 2, 222, 'P2')");

            Inmuebles.CopioInmueble(7, 20, 1);

            // The copy of property 7 into matter 20 gets key 8, the next after 7.
            var copia = Entorno.Tabla("SELECT * FROM INMPBA WHERE C_INMUEBLE = 8");
            Assert.Equal(20, Convert.ToInt32(copia.Rows.Cast<System.Data.DataRow>().Single()["C_ASUNTO"]));
            Assert.Equal("12a", copia.Rows[0]["CPARC"]);
            Assert.Equal(3, Convert.ToInt32(Entorno.Escalar("SELECT C_IMPUESTO FROM INMPBA_IMPUESTOS WHERE C_INMUEBLE = 8")));
            var unidades = Entorno.Tabla("SELECT U.C_INMPBA_UF_UC, U.NUMERO, U.SUPERFICIE, P.C_PARTIDA FROM INMPBA_UF_UC U, INMPBA_PARTIDAS P WHERE U.C_INMUEBLE = 8 AND P.C_INMUEBLE = 8 AND P.C_INMPBA_UF_UC = U.C_INMPBA_UF_UC ORDER BY U.C_INMPBA_UF_UC");
            // The copied units get new codes 3 and 4 after the existing 1 and 2, and each parcel
            // follows its unit: 111 goes to 3 and 222 to 4. "0.##" writes 45,5 as "45,5" and 60 as
            // "60".
            Assert.Equal(new[] { "3 UF 1 45,5 111", "4 UF 2 60 222" },
                unidades.Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1] + " " + Convert.ToDecimal(r[2]).ToString("0.##") + " " + r[3]));
            // The original property keeps its two units.
            Assert.Equal(2, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM INMPBA_UF_UC WHERE C_INMUEBLE = 7")));
        }

        [Fact]
        public void ConvierteNumerosYMedidasEnPalabras()
        {
            Entorno.BaseNueva();
            // The arguments are the integer part, the separator, the decimal part and the full
            // text. A trailing "m" reads two decimals as centimetres, "m2" with one decimal as
            // square decimetres, and no unit gives "coma" followed by the decimals ("cero cinco"
            // for "05"). Each result starts with a space.
            Assert.Equal(" ciento veinticinco metros cincuenta centímetros", Inmuebles.Convierte_Numeros("125", ",", "50", "125,50m"));
            Assert.Equal(" cinco metros cincuenta decímetros cuadrados", Inmuebles.Convierte_Numeros("5", ",", "5", "5,5m2"));
            Assert.Equal(" doce coma cero cinco", Inmuebles.Convierte_Numeros("12", ",", "05", "12,05"));
            Entorno.Sql("INSERT INTO DICCIONARIO (CLAVE, PALABRA, NUMERO) VALUES ('Sup.', 'superficie', 0)");
            string texto = Ui.Ejecutar(() =>
            {
                var destino = new TextBox();
                // Reads from the second box and writes into the first. "Sup. 150m2" becomes the
                // DICCIONARIO word followed by "ciento cincuenta metros cuadrados", with a single
                // space between them.
                Inmuebles.Conversor_Esctritos(destino, new TextBox { Text = "Sup. 150m2" });
                return destino.Text;
            });
            Assert.Equal("superficie ciento cincuenta metros cuadrados", texto);
        }

        [Fact]
        public void OdbcConDsnNoIniciaSesionConConexionDeConfianza()
        {
            Entorno.BaseNueva();
            string dir = Entorno.Temporal("odbc");
            // odbcinst.ini names the FreeTDS driver and odbc.ini defines the DSN ZalveNo. unixODBC
            // finds both files through ODBCSYSINI and ODBCINI, which are set below.
            File.WriteAllText(Path.Combine(dir, "odbcinst.ini"), "[FreeTDS]\nDriver = /usr/lib/x86_64-linux-gnu/odbc/libtdsodbc.so\n");
            // The port is taken from the test database's DataSource, written as "host,port", so
            // WBaseMG must carry a port.
            File.WriteAllText(Path.Combine(dir, "odbc.ini"), "[ZalveNo]\nDriver = FreeTDS\nServer = 127.0.0.1\nPort = "
                + new SqlConnectionStringBuilder(Program.Variables.WBaseMG).DataSource.Split(',')[1] + "\nDatabase = ZalveNo\nTDS_Version = 7.4\n");
            Environment.SetEnvironmentVariable("ODBCSYSINI", dir);
            Environment.SetEnvironmentVariable("ODBCINI", Path.Combine(dir, "odbc.ini"));
            // The class always asks for Trusted_Connection=Yes; FreeTDS then logs in through GSSAPI/Kerberos, which has
            // no realm or ticket here, so the login packet is never sent.
            var odbc = new AccesoDatosOdbc("ZalveNo");
            var e = Assert.Throws<OdbcException>(() => odbc.Conectar());
            Assert.Contains(e.Errors.Cast<OdbcError>(), x => x.NativeError == 20002);
            // A failed Conectar leaves the object not connected.
            Assert.False(odbc.EstaConectado());

            // FreeTDS reads UID/PWD from the connection string only, not from odbc.ini; the class appends the DSN as is,
            // so a SQL login follows it (the later Trusted_Connection=No wins).
            Entorno.Sql("INSERT INTO USUARIOS (C_USUARIO, APYNOM) VALUES (4, 'Ana'), (5, 'Bruno')");
            // Trusted_Connection=No follows the DSN name in the same string, so the SQL login with
            // UID and PWD is used.
            odbc = new AccesoDatosOdbc("ZalveNo;Trusted_Connection=No;UID=sa;PWD=sa");
            odbc.Conectar();
            // The returned int is the new ID_MENSAJE, and the row is read back by it below.
            int id = odbc.ExecuteNonQuerySP(new OdbcCommand("{call InsertarMENSAJES(?, ?, ?, ?)}"), new[] {
                new OdbcParameter("@FECHA", OdbcType.DateTime) { Value = DateTime.Now }, new OdbcParameter("@ACTO", "Reunión"), new OdbcParameter("@C_USUARIO", 1) }, false);
            Assert.Equal("Reunión", Entorno.Escalar("SELECT ACTO FROM MENSAJES WHERE ID_MENSAJE = @id", ("@id", id)));
            // The first transaction is rolled back and the second committed, so user 4 keeps its
            // name and only user 5 changes.
            odbc.BeginTran();
            odbc.ExecuteNonQueryTran(new OdbcCommand("UPDATE USUARIOS SET APYNOM = 'Borrado' WHERE C_USUARIO = 4"));
            odbc.RollbackTran();
            odbc.BeginTran();
            odbc.ExecuteNonQueryTran(new OdbcCommand("UPDATE USUARIOS SET APYNOM = 'Nuevo' WHERE C_USUARIO = 5"));
            odbc.CommitTran();
            odbc.DesConectar();
            Assert.Equal("Ana Nuevo", string.Join(" ", Entorno.Tabla("SELECT APYNOM FROM USUARIOS ORDER BY C_USUARIO").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void BarraCircularPintaElProgresoDado()
        {
            var bmp = Ui.Ejecutar(() =>
            {
                var barra = new ProgressBarCircular { Width = 200, Height = 200, BackColor = Color.Black };
                // Sets 25 % on a 200 × 200 control whose centre is at (100, 100).
                barra.UpdateProgress(25);
                var b = new Bitmap(200, 200);
                barra.DrawToBitmap(b, new Rectangle(0, 0, 200, 200));
                return b;
            });
            // The red ring lies between radius 70 and 80; 25 % covers the quarter from 3 to 6 o'clock.
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(153, 153).ToArgb());
            // (47, 153) and (153, 47) sit at the same radius at half past seven and half past one,
            // outside the covered quarter.
            Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(47, 153).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(153, 47).ToArgb());
            // (100, 140) is at radius 40, inside the ring, and must be white.
            Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(100, 140).ToArgb());
        }
    }
}
