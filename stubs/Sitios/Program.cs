// Stand-in for the external sites the program drives through Chrome and Selenium, used because they can't be had
// here: the notaries' college sign-in (sso.colescba.org.ar) and its RENAPER query (www.colescba.org.ar), the DNRPA
// page (www2.jus.gov.ar) and AFIP's registration certificate page (seti.afip.gob.ar). A small web server on
// loopback answering HTTP and HTTPS (self-signed certificate made at start) on one port, with plain pages holding
// the elements the program finds. Chromium reaches it instead of the real hosts through
// CHROME_EXTRA_FLAGS='"--host-resolver-rules=MAP * 127.0.0.1:<port>" --ignore-certificate-errors' (see README).
// Each request for one of its pages is written to stdout as "<METHOD> <host><path> <form fields>". The sign-in form
// sends the browser on to the RENAPER query page (the page the program opens next), so that page is the one shown
// whichever of the program's two navigations (the form submission and its GoToUrl) ends last.
// Usage: Sitios.dll [port]   (none or 0: a free port; prints "READY <port>")
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

var pedido = new CertificateRequest("CN=localhost", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
var certificado = pedido.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
var escucha = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 0);
escucha.Start();
Console.WriteLine("READY " + ((IPEndPoint)escucha.LocalEndpoint).Port);
Console.Out.Flush();
while (true)
{
    var cliente = escucha.AcceptTcpClient();
    new Thread(() => { try { Sitio.Atender(cliente, certificado); } catch { } finally { cliente.Close(); } }) { IsBackground = true }.Start();
}

static class Sitio
{
    static readonly Dictionary<string, string> Paginas = new()
    {
        ["/cas/login"] = "<h1>Colegio de Escribanos - Ingreso</h1><form id='fm1' method='post'>" +
            "<section>Usuario y clave</section>" +
            "<section><input id='username' name='username'></section>" +
            "<section><input id='password' name='password' type='password'></section>" +
            "<section><input type='hidden' name='lt' value='LT-1'><input type='hidden' name='execution' value='e1s1'>" +
            "<input type='hidden' name='_eventId' value='submit'><input type='submit' name='submit' value='INICIAR SESIÓN'></section></form>",
        ["/consultaRenaper/pages/formConsultaRenaper.jsf"] = "<h1>Consulta RENAPER</h1><form id='formulario' name='formulario' method='post'>" +
            "Documento <input name='formulario:j_id34'> Sexo <select name='formulario:solbsexo'>" +
            "<option value=''></option><option value='M'>Masculino</option><option value='F'>Femenino</option><option value='X'>X</option></select>" +
            "<input type='submit' id='formulario:fPLbotonProcesarConsulta' name='formulario:fPLbotonProcesarConsulta' value='Procesar consulta'></form>",
        ["/site/"] = "<h1>Ministerio de Justicia - DNRPA</h1><p>Consulta de radicación de dominio</p>",
        ["/padron-puc-constancia-internet/ConsultaConstanciaAction.do"] = "<h1>AFIP - Constancia de inscripción</h1>" +
            "<form method='post'>CUIT del Contribuyente <input name='cuit'><input type='submit' value='Consultar'></form>",
    };

    public static void Atender(TcpClient cliente, X509Certificate2 certificado)
    {
        Stream flujo = cliente.GetStream();
        var primero = new byte[1];
        // A TLS handshake begins with byte 0x16; anything else is plain HTTP.
        if (cliente.Client.Receive(primero, SocketFlags.Peek) == 1 && primero[0] == 0x16)
        {
            var ssl = new SslStream(flujo);
            ssl.AuthenticateAsServer(certificado);
            flujo = ssl;
        }
        var cabecera = new StringBuilder();
        while (!cabecera.ToString().EndsWith("\r\n\r\n"))
        {
            int b = flujo.ReadByte();
            if (b < 0) return;
            cabecera.Append((char)b);
        }
        var lineas = cabecera.ToString().Split("\r\n");
        var pedido = lineas[0].Split(' ');
        string Campo(string nombre) => lineas.FirstOrDefault(l => l.StartsWith(nombre + ":", StringComparison.OrdinalIgnoreCase))?.Substring(nombre.Length + 1).Trim() ?? "";
        var cuerpo = new byte[int.TryParse(Campo("Content-Length"), out int largo) ? largo : 0];
        for (int leidos = 0; leidos < cuerpo.Length;) leidos += flujo.Read(cuerpo, leidos, cuerpo.Length - leidos);
        string ruta = pedido[1].Split('?')[0];
        string html = Paginas.GetValueOrDefault(ruta);
        if (html != null)
        {
            Console.WriteLine(pedido[0] + " " + Campo("Host") + ruta + " " + WebUtility.UrlDecode(Encoding.UTF8.GetString(cuerpo)));
            Console.Out.Flush();
            if (pedido[0] == "POST") html = "<h1>Recibido</h1>";
        }
        string estado = html == null ? "404 Not Found" : pedido[0] == "POST" && ruta == "/cas/login" ? "303 See Other\r\nLocation: http://www.colescba.org.ar/consultaRenaper/pages/formConsultaRenaper.jsf" : "200 OK";
        var datos = Encoding.UTF8.GetBytes("<!DOCTYPE html><html><head><meta charset='utf-8'></head><body>" + (html ?? "No encontrado") + "</body></html>");
        var respuesta = Encoding.ASCII.GetBytes("HTTP/1.1 " + estado +
            "\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: " + datos.Length + "\r\nConnection: close\r\n\r\n");
        flujo.Write(respuesta);
        flujo.Write(datos);
        flujo.Flush();
    }
}
