// A stand-in for SQL Server written for this project, because SQL Server can't be had here:
// it speaks TDS and keeps the data in SQLite. This file cuts a T-SQL batch or procedure body
// into statements and control-flow blocks (IF/ELSE, WHILE, BEGIN/END, TRY/CATCH ...).
namespace SqlServerStandIn;

abstract class Stmt { public List<Token> T; public int S, E, Line; }
sealed class SqlStmt : Stmt { public string Kind; }                    // run on SQLite
sealed class DdlStmt : Stmt { public string Kind; }                    // CREATE/ALTER/DROP/TRUNCATE ...
sealed class ProcDdl : Stmt { public string Text; public bool Alter, CreateOrAlter; }
sealed class DeclareStmt : Stmt { public List<(string Name, TypeSpec Type, int S, int E)> Vars = new(); }
sealed class SetVarStmt : Stmt { public string Name, Op; }            // expression in [S,E)
sealed class SetOptionStmt : Stmt { }
sealed class SelectAssignStmt : Stmt { public List<(string Name, string Op, int S, int E)> Items = new(); public List<Token> Query; }
sealed class IfStmt : Stmt { public Stmt Then, Else; }                // condition in [S,E)
sealed class WhileStmt : Stmt { public Stmt Body; }
sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }
sealed class TryStmt : Stmt { public List<Stmt> Try = new(), Catch = new(); }
sealed class FlowStmt : Stmt { public string Kind; }                  // break, continue, return [expr in S,E), print, begintran, commit, rollback
sealed class ExecStmt : Stmt
{
    public string RetVar, Proc;
    public List<(string Name, int S, int E, bool Output)> Args = new();
}
sealed class RaiseStmt : Stmt { public List<(int S, int E)> Args = new(); }

sealed class Parser
{
    /// <summary>
    /// Words such as throw, use, goto, open, fetch, grant and save stop a statement in ScanEnd but
    /// have no case in Next, so they give error 102 here although SQL Server runs them.
    /// </summary>
    static readonly HashSet<string> StmtStart = new(StringComparer.OrdinalIgnoreCase) {
        "select","insert","update","delete","declare","set","if","else","while","begin","end","return","print","exec","execute","create",
        "alter","drop","break","continue","commit","rollback","truncate","raiserror","throw","use","goto","merge","open","close","fetch",
        "deallocate","grant","revoke","save",
    };

    readonly List<Token> T;
    readonly string Src;
    int i;

    public Parser(string src, List<Token> toks, int start = 0) { Src = src; T = toks; i = start; }

    public List<Stmt> ParseAll()
    {
        var list = new List<Stmt>();
        while (i < T.Count)
        {
            if (T[i].IsOp(";")) { i++; continue; }
            list.Add(Next(list.Count == 0));
        }
        return list;
    }

    static TsqlError Syntax(Token t) => new(102, "Incorrect syntax near '" + (t?.Text ?? "end of batch") + "'.");
    Token At(int k) => k < T.Count ? T[k] : null;
    bool IsAt(int k, string kw) => k < T.Count && T[k].Is(kw);
    bool OpAt(int k, string op) => k < T.Count && T[k].IsOp(op);

    public static bool IsStart(Token t) => t != null && t.Kind == TK.Ident && StmtStart.Contains(t.Text);

