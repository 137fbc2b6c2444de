// A stand-in for SQL Server written for this project, because SQL Server can't be had here:
// it speaks TDS and keeps the data in SQLite. This file holds the T-SQL data types and the
// conversions between them, done the way SQL Server does them.
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum VK { Int, Bit, Dec, Float, Date, Str, Bin }

sealed class TypeSpec
{
    public string Name = "";
    public VK Kind;
    public int Len = -1;        // characters or bytes; -1 = max
    public int Prec = 18, Scale;
    public int IntBytes = 4;
    public bool DateOnly;

    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    /// <summary>Builds a type from its name and the numbers in brackets (null where none).</summary>
    public static TypeSpec Make(string name, string a1, string a2, int defaultLen)
    {
        var t = new TypeSpec { Name = name.ToLowerInvariant() };
        int? n1 = a1 == null ? null : a1.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(a1, Inv);
        int? n2 = a2 == null ? null : int.Parse(a2, Inv);
        switch (t.Name)
        {
            case "int": case "integer": t.Kind = VK.Int; break;
            case "bigint": t.Kind = VK.Int; t.IntBytes = 8; break;
            case "smallint": t.Kind = VK.Int; t.IntBytes = 2; break;
            case "tinyint": t.Kind = VK.Int; t.IntBytes = 1; break;
            case "bit": t.Kind = VK.Bit; break;
            case "numeric": case "decimal": case "dec": t.Kind = VK.Dec; t.Prec = n1 ?? 18; t.Scale = n2 ?? 0; break;
            case "money": t.Kind = VK.Dec; t.Prec = 19; t.Scale = 4; break;
            // real is kept as a double here, the same as float, whereas SQL Server holds real in
            // single precision (float(24)) with fewer digits.
            case "float": case "real": t.Kind = VK.Float; break;
            // The three date types share one kind with no precision of their own. SQL Server
            // rounds smalldatetime to the minute and datetime to steps of 1/300 second; this stub
            // keeps the full DateTime.
            case "datetime": case "smalldatetime": case "datetime2": t.Kind = VK.Date; break;
            case "date": t.Kind = VK.Date; t.DateOnly = true; break;
            case "varchar": case "nvarchar": case "char": case "nchar":
                t.Kind = VK.Str; t.Len = n1 ?? defaultLen; break;
            case "text": case "ntext": t.Kind = VK.Str; t.Len = -1; break;
            case "sysname": t.Kind = VK.Str; t.Len = 128; break;
            // uniqueidentifier is a 36-character string in this stub, so any text is accepted and
            // cut to 36 characters; SQL Server stores a 16-byte GUID and rejects text that is not
            // one.
            case "uniqueidentifier": t.Kind = VK.Str; t.Len = 36; break;
            case "varbinary": case "binary": t.Kind = VK.Bin; t.Len = n1 ?? defaultLen; break;
            case "image": t.Kind = VK.Bin; t.Len = -1; break;
            default: throw new TsqlError(2715, "Column, parameter, or variable #1: Cannot find data type " + name + ".");
        }
        if (t.Kind == VK.Dec && (t.Prec < 1 || t.Prec > 38 || t.Scale > t.Prec)) throw new TsqlError(2750, "Column or parameter #1: Specified column precision " + t.Prec + " is greater than the maximum precision of 38.");
        return t;
    }

