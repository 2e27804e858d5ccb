// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// Runs T-SQL batches, RPC calls and stored procedures on SQLite, keeping SQL Server's catalog in side tables.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

class Session
{
    public static Session Current;
    public string DateFormat = "dmy", Database = "ZalveNo";
    public bool NoCount, FmtOnly; public object ScopeIdentity; public long RowCount; public int TranCount, SqlTran;
}
class ColMeta { public string Name; public SqlType Type; public bool Nullable = true, Identity; public int Ord; public string LateDefault; }
class TableMeta
{
    public string Name, Kind = "U"; public long ObjectId; public List<ColMeta> Cols = new();
    public ColMeta Identity => Cols.FirstOrDefault(c => c.Identity);
    public ColMeta Col(string n) => Cols.FirstOrDefault(c => Scope.Eq(c.Name, n));
}
class Var { public SqlType Type; public object Value; }
class ProcDef { public string Name; public ProcedureStatementBody Body; }
class ExitSignal : Exception { public int Kind; public ExitSignal(int k) { Kind = k; } } // 0 return, 1 break, 2 continue

class Ctx
{
    public Engine Eng; public Session Ses; public TokenWriter Tw; public bool InProc;
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, List<Column>> Ctes = new(StringComparer.OrdinalIgnoreCase);
    public int Return; public string LastError, LastSql; public object ScopeIdentity;
    public Var TryVar(string n) => Vars.TryGetValue(n, out var v) ? v : null;
    public Var GetVar(string n) => TryVar(n) ?? throw new Exception("Debe declarar la variable escalar \"" + n + "\".");
    public byte DoneTok => InProc ? (byte)0xFF : (byte)0xFD;
}

class Engine
{
    public readonly object Lock = new();
    static readonly bool Debug = Environment.GetEnvironmentVariable("SQLSTANDIN_DEBUG") == "1";
    SqliteConnection db;
    readonly Dictionary<string, TableMeta> tables = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, ProcDef> procs = new(StringComparer.OrdinalIgnoreCase);
    static readonly Dictionary<string, TableMeta> sysTables = new(StringComparer.OrdinalIgnoreCase);

    static TableMeta Sys(string name, params (string, SqlType)[] cols)
    {
        var t = new TableMeta { Name = name, Kind = "S" };
        int i = 1; foreach (var (n, ty) in cols) t.Cols.Add(new ColMeta { Name = n, Type = ty, Ord = i++ });
        sysTables[name] = t; return t;
    }
    static Engine()
    {
        var nv = SqlType.Of("nvarchar", 128); var i = SqlType.Int;
        Sys("sys_objects", ("object_id", i), ("name", nv), ("type", SqlType.Of("char", 2)), ("type_desc", nv), ("schema_id", i));
        Sys("sys_tables", ("object_id", i), ("name", nv), ("type", SqlType.Of("char", 2)), ("schema_id", i));
        Sys("sys_views", ("object_id", i), ("name", nv), ("type", SqlType.Of("char", 2)), ("schema_id", i));
        Sys("sys_procedures", ("object_id", i), ("name", nv), ("type", SqlType.Of("char", 2)), ("schema_id", i));
        Sys("sys_columns", ("object_id", i), ("name", nv), ("column_id", i), ("is_nullable", SqlType.Bit), ("is_identity", SqlType.Bit), ("max_length", SqlType.Of("smallint")));
        Sys("sys_extended_properties", ("class", SqlType.Of("tinyint")), ("class_desc", nv), ("major_id", i), ("minor_id", i), ("name", nv), ("value", SqlType.Of("nvarchar", 4000)));
        Sys("INFORMATION_SCHEMA_TABLES", ("TABLE_CATALOG", nv), ("TABLE_SCHEMA", nv), ("TABLE_NAME", nv), ("TABLE_TYPE", SqlType.Of("varchar", 10)));
        Sys("INFORMATION_SCHEMA_COLUMNS", ("TABLE_CATALOG", nv), ("TABLE_SCHEMA", nv), ("TABLE_NAME", nv), ("COLUMN_NAME", nv), ("ORDINAL_POSITION", i),
            ("COLUMN_DEFAULT", SqlType.Of("nvarchar", 4000)), ("IS_NULLABLE", SqlType.Of("varchar", 3)), ("DATA_TYPE", nv), ("CHARACTER_MAXIMUM_LENGTH", i),
            ("NUMERIC_PRECISION", SqlType.Of("tinyint")), ("NUMERIC_SCALE", i));
    }

    public TableMeta GetTable(string n) => tables.TryGetValue(n, out var t) ? t : sysTables.TryGetValue(n, out var s) ? s : null;