    /// <summary>Index where the statement or expression starting at 'from' ends.</summary>
    int ScanEnd(int from, string kind = null, bool stopComma = false)
    {
        int depth = 0, caseDepth = 0;
        bool allowSelect = kind == "insert" || kind == "with", allowSet = kind == "update", allowDml = kind == "with";
        for (int j = from; j < T.Count; j++)
        {
            var t = T[j];
            if (t.IsOp("(")) { depth++; continue; }
            if (t.IsOp(")")) { if (depth == 0) return j; depth--; continue; }
            if (depth > 0) continue;
            if (t.IsOp(";") || (stopComma && t.IsOp(","))) return j;
            if (t.Is("case")) { caseDepth++; continue; }
            if (t.Is("end") && caseDepth > 0) { caseDepth--; continue; }
            if (t.Is("values") && kind == "insert") { allowSelect = false; continue; }
            if (!IsStart(t) || (caseDepth > 0 && t.Is("else"))) continue;
            if (j > from && T[j - 1].IsOp(".")) continue;
            if (t.Is("select"))
            {
                var p = T[j - 1];
                if (p.Is("union") || p.Is("all") || p.Is("except") || p.Is("intersect")) continue;
                if (allowSelect) { allowSelect = false; allowDml = false; continue; }
            }
            if ((t.Is("exec") || t.Is("execute")) && kind == "insert" && allowSelect) { allowSelect = false; continue; }
            if (t.Is("set") && allowSet) { allowSet = false; continue; }
            if (allowDml && (t.Is("insert") || t.Is("update") || t.Is("delete")))
            {
                allowDml = false;
                allowSelect = t.Is("insert");
                kind = t.Text.ToLowerInvariant();
                allowSet = t.Is("update");
                continue;
            }
            return j;
        }
        return T.Count;
    }

    T2 Make<T2>(T2 s, int start, int end) where T2 : Stmt { s.T = T; s.S = start; s.E = end; s.Line = T[Math.Min(start, T.Count - 1)].Line; return s; }

