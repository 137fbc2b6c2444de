// A stand-in for SQL Server written for this project, because SQL Server can't be had here:
// it speaks TDS and keeps the data in SQLite. This file opens one SQLite file per database,
// registers the T-SQL built-in functions and runs translated statements on SQLite.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

/// <summary>
/// Each Database keeps one unpooled SQLite connection per name, shared through a case-insensitive
/// cache, and Run prepares a statement on its raw handle, binds named parameters from a dictionary
/// and collects rows as long, double, string, byte array or null. SQLite error text is turned into
/// T-SQL error numbers. A failure thrown inside a registered function is passed through the
/// thread-static FunctionError, so Error returns it in place of SQLite's generic message.
/// </summary>
sealed class Rows
{
    public string[] Names = Array.Empty<string>();
    public string[] Decls = Array.Empty<string>();
    public List<object[]> Data = new();
}

sealed class Database
{
    public static string DataDir = "sqlserver-data";
    /// <summary>One request at a time touches the databases.</summary>
    public static readonly object Gate = new();
    static readonly Dictionary<string, Database> Opened = new(StringComparer.OrdinalIgnoreCase);
    public const string ProcTable = "__tsql_procedures";

    public readonly string Name;
    public readonly SqliteConnection Conn;
    readonly sqlite3 H;
    public readonly Dictionary<string, (string Text, ProcDef Def)> Procs = new(StringComparer.OrdinalIgnoreCase);

    [ThreadStatic] public static TsqlError FunctionError;

    Database(string name, string file)
    {
        Name = name;
        Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
        Conn.Open();
        H = Conn.Handle;
        Functions.Register(this);
        Exec("PRAGMA journal_mode=WAL");
        Exec("PRAGMA synchronous=NORMAL");
        Exec("CREATE TABLE IF NOT EXISTS " + ProcTable + " (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT NOT NULL)");
    }

