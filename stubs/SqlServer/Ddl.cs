// A stand-in for SQL Server written for this project, because SQL Server can't be had here:
// it speaks TDS and keeps the data in SQLite. This file turns CREATE/ALTER/DROP/TRUNCATE of
// tables, views and indexes into SQLite statements.
namespace SqlServerStandIn;

/// <summary>
/// Turns table, view and procedure DDL into SQLite statements, accepting much of SQL Server's
/// syntax but keeping less of its meaning. FOREIGN KEY, REFERENCES and CHECK clauses are read and
/// dropped, so they are never enforced, unlike in SQL Server. ALTER TABLE is refused, and an
/// identity column always becomes the table's SQLite rowid key.
/// </summary>
static class Ddl
{
    sealed class Col
    {
        public string Name; public TypeSpec Type; public bool Identity, NotNull, Pk, Unique; public long Seed = 1; public string Default;
    }

    static TsqlError Syntax(List<Token> t, int k) => new(102, "Incorrect syntax near '" + (k < t.Count ? t[k].Text : "end of batch") + "'.");
    static TsqlError NotSupported(string what) => new(50000, what + " is not supported by the SQL Server stand-in.");

    /// <summary>Reads a (possibly dotted) object name; dbo. and database prefixes are dropped.</summary>
    public static string ReadName(List<Token> t, ref int k)
    {
        if (k >= t.Count || !t[k].IsName) throw Syntax(t, k);
        string name = t[k++].Text;
        // Every prefix is dropped, not only dbo., so tables in different SQL Server schemas, such
        // as a.T and b.T, name the same table here.
        while (k + 1 < t.Count && t[k].IsOp(".") && (t[k + 1].IsName || t[k + 1].IsOp(".")))
        {
            if (t[k + 1].IsOp(".")) { k++; continue; }
            name = t[k + 1].Text; k += 2;
        }
        return name;
    }


    static List<string> NameList(List<Token> t, int open)
    {
        int close = Toks.Match(t, open);
        var names = new List<string>();
        for (int j = open + 1; j < close; j++)
            if (t[j].IsName && !t[j].Is("asc") && !t[j].Is("desc")) names.Add(t[j].Text);
        return names;
    }

    static Col ReadColumn(List<Token> t, int k, int e, Func<List<Token>, int, int, string> translate)
    {
        var c = new Col { Name = t[k].Text };
        k++;
        if (k < e && t[k].Is("as")) throw NotSupported("A computed column");
        c.Type = TypeSpec.Read(t, ref k, 1);
        while (k < e)
        {
            var x = t[k];
            if (x.Is("identity"))
            {
                c.Identity = true; k++;
                // Only the seed is read and the increment is ignored, so IDENTITY(1,5) still
                // counts up by one, unlike SQL Server.
                if (k < e && t[k].IsOp("(")) { int cl = Toks.Match(t, k); if (t[k + 1].Kind == TK.Num) c.Seed = long.Parse(t[k + 1].Text); k = cl + 1; }
            }
            else if (x.Is("not") && k + 1 < e && t[k + 1].Is("null")) { c.NotNull = true; k += 2; }
            else if (x.Is("not") && k + 2 < e && t[k + 1].Is("for")) { k += 3; }
            else if (x.Is("null")) k++;
            else if (x.Is("primary") && k + 1 < e && t[k + 1].Is("key")) { c.Pk = true; k += 2; }
            else if (x.Is("unique")) { c.Unique = true; k++; }
            else if (x.Is("clustered") || x.Is("nonclustered") || x.Is("asc") || x.Is("desc") || x.Is("rowguidcol") || x.Is("sparse") || x.Is("filestream")) k++;
            else if (x.Is("constraint")) k += 2;
            else if (x.Is("collate")) k += 2;
            else if (x.Is("default"))
            {
                k++;
                int end;
                if (t[k].IsOp("(")) end = Toks.Match(t, k) + 1;
                else if (t[k].IsOp("-") || t[k].IsOp("+")) end = k + 2;
                else if (t[k].IsName && k + 1 < e && t[k + 1].IsOp("(")) end = Toks.Match(t, k + 1) + 1;
                else end = k + 1;
                string d = translate(t, k, end);
                c.Default = d.Replace("tsql_getdate()", "strftime('%Y-%m-%d %H:%M:%f','now','localtime')")
                             .Replace("tsql_getutcdate()", "strftime('%Y-%m-%d %H:%M:%f','now')");
                k = end;
            }
            else if (x.Is("check")) k = Toks.Match(t, k + 1) + 1;
            else if (x.Is("references") || x.Is("foreign"))
            {
                k++;
                while (k < e && !(t[k].Is("not") || t[k].Is("null") || t[k].Is("default") || t[k].Is("constraint") || t[k].Is("unique") || t[k].Is("primary") || t[k].Is("check")))
                    k = t[k].IsOp("(") ? Toks.Match(t, k) + 1 : k + 1;
            }
            else if (x.Is("with")) { k++; if (k < e && t[k].IsOp("(")) k = Toks.Match(t, k) + 1; }
            else if (x.Is("on") && k + 1 < e) k += 2;
            else throw Syntax(t, k);
        }
        return c;
    }

