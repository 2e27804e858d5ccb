// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// Usage: SqlServer.dll <port> <sqlite-db-file> [<init-script.sql> ...]
// With ZALVENO_PADRE=<pid> in the environment it ends when that process ends (the tests set it).
using System.Net;
using System.Net.Sockets;
using SqlServerStandIn;

int port = int.Parse(args[0]);
if (int.TryParse(Environment.GetEnvironmentVariable("ZALVENO_PADRE"), out int padre))
    new Thread(() => { try { System.Diagnostics.Process.GetProcessById(padre).WaitForExit(); } catch { } Environment.Exit(0); }) { IsBackground = true }.Start();
var eng = new Engine();
eng.Open(args[1], args.Skip(2).ToArray());
var l = new TcpListener(IPAddress.Loopback, port);
l.Start();
Console.WriteLine("READY " + port);
Console.Out.Flush();
while (true)
{
    var c = l.AcceptTcpClient();
    c.NoDelay = true;
    new Thread(() => new TdsConnection(c, eng).Run()) { IsBackground = true }.Start();
}