    static string CheckName(string name)
    {
        if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(new[] { '/', '\\', '\0' }) >= 0 || name.Contains(".."))
            throw new TsqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
        return name.Trim();
    }

    public static string FileFor(string name)
    {
        name = CheckName(name);
        Directory.CreateDirectory(DataDir);
        foreach (var f in Directory.GetFiles(DataDir, "*.db"))
            if (Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase)) return f;
        return Path.Combine(DataDir, name + ".db");
    }

    public static Database Get(string name)
    {
        lock (Opened)
        {
            if (Opened.TryGetValue(CheckName(name), out var db)) return db;
            db = new Database(name.Trim(), FileFor(name));
            Opened[db.Name] = db;
            return db;
        }
    }

    public static void DeleteFiles(string name)
    {
        string f = FileFor(name);
        foreach (var p in new[] { f, f + "-wal", f + "-shm", f + "-journal" }) if (File.Exists(p)) File.Delete(p);
    }

    public void Exec(string sql) => Run(sql, null);

    static TsqlError Error(string msg)
    {
        var fe = FunctionError;
        FunctionError = null;
        if (fe != null) return fe;
        string m;
        if ((m = After(msg, "no such table: ")) != null) return new TsqlError(208, "Invalid object name '" + m + "'.");
        if ((m = After(msg, "no such column: ")) != null) return new TsqlError(207, "Invalid column name '" + m + "'.");
        if ((m = After(msg, "no such function: ")) != null) return new TsqlError(195, "'" + m + "' is not a recognized built-in function name.");
        // SQL Server's 2627 message names the constraint and the object and gives the duplicate
        // value; this one lists only the table and column names that SQLite reports.
        if ((m = After(msg, "UNIQUE constraint failed: ")) != null) return new TsqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + m + ").", 14);
        if ((m = After(msg, "NOT NULL constraint failed: ")) != null)
        {
            int dot = m.IndexOf('.');
            // The message always ends in INSERT fails, even for an UPDATE, where SQL Server says
            // UPDATE fails. The table name also has no database or schema part.
            return new TsqlError(515, "Cannot insert the value NULL into column '" + m[(dot + 1)..] + "', table '" + m[..Math.Max(dot, 0)] + "'; column does not allow nulls. INSERT fails.");
        }
        if (((m = After(msg, "table ")) ?? (m = After(msg, "view "))) != null && msg.EndsWith(" already exists"))
            return new TsqlError(2714, "There is already an object named '" + m.Replace(" already exists", "").Trim('"') + "' in the database.");
        if ((m = After(msg, "CHECK constraint failed: numeric:")) != null) return new TsqlError(8114, "Error converting data type varchar to numeric.");
        if (msg == "incomplete input") return new TsqlError(102, "Incorrect syntax near the end of the statement.");
        if (msg.StartsWith("near \"") && msg.EndsWith("\": syntax error")) return new TsqlError(102, "Incorrect syntax near '" + msg[6..^15] + "'.");
        // Any SQLite error not matched above comes out as number 50000 with SQLite's own text,
        // where SQL Server would raise its own numbered error.
        return new TsqlError(50000, msg);
    }

    static string After(string msg, string prefix) => msg.StartsWith(prefix, StringComparison.Ordinal) ? msg[prefix.Length..] : null;

    /// <summary>Runs one SQLite statement with named parameters; returns its rows and column types.</summary>
    public Rows Run(string sql, Dictionary<string, object> binds)
    {
        FunctionError = null;
        int rc = raw.sqlite3_prepare_v2(H, sql, out sqlite3_stmt stmt, out string _);
        if (rc != raw.SQLITE_OK) { stmt?.Dispose(); throw Error(raw.sqlite3_errmsg(H).utf8_to_string()); }
        if (stmt == null || stmt.IsInvalid) return new Rows();
        using (stmt)
        {
            int n = raw.sqlite3_bind_parameter_count(stmt);
            for (int k = 1; k <= n; k++)
            {
                string pn = raw.sqlite3_bind_parameter_name(stmt, k).utf8_to_string();
                object v = null;
                if (pn == null || binds == null || !binds.TryGetValue(pn, out v)) throw new TsqlError(137, "Must declare the scalar variable \"" + pn + "\".");
                switch (Conv.ForSqlite(v))
                {
                    case null: raw.sqlite3_bind_null(stmt, k); break;
                    case long l: raw.sqlite3_bind_int64(stmt, k, l); break;
                    case double d: raw.sqlite3_bind_double(stmt, k, d); break;
                    case byte[] b: raw.sqlite3_bind_blob(stmt, k, b); break;
                    case string s: raw.sqlite3_bind_text(stmt, k, s); break;
                    case object o: raw.sqlite3_bind_text(stmt, k, Convert.ToString(o, CultureInfo.InvariantCulture)); break;
                }
            }
            int cols = raw.sqlite3_column_count(stmt);
            var rows = new Rows { Names = new string[cols], Decls = new string[cols] };
            for (int c = 0; c < cols; c++)
            {
                rows.Names[c] = raw.sqlite3_column_name(stmt, c).utf8_to_string() ?? "";
                rows.Decls[c] = raw.sqlite3_column_decltype(stmt, c).utf8_to_string();
            }
            while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
            {
                var row = new object[cols];
                for (int c = 0; c < cols; c++)
                {
                    row[c] = raw.sqlite3_column_type(stmt, c) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(stmt, c),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(stmt, c),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(stmt, c).utf8_to_string(),
                        raw.SQLITE_BLOB => raw.sqlite3_column_blob(stmt, c).ToArray(),
                        _ => null,
                    };
                }
                rows.Data.Add(row);
            }
            if (rc != raw.SQLITE_DONE) throw Error(raw.sqlite3_errmsg(H).utf8_to_string());
            return rows;
        }
    }

    public long Changes => raw.sqlite3_changes(H);
    public long LastRowId => raw.sqlite3_last_insert_rowid(H);
    public bool InTransaction => raw.sqlite3_get_autocommit(H) == 0;

    public object Scalar(string sql, Dictionary<string, object> binds = null)
    {
        var r = Run(sql, binds);
        return r.Data.Count > 0 ? r.Data[0][0] : null;
    }

    /// <summary>Columns of a table or view: name, declared type, identity.</summary>
    public List<(string Name, string Decl, bool Identity)> Columns(string table)
    {
        var rows = Run("SELECT name, type, pk FROM pragma_table_info(@t)", new() { ["@t"] = table });
        if (rows.Data.Count == 0)
            rows = Run("SELECT name, type, pk FROM pragma_table_info(@t, 'temp')", new() { ["@t"] = table });
        string sql = Scalar("SELECT sql FROM sqlite_master WHERE name = @t COLLATE NOCASE UNION ALL SELECT sql FROM sqlite_temp_master WHERE name = @t COLLATE NOCASE", new() { ["@t"] = table }) as string ?? "";
        bool auto = sql.Contains("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase);
        return rows.Data.Select(r => ((string)r[0], r[1] as string ?? "", auto && (long)r[2] == 1 && string.Equals(r[1] as string, "integer", StringComparison.OrdinalIgnoreCase))).ToList();
    }

    public bool ObjectExists(string name) =>
        Scalar("SELECT 1 FROM sqlite_master WHERE name = @n COLLATE NOCASE UNION ALL SELECT 1 FROM sqlite_temp_master WHERE name = @n COLLATE NOCASE UNION ALL SELECT 1 FROM " + ProcTable + " WHERE name = @n", new() { ["@n"] = name }) != null;

    public string ProcText(string name) => Scalar("SELECT definition FROM " + ProcTable + " WHERE name = @n", new() { ["@n"] = name }) as string;
}

