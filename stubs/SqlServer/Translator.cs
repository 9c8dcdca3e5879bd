// Stand-in for SQL Server (not Microsoft code): turns the T-SQL that the project sends into
// PostgreSQL. It tokenizes a batch, splits it into statements, rewrites what PostgreSQL spells
// otherwise ([names], N'..', TOP n, ISNULL, CAST(.. AS money), 'aliases', dbo., @parameters,
// T-SQL types in DDL) and works out the result column names as SQL Server would give them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum TK { Ws, Comment, Word, QIdent, Str, Num, Var, Op }

    sealed class Tok
    {
        public TK K;
        public string Raw;   // text as written
        public string V;     // value: string contents, identifier name, word text
        public bool Alias;   // string/identifier standing as a column alias
        public override string ToString() => Raw;
        public bool Is(string word) => K == TK.Word && string.Equals(V, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => K == TK.Op && Raw == op;
        public bool Sig => K != TK.Ws && K != TK.Comment;
        public bool IsName => K == TK.Word || K == TK.QIdent;
    }

    sealed class TsqlException : Exception
    {
        public int Number;
        public TsqlException(int number, string message) : base(message) { Number = number; }
    }

    static class Lexer
    {
        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int st = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(s[i])) i++;
                    list.Add(new Tok { K = TK.Ws, Raw = s.Substring(st, i - st) });
                }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    list.Add(new Tok { K = TK.Comment, Raw = s.Substring(st, i - st) });
                }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                    list.Add(new Tok { K = TK.Comment, Raw = s.Substring(st, i - st) });
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    i++;
                    var sb = new StringBuilder();
                    while (i < n)
                    {
                        if (s[i] == '\'')
                        {
                            if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Tok { K = TK.Str, Raw = s.Substring(st, i - st), V = sb.ToString() });
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    i++;
                    var sb = new StringBuilder();
                    while (i < n)
                    {
                        if (s[i] == close)
                        {
                            if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Tok { K = TK.QIdent, Raw = s.Substring(st, i - st), V = sb.ToString() });
                }
                else if (c == '@')
                {
                    i++;
                    while (i < n && (IsWordChar(s[i]) || s[i] == '@')) i++;
                    list.Add(new Tok { K = TK.Var, Raw = s.Substring(st, i - st), V = s.Substring(st, i - st) });
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Tok { K = TK.Num, Raw = s.Substring(st, i - st), V = s.Substring(st, i - st) });
                }
                else if (IsWordStart(c))
                {
                    while (i < n && IsWordChar(s[i])) i++;
                    list.Add(new Tok { K = TK.Word, Raw = s.Substring(st, i - st), V = s.Substring(st, i - st) });
                }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : null;
                    if (two == "!=" || two == "<>" || two == "<=" || two == ">=" || two == "||" || two == "::" || two == "!<" || two == "!>")
                        i += 2;
                    else i++;
                    list.Add(new Tok { K = TK.Op, Raw = s.Substring(st, i - st), V = s.Substring(st, i - st) });
                }
            }
            return list;
        }

        static bool IsWordStart(char c) => char.IsLetter(c) || c == '_' || c == '#' || c > 127;
        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c > 127;

        /// <summary>Splits a batch into statements: at ';' and where a new statement keyword starts at the outer level.</summary>
        public static List<List<Tok>> SplitStatements(List<Tok> toks)
        {
            var result = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            string first = null, secondWord = null;
            bool sawSet = false, sawSelect = false;
            Tok prev = null;
            int caseLevel = 0;
            void Flush()
            {
                if (cur.Any(t => t.Sig)) result.Add(cur);
                cur = new List<Tok>();
                first = null; secondWord = null; sawSet = false; sawSelect = false; caseLevel = 0;
            }
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                if (!t.Sig) { cur.Add(t); continue; }
                if (first == "CREATEPROC") { cur.Add(t); continue; }
                if (t.IsOp("(")) depth++;
                else if (t.IsOp(")")) depth--;
                if (t.IsOp(";") && depth == 0) { Flush(); prev = null; continue; }
                if (t.K == TK.Word && depth == 0)
                {
                    string w = t.V.ToUpperInvariant();
                    if (w == "CASE") caseLevel++;
                    else if (w == "END" && caseLevel > 0) caseLevel--;
                    bool starts = false;
                    if (first == null) starts = false;
                    else if (caseLevel > 0) starts = false;
                    else switch (w)
                        {
                            case "SET":
                                starts = !((first == "UPDATE" || (first == "ALTER" && secondWord == "DATABASE")) && !sawSet);
                                break;
                            case "SELECT":
                                starts = !(prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.IsOp("(")))
                                         && !((first == "INSERT" || first == "WITH") && !sawSelect);
                                break;
                            case "INSERT": case "DELETE": case "UPDATE":
                                starts = !(prev != null && (prev.Is("ON") || prev.Is("FOR") || prev.Is("INSTEAD") || prev.Is("AFTER")));
                                break;
                            case "EXEC": case "EXECUTE": case "CREATE": case "DROP": case "BACKUP": case "RESTORE":
                            case "DECLARE": case "TRUNCATE": case "PRINT": case "USE": case "RETURN":
                                starts = true;
                                break;
                            case "COMMIT": case "ROLLBACK":
                                starts = !(prev != null && prev.Is("WITH"));
                                break;
                            case "ALTER":
                                starts = first != "ALTER";   // ALTER TABLE .. ALTER COLUMN
                                break;
                            case "BEGIN":
                                starts = first != "BEGIN";
                                break;
                        }
                    if (starts) Flush();
                    if (first != null && secondWord == null) secondWord = w;
                    if (first == null)
                    {
                        first = w;
                        if (w == "CREATE" || w == "ALTER")
                        {
                            var nx = NextSig(toks, i);
                            if (nx != null && (nx.Is("PROC") || nx.Is("PROCEDURE"))) first = "CREATEPROC";
                        }
                    }
                    else if (w == "SET") sawSet = true;
                    else if (w == "SELECT") sawSelect = true;
                }
                else if (first == null) first = t.K == TK.Word ? t.V.ToUpperInvariant() : "?";
                cur.Add(t);
                prev = t;
            }
            Flush();
            return result;
        }

        static Tok NextSig(List<Tok> toks, int i)
        {
            for (int j = i + 1; j < toks.Count; j++) if (toks[j].Sig) return toks[j];
            return null;
        }
    }

    /// <summary>Binds @names of a statement to positional PostgreSQL parameters ($1, $2, ...).</summary>
    sealed class ParamBinder
    {
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly List<object> Ordered = new List<object>();
        readonly Dictionary<string, int> _index = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public ParamBinder() { }
        public ParamBinder(Dictionary<string, object> values) { foreach (var kv in values) Values[kv.Key] = kv.Value; }

        public void Reset() { Ordered.Clear(); _index.Clear(); }

        public string Bind(string name)
        {
            if (!Values.TryGetValue(name, out var v))
                throw new TsqlException(137, "Must declare the scalar variable \"" + name + "\".");
            if (!_index.TryGetValue(name, out int i))
            {
                Ordered.Add(v);
                i = Ordered.Count;
                _index[name] = i;
            }
            return "$" + i;
        }
    }

    /// <summary>Per-statement rewrite plan: '' literals that take the type of another operand, CASE branches made numeric.</summary>
    sealed class Ctx
    {
        public ParamBinder Binder;
        public readonly Dictionary<int, (int, int)> BlankOf = new Dictionary<int, (int, int)>();
        public readonly Dictionary<int, int> NumLike = new Dictionary<int, int>();
        public Ctx(ParamBinder b) { Binder = b; }
    }

    static class Translator
    {
        static readonly HashSet<string> NotAliasBefore = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT","DISTINCT","THEN","ELSE","WHEN","AND","OR","NOT","IN","IS","LIKE","CASE","TOP","ALL","BETWEEN",
            "ESCAPE","PERCENT","ON","WHERE","BY","SET","VALUES","RETURN","FROM","AS","EXISTS","ANY","SOME"
        };
        static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "END","NULL","FROM","WHERE","AND","OR","THEN","ELSE","WHEN","CASE","ASC","DESC","IS","NOT","AS"
        };

        public static string LowerAscii(string s)
        {
            var a = s.ToCharArray();
            // Only A to Z are folded, so names that differ only in the case of non-ASCII letters
            // stay distinct here, while SQL Server under its usual case-insensitive collation
            // treats them as the same name.
            for (int i = 0; i < a.Length; i++) if (a[i] >= 'A' && a[i] <= 'Z') a[i] = (char)(a[i] + 32);
            return new string(a);
        }

        public static string QuoteIdent(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        public static string QuoteLit(string s) => "'" + s.Replace("'", "''") + "'";

        public static List<Tok> Sig(List<Tok> toks) => toks.Where(t => t.Sig).ToList();

        /// <summary>Marks column aliases written as 'strings' or [names] inside select lists.</summary>
        static void MarkAliases(List<Tok> sig)
        {
            // select-list state per parenthesis depth
            var inList = new Stack<bool>();
            bool list = false;
            for (int i = 0; i < sig.Count; i++)
            {
                var t = sig[i];
                if (t.IsOp("(")) { inList.Push(list); list = false; continue; }
                if (t.IsOp(")")) { list = inList.Count > 0 ? inList.Pop() : false; continue; }
                if (t.K == TK.Word)
                {
                    string w = t.V.ToUpperInvariant();
                    if (w == "SELECT") { list = true; continue; }
                    if (w == "FROM" || w == "WHERE" || w == "INTO" || w == "UNION" || w == "ORDER" || w == "GROUP" || w == "HAVING") { list = false; continue; }
                }
                if (!list) continue;
                if (t.K != TK.Str && t.K != TK.QIdent) continue;
                var p = i > 0 ? sig[i - 1] : null;
                var nx = i + 1 < sig.Count ? sig[i + 1] : null;
                if (p == null) continue;
                bool prevAs = p.Is("AS");
                bool prevEndsExpr = (p.K == TK.Word && !NotAliasBefore.Contains(p.V)) || p.K == TK.QIdent || p.K == TK.Num || p.K == TK.Str || p.IsOp(")");
                bool nextEnds = nx == null || nx.IsOp(",") || nx.Is("FROM") || nx.IsOp(")") || nx.Is("INTO") || nx.Is("UNION") || nx.Is("ORDER") || nx.Is("WHERE");
                if (t.K == TK.QIdent && (p.IsOp(".") || (nx != null && nx.IsOp(".")))) continue;
                if (p.K == TK.Num && i > 1 && sig[i - 2].Is("TOP")) continue;   // SELECT TOP 1 'x'
                if (prevAs || (prevEndsExpr && nextEnds)) t.Alias = true;
            }
        }

        /// <summary>Result column names of a SELECT as SQL Server names them; a '*' item stands as null.</summary>
        public static List<string> OutputNames(List<Tok> sig)
        {
            int start = -1, depth = 0;
            for (int i = 0; i < sig.Count; i++)
            {
                if (sig[i].IsOp("(")) depth++;
                else if (sig[i].IsOp(")")) depth--;
                else if (depth == 0 && sig[i].Is("SELECT")) { start = i + 1; break; }
            }
            if (start < 0) return null;
            int k = start;
            if (k < sig.Count && (sig[k].Is("DISTINCT") || sig[k].Is("ALL"))) k++;
            if (k < sig.Count && sig[k].Is("TOP"))
            {
                k++;
                if (k < sig.Count && sig[k].IsOp("(")) { int d = 0; do { if (sig[k].IsOp("(")) d++; else if (sig[k].IsOp(")")) d--; k++; } while (k < sig.Count && d > 0); }
                else k++;
                if (k < sig.Count && sig[k].Is("PERCENT")) k++;
            }
            var items = new List<List<Tok>>();
            var cur = new List<Tok>();
            depth = 0;
            int caseLevel = 0;
            for (; k < sig.Count; k++)
            {
                var t = sig[k];
                if (t.IsOp("(")) depth++;
                else if (t.IsOp(")")) { depth--; if (depth < 0) break; }
                if (depth == 0)
                {
                    if (t.Is("CASE")) caseLevel++;
                    else if (t.Is("END") && caseLevel > 0) caseLevel--;
                    if (caseLevel == 0 && (t.Is("FROM") || t.Is("INTO") || t.Is("WHERE") || t.Is("UNION") || t.Is("ORDER") || t.Is("GROUP") || t.Is("HAVING") || t.Is("EXCEPT") || t.Is("INTERSECT"))) break;
                    if (t.IsOp(",")) { items.Add(cur); cur = new List<Tok>(); continue; }
                }
                cur.Add(t);
            }
            if (cur.Count > 0) items.Add(cur);
            var names = new List<string>();
            foreach (var it in items)
            {
                var last = it[it.Count - 1];
                if (last.IsOp("*")) { names.Add(null); continue; }
                if (it.Count >= 2 && it[it.Count - 2].Is("AS")) { names.Add(NameOf(last)); continue; }
                if (it.Count >= 3 && it[1].IsOp("=") && it[0].IsName) { names.Add(it[0].V); continue; }
                if (it.Count == 1 && last.IsName) { names.Add(last.V); continue; }
                if (it.Count >= 2 && (last.IsName || last.K == TK.Str) && !it[it.Count - 2].IsOp("."))
                {
                    var p = it[it.Count - 2];
                    bool prevEndsExpr = (p.K == TK.Word && !NotAliasBefore.Contains(p.V)) || p.K == TK.QIdent || p.K == TK.Num || p.K == TK.Str || p.IsOp(")");
                    if (prevEndsExpr && !(last.K == TK.Word && NotAlias.Contains(last.V))) { names.Add(NameOf(last)); continue; }
                }
                if (it.Count >= 3 && last.IsName && it[it.Count - 2].IsOp(".") && it.Take(it.Count - 1).All(x => x.IsName || x.IsOp("."))) { names.Add(last.V); continue; }
                names.Add("");
            }
            return names;
        }

        static string NameOf(Tok t) => t.V;

        /// <summary>Maps a T-SQL type (tokens from index i) to PostgreSQL; returns the index after the type.</summary>
        public static int MapType(List<Tok> sig, int i, StringBuilder sb, out string tsqlType)
        {
            string w = sig[i].V.ToLowerInvariant();
            tsqlType = w;
            string len = null;
            int j = i + 1;
            if (j < sig.Count && sig[j].IsOp("("))
            {
                var parts = new List<string>();
                j++;
                var part = new StringBuilder();
                while (j < sig.Count && !sig[j].IsOp(")"))
                {
                    if (sig[j].IsOp(",")) { parts.Add(part.ToString()); part.Clear(); }
                    else part.Append(sig[j].Raw);
                    j++;
                }
                parts.Add(part.ToString());
                j++;
                len = string.Join(",", parts);
            }
            bool max = len != null && len.Equals("max", StringComparison.OrdinalIgnoreCase);
            switch (w)
            {
                case "nvarchar": case "varchar": case "sysname":
                    // A varchar or nvarchar with no length becomes an unbounded varchar here; SQL
                    // Server takes such a type as length 1 in a definition or declaration and as
                    // length 30 in CAST, truncating or failing on longer text.
                    sb.Append(max ? "text" : len != null ? "varchar(" + len + ")" : w == "sysname" ? "varchar(128)" : "varchar"); break;
                case "nchar": case "char":
                    // A char or nchar with no length gives char(1) everywhere here, as SQL Server
                    // does in a definition; in CAST, SQL Server takes length 30 instead.
                    sb.Append(len != null ? "char(" + len + ")" : "char(1)"); break;
                case "ntext": case "text": sb.Append("text"); break;
                // Stored values keep whole milliseconds and any year PostgreSQL allows, unlike SQL
                // Server datetime, which rounds to steps of .000, .003 or .007 seconds and accepts
                // only years 1753 to 9999.
                case "datetime": sb.Append("timestamp(3)"); break;
                case "date": sb.Append("date"); break;
                case "time": sb.Append("time"); break;
                // smallmoney gets the same numeric(19,4) as money, so values beyond about plus or
                // minus 214,748.3648 are stored here, where SQL Server raises an overflow error.
                case "money": case "smallmoney": sb.Append("numeric(19,4)"); break;
                case "bit": sb.Append("boolean"); break;
                // tinyint becomes smallint, which accepts negative numbers and values up to 32767;
                // SQL Server limits tinyint to 0 through 255 and raises an overflow outside that
                // range.
                case "tinyint": sb.Append("smallint"); break;
                // Any length is dropped and the column is always double precision here, while SQL
                // Server makes float(1) through float(24) a 4-byte real.
                case "float": sb.Append("float8"); break;
                case "real": sb.Append("float4"); break;
                // The length is dropped and bytea keeps the bytes as given; SQL Server binary(n)
                // pads shorter values with zero bytes to n, and binary(n) and varbinary(n) refuse
                // or truncate longer values.
                case "image": case "varbinary": case "binary": sb.Append("bytea"); break;
                case "int": case "integer": sb.Append("integer"); break;
                case "bigint": case "smallint": sb.Append(w); break;
                case "decimal": case "numeric": sb.Append(len != null ? "numeric(" + len + ")" : "numeric(18,0)"); break;
                default:
                    sb.Append(sig[i].Raw); if (len != null) sb.Append("(" + len + ")"); break;
            }
            return j;
        }

        /// <summary>Translates one DML/query statement; @names become positional parameters of the binder.</summary>
        public static string Translate(List<Tok> stmt, ParamBinder binder)
        {
            var sig = Sig(stmt);
            MarkAliases(sig);
            var ctx = new Ctx(binder);
            PlanConversions(sig, ctx);
            var sb = new StringBuilder();
            Emit(sig, 0, sig.Count, ctx, sb);
            return sb.ToString();
        }

        // Emits sig[from..to) translated, appending LIMIT for TOP at the end of its scope.
        static void Emit(List<Tok> sig, int from, int to, Ctx ctx, StringBuilder sb)
        {
            string pendingLimit = null;
            var binder = ctx.Binder;
            int i = from;
            while (i < to)
            {
                var t = sig[i];
                if (ctx.NumLike.TryGetValue(i, out int nlEnd) && nlEnd <= to)
                {
                    // CASE branch beside numeric literals: numeric as SQL Server converts it
                    ctx.NumLike.Remove(i);
                    var inner = new StringBuilder();
                    Emit(sig, i, nlEnd, ctx, inner);
                    ctx.NumLike[i] = nlEnd;
                    sb.Append(" tsql_numlike(").Append(inner).Append(')');
                    i = nlEnd;
                    continue;
                }
                if (t.K == TK.Str && ctx.BlankOf.TryGetValue(i, out var other))
                {
                    // '' beside an operand of another type: SQL Server converts it ('' -> 0 for numbers)
                    var inner = new StringBuilder();
                    Emit(sig, other.Item1, other.Item2, ctx, inner);
                    sb.Append(" tsql_blank(").Append(inner).Append(')');
                    i++;
                    continue;
                }
                var nx = i + 1 < to ? sig[i + 1] : null;
                // dbo. prefix (also [dbo].)
                if (t.IsName && t.V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && nx != null && nx.IsOp(".")) { i += 2; continue; }
                if (t.IsOp("("))
                {
                    int close = Match(sig, i, to);
                    sb.Append(" (");
                    Emit(sig, i + 1, close, ctx, sb);
                    sb.Append(")");
                    i = close + 1;
                    continue;
                }
                if (t.K == TK.Word)
                {
                    string w = t.V.ToUpperInvariant();
                    if (w == "TOP" && i > from && (sig[i - 1].Is("SELECT") || sig[i - 1].Is("DISTINCT") || sig[i - 1].Is("ALL")))
                    {
                        int j = i + 1;
                        var lim = new StringBuilder();
                        if (sig[j].IsOp("(")) { int c = Match(sig, j, to); Emit(sig, j + 1, c, ctx, lim); j = c + 1; }
                        else { lim.Append(sig[j].K == TK.Var ? binder.Bind(sig[j].V) : sig[j].Raw); j++; }
                        // PERCENT is skipped, so TOP 10 PERCENT becomes LIMIT 10 and returns at
                        // most ten rows, whereas SQL Server returns ten percent of the result
                        // rows.
                        if (j < to && sig[j].Is("PERCENT")) j++;
                        pendingLimit = lim.ToString();
                        i = j;
                        continue;
                    }
                    // coalesce takes its result type from all of its arguments, while SQL Server
                    // ISNULL takes the type of the first argument. ISNULL on a varchar(2) column
                    // with 'abcdef' therefore yields 'ab' in SQL Server but 'abcdef' here.
                    if (w == "ISNULL" && nx != null && nx.IsOp("(")) { sb.Append(" coalesce"); i++; continue; }
                    if (w == "CAST" && nx != null && nx.IsOp("("))
                    {
                        int close = Match(sig, i + 1, to);
                        int asPos = -1, d = 0;
                        for (int j = i + 2; j < close; j++)
                        {
                            if (sig[j].IsOp("(")) d++; else if (sig[j].IsOp(")")) d--;
                            else if (d == 0 && sig[j].Is("AS")) asPos = j;
                        }
                        if (asPos > 0)
                        {
                            var inner = new StringBuilder();
                            Emit(sig, i + 2, asPos, ctx, inner);
                            string ty = sig[asPos + 1].V.ToLowerInvariant();
                            if (ty == "money" || ty == "smallmoney") sb.Append(" tsql_money(" + inner + ")");
                            else
                            {
                                var tsb = new StringBuilder();
                                MapType(sig, asPos + 1, tsb, out _);
                                string pgType = tsb.ToString();
                                if (pgType == "integer" || pgType == "bigint" || pgType == "smallint" || pgType.StartsWith("numeric") || pgType.StartsWith("float"))
                                    sb.Append(" CAST(tsql_num_in(" + inner + ") AS " + pgType + ")");
                                else
                                    sb.Append(" CAST(" + inner + " AS " + pgType + ")");
                            }
                            i = close + 1;
                            continue;
                        }
                    }
                    if ((w == "COUNT" || w == "SUM") && nx != null && nx.IsOp("("))
                    {
                        // SQL Server gives int where PostgreSQL gives bigint
                        int close = Match(sig, i + 1, to);
                        var inner = new StringBuilder();
                        Emit(sig, i + 2, close, ctx, inner);
                        // With OVER the call is passed through unchanged, so a windowed COUNT
                        // yields bigint here, while SQL Server COUNT yields int with or without
                        // OVER.
                        if (close + 1 < to && sig[close + 1].Is("OVER")) sb.Append(" " + t.Raw + "(" + inner + ")");
                        else sb.Append(w == "COUNT" ? " CAST(count(" + inner + ") AS integer)" : " tsql_sum(sum(" + inner + "))");
                        i = close + 1;
                        continue;
                    }
                    if (w == "CURRENT_TIMESTAMP") { sb.Append(" localtimestamp(3)"); i++; continue; }
                    sb.Append(' ').Append(t.Raw);
                    i++;
                    continue;
                }
                switch (t.K)
                {
                    case TK.Str:
                        sb.Append(' ').Append(t.Alias ? QuoteIdent(LowerAscii(t.V)) : QuoteLit(t.V));
                        break;
                    case TK.QIdent:
                        sb.Append(' ').Append(QuoteIdent(LowerAscii(t.V)));
                        break;
                    case TK.Var:
                        if (t.V.StartsWith("@@"))
                        {
                            throw new TsqlException(137, "Must declare the scalar variable \"" + t.V + "\".");
                        }
                        else sb.Append(' ').Append(binder.Bind(t.V));
                        break;
                    case TK.Op:
                        if (t.Raw == "!<") sb.Append(" >=");
                        else if (t.Raw == "!>") sb.Append(" <=");
                        else if (t.Raw == ".") { sb.Append('.'); i++; if (i < to && sig[i].IsName) sb.Append(sig[i].K == TK.QIdent ? QuoteIdent(LowerAscii(sig[i].V)) : sig[i].Raw); else continue; }
                        else sb.Append(' ').Append(t.Raw);
                        break;
                    default:
                        sb.Append(' ').Append(t.Raw);
                        break;
                }
                i++;
            }
            if (pendingLimit != null) sb.Append(" LIMIT ").Append(pendingLimit);
        }

        static bool IsCmp(Tok t) => t.K == TK.Op && (t.Raw == "=" || t.Raw == "<>" || t.Raw == "!=" || t.Raw == "<" || t.Raw == ">" || t.Raw == "<=" || t.Raw == ">=");
        static bool IsEmptyStr(List<Tok> sig, (int, int) r) => r.Item2 - r.Item1 == 1 && sig[r.Item1].K == TK.Str && sig[r.Item1].V.Length == 0;

        /// <summary>Finds the places where SQL Server converts implicitly and PostgreSQL would refuse:
        /// '' compared with or standing beside a number (CASE branches, ISNULL), and CASE branches mixing numbers with text.</summary>
        static void PlanConversions(List<Tok> sig, Ctx ctx)
        {
            for (int c = 0; c < sig.Count; c++)
            {
                var t = sig[c];
                if (t.Is("CASE"))
                {
                    var branches = new List<(int, int)>();
                    int depth = 0, level = 0, start = -1;
                    for (int j = c + 1; j < sig.Count; j++)
                    {
                        var u = sig[j];
                        if (u.IsOp("(")) { depth++; continue; }
                        if (u.IsOp(")")) { depth--; if (depth < 0) break; continue; }
                        if (depth > 0) continue;
                        if (u.Is("CASE")) { level++; continue; }
                        if (u.Is("END") && level > 0) { level--; continue; }
                        if (level > 0) continue;
                        if (u.Is("THEN") || u.Is("ELSE")) { if (start >= 0) branches.Add((start, j)); start = j + 1; continue; }
                        if (u.Is("WHEN")) { if (start >= 0) branches.Add((start, j)); start = -1; continue; }
                        if (u.Is("END")) { if (start >= 0) branches.Add((start, j)); break; }
                    }
                    if (branches.Any(b => b.Item2 - b.Item1 == 1 && sig[b.Item1].K == TK.Str && sig[b.Item1].V.Length > 0)) continue;
                    var empties = branches.Where(b => IsEmptyStr(sig, b)).ToList();
                    bool IsNum((int, int) b) => (b.Item2 - b.Item1 == 1 && sig[b.Item1].K == TK.Num) || (b.Item2 - b.Item1 == 2 && sig[b.Item1].IsOp("-") && sig[b.Item1 + 1].K == TK.Num);
                    bool IsNull((int, int) b) => b.Item2 - b.Item1 == 1 && sig[b.Item1].Is("NULL");
                    var nums = branches.Where(IsNum).ToList();
                    var exprs = branches.Where(b => !IsEmptyStr(sig, b) && !IsNum(b) && !IsNull(b) && !(b.Item2 - b.Item1 == 1 && sig[b.Item1].K == TK.Var)).ToList();
                    if (empties.Count > 0 && (exprs.Count > 0 || nums.Count > 0))
                    {
                        var e = exprs.Count > 0 ? exprs[0] : nums[0];
                        foreach (var b in empties) ctx.BlankOf[b.Item1] = e;
                    }
                    if (nums.Count > 0)
                        foreach (var b in exprs) ctx.NumLike[b.Item1] = b.Item2;
                    continue;
                }
                if (t.Is("ISNULL") && c + 1 < sig.Count && sig[c + 1].IsOp("("))
                {
                    int close = Match(sig, c + 1, sig.Count);
                    int depth = 0, comma = -1;
                    for (int j = c + 2; j < close; j++)
                    {
                        if (sig[j].IsOp("(")) depth++; else if (sig[j].IsOp(")")) depth--;
                        else if (depth == 0 && sig[j].IsOp(",")) { comma = j; break; }
                    }
                    if (comma > 0 && IsEmptyStr(sig, (comma + 1, close)) && !(comma - (c + 2) == 1 && sig[c + 2].K == TK.Var))
                        ctx.BlankOf[comma + 1] = (c + 2, comma);
                    continue;
                }
                if (t.K == TK.Str && t.V.Length == 0 && !ctx.BlankOf.ContainsKey(c))
                {
                    var r = OperandBefore(sig, c);
                    if (r == null) r = OperandAfter(sig, c);
                    if (r != null) ctx.BlankOf[c] = r.Value;
                }
            }
        }

        static (int, int)? OperandBefore(List<Tok> sig, int k)
        {
            if (k < 2 || !IsCmp(sig[k - 1])) return null;
            int e = k - 1, s = k - 2;
            var u = sig[s];
            if (u.IsName)
            {
                while (s >= 2 && sig[s - 1].IsOp(".") && sig[s - 2].IsName) s -= 2;
                if (u.K == TK.Word && NotAliasBefore.Contains(u.V)) return null;
                return (s, e);
            }
            if (u.IsOp(")"))
            {
                int d = 0;
                for (int j = s; j >= 0; j--)
                {
                    if (sig[j].IsOp(")")) d++;
                    else if (sig[j].IsOp("(")) { d--; if (d == 0) { s = j; break; } }
                }
                if (s > 0 && sig[s - 1].K == TK.Word && !NotAliasBefore.Contains(sig[s - 1].V)) s--;
                return (s, e);
            }
            return null;
        }

        static (int, int)? OperandAfter(List<Tok> sig, int k)
        {
            if (k + 2 >= sig.Count || !IsCmp(sig[k + 1])) return null;
            int s = k + 2, e = s + 1;
            if (!sig[s].IsName) return null;
            if (sig[s].K == TK.Word && NotAliasBefore.Contains(sig[s].V)) return null;
            while (e + 1 < sig.Count && sig[e].IsOp(".") && sig[e + 1].IsName) e += 2;
            if (e < sig.Count && sig[e].IsOp("(")) return null;
            return (s, e);
        }

        static int Match(List<Tok> sig, int open, int to)
        {
            int d = 0;
            for (int j = open; j < to; j++)
            {
                if (sig[j].IsOp("(")) d++;
                else if (sig[j].IsOp(")")) { d--; if (d == 0) return j; }
            }
            throw new TsqlException(102, "Incorrect syntax near '('.");
        }

        /// <summary>CREATE TABLE: T-SQL types and options to PostgreSQL; collects the spellings of the table and its columns.</summary>
        public static string TranslateCreateTable(List<Tok> stmt, List<string> spellings)
        {
            var sig = Sig(stmt);
            var sb = new StringBuilder("CREATE TABLE ");
            int i = 2;
            // table name (skip schema)
            while (i + 1 < sig.Count && sig[i + 1].IsOp(".")) i += 2;
            spellings.Add(sig[i].V);
            sb.Append(QuoteIdent(LowerAscii(sig[i].V)));
            i++;
            if (!sig[i].IsOp("(")) throw new TsqlException(102, "Incorrect syntax near '" + sig[i].Raw + "'.");
            int close = Match(sig, i, sig.Count);
            sb.Append(" (");
            // split column definitions
            var items = new List<List<Tok>>();
            var cur = new List<Tok>();
            int d = 0;
            for (int j = i + 1; j < close; j++)
            {
                if (sig[j].IsOp("(")) d++; else if (sig[j].IsOp(")")) d--;
                if (d == 0 && sig[j].IsOp(",")) { items.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(sig[j]);
            }
            if (cur.Count > 0) items.Add(cur);
            bool firstItem = true;
            foreach (var it in items)
            {
                if (!firstItem) sb.Append(", ");
                firstItem = false;
                var h = it[0];
                if (h.Is("CONSTRAINT") || h.Is("PRIMARY") || h.Is("UNIQUE") || h.Is("FOREIGN") || h.Is("CHECK"))
                {
                    sb.Append(Constraint(it));
                    continue;
                }
                spellings.Add(h.V);
                sb.Append(QuoteIdent(LowerAscii(h.V))).Append(' ');
                int k = MapType(it, 1, sb, out _);
                for (; k < it.Count; k++)
                {
                    var t = it[k];
                    if (t.Is("IDENTITY"))
                    {
                        // The seed and increment in IDENTITY(seed, increment) are skipped, so
                        // numbering starts at 1 and steps by 1 here. GENERATED BY DEFAULT also
                        // accepts explicit values in the column, which SQL Server refuses unless
                        // IDENTITY_INSERT is ON for the table.
                        sb.Append(" GENERATED BY DEFAULT AS IDENTITY");
                        if (k + 1 < it.Count && it[k + 1].IsOp("(")) k = Match(it, k + 1, it.Count);
                        continue;
                    }
                    if (t.Is("CLUSTERED") || t.Is("NONCLUSTERED")) continue;
                    if (t.Is("DEFAULT"))
                    {
                        sb.Append(" DEFAULT ");
                        int e = k + 1;
                        if (it[e].IsOp("(")) { int c = Match(it, e, it.Count); var inner = new StringBuilder(); Emit(it, e + 1, c, new Ctx(new ParamBinder()), inner); sb.Append("(" + inner + ")"); k = c; }
                        else { var inner = new StringBuilder(); Emit(it, e, e + 1, new Ctx(new ParamBinder()), inner); sb.Append(inner); k = e; }
                        continue;
                    }
                    if (t.K == TK.Str) sb.Append(' ').Append(QuoteLit(t.V));
                    else if (t.K == TK.QIdent) sb.Append(' ').Append(QuoteIdent(LowerAscii(t.V)));
                    else sb.Append(' ').Append(t.Raw);
                }
            }
            sb.Append(")");
            return sb.ToString();
        }

        static string Constraint(List<Tok> it)
        {
            var sb = new StringBuilder();
            foreach (var t in it)
            {
                if (t.Is("CLUSTERED") || t.Is("NONCLUSTERED") || t.Is("ASC") || t.Is("DESC")) continue;
                if (t.K == TK.QIdent) sb.Append(' ').Append(QuoteIdent(LowerAscii(t.V)));
                else if (t.K == TK.Str) sb.Append(' ').Append(QuoteLit(t.V));
                else if (t.IsName && t.V.Equals("dbo", StringComparison.OrdinalIgnoreCase)) continue;
                else if (t.IsOp(".")) continue;
                else sb.Append(' ').Append(t.Raw);
            }
            return sb.ToString();
        }

        /// <summary>ALTER TABLE: ALTER COLUMN (type change, NULL/NOT NULL), ADD (columns or constraint), DROP COLUMN.</summary>
        public static string TranslateAlterTable(List<Tok> stmt, List<string> spellings)
        {
            var sig = Sig(stmt);
            int i = 2;
            while (i + 1 < sig.Count && sig[i + 1].IsOp(".")) i += 2;
            string table = QuoteIdent(LowerAscii(sig[i].V));
            i++;
            var sb = new StringBuilder("ALTER TABLE " + table + " ");
            if (sig[i].Is("ALTER") && sig[i + 1].Is("COLUMN"))
            {
                string col = QuoteIdent(LowerAscii(sig[i + 2].V));
                var tsb = new StringBuilder();
                int k = MapType(sig, i + 3, tsb, out _);
                sb.Append("ALTER COLUMN " + col + " TYPE " + tsb + " USING " + col + "::" + tsb);
                if (k < sig.Count && sig[k].Is("NOT")) sb.Append(", ALTER COLUMN " + col + " SET NOT NULL");
                else if (k < sig.Count && sig[k].Is("NULL")) sb.Append(", ALTER COLUMN " + col + " DROP NOT NULL");
                return sb.ToString();
            }
            if (sig[i].Is("ADD"))
            {
                var items = new List<List<Tok>>();
                var cur = new List<Tok>();
                int d = 0;
                for (int j = i + 1; j < sig.Count; j++)
                {
                    if (sig[j].IsOp("(")) d++; else if (sig[j].IsOp(")")) d--;
                    if (d == 0 && sig[j].IsOp(",")) { items.Add(cur); cur = new List<Tok>(); continue; }
                    cur.Add(sig[j]);
                }
                if (cur.Count > 0) items.Add(cur);
                var parts = new List<string>();
                foreach (var it in items)
                {
                    var h = it[0];
                    if (h.Is("CONSTRAINT") || h.Is("PRIMARY") || h.Is("UNIQUE") || h.Is("FOREIGN") || h.Is("CHECK")) { parts.Add("ADD" + Constraint(it)); continue; }
                    int s = h.Is("COLUMN") ? 1 : 0;
                    spellings.Add(it[s].V);
                    var csb = new StringBuilder("ADD COLUMN " + QuoteIdent(LowerAscii(it[s].V)) + " ");
                    int k = MapType(it, s + 1, csb, out _);
                    for (; k < it.Count; k++)
                    {
                        var t = it[k];
                        if (t.Is("DEFAULT"))
                        {
                            var inner = new StringBuilder();
                            int e = k + 1;
                            if (it[e].IsOp("(")) { int c = Match(it, e, it.Count); Emit(it, e + 1, c, new Ctx(new ParamBinder()), inner); k = c; }
                            else { Emit(it, e, e + 1, new Ctx(new ParamBinder()), inner); k = e; }
                            csb.Append(" DEFAULT (" + inner + ")");
                            continue;
                        }
                        if (t.Is("IDENTITY")) { csb.Append(" GENERATED BY DEFAULT AS IDENTITY"); if (k + 1 < it.Count && it[k + 1].IsOp("(")) k = Match(it, k + 1, it.Count); continue; }
                        csb.Append(' ').Append(t.K == TK.Str ? QuoteLit(t.V) : t.Raw);
                    }
                    parts.Add(csb.ToString());
                }
                return sb + string.Join(", ", parts);
            }
            // DROP COLUMN / DROP CONSTRAINT and the rest: names folded
            var rest = new StringBuilder();
            Emit(sig, i, sig.Count, new Ctx(new ParamBinder()), rest);
            return sb + rest.ToString();
        }
    }
}
