// A stand-in for SQL Server written for this project, because SQL Server can't be had here:
// it speaks TDS and keeps the data in SQLite. This file runs batches and stored procedures:
// variables, control flow and procedure calls are interpreted here; every statement and
// expression is run on SQLite with the variables bound as parameters.
using System.Globalization;

namespace SqlServerStandIn;

/// <summary>Where a session's results go (the TDS writer, or nowhere for script files).</summary>
interface ISink
{
    void Result(Rows rows);
    void Done(bool inProc, bool count, long rows, int cmd);
    void ReturnStatus(int status);
    void ReturnValue(int ordinal, string name, TypeSpec type, object value);
}

sealed class NullSink : ISink
{
    public void Result(Rows rows) { }
    public void Done(bool inProc, bool count, long rows, int cmd) { }
    public void ReturnStatus(int status) { }
    public void ReturnValue(int ordinal, string name, TypeSpec type, object value) { }
}

/// <summary>Thrown when the client sent ATTENTION while a request was running.</summary>
sealed class CancelledRequest : Exception { }

sealed class Var { public TypeSpec Type; public object Value; }

sealed class Frame
{
    public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public bool InProc;
    public string Proc;
    public int Depth, ReturnStatus;
    public TsqlError Error;
    public readonly List<string> Temps = new();
}

sealed class ProcParam { public string Name; public TypeSpec Type; public bool Output, HasDefault; public object Default; }

sealed class ProcDef
{
    public string Name;
    public readonly List<ProcParam> Params = new();
    public List<Stmt> Body;

    public static ProcDef Parse(string text)
    {
        var t = Lexer.Tokenize(text);
        int i = 0;
        while (i < t.Count && !(t[i].Is("proc") || t[i].Is("procedure"))) i++;
        i++;
        var d = new ProcDef { Name = Ddl.ReadName(t, ref i) };
        // A procedure number after ';' is skipped, so numbered procedures of one name share a
        // single definition here.
        if (i + 1 < t.Count && t[i].IsOp(";") && t[i + 1].Kind == TK.Num) i += 2;
        bool paren = i < t.Count && t[i].IsOp("(");
        if (paren) i++;
        while (i < t.Count && t[i].Kind == TK.Var)
        {
            var p = new ProcParam { Name = t[i].Text };
            i++;
            if (t[i].Is("as")) i++;
            p.Type = TypeSpec.Read(t, ref i, 1);
            if (t[i].Is("varying")) i++;
            if (t[i].IsOp("="))
            {
                i++;
                bool neg = t[i].IsOp("-");
                if (neg || t[i].IsOp("+")) i++;
                var v = t[i];
                p.HasDefault = true;
                p.Default = v.Kind switch
                {
                    TK.Num => neg ? -Session.NumberLiteral(v.Text) : Session.NumberLiteral(v.Text),
                    TK.Str => v.Text,
                    _ => v.Is("null") ? null : v.Text,
                };
                i++;
            }
            while (i < t.Count && (t[i].Is("output") || t[i].Is("out") || t[i].Is("readonly"))) { if (!t[i].Is("readonly")) p.Output = true; i++; }
            d.Params.Add(p);
            if (i < t.Count && t[i].IsOp(",")) i++;
        }
        if (paren) { if (i >= t.Count || !t[i].IsOp(")")) throw new TsqlError(102, "Incorrect syntax near '" + (i < t.Count ? t[i].Text : "") + "'."); i++; }
        // WITH options of the procedure, such as RECOMPILE or EXECUTE AS, are skipped and have no
        // effect.
        if (i < t.Count && t[i].Is("with")) while (i < t.Count && !t[i].Is("as")) i++;
        if (i >= t.Count || !t[i].Is("as")) throw new TsqlError(102, "Incorrect syntax near '" + (i < t.Count ? t[i].Text : d.Name) + "': AS expected.");
        d.Body = new Parser(text, t, i + 1).ParseAll();
        return d;
    }
}

sealed class Arg { public string Name, OutVar; public object Value; public bool Output, UseDefault; }

enum Flow { Next, Break, Continue, Return }

sealed class Session
{
    public Database Db;
    public string LoginDb;
    public ISink Sink;
    public bool NoCount;
    public int TranCount;
    /// <summary>Tells whether the client has asked to stop the running request (ATTENTION).</summary>
    public Func<bool> Cancelled = () => false;
    long rowCount;