    public void Open(string file, string[] scripts)
    {
        bool fresh = !File.Exists(file);
        db = new SqliteConnection("Data Source=" + file);
        db.Open();
        Funcs.Register(db);
        Raw("PRAGMA synchronous=OFF");
        if (fresh)
        {
            Raw(@"CREATE TABLE __tables(object_id INTEGER PRIMARY KEY, name TEXT COLLATE CI UNIQUE, type TEXT);
CREATE TABLE __cols(object_id INT, name TEXT COLLATE CI, ord INT, type TEXT, len INT, prec INT, scale INT, nullable INT, ident INT, def TEXT);
CREATE TABLE __props(major_id INT, minor_id INT, name TEXT COLLATE CI, value TEXT);
CREATE TABLE __procs(name TEXT COLLATE CI PRIMARY KEY, sql TEXT);
CREATE VIEW sys_objects AS SELECT object_id, name, type, CASE type WHEN 'U' THEN 'USER_TABLE' WHEN 'V' THEN 'VIEW' ELSE 'SQL_STORED_PROCEDURE' END AS type_desc, 1 AS schema_id FROM __tables;
CREATE VIEW sys_tables AS SELECT object_id, name, type, 1 AS schema_id FROM __tables WHERE type = 'U';
CREATE VIEW sys_views AS SELECT object_id, name, type, 1 AS schema_id FROM __tables WHERE type = 'V';
CREATE VIEW sys_procedures AS SELECT object_id, name, type, 1 AS schema_id FROM __tables WHERE type = 'P';
CREATE VIEW sys_columns AS SELECT object_id, name, ord AS column_id, nullable AS is_nullable, ident AS is_identity, len AS max_length FROM __cols;
CREATE VIEW sys_extended_properties AS SELECT CASE WHEN major_id = 0 THEN 0 ELSE 1 END AS class, 'OBJECT_OR_COLUMN' AS class_desc, major_id, minor_id, name, value FROM __props;
CREATE VIEW INFORMATION_SCHEMA_TABLES AS SELECT 'ZalveNo' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'V' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM __tables WHERE type IN ('U','V');
CREATE VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT 'ZalveNo' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, t.name AS TABLE_NAME, c.name AS COLUMN_NAME, c.ord AS ORDINAL_POSITION,
 c.def AS COLUMN_DEFAULT, CASE WHEN c.nullable THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, c.type AS DATA_TYPE,
 CASE WHEN c.type IN ('char','varchar','nchar','nvarchar','binary','varbinary') THEN c.len WHEN c.type IN ('text','image') THEN 2147483647 WHEN c.type = 'ntext' THEN 1073741823 END AS CHARACTER_MAXIMUM_LENGTH,
 CASE WHEN c.type IN ('decimal','numeric','money','smallmoney') THEN c.prec WHEN c.type = 'int' THEN 10 WHEN c.type = 'bigint' THEN 19 WHEN c.type = 'smallint' THEN 5 WHEN c.type = 'tinyint' THEN 3 END AS NUMERIC_PRECISION,
 CASE WHEN c.type IN ('decimal','numeric','money','smallmoney') THEN c.scale WHEN c.type IN ('int','bigint','smallint','tinyint') THEN 0 END AS NUMERIC_SCALE
 FROM __cols c JOIN __tables t ON t.object_id = c.object_id ORDER BY t.object_id, c.ord;");
        }
        LoadMeta();
        int errors = 0;
        if (fresh) Raw("BEGIN");
        if (fresh)
            foreach (var f in scripts)
            {
                var ses = new Session();
                var text = File.ReadAllText(f);
                foreach (var batch in Regex.Split(text, @"^\s*GO\s*(?:--.*)?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim() == "") continue;
                    var tw = new TokenWriter();
                    string err = ExecBatch(ses, batch, tw);
                    if (err != null) { errors++; Console.Error.WriteLine("INIT ERROR in " + f + ": " + err); }
                }
            }
        if (fresh) { Raw("COMMIT"); Console.Error.WriteLine("init: " + scripts.Length + " script(s) run, " + errors + " batch(es) with errors"); }
    }

    public static string Friendly(string m)
    {
        var w = Regex.Match(m, @"^SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
        if (w.Success) m = w.Groups[1].Value;
        var x = Regex.Match(m, @"no such table: (?:main\.)?(\S+)'?");
        if (x.Success) return "El nombre de objeto '" + x.Groups[1].Value.TrimEnd('\'', '.') + "' no es válido.";
        x = Regex.Match(m, @"no such column: (\S+)'?");
        if (x.Success) return "El nombre de columna '" + x.Groups[1].Value.TrimEnd('\'', '.') + "' no es válido.";
        x = Regex.Match(m, @"UNIQUE constraint failed: (.+)$");
        if (x.Success) return "Infracción de la restricción PRIMARY KEY/UNIQUE (" + x.Groups[1].Value.TrimEnd('\'', '.') + "). No se puede insertar una clave duplicada.";
        x = Regex.Match(m, @"NOT NULL constraint failed: (\S+)'?");
        if (x.Success) return "No se puede insertar el valor NULL en la columna '" + x.Groups[1].Value.TrimEnd('\'', '.') + "'. La columna no admite valores NULL.";
        return m;
    }

    void Raw(string sql) { using var c = db.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }
    object Scalar(string sql, params object[] args)
    {
        using var c = db.CreateCommand(); c.CommandText = sql;
        for (int i = 0; i < args.Length; i++) c.Parameters.AddWithValue("@a" + i, args[i] ?? DBNull.Value);
        var r = c.ExecuteScalar(); return r is DBNull ? null : r;
    }

    void LoadMeta()
    {
        tables.Clear(); procs.Clear();
        using (var c = db.CreateCommand())
        {
            c.CommandText = "SELECT t.object_id, t.name, t.type, c.name, c.ord, c.type, c.len, c.prec, c.scale, c.nullable, c.ident, c.def FROM __tables t LEFT JOIN __cols c ON c.object_id = t.object_id ORDER BY t.object_id, c.ord";
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                string tn = r.GetString(1);
                if (!tables.TryGetValue(tn, out var t)) tables[tn] = t = new TableMeta { ObjectId = r.GetInt64(0), Name = tn, Kind = r.GetString(2) };
                if (!r.IsDBNull(3))
                    t.Cols.Add(new ColMeta { Name = r.GetString(3), Ord = r.GetInt32(4), Type = SqlType.Of(r.GetString(5), r.GetInt32(6), r.GetInt32(7), r.GetInt32(8)), Nullable = r.GetInt32(9) != 0, Identity = r.GetInt32(10) != 0, LateDefault = r.IsDBNull(11) ? null : r.GetString(11) });
            }
        }
        using (var c = db.CreateCommand())
        {
            c.CommandText = "SELECT name, sql FROM __procs";
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                var frag = Parse(r.GetString(1), out var errs);
                var body = frag.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().FirstOrDefault();
                if (body != null) procs[r.GetString(0)] = new ProcDef { Name = r.GetString(0), Body = body };
            }
        }
    }

    void SaveTable(TableMeta t)
    {
        // Entries for # tables go into the same engine-wide dictionary as every other table, and
        // the single SQLite connection holds TEMP tables for the whole process. So in this stub a
        // #table is visible to every session, unlike SQL Server, where a local temporary table
        // belongs only to the session that created it.
        tables[t.Name] = t;
        if (t.Name.StartsWith("#")) return; // temporary tables live in memory only
        var id = Scalar("SELECT object_id FROM __tables WHERE name = @a0", t.Name);
        if (id == null) { Scalar("INSERT INTO __tables(name, type) VALUES (@a0, @a1)", t.Name, t.Kind); id = Scalar("SELECT object_id FROM __tables WHERE name = @a0", t.Name); }
        t.ObjectId = (long)id;
        Scalar("DELETE FROM __cols WHERE object_id = @a0", t.ObjectId);
        foreach (var c in t.Cols)
            Scalar("INSERT INTO __cols VALUES (@a0,@a1,@a2,@a3,@a4,@a5,@a6,@a7,@a8,@a9)", t.ObjectId, c.Name, c.Ord, c.Type.Name, c.Type.Len, c.Type.Prec, c.Type.Scale, c.Nullable ? 1 : 0, c.Identity ? 1 : 0, c.LateDefault);
    }
    void DropMeta(string name)
    {
        Scalar("DELETE FROM __props WHERE major_id = (SELECT object_id FROM __tables WHERE name = @a0)", name);
        Scalar("DELETE FROM __cols WHERE object_id = (SELECT object_id FROM __tables WHERE name = @a0)", name);
        Scalar("DELETE FROM __tables WHERE name = @a0", name);
        tables.Remove(name);
    }

    public object IdentCurrent(string table)
    {
        var t = GetTable(table.Split('.')[^1].Trim('[', ']'));
        if (t?.Identity == null) return null;
        // IDENT_CURRENT here is the column's current MAX. It therefore falls back after the
        // highest row is deleted, and an empty table gives null. SQL Server instead reports the
        // last identity value generated for the table, which deleting rows does not lower.
        return Scalar("SELECT MAX(" + Translator.Q(t.Identity.Name) + ") FROM " + Translator.Q(t.Name));
    }

    static string StmtText(TSqlStatement st) => string.Join("", Enumerable.Range(st.FirstTokenIndex, st.LastTokenIndex - st.FirstTokenIndex + 1).Select(i => st.ScriptTokenStream[i].Text));

    static TSqlScript Parse(string sql, out IList<ParseError> errs)
    {
        var p = new TSql170Parser(true);
        return (TSqlScript)p.Parse(new StringReader(sql), out errs);
    }

    // ---------- entry points ----------
    // Returns the error message, if any.
    public string ExecBatch(Session ses, string sql, TokenWriter tw, Dictionary<string, Var> vars = null, bool inProc = false)
    {
        // Every batch, RPC call and transaction takes this one engine-wide lock, so requests from
        // all sessions run one at a time in this stub. SQL Server runs sessions concurrently and
        // blocks only on conflicting locks.
        lock (Lock)
        {
            Session.Current = ses;
            var ctx = new Ctx { Eng = this, Ses = ses, Tw = tw, InProc = inProc };
            if (vars != null) ctx.Vars = vars;
            string err = null;
            var frag = Parse(sql, out var errs);
            if (errs.Count > 0)
            {
                err = string.Join("; ", errs.Select(e => "Sintaxis incorrecta cerca de la línea " + e.Line + ": " + e.Message));
                Console.Error.WriteLine("PARSE ERROR: " + err + "\nSQL: " + sql);
                tw.Error(err, 102, 15);
            }
            else
            {
                try
                {
                    foreach (var b in frag.Batches) foreach (var st in b.Statements)
                        try { ctx.LastSql = null; Exec(st, ctx); }
                        catch (Exception ex) when (ex is not ExitSignal)
                        {
                            err = ex.Message;
                            Console.Error.WriteLine("ERROR: " + ex.Message + "\nSQL: " + StmtText(st) + (ctx.LastSql != null ? "\nSQLite: " + ctx.LastSql : ""));
                            tw.Error(Friendly(ex.Message));
                            if (inProc) throw new ExitSignal(0);
                        }
                }
                catch (ExitSignal) { }
            }
            if (!inProc) { EndTran(ses); tw.Done(0xFD, (ushort)(err != null ? 2 : 0), 0, 0); }
            return err;
        }
    }

    public void ExecRpc(Session ses, string name, List<Param> ps, TokenWriter tw, bool more)
    {
        lock (Lock)
        {
            Session.Current = ses;
            string err = null; int status = 0;
            var outVals = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            try
            {
                string pn = name.Split('.')[^1].Trim('[', ']');
                if (Scope.Eq(pn, "sp_executesql"))
                {
                    var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
                    foreach (var p in ps.Skip(2)) vars[p.Name] = new Var { Type = p.Type, Value = Conv.ToStorage(p.Value, p.Type) };
                    err = ExecBatch(ses, Conv.ToStr(ps[0].Value), tw, vars, true);
                    foreach (var p in ps.Skip(2)) if (p.Output) outVals[p.Name] = vars[p.Name].Value;
                }
                else if (procs.TryGetValue(pn, out var pd))
                {
                    // Unnamed parameters (ODBC's {call P(?, ...)}) are the procedure's own by position, also for RETURNVALUE.
                    for (int i = 0; i < ps.Count && i < pd.Body.Parameters.Count; i++) if (string.IsNullOrEmpty(ps[i].Name)) ps[i].Name = pd.Body.Parameters[i].VariableName.Value;
                    var ctx = new Ctx { Eng = this, Ses = ses, Tw = tw, InProc = true };
                    var args = ps.Select(p => (p.Name, (object)Conv.ToStorage(p.Value, p.Type), p.Type)).ToList();
                    try { status = CallProc(pd, args, ctx, outVals); }
                    catch (Exception ex) when (ex is not ExitSignal)
                    {
                        err = ex.Message; Console.Error.WriteLine("ERROR in procedure " + pn + ": " + ex.Message + (ctx.LastSql != null ? "\nSQLite: " + ctx.LastSql : ""));
                        tw.Error(Friendly(ex.Message), 50000, 16, pn);
                    }
                }
                else throw new Exception("No se encontró el procedimiento almacenado '" + pn + "'.");
            }
            catch (Exception ex) { err = ex.Message; Console.Error.WriteLine("ERROR: " + ex.Message); tw.Error(Friendly(ex.Message)); }
            tw.ReturnStatus(status);
            for (int i = 0; i < ps.Count; i++)
                if (ps[i].Output && outVals.TryGetValue(ps[i].Name, out var v))
                {
                    ps[i].Value = v;
                    if (ps[i].Type.IsString && ps[i].Type.Len > 0 && ps[i].Type.Len < 4000) ps[i].Type = SqlType.Of(ps[i].Type.Name, 4000);
                    tw.ReturnValue(i, ps[i]);
                }
            EndTran(ses);
            tw.Done(0xFE, (ushort)((more ? 1 : 0) | (err != null ? 2 : 0)), 0, 0);
        }
    }

    void EndTran(Session s) { if (s.SqlTran > 0) { try { Raw("RELEASE tsql"); } catch { } s.SqlTran = 0; } }

    // A transaction of a TM request (SqlClient's BeginTransaction, ODBC's autocommit off) is a SQLite savepoint that lasts
    // across requests; its session keeps the engine lock until it ends, so other sessions wait as they would on its locks.
    public void TranBegin(Session s) { if (s.TranCount > 0) return; Monitor.Enter(Lock); Raw("SAVEPOINT tm"); s.TranCount = 1; }
    public void TranEnd(Session s, bool commit)
    {
        if (s.TranCount == 0) return;
        try { EndTran(s); if (!commit) Raw("ROLLBACK TO tm"); Raw("RELEASE tm"); }
        finally { s.TranCount = 0; Monitor.Exit(Lock); }
    }

    // ---------- procedures ----------
    int CallProc(ProcDef pd, List<(string name, object value, SqlType type)> args, Ctx caller, Dictionary<string, object> outVals)
    {
        var ctx = new Ctx { Eng = this, Ses = caller.Ses, Tw = caller.Tw, InProc = true };
        var ps = pd.Body.Parameters;
        for (int i = 0; i < ps.Count; i++)
        {
            var p = ps[i]; string pn = p.VariableName.Value;
            var t = Translator.TypeOfRef(p.DataType);
            // Named arguments that match no declared parameter are never looked at, so they pass
            // silently here. SQL Server rejects a call that names a parameter the procedure does
            // not declare.
            int ai = args.FindIndex(a => Scope.Eq(a.name, pn));
            if (ai < 0 && i < args.Count && string.IsNullOrEmpty(args[i].name)) ai = i;
            object v;
            if (ai >= 0) v = Conv.ToStorage(args[ai].value, t);
            else if (p.Value != null) v = Conv.ToStorage(Eval(p.Value, ctx).Item1, t);
            else throw new Exception("El procedimiento o la función '" + pd.Name + "' esperaba el parámetro '" + pn + "', que no se ha especificado.");
            ctx.Vars[pn] = new Var { Type = t, Value = v };
        }
        bool nc = ctx.Ses.NoCount; string df = ctx.Ses.DateFormat;
        try { ExecList(pd.Body.StatementList?.Statements, ctx); }
        catch (ExitSignal x) when (x.Kind == 0) { }
        finally { ctx.Ses.NoCount = nc; ctx.Ses.DateFormat = df; }
        foreach (var p in ps) if (p.Modifier == ParameterModifier.Output) outVals[p.VariableName.Value] = ctx.Vars[p.VariableName.Value].Value;
        return ctx.Return;
    }

    void ExecList(IEnumerable<TSqlStatement> list, Ctx ctx) { if (list != null) foreach (var s in list) Exec(s, ctx); }

    (object, SqlType) Eval(ScalarExpression e, Ctx ctx)
    {
        if (e is NullLiteral) return (null, null);
        var tr = new Translator(ctx); var sc = new Scope();
        string sql = "SELECT " + tr.Expr(e, sc);
        var t = tr.TypeOf(e, sc);
        var rows = Run(sql, tr.Binds, ctx);
        return (rows.Count > 0 ? rows[0][0] : null, t);
    }
    bool Test(BooleanExpression b, Ctx ctx)
    {
        var tr = new Translator(ctx);
        var rows = Run("SELECT CASE WHEN " + tr.Bool(b, new Scope()) + " THEN 1 ELSE 0 END", tr.Binds, ctx);
        return Conv.ToLong(rows[0][0]) == 1;
    }
    static void Assign(Var v, object value, SqlType srcType)
    {
        if (v.Type != null && v.Type.IsDate && value is string s && srcType != null && srcType.IsDate) { v.Value = s; return; }
        v.Value = Conv.ToStorage(value, v.Type);
        if (v.Type != null && v.Type.IsString && v.Value != null && v.Value is not string) v.Value = Conv.ToStr(v.Value);
        if (v.Type != null && v.Type.IsString && v.Type.Len > 0 && v.Value is string vs && vs.Length > v.Type.Len) v.Value = vs[..v.Type.Len];
    }

    List<object[]> Run(string sql, Dictionary<string, object> binds, Ctx ctx, List<string> names = null)
    {
        ctx.LastSql = sql;
        using var c = db.CreateCommand(); c.CommandText = sql;
        foreach (var kv in binds) c.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        using var r = c.ExecuteReader();
        var rows = new List<object[]>();
        while (r.Read()) { var a = new object[r.FieldCount]; for (int i = 0; i < a.Length; i++) a[i] = r.IsDBNull(i) ? null : r.GetValue(i); rows.Add(a); }
        if (names != null) for (int i = 0; i < r.FieldCount; i++) names.Add(r.GetName(i));
        return rows;
    }
    int NonQuery(string sql, Dictionary<string, object> binds, Ctx ctx)
    {
        ctx.LastSql = sql;
        using var c = db.CreateCommand(); c.CommandText = sql;
        foreach (var kv in binds) c.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        return c.ExecuteNonQuery();
    }

    /// <summary>
    /// When a result column's type is unknown, this stub guesses it from the returned values. For
    /// example, integers all within int range give int, one larger value gives bigint, and no
    /// non-null value gives nvarchar(4000). The reported type can thus change with the data, unlike
    /// SQL Server.
    /// </summary>
    static SqlType TypeFromValues(List<object[]> rows, int i)
    {
        object v = rows.Select(r => r[i]).FirstOrDefault(x => x != null);
        switch (v)
        {
            case null: return SqlType.Of("nvarchar", 4000);
            case long: return rows.All(r => r[i] == null || (long)r[i] is >= int.MinValue and <= int.MaxValue) ? SqlType.Int : SqlType.BigInt;
            case double:
                {
                    int sc = 0;
                    foreach (var r in rows) if (r[i] is double d) { var s = ((decimal)d).ToString(Conv.Inv); int dot = s.IndexOf('.'); if (dot >= 0) sc = Math.Max(sc, s.Length - dot - 1); }
                    return SqlType.Of("decimal", 0, 38, Math.Min(sc, 6));
                }
            case byte[]: return SqlType.Of("varbinary", -1);
            case string s:
                if (Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$") && rows.All(r => r[i] == null || (r[i] is string x && x.Length == 23))) return SqlType.DateTime;
                return SqlType.Of("nvarchar", 4000);
        }
        return SqlType.Of("nvarchar", 4000);
    }

    void SendResult(List<Column> cols, List<object[]> rows, List<string> names, Ctx ctx)
    {
        int n = names.Count;
        var outCols = new List<Column>();
        for (int i = 0; i < n; i++)
        {
            var c = cols != null && cols.Count == n ? cols[i] : null;
            var t = c?.Type ?? TypeFromValues(rows, i);
            if (c?.Type == null && Debug) Console.Error.WriteLine("TYPE FALLBACK col " + i + " '" + names[i] + "' -> " + t + " in: " + ctx.LastSql);
            if (t.IsString) t = SqlType.Of(t.Name, t.Len); // keep
            outCols.Add(new Column(c?.Name ?? (names[i].StartsWith("ts_") || names[i].Contains('(') ? "" : names[i]), t));
        }
        if (ctx.Ses.FmtOnly) rows = new List<object[]>();
        ctx.Tw.Result(outCols, rows);
        ctx.Ses.RowCount = rows.Count;
        ctx.Tw.Done(ctx.DoneTok, (ushort)(0x01 | (ctx.Ses.NoCount ? 0 : 0x10)), 0xC1, rows.Count);
    }
    void Count(Ctx ctx, int n, ushort cmd)
    {
        ctx.Ses.RowCount = n;
        ctx.Tw.Done(ctx.DoneTok, (ushort)(0x01 | (ctx.Ses.NoCount ? 0 : 0x10)), cmd, n);
    }

    // ---------- statements ----------
    void Exec(TSqlStatement st, Ctx ctx)
    {
        switch (st)
        {
            case SelectStatement ss: Select(ss, ctx); break;
            case InsertStatement or UpdateStatement or DeleteStatement when ctx.Ses.FmtOnly: break;
            case InsertStatement ins: Insert(ins.InsertSpecification, ctx); break;
            case UpdateStatement up: Update(up.UpdateSpecification, ctx); break;
            case DeleteStatement del: Delete(del.DeleteSpecification, ctx); break;
            case CreateTableStatement ct: CreateTable(ct, ctx); break;
            case CreateViewStatement cv: CreateView(cv.SchemaObjectName.BaseIdentifier.Value, cv.SelectStatement, cv.Columns, ctx); break;
            case AlterViewStatement av: DropObject(av.SchemaObjectName.BaseIdentifier.Value, "VIEW"); CreateView(av.SchemaObjectName.BaseIdentifier.Value, av.SelectStatement, av.Columns, ctx); break;
            case ProcedureStatementBody pb when st is CreateProcedureStatement or AlterProcedureStatement or CreateOrAlterProcedureStatement:
                {
                    string pn = pb.ProcedureReference.Name.BaseIdentifier.Value;
                    string text = string.Join("", Enumerable.Range(st.FirstTokenIndex, st.LastTokenIndex - st.FirstTokenIndex + 1).Select(i => st.ScriptTokenStream[i].Text));
                    // INSERT OR REPLACE makes CREATE, ALTER and CREATE OR ALTER behave alike here.
                    // CREATE over an existing procedure replaces it, and ALTER of a missing one
                    // creates it, whereas SQL Server raises an error in both cases.
                    Scalar("INSERT OR REPLACE INTO __procs VALUES (@a0, @a1)", pn, text);
                    if (Scalar("SELECT 1 FROM __tables WHERE name = @a0", pn) == null) Scalar("INSERT INTO __tables(name, type) VALUES (@a0, 'P')", pn);
                    procs[pn] = new ProcDef { Name = pn, Body = pb };
                    break;
                }
            // CREATE INDEX succeeds and builds nothing in this stub. Even a UNIQUE index adds no
            // uniqueness check, which SQL Server would enforce.
            case CreateIndexStatement: break;
            case DropTableStatement dt: foreach (var o in dt.Objects) DropObject(Translator.TableName(o), "TABLE", dt.IsIfExists); break;
            case DropViewStatement dv: foreach (var o in dv.Objects) DropObject(o.BaseIdentifier.Value, "VIEW", dv.IsIfExists); break;
            // A procedure that does not exist is dropped without error here, with or without IF
            // EXISTS, unlike SQL Server's DROP PROCEDURE.
            case DropProcedureStatement dp: foreach (var o in dp.Objects) { procs.Remove(o.BaseIdentifier.Value); Scalar("DELETE FROM __procs WHERE name = @a0", o.BaseIdentifier.Value); Scalar("DELETE FROM __tables WHERE name = @a0 AND type = 'P'", o.BaseIdentifier.Value); } break;
            case AlterTableAddTableElementStatement at: AlterAdd(at, ctx); break;
            case AlterTableConstraintModificationStatement: break;
            case ExecuteStatement ex: ExecProc(ex.ExecuteSpecification, ctx); break;
            case DeclareVariableStatement dv:
                foreach (var d in dv.Declarations)
                {
                    var v = new Var { Type = Translator.TypeOfRef(d.DataType) };
                    ctx.Vars[d.VariableName.Value] = v;
                    if (d.Value != null) { var (x, t) = Eval(d.Value, ctx); Assign(v, x, t); }
                }
                break;
            case SetVariableStatement sv:
                {
                    var v = ctx.GetVar(sv.Variable.Name);
                    var (x, t) = Eval(sv.Expression, ctx);
                    if (sv.AssignmentKind == AssignmentKind.AddEquals) { x = v.Type.IsString ? (object)(Conv.ToStr(v.Value) + Conv.ToStr(x)) : Conv.IsNull(v.Value) || Conv.IsNull(x) ? null : Conv.ToDecimal(v.Value) + Conv.ToDecimal(x); t = v.Type; }
                    else if (sv.AssignmentKind == AssignmentKind.SubtractEquals) { x = Conv.IsNull(v.Value) || Conv.IsNull(x) ? null : Conv.ToDecimal(v.Value) - Conv.ToDecimal(x); t = v.Type; }
                    else if (sv.AssignmentKind != AssignmentKind.Equals) throw new NotSupportedException("SET @v " + sv.AssignmentKind);
                    Assign(v, x, t);
                    break;
                }
            case IfStatement ifs:
                if (Test(ifs.Predicate, ctx)) Exec(ifs.ThenStatement, ctx);
                else if (ifs.ElseStatement != null) Exec(ifs.ElseStatement, ctx);
                break;
            case WhileStatement ws:
                {
                    int guard = 0;
                    while (Test(ws.Predicate, ctx))
                    {
                        // SQL Server puts no cap on WHILE iterations; this stub stops the loop
                        // with an error after one million passes.
                        if (++guard > 1000000) throw new Exception("WHILE: demasiadas iteraciones");
                        try { Exec(ws.Statement, ctx); }
                        catch (ExitSignal x) when (x.Kind == 1) { break; }
                        catch (ExitSignal x) when (x.Kind == 2) { }
                    }
                    break;
                }
            case BreakStatement: throw new ExitSignal(1);
            case ContinueStatement: throw new ExitSignal(2);
            case BeginEndBlockStatement be: ExecList(be.StatementList?.Statements, ctx); break;
            case ReturnStatement rs:
                if (rs.Expression != null) ctx.Return = (int)Conv.ToLong(Eval(rs.Expression, ctx).Item1 ?? 0L);
                throw new ExitSignal(0);
            case TryCatchStatement tc:
                try { ExecList(tc.TryStatements?.Statements, ctx); }
                catch (Exception ex) when (ex is not ExitSignal) { ctx.LastError = Friendly(ex.Message); ExecList(tc.CatchStatements?.Statements, ctx); }
                break;
            case RaiseErrorStatement re:
                {
                    string msg = Conv.ToStr(Eval(re.FirstParameter, ctx).Item1);
                    if (re.OptionalParameters.Count > 0) { var args = re.OptionalParameters.Select(p => Conv.ToStr(Eval(p, ctx).Item1)).ToArray(); int k = 0; msg = Regex.Replace(msg, @"%[-+ 0#]*\d*[sdiuxX]", m => k < args.Length ? args[k++] : m.Value); }
                    long sev = Conv.ToLong(Eval(re.SecondParameter, ctx).Item1 ?? 16L);
                    // At severity 10 or lower nothing reaches the client here, whereas SQL Server
                    // returns such a RAISERROR as an informational message. The state argument is
                    // ignored, and the substitution above drops flags and width: with '%5d' and 42
                    // the text reads '42', not '   42'.
                    if (sev > 10) throw new Exception(msg);
                    break;
                }
            case ThrowStatement th:
                throw new Exception(th.Message != null ? Conv.ToStr(Eval(th.Message, ctx).Item1) : ctx.LastError ?? "error");
            // Only NOCOUNT and FMTONLY take effect. Other ON/OFF options, such as ANSI_NULLS or
            // XACT_ABORT, are accepted and change nothing in this stub.
            case PredicateSetStatement ps:
                if ((ps.Options & SetOptions.NoCount) != 0) ctx.Ses.NoCount = ps.IsOn;
                if ((ps.Options & SetOptions.FmtOnly) != 0) ctx.Ses.FmtOnly = ps.IsOn;
                break;
            case SetCommandStatement sc:
                foreach (var c in sc.Commands)
                    if (c is GeneralSetCommand g)
                    {
                        string val = g.Parameter switch { StringLiteral s => s.Value, IdentifierLiteral il => il.Value, ColumnReferenceExpression cr => cr.MultiPartIdentifier.Identifiers[^1].Value, VariableReference vr => Conv.ToStr(ctx.GetVar(vr.Name).Value), _ => "" };
                        if (g.CommandType == GeneralSetCommandType.DateFormat) ctx.Ses.DateFormat = val.ToLowerInvariant();
                        else if (g.CommandType == GeneralSetCommandType.Language)
                            ctx.Ses.DateFormat = val.ToLowerInvariant() switch { "us_english" or "english" => "mdy", "deutsch" or "german" or "japanese" => "ymd", _ => "dmy" };
                    }
                break;
            // IDENTITY_INSERT is ignored. An explicit value for an identity column is kept anyway,
            // because the trigger fills the column only when it is NULL, whereas SQL Server
            // rejects explicit values unless IDENTITY_INSERT is ON for that table.
            case SetIdentityInsertStatement: break;
            // Isolation level, USE and PRINT do nothing here, although in SQL Server USE switches
            // the database and PRINT sends a message to the client.
            case SetTransactionIsolationLevelStatement: case UseStatement: case PrintStatement: break;
            // T-SQL transactions are SQLite savepoints; the global lock is held for the whole request,
            // and a transaction still open when the request ends is committed then.
            case BeginTransactionStatement: if (ctx.Ses.SqlTran++ == 0) Raw("SAVEPOINT tsql"); break;
            case CommitTransactionStatement: if (ctx.Ses.SqlTran > 0 && --ctx.Ses.SqlTran == 0) Raw("RELEASE tsql"); break;
            case RollbackTransactionStatement: if (ctx.Ses.SqlTran > 0) { Raw("ROLLBACK TO tsql"); Raw("RELEASE tsql"); ctx.Ses.SqlTran = 0; } break;
            // SAVE TRANSACTION marks nothing, and the ROLLBACK above ignores any savepoint name
            // and undoes the whole transaction. SQL Server rolls back only to the named savepoint
            // and keeps the transaction open.
            case SaveTransactionStatement: break;
            case SetOnOffStatement: break;
            default: throw new NotSupportedException("Instrucción no soportada por el servidor sustituto: " + st.GetType().Name);
        }
    }

    void Select(SelectStatement ss, Ctx ctx)
    {
        if (ss.Into != null) { SelectInto(ss, ctx); return; }
        var tr = new Translator(ctx);
        string sql = tr.Select(ss, out var cols);
        var names = new List<string>();
        var rows = Run(sql, tr.Binds, ctx, names);
        if (tr.AssignVars != null)
        {
            if (rows.Count > 0)
            {
                var last = rows[^1];
                for (int i = 0; i < tr.AssignVars.Count; i++) Assign(ctx.GetVar(tr.AssignVars[i]), last[i], cols?[i].Type);
            }
            ctx.Ses.RowCount = rows.Count;
            return;
        }
        SendResult(cols, rows, names, ctx);
    }

    void SelectInto(SelectStatement ss, Ctx ctx)
    {
        string tn = Translator.TableName(ss.Into);
        var tr = new Translator(ctx);
        var into = ss.Into; ss.Into = null;
        string sql = tr.Select(ss, out var cols); ss.Into = into;
        var names = new List<string>();
        var rows = Run(sql + " LIMIT 0", tr.Binds, ctx, names);
        var t = new TableMeta { Name = tn };
        for (int i = 0; i < names.Count; i++) t.Cols.Add(new ColMeta { Name = names[i], Ord = i + 1, Type = cols != null && cols.Count == names.Count && cols[i].Type != null ? cols[i].Type : SqlType.Of("nvarchar", 4000) });
        Raw("CREATE " + (tn.StartsWith("#") ? "TEMP " : "") + "TABLE " + Translator.Q(tn) + " (" + string.Join(", ", t.Cols.Select(c => Translator.Q(c.Name) + " " + SqlDecl(c.Type))) + ")");
        SaveTable(t);
        int n = NonQuery("INSERT INTO " + Translator.Q(tn) + " " + sql, tr.Binds, ctx);
        Count(ctx, n, 0xC3);
    }

    TableMeta Target(TableReference t, out string exposed, FromClause from = null)
    {
        if (t is not NamedTableReference n) throw new NotSupportedException("destino " + t.GetType().Name);
        exposed = n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value;
        var tm = GetTable(Translator.TableName(n.SchemaObject));
        if (from != null && n.SchemaObject.SchemaIdentifier == null)
        {   // UPDATE alias SET ... FROM T alias: the target names an alias of the FROM clause
            string ex = exposed;
            var hit = Named(from.TableReferences).FirstOrDefault(x => x.Alias != null && Scope.Eq(x.Alias.Value, ex));
            if (hit != null) tm = GetTable(Translator.TableName(hit.SchemaObject));
        }
        return tm ?? throw new Exception("El nombre de objeto '" + n.SchemaObject.BaseIdentifier.Value + "' no es válido.");
    }

    static IEnumerable<NamedTableReference> Named(IEnumerable<TableReference> refs)
    {
        foreach (var r in refs)
            switch (r)
            {
                case NamedTableReference n: yield return n; break;
                case JoinTableReference j: foreach (var x in Named(new[] { j.FirstTableReference, j.SecondTableReference })) yield return x; break;
                case JoinParenthesisTableReference p: foreach (var x in Named(new[] { p.Join })) yield return x; break;
            }
    }

    void Insert(InsertSpecification spec, Ctx ctx)
    {
        var tm = Target(spec.Target, out _);
        var tr = new Translator(ctx);
        var cols = spec.Columns.Count > 0 ? spec.Columns.Select(c => c.MultiPartIdentifier.Identifiers[^1].Value).ToList()
            : tm.Cols.Where(c => !c.Identity).Select(c => c.Name).ToList();
        var types = cols.Select(c => tm.Col(c)?.Type ?? throw new Exception("El nombre de columna '" + c + "' no es válido.")).ToList();
        string body;
        var sc = new Scope();
        switch (spec.InsertSource)
        {
            case ValuesInsertSource vs when vs.IsDefaultValues: body = "DEFAULT VALUES"; cols.Clear(); break;
            case ValuesInsertSource vs:
                {
                    var rows = vs.RowValues;
                    if (rows.Any(r => r.ColumnValues.Count != cols.Count)) throw new Exception("El número de columnas no coincide con el número de valores.");
                    var keep = Enumerable.Range(0, cols.Count).Where(i => rows.Count > 1 || rows[0].ColumnValues[i] is not DefaultLiteral).ToList();
                    var late0 = tm.Cols.Where(c => c.LateDefault != null && !cols.Any(x => Scope.Eq(x, c.Name))).ToList();
                    body = "VALUES " + string.Join(", ", rows.Select(r => "(" + string.Join(", ", keep.Select(i => tr.ToColumn(r.ColumnValues[i], types[i], sc)).Concat(late0.Select(c => c.LateDefault))) + ")"));
                    cols = keep.Select(i => cols[i]).Concat(late0.Select(c => c.Name)).ToList();
                    break;
                }
            case SelectInsertSource sel:
                {
                    body = tr.Query(sel.Select, null, out var qc);
                    if (qc != null && qc.Count == cols.Count && Enumerable.Range(0, cols.Count).Any(i => types[i].IsDate && qc[i].Type != null && qc[i].Type.IsString))
                    {
                        var names = new List<string>(); Run("SELECT * FROM (" + body + ") LIMIT 0", tr.Binds, ctx, names);
                        body = "SELECT " + string.Join(", ", names.Select((nm, i) => types[i].IsDate && qc[i].Type != null && qc[i].Type.IsString ? "ts_todate(" + Translator.Q(nm) + ")" : Translator.Q(nm))) + " FROM (" + body + ")";
                    }
                    break;
                }
            case ExecuteInsertSource eis:
                {
                    var rows = CaptureExec(eis.Execute, ctx);
                    int cnt = 0;
                    foreach (var r in rows)
                    {
                        var b = new Dictionary<string, object>();
                        for (int i = 0; i < cols.Count && i < r.Length; i++) b["@c" + i] = Conv.ToStorage(r[i], types[i]) ?? DBNull.Value;
                        cnt += NonQuery("INSERT INTO " + Translator.Q(tm.Name) + " (" + string.Join(", ", cols.Select(Translator.Q)) + ") VALUES (" + string.Join(", ", cols.Select((c, i) => "@c" + i)) + ")", b, ctx);
                    }
                    AfterInsert(tm, ctx); Count(ctx, cnt, 0xC3); return;
                }
            default: throw new NotSupportedException("INSERT " + spec.InsertSource.GetType().Name);
        }
        var late = tm.Cols.Where(c => c.LateDefault != null && !cols.Any(x => Scope.Eq(x, c.Name))).ToList();
        if (late.Count > 0 && spec.InsertSource is ValuesInsertSource lv && lv.IsDefaultValues)
        {
            body = "VALUES (" + string.Join(", ", late.Select(c => c.LateDefault)) + ")";
            cols.AddRange(late.Select(c => c.Name));
        }
        else if (late.Count > 0 && spec.InsertSource is SelectInsertSource)
        {
            body = "SELECT *, " + string.Join(", ", late.Select(c => c.LateDefault)) + " FROM (" + body + ")";
            cols.AddRange(late.Select(c => c.Name));
        }
        string sql = "INSERT INTO " + Translator.Q(tm.Name) + (cols.Count > 0 ? " (" + string.Join(", ", cols.Select(Translator.Q)) + ")" : "") + " " + body;
        if (spec.OutputClause != null)
        {
            var outSc = new Scope(); outSc.Srcs.Add(new Src { Exposed = "INSERTED", Table = tm.Name, Cols = tm.Cols.Select(c => new Column(c.Name, c.Type)).ToList() });
            var ocols = new List<Column>();
            var items = spec.OutputClause.SelectColumns.Select(el => OutputItem(el, tr, outSc, ocols, tm)).ToList();
            if (tm.Identity != null && ocols.Any(c => Scope.Eq(c.Name, tm.Identity.Name)))
            {   // identity values come from a trigger after the row is written: run the insert, then read the row back
                int n = NonQuery(sql, tr.Binds, ctx); AfterInsert(tm, ctx);
                var names = new List<string>();
                var rows = Run("SELECT " + string.Join(", ", items) + " FROM " + Translator.Q(tm.Name) + " AS \"INSERTED\" WHERE rowid > last_insert_rowid() - " + n + " AND rowid <= last_insert_rowid()", tr.Binds, ctx, names);
                SendResult(ocols, rows, names, ctx); return;
            }
            var nm2 = new List<string>();
            var rows2 = Run(sql + " RETURNING " + string.Join(", ", items).Replace("\"INSERTED\".", ""), tr.Binds, ctx, nm2);
            AfterInsert(tm, ctx); SendResult(ocols, rows2, nm2, ctx); return;
        }
        int count = NonQuery(sql, tr.Binds, ctx);
        AfterInsert(tm, ctx);
        Count(ctx, count, 0xC3);
    }
    static string OutputItem(SelectElement el, Translator tr, Scope sc, List<Column> ocols, TableMeta tm)
    {
        if (el is SelectScalarExpression se)
        {
            string name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers[^1].Value : "");
            ocols.Add(new Column(name, tr.TypeOf(se.Expression, sc)));
            return tr.Expr(se.Expression, sc) + (name != "" ? " AS " + Translator.Q(name) : "");
        }
        foreach (var c in tm.Cols) ocols.Add(new Column(c.Name, c.Type));
        return "*";
    }
    void AfterInsert(TableMeta tm, Ctx ctx)
    {
        if (tm.Identity == null) return;
        var v = Scalar("SELECT " + Translator.Q(tm.Identity.Name) + " FROM " + Translator.Q(tm.Name) + " WHERE rowid = last_insert_rowid()");
        if (v != null) ctx.Ses.ScopeIdentity = ctx.ScopeIdentity = v;
    }

    void Update(UpdateSpecification spec, Ctx ctx)
    {
        var tm = Target(spec.Target, out string exposed, spec.FromClause);
        var tr = new Translator(ctx);
        Scope sc; string from = "", where = null;
        bool targetInFrom = false;
        if (spec.FromClause != null)
        {
            sc = tr.BuildScope(spec.FromClause.TableReferences, null);
            targetInFrom = sc.Srcs.Any(s => Scope.Eq(s.Exposed, exposed));
            if (targetInFrom)
            {
                var src = sc.Srcs.First(s => Scope.Eq(s.Exposed, exposed));
                exposed = src.Exposed; tm = GetTable(src.Table) ?? tm;
            }
            else sc.Srcs.Insert(0, new Src { Exposed = exposed, Table = tm.Name, Cols = tm.Cols.Select(c => new Column(c.Name, c.Type)).ToList() });
            if (targetInFrom) tr.Rename = new(StringComparer.OrdinalIgnoreCase) { [exposed] = "__u" };
            from = " FROM " + string.Join(", ", spec.FromClause.TableReferences.Select(t => tr.TableRef(t, sc)));
            tr.Rename = null;
            if (targetInFrom) where = Translator.Q(exposed) + ".rowid = \"__u\".rowid";
        }
        else
        {
            sc = new Scope(); sc.Srcs.Add(new Src { Exposed = exposed, Table = tm.Name, Cols = tm.Cols.Select(c => new Column(c.Name, c.Type)).ToList() });
        }
        var sets = new List<string>();
        foreach (var cl in spec.SetClauses)
        {
            // Assigning a variable in UPDATE's SET list, which SQL Server allows, is refused here.
            if (cl is not AssignmentSetClause a || a.Column == null) throw new NotSupportedException("SET @variable en UPDATE");
            string cn = a.Column.MultiPartIdentifier.Identifiers[^1].Value;
            var ct = tm.Col(cn)?.Type ?? throw new Exception("El nombre de columna '" + cn + "' no es válido.");
            string val = tr.ToColumn(a.NewValue, ct, sc);
            if (a.AssignmentKind == AssignmentKind.AddEquals) val = (ct.IsString ? Translator.Q(cn) + " || " : Translator.Q(cn) + " + ") + val;
            else if (a.AssignmentKind == AssignmentKind.SubtractEquals) val = Translator.Q(cn) + " - " + val;
            sets.Add(Translator.Q(cn) + " = " + val);
        }
        if (spec.WhereClause?.SearchCondition != null) { string w = tr.Bool(spec.WhereClause.SearchCondition, sc); where = where == null ? w : where + " AND " + w; }
        string sql = "UPDATE " + Translator.Q(tm.Name) + (Scope.Eq(exposed, tm.Name) ? "" : " AS " + Translator.Q(exposed)) + " SET " + string.Join(", ", sets) + from + (where != null ? " WHERE " + where : "");
        // UPDATE TOP (n) is refused here although SQL Server supports it. The check runs before
        // any statement is sent to SQLite, so nothing has been written when it throws.
        if (spec.TopRowFilter != null) throw new NotSupportedException("UPDATE TOP");
        Count(ctx, NonQuery(sql, tr.Binds, ctx), 0xC5);
    }

    void Delete(DeleteSpecification spec, Ctx ctx)
    {
        var tm = Target(spec.Target, out string exposed, spec.FromClause);
        var tr = new Translator(ctx);
        string sql;
        if (spec.FromClause != null)
        {
            var sc = tr.BuildScope(spec.FromClause.TableReferences, null);
            var src = sc.Srcs.FirstOrDefault(s => Scope.Eq(s.Exposed, exposed)) ?? sc.Srcs.FirstOrDefault(s => Scope.Eq(s.Table, tm.Name));
            if (src == null) throw new NotSupportedException("DELETE ... FROM sin la tabla destino en FROM");
            tm = GetTable(src.Table) ?? tm;
            sql = "DELETE FROM " + Translator.Q(tm.Name) + " WHERE rowid IN (SELECT " + Translator.Q(src.Exposed) + ".rowid FROM "
                + string.Join(", ", spec.FromClause.TableReferences.Select(t => tr.TableRef(t, sc)))
                + (spec.WhereClause?.SearchCondition != null ? " WHERE " + tr.Bool(spec.WhereClause.SearchCondition, sc) : "") + ")";
        }
        else
        {
            var sc = new Scope(); sc.Srcs.Add(new Src { Exposed = exposed, Table = tm.Name, Cols = tm.Cols.Select(c => new Column(c.Name, c.Type)).ToList() });
            sql = "DELETE FROM " + Translator.Q(tm.Name) + (Scope.Eq(exposed, tm.Name) ? "" : " AS " + Translator.Q(exposed))
                + (spec.WhereClause?.SearchCondition != null ? " WHERE " + tr.Bool(spec.WhereClause.SearchCondition, sc) : "");
        }
        Count(ctx, NonQuery(sql, tr.Binds, ctx), 0xC4);
    }

    // ---------- DDL ----------
    static string SqlDecl(SqlType t)
    {
        if (t.Len == -1) t = SqlType.Of(t.Name, 0);
        // Decimal columns get SQLite REAL affinity, so values are stored as binary floating point
        // rather than SQL Server's exact fixed point. For example, 0.1 + 0.2 need not equal 0.3
        // exactly.
        if (t.IsDecimal) return "REAL " + t.Decl();
        if (t.IsString) return t.Decl() + " COLLATE CI";
        if (t.Name == "uniqueidentifier") return "TEXT UNIQUEIDENTIFIER COLLATE CI";
        return t.Decl();
    }

    string ColumnSql(ColumnDefinition cd, TableMeta tm, Ctx ctx, List<string> pk, List<string> extra)
    {
        var t = cd.DataType != null ? Translator.TypeOfRef(cd.DataType) : SqlType.NVarChar;
        var cm = new ColMeta { Name = cd.ColumnIdentifier.Value, Type = t, Ord = tm.Cols.Count + 1, Identity = cd.IdentityOptions != null };
        tm.Cols.Add(cm);
        var sb = new StringBuilder(Translator.Q(cm.Name) + " " + SqlDecl(t));
        if (cd.Collation != null && cd.Collation.Value.ToUpperInvariant().Contains("_CS")) sb.Replace("COLLATE CI", "COLLATE CS");
        // Only nullability and PRIMARY KEY/UNIQUE constraints on a column are turned into SQL.
        // CHECK and FOREIGN KEY constraints are passed over, so values SQL Server would refuse are
        // stored.
        foreach (var c in cd.Constraints)
        {
            if (c is NullableConstraintDefinition nc) { cm.Nullable = nc.Nullable; if (!nc.Nullable && !cm.Identity) sb.Append(" NOT NULL"); }
            else if (c is UniqueConstraintDefinition uc) { if (uc.IsPrimaryKey) { pk.Add(cm.Name); cm.Nullable = false; } else sb.Append(" UNIQUE"); }
        }
        if (cm.Identity) cm.Nullable = false;
        if (cd.DefaultConstraint != null) sb.Append(" DEFAULT (" + DefaultSql(cd.DefaultConstraint.Expression, t, ctx) + ")");
        if (cd.ComputedColumnExpression != null) throw new NotSupportedException("columnas calculadas");
        return sb.ToString();
    }
    string DefaultSql(ScalarExpression e, SqlType t, Ctx ctx)
    {
        while (e is ParenthesisExpression p) e = p.Expression;
        var tr = new Translator(ctx);
        if (e is StringLiteral sl && t.IsDate) return "'" + Conv.ToStorage(sl.Value, t) + "'";
        return tr.Expr(e, new Scope());
    }

    void CreateTable(CreateTableStatement ct, Ctx ctx)
    {
        string name = Translator.TableName(ct.SchemaObjectName);
        var tm = new TableMeta { Name = name };
        var pk = new List<string>(); var defs = new List<string>(); var extra = new List<string>();
        foreach (var cd in ct.Definition.ColumnDefinitions) defs.Add(ColumnSql(cd, tm, ctx, pk, extra));
        // Of the table-level constraints only PRIMARY KEY and UNIQUE are kept; CHECK and FOREIGN
        // KEY are passed over, as they are on columns.
        foreach (var c in ct.Definition.TableConstraints)
            if (c is UniqueConstraintDefinition uc)
            {
                var cols = uc.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers[^1].Value).ToList();
                if (uc.IsPrimaryKey) { pk.AddRange(cols); foreach (var cn in cols) { var cm = tm.Col(cn); if (cm != null) cm.Nullable = false; } }
                else defs.Add("UNIQUE (" + string.Join(", ", cols.Select(Translator.Q)) + ")");
            }
        if (pk.Count > 0) defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Translator.Q)) + ")");
        Raw("CREATE " + (name.StartsWith("#") ? "TEMP " : "") + "TABLE " + Translator.Q(name) + " (" + string.Join(", ", defs) + ")");
        SaveTable(tm);
        IdentityTrigger(tm, ct.Definition.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null)?.IdentityOptions);
    }
    void IdentityTrigger(TableMeta tm, IdentityOptions io)
    {
        var id = tm.Identity; if (id == null) return;
        string seed = io?.IdentitySeed is Literal ls ? ls.Value : "1", inc = io?.IdentityIncrement is Literal li ? li.Value : "1";
        string q = Translator.Q(tm.Name), c = Translator.Q(id.Name);
        // The next identity value is MAX(column) plus the increment, or the seed on an empty
        // table, so deleting the highest rows lets their values be issued again. With seed 1 and
        // increment 1, rows 1, 2 and 3 exist; delete 3, and the next insert gets 3 where SQL
        // Server gives 4.
        Raw($"CREATE {(tm.Name.StartsWith("#") ? "TEMP " : "")}TRIGGER {Translator.Q("__ident_" + tm.Name)} AFTER INSERT ON {q} FOR EACH ROW WHEN NEW.{c} IS NULL BEGIN " +
            $"UPDATE {q} SET {c} = (SELECT CASE WHEN MAX({c}) IS NULL THEN {seed} ELSE MAX({c}) + {inc} END FROM {q}) WHERE rowid = NEW.rowid; END");
    }

    void CreateView(string name, SelectStatement sel, IList<Identifier> colNames, Ctx ctx)
    {
        var tr = new Translator(ctx);
        string sql = tr.Select(sel, out var cols);
        if (tr.Binds.Count > 0) throw new NotSupportedException("variables en una vista");
        var names = new List<string>();
        Run("SELECT * FROM (" + sql + ") LIMIT 0", tr.Binds, ctx, names);
        if (colNames.Count > 0) names = colNames.Select(i => i.Value).ToList();
        Raw("CREATE VIEW " + Translator.Q(name) + (colNames.Count > 0 ? "(" + string.Join(", ", names.Select(Translator.Q)) + ")" : "") + " AS " + sql);
        var tm = new TableMeta { Name = name, Kind = "V" };
        for (int i = 0; i < names.Count; i++)
            tm.Cols.Add(new ColMeta { Name = names[i], Ord = i + 1, Type = cols != null && cols.Count == names.Count && cols[i].Type != null ? cols[i].Type : SqlType.Of("nvarchar", 4000) });
        SaveTable(tm);
    }

    void DropObject(string name, string kind, bool ifExists = true)
    {
        var t = GetTable(name);
        if (t == null) { if (!ifExists) throw new Exception("No se puede quitar " + name + " porque no existe."); return; }
        Raw("DROP " + (t.Kind == "V" ? "VIEW" : "TABLE") + " IF EXISTS " + Translator.Q(name));
        DropMeta(name);
    }

    void AlterAdd(AlterTableAddTableElementStatement at, Ctx ctx)
    {
        string name = Translator.TableName(at.SchemaObjectName);
        var tm = GetTable(name) ?? throw new Exception("El nombre de objeto '" + name + "' no es válido.");
        foreach (var cd in at.Definition.ColumnDefinitions)
        {
            var pk = new List<string>();
            string def = ColumnSql(cd, tm, ctx, pk, new List<string>());
            if (tm.Identity != null && tm.Identity.Name == cd.ColumnIdentifier.Value) throw new NotSupportedException("ALTER TABLE ADD IDENTITY");
            Raw("ALTER TABLE " + Translator.Q(name) + " ADD COLUMN " + def.Replace(" NOT NULL", tm.Cols[^1].Nullable || cd.DefaultConstraint != null ? " NOT NULL" : ""));
        }
        foreach (var c in at.Definition.TableConstraints)
            if (c is DefaultConstraintDefinition dc && dc.Column != null)
            {   // SQLite cannot add a default to an existing column: INSERT adds it (see Insert)
                var cm = tm.Col(dc.Column.Value) ?? throw new Exception("El nombre de columna '" + dc.Column.Value + "' no es válido.");
                cm.LateDefault = DefaultSql(dc.Expression, cm.Type, ctx);
            }
        SaveTable(tm);
        // PRIMARY KEY, UNIQUE, FOREIGN KEY and CHECK constraints added later are not enforced
    }

    // ---------- EXEC ----------
    void ExecProc(ExecuteSpecification es, Ctx ctx)
    {
        if (es.ExecutableEntity is ExecutableStringList sl)
        {
            string sql = string.Concat(sl.Strings.Select(s => Conv.ToStr(Eval(s, ctx).Item1)));
            var sub = new Ctx { Eng = this, Ses = ctx.Ses, Tw = ctx.Tw, InProc = ctx.InProc };
            var frag = Parse(sql, out var errs);
            if (errs.Count > 0) throw new Exception("Sintaxis incorrecta: " + errs[0].Message);
            foreach (var b in frag.Batches) foreach (var st in b.Statements) Exec(st, sub);
            return;
        }
        var pr = (ExecutableProcedureReference)es.ExecutableEntity;
        string pn = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
        var args = new List<(string, object, SqlType)>();
        foreach (var p in pr.Parameters) { var (v, t) = Eval(p.ParameterValue, ctx); args.Add((p.Variable?.Name, v, t)); }
        if (Scope.Eq(pn, "sp_addextendedproperty") || Scope.Eq(pn, "sp_updateextendedproperty")) { ExtProp(pr, args, Scope.Eq(pn, "sp_updateextendedproperty")); return; }
        if (Scope.Eq(pn, "sp_executesql"))
        {
            var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            foreach (var a in args.Skip(2)) vars[a.Item1] = new Var { Type = a.Item3, Value = a.Item2 };
            var sub = new Ctx { Eng = this, Ses = ctx.Ses, Tw = ctx.Tw, InProc = true, Vars = vars };
            foreach (var b in Parse(Conv.ToStr(args[0].Item2), out _).Batches) foreach (var st in b.Statements) Exec(st, sub);
            return;
        }
        if (!procs.TryGetValue(pn, out var pd)) throw new Exception("No se encontró el procedimiento almacenado '" + pn + "'.");
        var outs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        int rc = CallProc(pd, args, ctx, outs);
        for (int i = 0; i < pr.Parameters.Count; i++)
        {
            var p = pr.Parameters[i];
            string formal = p.Variable?.Name ?? (i < pd.Body.Parameters.Count ? pd.Body.Parameters[i].VariableName.Value : "");
            if (p.IsOutput && p.ParameterValue is VariableReference vr && outs.TryGetValue(formal, out var ov)) Assign(ctx.GetVar(vr.Name), ov, pd.Body.Parameters.FirstOrDefault(x => Scope.Eq(x.VariableName.Value, formal)) is ProcedureParameter fp ? Translator.TypeOfRef(fp.DataType) : null);
        }
        if (es.Variable != null) ctx.GetVar(es.Variable.Name).Value = (long)rc;
    }
    List<object[]> CaptureExec(ExecuteSpecification es, Ctx ctx)
    {
        var sub = new Ctx { Eng = this, Ses = ctx.Ses, Tw = new CaptureWriter(), InProc = true, Vars = ctx.Vars };
        ExecProc(es, sub);
        return ((CaptureWriter)sub.Tw).Rows;
    }

    void ExtProp(ExecutableProcedureReference pr, List<(string name, object value, SqlType t)> args, bool update)
    {
        string[] order = { "@name", "@value", "@level0type", "@level0name", "@level1type", "@level1name", "@level2type", "@level2name" };
        var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Count; i++) d[args[i].name ?? order[i]] = Conv.ToStr(args[i].value);
        d.TryGetValue("@level1name", out var tn); d.TryGetValue("@level2name", out var cn);
        var t = tn != null ? GetTable(tn) : null;
        long major = t?.ObjectId ?? 0; long minor = cn != null && t != null ? (t.Col(cn)?.Ord ?? throw new Exception("Columna no válida: " + cn)) : 0;
        // sp_addextendedproperty adds a second row for a name that already exists, and
        // sp_updateextendedproperty creates a property that does not. SQL Server raises an error
        // in both cases. The level type arguments are never checked; only @level1name and
        // @level2name pick the object and column.
        if (update) Scalar("DELETE FROM __props WHERE major_id = @a0 AND minor_id = @a1 AND name = @a2", major, minor, d["@name"]);
        Scalar("INSERT INTO __props VALUES (@a0, @a1, @a2, @a3)", major, minor, d["@name"], d.GetValueOrDefault("@value"));
    }
}

// Collects result rows instead of sending them (INSERT ... EXEC).
class CaptureWriter : TokenWriter
{
    public List<object[]> Rows = new();
    public override void Result(List<Column> cols, List<object[]> rows) => Rows.AddRange(rows);
}
