// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// SQL Server data types, value conversions and the SQLite functions that emulate T-SQL built-ins.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

class SqlType
{
    public string Name = "nvarchar"; public int Len; public int Prec; public int Scale;
    public static SqlType Of(string name, int len = 0, int prec = 0, int scale = 0)
    {
        name = name.ToLowerInvariant();
        if (name == "sysname") { name = "nvarchar"; len = 128; }
        if (name == "numeric") name = "decimal";
        if (name == "decimal" && prec == 0) { prec = 18; }
        if (name == "money") { prec = 19; scale = 4; }
        if (name == "smallmoney") { prec = 10; scale = 4; }
        return new SqlType { Name = name, Len = len, Prec = prec, Scale = scale };
    }
    public bool IsString => Name is "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext" or "xml";
    public bool IsInt => Name is "tinyint" or "smallint" or "int" or "bigint";
    public bool IsDecimal => Name is "decimal" or "money" or "smallmoney";
    public bool IsFloat => Name is "float" or "real";
    public bool IsBit => Name == "bit";
    public bool IsDate => Name is "datetime" or "smalldatetime" or "date" or "datetime2" or "datetimeoffset";
    public bool IsBinary => Name is "binary" or "varbinary" or "image" or "timestamp" or "rowversion";
    public bool IsGuid => Name == "uniqueidentifier";
    public bool IsNumeric => IsInt || IsDecimal || IsFloat || IsBit;
    public int Rank => Name switch
    {
        "datetime2" => 30, "datetime" => 29, "smalldatetime" => 28, "date" => 27, "float" => 25, "real" => 24,
        "decimal" => 23, "money" => 22, "smallmoney" => 21, "bigint" => 20, "int" => 19, "smallint" => 18,
        "tinyint" => 17, "bit" => 16, "uniqueidentifier" => 10, "ntext" => 9, "text" => 8, "nvarchar" => 7,
        "nchar" => 6, "varchar" => 5, "char" => 4, "varbinary" => 2, "image" => 2, _ => 1
    };
    public string Decl()
    {
        string n = Name.ToUpperInvariant();
        if (IsString || Name is "varbinary" or "binary") return Len == -1 ? n + "(MAX)" : Len > 0 ? n + "(" + Len + ")" : n;
        if (Name == "decimal") return "DECIMAL(" + Prec + "," + Scale + ")";
        return n;
    }
    public override string ToString() => Decl();
    public static SqlType Higher(SqlType a, SqlType b) => a == null ? b : b == null ? a : (b.Rank > a.Rank ? b : a);
    public static readonly SqlType Int = Of("int"), BigInt = Of("bigint"), NVarChar = Of("nvarchar", 4000),
        DateTime = Of("datetime"), Float = Of("float"), Bit = Of("bit");

    // Maps a SQLite declared type (as written by our CREATE TABLE) back to the T-SQL type.
    public static SqlType FromDecl(string decl)
    {
        if (string.IsNullOrEmpty(decl)) return null;
        var m = Regex.Match(decl.Trim(), @"^(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+))?\s*\))?", RegexOptions.IgnoreCase);
        if (!m.Success) return null;
        string n = m.Groups[1].Value.ToLowerInvariant();
        if (n == "integer") n = "bigint";
        if (n == "real" && decl.Equals("REAL", StringComparison.OrdinalIgnoreCase)) n = "real";
        int a = 0, b = 0;
        if (m.Groups[2].Success) a = m.Groups[2].Value.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(m.Groups[2].Value);
        if (m.Groups[3].Success) b = int.Parse(m.Groups[3].Value);
        if (n is "decimal" or "numeric") return Of(n, 0, a == 0 ? 18 : a, b);
        return Of(n, a);
    }
}

static class Conv
{
    public const string IsoFmt = "yyyy-MM-dd HH:mm:ss.fff";
    public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Regex TimeRx = new(@"^(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.:](\d{1,7}))?)?\s*(AM|PM)?$", RegexOptions.IgnoreCase);

