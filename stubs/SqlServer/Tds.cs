// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// The TDS 7.4 wire protocol: packets, PRELOGIN/LOGIN7, SQL batches, RPC, TM requests and result tokens.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

class Column { public string Name; public SqlType Type; public Column(string n, SqlType t) { Name = n; Type = t; } }

class Param
{
    public string Name; public SqlType Type; public object Value; public bool Output; public byte TdsType;
}

// Collects tokens of one response and sends them as packets.
class TokenWriter
{
    public MemoryStream Ms = new();
    public BinaryWriter W;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public TokenWriter() { W = new BinaryWriter(Ms, Encoding.Unicode); }
    public void BVarChar(string s) { s ??= ""; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { s ??= ""; W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

    public void Done(byte token, ushort status, ushort curCmd, long count)
    { W.Write(token); W.Write(status); W.Write(curCmd); W.Write(count); }

    public void Error(string msg, int number = 50000, byte cls = 16, string proc = "")
    {
        var b = new TokenWriter();
        b.W.Write(number); b.W.Write((byte)1); b.W.Write(cls); b.USVarChar(msg); b.BVarChar("STANDIN"); b.BVarChar(proc); b.W.Write(1);
        W.Write((byte)0xAA); W.Write((ushort)b.Ms.Length); W.Write(b.Ms.ToArray());
    }

    public void EnvChange(byte type, byte[] newV, byte[] oldV)
    {
        W.Write((byte)0xE3); W.Write((ushort)(1 + newV.Length + oldV.Length)); W.Write(type); W.Write(newV); W.Write(oldV);
    }
    public static byte[] BStr(string s) { var b = Encoding.Unicode.GetBytes(s); var r = new byte[b.Length + 1]; r[0] = (byte)s.Length; b.CopyTo(r, 1); return r; }

    // TYPE_INFO for a result column (or return value).
    public void TypeInfo(SqlType t, bool plp)
    {
        // Here decimals always claim precision 38, and every date type (date, time, datetime2)
        // goes out as 8-byte datetime. Binary always goes out as varbinary(max), and every other
        // type as nvarchar, so varchar and char columns arrive as Unicode. SQL Server sends each
        // column's declared type, precision and length.
        if (t.IsInt) { W.Write((byte)0x26); W.Write((byte)(t.Name switch { "tinyint" => 1, "smallint" => 2, "int" => 4, _ => 8 })); }
        else if (t.IsBit) { W.Write((byte)0x68); W.Write((byte)1); }
        else if (t.IsDecimal) { W.Write((byte)0x6C); W.Write((byte)17); W.Write((byte)38); W.Write((byte)Math.Min(38, t.Scale)); }
        else if (t.IsFloat) { W.Write((byte)0x6D); W.Write((byte)(t.Name == "real" ? 4 : 8)); }
        else if (t.IsDate) { W.Write((byte)0x6F); W.Write((byte)8); }
        else if (t.IsGuid) { W.Write((byte)0x24); W.Write((byte)16); }
        else if (t.IsBinary) { W.Write((byte)0xA5); W.Write((ushort)0xFFFF); }
        else { W.Write((byte)0xE7); W.Write(plp ? (ushort)0xFFFF : (ushort)8000); W.Write(Collation); }
    }

    public void Value(SqlType t, bool plp, object v)
    {
        bool nul = Conv.IsNull(v);
        if (t.IsInt)
        {
            if (nul) { W.Write((byte)0); return; }
            long l = Conv.ToLong(v);
            switch (t.Name) { case "tinyint": W.Write((byte)1); W.Write((byte)l); break; case "smallint": W.Write((byte)2); W.Write((short)l); break; case "int": W.Write((byte)4); W.Write((int)l); break; default: W.Write((byte)8); W.Write(l); break; }
        }
        else if (t.IsBit) { if (nul) W.Write((byte)0); else { W.Write((byte)1); W.Write((byte)(Conv.ToLong(v) != 0 ? 1 : 0)); } }
        else if (t.IsDecimal)
        {
            if (nul) { W.Write((byte)0); return; }
            decimal m = Math.Round(Conv.ToDecimal(v), Math.Min(28, t.Scale), MidpointRounding.AwayFromZero);
            W.Write((byte)17); W.Write((byte)(m >= 0 ? 1 : 0));
            var bits = decimal.GetBits(m); // value = mantissa / 10^scale; rescale to t.Scale
            System.Numerics.BigInteger mant = new System.Numerics.BigInteger((uint)bits[0]) + (new System.Numerics.BigInteger((uint)bits[1]) << 32) + (new System.Numerics.BigInteger((uint)bits[2]) << 64);
            int sc = (bits[3] >> 16) & 0xFF;
            for (int i = sc; i < t.Scale; i++) mant *= 10;
            for (int i = sc; i > t.Scale; i--) mant /= 10;
            var bytes = mant.ToByteArray(true, false); var buf = new byte[16]; Array.Copy(bytes, buf, Math.Min(16, bytes.Length)); W.Write(buf);
        }
        else if (t.IsFloat)
        {
            if (nul) { W.Write((byte)0); return; }
            if (t.Name == "real") { W.Write((byte)4); W.Write((float)Conv.ToDouble(v)); } else { W.Write((byte)8); W.Write(Conv.ToDouble(v)); }
        }
        else if (t.IsDate)
        {
            var d = nul ? null : Conv.ToDate(v);
            if (d == null) { W.Write((byte)0); return; }
            W.Write((byte)8);
            var x = d.Value; int days = (int)(x.Date - new DateTime(1900, 1, 1)).TotalDays;
            // Time goes out in 1/300-second units, so time and datetime2 values lose precision
            // that SQL Server would keep.
            W.Write(days); W.Write((uint)Math.Round((x - x.Date).TotalMilliseconds * 0.3));
        }
        else if (t.IsGuid)
        {
            if (nul) { W.Write((byte)0); return; }
            Guid g = v is byte[] gb && gb.Length == 16 ? new Guid(gb) : Guid.Parse(Conv.ToStr(v));
            W.Write((byte)16); W.Write(g.ToByteArray());
        }
        else if (t.IsBinary) Plp(nul ? null : v is byte[] b ? b : Encoding.UTF8.GetBytes(Conv.ToStr(v)));
        else
        {
            string s = nul ? null : Conv.ToStr(v);
            if (s != null && t.Name is "char" or "nchar" && t.Len > 0 && s.Length < t.Len) s = s.PadRight(t.Len);
            if (plp) Plp(s == null ? null : Encoding.Unicode.GetBytes(s));
            else if (s == null) W.Write((ushort)0xFFFF);
            else { var b = Encoding.Unicode.GetBytes(s); W.Write((ushort)b.Length); W.Write(b); }
        }
    }
    void Plp(byte[] b)
    {
        if (b == null) { W.Write(ulong.MaxValue); return; }
        W.Write((ulong)b.Length);
        if (b.Length > 0) { W.Write(b.Length); W.Write(b); }
        W.Write(0);
    }

    public virtual void Result(List<Column> cols, List<object[]> rows)
    {
        var plp = new bool[cols.Count];
        for (int i = 0; i < cols.Count; i++)
            plp[i] = cols[i].Type.IsString && (cols[i].Type.Len == -1 || cols[i].Type.Name is "text" or "ntext" || rows.Any(r => r[i] is string s && s.Length > 4000));
        W.Write((byte)0x81); W.Write((ushort)cols.Count);
        for (int i = 0; i < cols.Count; i++)
        {
            // Every column is flagged nullable with updatability unknown, whatever the table
            // defines. SQL Server reports the real column flags.
            W.Write(0); W.Write((ushort)0x0009); TypeInfo(cols[i].Type, plp[i]); BVarChar(cols[i].Name);
        }
        foreach (var r in rows)
        {
            W.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                long pos = Ms.Position;
                try { Value(cols[i].Type, plp[i], r[i]); }
                catch (Exception) { Ms.Position = pos; Ms.SetLength(pos); Value(cols[i].Type, plp[i], null); } // unreadable stored value: NULL
            }
        }
    }

    public void ReturnValue(int ordinal, Param p)
    {
        W.Write((byte)0xAC); W.Write((ushort)ordinal); BVarChar(p.Name); W.Write((byte)1); W.Write(0); W.Write((ushort)0x0009);
        var t = p.Type; bool plp = t.IsString && (t.Len == -1 || Conv.ToStr(p.Value)?.Length > 4000);
        TypeInfo(t, plp); Value(t, plp, p.Value);
    }
    public void ReturnStatus(int v) { W.Write((byte)0x79); W.Write(v); }
}

class TdsConnection
{
    readonly TcpClient client; readonly NetworkStream ns; readonly Engine eng;
    int packetSize = 4096;
    readonly Session ses = new();
    public TdsConnection(TcpClient c, Engine e) { client = c; ns = c.GetStream(); eng = e; }

