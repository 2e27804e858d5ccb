// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// Usage: SqlServer.dll <port> <sqlite-db-file> [<init-script.sql> ...]
using System.Net;
using System.Net.Sockets;
using SqlServerStandIn;

int port = int.Parse(args[0]);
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
