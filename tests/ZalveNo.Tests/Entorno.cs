using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalveNo.Tests
{
    /// <summary>
    /// Each test starts the SQL Server stand-in on a new database (a copy of one made once from db/schema.sql)
    /// and sets Program.Variables as the main window would behind the licence check.
    /// </summary>
    public static class Entorno
    {
        public static readonly string Raiz = BuscarRaiz();

        /// <summary>es-ES on the calling thread, as Program.Main sets it.</summary>
        public static void Cultura()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
        }
        static string plantilla;
        static Process servidor;

        static string BuscarRaiz()
        {
            // Walks up from the test binaries to the first folder holding db/schema.sql. If none
            // exists, Parent becomes null at the root and the loop throws.
            var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(d.FullName, "db", "schema.sql"))) d = d.Parent;
            return d.FullName;
        }

        static int PuertoLibre()
        {
            // Port 0 lets the system choose a free loopback port. The listener is stopped so the
            // server can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        static void Arrancar(string db, params string[] scripts)
        {
            // Any earlier server is killed first. Errors are ignored because it may already have
            // exited.
            try { servidor?.Kill(); } catch { }
            int puerto = PuertoLibre();
            var psi = new ProcessStartInfo("dotnet", "\"" + Path.Combine(Raiz, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll") + "\" " + puerto + " \"" + db + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var s in scripts) psi.Arguments += " \"" + s + "\"";
            psi.EnvironmentVariables["ZALVENO_PADRE"] = Process.GetCurrentProcess().Id.ToString();
            servidor = Process.Start(psi);
            // Standard error is drained with an empty handler so a full error pipe cannot stall
            // the server.
            servidor.ErrorDataReceived += (s, e) => { };
            servidor.BeginErrorReadLine();
            string linea;
            // Blocks until the server prints a line starting with READY. If its output closes
            // first, linea is null and startup fails.
            while ((linea = servidor.StandardOutput.ReadLine()) != null && !linea.StartsWith("READY")) { }
            if (linea == null) throw new Exception("El servidor SQL no arrancó");
            // Pooling=false keeps no connection open to a server that a later test kills.
            Program.Variables.WBaseMG = "Data Source=127.0.0.1," + puerto + ";Initial Catalog=ZalveNo;User ID=sa;Password=sa;Pooling=false";
        }

        public static string Temporal(string nombre)
        {
            string d = Path.Combine(Path.GetTempPath(), "zalveno-tests", nombre);
            Directory.CreateDirectory(d);
            return d;
        }

        public static void BaseNueva()
        {
            Cultura();
            string dir = Temporal(Guid.NewGuid().ToString("N"));
            // The schema script runs once per test run. Every later test only copies the resulting
            // file.
            if (plantilla == null)
            {
                string p = Path.Combine(Temporal("plantilla"), Guid.NewGuid().ToString("N") + ".db");
                Arrancar(p, Path.Combine(Raiz, "db", "schema.sql"));
                // The server is killed and awaited so the template file is released before
                // File.Copy reads it.
                servidor.Kill();
                servidor.WaitForExit();
                servidor = null;
                plantilla = p;
            }
            string db = Path.Combine(dir, "zalveno.db");
            File.Copy(plantilla, db);
            Arrancar(db);
            var v = typeof(Program.Variables);
            // Each folder gets a trailing separator because callers append file names directly,
            // e.g. WDocAsuntos + "A00042_1.doc".
            foreach (var c in new[] { "WImagenesMG", "WImagenesHMG", "WDocMG", "WPDF", "WDOC", "WDocAsuntos", "WDocumentosVarios", "WBACKUP" })
                v.GetField(c).SetValue(null, Directory.CreateDirectory(Path.Combine(dir, c)).FullName + Path.DirectorySeparatorChar);
            Program.Variables.WC_Usuario = 1;
            Program.Variables.WVersion_Certificado = 1;
            Program.Variables.WVersion_Fotocopia = 1;
            Program.Variables.WArray = "";
            Program.Variables.WC_Entero = 0;
            // Recorded message texts and any responder from the previous test are cleared.
            Ui.Textos.Clear();
            Ui.Responder(null);
        }

        static SqlCommand Comando(SqlConnection cn, string sql, (string, object)[] parametros)
        {
            var cm = new SqlCommand(sql, cn);
            // null is sent as DBNull.Value, because a parameter whose value is null is not sent at
            // all.
            foreach (var (n, v) in parametros) cm.Parameters.AddWithValue(n, v ?? DBNull.Value);
            return cm;
        }

        public static int Sql(string sql, params (string, object)[] parametros)
        {
            using (var cn = new SqlConnection(Program.Variables.WBaseMG))
            {
                cn.Open();
                return Comando(cn, sql, parametros).ExecuteNonQuery();
            }
        }

        public static object Escalar(string sql, params (string, object)[] parametros)
        {
            using (var cn = new SqlConnection(Program.Variables.WBaseMG))
            {
                cn.Open();
                return Comando(cn, sql, parametros).ExecuteScalar();
            }
        }

        public static DataTable Tabla(string sql, params (string, object)[] parametros)
        {
            using (var cn = new SqlConnection(Program.Variables.WBaseMG))
            {
                var t = new DataTable();
                // Fill opens and closes the connection itself.
                new SqlDataAdapter(Comando(cn, sql, parametros)).Fill(t);
                return t;
            }
        }
    }
}
