// A stand-in for SQL Server written for this project, because SQL Server can't be had here:
// it speaks TDS and keeps the data in SQLite. This file turns T-SQL statement text into SQLite
// statement text: names, TOP, string aliases, '+', the built-in functions, variables.
using System.Text;

namespace SqlServerStandIn;

sealed class Translator
{
    enum IK { Operand, Keyword, Op, Comma, Alias }

    sealed class Item
    {
        public IK K; public string Text; public bool IsColumn; public string Str;   // Str: value of a string literal
        public Item(IK k, string t, bool col = false) { K = k; Text = t; IsColumn = col; }
    }

    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase) {
        "select","from","where","and","or","not","as","on","join","inner","left","right","outer","full","cross","group","order","by",
        "having","union","all","distinct","top","into","values","insert","update","delete","set","is","in","like","between","exists",
        "case","when","then","else","end","asc","desc","over","partition","collate","escape","with","table","view","create","drop","alter",
        "except","intersect","primary","key","default","unique","references","check","constraint","foreign","index","if","return",
        "declare","any","some","offset","fetch","rows","next","only","percent","ties","output","apply","while","begin","exec","execute",
        "print","go","proc","procedure","truncate","use","for","option","pivot","unpivot","within",
    };

    static readonly HashSet<string> Hints = new(StringComparer.OrdinalIgnoreCase) {
        "nolock","readuncommitted","readcommitted","rowlock","updlock","holdlock","readpast","tablock","tablockx","paglock","xlock","serializable","repeatableread","nowait","index",
    };

    static readonly Dictionary<string, string> Renamed = new(StringComparer.OrdinalIgnoreCase) {
        ["isnull"] = "ifnull", ["scope_identity"] = "last_insert_rowid", ["getdate"] = "tsql_getdate",
    };

    static readonly HashSet<string> Custom = new(StringComparer.OrdinalIgnoreCase) { "charindex", "substring", "left", "right", "len", "replace" };

    readonly List<Token> T;
    readonly Func<string, string> VarRef;
    public bool BlankNames;   // unnamed expression columns of the outer SELECT get an empty name, as in SQL Server

    public Translator(List<Token> toks, Func<string, string> varRef) { T = toks; VarRef = varRef; }

    public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    public static bool IsKeyword(Token t) => t.Kind == TK.Ident && Keywords.Contains(t.Text);


    int MatchEnd(int i)
    {
        int depth = 0;
        for (int j = i; j < T.Count; j++)
        {
            if (T[j].Is("case")) depth++;
            else if (T[j].Is("end")) { depth--; if (depth == 0) return j; }
        }
        throw new TsqlError(102, "Incorrect syntax near 'CASE': missing END.");
    }

    /// <summary>Splits [s,e) at commas outside brackets.</summary>

    public string Translate(int s, int e) => Level(s, e, BlankNames);

    string Level(int s, int e, bool blankNames = false)
    {
        var items = new List<Item>();
        string limit = null;
        int i = s;
        while (i < e)
        {
            var t = T[i];
            switch (t.Kind)
            {
                case TK.Str:
                    if (items.Count > 0 && (items[^1].K == IK.Operand))
                        items.Add(new Item(IK.Alias, "AS " + Quote(t.Text)));
                    else if (items.Count > 0 && items[^1].K == IK.Keyword && items[^1].Text.Equals("as", StringComparison.OrdinalIgnoreCase))
                        items.Add(new Item(IK.Alias, Quote(t.Text)));
                    else items.Add(new Item(IK.Operand, "'" + t.Text.Replace("'", "''") + "'") { Str = t.Text });
                    i++;
                    break;
                case TK.Num: items.Add(new Item(IK.Operand, t.Text)); i++; break;
                case TK.Bin: items.Add(new Item(IK.Operand, "X'" + (t.Text.Length % 2 == 1 ? "0" : "") + t.Text + "'")); i++; break;
                case TK.Var: items.Add(new Item(IK.Operand, VarRef(t.Text))); i++; break;
                case TK.Op: i = OpToken(items, i, e); break;
                default:
                    if (t.Kind == TK.Ident && Keywords.Contains(t.Text) && !((t.Is("left") || t.Is("right")) && i + 1 < e && T[i + 1].IsOp("(")))
                        i = KeywordToken(items, i, e, ref limit);
                    else i = NameToken(items, i, e);
                    break;
            }
        }
        // unary signs
        for (int k = 0; k < items.Count - 1; k++)
            if (items[k].K == IK.Op && (items[k].Text == "-" || items[k].Text == "+") && (k == 0 || items[k - 1].K != IK.Operand) && items[k + 1].K == IK.Operand)
            {
                items[k + 1] = new Item(IK.Operand, items[k].Text + (items[k + 1].Text.StartsWith('-') ? " " : "") + items[k + 1].Text);
                items.RemoveAt(k);
            }
        items = Chains(items);
        CoerceNumberLiterals(items);
        if (blankNames) BlankColumnNames(items);
        var sb = new StringBuilder();
        foreach (var it in items) { if (sb.Length > 0) sb.Append(' '); sb.Append(it.Text); }
        if (limit != null) sb.Append(" LIMIT ").Append(limit);
        return sb.ToString();
    }

    int OpToken(List<Item> items, int i, int e)
    {
        var t = T[i];
        switch (t.Text)
        {
            case "(":
            {
                int j = Toks.Match(T, i);
                items.Add(new Item(IK.Operand, "(" + Level(i + 1, j) + ")"));
                return j + 1;
            }
            case ",": items.Add(new Item(IK.Comma, ",")); return i + 1;
            case ";": return i + 1;
            case "!<": items.Add(new Item(IK.Op, ">=")); return i + 1;
            case "!>": items.Add(new Item(IK.Op, "<=")); return i + 1;
            case "*":
                if (items.Count == 0 || items[^1].K != IK.Operand) { items.Add(new Item(IK.Operand, "*", true)); return i + 1; }
                items.Add(new Item(IK.Op, "*")); return i + 1;
            default: items.Add(new Item(IK.Op, t.Text)); return i + 1;
        }
    }

    int KeywordToken(List<Item> items, int i, int e, ref string limit)
    {
        var t = T[i];
        string kw = t.Text.ToLowerInvariant();
        switch (kw)
        {
            case "case":
            {
                int j = MatchEnd(i);
                items.Add(new Item(IK.Operand, "CASE " + Level(i + 1, j) + " END"));
                return j + 1;
            }
            case "select":
                items.Add(new Item(IK.Keyword, "SELECT"));
                i++;
                if (i < e && (T[i].Is("distinct") || T[i].Is("all"))) { items.Add(new Item(IK.Keyword, T[i].Text.ToUpperInvariant())); i++; }
                if (i < e && T[i].Is("top"))
                {
                    i++;
                    if (T[i].IsOp("(")) { int j = Toks.Match(T, i); limit = Level(i + 1, j); i = j + 1; }
                    else { limit = T[i].Kind == TK.Var ? VarRef(T[i].Text) : T[i].Text; i++; }
                    if (i < e && T[i].Is("percent")) throw new TsqlError(102, "TOP ... PERCENT is not supported by the stand-in.");
                    // WITH TIES is skipped, so rows that tie with the last one are cut off at the
                    // limit, unlike SQL Server, which returns them.
                    if (i + 1 < e && T[i].Is("with") && T[i + 1].Is("ties")) i += 2;
                }
                return i;
            case "with":
                // Table hints inside WITH (...) are dropped without effect, so locking hints such
                // as NOLOCK or UPDLOCK change nothing here, unlike SQL Server, which applies them.
                if (i + 2 < e && T[i + 1].IsOp("(") && Hints.Contains(T[i + 2].Text)) return Toks.Match(T, i + 1) + 1;
                break;
            case "collate":
                // The collation name that follows is skipped, and every COLLATE clause uses one
                // fixed collation, unlike SQL Server, which uses the named collation.
                items.Add(new Item(IK.Keyword, "COLLATE TSQL"));
                return i + 2;
            case "delete":
                items.Add(new Item(IK.Keyword, "DELETE"));
                if (i + 1 < e && !T[i + 1].Is("from")) items.Add(new Item(IK.Keyword, "FROM"));
                return i + 1;
            case "insert":
                items.Add(new Item(IK.Keyword, "INSERT"));
                if (i + 1 < e && !T[i + 1].Is("into")) items.Add(new Item(IK.Keyword, "INTO"));
                return i + 1;
        }
        items.Add(new Item(IK.Keyword, t.Text));
        return i + 1;
    }

    int NameToken(List<Item> items, int i, int e)
    {
        // a dotted name: a.b.c, [a].[b], a.*, with dbo. dropped
        var parts = new List<string>();
        int j = i;
        while (true)
        {
            var t = T[j];
            if (t.IsOp("*")) parts.Add("*");
            else if (t.Kind == TK.QIdent || t.Text.StartsWith('#')) parts.Add(Quote(t.Text));
            else parts.Add(t.Text);
            j++;
            if (j + 1 < e && T[j].IsOp(".") && (T[j + 1].IsName || T[j + 1].IsOp("*"))) { j++; continue; }
            if (j + 1 < e && T[j].IsOp(".") && T[j + 1].IsOp(".")) { j++; continue; }
            break;
        }
        for (int k = parts.Count - 2; k >= 0; k--)
            if (parts[k].Equals("dbo", StringComparison.OrdinalIgnoreCase) || parts[k].Equals("\"dbo\"", StringComparison.OrdinalIgnoreCase))
            {
                parts.RemoveAt(k);
                // The database name in a three-part name is discarded, so db.dbo.t always resolves
                // in the current database, unlike SQL Server, which uses the named database.
                if (k > 0) parts.RemoveAt(k - 1);   // database name before dbo
                break;
            }
        bool tableName = T[i].Text.StartsWith('#') || (items.Count > 0 && items[^1].K == IK.Keyword && TableWords.Contains(items[^1].Text));
        if (j < e && T[j].IsOp("(") && !tableName && T[j - 1].Kind == TK.Ident)
        {
            int close = Toks.Match(T, j);
            // A lone hint written as t (NOLOCK) is dropped the same way, with the name kept as a
            // plain table name.
            if (close == j + 2 && Hints.Contains(T[j + 1].Text)) { items.Add(new Item(IK.Operand, string.Join(".", parts), true)); return close + 1; }
            items.Add(new Item(IK.Operand, Call(T[j - 1].Text, j, close)));
            return close + 1;
        }
        if (T[i].Is("null")) { items.Add(new Item(IK.Operand, "NULL")); return j; }
        items.Add(new Item(IK.Operand, string.Join(".", parts), true));
        return j;
    }

    static string TypeText(List<Token> t, int s, int e)
    {
        int i = s;
        var ts = TypeSpec.Read(t, ref i, 30);
        if (i != e) throw new TsqlError(102, "Incorrect syntax near '" + t[i].Text + "'.");
        return ts.ToString();
    }

    string Call(string name, int open, int close)
    {
        var args = Toks.SplitCommas(T, open + 1, close);
        string A(int k) => Level(args[k].s, args[k].e);
        string lname = name.ToLowerInvariant();
        switch (lname)
        {
            case "convert":
                if (args.Count < 2) throw new TsqlError(174, "The convert function requires 2 or 3 arguments.");
                return "tsql_convert('" + TypeText(T, args[0].s, args[0].e) + "', " + A(1) + ", " + (args.Count > 2 ? A(2) : "NULL") + ")";
            case "cast":
            {
                int depth = 0, asAt = -1;
                for (int k = open + 1; k < close; k++)
                {
                    if (T[k].IsOp("(")) depth++; else if (T[k].IsOp(")")) depth--;
                    else if (depth == 0 && T[k].Is("as")) asAt = k;
                }
                if (asAt < 0) throw new TsqlError(102, "Incorrect syntax near 'CAST': AS expected.");
                return "tsql_convert('" + TypeText(T, asAt + 1, close) + "', " + Level(open + 1, asAt) + ", NULL)";
            }
            case "dateadd":
                return "tsql_dateadd('" + T[args[0].s].Text.ToLowerInvariant() + "', " + A(1) + ", " + A(2) + ")";
            case "error_message": case "error_number":
                return VarRef("@@" + lname);
        }
        string argText = string.Join(", ", args.Select(a => Level(a.s, a.e)));
        if (Renamed.TryGetValue(lname, out var rn)) return rn + "(" + argText + ")";
        if (Custom.Contains(lname)) return "tsql_" + lname + "(" + argText + ")";
        return name + "(" + argText + ")";
    }

    static readonly HashSet<string> TableWords = new(StringComparer.OrdinalIgnoreCase) { "into", "table", "view", "references", "update", "join", "from" };

    static readonly HashSet<string> ArithOps = new() { "+", "-", "*", "/", "%" };

    /// <summary>Rebuilds each run "a op b op c" that holds a '+' so that '+' becomes tsql_add (string join or sum).</summary>
    static List<Item> Chains(List<Item> items)
    {
        var res = new List<Item>();
        int k = 0;
        while (k < items.Count)
        {
            if (items[k].K != IK.Operand) { res.Add(items[k]); k++; continue; }
            int m = k + 1;
            bool plus = false;
            while (m + 1 < items.Count && items[m].K == IK.Op && ArithOps.Contains(items[m].Text) && items[m + 1].K == IK.Operand)
            {
                if (items[m].Text == "+") plus = true;
                m += 2;
            }
            if (!plus) { for (int q = k; q < m; q++) res.Add(items[q]); k = m; continue; }
            // terms split at + and -, factors kept together
            string acc = null, pendingOp = null;
            var term = new StringBuilder();
            for (int q = k; q <= m; q++)
            {
                bool endTerm = q == m || items[q].Text == "+" || items[q].Text == "-";
                if (q < m && !(items[q].K == IK.Op && endTerm)) { if (term.Length > 0) term.Append(' '); term.Append(items[q].Text); continue; }
                string tt = term.ToString(); term.Clear();
                acc = acc == null ? tt : pendingOp == "+" ? "tsql_add(" + acc + ", " + tt + ")" : "(" + acc + " - " + tt + ")";
                if (q < m) pendingOp = items[q].Text;
            }
            res.Add(new Item(IK.Operand, acc));
            k = m;
        }
        return res;
    }

    static readonly HashSet<string> Comparisons = new() { "=", "<>", "!=", "<", ">", "<=", ">=" };

    static bool NumberText(string s) => s != null && System.Text.RegularExpressions.Regex.IsMatch(s, @"^\s*[-+]?(\d+\.?\d*|\.\d+)\s*$");

    static string Coerce(Item other, Item lit) => "tsql_coerce(" + other.Text + ", " + lit.Text + ")";

    /// <summary>x = '0.00': SQL Server turns the string into x's type when x is a number. SQLite does so
    /// only for columns with a numeric affinity, so the literal is given the runtime type of x.</summary>
    static void CoerceNumberLiterals(List<Item> items)
    {
        for (int k = 1; k + 1 < items.Count; k++)
        {
            var (l, op, r) = (items[k - 1], items[k], items[k + 1]);
            if (op.K == IK.Op && Comparisons.Contains(op.Text) && l.K == IK.Operand && r.K == IK.Operand)
            {
                if (NumberText(r.Str) && l.Str == null) items[k + 1] = new Item(IK.Operand, Coerce(l, r));
                else if (NumberText(l.Str) && r.Str == null) items[k - 1] = new Item(IK.Operand, Coerce(r, l));
            }
            else if (op.K == IK.Keyword && op.Text.Equals("between", StringComparison.OrdinalIgnoreCase) && k + 3 < items.Count)
            {
                var x = l.K == IK.Keyword && k >= 2 ? items[k - 2] : l;
                if (x.K != IK.Operand || x.Str != null) continue;
                if (NumberText(items[k + 1].Str)) items[k + 1] = new Item(IK.Operand, Coerce(x, items[k + 1]));
                if (NumberText(items[k + 3].Str)) items[k + 3] = new Item(IK.Operand, Coerce(x, items[k + 3]));
            }
        }
    }

    static readonly HashSet<string> ListEnd = new(StringComparer.OrdinalIgnoreCase) { "from", "into", "where", "group", "order", "union", "except", "intersect", "having" };

    static void BlankColumnNames(List<Item> items)
    {
        int sel = items.FindIndex(it => it.K == IK.Keyword && it.Text == "SELECT");
        if (sel < 0) return;
        int k = sel + 1;
        while (k < items.Count && items[k].K == IK.Keyword && (items[k].Text == "DISTINCT" || items[k].Text == "ALL")) k++;
        int start = k;
        for (; k <= items.Count; k++)
        {
            bool end = k == items.Count || (items[k].K == IK.Keyword && ListEnd.Contains(items[k].Text));
            if (!end && items[k].K != IK.Comma) continue;
            int n = k - start;
            bool named = n == 0 || (n == 1 && items[start].IsColumn)
                || items.Skip(start).Take(n).Any(it => it.K == IK.Alias || (it.K == IK.Keyword && it.Text.Equals("as", StringComparison.OrdinalIgnoreCase)))
                || (n >= 2 && items[k - 1].K == IK.Operand && items[k - 1].IsColumn && items[k - 2].K == IK.Operand);
            if (!named) { items.Insert(k, new Item(IK.Alias, "AS \"\"")); k++; }
            if (end) break;
            start = k + 1;
        }
    }
}