    /// <summary>Reads a type from tokens at position i (name, optional (n[,m])); i is left after it.</summary>
    public static TypeSpec Read(List<Token> t, ref int i, int defaultLen)
    {
        if (i >= t.Count || !t[i].IsName) throw new TsqlError(102, "Incorrect syntax: a data type was expected.");
        string name = t[i].Text; i++;
        if (name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i].IsOp(".")) { name = t[i + 1].Text; i += 2; }
        string a1 = null, a2 = null;
        if (i < t.Count && t[i].IsOp("("))
        {
            a1 = t[i + 1].Text; i += 2;
            if (t[i].IsOp(",")) { a2 = t[i + 1].Text; i += 2; }
            if (!t[i].IsOp(")")) throw new TsqlError(102, "Incorrect syntax near '" + t[i].Text + "'.");
            i++;
        }
        return Make(name, a1, a2, defaultLen);
    }

    /// <summary>Parses a type written as text, e.g. a SQLite declared column type "numeric(18,2)".</summary>
    public static TypeSpec FromDecl(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        try
        {
            var toks = Lexer.Tokenize(decl);
            int i = 0;
            return Read(toks, ref i, -1);
        }
        catch (Exception) { return null; }
    }

    /// <summary>The SQLite column type written for this type: the T-SQL name keeps the TDS type
    /// readable from the declared type; a second word sets the SQLite affinity where needed.</summary>
    public string SqliteDecl()
    {
        string args = Kind == VK.Dec && (Name == "numeric" || Name == "decimal" || Name == "dec") ? "(" + Prec + "," + Scale + ")"
            : (Kind == VK.Str || Kind == VK.Bin) && Len > 0 && Name != "uniqueidentifier" && Name != "sysname" ? "(" + Len + ")" : "";
        return Kind switch
        {
            VK.Date => Name + " text",
            VK.Bin => Name + args + " blob",
            VK.Str when Name.Contains("char") => Name + args,
            VK.Str => Name + " text",
            _ => Name + args,
        };
    }

    public override string ToString() => Name + (Kind == VK.Dec ? "(" + Prec + "," + Scale + ")" : (Kind == VK.Str || Kind == VK.Bin) && Len != 0 ? "(" + (Len < 0 ? "max" : Len.ToString(Inv)) + ")" : "");
}