    static string ColumnSql(Col c, bool pkAllowed)
    {
        var s = Translator.Quote(c.Name) + " ";
        if (c.Identity) s += "integer PRIMARY KEY AUTOINCREMENT";
        else
        {
            s += c.Type.SqliteDecl();
            if (c.NotNull || c.Pk) s += " NOT NULL";
            if (c.Pk) s += pkAllowed ? " PRIMARY KEY" : " UNIQUE";
        }
        if (c.Unique && !c.Pk) s += " UNIQUE";
        if (c.Default != null) s += " DEFAULT (" + c.Default + ")";
        if (!c.Identity && (c.Type.Kind == VK.Str || c.Type.Kind == VK.Date)) s += " COLLATE TSQL";
        if (c.Type.Kind is VK.Dec or VK.Float)
            s += " CONSTRAINT " + Translator.Quote("numeric:" + c.Name) + " CHECK (typeof(" + Translator.Quote(c.Name) + ") IN ('integer','real','null'))";
        return s;
    }

    public static void CreateTable(Database db, List<Token> t, int s, int e, Func<List<Token>, int, int, string> translate, Action<string> createdTemp)
    {
        int k = s + 2;
        string name = ReadName(t, ref k);
        bool temp = name.StartsWith('#');
        if (k >= e || !t[k].IsOp("(")) throw Syntax(t, k);
        int close = Toks.Match(t, k);
        var cols = new List<Col>();
        List<string> pk = null;
        var uniques = new List<List<string>>();
        foreach (var (ds, de) in Toks.SplitCommas(t, k + 1, close))
        {
            int j = ds;
            if (t[j].Is("constraint")) j += 2;
            if (t[j].Is("primary"))
            {
                j += 2;
                while (!t[j].IsOp("(")) j++;
                pk = NameList(t, j);
            }
            else if (t[j].Is("unique"))
            {
                while (!t[j].IsOp("(")) j++;
                uniques.Add(NameList(t, j));
            }
            else if (t[j].Is("foreign") || t[j].Is("check") || t[j].Is("index")) { }
            else cols.Add(ReadColumn(t, j, de, translate));
        }
        var ident = cols.Where(c => c.Identity).ToList();
        if (ident.Count > 1) throw new TsqlError(2744, "Multiple identity columns specified for table '" + name + "'. Only one identity column per table is allowed.");
        bool pkAllowed = ident.Count == 0;
        var parts = cols.Select(c => ColumnSql(c, pkAllowed)).ToList();
        if (pk != null)
        {
            foreach (var c in cols.Where(c => pk.Contains(c.Name, StringComparer.OrdinalIgnoreCase) && !c.Identity && !c.NotNull))
                parts[cols.IndexOf(c)] = parts[cols.IndexOf(c)].Replace(c.Type.SqliteDecl(), c.Type.SqliteDecl() + " NOT NULL");
            if (ident.Count == 0) parts.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Translator.Quote)) + ")");
            else if (!(pk.Count == 1 && pk[0].Equals(ident[0].Name, StringComparison.OrdinalIgnoreCase))) uniques.Add(pk);
        }
        foreach (var u in uniques) parts.Add("UNIQUE (" + string.Join(", ", u.Select(Translator.Quote)) + ")");
        db.Exec("CREATE " + (temp ? "TEMP " : "") + "TABLE " + Translator.Quote(name) + " (" + string.Join(", ", parts) + ")");
        if (temp) createdTemp(name);
        DateTriggers(db, name, temp);
        // The seed is never applied to temp tables, so an IDENTITY(100,1) temp table starts at 1,
        // unlike SQL Server.
        if (ident.Count == 1 && ident[0].Seed != 1 && !temp)
            db.Run("INSERT INTO sqlite_sequence (name, seq) VALUES (@n, @s)", new() { ["@n"] = name, ["@s"] = ident[0].Seed - 1 });
    }

    /// <summary>Triggers that store every datetime value written to the table in the sortable form
    /// (SQL Server converts text to datetime on every write; a text it can't read is an error).</summary>
    static void DateTriggers(Database db, string table, bool temp)
    {
        var dates = db.Columns(table).Where(c => TypeSpec.FromDecl(c.Decl)?.Kind == VK.Date).Select(c => Translator.Quote(c.Name)).ToList();
        string q = Translator.Quote(table), tmp = temp ? "TEMP " : "";
        foreach (var kind in new[] { "insert", "update" })
        {
            string trig = Translator.Quote("datetime:" + kind + ":" + table);
            db.Exec("DROP TRIGGER IF EXISTS " + trig);
            if (dates.Count == 0) continue;
            string set = string.Join(", ", dates.Select(d => d + " = tsql_datetime(" + d + ")"));
            db.Exec("CREATE " + tmp + "TRIGGER " + trig + " AFTER " + (kind == "insert" ? "INSERT" : "UPDATE OF " + string.Join(", ", dates)) + " ON " + q +
                    " BEGIN UPDATE " + q + " SET " + set + " WHERE rowid = NEW.rowid; END");
        }
    }


    /// <summary>Runs a CREATE/ALTER/DROP/TRUNCATE statement other than for procedures.</summary>
    public static void Run(Database db, DdlStmt st, Func<List<Token>, int, int, string> translate, Action<string> createdTemp)
    {
        var t = st.T;
        int s = st.S, e = st.E, k = s + 1;
        string verb = t[s].Text.ToLowerInvariant();
        bool orAlter = false;
        if (verb == "create" && t[k].Is("or")) { orAlter = true; k += 2; }
        var what = t[k];
        if (verb == "truncate")
        {
            k++;
            string name = ReadName(t, ref k);
            db.Exec("DELETE FROM " + Translator.Quote(name));
            // Removing the sequence row restarts numbering at 1, not at the declared seed that SQL
            // Server's TRUNCATE restores.
            if (db.Scalar("SELECT 1 FROM sqlite_master WHERE name = 'sqlite_sequence'") != null)
                db.Run("DELETE FROM sqlite_sequence WHERE name = @n COLLATE NOCASE", new() { ["@n"] = name });
            return;
        }
        if (what.Is("table") && verb == "create") { CreateTable(db, t, s, e, translate, createdTemp); return; }
        if (what.Is("view") && verb != "drop")
        {
            k++;
            string name = ReadName(t, ref k);
            string cols = "";
            if (t[k].IsOp("(")) { cols = " (" + string.Join(", ", NameList(t, k).Select(Translator.Quote)) + ")"; k = Toks.Match(t, k) + 1; }
            while (k < e && !t[k].Is("as")) k++;
            if (verb == "alter" || orAlter) db.Exec("DROP VIEW IF EXISTS " + Translator.Quote(name));
            else if (db.ObjectExists(name)) throw new TsqlError(2714, "There is already an object named '" + name + "' in the database.");
            int end = e;
            while (end > k && t[end - 1].IsOp(";")) end--;
            db.Exec("CREATE VIEW " + Translator.Quote(name) + cols + " AS " + translate(t, k + 1, end));
            return;
        }
        if (verb == "drop")
        {
            k++;
            bool ifExists = false;
            if (t[k].Is("if") && t[k + 1].Is("exists")) { ifExists = true; k += 2; }
            string kind = what.Text.ToLowerInvariant();
            if (kind == "proc") kind = "procedure";
            // Only tables, views and procedures can be dropped here; DROP INDEX and other kinds
            // fail, though SQL Server accepts them.
            if (kind is not ("table" or "view" or "procedure")) throw NotSupported("DROP " + what.Text.ToUpperInvariant());
            foreach (var (ns, ne) in Toks.SplitCommas(t, k, e))
            {
                int j = ns;
                string name = ReadName(t, ref j);
                if (kind == "procedure")
                {
                    if (db.ProcText(name) == null)
                    {
                        if (ifExists) continue;
                        throw new TsqlError(3701, "Cannot drop the procedure '" + name + "', because it does not exist or you do not have permission.");
                    }
                    db.Run("DELETE FROM " + Database.ProcTable + " WHERE name = @n", new() { ["@n"] = name });
                    db.Procs.Remove(name);
                }
                else
                {
                    if (!ifExists && !db.ObjectExists(name))
                        throw new TsqlError(3701, "Cannot drop the " + kind + " '" + name + "', because it does not exist or you do not have permission.");
                    db.Exec("DROP " + kind.ToUpperInvariant() + " IF EXISTS " + Translator.Quote(name));
                }
            }
            return;
        }
        throw NotSupported(verb.ToUpperInvariant() + " " + what.Text.ToUpperInvariant());
    }
}