    Stmt Next(bool first)
    {
        var t = T[i];
        int start = i;
        if (t.Kind != TK.Ident) throw Syntax(t);
        string kw = t.Text.ToLowerInvariant();
        switch (kw)
        {
            case "begin":
                if (At(i + 1) != null && (At(i + 1).Is("tran") || At(i + 1).Is("transaction")))
                {
                    i += 2;
                    if (At(i) != null && (At(i).Kind == TK.Var || (At(i).IsName && !IsStart(At(i))))) i++;
                    return Make(new FlowStmt { Kind = "begintran" }, start, start);
                }
                if (IsAt(i + 1, "try"))
                {
                    i += 2;
                    var ts = Make(new TryStmt(), start, start);
                    while (!(IsAt(i, "end") && IsAt(i + 1, "try"))) { if (i >= T.Count) throw Syntax(null); if (T[i].IsOp(";")) { i++; continue; } ts.Try.Add(Next(false)); }
                    i += 2;
                    while (OpAt(i, ";")) i++;
                    if (!(IsAt(i, "begin") && IsAt(i + 1, "catch"))) throw Syntax(At(i));
                    i += 2;
                    while (!(IsAt(i, "end") && IsAt(i + 1, "catch"))) { if (i >= T.Count) throw Syntax(null); if (T[i].IsOp(";")) { i++; continue; } ts.Catch.Add(Next(false)); }
                    i += 2;
                    return ts;
                }
                {
                    i++;
                    var b = Make(new BlockStmt(), start, start);
                    while (!(IsAt(i, "end")))
                    {
                        if (i >= T.Count) throw new TsqlError(102, "Incorrect syntax: BEGIN without END.");
                        if (T[i].IsOp(";")) { i++; continue; }
                        b.Body.Add(Next(false));
                    }
                    i++;
                    return b;
                }
            case "if":
            {
                int e = ScanEnd(i + 1);
                var s = Make(new IfStmt(), i + 1, e);
                if (e == i + 1) throw Syntax(At(e));
                i = e;
                SkipSemis();
                if (i >= T.Count) throw Syntax(null);
                s.Then = Next(false);
                SkipSemis();
                if (IsAt(i, "else")) { i++; SkipSemis(); s.Else = Next(false); }
                return s;
            }
            case "while":
            {
                int e = ScanEnd(i + 1);
                var s = Make(new WhileStmt(), i + 1, e);
                i = e;
                SkipSemis();
                s.Body = Next(false);
                return s;
            }
            case "declare":
            {
                var d = Make(new DeclareStmt(), start, start);
                i++;
                while (true)
                {
                    if (At(i)?.Kind != TK.Var) throw Syntax(At(i));
                    string name = T[i].Text; i++;
                    if (IsAt(i, "as")) i++;
                    // Table variables and cursors are accepted by SQL Server, but here they raise
                    // error 102.
                    if (At(i) != null && (At(i).Is("table") || At(i).Is("cursor"))) throw new TsqlError(102, "DECLARE ... " + At(i).Text.ToUpperInvariant() + " is not supported by the stand-in.");
                    var type = TypeSpec.Read(T, ref i, 1);
                    int s = -1, e = -1;
                    if (OpAt(i, "=")) { s = i + 1; e = ScanEnd(s, null, true); i = e; }
                    d.Vars.Add((name, type, s, e));
                    if (OpAt(i, ",")) { i++; continue; }
                    break;
                }
                return d;
            }
            case "set":
                if (At(i + 1)?.Kind == TK.Var && At(i + 2)?.Kind == TK.Op && At(i + 2).Text.EndsWith('='))
                {
                    int e = ScanEnd(i + 3);
                    var s = Make(new SetVarStmt { Name = T[i + 1].Text, Op = T[i + 2].Text }, i + 3, e);
                    i = e;
                    return s;
                }
                else
                {
                    int e = ScanEnd(i + 1);
                    var s = Make(new SetOptionStmt(), i + 1, e);
                    i = e;
                    return s;
                }
            case "select":
            {
                int e = ScanEnd(i + 1, "select");
                int k = i + 1;
                if (At(k) != null && (At(k).Is("distinct") || At(k).Is("all"))) k++;
                if (IsAt(k, "top")) { k++; k = OpAt(k, "(") ? Toks.Match(T, k) + 1 : k + 1; }
                if (At(k)?.Kind == TK.Var && At(k + 1)?.Kind == TK.Op && At(k + 1).Text.EndsWith('=') && At(k + 1).Text != "<=" && At(k + 1).Text != ">=" && At(k + 1).Text != "!=")
                {
                    var sa = Make(new SelectAssignStmt(), start, e);
                    var q = new List<Token>();
                    for (int j = start; j < k; j++) q.Add(T[j]);
                    int itemStart = k;
                    int depth = 0, caseDepth = 0, j2 = k;
                    for (; j2 <= e; j2++)
                    {
                        var tk = j2 < e ? T[j2] : null;
                        if (tk != null && tk.IsOp("(")) depth++;
                        else if (tk != null && tk.IsOp(")")) depth--;
                        else if (tk != null && tk.Is("case")) caseDepth++;
                        else if (tk != null && tk.Is("end") && caseDepth > 0) caseDepth--;
                        bool endList = tk == null || (depth == 0 && caseDepth == 0 && (tk.Is("from") || tk.Is("where") || tk.Is("order") || tk.Is("group") || tk.Is("union")));
                        if (endList || (depth == 0 && caseDepth == 0 && tk.IsOp(",")))
                        {
                            if (T[itemStart].Kind != TK.Var || !T[itemStart + 1].Text.EndsWith('='))
                                throw new TsqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                            if (sa.Items.Count > 0) q.Add(new Token(TK.Op, ",", 0, 0, tk?.Line ?? 0));
                            int qs = q.Count;
                            for (int m = itemStart + 2; m < j2; m++) q.Add(T[m]);
                            sa.Items.Add((T[itemStart].Text, T[itemStart + 1].Text, qs, q.Count));
                            itemStart = j2 + 1;
                            if (endList) break;
                        }
                    }
                    for (int m = j2; m < e; m++) q.Add(T[m]);
                    sa.Query = q;
                    i = e;
                    return sa;
                }
                var st = Make(new SqlStmt { Kind = "select" }, start, e);
                i = e;
                return st;
            }
            case "insert": case "update": case "delete": case "with": case "merge":
            {
                int e = ScanEnd(i + 1, kw);
                var s = Make(new SqlStmt { Kind = kw }, start, e);
                i = e;
                return s;
            }
            case "create": case "alter":
            {
                int k = i + 1;
                bool orAlter = false;
                if (IsAt(k, "or") && IsAt(k + 1, "alter")) { orAlter = true; k += 2; }
                var what = At(k);
                if (what != null && (what.Is("proc") || what.Is("procedure")))
                {
                    // A procedure definition takes the rest of the batch wherever it begins, while
                    // SQL Server raises error 111 unless CREATE or ALTER PROCEDURE is the first
                    // statement of the batch; views, functions and triggers are handled the same
                    // way below.
                    var p = Make(new ProcDdl { Text = Src.Substring(T[i].Pos), Alter = kw == "alter", CreateOrAlter = orAlter }, start, T.Count);
                    i = T.Count;
                    return p;
                }
                if (what != null && (what.Is("view") || what.Is("function") || what.Is("trigger")))
                {
                    var v = Make(new DdlStmt { Kind = kw }, start, T.Count);
                    i = T.Count;
                    return v;
                }
                int e = ScanEnd(i + 1);
                var s = Make(new DdlStmt { Kind = kw }, start, e);
                i = e;
                return s;
            }
            case "drop": case "truncate":
            {
                int e = ScanEnd(i + 1);
                var s = Make(new DdlStmt { Kind = kw }, start, e);
                i = e;
                return s;
            }
            case "exec": case "execute":
                i++;
                return ParseExec(start);
            case "return":
            {
                i++;
                int e = i;
                if (At(i) != null && !IsStart(At(i)) && !At(i).IsOp(";")) e = ScanEnd(i);
                var s = Make(new FlowStmt { Kind = "return" }, i, e);
                s.Line = t.Line;
                i = e;
                return s;
            }
            case "break": case "continue":
                i++;
                return Make(new FlowStmt { Kind = kw }, start, start);
            case "print":
            {
                int e = ScanEnd(i + 1);
                var s = Make(new FlowStmt { Kind = "print" }, i + 1, e);
                i = e;
                return s;
            }
            case "commit": case "rollback":
                i++;
                if (At(i) != null && (At(i).Is("tran") || At(i).Is("transaction") || At(i).Is("work"))) i++;
                if (At(i) != null && (At(i).Kind == TK.Var || (At(i).IsName && !IsStart(At(i))))) i++;
                return Make(new FlowStmt { Kind = kw }, start, start);
            case "raiserror":
            {
                var r = Make(new RaiseStmt(), start, start);
                i++;
                int e;
                if (OpAt(i, "(")) { int c = Toks.Match(T, i); foreach (var a in Toks.SplitCommas(T, i + 1, c)) r.Args.Add(a); i = c + 1; e = ScanEnd(i); }
                else { e = ScanEnd(i); foreach (var a in Toks.SplitCommas(T, i, e)) r.Args.Add(a); }
                i = e;
                return r;
            }
        }
        if (first && t.IsName && !IsStart(t)) return ParseExec(start);
        throw Syntax(t);
    }