    bool ReadExact(byte[] b, int off, int n)
    {
        while (n > 0) { int k = ns.Read(b, off, n); if (k <= 0) return false; off += k; n -= k; }
        return true;
    }
    // Reads one whole message (all packets up to EOM).
    (byte type, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream(); byte type = 0; var h = new byte[8];
        while (true)
        {
            if (!ReadExact(h, 0, 8)) return (0, null);
            type = h[0]; int len = (h[2] << 8) | h[3];
            // A reset here restores only NOCOUNT and the date format, and rolls back unless the
            // transaction is skipped. SQL Server's reset also drops temporary tables and restores
            // all other SET options.
            if (ms.Length == 0 && (h[1] & 0x18) != 0) { ses.NoCount = false; ses.DateFormat = "dmy"; if ((h[1] & 0x08) != 0) eng.TranEnd(ses, false); } // pooled connection reset
            var body = new byte[len - 8];
            if (!ReadExact(body, 0, body.Length)) return (0, null);
            ms.Write(body);
            if ((h[1] & 1) != 0) break;
        }
        return (type, ms.ToArray());
    }
    void Send(byte type, byte[] data)
    {
        int max = packetSize - 8, off = 0; byte id = 1;
        var outb = new MemoryStream();
        do
        {
            int n = Math.Min(max, data.Length - off); bool last = off + n >= data.Length;
            outb.WriteByte(type); outb.WriteByte((byte)(last ? 1 : 0)); outb.WriteByte((byte)((n + 8) >> 8)); outb.WriteByte((byte)((n + 8) & 0xFF));
            outb.WriteByte(0); outb.WriteByte(0x33); outb.WriteByte(id++); outb.WriteByte(0);
            outb.Write(data, off, n); off += n;
        } while (off < data.Length);
        ns.Write(outb.ToArray()); ns.Flush();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, data) = ReadMessage();
                if (data == null) break;
                try
                {
                switch (type)
                {
                    case 18: Send(4, PreloginReply()); break;
                    case 16: Send(4, LoginReply(data)); break;
                    case 1: Send(4, Batch(data)); break;
                    case 3: Send(4, Rpc(data)); break;
                    case 14: Send(4, Tm(data)); break;
                    case 6: { var tw = new TokenWriter(); tw.Done(0xFD, 0x20, 0, 0); Send(4, tw.Ms.ToArray()); break; }
                    default: Console.Error.WriteLine("unknown packet type " + type); break;
                }
                }
                catch (Exception ex) when (ex is not IOException)
                {
                    Console.Error.WriteLine("request error: " + ex);
                    // Every failure becomes error 50000, severity 16, carrying the .NET exception
                    // text. SQL Server sends its own error number and message.
                    var tw = new TokenWriter(); tw.Error(ex.Message); tw.Done(0xFD, 2, 0, 0); Send(4, tw.Ms.ToArray());
                }
            }
        }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine("connection error: " + ex); }
        finally { eng.TranEnd(ses, false); client.Close(); }
    }

    static byte[] PreloginReply()
    {
        // VERSION, ENCRYPTION(not supported), INSTOPT, THREADID, MARS, terminator
        var opts = new List<(byte, byte[])> { (0, new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new byte[] { 0 }) };
        var ms = new MemoryStream(); int off = opts.Count * 5 + 1;
        foreach (var (t, v) in opts) { ms.WriteByte(t); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off); ms.WriteByte(0); ms.WriteByte((byte)v.Length); off += v.Length; }
        ms.WriteByte(0xFF);
        foreach (var (_, v) in opts) ms.Write(v);
        return ms.ToArray();
    }

    byte[] LoginReply(byte[] d)
    {
        // Credentials are never checked, so any login succeeds, unlike SQL Server.
        int reqPacket = BitConverter.ToInt32(d, 8);
        byte flags3 = d[27];
        string Field(int at) { int o = BitConverter.ToUInt16(d, at), l = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, o, l * 2); }
        string db = Field(68); if (db == "") db = "ZalveNo";
        ses.Database = db;
        if (reqPacket >= 512 && reqPacket <= 32767) packetSize = reqPacket; else packetSize = 8000;
        var tw = new TokenWriter();
        tw.EnvChange(1, TokenWriter.BStr(db), TokenWriter.BStr("master"));
        var coll = new byte[6]; coll[0] = 5; TokenWriter.Collation.CopyTo(coll, 1);
        tw.EnvChange(7, coll, new byte[] { 0 });
        tw.EnvChange(2, TokenWriter.BStr("Español"), TokenWriter.BStr(""));
        var la = new TokenWriter();
        la.W.Write((byte)1); la.W.Write(new byte[] { 0x74, 0, 0, 4 }); la.BVarChar("Microsoft SQL Server"); la.W.Write(new byte[] { 11, 0, 0x0B, 0xB8 });
        tw.W.Write((byte)0xAD); tw.W.Write((ushort)la.Ms.Length); tw.W.Write(la.Ms.ToArray());
        tw.EnvChange(4, TokenWriter.BStr(packetSize.ToString()), TokenWriter.BStr("4096"));
        if ((flags3 & 0x10) != 0) { tw.W.Write((byte)0xAE); tw.W.Write((byte)0xFF); }
        tw.Done(0xFD, 0, 0, 0);
        return tw.Ms.ToArray();
    }

    static int SkipHeaders(byte[] d) => d.Length >= 4 && BitConverter.ToInt32(d, 0) is int n && n >= 4 && n <= d.Length && n < 1000 ? n : 0;

    byte[] Batch(byte[] d)
    {
        int off = SkipHeaders(d);
        string sql = Encoding.Unicode.GetString(d, off, d.Length - off);
        var tw = new TokenWriter();
        eng.ExecBatch(ses, sql, tw);
        return tw.Ms.ToArray();
    }

    byte[] Tm(byte[] d)
    {
        int off = SkipHeaders(d);
        ushort req = BitConverter.ToUInt16(d, off);
        var tw = new TokenWriter();
        // Every transaction on every connection gets the same descriptor here. The isolation level
        // and name sent with a begin request are ignored. SQL Server honours both and issues a
        // distinct descriptor each time.
        var desc = new byte[9]; desc[0] = 8; desc[1] = 1;
        if (req == 5) { eng.TranBegin(ses); tw.EnvChange(8, desc, new byte[] { 0 }); }
        else if (req == 7 || req == 8)
        {
            bool open = ses.TranCount > 0;
            eng.TranEnd(ses, req == 7);
            if (open) tw.EnvChange(req == 7 ? (byte)9 : (byte)10, new byte[] { 0 }, desc);
            // XACT_FLAGS fBeginXact (FreeTDS's chained SQLEndTran): a new transaction follows at once.
            int fl = off + 3 + 2 * d[off + 2];
            if (fl < d.Length && (d[fl] & 1) != 0) { eng.TranBegin(ses); tw.EnvChange(8, desc, new byte[] { 0 }); }
        }
        // Other requests, such as savepoints, only get a DONE here, whereas SQL Server carries
        // them out.
        tw.Done(0xFD, 0, 0, 0);
        return tw.Ms.ToArray();
    }

    byte[] Rpc(byte[] d)
    {
        var tw = new TokenWriter();
        var r = new BinaryReader(new MemoryStream(d), Encoding.Unicode);
        r.BaseStream.Position = SkipHeaders(d);
        while (r.BaseStream.Position < d.Length)
        {
            string name; ushort nl = r.ReadUInt16();
            if (nl == 0xFFFF) { ushort id = r.ReadUInt16(); name = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "proc#" + id }; }
            else name = Encoding.Unicode.GetString(r.ReadBytes(nl * 2));
            // Option flags are ignored, so recompile and no-metadata requests have no effect,
            // unlike SQL Server.
            r.ReadUInt16(); // option flags
            var ps = new List<Param>();
            bool more = false;
            while (r.BaseStream.Position < d.Length)
            {
                byte b = d[r.BaseStream.Position];
                if (b == 0x80 || b == 0xFF || b == 0xFE) { r.ReadByte(); more = true; break; }
                ps.Add(ReadParam(r));
            }
            eng.ExecRpc(ses, name, ps, tw, more);
        }
        return tw.Ms.ToArray();
    }

    static Param ReadParam(BinaryReader r)
    {
        var p = new Param();
        int nl = r.ReadByte(); p.Name = Encoding.Unicode.GetString(r.ReadBytes(nl * 2));
        p.Output = (r.ReadByte() & 1) != 0;
        long start = r.BaseStream.Position;
        byte t = r.ReadByte(); p.TdsType = t;
        int len = 0; byte prec = 0, scale = 0; bool plp = false;
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: len = r.ReadByte(); break;
            case 0x6A: case 0x6C: len = r.ReadByte(); prec = r.ReadByte(); scale = r.ReadByte(); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: scale = r.ReadByte(); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: len = r.ReadUInt16(); r.ReadBytes(5); plp = len == 0xFFFF; break;
            case 0xA5: case 0xAD: len = r.ReadUInt16(); plp = len == 0xFFFF; break;
            case 0x23: case 0x63: len = r.ReadInt32(); r.ReadBytes(5); break;
            case 0x22: len = r.ReadInt32(); break;
            case 0x30: len = -1; break; case 0x32: len = -1; break; case 0x34: len = -2; break; case 0x38: len = -4; break; case 0x7F: len = -8; break;
            case 0x3E: len = -8; break; case 0x3B: len = -4; break; case 0x3D: len = -8; break; case 0x3C: len = -8; break; case 0x7A: len = -4; break; case 0x3A: len = -4; break;
            case 0x1F: break;
            // Unlisted types such as xml, sql_variant and table-valued parameters fail the request
            // here, though SQL Server accepts them.
            default: throw new Exception("tipo de parámetro TDS no soportado 0x" + t.ToString("X2"));
        }
        byte[] data;
        if (len < 0) data = r.ReadBytes(-len);
        else if (t == 0x1F) data = null;
        else if (plp)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) data = null;
            else { var ms = new MemoryStream(); while (true) { int cl = r.ReadInt32(); if (cl == 0) break; ms.Write(r.ReadBytes(cl)); } data = ms.ToArray(); }
        }
        else if (t is 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD) { int l = r.ReadUInt16(); data = l == 0xFFFF ? null : r.ReadBytes(l); }
        else if (t is 0x23 or 0x63 or 0x22) { int l = r.ReadInt32(); data = l == -1 ? null : r.ReadBytes(l); }
        else { int l = r.ReadByte(); data = l == 0 ? null : r.ReadBytes(l); }
        switch (t)
        {
            case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                int n = len < 0 ? -len : len;
                p.Type = SqlType.Of(n switch { 1 => "tinyint", 2 => "smallint", 4 => "int", _ => "bigint" });
                if (data != null) p.Value = data.Length switch { 1 => (long)data[0], 2 => (long)BitConverter.ToInt16(data), 4 => (long)BitConverter.ToInt32(data), _ => BitConverter.ToInt64(data) };
                break;
            case 0x68: case 0x32: p.Type = SqlType.Bit; if (data != null) p.Value = data[0] != 0 ? 1L : 0L; break;
            case 0x6A: case 0x6C:
                p.Type = SqlType.Of("decimal", 0, prec, scale);
                if (data != null)
                {
                    var mag = new System.Numerics.BigInteger(data.AsSpan(1), true, false);
                    decimal m = (decimal)mag; for (int i = 0; i < scale; i++) m /= 10;
                    p.Value = data[0] == 1 ? m : -m;
                }
                break;
            case 0x6E: case 0x3C: case 0x7A:
                p.Type = SqlType.Of("money");
                if (data != null) p.Value = data.Length == 4 ? BitConverter.ToInt32(data) / 10000m : ((long)BitConverter.ToInt32(data, 0) << 32 | BitConverter.ToUInt32(data, 4)) / 10000m;
                break;
            case 0x6D: case 0x3E: case 0x3B:
                p.Type = SqlType.Float;
                if (data != null) p.Value = data.Length == 4 ? (double)BitConverter.ToSingle(data) : BitConverter.ToDouble(data);
                break;
            case 0x6F: case 0x3D: case 0x3A:
                p.Type = SqlType.DateTime;
                if (data != null)
                    p.Value = data.Length == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(data, 0)).AddMinutes(BitConverter.ToUInt16(data, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, 4) / 0.3));
                break;
            case 0x28: p.Type = SqlType.Of("date"); if (data != null) p.Value = new DateTime(1, 1, 1).AddDays(data[0] | data[1] << 8 | data[2] << 16); break;
            case 0x29: case 0x2A: case 0x2B:
                // datetimeoffset is read as datetime2 and its offset bytes are ignored. This
                // leaves the UTC time the client sent, whereas SQL Server keeps the offset.
                p.Type = SqlType.Of(t == 0x29 ? "time" : "datetime2");
                if (data != null)
                {
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5; ulong ticks = 0;
                    for (int i = 0; i < tl; i++) ticks |= (ulong)data[i] << (8 * i);
                    for (int i = scale; i < 7; i++) ticks *= 10;
                    var dt = t == 0x29 ? new DateTime(1900, 1, 1) : new DateTime(1, 1, 1).AddDays(data[tl] | data[tl + 1] << 8 | data[tl + 2] << 16);
                    p.Value = dt.AddTicks((long)ticks);
                }
                break;
            case 0xA7: case 0xAF: case 0x23:
                p.Type = SqlType.Of(t == 0x23 ? "text" : "varchar", plp ? -1 : len);
                // Bytes are decoded as Latin-1 whatever collation the client sent. SQL Server uses
                // that collation's code page.
                if (data != null) p.Value = Encoding.Latin1.GetString(data);
                break;
            case 0xE7: case 0xEF: case 0x63:
                p.Type = SqlType.Of(t == 0x63 ? "ntext" : "nvarchar", plp ? -1 : len / 2);
                if (data != null) p.Value = Encoding.Unicode.GetString(data);
                break;
            case 0xA5: case 0xAD: case 0x22: p.Type = SqlType.Of("varbinary", -1); p.Value = data; break;
            case 0x24: p.Type = SqlType.Of("uniqueidentifier"); if (data != null) p.Value = new Guid(data); break;
            case 0x1F: p.Type = SqlType.NVarChar; break;
        }
        return p;
    }
}