    public Session(string db, ISink sink) { LoginDb = db; Db = Database.Get(db); Sink = sink; }

    public static decimal NumberLiteral(string s) => decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);

    public void Reset()
    {
        if (TranCount > 0 && Db.InTransaction) Db.Exec("ROLLBACK");
        TranCount = 0;
        NoCount = false;
        Db = Database.Get(LoginDb);
    }

    // ---- entry points -------------------------------------------------------------------

    public void ExecuteBatch(string text, Frame f = null)
    {
        // Temp tables created by any batch are dropped when it ends, even in a top-level batch,
        // whereas SQL Server keeps a #table made outside a procedure until the session closes.
        f ??= new Frame();
        var toks = Lexer.Tokenize(text);
        var stmts = new Parser(text, toks).ParseAll();
        try { ExecList(stmts, f); }
        finally { DropTemps(f); }
    }

    public static string ProcNameOf(string name)
    {
        var t = Lexer.Tokenize(name);
        int i = 0;
        return t.Count == 0 ? name : Ddl.ReadName(t, ref i);
    }

    /// <summary>An RPC from the client: a stored procedure or sp_executesql.</summary>
    public void ExecuteRpc(string name, List<Arg> args)
    {
        name = ProcNameOf(name);
        List<(int Index, string Name, TypeSpec Type, object Value)> outs;
        int status = 0;
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) outs = ExecuteSql(args, new Frame());
        else if (name.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase)) { Reset(); outs = new(); }
        else (status, outs) = CallProc(name, args, new Frame());
        Sink.ReturnStatus(status);
        foreach (var o in outs) Sink.ReturnValue(o.Index, args[o.Index].Name, o.Type, o.Value);
    }

    List<(int, string, TypeSpec, object)> ExecuteSql(List<Arg> args, Frame caller)
    {
        if (args.Count == 0 || args[0].Value == null) throw new TsqlError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
        string stmt = Conv.ToText(args[0].Value);
        var f = new Frame { InProc = true, Depth = caller.Depth + 1, Proc = null };
        var order = new List<string>();
        int next = 1;
        if (args.Count > 1 && (string.IsNullOrEmpty(args[1].Name) || args[1].Name.Trim().Equals("@params", StringComparison.OrdinalIgnoreCase)))
        {
            next = 2;
            var t = Lexer.Tokenize(Conv.ToText(args[1].Value) ?? "");
            int i = 0;
            while (i < t.Count && t[i].Kind == TK.Var)
            {
                string n = t[i].Text; i++;
                if (i < t.Count && t[i].Is("as")) i++;
                var type = TypeSpec.Read(t, ref i, 1);
                while (i < t.Count && (t[i].Is("output") || t[i].Is("out") || t[i].Is("readonly"))) i++;
                f.Vars[n] = new Var { Type = type };
                order.Add(n);
                if (i < t.Count && t[i].IsOp(",")) i++;
            }
        }
        var outs = new List<(int, string, TypeSpec, object)>();
        var bound = new List<(int, Var)>();
        for (int k = next, pos = 0; k < args.Count; k++)
        {
            string n = string.IsNullOrEmpty(args[k].Name) ? (pos < order.Count ? order[pos++] : null) : NormName(args[k].Name);
            if (n == null || !f.Vars.TryGetValue(n, out var v)) throw new TsqlError(8145, (args[k].Name ?? "").Trim() + " is not a parameter for procedure sp_executesql.");
            if (!args[k].UseDefault) v.Value = Conv.To(args[k].Value, v.Type);
            if (args[k].Output) bound.Add((k, v));
        }
        ExecuteBatch(stmt, f);
        foreach (var (k, v) in bound) outs.Add((k, args[k].Name, v.Type, v.Value));
        return outs;
    }

    static string NormName(string n) { n = n.Trim(); return n.StartsWith('@') ? n : "@" + n; }

    ProcDef LoadProc(string name)
    {
        string text = Db.ProcText(name);
        if (text == null) throw new TsqlError(2812, "Could not find stored procedure '" + name + "'.");
        if (Db.Procs.TryGetValue(name, out var c) && c.Text == text) return c.Def;
        var def = ProcDef.Parse(text);
        Db.Procs[name] = (text, def);
        return def;
    }

    (int, List<(int, string, TypeSpec, object)>) CallProc(string name, List<Arg> args, Frame caller)
    {
        var def = LoadProc(name);
        if (caller.Depth >= 32) throw new TsqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
        var f = new Frame { InProc = true, Proc = def.Name, Depth = caller.Depth + 1 };
        int n = def.Params.Count, pos = 0;
        var given = new object[n];
        var has = new bool[n];
        var argFor = Enumerable.Repeat(-1, n).ToArray();
        for (int a = 0; a < args.Count; a++)
        {
            int p;
            if (string.IsNullOrEmpty(args[a].Name))
            {
                if (pos >= n) throw new TsqlError(8144, "Procedure or function " + def.Name + " has too many arguments specified.");
                p = pos++;
            }
            else
            {
                string key = NormName(args[a].Name);
                p = def.Params.FindIndex(x => x.Name.Equals(key, StringComparison.OrdinalIgnoreCase));
                if (p < 0) throw new TsqlError(8145, args[a].Name.Trim() + " is not a parameter for procedure " + def.Name + ".");
            }
            if (args[a].Output && !def.Params[p].Output)
                throw new TsqlError(8162, "The formal parameter \"" + def.Params[p].Name + "\" was not declared as an OUTPUT parameter, but the actual parameter passed in requested output.");
            if (!args[a].UseDefault) { given[p] = args[a].Value; has[p] = true; }
            argFor[p] = a;
        }
        for (int p = 0; p < n; p++)
        {
            var pp = def.Params[p];
            object v;
            if (has[p]) v = Conv.To(given[p], pp.Type);
            else if (pp.HasDefault) v = Conv.To(pp.Default, pp.Type);
            else throw new TsqlError(201, "Procedure or function '" + def.Name + "' expects parameter '" + pp.Name + "', which was not supplied.");
            f.Vars[pp.Name] = new Var { Type = pp.Type, Value = v };
        }
        bool savedNoCount = NoCount;
        try { ExecList(def.Body, f); }
        finally { NoCount = savedNoCount; DropTemps(f); }
        var outs = new List<(int, string, TypeSpec, object)>();
        for (int p = 0; p < n; p++)
            if (argFor[p] >= 0 && args[argFor[p]].Output) outs.Add((argFor[p], def.Params[p].Name, def.Params[p].Type, f.Vars[def.Params[p].Name].Value));
        return (f.ReturnStatus, outs);
    }

    void DropTemps(Frame f)
    {
        foreach (var t in f.Temps) { try { Db.Exec("DROP TABLE IF EXISTS temp." + Translator.Quote(t)); } catch (TsqlError) { } }
        f.Temps.Clear();
    }

    // ---- statements ---------------------------------------------------------------------

    Flow ExecList(List<Stmt> list, Frame f)
    {
        foreach (var s in list)
        {
            // Cancellation is only checked between statements, so a single long SQLite statement
            // runs to its end, unlike SQL Server, which can stop a statement midway.
            if (Cancelled()) throw new CancelledRequest();
            var r = Exec(s, f);
            if (r != Flow.Next) return r;
        }
        return Flow.Next;
    }

    Flow Exec(Stmt s, Frame f)
    {
        // Any error ends the rest of the batch or procedure unless a CATCH takes it, whereas SQL
        // Server goes on with the next statement after many statement-level errors such as a
        // constraint violation.
        try { return ExecInner(s, f); }
        catch (TsqlError e)
        {
            if (e.Line == 0) { e.Line = s.Line; e.Proc = f.Proc; }
            throw;
        }
    }

    Flow ExecInner(Stmt s, Frame f)
    {
        switch (s)
        {
            case SqlStmt q: RunSql(q, f); return Flow.Next;
            case DdlStmt d:
                Ddl.Run(Db, d, (t, a, b) => new Translator(t, n => throw new TsqlError(137, "Must declare the scalar variable \"" + n + "\".")).Translate(a, b), n => f.Temps.Add(n));
                return Flow.Next;
            case ProcDdl p: CreateProc(p); return Flow.Next;
            case DeclareStmt d:
                foreach (var (name, type, a, b) in d.Vars)
                {
                    if (f.Vars.ContainsKey(name)) throw new TsqlError(134, "The variable name '" + name + "' has already been declared. Variable names must be unique within a query batch or stored procedure.");
                    f.Vars[name] = new Var { Type = type };
                    if (a >= 0) f.Vars[name].Value = Conv.To(Eval(d.T, a, b, f), type);
                }
                return Flow.Next;
            case SetVarStmt sv:
            {
                var v = GetVar(f, sv.Name);
                object val;
                if (sv.Op == "=") val = Eval(sv.T, sv.S, sv.E, f);
                else
                {
                    var binds = new Dictionary<string, object>();
                    var tr = new Translator(sv.T, n => VarRef(f, binds, n));
                    string ex = tr.Translate(sv.S, sv.E), me = VarRef(f, binds, sv.Name);
                    val = Db.Scalar("SELECT " + (sv.Op == "+=" ? "tsql_add(" + me + ", (" + ex + "))" : me + " " + sv.Op[0] + " (" + ex + ")"), binds);
                }
                v.Value = Conv.To(val, v.Type);
                rowCount = 1;
                return Flow.Next;
            }
            case SetOptionStmt so:
                // Only NOCOUNT is acted on; every other SET option, such as XACT_ABORT or
                // ANSI_NULLS, is accepted and ignored, unlike SQL Server.
                if (so.E > so.S && so.T[so.S].Is("nocount")) NoCount = so.S + 1 < so.E && so.T[so.S + 1].Is("on");
                return Flow.Next;
            case SelectAssignStmt sa: RunSelectAssign(sa, f); return Flow.Next;
            case IfStmt i:
                if (Cond(i, f)) return Exec(i.Then, f);
                return i.Else != null ? Exec(i.Else, f) : Flow.Next;
            case WhileStmt w:
                for (long guard = 0; Cond(w, f); guard++)
                {
                    if (guard > 10_000_000) throw new TsqlError(50000, "WHILE loop ran more than 10 million times; stopped by the stand-in.");
                    if (Cancelled()) throw new CancelledRequest();
                    var r = Exec(w.Body, f);
                    if (r == Flow.Break) break;
                    if (r == Flow.Return) return r;
                }
                return Flow.Next;
            case BlockStmt b: return ExecList(b.Body, f);
            case TryStmt ts:
            {
                var prev = f.Error;
                try { return ExecList(ts.Try, f); }
                catch (TsqlError e)
                {
                    f.Error = e;
                    try { return ExecList(ts.Catch, f); }
                    finally { f.Error = prev; }
                }
            }
            case FlowStmt fl:
                switch (fl.Kind)
                {
                    case "break": return Flow.Break;
                    case "continue": return Flow.Continue;
                    case "return":
                        if (fl.E > fl.S) f.ReturnStatus = (int)(long)(Conv.To(Eval(fl.T, fl.S, fl.E, f), TypeSpec.Make("int", null, null, 0)) ?? 0L);
                        return Flow.Return;
                    case "begintran":
                        if (TranCount == 0 && !Db.InTransaction) Db.Exec("BEGIN");
                        TranCount++;
                        return Flow.Next;
                    case "commit":
                        if (TranCount == 0) throw new TsqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                        if (--TranCount == 0 && Db.InTransaction) Db.Exec("COMMIT");
                        return Flow.Next;
                    case "rollback":
                        if (TranCount == 0) throw new TsqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                        TranCount = 0;
                        if (Db.InTransaction) Db.Exec("ROLLBACK");
                        return Flow.Next;
                    // PRINT output is dropped; SQL Server sends it to the client as an
                    // informational message.
                    default: return Flow.Next;   // PRINT
                }
            case ExecStmt x: RunExec(x, f); return Flow.Next;
            case RaiseStmt r: Raise(r, f); return Flow.Next;
        }
        throw new TsqlError(50000, "Statement not supported by the SQL Server stand-in.");
    }

    Var GetVar(Frame f, string name) =>
        f.Vars.TryGetValue(name, out var v) ? v : throw new TsqlError(137, "Must declare the scalar variable \"" + name + "\".");

    /// <summary>Maps a variable in statement text to a bound SQLite parameter.</summary>
    string VarRef(Frame f, Dictionary<string, object> binds, string name)
    {
        string p = "@p" + binds.Count;
        if (name.StartsWith("@@"))
        {
            switch (name.ToLowerInvariant())
            {
                // last_insert_rowid() also moves on inserts into tables without an identity
                // column, where SQL Server's @@IDENTITY gives NULL.
                case "@@identity": return "last_insert_rowid()";
                case "@@rowcount": binds[p] = rowCount; break;
                // @@ERROR reads the error held by the innermost running CATCH and is 0 everywhere
                // else, whereas SQL Server's @@ERROR gives the number of the last statement's
                // error and resets after every statement.
                case "@@error": case "@@error_number": binds[p] = (long)(f.Error?.Number ?? 0); break;
                case "@@error_message": binds[p] = f.Error?.Message; break;
                case "@@trancount": binds[p] = (long)TranCount; break;
                default: throw new TsqlError(137, "Must declare the scalar variable \"" + name + "\".");
            }
            return p;
        }
        var v = GetVar(f, name);
        binds[p] = v.Value;
        // the CAST gives the parameter the affinity of its type, so that SQLite converts the other side of a
        // comparison as SQL Server would (e.g. a varchar variable compared with 0, an int variable with '5')
        return v.Type.Kind switch
        {
            VK.Str or VK.Date => "(CAST(" + p + " AS TEXT) COLLATE TSQL)",
            VK.Int or VK.Bit => "CAST(" + p + " AS INTEGER)",
            VK.Dec or VK.Float => "CAST(" + p + " AS REAL)",
            _ => p,
        };
    }

    object Eval(List<Token> t, int s, int e, Frame f)
    {
        if (e - s == 1)
        {
            var x = t[s];
            if (x.Kind == TK.Str) return x.Text;
            if (x.Kind == TK.Num) return x.Text.Contains('.') || x.Text.Contains('e') || x.Text.Contains('E') ? NumberLiteral(x.Text) : long.Parse(x.Text, CultureInfo.InvariantCulture);
            if (x.Kind == TK.Var && !x.Text.StartsWith("@@")) return GetVar(f, x.Text).Value;
            if (x.Is("null")) return null;
        }
        if (e <= s) throw new TsqlError(102, "Incorrect syntax: an expression was expected.");
        var binds = new Dictionary<string, object>();
        var tr = new Translator(t, n => VarRef(f, binds, n));
        return Db.Scalar("SELECT " + tr.Translate(s, e), binds);
    }

    bool Cond(Stmt s, Frame f)
    {
        var binds = new Dictionary<string, object>();
        var tr = new Translator(s.T, n => VarRef(f, binds, n));
        return Db.Scalar("SELECT CASE WHEN " + tr.Translate(s.S, s.E) + " THEN 1 ELSE 0 END", binds) is long l && l == 1;
    }

    void RunSelectAssign(SelectAssignStmt sa, Frame f)
    {
        var binds = new Dictionary<string, object>();
        var tr = new Translator(sa.Query, n => VarRef(f, binds, n));
        var rows = Db.Run(tr.Translate(0, sa.Query.Count), binds);
        rowCount = rows.Data.Count;
        if (rows.Data.Count == 0) return;
        var last = rows.Data[^1];
        for (int k = 0; k < sa.Items.Count; k++)
        {
            var v = GetVar(f, sa.Items[k].Name);
            object val = last[k];
            if (sa.Items[k].Op == "+=") val = Conv.Add(Conv.ForSqlite(v.Value), val);
            else if (sa.Items[k].Op != "=") throw new TsqlError(102, "Incorrect syntax near '" + sa.Items[k].Op + "'.");
            v.Value = Conv.To(val, v.Type);
        }
    }

    static readonly HashSet<string> Dml = new() { "insert", "update", "delete", "merge" };

    void RunSql(SqlStmt q, Frame f)
    {
        var t = q.T;
        int s = q.S, e = q.E;
        if (q.Kind == "insert") (t, s, e) = FixInsert(t, s, e);
        var binds = new Dictionary<string, object>();
        var tr = new Translator(t, n => VarRef(f, binds, n)) { BlankNames = q.Kind == "select" };
        var rows = Db.Run(tr.Translate(s, e), binds);
        if (rows.Names.Length > 0)
        {
            Sink.Result(rows);
            rowCount = rows.Data.Count;
            Sink.Done(f.InProc, !NoCount, rowCount, 0xC1);
        }
        else
        {
            bool dml = Dml.Contains(q.Kind) || (q.Kind == "with");
            rowCount = dml ? Db.Changes : 0;
            Sink.Done(f.InProc, dml && !NoCount, rowCount, q.Kind switch { "insert" => 0xC3, "update" => 0xC5, "delete" => 0xC4, _ => 0xC1 });
        }
    }

    /// <summary>INSERT without a column list leaves out the identity column, as in SQL Server.</summary>
    (List<Token>, int, int) FixInsert(List<Token> t, int s, int e)
    {
        int k = s + 1;
        if (k < e && t[k].Is("into")) k++;
        if (k >= e || !t[k].IsName) return (t, s, e);
        string table = Ddl.ReadName(t, ref k);
        if (k < e && (t[k].Is("default") || (t[k].IsOp("(") && k + 1 < e && !t[k + 1].Is("select") && !t[k + 1].Is("with")))) return (t, s, e);
        var cols = Db.Columns(table).Where(c => !c.Identity).ToList();
        if (cols.Count == 0) return (t, s, e);
        Token Tok(TK kind, string text) => new(kind, text, 0, 0, t[s].Line);
        var add = new List<Token> { Tok(TK.Op, "(") };
        foreach (var c in cols) { if (add.Count > 1) add.Add(Tok(TK.Op, ",")); add.Add(Tok(TK.QIdent, c.Name)); }
        add.Add(Tok(TK.Op, ")"));
        var list = t.GetRange(s, e - s);
        list.InsertRange(k - s, add);
        return (list, 0, list.Count);
    }

    void RunExec(ExecStmt x, Frame f)
    {
        var args = new List<Arg>();
        foreach (var (name, s, e, output) in x.Args)
        {
            var a = new Arg { Name = name, Output = output };
            if (e - s == 1 && x.T[s].Is("default")) a.UseDefault = true;
            else if (e - s == 1 && x.T[s].Kind == TK.Ident && !x.T[s].Is("null")) a.Value = x.T[s].Text;
            else a.Value = Eval(x.T, s, e, f);
            if (output)
            {
                if (e - s != 1 || x.T[s].Kind != TK.Var) throw new TsqlError(179, "Cannot use the OUTPUT option when passing a constant to a stored procedure.");
                a.OutVar = x.T[s].Text;
                GetVar(f, a.OutVar);
            }
            args.Add(a);
        }
        int status = 0;
        List<(int Index, string Name, TypeSpec Type, object Value)> outs;
        if (x.Proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) outs = ExecuteSql(args, f);
        else (status, outs) = CallProc(x.Proc, args, f);
        foreach (var o in outs)
        {
            var v = GetVar(f, args[o.Index].OutVar);
            v.Value = Conv.To(o.Value, v.Type);
        }
        if (x.RetVar != null) GetVar(f, x.RetVar).Value = Conv.To((long)status, GetVar(f, x.RetVar).Type);
    }

    void Raise(RaiseStmt r, Frame f)
    {
        var vals = r.Args.Select(a => Eval(r.T, a.S, a.E, f)).ToList();
        if (vals.Count < 3) throw new TsqlError(102, "Incorrect syntax near 'RAISERROR'.");
        // A numeric message id is not looked up in sys.messages as SQL Server does; the text is
        // always 'Error N was raised.'
        string msg = vals[0] is string ms ? ms : "Error " + Conv.ToText(vals[0]) + " was raised.";
        int argi = 3;
        // Width and precision in the format are ignored and each placeholder takes the argument's
        // full text, so '%5.2s' with 'abcdef' gives 'abcdef', not SQL Server's 'ab' padded to five
        // characters.
        msg = System.Text.RegularExpressions.Regex.Replace(msg, "%[-+ 0#]*\\d*(\\.\\d+)?(I64|h|l)?[sdiuxXoc%]", m =>
            m.Value == "%%" ? "%" : argi < vals.Count ? Conv.ToText(vals[argi++]) ?? "(null)" : "(null)");
        int sev = (int)(long)Conv.To(vals[1], TypeSpec.Make("int", null, null, 0));
        // Severity 10 and below is dropped without a message, while SQL Server returns it to the
        // client as an informational message.
        if (sev > 10) throw new TsqlError(vals[0] is string ? 50000 : (int)(long)Conv.To(vals[0], TypeSpec.Make("int", null, null, 0)), msg, Math.Min(sev, 25));
    }

    void CreateProc(ProcDdl p)
    {
        var def = ProcDef.Parse(p.Text);
        bool exists = Db.ProcText(def.Name) != null;
        if (!p.Alter && !p.CreateOrAlter && (exists || Db.ObjectExists(def.Name)))
            throw new TsqlError(2714, "There is already an object named '" + def.Name + "' in the database.");
        if (p.Alter && !exists) throw new TsqlError(208, "Invalid object name '" + def.Name + "'.");
        Db.Run("INSERT OR REPLACE INTO " + Database.ProcTable + " (name, definition) VALUES (@n, @d)", new() { ["@n"] = def.Name, ["@d"] = p.Text });
        Db.Procs[def.Name] = (p.Text, def);
    }
}