    void SkipSemis() { while (OpAt(i, ";")) i++; }



    Stmt ParseExec(int start)
    {
        var x = Make(new ExecStmt(), start, start);
        if (At(i)?.Kind == TK.Var && OpAt(i + 1, "=")) { x.RetVar = T[i].Text; i += 2; }
        // EXEC of a string, as in EXEC('...'), or of a variable holding a procedure name is run by
        // SQL Server but gives error 102 here.
        if (At(i) == null || !At(i).IsName) throw Syntax(At(i));
        x.Proc = T[i].Text;
        i++;
        // Only the last part of a dotted name is kept, so "dbo.p" calls "p": a schema, database or
        // server prefix is dropped rather than resolved as in SQL Server.
        while (OpAt(i, ".") && At(i + 1) != null && At(i + 1).IsName) { x.Proc = T[i + 1].Text; i += 2; }
        int e = ScanEnd(i, "exec");
        foreach (var (s, en) in Toks.SplitCommas(T, i, e))
        {
            int a = s, b = en;
            string name = null;
            if (T[a].Kind == TK.Var && a + 1 < b && T[a + 1].IsOp("=")) { name = T[a].Text; a += 2; }
            bool output = false;
            if (b - 1 > a && (T[b - 1].Is("output") || T[b - 1].Is("out"))) { output = true; b--; }
            x.Args.Add((name, a, b, output));
        }
        i = e;
        return x;
    }
}
