// Stand-in for a mail (SMTP) server, used because none can be had here: a small SMTP receiver on loopback.
// Supports EHLO/HELO, STARTTLS (self-signed certificate made at start), AUTH LOGIN/PLAIN (any user accepted),
// MAIL, RCPT, DATA, RSET, NOOP, QUIT. Each received message is saved as a .eml file in the folder.
// Usage: Smtp.dll <port> <folder>   (prints "READY <port>")
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

// Mono's SmtpClient speaks only TLS 1.0, which OpenSSL 3 refuses above security level 0: point OpenSSL at a
// configuration that lowers it, before the first use of OpenSSL in this process.
string configuracion = Path.Combine(Path.GetTempPath(), "smtp-standin-openssl.cnf");
File.WriteAllText(configuracion, "openssl_conf = init\n[init]\nssl_conf = ssl\n[ssl]\nsystem_default = sys\n[sys]\nCipherString = DEFAULT:@SECLEVEL=0\n");
Libc.setenv("OPENSSL_CONF", configuracion, 1);
int puerto = int.Parse(args[0]);
string carpeta = Directory.CreateDirectory(args[1]).FullName;
var pedido = new CertificateRequest("CN=localhost", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
var certificado = pedido.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
var escucha = new TcpListener(IPAddress.Loopback, puerto);
escucha.Start();
Console.WriteLine("READY " + puerto);
Console.Out.Flush();
while (true)
{
    var cliente = escucha.AcceptTcpClient();
    new Thread(() => { try { Sesion.Atender(cliente, certificado, carpeta); } catch (Exception e) { Console.Error.WriteLine(e); } finally { cliente.Close(); } }) { IsBackground = true }.Start();
}

static class Libc
{
    [System.Runtime.InteropServices.DllImport("libc")]
    public static extern int setenv(string nombre, string valor, int reemplazar);
}

static class Sesion
{
    public static void Atender(TcpClient cliente, X509Certificate2 certificado, string carpeta)
    {
        Stream s = cliente.GetStream();
        bool tls = false;
        Escribir(s, "220 localhost ESMTP");
        string linea;
        while ((linea = Leer(s)) != null)
        {
            string cmd = linea.Split(' ')[0].ToUpperInvariant();
            switch (cmd)
            {
                case "EHLO":
                    Escribir(s, "250-localhost" + (tls ? "" : "\r\n250-STARTTLS") + "\r\n250 AUTH LOGIN PLAIN");
                    break;
                case "HELO":
                    Escribir(s, "250 localhost");
                    break;
                case "STARTTLS":
                    Escribir(s, "220 Ready to start TLS");
                    var ssl = new SslStream(s);
                    ssl.AuthenticateAsServer(new SslServerAuthenticationOptions { ServerCertificate = certificado, EnabledSslProtocols = SslProtocols.Tls | SslProtocols.Tls12 | SslProtocols.Tls13 });
                    s = ssl;
                    tls = true;
                    Console.WriteLine("TLS " + ssl.SslProtocol);
                    break;
                case "AUTH":
                    var partes = linea.Split(' ');
                    if (partes.Length > 1 && partes[1].ToUpperInvariant() == "LOGIN")
                    {
                        if (partes.Length < 3) { Escribir(s, "334 VXNlcm5hbWU6"); Leer(s); }
                        Escribir(s, "334 UGFzc3dvcmQ6");
                        Leer(s);
                    }
                    else if (partes.Length < 3) { Escribir(s, "334 "); Leer(s); }
                    Escribir(s, "235 Authentication successful");
                    break;
                case "DATA":
                    Escribir(s, "354 End data with <CR><LF>.<CR><LF>");
                    var texto = new StringBuilder();
                    while ((linea = Leer(s)) != null && linea != ".")
                        texto.Append(linea.StartsWith("..") ? linea.Substring(1) : linea).Append("\r\n");
                    File.WriteAllText(Path.Combine(carpeta, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N") + ".eml"), texto.ToString());
                    Escribir(s, "250 OK");
                    break;
                case "QUIT":
                    Escribir(s, "221 Bye");
                    return;
                case "MAIL":
                case "RCPT":
                case "RSET":
                case "NOOP":
                    Escribir(s, "250 OK");
                    break;
                default:
                    Escribir(s, "502 Command not implemented");
                    break;
            }
        }
    }

    static void Escribir(Stream s, string texto)
    {
        var b = Encoding.ASCII.GetBytes(texto + "\r\n");
        s.Write(b, 0, b.Length);
        s.Flush();
    }

    // Byte by byte, so nothing past the line is consumed before STARTTLS switches the stream.
    static string Leer(Stream s)
    {
        var b = new List<byte>();
        int c;
        while ((c = s.ReadByte()) != -1 && c != '\n') b.Add((byte)c);
        if (c == -1 && b.Count == 0) return null;
        return Encoding.UTF8.GetString(b.ToArray()).TrimEnd('\r');
    }
}