    static readonly Regex StoredRx = new(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");
    public static string Iso(DateTime d) => d.ToString(IsoFmt, Inv);

    // Reads a date string the way SQL Server does under the session DATEFORMAT.
    // ydm: 'yyyy-xx-yy' is year-day-month under dmy for datetime/smalldatetime (not for date/datetime2).
    public static DateTime? ParseDate(string s, string dateFormat = "dmy", bool ydmAllowed = true)
    {
        if (s == null) return null;
        s = s.Trim();
        if (s.Length == 0) return new DateTime(1900, 1, 1);
        if (s.Length == 23 && StoredRx.IsMatch(s)) return DateTime.ParseExact(s, IsoFmt, Inv); // our own storage form
        string datePart = s, timePart = null;
        bool isoT = false;
        int t = s.IndexOf('T');
        if (t == 10 && s.Length > 10 && char.IsDigit(s[0])) { datePart = s[..10]; timePart = s[11..]; isoT = true; }
        else
        {
            int sp = s.IndexOf(' ');
            if (sp > 0) { datePart = s[..sp]; timePart = s[(sp + 1)..].Trim(); }
        }
        int y, mo, d;
        Match m;
        if ((m = Regex.Match(datePart, @"^(\d{4})(\d{2})(\d{2})$")).Success)
        { y = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); d = int.Parse(m.Groups[3].Value); }
        else if ((m = Regex.Match(datePart, @"^(\d{4})[-/.](\d{1,2})[-/.](\d{1,2})$")).Success)
        {
            y = int.Parse(m.Groups[1].Value); int a = int.Parse(m.Groups[2].Value), b = int.Parse(m.Groups[3].Value);
            if (!isoT && ydmAllowed && dateFormat == "dmy" && a <= 31 && b <= 12 && datePart.Contains('-')) { d = a; mo = b; }
            else if (!isoT && ydmAllowed && dateFormat == "dmy" && b <= 12 && a <= 31) { d = a; mo = b; }
            else { mo = a; d = b; }
            if (mo > 12 && d <= 12) (mo, d) = (d, mo);
        }
        else if ((m = Regex.Match(datePart, @"^(\d{1,2})[-/.](\d{1,2})[-/.](\d{2,4})$")).Success)
        {
            int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[2].Value); y = int.Parse(m.Groups[3].Value);
            if (y < 100) y += y < 50 ? 2000 : 1900;
            if (dateFormat == "mdy") { mo = a; d = b; } else { d = a; mo = b; }
            // A month above 12 with a day of 12 or less is swapped into place here, so
            // '13/05/2024' under mdy reads as 13 May. SQL Server instead rejects such a string as
            // an out-of-range value.
            if (mo > 12 && d <= 12) (mo, d) = (d, mo);
        }
        else if (TimeRx.IsMatch(s)) { y = 1900; mo = 1; d = 1; timePart = s; }
        else
        {
            if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out var g)) return g;
            return null;
        }
        if (mo < 1 || mo > 12 || d < 1 || d > DateTime.DaysInMonth(y, mo)) return null;
        var r = new DateTime(y, mo, d);
        if (!string.IsNullOrEmpty(timePart))
        {
            var tm = TimeRx.Match(timePart.TrimEnd('Z'));
            if (!tm.Success) return null;
            int h = int.Parse(tm.Groups[1].Value), mi = int.Parse(tm.Groups[2].Value);
            int se = tm.Groups[3].Success ? int.Parse(tm.Groups[3].Value) : 0;
            double frac = tm.Groups[4].Success ? double.Parse("0." + tm.Groups[4].Value, Inv) : 0;
            if (tm.Groups[5].Success) { bool pm = tm.Groups[5].Value.ToUpperInvariant() == "PM"; if (h == 12) h = 0; if (pm) h += 12; }
            r = r.AddHours(h).AddMinutes(mi).AddSeconds(se).AddMilliseconds(Math.Round(frac * 1000));
        }
        return r;
    }

    // Reads a value stored by us (ISO text) or anything date-like.
    public static DateTime? ToDate(object v)
    {
        if (v == null || v is DBNull) return null;
        if (v is DateTime dt) return dt;
        if (v is string s)
        {
            if (DateTime.TryParseExact(s, new[] { IsoFmt, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss" }, Inv, DateTimeStyles.None, out var r)) return r;
            return ParseDate(s, "ymd", false);
        }
        if (v is long l) return new DateTime(1900, 1, 1).AddDays(l);
        if (v is double db) return new DateTime(1900, 1, 1).AddDays(db);
        return null;
    }

    public static bool IsNull(object v) => v == null || v is DBNull;

    public static decimal ToDecimal(object v)
    {
        return v switch
        {
            long l => l, double d => (decimal)d, decimal m => m, bool b => b ? 1 : 0,
            string s => s.Trim() == "" ? 0 : decimal.Parse(s.Trim(), NumberStyles.Float, Inv),
            _ => Convert.ToDecimal(v, Inv)
        };
    }
    public static long ToLong(object v)
    {
        return v switch
        {
            long l => l, double d => (long)Math.Truncate(d), decimal m => (long)Math.Truncate(m), bool b => b ? 1 : 0,
            string s => s.Trim() == "" ? 0 : s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? 0 : (long)decimal.Parse(s.Trim(), NumberStyles.Float, Inv),
            _ => Convert.ToInt64(v, Inv)
        };
    }
    public static double ToDouble(object v) => v switch
    {
        long l => l, double d => d, decimal m => (double)m, string s => s.Trim() == "" ? 0 : double.Parse(s.Trim(), NumberStyles.Float, Inv),
        _ => Convert.ToDouble(v, Inv)
    };
    public static string NumStr(double d)
    {
        if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(Inv);
        return d.ToString("R", Inv);
    }
    public static string ToStr(object v) => v switch
    {
        null => null, DBNull => null, string s => s, long l => l.ToString(Inv), double d => NumStr(d),
        decimal m => m.ToString(Inv), byte[] b => Encoding.UTF8.GetString(b), DateTime dt => Iso(dt),
        bool bo => bo ? "1" : "0", _ => Convert.ToString(v, Inv)
    };

    // Turns a C# value into the SQLite storage form for a declared type.
    public static object ToStorage(object v, SqlType t)
    {
        if (IsNull(v)) return DBNull.Value;
        if (v is DateTime dt) return Iso(t != null && t.Name == "date" ? dt.Date : dt);
        if (v is bool b) return b ? 1L : 0L;
        if (v is Guid g) return g.ToString().ToUpperInvariant();
        if (v is decimal m) return t != null && t.IsString ? m.ToString(Inv) : (object)(double)m;
        if (v is int or short or byte or sbyte or uint or ushort) return Convert.ToInt64(v);
        if (v is float f) return (double)f;
        if (t != null && v is string s)
        {
            if (t.IsDate) { var d = ParseDate(s, Session.Current?.DateFormat ?? "dmy", t.Name is "datetime" or "smalldatetime"); return d == null ? s : Iso(t.Name == "date" ? d.Value.Date : d.Value); }
            if (t.IsInt || t.IsBit) { try { return ToLong(s); } catch { return s; } }
            if (t.IsDecimal || t.IsFloat) { try { return ToDouble(s); } catch { return s; } }
        }
        if (t != null && t.IsInt && v is double dd) return (long)Math.Truncate(dd);
        return v;
    }
}

static class Funcs
{
    static object N(object o) => o is DBNull ? null : o;
    static string S(object o) => Conv.ToStr(N(o));
    static readonly Dictionary<string, Regex> LikeCache = new();
    static Session Ses => Session.Current;

    // Case-insensitive, accent-sensitive comparison close to Modern_Spanish_CI_AS: accented letters sort
    // next to their base letter, Ñ after N, trailing spaces ignored.
    public static int CiCompare(string a, string b)
    {
        a = a.TrimEnd(' '); b = b.TrimEnd(' ');
        int r = string.CompareOrdinal(SortKey(a), SortKey(b));
        return r != 0 ? r : string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
    }
    static string SortKey(string s)
    {
        bool plain = true;
        foreach (char ch in s) if (ch > 0x7F) { plain = false; break; }
        if (plain) return s.ToUpperInvariant();
        var sb = new StringBuilder(s.Length + 2);
        foreach (char ch in s.ToUpperInvariant())
            switch (ch)
            {
                case 'Á': case 'À': case 'Â': case 'Ä': case 'Ã': sb.Append('A'); break;
                case 'É': case 'È': case 'Ê': case 'Ë': sb.Append('E'); break;
                case 'Í': case 'Ì': case 'Î': case 'Ï': sb.Append('I'); break;
                case 'Ó': case 'Ò': case 'Ô': case 'Ö': case 'Õ': sb.Append('O'); break;
                case 'Ú': case 'Ù': case 'Û': case 'Ü': sb.Append('U'); break;
                case 'Ç': sb.Append('C'); break;
                case 'Ñ': sb.Append('N').Append('\u007F'); break;
                default: sb.Append(ch); break;
            }
        return sb.ToString();
    }

    static string Part(string p) => p.ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "mm" or "m" or "month" => "month", "dd" or "d" or "day" => "day",
        "dy" or "y" or "dayofyear" => "dayofyear", "wk" or "ww" or "week" => "week", "dw" or "w" or "weekday" => "weekday",
        "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute", "ss" or "s" or "second" => "second",
        "ms" or "millisecond" => "millisecond", "qq" or "q" or "quarter" => "quarter", var x => x
    };

    static object DatePart(string part, object v)
    {
        var d = Conv.ToDate(N(v)); if (d == null) return null;
        var x = d.Value;
        return (long)(Part(part) switch
        {
            "year" => x.Year, "month" => x.Month, "day" => x.Day, "dayofyear" => x.DayOfYear, "hour" => x.Hour,
            "minute" => x.Minute, "second" => x.Second, "millisecond" => x.Millisecond, "quarter" => (x.Month - 1) / 3 + 1,
            "weekday" => ((int)x.DayOfWeek + 6) % 7 + 1, // DATEFIRST 1 (Spanish) "week" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(x, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
            _ => throw new Exception("DATEPART: parte no soportada " + part)
        });
    }
    static readonly string[] MesesEs = { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre" };
    static readonly string[] DiasEs = { "Domingo", "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado" };

    public static object DateAdd(string part, object n, object v)
    {
        var d = Conv.ToDate(N(v)); if (d == null || N(n) == null) return null;
        long k = Conv.ToLong(N(n)); var x = d.Value;
        x = Part(part) switch
        {
            "year" => x.AddYears((int)k), "month" => x.AddMonths((int)k), "quarter" => x.AddMonths(3 * (int)k),
            "day" or "dayofyear" or "weekday" => x.AddDays(k), "week" => x.AddDays(7 * k), "hour" => x.AddHours(k),
            "minute" => x.AddMinutes(k), "second" => x.AddSeconds(k), "millisecond" => x.AddMilliseconds(k),
            _ => throw new Exception("DATEADD: parte no soportada " + part)
        };
        return Conv.Iso(x);
    }
    public static object DateDiff(string part, object a, object b)
    {
        var d1 = Conv.ToDate(N(a)); var d2 = Conv.ToDate(N(b)); if (d1 == null || d2 == null) return null;
        var x = d1.Value; var y = d2.Value;
        return Part(part) switch
        {
            "year" => (long)(y.Year - x.Year), "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
            "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "day" or "dayofyear" or "weekday" => (long)(y.Date - x.Date).TotalDays,
            "week" => (long)Math.Floor(((y.Date.AddDays(-(int)y.DayOfWeek)) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7),
            "hour" => (long)(Trunc(y, 3) - Trunc(x, 3)).TotalHours, "minute" => (long)(Trunc(y, 4) - Trunc(x, 4)).TotalMinutes,
            "second" => (long)(Trunc(y, 5) - Trunc(x, 5)).TotalSeconds, "millisecond" => (long)(y - x).TotalMilliseconds,
            _ => throw new Exception("DATEDIFF: parte no soportada " + part)
        };
    }
    static DateTime Trunc(DateTime d, int lvl) => lvl switch { 3 => new DateTime(d.Year, d.Month, d.Day, d.Hour, 0, 0), 4 => new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0), _ => new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second) };

    public static object ToDateStr(object v, bool ydm)
    {
        v = N(v); if (v == null) return null;
        if (v is long or double) return Conv.Iso(Conv.ToDate(v).Value);
        var d = Conv.ParseDate(Conv.ToStr(v), Ses?.DateFormat ?? "dmy", ydm);
        if (d == null) throw new Exception("Error de conversión al convertir una cadena de caracteres en fecha y/u hora: '" + v + "'.");
        return Conv.Iso(d.Value);
    }

    // CONVERT/CAST. src: T-SQL type name of the source expression if known.
    public static object Convert_(string target, object v, object styleObj, string src)
    {
        v = N(v); if (v == null) return null;
        var t = SqlType.FromDecl(target); int style = N(styleObj) == null ? -1 : (int)Conv.ToLong(styleObj);
        var st = string.IsNullOrEmpty(src) ? null : SqlType.FromDecl(src);
        if (t.IsString)
        {
            string r;
            if (st != null && st.IsDate) r = FormatDate(Conv.ToDate(v).Value, style, st.Name);
            else if (v is double or long && st != null && st.IsDecimal) { int sc = st.Name is "money" or "smallmoney" ? 2 : st.Scale; r = Math.Round(Conv.ToDecimal(v), sc, MidpointRounding.AwayFromZero).ToString("F" + sc, Conv.Inv); }
            else if (v is double d2) r = FloatStr(d2);
            else if (v is byte[] b) r = Encoding.UTF8.GetString(b);
            else r = Conv.ToStr(v);
            if (t.Len > 0 && r.Length > t.Len) r = r[..t.Len];
            if (t.Len == 0 && r.Length > 30) r = r[..30];
            if (t.Name is "char" or "nchar" && t.Len > 0) r = r.PadRight(t.Len);
            return r;
        }
        if (t.IsDate)
        {
            DateTime? d = v is string s ? (style == 103 || style == 3 ? Conv.ParseDate(s, "dmy", false) : style == 101 || style == 1 ? Conv.ParseDate(s, "mdy", false)
                : (st != null && st.IsDate) ? Conv.ToDate(s) : Conv.ParseDate(s, Ses?.DateFormat ?? "dmy", t.Name is "datetime" or "smalldatetime")) : Conv.ToDate(v);
            if (d == null) throw new Exception("Error de conversión al convertir una cadena de caracteres en fecha y/u hora.");
            return Conv.Iso(t.Name == "date" ? d.Value.Date : d.Value);
        }
        if (t.IsInt || t.IsBit)
        {
            if (v is string s && !decimal.TryParse(s.Trim(), NumberStyles.Float, Conv.Inv, out _) && s.Trim() != "")
            {
                if (t.IsBit && (s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase))) return s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L;
                throw new Exception("Error de conversión al convertir el valor varchar '" + s + "' al tipo de datos " + t.Name + ".");
            }
            // The whole days since 1900-01-01 are truncated here, so a datetime after noon still
            // gives its own day. SQL Server rounds a datetime to the nearest day when casting it
            // to int.
            if (st != null && st.IsDate) return (long)(Conv.ToDate(v).Value - new DateTime(1900, 1, 1)).TotalDays;
            long l = Conv.ToLong(v);
            return t.IsBit ? (l != 0 ? 1L : 0L) : l;
        }
        // The result is a double rounded to the target scale, whereas SQL Server keeps an exact
        // decimal. The declared precision is not checked, so a value with too many digits raises
        // no arithmetic overflow error as it would in SQL Server.
        if (t.IsDecimal) { var m = Conv.ToDecimal(v); return (double)Math.Round(m, t.Scale, MidpointRounding.AwayFromZero); }
        if (t.IsFloat) return Conv.ToDouble(v);
        if (t.IsGuid) return Conv.ToStr(v).ToUpperInvariant();
        if (t.IsBinary) return v is string s2 ? Encoding.UTF8.GetBytes(s2) : v;
        return v;
    }
    static string FloatStr(double d)
    {
        if (Math.Abs(d) >= 1e6 || (d != 0 && Math.Abs(d) < 1e-4)) return d.ToString("0.#####e+0", Conv.Inv);
        return Conv.NumStr(d);
    }
    static readonly string[] MonEn = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
    public static string FormatDate(DateTime d, int style, string srcName = "datetime")
    {
        string f = style switch
        {
            1 => "MM/dd/yy", 101 => "MM/dd/yyyy", 2 => "yy.MM.dd", 102 => "yyyy.MM.dd", 3 => "dd/MM/yy", 103 => "dd/MM/yyyy",
            4 => "dd.MM.yy", 104 => "dd.MM.yyyy", 5 => "dd-MM-yy", 105 => "dd-MM-yyyy", 10 => "MM-dd-yy", 110 => "MM-dd-yyyy",
            11 => "yy/MM/dd", 111 => "yyyy/MM/dd", 12 => "yyMMdd", 112 => "yyyyMMdd", 8 or 108 or 24 => "HH:mm:ss",
            20 or 120 => "yyyy-MM-dd HH:mm:ss", 21 or 121 or 25 => "yyyy-MM-dd HH:mm:ss.fff", 23 => "yyyy-MM-dd", 126 or 127 => "yyyy-MM-ddTHH:mm:ss.fff",
            114 => "HH:mm:ss:fff", _ => null
        };
        if (f != null) return d.ToString(f, Conv.Inv);
        if (srcName == "date" && style < 0) return d.ToString("yyyy-MM-dd", Conv.Inv);
        int h = d.Hour % 12; if (h == 0) h = 12;
        return MonEn[d.Month - 1] + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + h.ToString().PadLeft(2) + ":" + d.Minute.ToString("00") + (d.Hour < 12 ? "AM" : "PM");
    }

    static Regex LikeRx(string pat, string esc)
    {
        string key = pat + "\u0001" + esc;
        lock (LikeCache)
        {
            if (LikeCache.TryGetValue(key, out var r)) return r;
            var sb = new StringBuilder("^");
            for (int i = 0; i < pat.Length; i++)
            {
                char c = pat[i];
                if (esc != null && esc.Length > 0 && c == esc[0] && i + 1 < pat.Length) { sb.Append(Regex.Escape(pat[++i].ToString())); continue; }
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[')
                {
                    int j = pat.IndexOf(']', i + 1);
                    if (j < 0) { sb.Append("\\["); continue; }
                    string cls = pat.Substring(i + 1, j - i - 1);
                    sb.Append('[').Append(cls.StartsWith("^") ? "^" + cls[1..].Replace("\\", "\\\\") : cls.Replace("\\", "\\\\")).Append(']');
                    i = j;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            sb.Append(" *$");
            r = new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            LikeCache[key] = r;
            return r;
        }
    }

    public static void Register(SqliteConnection c)
    {
        c.CreateCollation("CI", (a, b) => CiCompare(a, b));
        c.CreateCollation("CS", (a, b) => string.CompareOrdinal(a.TrimEnd(' '), b.TrimEnd(' ')));
        c.CreateFunction("like", (object pat, object val) => N(pat) == null || N(val) == null ? null : (object)(LikeRx(S(pat), null).IsMatch(S(val)) ? 1L : 0L));
        c.CreateFunction("like", (object pat, object val, object esc) => N(pat) == null || N(val) == null ? null : (object)(LikeRx(S(pat), S(esc)).IsMatch(S(val)) ? 1L : 0L));
        c.CreateFunction("ts_now", () => Conv.Iso(DateTime.Now));
        c.CreateFunction("ts_utcnow", () => Conv.Iso(DateTime.UtcNow));
        c.CreateFunction("ts_datepart", (string p, object v) => DatePart(p, v));
        c.CreateFunction("ts_datename", (string p, object v) =>
        {
            var d = Conv.ToDate(N(v)); if (d == null) return null;
            // Month and weekday names are always Spanish here, whereas SQL Server takes them from
            // the session language set by SET LANGUAGE.
            return Part(p) == "month" ? MesesEs[d.Value.Month - 1] : Part(p) == "weekday" ? DiasEs[(int)d.Value.DayOfWeek] : Conv.ToStr(DatePart(p, v));
        });
        c.CreateFunction("ts_dateadd", (string p, object n, object v) => DateAdd(p, n, v));
        c.CreateFunction("ts_datediff", (string p, object a, object b) => DateDiff(p, a, b));
        c.CreateFunction("ts_todate", (object v) => ToDateStr(v, true));
        c.CreateFunction("ts_todate2", (object v) => ToDateStr(v, false));
        c.CreateFunction("ts_dateonly", (object v) => { var d = ToDateStr(v, false); return d == null ? null : ((string)d)[..10] + " 00:00:00.000"; });
        c.CreateFunction("ts_tonum", (object v) => { v = N(v); if (v is string s) { if (s.Trim() == "") return 0L; if (s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L; if (s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
            if (!decimal.TryParse(s.Trim(), NumberStyles.Float, Conv.Inv, out var m)) return s; /* not a number: compares unequal to every number */ return m == Math.Truncate(m) && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m; } return v; });
        c.CreateFunction("ts_tobit", (object v) => { v = N(v); return v == null ? null : (object)(Conv.ToLong(v) != 0 ? 1L : 0L); });
        c.CreateFunction("ts_convert", (string t, object v, object style, string src) => Convert_(t, v, style, src));
        c.CreateFunction("ts_add", (object a, object b) =>
        {
            a = N(a); b = N(b); if (a == null || b == null) return null;
            if (a is string sa && b is string sb) return sa + sb;
            if (a is string || b is string)
            {
                string s = a as string ?? (string)b;
                if (double.TryParse(s.Trim(), NumberStyles.Float, Conv.Inv, out _)) { var x = Conv.ToDecimal(a) + Conv.ToDecimal(b); return x == Math.Truncate(x) ? (object)(long)x : (double)x; }
                // A non-numeric string plus a number is concatenated here, so 'abc' + 1 gives
                // 'abc1'. SQL Server converts the string to the number's type and raises a
                // conversion error.
                return Conv.ToStr(a) + Conv.ToStr(b);
            }
            if (a is long la && b is long lb) return la + lb;
            if (a is byte[] || b is byte[]) return null;
            return Conv.ToDouble(a) + Conv.ToDouble(b);
        });
        c.CreateFunction("ts_upper", (object v) => S(v)?.ToUpperInvariant());
        c.CreateFunction("ts_lower", (object v) => S(v)?.ToLowerInvariant());
        c.CreateFunction("ts_len", (object v) => { var s = S(v); return s == null ? null : (object)(long)s.TrimEnd(' ').Length; });
        c.CreateFunction("ts_left", (object v, object n) => { var s = S(v); if (s == null || N(n) == null) return null; int k = (int)Math.Max(0, Conv.ToLong(n)); return k >= s.Length ? s : s[..k]; });
        c.CreateFunction("ts_right", (object v, object n) => { var s = S(v); if (s == null || N(n) == null) return null; int k = (int)Math.Max(0, Conv.ToLong(n)); return k >= s.Length ? s : s[^k..]; });
        c.CreateFunction("ts_substring", (object v, object st, object n) =>
        {
            var s = S(v); if (s == null || N(st) == null || N(n) == null) return null;
            long a = Conv.ToLong(st), l = Conv.ToLong(n); long e = a + l; if (a < 1) a = 1; if (e > s.Length + 1) e = s.Length + 1;
            return e <= a ? "" : s.Substring((int)a - 1, (int)(e - a));
        });
        c.CreateFunction("ts_replace", (object v, object a, object b) =>
        {
            var s = S(v); var x = S(a); var y = S(b); if (s == null || x == null || y == null) return null;
            return x.Length == 0 ? s : Regex.Replace(s, Regex.Escape(x), y.Replace("$", "$$"), RegexOptions.IgnoreCase);
        });
        c.CreateFunction("ts_charindex", (object a, object v, object st) =>
        {
            var x = S(a); var s = S(v); if (x == null || s == null) return null;
            int start = N(st) == null ? 0 : (int)Math.Max(0, Conv.ToLong(st) - 1);
            if (start > s.Length) return (object)0L;
            return (long)(s.IndexOf(x, start, StringComparison.OrdinalIgnoreCase) + 1);
        });
        c.CreateFunction("ts_space", (object n) => N(n) == null ? null : new string(' ', (int)Math.Max(0, Conv.ToLong(n))));
        c.CreateFunction("ts_replicate", (object v, object n) => { var s = S(v); if (s == null || N(n) == null) return null; return string.Concat(Enumerable.Repeat(s, (int)Math.Max(0, Conv.ToLong(n)))); });
        c.CreateFunction("ts_str", (object v, object len, object dec) =>
        {
            if (N(v) == null) return null; int l = N(len) == null ? 10 : (int)Conv.ToLong(len); int d = N(dec) == null ? 0 : (int)Conv.ToLong(dec);
            var r = Math.Round(Conv.ToDecimal(v), d, MidpointRounding.AwayFromZero).ToString("F" + d, Conv.Inv);
            return r.Length > l ? new string('*', l) : r.PadLeft(l);
        });
        c.CreateFunction("ts_round", (object v, object n) =>
        {
            v = N(v); if (v == null) return null; int k = (int)Conv.ToLong(N(n) ?? 0L);
            if (v is long l) { if (k >= 0) return (object)l; var p = (long)Math.Pow(10, -k); return (long)Math.Round((decimal)l / p, MidpointRounding.AwayFromZero) * p; }
            var m = Conv.ToDecimal(v);
            if (k >= 0) return (double)Math.Round(m, k, MidpointRounding.AwayFromZero);
            var q = (decimal)Math.Pow(10, -k); return (double)(Math.Round(m / q, MidpointRounding.AwayFromZero) * q);
        });
        c.CreateFunction("ts_floor", (object v) => { v = N(v); return v == null ? null : v is long ? v : (object)Math.Floor(Conv.ToDouble(v)); });
        c.CreateFunction("ts_ceiling", (object v) => { v = N(v); return v == null ? null : v is long ? v : (object)Math.Ceiling(Conv.ToDouble(v)); });
        c.CreateFunction("ts_newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        c.CreateFunction("ts_isnumeric", (object v) => { v = N(v); if (v == null) return 0L; if (v is long or double) return 1L; return double.TryParse(S(v).Trim(), NumberStyles.Float | NumberStyles.AllowCurrencySymbol, Conv.Inv, out _) ? 1L : 0L; });
        c.CreateFunction("ts_isdate", (object v) => { v = N(v); if (v == null) return 0L; try { return Conv.ParseDate(S(v), Ses?.DateFormat ?? "dmy") == null ? 0L : 1L; } catch { return 0L; } });
        c.CreateFunction("ts_format", (object v, string f) =>
        {
            v = N(v); if (v == null) return null;
            var d = v is string s ? Conv.ToDate(s) : null;
            // Dates and numbers are formatted with the invariant culture, whereas SQL Server's
            // FORMAT uses the session language when no culture argument is given.
            if (d != null) return d.Value.ToString(f, CultureInfo.InvariantCulture);
            return Conv.ToDecimal(v).ToString(f, CultureInfo.InvariantCulture);
        });
        c.CreateFunction("ts_eomonth", (object v) => { var d = Conv.ToDate(N(v)); if (d == null) return null; var x = d.Value; return Conv.Iso(new DateTime(x.Year, x.Month, DateTime.DaysInMonth(x.Year, x.Month))); });
        c.CreateFunction("ts_reverse", (object v) => { var s = S(v); if (s == null) return null; var a = s.ToCharArray(); Array.Reverse(a); return new string(a); });
        c.CreateFunction("ts_concat", (object[] a) => string.Concat(a.Select(x => S(x) ?? "")));
    }
}
