// A stand-in for SQL Server written for this project, because SQL Server can't be had here:
// it speaks TDS and keeps the data in SQLite. This file splits T-SQL text into tokens and batches.
using System.Text;

namespace SqlServerStandIn;

enum TK { Ident, QIdent, Var, Str, Num, Bin, Op }

sealed class Token
{
    public TK Kind;
    public string Text;   // identifier name, string value, operator text, number text
    public int Pos, End, Line;
    public Token(TK k, string t, int pos, int end, int line) { Kind = k; Text = t; Pos = pos; End = end; Line = line; }
    public bool Is(string kw) => Kind == TK.Ident && string.Equals(Text, kw, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => Kind == TK.Op && Text == op;
    public bool IsName => Kind == TK.Ident || Kind == TK.QIdent;
    public override string ToString() => Kind == TK.Str ? "'" + Text.Replace("'", "''") + "'" : Text;
}

static class Lexer
{
    static readonly string[] TwoCharOps = { "<=", ">=", "<>", "!=", "!<", "!>", "+=", "-=", "*=", "/=", "%=", "&=", "|=", "^=", "::" };

    public static List<Token> Tokenize(string s)
    {
        var list = new List<Token>();
        int i = 0, line = 1, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (c == '\n') { line++; i++; continue; }
            if (char.IsWhiteSpace(c)) { i++; continue; }
            int start = i, startLine = line;
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else { if (s[i] == '\n') line++; i++; }
                }
                continue;
            }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                i++;
                var sb = new StringBuilder();
                while (true)
                {
                    if (i >= n) throw new TsqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                    if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    if (s[i] == '\n') line++;
                    sb.Append(s[i++]);
                }
                list.Add(new Token(TK.Str, sb.ToString(), start, i, startLine));
                continue;
            }
            // Double quotes always delimit an identifier here, whereas SQL Server reads them as
            // string literals when QUOTED_IDENTIFIER is OFF.
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                i++;
                var sb = new StringBuilder();
                while (true)
                {
                    if (i >= n) throw new TsqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                list.Add(new Token(TK.QIdent, sb.ToString(), start, i, startLine));
                continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                i += 2;
                while (i < n && Uri.IsHexDigit(s[i])) i++;
                list.Add(new Token(TK.Bin, s.Substring(start + 2, i - start - 2), start, i, startLine));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && char.IsDigit(s[i])) i++;
                if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                {
                    i += 2;
                    while (i < n && char.IsDigit(s[i])) i++;
                }
                list.Add(new Token(TK.Num, s.Substring(start, i - start), start, i, startLine));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                string word = s.Substring(start, i - start);
                list.Add(new Token(c == '@' ? TK.Var : TK.Ident, word, start, i, startLine));
                continue;
            }
            if (i + 1 < n && Array.IndexOf(TwoCharOps, s.Substring(i, 2)) >= 0)
            {
                list.Add(new Token(TK.Op, s.Substring(i, 2), start, i + 2, startLine));
                i += 2;
                continue;
            }
            list.Add(new Token(TK.Op, c.ToString(), start, i + 1, startLine));
            i++;
        }
        return list;
    }

    /// <summary>Splits a script into batches on lines that hold only GO; each with its first line number.</summary>
    public static List<(string Text, int Line)> SplitBatches(string script)
    {
        var batches = new List<(string, int)>();
        var sb = new StringBuilder();
        int line = 0, start = 1;
        foreach (var raw in script.Replace("\r\n", "\n").Split('\n'))
        {
            line++;
            // Only a line holding exactly GO splits the script here, so a line such as "GO 5"
            // stays inside the batch text, while sqlcmd treats it as a separator that runs the
            // batch five times.
            if (!raw.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { sb.Append(raw).Append('\n'); continue; }
            if (sb.ToString().Trim().Length > 0) batches.Add((sb.ToString(), start));
            sb.Clear();
            start = line + 1;
        }
        if (sb.ToString().Trim().Length > 0) batches.Add((sb.ToString(), start));
        return batches;
    }
}

static class Toks
{
    /// <summary>Index of the ')' that closes the '(' at k.</summary>
    public static int Match(List<Token> t, int k)
    {
        int depth = 0;
        for (int j = k; j < t.Count; j++)
        {
            if (t[j].IsOp("(")) depth++;
            else if (t[j].IsOp(")") && --depth == 0) return j;
        }
        throw new TsqlError(102, "Incorrect syntax near '" + t[k].Text + "': missing ')'.");
    }

    /// <summary>Splits [s,e) at commas outside brackets.</summary>
    public static List<(int s, int e)> SplitCommas(List<Token> t, int s, int e)
    {
        var parts = new List<(int, int)>();
        int depth = 0, st = s;
        for (int j = s; j < e; j++)
        {
            if (t[j].IsOp("(")) depth++;
            else if (t[j].IsOp(")")) depth--;
            else if (depth == 0 && t[j].IsOp(",")) { parts.Add((st, j)); st = j + 1; }
        }
        if (e > st) parts.Add((st, e));
        return parts;
    }
}

/// <summary>An error reported to the client as an ERROR token.</summary>
sealed class TsqlError : Exception
{
    public int Number;
    public int Class;
    public int Line;
    public string Proc;
    public TsqlError(int number, string message, int cls = 16) : base(message) { Number = number; Class = cls; }
}