static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Dictionary<string, TypeSpec> TypeCache = new();

    static object Arg(object[] a, int k) => k < a.Length && a[k] is not DBNull ? a[k] : null;
    static string S(object[] a, int k) => Conv.ToText(Arg(a, k));
    static long? L(object[] a, int k) => Arg(a, k) == null ? null : (long)Conv.To(Arg(a, k), TypeSpec.Make("bigint", null, null, 0));
    static DateTime? D(object[] a, int k) => Arg(a, k) == null ? null : Conv.ToDate(Arg(a, k));

    static void F(Database db, string name, Func<object[], object> f, bool deterministic = true) =>
        db.Conn.CreateFunction<object>(name, args =>
        {
            try { return f(args); }
            catch (TsqlError e) { Database.FunctionError = e; throw; }
            catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException or ArgumentException)
            {
                var te = new TsqlError(50000, name + ": " + e.Message);
                Database.FunctionError = te;
                throw te;
            }
        }, deterministic);

    public static int CompareText(string a, string b)
    {
        if (Conv.IsCanonicalDate(a) && Conv.IsCanonicalDate(b)) return string.CompareOrdinal(a, b);
        if ((Conv.IsCanonicalDate(a) || Conv.IsCanonicalDate(b)) && Conv.TryParseDate(a, -1, out var da) && Conv.TryParseDate(b, -1, out var dbb))
            return da.CompareTo(dbb);
        // Case is ignored by ordinal case folding rather than by a SQL Server collation, so
        // accented or other non-ASCII text can sort differently than in SQL Server.
        return string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
    }

    static TypeSpec Type(string text)
    {
        lock (TypeCache)
        {
            if (!TypeCache.TryGetValue(text, out var t)) TypeCache[text] = t = TypeSpec.FromDecl(text) ?? throw new TsqlError(243, "Type " + text + " is not a defined system type.");
            return t;
        }
    }

    /// <summary>
    /// Decimal results go back as double, so they keep only double precision, unlike SQL Server's
    /// exact decimal. Dates go back as text.
    /// </summary>
    static object Out(object v) => v switch { DateTime d => Conv.DateText(d), decimal m => (double)m, _ => v };


    public static void Register(Database db)
    {
        db.Conn.CreateCollation("TSQL", CompareText);
        F(db, "tsql_add", a => Conv.Add(Arg(a, 0), Arg(a, 1)));
        F(db, "tsql_coerce", a =>
        {
            var lit = Arg(a, 1);
            if (Arg(a, 0) is not (long or double) || lit is not string s) return lit;
            if (long.TryParse(s.Trim(), NumberStyles.AllowLeadingSign, Inv, out var l)) return l;
            return double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var d) ? d : lit;
        });
        F(db, "tsql_convert", a => Out(Conv.To(Arg(a, 1), Type(S(a, 0)), (int)(L(a, 2) ?? -1))));
        F(db, "tsql_datetime", a => Arg(a, 0) switch
        {
            null => null,
            string s when Conv.IsCanonicalDate(s) => s,
            var v => Conv.DateText(Conv.ToDate(v)),
        });
        F(db, "tsql_getdate", a => Conv.DateText(DateTime.Now), false);
        F(db, "tsql_dateadd", a =>
        {
            var d = D(a, 2); var n = L(a, 1);
            if (d == null || n == null) return null;
            int x = (int)n.Value;
            return Conv.DateText(S(a, 0) switch
            {
                "yy" or "yyyy" or "year" => d.Value.AddYears(x),
                "qq" or "q" or "quarter" => d.Value.AddMonths(3 * x),
                "mm" or "m" or "month" => d.Value.AddMonths(x),
                "dd" or "d" or "day" or "dy" or "y" or "dw" or "w" or "weekday" => d.Value.AddDays(x),
                "wk" or "ww" or "week" => d.Value.AddDays(7 * x),
                "hh" or "hour" => d.Value.AddHours(x),
                "mi" or "n" or "minute" => d.Value.AddMinutes(x),
                "ss" or "s" or "second" => d.Value.AddSeconds(x),
                var p => throw new TsqlError(155, "'" + p + "' is not a recognized dateadd option."),
            });
        });
        F(db, "tsql_charindex", a =>
        {
            string sub = S(a, 0), s = S(a, 1);
            if (sub == null || s == null) return null;
            long start = Math.Max(1, L(a, 2) ?? 1);
            if (sub.Length == 0 || start > s.Length) return 0L;
            return (long)(s.IndexOf(sub, (int)start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        });
        F(db, "tsql_substring", a =>
        {
            string s = S(a, 0); long? st = L(a, 1), len = L(a, 2);
            if (s == null || st == null || len == null) return null;
            if (len < 0) throw new TsqlError(537, "Invalid length parameter passed to the substring function.");
            long from = Math.Max(0, st.Value - 1), to = Math.Min(s.Length, st.Value - 1 + len.Value);
            return to <= from ? "" : s.Substring((int)from, (int)(to - from));
        });
        F(db, "tsql_left", a => S(a, 0) is string s && L(a, 1) is long n ? (n < 0 ? throw new TsqlError(536, "Invalid length parameter passed to the left function.") : s[..(int)Math.Min(n, s.Length)]) : null);
        F(db, "tsql_right", a => S(a, 0) is string s && L(a, 1) is long n ? (n < 0 ? throw new TsqlError(536, "Invalid length parameter passed to the right function.") : s[(s.Length - (int)Math.Min(n, s.Length))..]) : null);
        F(db, "tsql_len", a => S(a, 0) is string s ? (long)s.TrimEnd(' ').Length : null);
        F(db, "tsql_replace", a =>
        {
            string s = S(a, 0), f = S(a, 1), r = S(a, 2);
            if (s == null || f == null || r == null) return null;
            return f.Length == 0 ? s : s.Replace(f, r, StringComparison.OrdinalIgnoreCase);
        });
    }
}