static class Conv
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public static readonly DateTime Base = new DateTime(1900, 1, 1);
    public const string Canon = "yyyy-MM-dd HH:mm:ss.fff";

    // the forms SQL Server reads with the us_english default (month first), and day first for styles 103-105
    static readonly string[] DefaultFormats = {
        "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF",
        "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyyMMdd HH:mm:ss",
        "M/d/yyyy", "M/d/yyyy H:mm", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt", "M/d/yyyy h:mm tt", "M/d/yy", "M-d-yyyy", "M.d.yyyy",
        "d-MMM-yyyy", "d-MMM-yyyy H:mm:ss", "d-MMM-yy", "d MMM yyyy", "d MMM yyyy H:mm:ss", "MMM d yyyy", "MMM d yyyy h:mmtt", "MMM d, yyyy",
    };
    static readonly string[] DmyFormats = {
        "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yy", "d-M-yyyy", "d.M.yyyy", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyyMMdd", "d-MMM-yyyy", "d MMM yyyy",
    };

    public static bool IsCanonicalDate(string s) =>
        s.Length == 23 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':' && s[16] == ':' && s[19] == '.' && char.IsDigit(s[0]) && char.IsDigit(s[22]);

    public static bool TryParseDate(string s, int style, out DateTime d)
    {
        s = s.Trim();
        if (IsCanonicalDate(s) && DateTime.TryParseExact(s, Canon, Inv, DateTimeStyles.None, out d)) return true;
        var fmts = style is 103 or 3 or 104 or 4 or 105 or 5 ? DmyFormats : DefaultFormats;
        return DateTime.TryParseExact(s, fmts, Inv, DateTimeStyles.AllowWhiteSpaces, out d);
    }

    public static DateTime ToDate(object v, int style = -1)
    {
        switch (v)
        {
            case DateTime dt: return dt;
            case long l: return Base.AddDays(l);
            case double db: return Base.AddDays(db);
            case decimal m: return Base.AddDays((double)m);
            case string s:
                if (s.Trim().Length == 0) return Base;
                if (TryParseDate(s, style, out var d)) return d;
                throw new TsqlError(241, "Conversion failed when converting date and/or time from character string.");
            default: throw new TsqlError(529, "Explicit conversion to datetime is not allowed.");
        }
    }

    public static string DateText(DateTime d) => d.ToString(Canon, Inv);

    public static string FormatDate(DateTime d, int style)
    {
        string f = style switch
        {
            1 => "MM/dd/yy", 101 => "MM/dd/yyyy", 3 => "dd/MM/yy", 103 => "dd/MM/yyyy", 104 => "dd.MM.yyyy", 105 => "dd-MM-yyyy",
            106 => "dd MMM yyyy", 107 => "MMM dd, yyyy", 108 or 8 => "HH:mm:ss", 110 => "MM-dd-yyyy", 111 => "yyyy/MM/dd", 112 => "yyyyMMdd",
            120 or 20 => "yyyy-MM-dd HH:mm:ss", 121 or 21 => Canon, 23 => "yyyy-MM-dd", 126 => "yyyy-MM-ddTHH:mm:ss.fff", _ => null,
        };
        if (f != null) return d.ToString(f, Inv);
        // style 0/100: "Jan  5 2024 12:00AM"
        return d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.ToString("yyyy", Inv) + " " + d.ToString("h:mm", Inv).PadLeft(5) + d.ToString("tt", Inv);
    }

    /// <summary>
    /// Floats become full decimal text here. SQL Server's default CONVERT of a float to varchar
    /// gives at most six significant digits and switches to scientific notation when needed.
    /// </summary>
    public static string NumText(double d)
    {
        if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(Inv);
        return ((decimal)d).ToString(Inv);
    }

    /// <summary>Text of a value as CONVERT(varchar, v, style) gives it.</summary>
    public static string ToText(object v, int style = -1)
    {
        switch (v)
        {
            case null: return null;
            case string s: return style >= 0 && IsCanonicalDate(s) && TryParseDate(s, -1, out var ds) ? FormatDate(ds, style) : s;
            case long l: return l.ToString(Inv);
            case double db: return NumText(db);
            case decimal m: return m.ToString(Inv);
            case bool b: return b ? "1" : "0";
            case DateTime dt: return FormatDate(dt, style < 0 ? 0 : style);
            case byte[] bytes: return Encoding.UTF8.GetString(bytes);
            default: return Convert.ToString(v, Inv);
        }
    }

    static bool TryNumber(string s, out decimal m) =>
        decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out m);

    /// <summary>Converts a value to a T-SQL type as SQL Server converts it (assignment, parameter, CAST).</summary>
    public static object To(object v, TypeSpec t, int style = -1)
    {
        if (v == null || v is DBNull) return null;
        if (v is bool bv) v = bv ? 1L : 0L;
        switch (t.Kind)
        {
            case VK.Int:
            {
                decimal m;
                switch (v)
                {
                    case long l: m = l; break;
                    case double db: m = (decimal)Math.Truncate(db); break;
                    case decimal dm: m = Math.Truncate(dm); break;
                    case DateTime dt: m = (decimal)(dt - Base).TotalDays; m = Math.Floor(m + 0.5m); break;
                    case string s:
                        if (s.Trim().Length == 0) { m = 0; break; }
                        if (!long.TryParse(s.Trim(), NumberStyles.AllowLeadingSign, Inv, out var pl))
                            throw new TsqlError(245, "Conversion failed when converting the varchar value '" + s + "' to data type " + t.Name + ".");
                        m = pl; break;
                    default: throw new TsqlError(529, "Explicit conversion to " + t.Name + " is not allowed.");
                }
                decimal max = t.IntBytes switch { 1 => 255, 2 => short.MaxValue, 4 => int.MaxValue, _ => long.MaxValue };
                decimal min = t.IntBytes switch { 1 => 0, 2 => short.MinValue, 4 => int.MinValue, _ => long.MinValue };
                if (m > max || m < min) throw new TsqlError(8115, "Arithmetic overflow error converting expression to data type " + t.Name + ".");
                return (long)m;
            }
            case VK.Bit:
                switch (v)
                {
                    case long l: return l != 0 ? 1L : 0L;
                    case double db: return db != 0 ? 1L : 0L;
                    case decimal dm: return dm != 0 ? 1L : 0L;
                    case string s:
                        var st = s.Trim();
                        if (st.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                        if (st.Equals("false", StringComparison.OrdinalIgnoreCase) || st.Length == 0) return 0L;
                        if (TryNumber(st, out var bm)) return bm != 0 ? 1L : 0L;
                        throw new TsqlError(245, "Conversion failed when converting the varchar value '" + s + "' to data type bit.");
                    default: throw new TsqlError(529, "Explicit conversion to bit is not allowed.");
                }
            case VK.Dec:
            {
                decimal m;
                switch (v)
                {
                    case long l: m = l; break;
                    case double db: m = (decimal)db; break;
                    case decimal dm: m = dm; break;
                    case string s:
                        if (!TryNumber(s, out m) || s.Trim().Length == 0) throw new TsqlError(8114, "Error converting data type varchar to numeric.");
                        break;
                    case DateTime dt: m = (decimal)(dt - Base).TotalDays; break;
                    default: throw new TsqlError(529, "Explicit conversion to numeric is not allowed.");
                }
                m = Math.Round(m, t.Scale, MidpointRounding.AwayFromZero);
                // The check runs only below 29 integer digits because System.Decimal holds about
                // 28-29 significant digits. SQL Server numeric goes up to 38 digits, and larger
                // values than that cannot be held here.
                if (t.Prec - t.Scale < 29 && Math.Abs(m) >= Pow10(t.Prec - t.Scale)) throw new TsqlError(8115, "Arithmetic overflow error converting " + (v is string ? "varchar" : "numeric") + " to data type numeric.");
                return SetScale(m, t.Scale);
            }
            case VK.Float:
                switch (v)
                {
                    case long l: return (double)l;
                    case double db: return db;
                    case decimal dm: return (double)dm;
                    case string s:
                        if (!double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var f)) throw new TsqlError(8114, "Error converting data type varchar to float.");
                        return f;
                    case DateTime dt: return (dt - Base).TotalDays;
                    default: throw new TsqlError(529, "Explicit conversion to float is not allowed.");
                }
            case VK.Date:
            {
                var d = ToDate(v, style);
                return t.DateOnly ? d.Date : d;
            }
            case VK.Bin:
            {
                // Text becomes UTF-8 bytes whatever its source, whereas SQL Server turns nvarchar
                // into varbinary as UTF-16 bytes.
                byte[] b = v as byte[] ?? Encoding.UTF8.GetBytes(ToText(v));
                if (t.Len > 0 && b.Length > t.Len) b = b.Take(t.Len).ToArray();
                return b;
            }
            default:
            {
                string s = ToText(v, style);
                // Values are only cut to Len, so char(n) and binary(n) come back unpadded. SQL
                // Server pads fixed-length values to n with spaces or zero bytes.
                if (t.Len > 0 && s.Length > t.Len) s = s.Substring(0, t.Len);
                return s;
            }
        }
    }

    public static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

    public static decimal SetScale(decimal m, int scale)
    {
        m = Math.Round(m, scale, MidpointRounding.AwayFromZero);
        // add trailing zeros up to the scale
        return m + new decimal(0, 0, 0, false, (byte)scale);
    }

    /// <summary>The value as SQLite is given it: integers, reals, text, blobs.</summary>
    public static object ForSqlite(object v) => v switch
    {
        null or DBNull => null,
        bool b => b ? 1L : 0L,
        int i => (long)i,
        short s => (long)s,
        byte by => (long)by,
        decimal m => (double)m,
        float f => (double)f,
        DateTime d => DateText(d),
        Guid g => g.ToString().ToUpperInvariant(),
        _ => v,
    };

    /// <summary>SQL Server's '+' on two values: numbers add, strings join, a number and a string add.</summary>
    public static object Add(object a, object b)
    {
        if (a == null || b == null) return null;
        if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
        if (a is string sa && b is string sb) return sa + sb;
        if (a is string s1 && IsCanonicalDate(s1) && TryParseDate(s1, -1, out var d1)) return DateText(d1.AddDays(Convert.ToDouble(Num(b))));
        if (b is string s2 && IsCanonicalDate(s2) && TryParseDate(s2, -1, out var d2)) return DateText(d2.AddDays(Convert.ToDouble(Num(a))));
        var x = Num(a); var y = Num(b);
        // Integers add as 64-bit longs with no range check. SQL Server raises an arithmetic
        // overflow when int + int leaves the int range, and fails converting a string such as
        // '1.5' to int instead of adding it as a double.
        if (x is long lx && y is long ly) return lx + ly;
        return Convert.ToDouble(x, Inv) + Convert.ToDouble(y, Inv);
    }

    static object Num(object v)
    {
        if (v is long || v is double) return v;
        if (v is string s)
        {
            if (long.TryParse(s.Trim(), NumberStyles.AllowLeadingSign, Inv, out var l)) return l;
            if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var d)) return d;
            throw new TsqlError(245, "Conversion failed when converting the varchar value '" + s + "' to data type int.");
        }
        return Convert.ToDouble(v, Inv);
    }
}
