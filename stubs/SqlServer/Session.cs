// Stand-in for Microsoft SQL Server, which cannot run here: the server side of one connection. It runs
// batches, procedures and transactions on the SQLite file of its database and writes the TDS answers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
    internal sealed class Session : IDisposable
    {
        public static string DataDir;
        private static readonly List<string> DbIds = new List<string> { "master", "tempdb", "model", "msdb" };
        private static long nextTran;
        private readonly HashSet<string> tableVars = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> savepoints = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private string loginDb;
        private string path;
        private SqliteConnection db;
        private long tranId;
        private Dictionary<string, object> vars = NewVars();
        private Dictionary<string, string> types = NewTypes();
        private Dictionary<string, string> columns;
        private List<Tok> columnsFor;
        private bool inProc;
        private TdsWriter w;

        public Session(int spid)
        {
            Spid = spid;
        }

        public int Spid { get; }

        public string Database { get; private set; }

        public long RowCount { get; private set; }

        public int TranCount { get; private set; }

        private bool NoCount { get; set; }

        private static Dictionary<string, object> NewVars() => new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        private static Dictionary<string, string> NewTypes() => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Ids are handed out in order of first use within this process, after the four system
        /// databases, so a user database's id can differ between runs. SQL Server keeps a
        /// database_id fixed once the database exists.
        /// </summary>
        public static int DbId(string name)
        {
            lock (DbIds)
            {
                int i = DbIds.FindIndex(x => x.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (i < 0)
                {
                    DbIds.Add(name);
                    i = DbIds.Count - 1;
                }
                return i + 1;
            }
        }

        public static string DbName(int id)
        {
            lock (DbIds)
            {
                return id > 0 && id <= DbIds.Count ? DbIds[id - 1] : null;
            }
        }

        public static IEnumerable<string> Databases() => Directory.GetFiles(DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(x => x);

        private static string DbPath(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(new[] { '/', '\\', ':', ';', '=' }) >= 0 || name.Contains(".."))
            {
                throw new SqlErr(911, 16, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            }
            string found = Databases().FirstOrDefault(x => x.Equals(name, StringComparison.OrdinalIgnoreCase));
            return Path.Combine(DataDir, (found ?? name) + ".db");
        }

        /// <summary>Opens a SQLite file in write-ahead-log mode (Mono's provider would otherwise switch it to DELETE on every open).</summary>
        private static SqliteConnection Connect(string file)
        {
            var c = new SqliteConnection("Data Source=" + file + ";Version=3;Journal Mode=WAL;");
            try
            {
                c.Open();
                Query(c, "PRAGMA foreign_keys=ON");
                // Lock waits end after 10 seconds and are mapped to error 1222 by Err, whereas SQL
                // Server by default waits without limit unless LOCK_TIMEOUT is set.
                Query(c, "PRAGMA busy_timeout=10000");
                return c;
            }
            catch (Exception)
            {
                c.Dispose();
                throw;
            }
        }

        public static string TableVarName(string variable) => "temp.[tv_" + variable.Substring(1) + "]";

        public bool IsTableVar(string variable) => tableVars.Contains(variable);

        public void Open(string name)
        {
            string p = DbPath(name);
            SqliteConnection c = Connect(p);
            db?.Dispose();
            db = c;
            path = p;
            Database = Path.GetFileNameWithoutExtension(p);
            loginDb = loginDb ?? Database;
            DbId(Database);
        }

        /// <summary>Pooled connection reset: rolls back, forgets session state and returns to the login database.</summary>
        public void Reset()
        {
            if (TranCount > 0)
            {
                Try("ROLLBACK");
                TranCount = 0;
            }
            NoCount = false;
            savepoints.Clear();
            DropTableVars();
            if (!Database.Equals(loginDb, StringComparison.OrdinalIgnoreCase))
            {
                Open(loginDb);
            }
        }

        public void Dispose() => db?.Dispose();

        /// <summary>Runs internal SQL; commands are always disposed here, since a statement finalized by the
        /// garbage collector's thread would wait for the connection and stall SQLite's locking.</summary>
        private static List<object[]> Query(SqliteConnection c, string sql)
        {
            var rows = new List<object[]>();
            using (var cmd = new SqliteCommand(sql, c))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        private void Exec(string sql) => Query(db, sql);

        private void Try(string sql)
        {
            try
            {
                Exec(sql);
            }
            catch (SqliteException)
            {
            }
        }

        private long Scalar(string sql)
        {
            List<object[]> rows = Query(db, sql);
            return rows.Count > 0 && !(rows[0][0] is DBNull) ? Convert.ToInt64(rows[0][0]) : 0;
        }

        private void DropTableVars()
        {
            foreach (string v in tableVars)
            {
                Try("DROP TABLE IF EXISTS " + TableVarName(v));
            }
            tableVars.Clear();
        }

        /// <summary>Maps any failure to a SQL Server error number and class.</summary>
        public static SqlErr Err(Exception e)
        {
            if (e is SqlErr x)
            {
                return x;
            }
            string m = e.Message;
            if (!(e is SqliteException))
            {
                return new SqlErr(50000, 16, m);
            }
            m = m.Split('\n').Last().Trim();
            // Every uniqueness failure becomes 2627 with UNIQUE KEY wording, whereas SQL Server
            // says PRIMARY KEY for key violations and uses 2601 for unique indexes.
            if (m.Contains("UNIQUE constraint failed"))
            {
                string table = m.Substring(m.IndexOf(':') + 1).Trim().Split('.')[0];
                return new SqlErr(2627, 14, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo." + table + "'. (" + m + ")");
            }
            int number = m.StartsWith("no such table") ? 208 : m.StartsWith("no such column") ? 207 : m.Contains("NOT NULL constraint") ? 515
                : m.Contains("FOREIGN KEY constraint") || m.Contains("CHECK constraint") ? 547 : m.Contains("syntax error") ? 102
                : m.Contains("already exists") ? 2714 : m.Contains("locked") || m.Contains("busy") ? 1222 : 50000;
            return new SqlErr(number, number == 102 ? 15 : 16, m);
        }

        private void Fail(Exception e, int token, bool more)
        {
            SqlErr x = Err(e);
            w.Error(x.Number, x.Class, x.Message, "");
            w.Done(token, 0x02 | (more ? 1 : 0), 0, 0);
        }

        public void Batch(string sql, TdsWriter writer)
        {
            w = writer;
            try
            {
                Run(sql, NewVars(), NewTypes(), false);
                w.Finish();
            }
            catch (Exception e) when (!(e is IOException))
            {
                // Any error ends the rest of the batch. On SQL Server many errors, a constraint
                // violation for one, end only the failing statement, and the batch goes on.
                Fail(e, 0xFD, false);
            }
            finally
            {
                DropTableVars();
            }
        }

        public void Rpc(string name, List<KeyValuePair<string, object>> args, TdsWriter writer, bool more)
        {
            w = writer;
            try
            {
                inProc = true;
                CallProc(name, args);
                w.ReturnStatus(0);
                w.Done(0xFE, more ? 1 : 0, 0, 0);
            }
            catch (Exception e) when (!(e is IOException))
            {
                Fail(e, 0xFE, more);
            }
            finally
            {
                inProc = false;
                DropTableVars();
            }
        }

        public void TransactionRequest(TdsReader r, TdsWriter writer)
        {
            w = writer;
            int request = r.U16();
            switch (request)
            {
                case 5:
                    Begin();
                    break;
                case 7:
                case 8:
                {
                    string name = r.BStr();
                    int flags = r.More ? r.U8() : 0;
                    if (request == 7)
                    {
                        Commit(true);
                    }
                    else
                    {
                        Rollback(name);
                    }
                    if ((flags & 1) != 0)
                    {
                        Begin();
                    }
                    break;
                }
                case 9:
                    Save(r.BStr());
                    break;
                default:
                    throw new SqlErr(50000, 16, "Transaction manager request " + request + " is not supported by the SQL Server stand-in.");
            }
            w.Done(0xFD, 0, 0, 0);
        }

        private byte[] TranBytes() => BitConverter.GetBytes(tranId);

        private void Begin()
        {
            if (TranCount == 0)
            {
                // BEGIN IMMEDIATE takes SQLite's write lock on the whole database file at once, so
                // a second session's transaction waits for it. SQL Server locks only the rows and
                // pages it touches.
                Exec("BEGIN IMMEDIATE");
                tranId = Interlocked.Increment(ref nextTran);
                w.EnvChange(8, TranBytes(), new byte[0]);
            }
            TranCount++;
        }

        private void Commit(bool all)
        {
            if (TranCount == 0)
            {
                throw new SqlErr(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            }
            if (all || TranCount == 1)
            {
                Exec("COMMIT");
                savepoints.Clear();
                w.EnvChange(9, new byte[0], TranBytes());
                TranCount = 0;
            }
            else
            {
                TranCount--;
            }
        }

        private void Rollback(string savepoint)
        {
            // Transaction names are not tracked: a name that is not a savepoint falls through to a
            // full rollback. SQL Server raises an error for a name that matches neither a
            // savepoint nor the outermost transaction's name.
            if (TranCount > 0 && !string.IsNullOrEmpty(savepoint) && savepoints.Contains(savepoint))
            {
                Exec("ROLLBACK TO [" + savepoint + "]");
                return;
            }
            if (TranCount == 0)
            {
                throw new SqlErr(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            }
            Try("ROLLBACK");
            TranCount = 0;
            savepoints.Clear();
            w.EnvChange(10, new byte[0], TranBytes());
        }

        private void Save(string name)
        {
            if (TranCount == 0)
            {
                throw new SqlErr(628, 16, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
            }
            Exec("SAVEPOINT [" + name + "]");
            savepoints.Add(name);
        }

        private void Done(int cmd, long count, bool counted)
        {
            w.Done(inProc ? 0xFF : 0xFD, 1 | (counted && !NoCount ? 0x10 : 0), cmd, count);
        }

        /// <summary>Runs T-SQL text with its own variables; inside a procedure its statements end with DONEINPROC.</summary>
        private void Run(string sql, Dictionary<string, object> v, Dictionary<string, string> ty, bool proc)
        {
            Dictionary<string, object> saveVars = vars;
            Dictionary<string, string> saveTypes = types;
            bool saveProc = inProc;
            vars = v;
            types = ty;
            inProc = proc;
            try
            {
                List<List<Tok>> st = TSql.Split(TSql.Tokenize(sql));
                for (int i = 0; i < st.Count;)
                {
                    Step(st, ref i, true);
                }
            }
            finally
            {
                vars = saveVars;
                types = saveTypes;
                inProc = saveProc;
            }
        }

        private static bool IsWord(List<Tok> s, string word) => s.Count == 1 && s[0].Is(word);

        /// <summary>Runs (or, when run is false, skips) one statement, BEGIN...END block or IF...ELSE.</summary>
        private void Step(List<List<Tok>> st, ref int i, bool run)
        {
            List<Tok> s = st[i++];
            if (IsWord(s, "BEGIN"))
            {
                while (i < st.Count && !IsWord(st[i], "END"))
                {
                    Step(st, ref i, run);
                }
                i++;
                return;
            }
            if (s[0].Is("IF"))
            {
                bool c = run && Convert.ToInt64(Eval(new List<Tok> { new Tok('w', "CASE"), new Tok('w', "WHEN") }
                    .Concat(s.Skip(1)).Concat(TSql.Tokenize("THEN 1 ELSE 0 END")).ToList())) == 1;
                if (i < st.Count)
                {
                    Step(st, ref i, run && c);
                }
                if (i < st.Count && IsWord(st[i], "ELSE"))
                {
                    i++;
                    if (i < st.Count)
                    {
                        Step(st, ref i, run && !c);
                    }
                }
                return;
            }
            if (run)
            {
                Exec(s);
            }
        }

        private void Exec(List<Tok> s)
        {
            switch (s[0].U)
            {
                case "GO":
                case "END":
                case "ELSE":
                // PRINT sends no message, and RETURN stops nothing, so the statements after it
                // still run; SQL Server leaves the batch or procedure at RETURN.
                case "PRINT":
                case "RETURN":
                    return;
                case "USE":
                {
                    string old = Database;
                    // A database with no file is created empty by the open, as Connect also does
                    // for CREATE DATABASE, whereas SQL Server raises error 911 for a missing
                    // database.
                    Open(s.Count > 1 ? s[1].Name : "");
                    w.EnvChange(1, Database, old);
                    Done(0, 0, false);
                    return;
                }
                case "SET":
                    Set(s);
                    return;
                case "DECLARE":
                    Declare(s);
                    return;
                case "BEGIN":
                    Begin();
                    Done(0, 0, false);
                    return;
                case "COMMIT":
                    Commit(false);
                    Done(0, 0, false);
                    return;
                case "ROLLBACK":
                    Rollback(s.Count > 2 ? s[2].Name : s.Count > 1 && !s[1].Is("TRAN") && !s[1].Is("TRANSACTION") && !s[1].Is("WORK") ? s[1].Name : "");
                    Done(0, 0, false);
                    return;
                case "SAVE":
                    Save(s.Count > 2 ? s[2].Name : "");
                    Done(0, 0, false);
                    return;
                case "EXEC":
                case "EXECUTE":
                    ExecProc(s);
                    return;
                case "TRUNCATE":
                    Sql(TSql.Tokenize("DELETE FROM").Concat(s.Skip(2)).ToList());
                    return;
                case "CREATE":
                    if (s.Count > 2 && s[1].Is("DATABASE"))
                    {
                        string p = DbPath(s[2].Name);
                        if (File.Exists(p))
                        {
                            throw new SqlErr(1801, 16, "Database '" + s[2].Name + "' already exists. Choose a different database name.");
                        }
                        Connect(p).Dispose();
                        Done(0, 0, false);
                        return;
                    }
                    break;
            }
            Sql(s);
        }

        private SqliteCommand Command(string sql, IEnumerable<Tok> tokens)
        {
            var ps = new List<SqliteParameter>();
            foreach (string name in tokens.Where(x => x.K == 'v').Select(x => x.T).Distinct(StringComparer.OrdinalIgnoreCase))
            {
                object v;
                if (!vars.TryGetValue(name, out v))
                {
                    throw new SqlErr(137, 15, "Must declare the scalar variable \"" + name + "\".");
                }
                ps.Add(new SqliteParameter(name, v ?? DBNull.Value));
            }
            var cmd = new SqliteCommand(sql, db);
            ps.ForEach(p => cmd.Parameters.Add(p));
            return cmd;
        }

        /// <summary>Evaluates a T-SQL expression with the current variables.</summary>
        public object Eval(List<Tok> expr)
        {
            List<Tok> t = new Rewriter(this).Run(new List<Tok> { new Tok('w', "SELECT") }.Concat(expr).ToList());
            using (SqliteCommand cmd = Command(TSql.Join(t), t))
            {
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        private static object Raw(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i))
            {
                return null;
            }
            try
            {
                return r.GetValue(i);
            }
            catch (Exception)
            {
                try
                {
                    return r.GetString(i);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>Runs one statement in SQLite and writes its result set and DONE.</summary>
        private void Sql(List<Tok> s)
        {
            var rw = new Rewriter(this);
            List<Tok> t = rw.Run(s);
            string[] names = null, decl = null;
            var rows = new List<object[]>();
            using (SqliteCommand cmd = Command(TSql.Join(t), t))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                if (r.FieldCount > 0)
                {
                    names = new string[r.FieldCount];
                    decl = new string[r.FieldCount];
                    for (int c = 0; c < names.Length; c++)
                    {
                        names[c] = r.GetName(c);
                        decl[c] = r.GetDataTypeName(c);
                    }
                    while (r.Read())
                    {
                        var row = new object[names.Length];
                        for (int c = 0; c < row.Length; c++)
                        {
                            row[c] = Raw(r, c);
                        }
                        rows.Add(row);
                    }
                }
            }
            string k = t[0].U;
            int code = k == "INSERT" ? 0xC3 : k == "DELETE" ? 0xC4 : k == "UPDATE" ? 0xC5 : 0;
            long changes = code != 0 ? Scalar("SELECT changes()") : 0;
            if (names != null && rw.Into != null)
            {
                string sql = "INSERT INTO " + rw.Into + " VALUES (" + string.Join(", ", names.Select((n, c) => "@c" + c)) + ")";
                foreach (object[] row in rows)
                {
                    using (var cmd = new SqliteCommand(sql, db))
                    {
                        for (int c = 0; c < row.Length; c++)
                        {
                            cmd.Parameters.Add(new SqliteParameter("@c" + c, Store(row[c])));
                        }
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else if (names != null)
            {
                SendRows(names, decl, rows, new Hints(s, x => TypeOf(x, t)));
            }
            RowCount = code != 0 ? changes : rows.Count;
            if (code != 0 || names == null)
            {
                Done(code, changes, code != 0);
            }
            else
            {
                Done(0xC1, rows.Count, true);
            }
        }

        /// <summary>A value read back from SQLite in the form SQLite stores.</summary>
        private static object Store(object v)
        {
            if (v == null)
            {
                return DBNull.Value;
            }
            if (v is Guid || v is DateTime)
            {
                return ColType.Text(v);
            }
            return v is bool b ? (b ? 1L : 0L) : v;
        }

        /// <summary>The declared type of a variable, or of a column of a table that the statement names.</summary>
        public string TypeOf(string name, List<Tok> statement)
        {
            string type;
            if (name.StartsWith("@"))
            {
                return types.TryGetValue(name, out type) ? type : null;
            }
            if (columns == null || columnsFor != statement)
            {
                columnsFor = statement;
                columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                var tables = new HashSet<string>(Query(db, "SELECT name FROM sqlite_master WHERE type = 'table'").Select(r => (string)r[0]), StringComparer.OrdinalIgnoreCase);
                foreach (string table in statement.Where(x => x.K == 'w' || x.K == 'i').Select(x => x.Name).Where(tables.Contains).Distinct())
                {
                    foreach (object[] r in Query(db, "SELECT name, type FROM pragma_table_info(" + TSql.Lit(table) + ")").Where(r => !columns.ContainsKey((string)r[0])))
                    {
                        columns[(string)r[0]] = (string)r[1];
                    }
                }
            }
            return columns.TryGetValue(name, out type) ? type : null;
        }

        private static bool TryCoerce(ColType t, List<object[]> rows, int c)
        {
            var values = new object[rows.Count];
            try
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    values[i] = t.Coerce(rows[i][c]);
                }
            }
            catch (Exception)
            {
                return false;
            }
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i][c] = values[i];
            }
            return true;
        }

        private void SendRows(string[] names, string[] decl, List<object[]> rows, Hints hints)
        {
            var types = new ColType[names.Length];
            var outNames = new string[names.Length];
            for (int c = 0; c < names.Length; c++)
            {
                ColType t = ColType.Of(string.IsNullOrEmpty(decl[c]) ? hints.For(c, names.Length, names[c]) : decl[c]) ?? ColType.Infer(rows, c);
                if (!TryCoerce(t, rows, c) && !(t.Type == 0x26 && TryCoerce(t = ColType.Of("bigint"), rows, c)))
                {
                    t = ColType.Of("nvarchar");
                    TryCoerce(t, rows, c);
                }
                t.Fit(rows, c);
                types[c] = t;
                outNames[c] = hints.IsAlias(names[c]) || TSql.IsIdent(names[c]) ? names[c] : "";
            }
            w.Result(outNames, types, rows);
        }

        private void TextRows(string[] names, params object[][] rows)
        {
            var list = rows.Select(r => r.Select(x => x == null ? null : ColType.Text(x)).ToArray<object>()).ToList();
            var types = names.Select(n => ColType.Of("nvarchar")).ToArray();
            w.Result(names, types, list);
            Done(0xC1, list.Count, true);
        }

        private void Set(List<Tok> s)
        {
            if (s.Count > 2 && s[1].K == 'v' && s[2].T == "=")
            {
                if (!vars.ContainsKey(s[1].T))
                {
                    throw new SqlErr(137, 15, "Must declare the scalar variable \"" + s[1].T + "\".");
                }
                vars[s[1].T] = Eval(s.Skip(3).ToList());
            }
            else if (s.Count > 2 && s[1].Is("NOCOUNT"))
            {
                NoCount = s[2].Is("ON");
            }
            // Other SET options, such as XACT_ABORT, ANSI settings or the transaction isolation
            // level, are accepted without effect; only variable assignment and NOCOUNT change
            // anything.
            Done(0, 0, false);
        }

        private void Declare(List<Tok> s)
        {
            foreach (List<Tok> d in TSql.SplitTop(s.Skip(1).ToList()))
            {
                if (d.Count == 0 || d[0].K != 'v')
                {
                    throw new SqlErr(102, 15, "Incorrect syntax near 'DECLARE'.");
                }
                int at = d.Count > 1 && d[1].Is("AS") ? 2 : 1;
                if (at < d.Count && d[at].Is("TABLE"))
                {
                    tableVars.Add(d[0].T);
                    Try("DROP TABLE IF EXISTS " + TableVarName(d[0].T));
                    Sql(TSql.Tokenize("CREATE TEMP TABLE [tv_" + d[0].T.Substring(1) + "]").Concat(d.Skip(at + 1)).ToList());
                    continue;
                }
                int eq = d.FindIndex(x => x.T == "=");
                vars[d[0].T] = eq > 0 ? Eval(d.Skip(eq + 1).ToList()) : null;
                types[d[0].T] = TSql.Join(d.Skip(at).Take((eq > 0 ? eq : d.Count) - at));
            }
        }

        /// <summary>EXEC in T-SQL text: a procedure with named or positional arguments, or EXEC ('sql').</summary>
        private void ExecProc(List<Tok> s)
        {
            int i = 1;
            string status = null;
            if (s.Count > 3 && s[1].K == 'v' && s[2].T == "=")
            {
                status = s[1].T;
                i = 3;
            }
            if (i < s.Count && s[i].T == "(")
            {
                Run(Convert.ToString(Eval(s.GetRange(i, TSql.Close(s, i) - i + 1))), NewVars(), NewTypes(), inProc);
                return;
            }
            string name = i < s.Count ? s[i++].Name : "";
            for (; i + 1 < s.Count && s[i].T == "."; i += 2)
            {
                name += "." + s[i + 1].Name;
            }
            var args = new List<KeyValuePair<string, object>>();
            foreach (List<Tok> a in TSql.SplitTop(s.Skip(i).ToList()))
            {
                List<Tok> e = a;
                string pn = "";
                if (e.Count > 2 && e[0].K == 'v' && e[1].T == "=")
                {
                    pn = e[0].T;
                    e = e.Skip(2).ToList();
                }
                if (e.Count > 1 && (e[e.Count - 1].Is("OUTPUT") || e[e.Count - 1].Is("OUT")))
                {
                    e.RemoveAt(e.Count - 1);
                }
                bool word = e.Count == 1 && (e[0].K == 'i' || (e[0].K == 'w' && !e[0].Is("NULL") && !e[0].Is("DEFAULT")));
                if (e.Count > 0 && !(e.Count == 1 && e[0].Is("DEFAULT")))
                {
                    args.Add(new KeyValuePair<string, object>(pn, word ? e[0].Name : Eval(e)));
                }
            }
            bool saveProc = inProc;
            inProc = true;
            try
            {
                CallProc(name, args);
            }
            finally
            {
                inProc = saveProc;
            }
            // The return status is always 0 and OUTPUT arguments are never written back, whereas
            // SQL Server returns the procedure's RETURN value and assigns output parameters.
            w.ReturnStatus(0);
            w.Done(0xFE, 1, 0, 0);
            if (status != null && vars.ContainsKey(status))
            {
                vars[status] = 0L;
            }
        }

        private static string Arg(List<KeyValuePair<string, object>> args, string name, int position)
        {
            foreach (KeyValuePair<string, object> a in args)
            {
                if (a.Key.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return a.Value == null ? null : ColType.Text(a.Value);
                }
            }
            return args.Count > position && args[position].Key.Length == 0 && args[position].Value != null ? ColType.Text(args[position].Value) : null;
        }

        private void CallProc(string name, List<KeyValuePair<string, object>> args)
        {
            string n = name.Split('.').Last().Trim('[', ']').ToLowerInvariant();
            switch (n)
            {
                case "sp_executesql":
                {
                    string sql = args.Count > 0 ? args[0].Value as string : null;
                    if (sql == null)
                    {
                        throw new SqlErr(214, 16, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
                    }
                    Dictionary<string, object> v = NewVars();
                    Dictionary<string, string> ty = NewTypes();
                    foreach (KeyValuePair<string, object> a in args.Skip(2))
                    {
                        // A parameter value passed without a name ends up under the bare name "@",
                        // whereas SQL Server binds such values in the order of the @params list.
                        v[a.Key.StartsWith("@") ? a.Key : "@" + a.Key] = a.Value;
                    }
                    foreach (List<Tok> d in TSql.SplitTop(TSql.Tokenize(args.Count > 1 ? args[1].Value as string ?? "" : "")).Where(d => d.Count > 1 && d[0].K == 'v'))
                    {
                        ty[d[0].T] = TSql.Join(d.Skip(1).Where(x => !x.Is("OUTPUT") && !x.Is("OUT")));
                    }
                    Run(sql, v, ty, true);
                    return;
                }
                case "sp_spaceused":
                    SpaceUsed(Arg(args, "@objname", 0));
                    return;
                case "indexoptimize":
                    IndexOptimize(Arg(args, "@databases", 0));
                    return;
                default:
                    // Only these three procedures exist here; every other name, SQL Server's own
                    // system procedures included, gives error 2812.
                    throw new SqlErr(2812, 16, "Could not find stored procedure '" + name + "'.");
            }
        }

        private static string Kb(long bytes) => (bytes / 1024) + " KB";

        private static long FileSize(string p) => File.Exists(p) ? new FileInfo(p).Length : 0;

        private long PageBytes(string where)
        {
            try
            {
                return Scalar("SELECT COALESCE(SUM(pgsize), 0) FROM dbstat WHERE " + where);
            }
            catch (SqliteException)
            {
                return 0;
            }
        }

        /// <summary>sp_spaceused, measured from the SQLite file: page counts, free pages and the index pages of dbstat.</summary>
        private void SpaceUsed(string objname)
        {
            long pageSize = Scalar("PRAGMA page_size");
            if (objname != null)
            {
                string table = objname.Split('.').Last().Trim('[', ']');
                if (Scalar("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = " + TSql.Lit(table) + " COLLATE NOCASE") == 0)
                {
                    throw new SqlErr(15009, 16, "The object '" + objname + "' does not exist in database '" + Database + "' or is invalid for this operation.");
                }
                long data = PageBytes("name = " + TSql.Lit(table) + " COLLATE NOCASE");
                long index = PageBytes("name IN (SELECT name FROM sqlite_master WHERE type = 'index' AND tbl_name = " + TSql.Lit(table) + " COLLATE NOCASE)");
                long rows = Scalar("SELECT COUNT(*) FROM [" + table + "]");
                TextRows(new[] { "name", "rows", "reserved", "data", "index_size", "unused" }, new object[] { table, rows, Kb(data + index), Kb(data), Kb(index), Kb(0) });
                return;
            }
            long reserved = Scalar("PRAGMA page_count") * pageSize;
            long unused = Scalar("PRAGMA freelist_count") * pageSize;
            long idx = PageBytes("name IN (SELECT name FROM sqlite_master WHERE type = 'index')");
            // Sizes are SQLite page and file sizes, not SQL Server data and log files, and every
            // value goes out as nvarchar text. Example: a 3,145,728-byte file plus a
            // 1,048,576-byte -wal file gives "4.00 MB".
            double mb = (FileSize(path) + FileSize(path + "-wal")) / 1048576.0;
            TextRows(new[] { "database_name", "database_size", "unallocated space" },
                new object[] { Database, mb.ToString("0.00", CultureInfo.InvariantCulture) + " MB", (unused / 1048576.0).ToString("0.00", CultureInfo.InvariantCulture) + " MB" });
            TextRows(new[] { "reserved", "data", "index_size", "unused" }, new object[] { Kb(reserved), Kb(reserved - unused - idx), Kb(idx), Kb(unused) });
        }

        /// <summary>IndexOptimize (Ola Hallengren's procedure): rebuilds the indexes of the databases named in @Databases.</summary>
        private void IndexOptimize(string databases)
        {
            var names = new List<string>();
            var missing = new List<string>();
            // Entries starting with a minus are dropped rather than subtracted, and ALL_DATABASES
            // and USER_DATABASES both take every .db file in the data folder. The real
            // IndexOptimize subtracts excluded databases and tells user databases from system
            // ones.
            foreach (string d in (databases ?? "").Split(',').Select(x => x.Trim().Trim('[', ']')).Where(x => x.Length > 0 && !x.StartsWith("-")))
            {
                if (d.Equals("ALL_DATABASES", StringComparison.OrdinalIgnoreCase) || d.Equals("USER_DATABASES", StringComparison.OrdinalIgnoreCase))
                {
                    names.AddRange(Databases());
                }
                else if (File.Exists(DbPath(d)))
                {
                    names.Add(d);
                }
                else
                {
                    missing.Add(d);
                }
            }
            if (missing.Count > 0 || names.Count == 0)
            {
                throw new SqlErr(50000, 16, "The following databases in the @Databases parameter do not exist: " + string.Join(", ", missing) + ".");
            }
            foreach (string d in names.Distinct(StringComparer.OrdinalIgnoreCase))
            {
                if (d.Equals(Database, StringComparison.OrdinalIgnoreCase))
                {
                    // Every index is rebuilt with REINDEX whatever its fragmentation, and no other
                    // IndexOptimize parameter has any effect.
                    Exec("REINDEX");
                    continue;
                }
                using (SqliteConnection c = Connect(DbPath(d)))
                {
                    Query(c, "REINDEX");
                }
            }
        }

        /// <summary>sys.dm_db_log_info: one virtual log file per started 64 KB of the database's write-ahead log, at least one.</summary>
        public string VlfQuery(object dbId)
        {
            string name = dbId == null ? Database : DbName(Convert.ToInt32(dbId));
            long wal = name == null ? 0 : FileSize(DbPath(name) + "-wal");
            // Example: a 200,000-byte WAL gives (200000 + 65535) / 65536 = 4 files, and no WAL
            // gives 1, with only the last one active. SQL Server's files follow log growth, and
            // its view has many more columns than these five.
            long n = Math.Max(1, (wal + 65535) / 65536);
            return "(WITH RECURSIVE v(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM v WHERE n < " + n + ") SELECT " + (dbId ?? DbId(Database))
                + " AS database_id, n AS vlf_sequence_number, 1 AS file_id, 0.0625 AS vlf_size_mb, CASE WHEN n = " + n + " THEN 1 ELSE 0 END AS vlf_active FROM v)";
        }
    }
}
