// Stand-in for Microsoft SQL Server: reads T-SQL (tokens, statements of a batch) and rewrites each
// statement into the SQLite SQL that does the same (TOP, [names], T-SQL functions, string +, CREATE TABLE
// with IDENTITY and the column types SQL Server checks on INSERT/UPDATE).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum K { Word, Name, Str, Num, Bin, Var, Op, Comma, Semi, Dot, Group }

    sealed class Tok
    {
        public K Kind;
        public string Text;
        public List<Tok> Items;   // the tokens inside ( ) for a Group
        public Tok(K kind, string text) { Kind = kind; Text = text; }
        public bool Is(params string[] words) { return Kind == K.Word && words.Any(w => string.Equals(w, Text, StringComparison.OrdinalIgnoreCase)); }
        public bool IsOp(string op) { return Kind == K.Op && Text == op; }
        public static Tok Group(List<Tok> items) { return new Tok(K.Group, null) { Items = items }; }
    }

    /// <summary>A T-SQL error with its SQL Server number.</summary>
    sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
        public static SqlError Syntax(string near) { return new SqlError(102, "Incorrect syntax near '" + near + "'."); }
    }

    /// <summary>What one T-SQL statement comes to.</summary>
    sealed class Plan
    {
        public string Verb;                 // first keyword, upper case
        public List<string> Sql = new List<string>();   // SQLite statements, run in order
        public int Main = -1;               // the one whose rows or count the statement reports (-1: the last)
        public bool? NoCount;               // SET NOCOUNT ON/OFF
        public HashSet<string> Vars = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>What the translation needs to know of the database and the session.</summary>
    interface ICatalog
    {
        /// <summary>The table's columns but its IDENTITY column (none if the table is unknown).</summary>
        List<string> Columns(string table, out string identity);
        bool IdentityInsert(string table);
        void IdentityInsert(string table, bool on);
    }

    static class Translator
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // ---------------------------------------------------------------- tokens

        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                        else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    } while (depth > 0 && i < n);
                    if (depth > 0) throw new SqlError(113, "Missing end comment mark '*/'.");
                    continue;
                }
                // An N prefix is dropped and the literal becomes a plain string token, so N'...'
                // and '...' are alike here, while SQL Server types the first as nvarchar and the
                // second as varchar.
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    // Double quotes always delimit a name here, whatever SET QUOTED_IDENTIFIER
                    // says, while SQL Server reads "..." as a string literal when that option is
                    // OFF.
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    int j = i + 1;
                    for (; ; j++)
                    {
                        if (j >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                        if (s[j] == close) { if (j + 1 < n && s[j + 1] == close) { sb.Append(close); j++; } else break; }
                        else sb.Append(s[j]);
                    }
                    list.Add(new Tok(c == '\'' ? K.Str : K.Name, sb.ToString()));
                    i = j + 1;
                    continue;
                }
                int st = i;
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    list.Add(new Tok(K.Bin, s.Substring(st + 2, i - st - 2)));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Tok(K.Num, s.Substring(st, i - st)));
                    continue;
                }
                if (IsWordChar(c) || c == '@' || c == '#')
                {
                    i++;
                    while (i < n && (IsWordChar(s[i]) || char.IsDigit(s[i]) || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    list.Add(new Tok(c == '@' ? K.Var : K.Word, s.Substring(st, i - st)));
                    continue;
                }
                i++;
                switch (c)
                {
                    case ',': list.Add(new Tok(K.Comma, ",")); break;
                    case ';': list.Add(new Tok(K.Semi, ";")); break;
                    case '.': list.Add(new Tok(K.Dot, ".")); break;
                    case '(': list.Add(new Tok(K.Op, "(")); break;
                    case ')': list.Add(new Tok(K.Op, ")")); break;
                    default:
                        string op = c.ToString();
                        if (i < n && ((c == '<' && (s[i] == '>' || s[i] == '=')) || (c == '>' && s[i] == '=') || (c == '!' && "=<>".IndexOf(s[i]) >= 0)))
                            op += s[i++];
                        if ("=<>!+-*/%&|^~".IndexOf(c) < 0) throw SqlError.Syntax(op);
                        list.Add(new Tok(K.Op, op));
                        break;
                }
            }
            return list;
        }

        static bool IsWordChar(char c) { return char.IsLetter(c) || c == '_' || (c > 127 && !char.IsWhiteSpace(c) && !char.IsPunctuation(c) && !char.IsSymbol(c)); }

        /// <summary>Folds ( ... ) into Group tokens.</summary>
        static List<Tok> Nest(List<Tok> flat, ref int i, bool inner)
        {
            var list = new List<Tok>();
            for (; i < flat.Count; i++)
            {
                var t = flat[i];
                if (t.IsOp("(")) { i++; list.Add(Tok.Group(Nest(flat, ref i, true))); }
                else if (t.IsOp(")")) { if (inner) return list; throw SqlError.Syntax(")"); }
                else list.Add(t);
            }
            if (inner) throw new SqlError(102, "Incorrect syntax near '('.");
            return list;
        }

        // ---------------------------------------------------------------- statements of a batch

        static readonly string[] Starters = { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "SET", "TRUNCATE", "USE", "DECLARE", "EXEC", "EXECUTE", "PRINT", "IF", "BEGIN", "GRANT" };   // starts of T-SQL statements

        /// <summary>Splits a batch into statements: at ';' and where a new statement starts without one.</summary>
        public static List<List<Tok>> Split(string batch)
        {
            var flat = Tokenize(batch);
            int i = 0;
            var tree = Nest(flat, ref i, false);
            var all = new List<List<Tok>>();
            var cur = new List<Tok>();
            foreach (var t in tree)
            {
                if (t.Kind == K.Semi) { if (cur.Count > 0) all.Add(cur); cur = new List<Tok>(); continue; }
                if (cur.Count > 0 && t.Is(Starters) && StartsNew(cur, t)) { all.Add(cur); cur = new List<Tok>(); }
                cur.Add(t);
            }
            if (cur.Count > 0) all.Add(cur);
            return all;
        }

        static bool StartsNew(List<Tok> cur, Tok t)
        {
            var first = cur[0];
            var prev = cur[cur.Count - 1];
            if (t.Is("SELECT"))
            {
                if (prev.Is("UNION", "ALL", "EXCEPT", "INTERSECT", "AS")) return false;
                if (first.Is("INSERT") && !cur.Any(x => x.Is("VALUES", "SELECT"))) return false;
                return true;
            }
            if (t.Is("SET")) return !first.Is("UPDATE");
            if (t.Is("UPDATE", "DELETE", "INSERT")) return !(prev.Is("ON") || prev.Is("FOR") || prev.Kind == K.Comma);
            return true;
        }

        // ---------------------------------------------------------------- one statement

        /// <summary>Translates one statement; the catalog knows the tables' columns and IDENTITY columns.</summary>
        public static Plan Translate(List<Tok> st, ICatalog catalog)
        {
            var p = new Plan { Verb = st[0].Kind == K.Word ? st[0].Text.ToUpperInvariant() : "" };
            CollectVars(st, p.Vars);
            switch (p.Verb)
            {
                case "SET":
                    if (st.Count == 3 && st[1].Is("NOCOUNT")) p.NoCount = st[2].Is("ON");
                    else if (st.Count >= 4 && st[1].Is("IDENTITY_INSERT")) catalog.IdentityInsert(st[st.Count - 2].Text, st[st.Count - 1].Is("ON"));
                    else if (st.Count < 3 || st[1].Kind == K.Var) throw SqlError.Syntax(st[st.Count - 1].Text ?? "SET");
                    return p;   // other session options (ANSI_NULLS, QUOTED_IDENTIFIER, DATEFORMAT ...) change nothing here
                case "CREATE":
                    if (st.Count > 2 && st[1].Is("TABLE")) return CreateTable(st, p);
                    break;
                case "INSERT":
                    if (st.Count > 1 && !st[1].Is("INTO")) st.Insert(1, new Tok(K.Word, "INTO"));
                    int at = 2;
                    while (at + 1 < st.Count && st[at + 1].Kind == K.Dot) at += 2;
                    if (at + 1 < st.Count && (st[at].Kind == K.Word || st[at].Kind == K.Name))
                    {
                        string target = st[at].Text, identity;
                        var cols = catalog.Columns(target, out identity);
                        if (st[at + 1].Kind != K.Group && cols.Count > 0)
                            st.Insert(at + 1, Tok.Group(Join(cols.Select(c => new List<Tok> { new Tok(K.Name, c) }))));
                        else if (identity != null && st[at + 1].Kind == K.Group && st[at + 1].Items.Any(t => (t.Kind == K.Word || t.Kind == K.Name) && t.Text.Equals(identity, StringComparison.OrdinalIgnoreCase)) && !catalog.IdentityInsert(target))
                            throw new SqlError(544, "Cannot insert explicit value for identity column in table '" + target + "' when IDENTITY_INSERT is set to OFF.");
                    }
                    break;
                case "DELETE":
                    if (st.Count > 1 && !st[1].Is("FROM")) st.Insert(1, new Tok(K.Word, "FROM"));
                    break;
                case "SELECT":
                    p.Sql.Add(Emit(NameExpressions(Rewrite(st))));
                    return p;
                case "UPDATE": case "DROP": case "ALTER":
                    break;
                default:
                    // DECLARE, EXEC, PRINT, IF, BEGIN, TRUNCATE, USE and GRANT can start a
                    // statement when a batch is split, but each ends here in error 102, where SQL
                    // Server runs them.
                    throw SqlError.Syntax(st[0].Text ?? "(");
            }
            p.Sql.Add(Emit(Rewrite(st)));
            return p;
        }

        static void CollectVars(List<Tok> st, HashSet<string> vars)
        {
            foreach (var t in st)
            {
                if (t.Kind == K.Var && !t.Text.StartsWith("@@")) vars.Add(t.Text);
                if (t.Kind == K.Group) CollectVars(t.Items, vars);
            }
        }

        /// <summary>Rewrites T-SQL tokens of one level (and the groups in it) into SQLite tokens.</summary>
        static List<Tok> Rewrite(List<Tok> x)
        {
            var o = new List<Tok>();
            Tok limit = null;
            for (int i = 0; i < x.Count; i++)
            {
                var t = x[i];
                var next = i + 1 < x.Count ? x[i + 1] : null;
                if ((t.Kind == K.Word || t.Kind == K.Name) && next != null && next.Kind == K.Dot && t.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
                if (t.Is("INFORMATION_SCHEMA") && next != null && next.Kind == K.Dot && i + 2 < x.Count && x[i + 2].Is("TABLES"))
                {
                    // The TABLE_CATALOG column is a fixed name here rather than the current
                    // database's name as SQL Server gives it, and the rows are read from
                    // sqlite_master.
                    o.Add(Tok.Group(Tokenize("select 'jiedaidata' as TABLE_CATALOG, 'dbo' as TABLE_SCHEMA, name as TABLE_NAME, case type when 'table' then 'BASE TABLE' else 'VIEW' end as TABLE_TYPE " +
                                             "from sqlite_master where type in ('table', 'view') and name not like 'sqlite%'")));
                    i += 2;
                    continue;
                }
                if (t.Kind == K.Var && (t.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)))
                {
                    // @@IDENTITY becomes last_insert_rowid(), which reports the last row inserted
                    // on the connection into any table, where SQL Server gives the last identity
                    // value and NULL when no table with an identity column was touched.
                    o.Add(new Tok(K.Word, "last_insert_rowid")); o.Add(Tok.Group(new List<Tok>()));
                    continue;
                }
                if (t.Is("TOP") && o.Count > 0 && o[o.Count - 1].Is("SELECT", "DISTINCT", "ALL") && next != null)
                {
                    limit = next.Kind == K.Group ? Tok.Group(Rewrite(next.Items)) : next;
                    i++;
                    if (i + 1 < x.Count && x[i + 1].Is("PERCENT"))
                    {
                        // TOP ... PERCENT is accepted only for 100, which keeps every row and so
                        // drops the limit, while SQL Server takes any percentage.
                        if (Emit(new List<Tok> { limit }).Trim('(', ')') != "100") throw SqlError.Syntax("PERCENT");
                        limit = null;
                        i++;
                    }
                    continue;
                }
                if (t.Kind == K.Word && next != null && next.Kind == K.Group)
                {
                    o.AddRange(Call(t, next.Items));
                    i++;
                    continue;
                }
                if (t.Kind == K.Group) { o.Add(Tok.Group(Rewrite(t.Items))); continue; }
                o.Add(t);
            }
            if (limit != null) { o.Add(new Tok(K.Word, "LIMIT")); o.Add(limit); }
            return Concat(o);
        }

        static List<List<Tok>> Args(List<Tok> items)
        {
            var args = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in items)
                if (t.Kind == K.Comma) args.Add(new List<Tok>()); else args[args.Count - 1].Add(t);
            return args;
        }

        static List<Tok> Join(IEnumerable<List<Tok>> args)
        {
            var r = new List<Tok>();
            foreach (var a in args) { if (r.Count > 0) r.Add(new Tok(K.Comma, ",")); r.AddRange(a); }
            return r;
        }

        static List<Tok> Fn(string name, IEnumerable<List<Tok>> args) { return new List<Tok> { new Tok(K.Word, name), Tok.Group(Join(args)) }; }

        static List<Tok> Lit(string s) { return new List<Tok> { new Tok(K.Str, s) }; }

        static string TypeText(List<Tok> type) { return string.Join("", type.Select(t => t.Kind == K.Group ? "(" + string.Join(",", t.Items.Where(y => y.Kind != K.Comma).Select(y => y.Text)) + ")" : t.Text)); }

        /// <summary>A function call name(args): T-SQL functions become their SQLite counterparts.</summary>
        static List<Tok> Call(Tok name, List<Tok> items)
        {
            var args = Args(items);
            switch (name.Text.ToLowerInvariant())
            {
                case "datediff": case "dateadd": case "datepart":
                    if (args[0].Count == 1 && (args[0][0].Kind == K.Word || args[0][0].Kind == K.Str))
                        return Fn(name.Text.ToLowerInvariant(), new[] { Lit(args[0][0].Text) }.Concat(args.Skip(1).Select(Rewrite)));
                    break;
                case "convert":
                    if (args.Count < 2) throw SqlError.Syntax(")");
                    return Fn("tsql_convert", new[] { Lit(TypeText(args[0])) }.Concat(args.Skip(1).Select(Rewrite)));
                case "cast":
                    int asAt = items.FindLastIndex(t => t.Is("AS"));
                    if (asAt < 1) throw SqlError.Syntax(")");
                    return Fn("tsql_convert", new[] { Lit(TypeText(items.Skip(asAt + 1).ToList())), Rewrite(items.Take(asAt).ToList()) });
                // SQL Server's ISNULL gives the type of its first argument and so cuts a longer
                // replacement, while ifnull here returns the replacement as it is.
                case "isnull": return Fn("ifnull", args.Select(Rewrite));
                case "len": return Fn("tsql_len", args.Select(Rewrite));
                case "charindex": return Fn("tsql_charindex", args.Select(Rewrite));
                // SQLite substr counts a negative start from the end of the string and also takes
                // two arguments, while SQL Server SUBSTRING treats a start below 1 as positions
                // before the first character and requires three arguments.
                case "substring": return Fn("substr", args.Select(Rewrite));
                case "left": return Fn("tsql_left", args.Select(Rewrite));
                case "right": return Fn("tsql_right", args.Select(Rewrite));
                // SCOPE_IDENTITY maps to last_insert_rowid() just as @@IDENTITY does, so it is not
                // limited to the current scope as in SQL Server.
                case "scope_identity": return Fn("last_insert_rowid", new List<Tok>[0]);
            }
            return new List<Tok> { name, Tok.Group(Rewrite(items)) };
        }

        static readonly string[] Boundaries = { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "WHEN", "THEN", "ELSE", "END", "CASE", "IS", "IN", "LIKE", "BETWEEN", "ESCAPE", "ORDER", "GROUP", "BY", "HAVING", "UNION", "ALL", "EXCEPT", "INTERSECT", "DISTINCT", "SET", "VALUES", "INTO", "JOIN", "INNER", "OUTER", "CROSS", "ASC", "DESC", "LIMIT", "EXISTS", "UPDATE", "INSERT", "DELETE", "DEFAULT", "CHECK", "COLLATE" };

        static readonly string[] Comparisons = { "=", "<", ">", "<=", ">=", "<>", "!=", "!<", "!>" };

        static bool IsBoundary(Tok t)
        {
            return t.Kind == K.Comma || t.Kind == K.Semi || (t.Kind == K.Op && Comparisons.Contains(t.Text)) || t.Is(Boundaries);
        }

        /// <summary>Binary + becomes tsql_add(a, b), which concatenates strings and adds numbers as T-SQL does.</summary>
        static List<Tok> Concat(List<Tok> x)
        {
            if (!x.Any(t => t.IsOp("+"))) return x;
            var y = new List<Tok>();
            for (int c = 0; c < x.Count; c++)
            {
                int e = x[c].Is("CASE") ? MatchEnd(x, c) : -1;
                y.Add(x[c]);
                if (e < 0) continue;
                y.AddRange(Concat(x.GetRange(c + 1, e - c - 1)));
                y.Add(x[e]);
                c = e;
            }
            x = y;
            var o = new List<Tok>();
            int i = 0;
            while (i < x.Count)
            {
                if (IsBoundary(x[i]) && !x[i].Is("CASE")) { o.Add(x[i++]); continue; }
                int j = i;
                Operand(x, ref j);
                while (j + 1 < x.Count && x[j].Kind == K.Op && "+-*/%&|^".Contains(x[j].Text)) { j++; Operand(x, ref j); }
                if (j == i) j++;
                o.AddRange(Fold(x.GetRange(i, j - i)));
                i = j;
            }
            return o;
        }

        /// <summary>Steps over one operand: unary signs, a name (a.b.c), a call name(...), a group or CASE ... END.</summary>
        static void Operand(List<Tok> x, ref int j)
        {
            while (j < x.Count && (x[j].IsOp("-") || x[j].IsOp("+") || x[j].IsOp("~"))) j++;
            if (j >= x.Count || IsBoundary(x[j]) && !x[j].Is("CASE")) return;
            if (x[j].Is("CASE")) { int e = MatchEnd(x, j); j = e < 0 ? x.Count : e + 1; return; }
            j++;
            while (j + 1 < x.Count && x[j].Kind == K.Dot) j += 2;
            if (j < x.Count && x[j].Kind == K.Group && x[j - 1].Kind == K.Word) j++;
        }

        static int MatchEnd(List<Tok> x, int at)
        {
            for (int depth = 0; at < x.Count; at++)
            {
                if (x[at].Is("CASE")) depth++;
                else if (x[at].Is("END") && --depth == 0) return at;
            }
            return -1;
        }

        /// <summary>Gives the unnamed expressions of a SELECT list the empty name SQL Server gives them.</summary>
        static List<Tok> NameExpressions(List<Tok> x)
        {
            int i = 1;
            while (i < x.Count && x[i].Is("DISTINCT", "ALL")) i++;
            var o = x.Take(i).ToList();
            var item = new List<Tok>();
            Action close = () =>
            {
                int n = item.Count;
                bool single = n == 1 && (item[0].Kind == K.Word && !item[0].Is("NULL") || item[0].Kind == K.Name || item[0].IsOp("*"));
                bool column = n > 2 && item[n - 2].Kind == K.Dot;
                bool aliased = n > 1 && !item[n - 1].Is("END") && (item[n - 1].Kind == K.Word || item[n - 1].Kind == K.Name || item[n - 1].Kind == K.Str) && item[n - 2].Kind != K.Op && item[n - 2].Kind != K.Dot;
                o.AddRange(item);
                if (n > 0 && !single && !column && !aliased) { o.Add(new Tok(K.Word, "AS")); o.Add(new Tok(K.Name, NoName)); }
                item.Clear();
            };
            for (; i < x.Count; i++)
            {
                if (x[i].Is("FROM", "INTO", "WHERE", "UNION", "EXCEPT", "INTERSECT", "ORDER", "GROUP", "HAVING", "LIMIT")) break;
                if (x[i].Kind == K.Comma) { close(); o.Add(x[i]); } else item.Add(x[i]);
            }
            close();
            o.AddRange(x.Skip(i));
            return o;
        }

        public const string NoName = "\u0001";

        static List<Tok> Fold(List<Tok> r)
        {
            var acc = new List<Tok>();
            Tok op = null;
            var term = new List<Tok>();
            Action flush = () =>
            {
                if (op == null) acc = term;
                else if (op.Text == "+") acc = Fn("tsql_add", new[] { acc, term });
                else { acc = new List<Tok>(acc) { op }; acc.AddRange(term); }
            };
            int depth = 0;
            for (int k = 0; k < r.Count; k++)
            {
                var t = r[k];
                if (t.Is("CASE")) depth++;
                if (t.Is("END")) depth--;
                bool binary = depth == 0 && (t.IsOp("+") || t.IsOp("-")) && term.Count > 0 && term[term.Count - 1].Kind != K.Op;
                if (binary) { flush(); op = t; term = new List<Tok>(); }
                else term.Add(t);
            }
            flush();
            return acc;
        }

        // ---------------------------------------------------------------- CREATE TABLE

        /// <summary>CREATE TABLE: IDENTITY becomes INTEGER PRIMARY KEY AUTOINCREMENT; text columns compare without
        /// case (a CI collation), datetime columns as dates; triggers refuse and convert values as SQL Server would.</summary>
        static Plan CreateTable(List<Tok> st, Plan p)
        {
            int g = st.FindIndex(t => t.Kind == K.Group);
            if (g < 0) throw SqlError.Syntax(st[st.Count - 1].Text ?? "(");
            var nameToks = st.Skip(2).Take(g - 2).ToList();
            string table = Emit(Rewrite(nameToks));
            string bare = nameToks[nameToks.Count - 1].Text;
            var items = Args(st[g].Items);
            var cols = new List<string>();
            var checks = new List<string>();
            var norms = new List<string>();
            string identity = null;
            var defs = new List<string>();
            foreach (var item in items)
            {
                if (item.Count == 0) throw SqlError.Syntax(")");
                var head = item[0];
                if (head.Is("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX"))
                {
                    defs.Add(null);
                    continue;
                }
                string col = head.Text;
                int k = 1;
                var type = new List<Tok>();
                while (k < item.Count && (type.Count == 0 ? item[k].Kind == K.Word || item[k].Kind == K.Name : item[k].Kind == K.Group) && !item[k].Is("IDENTITY", "NOT", "NULL", "DEFAULT", "PRIMARY", "UNIQUE", "CONSTRAINT", "COLLATE", "CHECK", "REFERENCES"))
                    type.Add(item[k++]);
                if (type.Count == 0) throw SqlError.Syntax(col);
                string tname = type[0].Text.ToLowerInvariant();
                var targs = type.Count > 1 ? type[1].Items.Where(t => t.Kind != K.Comma).Select(t => t.Text.ToLowerInvariant()).ToList() : new List<string>();
                long size = targs.Count > 0 && targs[0] != "max" ? long.Parse(targs[0], Inv) : 0;
                string decl = tname + (targs.Count > 0 && targs[0] != "max" ? "(" + string.Join(",", targs) + ")" : "");
                var sb = new StringBuilder("`" + col + "` ");
                var rest = item.Skip(k).ToList();
                bool isIdentity = rest.Any(t => t.Is("IDENTITY"));
                string kind = Kind(tname);
                if (kind == null) throw new SqlError(2715, "Column, parameter, or variable #" + (cols.Count + 1) + ": Cannot find data type " + tname + ".");
                if (isIdentity)
                {
                    if (identity != null) throw new SqlError(2744, "Multiple identity columns specified for table '" + bare + "'. Only one identity column per table is allowed.");
                    identity = col;
                    sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
                }
                else sb.Append(decl);
                for (int r = 0; r < rest.Count; r++)
                {
                    var t = rest[r];
                    // IDENTITY(seed, increment) is skipped, so numbering follows AUTOINCREMENT,
                    // starting at 1 and stepping by 1, and the declared type becomes INTEGER,
                    // while SQL Server honours the seed, the increment and the type.
                    if (t.Is("IDENTITY")) { if (r + 1 < rest.Count && rest[r + 1].Kind == K.Group) r++; continue; }
                    if (t.Is("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL")) continue;
                    if (t.Is("PRIMARY") && isIdentity) { r++; continue; }
                    // A COLLATE clause is dropped, and char, nchar and text columns then always
                    // get NOCASE below, so a case-sensitive SQL Server collation does not carry
                    // over.
                    if (t.Is("COLLATE")) { r++; continue; }
                    if (t.Is("CONSTRAINT")) { r++; continue; }
                    if (t.Is("DEFAULT"))
                    {
                        var e = new List<Tok>();
                        while (r + 1 < rest.Count && !rest[r + 1].Is("NOT", "NULL", "PRIMARY", "UNIQUE", "CONSTRAINT", "CHECK", "REFERENCES", "COLLATE")) e.Add(rest[++r]);
                        sb.Append(" DEFAULT (" + Emit(Rewrite(e)) + ")");
                        continue;
                    }
                    sb.Append(" " + Emit(Rewrite(new List<Tok> { t })));
                }
                if (kind == "char" || kind == "nchar" || kind == "text") sb.Append(" COLLATE NOCASE");
                if (kind == "dt") sb.Append(" COLLATE TSQLDATE");
                defs.Add(sb.ToString());
                cols.Add(col);
                if (!isIdentity && kind != "text")
                {
                    string v = "NEW.`" + col + "`";
                    if (kind != "nchar") checks.Add("SELECT RAISE(ABORT, " + Quote(Refusal(kind, tname)) + ") WHERE tsql_bad(" + v + ", '" + kind + "', " + size + ")");
                    else if (size > 0) checks.Add("SELECT RAISE(ABORT, " + Quote(Refusal(kind, tname)) + ") WHERE length(" + v + ") > " + size);
                    if (kind != "char" && kind != "nchar") norms.Add("`" + col + "` = tsql_norm(" + v + ", '" + kind + "', " + (kind == "dec" ? (targs.Count > 1 ? targs[1] : "0") : "0") + ")");
                }
            }
            // table constraints (after the columns, as SQLite wants them)
            var tableDefs = new List<string>();
            for (int n = 0; n < items.Count; n++)
            {
                if (defs[n] != null) continue;
                var c = items[n].Where(t => !t.Is("CLUSTERED", "NONCLUSTERED")).ToList();
                int at = c.FindIndex(t => t.Is("PRIMARY", "UNIQUE", "FOREIGN", "CHECK"));
                // An item such as INDEX has none of these key words and is dropped, so no index is
                // made, unlike SQL Server.
                if (at < 0) continue;
                c = c.Skip(at).ToList();
                if (c[0].Is("PRIMARY") && identity != null)
                {
                    var keyCols = c.First(t => t.Kind == K.Group).Items.Where(t => t.Kind != K.Comma && !t.Is("ASC", "DESC")).Select(t => t.Text).ToList();
                    if (keyCols.Count == 1 && keyCols[0].Equals(identity, StringComparison.OrdinalIgnoreCase)) continue;
                    // A PRIMARY KEY next to the IDENTITY column becomes UNIQUE, which does not
                    // make its columns NOT NULL as a SQL Server primary key does.
                    c = new List<Tok> { new Tok(K.Word, "UNIQUE") }.Concat(c.Skip(2)).ToList();
                }
                tableDefs.Add(Emit(Rewrite(c)));
            }
            p.Sql.Add("CREATE TABLE " + table + " (" + string.Join(", ", defs.Where(d => d != null).Concat(tableDefs)) + ")");
            string trig = "`" + bare + "$";
            if (checks.Count > 0)
            {
                string body = string.Join("; ", checks) + ";" + (norms.Count > 0 ? " UPDATE " + table + " SET " + string.Join(", ", norms) + " WHERE rowid = NEW.rowid;" : "");
                p.Sql.Add("CREATE TRIGGER " + trig + "insert` AFTER INSERT ON " + table + " BEGIN " + body + " END");
                p.Sql.Add("CREATE TRIGGER " + trig + "update` AFTER UPDATE ON " + table + " BEGIN " + body + " END");
            }
            p.Main = 0;
            return p;
        }

        /// <summary>How a T-SQL type is kept and checked: dt, int, float, dec, bit, char (bytes), nchar, text (no limit), bin.</summary>
        public static string Kind(string t)
        {
            switch (t)
            {
                case "datetime": case "smalldatetime": case "date": case "datetime2": return "dt";
                case "int": case "integer": case "bigint": case "smallint": case "tinyint": return "int";
                // money and smallmoney are kept as floats here, while SQL Server stores them as
                // fixed-point values with four decimal places.
                case "float": case "real": case "money": case "smallmoney": return "float";
                case "decimal": case "numeric": return "dec";
                case "bit": return "bit";
                case "char": case "varchar": return "char";
                case "nchar": case "nvarchar": return "nchar";
                // uniqueidentifier is kept as unchecked text, while SQL Server refuses a value
                // that is not a GUID.
                case "text": case "ntext": case "uniqueidentifier": return "text";
                case "image": case "varbinary": case "binary": return "bin";
            }
            return null;
        }

        static string Refusal(string kind, string tname)
        {
            switch (kind)
            {
                case "dt": return TSql.DateFailure;
                case "char": case "nchar": case "bin": return "String or binary data would be truncated.";
                case "dec": return "Error converting data type varchar to numeric.";
                case "float": return "Error converting data type varchar to " + tname + ".";
                default: return "Conversion failed when converting the varchar value to data type " + tname + ".";
            }
        }

        // ---------------------------------------------------------------- output

        public static string Quote(string s) { return "'" + s.Replace("'", "''") + "'"; }

        public static string Emit(List<Tok> x)
        {
            var sb = new StringBuilder();
            Tok prev = null;
            foreach (var t in x)
            {
                if (prev != null && t.Kind != K.Dot && prev.Kind != K.Dot && !(t.Kind == K.Group && prev.Kind == K.Word)) sb.Append(' ');
                switch (t.Kind)
                {
                    case K.Group: sb.Append('(').Append(Emit(t.Items)).Append(')'); break;
                    case K.Str: sb.Append(Quote(t.Text)); break;
                    case K.Name: sb.Append('`').Append(t.Text.Replace("`", "``")).Append('`'); break;
                    case K.Bin: sb.Append("X'").Append(t.Text.Length % 2 == 1 ? "0" + t.Text : t.Text).Append('\''); break;
                    default: sb.Append(t.Text); break;
                }
                prev = t;
            }
            return sb.ToString();
        }
    }
}
