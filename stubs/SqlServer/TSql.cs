// Stand-in for Microsoft SQL Server, which cannot run here: T-SQL text is tokenized, split into statements
// and rewritten where SQLite differs; result-column type hints come from the T-SQL expressions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStub
{
    /// <summary>A token. Kinds: w word, s string, i quoted identifier, n number, v @variable, p punctuation, r rewritten text.</summary>
    internal sealed class Tok
    {
        public static readonly Tok None = new Tok('p', "");
        public readonly char K;
        public readonly string T;

        public Tok(char k, string t)
        {
            K = k;
            T = t;
        }

        public string U => T.ToUpperInvariant();

        public string Name => K == 'i' ? T.Substring(1, T.Length - 2) : K == 's' ? T.Substring(1, T.Length - 2).Replace("''", "'") : T;

        public bool Is(string word) => K == 'w' && string.Equals(T, word, StringComparison.OrdinalIgnoreCase);

        public override string ToString() => T;
    }

    internal static class TSql
    {
        private static readonly HashSet<string> StartWords = Set("SELECT INSERT UPDATE DELETE CREATE DROP ALTER EXEC EXECUTE IF ELSE BEGIN END COMMIT ROLLBACK SET DECLARE PRINT TRUNCATE GO USE RETURN SAVE REINDEX VACUUM PRAGMA ANALYZE");

        public static HashSet<string> Set(string words) => new HashSet<string>(words.Split(' '), StringComparer.OrdinalIgnoreCase);

        private static bool IdentChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';

        public static bool IsIdent(string s) => s.Length > 0 && !char.IsDigit(s[0]) && s.All(c => IdentChar(c) || c == '@');

        public static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";

        public static string Join(IEnumerable<Tok> t) => string.Join(" ", t.Select(x => x.T));

        /// <summary>Tokens without whitespace and comments; N'..' becomes '..', 0x.. becomes X'..'.</summary>
        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                char d = i + 1 < n ? s[i + 1] : '\0';
                int st = i;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '-' && d == '-')
                {
                    while (i < n && s[i] != '\n')
                    {
                        i++;
                    }
                }
                else if (c == '/' && d == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && d == '\'') || c == '[' || c == '"')
                {
                    if (c != '\'' && c != '[' && c != '"')
                    {
                        i++;
                        st = i;
                    }
                    char close = c == '[' ? ']' : s[i];
                    for (i++; i < n; i++)
                    {
                        if (s[i] == close)
                        {
                            if (i + 1 < n && s[i + 1] == close)
                            {
                                i++;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    // A string or quoted name without its closing quote runs to the end of the
                    // text and is kept as a token here. SQL Server rejects such a batch with an
                    // unclosed quotation mark error.
                    i = Math.Min(i + 1, n);
                    // Double-quoted text always becomes an identifier here, as in SQL Server with
                    // QUOTED_IDENTIFIER ON. The OFF setting, under which SQL Server reads such
                    // text as a string literal, is not honoured.
                    list.Add(new Tok(c == '[' || c == '"' ? 'i' : 's', s.Substring(st, i - st)));
                }
                else if (c == '0' && (d == 'x' || d == 'X'))
                {
                    for (i += 2; i < n && Uri.IsHexDigit(s[i]); i++)
                    {
                    }
                    string hex = s.Substring(st + 2, i - st - 2);
                    list.Add(new Tok('n', "X'" + (hex.Length % 2 == 1 ? "0" : "") + hex + "'"));
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(d)))
                {
                    for (i++; i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.' || ((s[i] == '+' || s[i] == '-') && (s[i - 1] == 'e' || s[i - 1] == 'E'))); i++)
                    {
                    }
                    list.Add(new Tok('n', s.Substring(st, i - st)));
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    for (i++; i < n && (IdentChar(s[i]) || (s[i] == '@' && i == st + 1)); i++)
                    {
                    }
                    string w = s.Substring(st, i - st);
                    list.Add(new Tok(c == '@' && !w.StartsWith("@@") ? 'v' : 'w', w));
                }
                else
                {
                    string two = s.Substring(i, Math.Min(2, n - i));
                    i += two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "||" || two == "!<" || two == "!>" ? 2 : 1;
                    list.Add(new Tok('p', s.Substring(st, i - st)));
                }
            }
            return list;
        }

        /// <summary>Index of the parenthesis closing the one at open.</summary>
        public static int Close(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].T == "(")
                {
                    d++;
                }
                else if (t[i].T == ")" && --d == 0)
                {
                    return i;
                }
            }
            return t.Count - 1;
        }

        /// <summary>The comma-separated arguments inside the parentheses at open.</summary>
        public static List<List<Tok>> Args(List<Tok> t, int open)
        {
            return SplitTop(t.GetRange(open + 1, Math.Max(0, Close(t, open) - open - 1)));
        }

        public static List<List<Tok>> SplitTop(List<Tok> t)
        {
            var res = new List<List<Tok>>();
            var cur = new List<Tok>();
            int d = 0;
            foreach (Tok x in t)
            {
                d += x.T == "(" ? 1 : x.T == ")" ? -1 : 0;
                if (d == 0 && x.T == ",")
                {
                    res.Add(cur);
                    cur = new List<Tok>();
                }
                else
                {
                    cur.Add(x);
                }
            }
            if (cur.Count > 0 || res.Count > 0)
            {
                res.Add(cur);
            }
            return res;
        }

        private static bool HasTop(List<Tok> t, params string[] words)
        {
            int d = 0;
            foreach (Tok x in t)
            {
                d += x.T == "(" ? 1 : x.T == ")" ? -1 : 0;
                if (d == 0 && x.K == 'w' && words.Any(x.Is))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Whether the statement word u continues the statement cur rather than starting a new one.</summary>
        private static bool Continues(List<Tok> cur, string u)
        {
            string f = cur[0].U;
            string p = cur[cur.Count - 1].U;
            if (u == "SELECT" && (p == "UNION" || p == "ALL" || p == "EXCEPT" || p == "INTERSECT" || p == "AS"
                || ((f == "INSERT" || f == "WITH") && !HasTop(cur, "SELECT", "VALUES"))))
            {
                return true;
            }
            if ((u == "INSERT" || u == "UPDATE" || u == "DELETE") && (p == "ON" || (f == "WITH" && !HasTop(cur, "SELECT", "INSERT", "UPDATE", "DELETE"))))
            {
                return true;
            }
            if (u == "SET" && ((f == "UPDATE" && !HasTop(cur, "SET")) || p == "DELETE" || p == "UPDATE"))
            {
                return true;
            }
            return (f == "ALTER" && (u == "DROP" || u == "ALTER" || u == "SET")) || (u == "IF" && (p == "TABLE" || p == "INDEX" || p == "VIEW" || p == "TRIGGER"));
        }

        /// <summary>Splits a batch into statements at ';' and where a statement word starts a new one.
        /// IF, ELSE, BEGIN (of a block) and END come as statements of their own.</summary>
        public static List<List<Tok>> Split(List<Tok> toks)
        {
            var res = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0, cases = 0;
            for (int i = 0; i < toks.Count; i++)
            {
                Tok t = toks[i];
                depth += t.T == "(" ? 1 : t.T == ")" ? -1 : 0;
                if (depth == 0 && t.T == ";")
                {
                    Flush(res, ref cur);
                    continue;
                }
                if (depth == 0 && t.K == 'w')
                {
                    string u = t.U;
                    if (u == "CASE")
                    {
                        cases++;
                    }
                    else if (cases > 0 && (u == "END" || u == "ELSE"))
                    {
                        cases -= u == "END" ? 1 : 0;
                    }
                    else if (StartWords.Contains(u) && (cur.Count == 0 || !Continues(cur, u)))
                    {
                        Flush(res, ref cur);
                        bool tran = i + 1 < toks.Count && (toks[i + 1].Is("TRAN") || toks[i + 1].Is("TRANSACTION"));
                        if (u == "END" || u == "ELSE" || (u == "BEGIN" && !tran))
                        {
                            cur.Add(t);
                            Flush(res, ref cur);
                            continue;
                        }
                    }
                }
                cur.Add(t);
            }
            Flush(res, ref cur);
            return res;
        }

        private static void Flush(List<List<Tok>> res, ref List<Tok> cur)
        {
            if (cur.Count > 0)
            {
                res.Add(cur);
                cur = new List<Tok>();
            }
        }
    }

    /// <summary>Type hints for result columns without a declared type, from the aliases and expressions of the T-SQL.</summary>
    internal sealed class Hints
    {
        private static readonly HashSet<string> SelectEnd = TSql.Set("FROM INTO WHERE GROUP HAVING ORDER UNION EXCEPT INTERSECT LIMIT");
        private readonly Dictionary<string, List<List<Tok>>> map = new Dictionary<string, List<List<Tok>>>(StringComparer.OrdinalIgnoreCase);
        private readonly Func<string, string> lookup;
        private readonly List<List<Tok>> items;

        /// <summary>Reads the aliases and the first top-level select list of t; lookup gives the declared type of a variable or column.</summary>
        public Hints(List<Tok> t, Func<string, string> lookup)
        {
            this.lookup = lookup;
            int sel = -1, end = t.Count, depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                depth += t[i].T == "(" ? 1 : t[i].T == ")" ? -1 : 0;
                if (depth == 0 && sel < 0 && t[i].Is("SELECT"))
                {
                    sel = i + 1;
                }
                else if (depth == 0 && sel >= 0 && t[i].K == 'w' && SelectEnd.Contains(t[i].T))
                {
                    end = i;
                    break;
                }
            }
            if (sel >= 0)
            {
                var list = t.GetRange(sel, end - sel);
                while (list.Count > 0 && (list[0].Is("DISTINCT") || list[0].Is("ALL") || list[0].Is("TOP")))
                {
                    list.RemoveRange(0, !list[0].Is("TOP") ? 1 : list.Count > 1 && list[1].T == "(" ? TSql.Close(list, 1) + 1 : 2);
                }
                items = TSql.SplitTop(list).Select(StripAlias).ToList();
                if (items.Any(x => x.Count == 0 || x[x.Count - 1].T == "*"))
                {
                    items = null;
                }
            }
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (!t[i].Is("AS") || !(t[i + 1].K == 'w' || t[i + 1].K == 'i' || t[i + 1].K == 's'))
                {
                    continue;
                }
                int d = 0, j = i - 1;
                for (; j >= 0; j--)
                {
                    string s = t[j].T;
                    if (s == ")")
                    {
                        d++;
                    }
                    else if (s == "(" && d-- == 0)
                    {
                        break;
                    }
                    else if (d == 0 && (s == "," || t[j].Is("SELECT") || t[j].Is("DISTINCT") || t[j].Is("FROM") || t[j].Is("JOIN")))
                    {
                        break;
                    }
                }
                if (j > 0 && t[j].T == "(" && (t[j - 1].Is("CAST") || t[j - 1].Is("TRY_CAST")))
                {
                    continue;
                }
                var e = t.GetRange(j + 1, i - j - 1);
                if (e.Count > 1 && e[0].Is("TOP"))
                {
                    e.RemoveRange(0, e[1].T == "(" ? TSql.Close(e, 1) + 1 : 2);
                }
                string name = t[i + 1].Name;
                if (!map.ContainsKey(name))
                {
                    map[name] = new List<List<Tok>>();
                }
                map[name].Add(e);
            }
        }

        private static List<Tok> StripAlias(List<Tok> e)
        {
            int n = e.Count;
            if (n > 2 && e[n - 2].Is("AS"))
            {
                return e.GetRange(0, n - 2);
            }
            bool alias = n > 1 && (e[n - 1].K == 'i' || (e[n - 1].K == 'w' && !e[n - 1].Is("END") && !e[n - 1].Is("NULL")))
                && (e[n - 2].T == ")" || e[n - 2].K == 'i' || e[n - 2].K == 'w' || e[n - 2].K == 'n' || e[n - 2].K == 's' || e[n - 2].K == 'v');
            return alias ? e.GetRange(0, n - 1) : e;
        }

        public bool IsAlias(string name) => map.ContainsKey(name);

        /// <summary>The SQL type hinted for result column index (of count) named name, or null.</summary>
        public string For(int index, int count, string name)
        {
            string h = items != null && items.Count == count ? Of(items[index], 0) : null;
            return h ?? Resolve(name, 0) ?? Of(TSql.Tokenize(name), 0);
        }

        private string Resolve(string name, int depth)
        {
            List<List<Tok>> list;
            if (depth > 8 || !map.TryGetValue(name, out list))
            {
                return null;
            }
            return list.Select(e => Of(e, depth + 1)).FirstOrDefault(h => h != null);
        }

        private string Of(List<Tok> e, int depth)
        {
            while (e.Count > 1 && e[0].T == "(" && TSql.Close(e, 0) == e.Count - 1)
            {
                e = e.GetRange(1, e.Count - 2);
            }
            if (e.Count == 0 || depth > 8)
            {
                return null;
            }
            Tok f = e[0];
            string u = f.K == 'w' ? f.U : "";
            if (e.Count > 1 && e[1].T == "(" && f.K == 'w')
            {
                int c = TSql.Close(e, 1);
                switch (u)
                {
                    case "CAST":
                    case "TRY_CAST":
                    {
                        int d = 0;
                        for (int i = 2; i < c; i++)
                        {
                            d += e[i].T == "(" ? 1 : e[i].T == ")" ? -1 : 0;
                            if (d == 0 && e[i].Is("AS"))
                            {
                                return TSql.Join(e.GetRange(i + 1, c - i - 1));
                            }
                        }
                        return null;
                    }
                    case "CONVERT":
                    case "TRY_CONVERT":
                        return e.Count > 2 ? e[2].Name : null;
                    case "COUNT":
                    case "LEN":
                    case "LENGTH":
                    case "DATALENGTH":
                    case "CHARINDEX":
                    case "INSTR":
                    case "DB_ID":
                        return "int";
                    case "COUNT_BIG":
                        return "bigint";
                    case "GETDATE":
                    case "GETUTCDATE":
                    case "SYSDATETIME":
                    case "SYSUTCDATETIME":
                        return "datetime2";
                    case "NEWID":
                        return "uniqueidentifier";
                    case "SCOPE_IDENTITY":
                    case "LAST_INSERT_ROWID":
                        return "numeric(38,0)";
                    case "STRFTIME":
                        return e.Count > 2 && e[2].T.Contains("%f0000") ? "datetime2" : null;
                    case "DB_NAME":
                        return "nvarchar";
                    case "ISNULL":
                    case "IFNULL":
                    case "COALESCE":
                    case "MAX":
                    case "MIN":
                    case "SUM":
                    case "AVG":
                    case "ABS":
                    {
                        var a = TSql.Args(e, 1);
                        return a.Count > 0 ? Of(a[0], depth + 1) : null;
                    }
                }
            }
            if (u == "CASE")
            {
                int d = 0, then = -1;
                for (int i = 1; i < e.Count; i++)
                {
                    d += e[i].T == "(" ? 1 : e[i].T == ")" ? -1 : 0;
                    if (d == 0 && then < 0 && e[i].Is("THEN"))
                    {
                        then = i;
                    }
                    else if (d == 0 && then >= 0 && (e[i].Is("WHEN") || e[i].Is("ELSE") || e[i].Is("END")))
                    {
                        return Of(e.GetRange(then + 1, i - then - 1), depth + 1);
                    }
                }
                return null;
            }
            if (e.Count <= 2 && e[e.Count - 1].K == 'n' && (e.Count == 1 || e[0].T == "-") && e[e.Count - 1].T.All(char.IsDigit))
            {
                return "int";
            }
            if (u == "@@ROWCOUNT" || u == "@@TRANCOUNT" || u == "@@SPID" || u == "@@ERROR")
            {
                return "int";
            }
            if (u == "@@IDENTITY")
            {
                return "numeric(38,0)";
            }
            if (e.Count == 1 && f.K == 'v')
            {
                return lookup(f.T);
            }
            if (e.Count == 1 && (f.K == 'w' || f.K == 'i'))
            {
                return Resolve(f.Name, depth + 1) ?? lookup(f.Name);
            }
            if (e.Count == 3 && e[1].T == ".")
            {
                return Resolve(e[2].Name, depth + 1) ?? lookup(e[2].Name);
            }
            int op = e.FindIndex(x => x.K == 'p' && "+-*/%".Contains(x.T));
            bool fraction = e.Any(x => x.K == 'n' && !x.T.All(char.IsDigit));
            return op > 0 && !fraction && !e.Take(op).Any(x => x.T == "(" || x.T == ")") ? Of(e.GetRange(0, op), depth + 1) : null;
        }
    }

    /// <summary>Rewrites one T-SQL statement for SQLite.</summary>
    internal sealed class Rewriter
    {
        private static readonly HashSet<string> TableHints = TSql.Set("NOLOCK ROWLOCK UPDLOCK HOLDLOCK TABLOCK TABLOCKX PAGLOCK READPAST READUNCOMMITTED READCOMMITTED REPEATABLEREAD SERIALIZABLE XLOCK NOWAIT INDEX FORCESEEK PAD_INDEX FILLFACTOR IGNORE_DUP_KEY STATISTICS_NORECOMPUTE ALLOW_ROW_LOCKS ALLOW_PAGE_LOCKS DATA_COMPRESSION ONLINE SORT_IN_TEMPDB DROP_EXISTING OPTIMIZE_FOR_SEQUENTIAL_KEY");
        private static readonly HashSet<string> ConstraintWords = TSql.Set("CONSTRAINT PRIMARY UNIQUE FOREIGN CHECK INDEX KEY");
        private static readonly Dictionary<string, string> Renames = new Dictionary<string, string>
        {
            { "ISNULL", "IFNULL" }, { "LEN", "LENGTH" }, { "DATALENGTH", "LENGTH" }, { "COUNT_BIG", "COUNT" }, { "SUBSTRING", "SUBSTR" },
        };
        private readonly Session s;
        private List<Tok> statement;

        /// <summary>The target of an OUTPUT ... INTO clause, which receives the RETURNING rows.</summary>
        public string Into;

        public Rewriter(Session session)
        {
            s = session;
        }

        private static Tok Raw(string text) => new Tok('r', text);

        private static Tok W(string text) => new Tok('w', text);

        private static string Now(bool local) => "strftime('%Y-%m-%d %H:%M:%f0000', 'now'" + (local ? ", 'localtime')" : ")");

        public List<Tok> Run(List<Tok> src)
        {
            statement = src;
            List<Tok> t = Pass(src);
            Structure(t);
            return t;
        }

        /// <summary>Token-level rewrites: schema names, system views, functions, @@ values, (max), hints.</summary>
        private List<Tok> Pass(List<Tok> t)
        {
            var o = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                Tok n1 = i + 1 < t.Count ? t[i + 1] : Tok.None;
                Tok n2 = i + 2 < t.Count ? t[i + 2] : Tok.None;
                string u = x.K == 'w' ? x.U : "";
                if ((x.K == 'w' || x.K == 'i') && x.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && n1.T == ".")
                {
                    if (o.Count >= 2 && o[o.Count - 1].T == "." && (o[o.Count - 2].K == 'w' || o[o.Count - 2].K == 'i'))
                    {
                        o.RemoveRange(o.Count - 2, 2);
                    }
                    i++;
                    continue;
                }
                if ((u == "SYS" || u == "INFORMATION_SCHEMA") && n1.T == ".")
                {
                    string view = (u + "." + n2.Name).ToUpperInvariant();
                    if (view == "SYS.DM_DB_LOG_INFO" && i + 3 < t.Count && t[i + 3].T == "(")
                    {
                        int c = TSql.Close(t, i + 3);
                        object id = c > i + 4 ? s.Eval(Pass(t.GetRange(i + 4, c - i - 4))) : null;
                        o.Add(Raw(s.VlfQuery(id)));
                        i = c;
                        continue;
                    }
                    string q = SysView(view);
                    if (q != null)
                    {
                        o.Add(Raw(q));
                        i += 2;
                        continue;
                    }
                }
                if (u == "SYSOBJECTS")
                {
                    o.Add(Raw(SysView("SYS.SYSOBJECTS")));
                    continue;
                }
                if (x.K == 'w' && n1.T == "(")
                {
                    string f, call = Call(u, TSql.Args(t, i + 1));
                    if (call != null)
                    {
                        o.Add(Raw(call));
                        i = TSql.Close(t, i + 1);
                        continue;
                    }
                    if (Renames.TryGetValue(u, out f))
                    {
                        x = W(f);
                    }
                }
                if (u.StartsWith("@@"))
                {
                    o.Add(Raw(SysVar(u)));
                    continue;
                }
                if (u == "CURRENT_TIMESTAMP")
                {
                    o.Add(Raw(Now(true)));
                    continue;
                }
                if (x.T == "+" && o.Count > 0 && (IsText(o[o.Count - 1]) || IsText(n2.T == "." && i + 3 < t.Count ? t[i + 3] : n1)))
                {
                    x = new Tok('p', "||");
                }
                if (x.T == "(" && n1.Is("MAX") && n2.T == ")" && o.Count > 0 && (o[o.Count - 1].K == 'w' || o[o.Count - 1].K == 'i'))
                {
                    i += 2;
                    continue;
                }
                if (x.K == 'v' && s.IsTableVar(x.T))
                {
                    o.Add(Raw(Session.TableVarName(x.T)));
                    continue;
                }
                if ((u == "WITH" && n1.T == "(" && TableHints.Contains(n2.U)) || ((u == "OPTION" || u == "INCLUDE") && n1.T == "("))
                {
                    i = TSql.Close(t, i + 1);
                    continue;
                }
                if (u == "CLUSTERED" || u == "NONCLUSTERED" || u == "ROWGUIDCOL")
                {
                    continue;
                }
                if ((u == "ON" || u == "TEXTIMAGE_ON") && n1.Name.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase) && !n2.Is("KEY"))
                {
                    i++;
                    continue;
                }
                o.Add(x);
            }
            return o;
        }

        /// <summary>Whether an operand of + is text, so that + concatenates as in T-SQL.</summary>
        private bool IsText(Tok x)
        {
            if (x.K == 's')
            {
                return true;
            }
            string type = x.K == 'w' || x.K == 'i' || x.K == 'v' ? s.TypeOf(x.K == 'v' ? x.T : x.Name, statement) : null;
            ColType t = ColType.Of(type);
            return t != null && t.Type == 0xE7;
        }

        /// <summary>The SQLite text for a T-SQL function call that needs more than a new name, or null.</summary>
        private string Call(string f, List<List<Tok>> a)
        {
            string A(int k) => a.Count > k && a[k].Count > 0 ? TSql.Join(Pass(a[k])) : null;
            switch (f)
            {
                // Both local-time functions, like the UTC pair below, give millisecond text padded
                // with four zeros to seven fraction digits, so the finer digits are always zero.
                // SYSDATETIME in SQL Server carries up to 100-nanosecond precision, and GETDATE
                // there returns a datetime rounded to about 3 ms.
                case "GETDATE":
                case "SYSDATETIME":
                    return Now(true);
                case "GETUTCDATE":
                case "SYSUTCDATETIME":
                    return Now(false);
                case "SCOPE_IDENTITY":
                    return "last_insert_rowid()";
                case "CHARINDEX":
                    return a.Count < 2 ? null : "INSTR(" + A(1) + ", " + A(0) + ")";
                case "CONVERT":
                case "TRY_CONVERT":
                    return a.Count < 2 ? null : "CAST(" + A(1) + " AS " + A(0) + ")";
                case "DB_ID":
                    return Session.DbId(A(0) == null ? s.Database : Convert.ToString(s.Eval(Pass(a[0])))).ToString();
                case "DB_NAME":
                    return TSql.Lit(A(0) == null ? s.Database : Session.DbName(Convert.ToInt32(s.Eval(Pass(a[0])) ?? 0)));
                case "OBJECTPROPERTY":
                    // Only the IsUserTable, IsTable, IsView and IsTrigger properties are known,
                    // and any other property name or an unknown id yields 0 here. SQL Server
                    // answers many more properties and returns NULL for an unknown property or
                    // object.
                    return a.Count < 2 ? null : "(SELECT COUNT(*) FROM sqlite_master WHERE rowid = " + A(0) + " AND type = CASE " + A(1)
                        + " WHEN 'IsUserTable' THEN 'table' WHEN 'IsTable' THEN 'table' WHEN 'IsView' THEN 'view' WHEN 'IsTrigger' THEN 'trigger' END COLLATE NOCASE)";
                case "OBJECT_ID":
                    // Only a lone string literal is resolved, and other arguments leave the call
                    // unchanged. The schema or database part is cut off, a second object-type
                    // argument is ignored, and only tables, views and triggers are found. SQL
                    // Server also resolves procedures, functions and other objects.
                    return a.Count == 0 || a[0].Count != 1 || a[0][0].K != 's' ? null : "(SELECT rowid FROM sqlite_master WHERE type IN ('table', 'view', 'trigger') AND name = "
                        + TSql.Lit(a[0][0].Name.Split('.').Last().Trim('[', ']', '"')) + " COLLATE NOCASE)";
                default:
                    return null;
            }
        }

        private string SysVar(string u)
        {
            switch (u)
            {
                case "@@ROWCOUNT": return s.RowCount.ToString();
                case "@@IDENTITY": return "last_insert_rowid()";
                case "@@VERSION": return TSql.Lit(ServerInfo.VersionText);
                case "@@TRANCOUNT": return s.TranCount.ToString();
                case "@@SPID": return s.Spid.ToString();
                // @@ERROR is always 0 here, while SQL Server gives the error number raised by the
                // previous statement.
                case "@@ERROR": return "0";
                case "@@SERVERNAME": return TSql.Lit(Environment.MachineName);
                // The language is fixed here. SQL Server reports the session's current language,
                // which SET LANGUAGE can change.
                case "@@LANGUAGE": return "'us_english'";
                // Every other @@ name becomes NULL here, including names SQL Server defines, such
                // as @@DATEFIRST or @@MAX_CONNECTIONS, which there return real values.
                default: return "NULL";
            }
        }

        private static string SysView(string view)
        {
            // Each catalog view offers only the columns listed below, with object ids taken from
            // sqlite_master rowids and every object placed in schema 1, dbo. The SQL Server
            // catalog views carry many more columns.
            const string Tables = " FROM sqlite_master WHERE name NOT LIKE 'sqlite%'";
            const string Cols = " FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%')";
            switch (view)
            {
                case "SYS.TABLES":
                    return "(SELECT name COLLATE NOCASE AS name, rowid AS object_id, 1 AS schema_id, 'U' AS type, 'USER_TABLE' AS type_desc" + Tables + " AND type = 'table')";
                case "SYS.OBJECTS":
                case "SYS.ALL_OBJECTS":
                    return "(SELECT name COLLATE NOCASE AS name, rowid AS object_id, 1 AS schema_id, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'IX' END AS type"
                        + Tables + " AND type <> 'index')";
                case "SYS.SYSOBJECTS":
                    return "(SELECT name COLLATE NOCASE AS name, rowid AS id, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' END AS xtype,"
                        + " CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' END AS type" + Tables + " AND type <> 'index')";
                case "SYS.VIEWS":
                    return "(SELECT name COLLATE NOCASE AS name, rowid AS object_id, 1 AS schema_id" + Tables + " AND type = 'view')";
                case "SYS.INDEXES":
                    return "(SELECT i.name COLLATE NOCASE AS name, t.rowid AS object_id, i.rowid AS index_id FROM sqlite_master i JOIN sqlite_master t ON t.name = i.tbl_name AND t.type = 'table' WHERE i.type = 'index')";
                case "SYS.COLUMNS":
                    return "(SELECT p.name COLLATE NOCASE AS name, m.rowid AS object_id, p.cid + 1 AS column_id" + Cols;
                case "SYS.SCHEMAS":
                    return "(SELECT 'dbo' AS name, 1 AS schema_id)";
                case "INFORMATION_SCHEMA.TABLES":
                    return "(SELECT 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE"
                        + Tables + " AND type IN ('table', 'view'))";
                case "INFORMATION_SCHEMA.COLUMNS":
                    return "(SELECT 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.type AS DATA_TYPE,"
                        + " CASE p.\"notnull\" WHEN 0 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE" + Cols;
                case "SYS.DATABASES":
                    return "(" + string.Join(" UNION ALL ", Session.Databases().Select(d => "SELECT " + TSql.Lit(d) + " AS name, " + Session.DbId(d) + " AS database_id")) + ")";
                default:
                    return null;
            }
        }

        /// <summary>Statement-level rewrites: INSERT INTO, DELETE FROM, TOP → LIMIT, OUTPUT → RETURNING, table definitions.</summary>
        private void Structure(List<Tok> t)
        {
            if (t.Count == 0)
            {
                return;
            }
            string k0 = t[0].U;
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (t[i].Is("INSERT") && !t[i + 1].Is("INTO"))
                {
                    t.Insert(i + 1, W("INTO"));
                }
                else if (t[i].Is("DELETE") && !t[i + 1].Is("FROM") && (i == 0 || !t[i - 1].Is("ON")))
                {
                    t.Insert(i + 1, W("FROM"));
                }
            }
            for (int i = 1; i + 1 < t.Count; i++)
            {
                if (!t[i].Is("TOP") || !(t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT") || t[i - 1].Is("ALL")))
                {
                    continue;
                }
                int e = t[i + 1].T == "(" ? TSql.Close(t, i + 1) : i + 1;
                string limit = TSql.Join(t.GetRange(i + 1, e - i));
                int r = e + 1;
                r += r < t.Count && t[r].Is("PERCENT") ? 1 : 0;
                // PERCENT and WITH TIES are dropped, so TOP (10) PERCENT keeps 10 rows and rows
                // tied with the last one are left out. SQL Server takes that share of all rows,
                // and with WITH TIES adds the rows tied on the ORDER BY values.
                r += r + 1 < t.Count && t[r].Is("WITH") && t[r + 1].Is("TIES") ? 2 : 0;
                t.RemoveRange(i, r - i);
                int d = 0, j = i;
                for (; j < t.Count; j++)
                {
                    if (t[j].T == "(")
                    {
                        d++;
                    }
                    else if (t[j].T == ")" && d-- == 0)
                    {
                        break;
                    }
                }
                t.Insert(j, Raw("LIMIT " + limit));
            }
            for (int i = 1; i < t.Count; i++)
            {
                int rows = t.FindIndex(i, x => x.Is("ROWS") || x.Is("ROW"));
                if (!t[i].Is("OFFSET") || rows < 0)
                {
                    continue;
                }
                string limit = "-1", offset = TSql.Join(t.GetRange(i + 1, rows - i - 1));
                int end = rows + 1;
                if (end + 1 < t.Count && t[end].Is("FETCH"))
                {
                    int fetchRows = t.FindIndex(end, x => x.Is("ROWS") || x.Is("ROW"));
                    limit = TSql.Join(t.GetRange(end + 2, fetchRows - end - 2));
                    end = fetchRows + 2;
                }
                t.RemoveRange(i, Math.Min(end, t.Count) - i);
                t.Insert(i, Raw("LIMIT " + limit + " OFFSET " + offset));
            }
            if (k0 == "INSERT" || k0 == "UPDATE" || k0 == "DELETE")
            {
                Output(t);
            }
            int tb = 1;
            while (tb < t.Count && (t[tb].Is("TEMP") || t[tb].Is("TEMPORARY")))
            {
                tb++;
            }
            if (k0 == "CREATE" && tb < t.Count && t[tb].Is("TABLE"))
            {
                int open = t.FindIndex(tb, x => x.T == "(");
                if (open > 0)
                {
                    int close = TSql.Close(t, open);
                    List<Tok> body = Columns(TSql.Args(t, open));
                    t.RemoveRange(open + 1, close - open - 1);
                    t.InsertRange(open + 1, body);
                }
            }
            int add = t.FindIndex(x => x.Is("ADD"));
            if (k0 == "ALTER" && t.Count > 3 && t[1].Is("TABLE") && add > 0 && add + 1 < t.Count && !ConstraintWords.Contains(t[add + 1].U) && !t[add + 1].Is("COLUMN"))
            {
                List<Tok> col = Columns(new List<List<Tok>> { t.GetRange(add + 1, t.Count - add - 1) });
                t.RemoveRange(add + 1, t.Count - add - 1);
                t.Add(W("COLUMN"));
                t.AddRange(col);
            }
        }

        private void Output(List<Tok> t)
        {
            int d = 0;
            for (int i = 0; i < t.Count; i++)
            {
                d += t[i].T == "(" ? 1 : t[i].T == ")" ? -1 : 0;
                if (d != 0 || !t[i].Is("OUTPUT"))
                {
                    continue;
                }
                var cols = new List<Tok>();
                int j = i + 1, d2 = 0;
                for (; j < t.Count; j++)
                {
                    d2 += t[j].T == "(" ? 1 : t[j].T == ")" ? -1 : 0;
                    if (d2 == 0 && (t[j].Is("INTO") || t[j].Is("VALUES") || t[j].Is("SELECT") || t[j].Is("WHERE") || t[j].Is("FROM") || t[j].Is("DEFAULT")))
                    {
                        break;
                    }
                    if ((t[j].Is("INSERTED") || t[j].Is("DELETED")) && j + 1 < t.Count && t[j + 1].T == ".")
                    {
                        j++;
                        continue;
                    }
                    cols.Add(t[j]);
                }
                int end = j;
                if (j + 1 < t.Count && t[j].Is("INTO"))
                {
                    Into = t[j + 1].T;
                    end = j + 2;
                    if (end < t.Count && t[end].T == "(")
                    {
                        end = TSql.Close(t, end) + 1;
                    }
                }
                t.RemoveRange(i, end - i);
                t.Add(W("RETURNING"));
                t.AddRange(cols);
                return;
            }
        }

        private static bool IsText(string type) => type.Contains("CHAR") || type.Contains("TEXT") || type.Contains("XML") || type == "UNIQUEIDENTIFIER" || type == "SYSNAME";

        /// <summary>Column definitions: IDENTITY → INTEGER PRIMARY KEY AUTOINCREMENT, COLLATE NOCASE for text, DEFAULT f() in parentheses.</summary>
        private static List<Tok> Columns(List<List<Tok>> items)
        {
            string identity = null;
            var res = new List<List<Tok>>();
            foreach (List<Tok> item in items.Where(x => x.Count > 0))
            {
                if (ConstraintWords.Contains(item[0].U) && item[0].K == 'w')
                {
                    res.Add(item);
                    continue;
                }
                var c = new List<Tok> { item[0] };
                string type = item.Count > 1 && (item[1].K == 'w' || item[1].K == 'i') ? item[1].Name.ToUpperInvariant() : "";
                int typeEnd = type.Length > 0 ? 2 : 1;
                if (typeEnd < item.Count && item[typeEnd].T == "(" && type.Length > 0)
                {
                    typeEnd = TSql.Close(item, typeEnd) + 1;
                }
                bool ident = item.Exists(x => x.Is("IDENTITY"));
                if (ident)
                {
                    identity = item[0].Name;
                    // Seed and increment are skipped by the IDENTITY branch below. As a result,
                    // IDENTITY(100, 10) numbers rows 1, 2, 3 through SQLite's AUTOINCREMENT, where
                    // SQL Server gives 100, 110, 120, and the declared type is replaced by
                    // INTEGER.
                    c.Add(Raw("INTEGER PRIMARY KEY AUTOINCREMENT"));
                }
                else if (type.Length > 0)
                {
                    c.Add(W(item[1].Name));
                    c.AddRange(item.GetRange(2, typeEnd - 2));
                    if (IsText(type) && !item.Exists(x => x.Is("COLLATE")))
                    {
                        c.Add(Raw("COLLATE NOCASE"));
                    }
                }
                for (int j = typeEnd; j < item.Count; j++)
                {
                    Tok x = item[j];
                    Tok n1 = j + 1 < item.Count ? item[j + 1] : Tok.None;
                    if (x.Is("IDENTITY"))
                    {
                        j = n1.T == "(" ? TSql.Close(item, j + 1) : j;
                    }
                    else if (ident && x.Is("CONSTRAINT") && j + 2 < item.Count && item[j + 2].Is("PRIMARY"))
                    {
                        j++;
                    }
                    else if (ident && x.Is("PRIMARY") && n1.Is("KEY"))
                    {
                        j += j + 2 < item.Count && (item[j + 2].Is("ASC") || item[j + 2].Is("DESC")) ? 2 : 1;
                    }
                    else if (x.Is("COLLATE") && j + 1 < item.Count)
                    {
                        c.Add(x);
                        // Only _CS in the collation name counts: case-sensitive collations become
                        // BINARY and all others become NOCASE. The accent, kana and width settings
                        // of a SQL Server collation are lost, and SQLite's NOCASE folds only ASCII
                        // letters, unlike SQL Server collations.
                        c.Add(W(n1.T.IndexOf("_CS", StringComparison.OrdinalIgnoreCase) >= 0 ? "BINARY" : "NOCASE"));
                        j++;
                    }
                    else if (x.Is("DEFAULT") && (n1.K == 'r' || (n1.K == 'w' && !n1.Is("NULL") && j + 2 < item.Count && item[j + 2].T == "(")))
                    {
                        int e = n1.K == 'r' ? j + 1 : TSql.Close(item, j + 2);
                        c.Add(x);
                        c.Add(new Tok('p', "("));
                        c.AddRange(item.GetRange(j + 1, e - j));
                        c.Add(new Tok('p', ")"));
                        j = e;
                    }
                    else
                    {
                        c.Add(x);
                    }
                }
                res.Add(c);
            }
            if (identity != null)
            {
                res.RemoveAll(it => IsPrimaryKeyOn(it, identity));
            }
            var o = new List<Tok>();
            foreach (List<Tok> item in res)
            {
                if (o.Count > 0)
                {
                    o.Add(new Tok('p', ","));
                }
                o.AddRange(item);
            }
            return o;
        }

        private static bool IsPrimaryKeyOn(List<Tok> item, string column)
        {
            int p = item.FindIndex(x => x.Is("PRIMARY"));
            if (!(item[0].Is("CONSTRAINT") || item[0].Is("PRIMARY")) || p < 0 || p + 2 >= item.Count || item[p + 2].T != "(")
            {
                return false;
            }
            List<List<Tok>> cols = TSql.Args(item, p + 2);
            return cols.Count == 1 && cols[0].Count > 0 && cols[0][0].Name.Equals(column, StringComparison.OrdinalIgnoreCase);
        }
    }
}
