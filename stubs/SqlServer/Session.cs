// Stand-in for SQL Server (not Microsoft code): one client connection. Answers PRELOGIN and
// LOGIN7, runs SQL batches, RPC requests (sp_executesql and stored procedures by name) and the
// transaction-manager requests of SqlTransaction on a PostgreSQL connection, and writes the
// results back as TDS tokens.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves one TDS client connection. ReadLoop queues incoming messages for Run and, on an
    /// attention, cancels the PostgreSQL command held in _running, while Run handles the queued
    /// messages one at a time and sends the TDS tokens each one produced. Batches, sp_executesql
    /// and stored procedure bodies all go through RunBatch, which splits them into statements.
    /// RunStatement handles SET, USE, transaction and DDL statements itself, and sends the rest
    /// translated to PostgreSQL on the session's Npgsql connection. The SET options, the database
    /// name and the transaction flag live in fields and last across requests.
    /// </summary>
    sealed class Session
    {
        readonly TcpClient _client;
        readonly TdsChannel _ch;
        NpgsqlConnection _pg;
        string _db;              // database name as the client spelled it
        bool _inTran;
        long _tranId;
        bool _fmtOnly, _noCount;
        string _isolation;

        public Session(TcpClient client, int spid)
        {
            _client = client;
            _ch = new TdsChannel(client.GetStream(), spid);
        }

        // Requests are read by a reader thread, so that an attention (cancel) arriving while a statement runs
        // cancels the PostgreSQL command at once; every attention gets exactly one DONE with the ATTN flag.
        readonly System.Collections.Concurrent.BlockingCollection<TdsMessage> _inbox = new System.Collections.Concurrent.BlockingCollection<TdsMessage>();
        int _attnPending;
        volatile NpgsqlCommand _running;

        void ReadLoop()
        {
            try
            {
                while (true)
                {
                    var m = _ch.Read();
                    if (m == null) break;
                    if (m.Type == PacketType.Attention)
                    {
                        Interlocked.Exchange(ref _attnPending, 1);
                        Log("attention" + (_running != null ? ": cancelling the running statement" : ""));
                        try { _running?.Cancel(); } catch (Exception e) { Log("cancel: " + e.Message); }
                    }
                    _inbox.Add(m);
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
            finally { _inbox.CompleteAdding(); }
        }

        public void Run()
        {
            new Thread(ReadLoop) { IsBackground = true }.Start();
            try
            {
                foreach (var m in _inbox.GetConsumingEnumerable())
                {
                    var w = new TokenWriter();
                    switch (m.Type)
                    {
                        case PacketType.PreLogin: _ch.Write(PacketType.Result, PreLoginResponse()); continue;
                        case PacketType.Login7: Login(m.Data, w); break;
                        case PacketType.SqlBatch:
                            ResetIfAsked(m);
                            {
                                var r = new TdsReader(m.Data); r.SkipAllHeaders();
                                string sql = Encoding.Unicode.GetString(m.Data, r.Pos, m.Data.Length - r.Pos);
                                Log("batch: " + sql);
                                RunBatch(sql, new ParamBinder(), w, false);
                                w.Done(0xFD, 0, 0, 0);
                            }
                            break;
                        case PacketType.Rpc: ResetIfAsked(m); Rpc(m.Data, w); break;
                        case PacketType.TransMgr: ResetIfAsked(m); TransMgr(m.Data, w); break;
                        case PacketType.Attention:
                            if (Interlocked.Exchange(ref _attnPending, 0) == 0) continue;   // already answered
                            w.Done(0xFD, TokenWriter.DoneAttn, 0, 0);
                            break;
                        default: continue;
                    }
                    if (m.Type != PacketType.Attention && Interlocked.Exchange(ref _attnPending, 0) == 1)
                    {
                        // cancelled while running: the output so far is dropped, the attention is acknowledged
                        w = new TokenWriter();
                        w.Done(0xFD, TokenWriter.DoneAttn, 0, 0);
                    }
                    _ch.Write(PacketType.Result, w.ToArray());
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
            catch (Exception e) { Log("session ended: " + e); }
            finally
            {
                try { _pg?.Dispose(); } catch { }
                _client.Close();
            }
        }

        static void Log(string s)
        {
            if (Settings.Verbose) Console.Error.WriteLine("[sqlserver] " + s);
        }

        // ---------------------------------------------------------------- login

        static byte[] PreLoginResponse()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            var opts = new List<(byte, byte[])>
            {
                (0, new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { 0 }),
            };
            var ms = new MemoryStream();
            int off = opts.Count * 5 + 1;
            foreach (var (t, d) in opts)
            {
                ms.WriteByte(t); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off);
                ms.WriteByte((byte)(d.Length >> 8)); ms.WriteByte((byte)d.Length);
                off += d.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var (_, d) in opts) ms.Write(d, 0, d.Length);
            return ms.ToArray();
        }

        void Login(byte[] d, TokenWriter w)
        {
            var r = new TdsReader(d);
            int packetSize = BitConverter.ToInt32(d, 8);
            string Field(int at) { int o = BitConverter.ToUInt16(d, at), n = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, o, n * 2); }
            string user = Field(40);
            string db = Field(68);
            if (string.IsNullOrEmpty(db)) db = "master";
            // Only the login name sa is accepted, and the password in the LOGIN7 record is never
            // read, whereas SQL Server checks the password and accepts any login it knows.
            if (!string.Equals(user, "sa", StringComparison.OrdinalIgnoreCase))
            {
                w.Error(18456, 1, 14, "Login failed for user '" + user + "'.", Settings.ServerName, "", 1);
                w.Done(0xFD, TokenWriter.DoneError, 0, 0);
                return;
            }
            try { OpenDatabase(db); }
            catch (Exception)
            {
                w.Error(4060, 1, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.", Settings.ServerName, "", 1);
                w.Done(0xFD, TokenWriter.DoneError, 0, 0);
                return;
            }
            w.EnvChange(1, db, "master");
            w.EnvChangeBytes(7, TokenWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            if (packetSize >= 512 && packetSize <= 32767) { w.EnvChange(4, packetSize.ToString(), "4096"); _ch.PacketSize = packetSize; }
            w.LoginAck();
            w.Done(0xFD, 0, 0, 0);
        }

        void OpenDatabase(string db)
        {
            var conn = Engine.Open(db);
            try { _pg?.Dispose(); } catch { }
            _pg = conn;
            _db = db;
            _inTran = false;
        }

        void ResetIfAsked(TdsMessage m)
        {
            if ((m.Status & 0x18) == 0) return;   // RESETCONNECTION / RESETCONNECTIONSKIPTRAN
            if ((m.Status & 0x08) != 0 && _inTran) { TryExec("ROLLBACK"); _inTran = false; }
            _fmtOnly = false; _noCount = false; _isolation = null;
        }

        void TryExec(string sql)
        {
            try { using var c = new NpgsqlCommand(sql, _pg); c.ExecuteNonQuery(); } catch (Exception e) { Log(sql + ": " + e.Message); }
        }

        // ---------------------------------------------------------------- transactions

        static readonly Dictionary<int, string> IsoNames = new Dictionary<int, string>
        {
            { 1, "READ UNCOMMITTED" }, { 2, "READ COMMITTED" }, { 3, "REPEATABLE READ" }, { 4, "SERIALIZABLE" }, { 5, "REPEATABLE READ" }
        };

        byte[] TranBytes(long id) => BitConverter.GetBytes(id);

        void BeginTran(TokenWriter w, string isolation)
        {
            EnsureConnection();
            isolation ??= _isolation;
            Exec("BEGIN" + (isolation != null ? " ISOLATION LEVEL " + isolation : ""));
            _inTran = true;
            _tranId++;
            w.EnvChangeBytes(8, TranBytes(_tranId), new byte[0]);
        }

        void EndTran(TokenWriter w, bool commit)
        {
            if (!_inTran) throw new TsqlException(3902, "The " + (commit ? "COMMIT" : "ROLLBACK") + " TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            _inTran = false;
            Exec(commit ? "COMMIT" : "ROLLBACK");
            w.EnvChangeBytes((byte)(commit ? 9 : 10), new byte[0], TranBytes(_tranId));
        }

        void TransMgr(byte[] d, TokenWriter w)
        {
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            int type = r.U16();
            try
            {
                switch (type)
                {
                    case 5: // BEGIN
                        {
                            int iso = r.U8(); r.BVarChar();
                            BeginTran(w, IsoNames.TryGetValue(iso, out var n) ? n : null);
                            break;
                        }
                    case 7: // COMMIT
                    case 8: // ROLLBACK
                        {
                            r.BVarChar();
                            int flags = r.Eof ? 0 : r.U8();
                            EndTran(w, type == 7);
                            if ((flags & 1) != 0)
                            {
                                int iso = r.U8(); r.BVarChar();
                                BeginTran(w, IsoNames.TryGetValue(iso, out var n) ? n : null);
                            }
                            break;
                        }
                    // Only begin, commit and rollback requests are served here; other
                    // transaction-manager requests that SQL Server handles, such as saving a
                    // transaction, end in error 50000.
                    default:
                        throw new TsqlException(50000, "Transaction manager request " + type + " is not handled by the stand-in.");
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e)
            {
                WriteError(w, e);
                w.Done(0xFD, TokenWriter.DoneError, 0, 0);
            }
        }

        void Exec(string sql)
        {
            using var c = new NpgsqlCommand(sql, _pg);
            c.ExecuteNonQuery();
        }

        // ---------------------------------------------------------------- RPC

        void Rpc(byte[] d, TokenWriter w)
        {
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            while (!r.Eof)
            {
                int nameLen = r.U16();
                string proc;
                if (nameLen == 0xFFFF)
                {
                    int id = r.U16();
                    // Only procedure id 10 is mapped to a system procedure. Other ids become
                    // '#proc' names passed on to CallProcedure rather than to the system
                    // procedures SQL Server runs for them.
                    proc = id == 10 ? "sp_executesql" : "#proc" + id;
                }
                else proc = r.UStr(nameLen);
                r.U16(); // option flags
                var pars = new List<(string Name, object Value)>();
                while (!r.Eof && r.B[r.Pos] != 0xFF && r.B[r.Pos] != 0x80)
                {
                    string pname = r.BVarChar();
                    r.U8(); // status
                    object v;
                    try { v = ParamReader.ReadTypedValue(r); }
                    catch (Exception e) { WriteError(w, e); w.Done(0xFE, TokenWriter.DoneError, 0, 0); return; }
                    pars.Add((pname, v));
                }
                bool more = !r.Eof;
                if (more) r.U8();
                Log("rpc: " + proc + " " + string.Join(", ", pars.Select(p => p.Name + "=" + p.Value)));
                RunRpc(proc, pars, w, more);
            }
        }

        void RunRpc(string proc, List<(string Name, object Value)> pars, TokenWriter w, bool more)
        {
            int moreFlag = more ? TokenWriter.DoneMore : 0;
            string bare = BareName(proc);
            if (bare.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string stmt = pars.Count > 0 ? pars[0].Value as string ?? "" : "";
                var binder = new ParamBinder();
                for (int i = 2; i < pars.Count; i++)
                {
                    string n = pars[i].Name;
                    if (!n.StartsWith("@")) n = "@" + n;
                    binder.Values[n] = pars[i].Value;
                }
                Log("sp_executesql: " + stmt);
                // SET options set inside sp_executesql last until it ends, as in SQL Server
                bool fmt = _fmtOnly, noCount = _noCount;
                bool ok;
                try { ok = RunBatch(stmt, binder, w, true); }
                finally { _fmtOnly = fmt; _noCount = noCount; }
                w.ReturnStatus(ok ? 0 : -6);
                w.Done(0xFE, moreFlag | (ok ? 0 : TokenWriter.DoneError), 0, 0);
                return;
            }
            if (bare.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
            {
                if (_inTran) { TryExec("ROLLBACK"); _inTran = false; }
                _fmtOnly = false; _noCount = false;
                w.ReturnStatus(0);
                w.Done(0xFE, moreFlag, 0, 0);
                return;
            }
            bool okp;
            try
            {
                okp = CallProcedure(bare, pars.Select(p => (p.Name, p.Value)).ToList(), w);
            }
            catch (Exception e)
            {
                WriteError(w, e);
                okp = false;
            }
            w.ReturnStatus(okp ? 0 : -6);
            w.Done(0xFE, moreFlag | (okp ? 0 : TokenWriter.DoneError), 0, 0);
        }

        static string BareName(string name)
        {
            var toks = Translator.Sig(Lexer.Tokenize(name));
            var last = toks.LastOrDefault(t => t.IsName);
            return last?.V ?? name;
        }

        /// <summary>Runs a stored procedure kept by CREATE PROCEDURE. Arguments are (name or null, value).</summary>
        bool CallProcedure(string name, List<(string Name, object Value)> args, TokenWriter w)
        {
            EnsureConnection();
            var proc = Engine.GetProcedure(_pg, name);
            if (proc == null) throw new TsqlException(2812, "Could not find stored procedure '" + name + "'.");
            var binder = new ParamBinder();
            for (int i = 0; i < proc.Params.Count; i++)
            {
                var p = proc.Params[i];
                object v = p.Default;
                bool given = false;
                var named = args.FirstOrDefault(a => a.Name != null && a.Name.Length > 0 && string.Equals(a.Name.StartsWith("@") ? a.Name : "@" + a.Name, p.Name, StringComparison.OrdinalIgnoreCase));
                if (named.Name != null && named.Name.Length > 0) { v = named.Value; given = true; }
                else if (i < args.Count && string.IsNullOrEmpty(args[i].Name)) { v = args[i].Value; given = true; }
                if (!given && !p.HasDefault)
                    throw new TsqlException(201, "Procedure or function '" + proc.Name + "' expects parameter '" + p.Name + "', which was not supplied.");
                binder.Values[p.Name] = v;
            }
            bool fmt = _fmtOnly, noCount = _noCount;
            try { return RunBatch(proc.Body, binder, w, true); }
            finally { _fmtOnly = fmt; _noCount = noCount; }
        }

        // ---------------------------------------------------------------- batches

        /// <summary>Runs every statement of a batch; stops at the first error. Returns false on error.</summary>
        bool RunBatch(string sql, ParamBinder binder, TokenWriter w, bool inProc)
        {
            List<List<Tok>> stmts;
            try { stmts = Lexer.SplitStatements(Lexer.Tokenize(sql)); }
            catch (Exception e) { WriteError(w, e); w.Done(0xFD, TokenWriter.DoneError, 0, 0); return false; }
            byte doneToken = (byte)(inProc ? 0xFF : 0xFD);
            foreach (var stmt in stmts)
            {
                bool savepoint = false;
                try
                {
                    EnsureConnection();
                    savepoint = _inTran && !IsTranControl(stmt);
                    if (savepoint) Exec("SAVEPOINT tsql_stmt");
                    bool stop;
                    try { stop = RunStatement(stmt, binder, w, doneToken); }
                    catch (Exception e) when (!_inTran && Broken(e))
                    {
                        // the PostgreSQL session was ended (ALTER DATABASE .. SINGLE_USER, DROP, RESTORE): open a new one
                        Log("reconnecting: " + e.Message);
                        OpenDatabase(_db);
                        stop = RunStatement(stmt, binder, w, doneToken);
                    }
                    _running = null;
                    if (savepoint && _inTran) Exec("RELEASE SAVEPOINT tsql_stmt");
                    if (stop) break;
                }
                catch (Exception e)
                {
                    _running = null;
                    Log("error: " + e.Message);
                    if (savepoint && _inTran) TryExec("ROLLBACK TO SAVEPOINT tsql_stmt");
                    WriteError(w, e);
                    // The batch ends at the first failing statement, whereas SQL Server goes on to
                    // the next statement after many statement-level errors, such as a constraint
                    // violation.
                    w.Done(doneToken, TokenWriter.DoneError | TokenWriter.DoneMore, 0, 0);
                    return false;
                }
            }
            return true;
        }

        bool Broken(Exception e)
        {
            if (e is PostgresException pe) return pe.SqlState.StartsWith("57P") || pe.SqlState.StartsWith("08");
            if (e is NpgsqlException) return _pg == null || _pg.FullState != ConnectionState.Open || e.InnerException is IOException || e.InnerException is SocketException;
            return false;
        }

        static bool IsTranControl(List<Tok> stmt)
        {
            var f = stmt.First(t => t.Sig);
            return f.Is("BEGIN") || f.Is("COMMIT") || f.Is("ROLLBACK") || f.Is("SAVE") || f.Is("CREATE") && stmt.Where(t => t.Sig).Skip(1).FirstOrDefault()?.Is("DATABASE") == true
                || f.Is("DROP") && stmt.Where(t => t.Sig).Skip(1).FirstOrDefault()?.Is("DATABASE") == true || f.Is("BACKUP") || f.Is("RESTORE") || f.Is("USE");
        }

        void EnsureConnection()
        {
            if (_pg != null && _pg.FullState == ConnectionState.Open) return;
            if (_inTran) { _inTran = false; throw new TsqlException(3998, "The connection to the database was lost; the transaction was rolled back."); }
            OpenDatabase(_db);
        }

        /// <summary>Runs one statement; true when the batch is to stop (RETURN).</summary>
        bool RunStatement(List<Tok> stmt, ParamBinder binder, TokenWriter w, byte doneToken)
        {
            var sig = Translator.Sig(stmt);
            string first = sig[0].V?.ToUpperInvariant() ?? "";
            string second = sig.Count > 1 ? sig[1].V?.ToUpperInvariant() ?? "" : "";
            int more = TokenWriter.DoneMore;
            if (_fmtOnly && !(first == "SET" || first == "SELECT" || first == "WITH" || first == "EXEC" || first == "EXECUTE" || first == "USE" || first == "("))
            {
                // SET FMTONLY ON: only result metadata is returned, nothing else runs
                w.Done(doneToken, more, 0, 0);
                return false;
            }
            switch (first)
            {
                case "SET":
                    SetOption(sig);
                    w.Done(doneToken, more, 0, 0);
                    return false;
                case "USE":
                    {
                        string db = sig[1].V;
                        string old = _db;
                        OpenDatabase(db);
                        w.EnvChange(1, db, old);
                        w.Done(doneToken, more, 0, 0);
                        return false;
                    }
                case "RETURN":
                    return true;
                case "PRINT":
                    // Only the single token after PRINT is sent as the message, so an expression
                    // is not evaluated as it would be in SQL Server.
                    w.Error(0, 1, 0, sig.Count > 1 ? sig[1].V : "", Settings.ServerName, "", 1, info: true);
                    w.Done(doneToken, more, 0, 0);
                    return false;
                case "BEGIN":
                    if (second == "TRAN" || second == "TRANSACTION") { BeginTran(w, null); w.Done(doneToken, more, 0, 0); return false; }
                    if (sig.Count >= 2 && sig[sig.Count - 1].Is("END"))
                    {
                        // BEGIN ... END block: run its statements
                        var inner = stmt.SkipWhile(t => !t.Is("BEGIN")).Skip(1).ToList();
                        int lastEnd = inner.FindLastIndex(t => t.Is("END"));
                        inner = inner.Take(lastEnd).ToList();
                        foreach (var s in Lexer.SplitStatements(inner))
                            if (RunStatement(s, binder, w, doneToken)) return true;
                        return false;
                    }
                    break;
                case "COMMIT":
                case "ROLLBACK":
                    EndTran(w, first == "COMMIT");
                    w.Done(doneToken, more, 0, 0);
                    return false;
                case "EXEC":
                case "EXECUTE":
                    {
                        var (name, args) = ParseExec(sig, binder);
                        bool ok = CallProcedure(name, args, w);
                        w.ReturnStatus(0);
                        w.Done(0xFE, more, 0, 0);
                        return false;
                    }
                case "CREATE":
                case "ALTER":
                    if (second == "PROC" || second == "PROCEDURE")
                    {
                        if (!_fmtOnly) Engine.StoreProcedure(_pg, stmt, first == "ALTER");
                        w.Done(doneToken, more, 0, 0);
                        return false;
                    }
                    if (second == "DATABASE")
                    {
                        if (first == "CREATE") Engine.CreateDatabase(sig[2].V);
                        else Engine.AlterDatabase(sig, _pg, w);
                        w.Done(doneToken, more, 0, 0);
                        return false;
                    }
                    if (second == "INDEX" || second == "UNIQUE" || second == "CLUSTERED" || second == "NONCLUSTERED")
                    {
                        // The CLUSTERED and NONCLUSTERED keywords are removed, so PostgreSQL
                        // creates a plain index and the table's row order is not changed as it
                        // would be by a SQL Server clustered index.
                        var kept = stmt.Where(t => !(t.Is("CLUSTERED") || t.Is("NONCLUSTERED"))).ToList();
                        binder.Reset();
                        string pgsql = Translator.Translate(kept, binder);
                        Log("pg: " + pgsql);
                        Exec(pgsql);
                        w.Done(doneToken, more, 0, 0);
                        return false;
                    }
                    if (second == "TABLE")
                    {
                        var spell = new List<string>();
                        string pgsql = first == "CREATE" ? Translator.TranslateCreateTable(stmt, spell) : Translator.TranslateAlterTable(stmt, spell);
                        Log("pg: " + pgsql);
                        if (!_fmtOnly) { Exec(pgsql); Engine.RecordSpellings(_pg, spell); }
                        w.Done(doneToken, more, 0, 0);
                        return false;
                    }
                    break;
                case "DROP":
                    if (second == "PROC" || second == "PROCEDURE")
                    {
                        Engine.DropProcedure(_pg, sig[sig.Count - 1].V);
                        w.Done(doneToken, more, 0, 0);
                        return false;
                    }
                    if (second == "DATABASE")
                    {
                        if (string.Equals(sig[2].V, _db, StringComparison.OrdinalIgnoreCase))
                            throw new TsqlException(3702, "Cannot drop database \"" + sig[2].V + "\" because it is currently in use.");
                        Engine.DropDatabase(sig[2].V, _pg);
                        w.Done(doneToken, more, 0, 0);
                        return false;
                    }
                    break;
                case "BACKUP":
                    Engine.Backup(sig, w);
                    w.Done(doneToken, more, 0, 0);
                    return false;
                case "RESTORE":
                    Engine.Restore(sig, _pg, w);
                    w.Done(doneToken, more, 0, 0);
                    return false;
                case "DECLARE":
                case "IF":
                case "WHILE":
                    // Variables and control-of-flow are refused with error 50000, though SQL
                    // Server runs them in batches and procedures.
                    throw new TsqlException(50000, first + " is not handled by the SQL Server stand-in.");
            }
            RunQuery(stmt, sig, binder, w, doneToken);
            return false;
        }

        void SetOption(List<Tok> sig)
        {
            string opt = sig.Count > 1 ? sig[1].V.ToUpperInvariant() : "";
            bool on = sig.Count > 2 && sig[sig.Count - 1].Is("ON");
            switch (opt)
            {
                case "FMTONLY": _fmtOnly = on; break;
                case "NOCOUNT": _noCount = on; break;
                case "TRANSACTION":
                    {
                        // SET TRANSACTION ISOLATION LEVEL x [y]
                        string level = string.Join(" ", sig.Skip(4).Select(t => t.V.ToUpperInvariant()));
                        // SNAPSHOT is run as the PostgreSQL level REPEATABLE READ.
                        if (level == "SNAPSHOT") level = "REPEATABLE READ";
                        _isolation = level;
                        if (_inTran) TryExec("SET TRANSACTION ISOLATION LEVEL " + level);
                        break;
                    }
            }
        }

        (string, List<(string, object)>) ParseExec(List<Tok> sig, ParamBinder binder)
        {
            int i = 1;
            if (i < sig.Count && sig[i].K == TK.Var && i + 1 < sig.Count && sig[i + 1].IsOp("=")) i += 2; // EXEC @rc = proc
            var name = new StringBuilder();
            while (i < sig.Count && (sig[i].IsName || sig[i].IsOp(".")))
            {
                if (sig[i].IsName) name.Clear().Append(sig[i].V);
                i++;
            }
            var args = new List<(string, object)>();
            while (i < sig.Count)
            {
                string pname = null;
                if (sig[i].K == TK.Var && i + 1 < sig.Count && sig[i + 1].IsOp("=")) { pname = sig[i].V; i += 2; }
                object v;
                var t = sig[i];
                if (t.K == TK.Str) v = t.V;
                else if (t.IsOp("-") && i + 1 < sig.Count && sig[i + 1].K == TK.Num) { i++; v = -decimal.Parse(sig[i].V, System.Globalization.CultureInfo.InvariantCulture); }
                else if (t.K == TK.Num) v = t.V.Contains('.') ? (object)decimal.Parse(t.V, System.Globalization.CultureInfo.InvariantCulture) : long.Parse(t.V);
                else if (t.Is("NULL")) v = null;
                else if (t.K == TK.Var)
                {
                    if (!binder.Values.TryGetValue(t.V, out v)) throw new TsqlException(137, "Must declare the scalar variable \"" + t.V + "\".");
                }
                else v = t.V;
                i++;
                if (i < sig.Count && (sig[i].Is("OUTPUT") || sig[i].Is("OUT"))) i++;
                args.Add((pname, v));
                if (i < sig.Count && sig[i].IsOp(",")) i++;
            }
            return (name.ToString(), args);
        }

        /// <summary>SELECT / INSERT / UPDATE / DELETE and other statements that go to PostgreSQL as translated.</summary>
        void RunQuery(List<Tok> stmt, List<Tok> sig, ParamBinder binder, TokenWriter w, byte doneToken)
        {
            string first = sig[0].V?.ToUpperInvariant() ?? "";
            bool isSelect = first == "SELECT" || first == "WITH" || first == "(";
            binder.Reset();
            string pgsql = Translator.Translate(stmt, binder);
            Log("pg: " + pgsql);
            int curCmd = first == "SELECT" ? 0xC1 : first == "INSERT" ? 0xC3 : first == "DELETE" ? 0xC4 : first == "UPDATE" ? 0xC5 : 0;
            if (_fmtOnly && !isSelect)
            {
                w.Done(doneToken, TokenWriter.DoneMore, 0, 0);
                return;
            }
            Engine.Spell(_pg, "", new Dictionary<string, string>()); // loads the spellings before the reader is open
            using var cmd = new NpgsqlCommand(pgsql, _pg);
            foreach (var v in binder.Ordered) cmd.Parameters.Add(ToPgParam(v));
            var behavior = _fmtOnly ? CommandBehavior.SchemaOnly : CommandBehavior.Default;
            _running = cmd;
            if (Volatile.Read(ref _attnPending) == 1) throw new TsqlException(0, "Operation cancelled by user.");
            using var reader = cmd.ExecuteReader(behavior);
            if (reader.FieldCount > 0)
            {
                var names = isSelect ? Translator.OutputNames(sig) : null;
                if (names != null && names.Count(n => n == null) == 1 && names.Count <= reader.FieldCount)
                {
                    // one '*': it stands for the columns left over
                    int star = names.IndexOf(null);
                    names.InsertRange(star, Enumerable.Repeat<string>(null, reader.FieldCount - names.Count));
                }
                if (names != null && names.Count != reader.FieldCount) names = null;
                var wordSpell = new Dictionary<string, string>();
                foreach (var t in sig) if (t.IsName || t.K == TK.Str) { var k = Translator.LowerAscii(t.V); if (!wordSpell.ContainsKey(k)) wordSpell[k] = t.V; }
                var cols = new List<ResultColumn>();
                var schema = reader.GetColumnSchema();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string pgName = reader.GetName(i);
                    string name = names != null && names[i] != null ? names[i] : pgName == "?column?" ? "" : Engine.Spell(_pg, pgName, wordSpell);
                    var ft = reader.GetFieldType(i);
                    var c = new ResultColumn { Name = name, Kind = KindOf(ft) };
                    // When PostgreSQL reports no usable precision and scale, 255 marks the column,
                    // and the loop after the rows takes the widest scale among the values instead.
                    // For example, 1.5 and 2.125 give 3, capped at 27, whereas SQL Server sends
                    // the column's declared scale.
                    if (c.Kind == ColKind.Decimal) c.Scale = schema[i].NumericScale is int ns && ns >= 0 && ns < 28 && schema[i].NumericPrecision is int np && np > 0 ? (byte)ns : (byte)255;
                    cols.Add(c);
                }
                var rows = new List<object[]>();
                while (reader.Read())
                {
                    var vals = new object[reader.FieldCount];
                    for (int i = 0; i < vals.Length; i++)
                    {
                        object v;
                        try { v = reader.GetValue(i); }
                        catch (InvalidCastException) { v = reader.GetFieldValue<string>(i); }
                        vals[i] = v;
                        var c = cols[i];
                        // The column switches to the max type only when a value in this result
                        // exceeds 4000 characters (or 8000 bytes for binary), so the type sent
                        // depends on the data, unlike SQL Server, where it follows the column's
                        // declared type.
                        if (c.Kind == ColKind.NVarChar && v is string s && s.Length > 4000) c.Kind = ColKind.NVarCharMax;
                        if (c.Kind == ColKind.VarBinary && v is byte[] b && b.Length > 8000) c.Kind = ColKind.VarBinaryMax;
                    }
                    rows.Add(vals);
                }
                foreach (var c in cols)
                {
                    if (c.Kind != ColKind.Decimal || c.Scale != 255) continue;
                    int idx = cols.IndexOf(c);
                    int sc = 0;
                    foreach (var rw in rows) if (rw[idx] is decimal dv) sc = Math.Max(sc, (decimal.GetBits(dv)[3] >> 16) & 0xFF);
                    c.Scale = (byte)Math.Min(sc, 27);
                }
                RowWriter.ColMetadata(w, cols);
                foreach (var rw in rows) RowWriter.Row(w, cols, rw);
                w.Done(doneToken, TokenWriter.DoneMore | (_fmtOnly ? 0 : TokenWriter.DoneCount), 0xC1, rows.Count);
            }
            else
            {
                int n = reader.RecordsAffected;
                bool count = !_noCount && curCmd != 0 && n >= 0;
                w.Done(doneToken, TokenWriter.DoneMore | (count ? TokenWriter.DoneCount : 0), curCmd, count ? n : 0);
            }
        }

        static ColKind KindOf(Type t)
        {
            if (t == typeof(int)) return ColKind.Int4;
            if (t == typeof(short)) return ColKind.Int2;
            if (t == typeof(long)) return ColKind.Int8;
            if (t == typeof(bool)) return ColKind.Bit;
            if (t == typeof(float)) return ColKind.Float4;
            if (t == typeof(double)) return ColKind.Float8;
            if (t == typeof(decimal)) return ColKind.Decimal;
            if (t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(DateOnly)) return ColKind.DateTime;
            if (t == typeof(byte[])) return ColKind.VarBinary;
            if (t == typeof(Guid)) return ColKind.Guid;
            return ColKind.NVarChar;
        }

        static NpgsqlParameter ToPgParam(object v)
        {
            var p = new NpgsqlParameter();
            switch (v)
            {
                case null: p.Value = DBNull.Value; p.NpgsqlDbType = NpgsqlDbType.Unknown; break;
                case byte[] b: p.Value = b; p.NpgsqlDbType = NpgsqlDbType.Bytea; break;
                case bool bo: p.Value = bo ? "1" : "0"; p.NpgsqlDbType = NpgsqlDbType.Unknown; break;
                case DateTime dt: p.Value = dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff"); p.NpgsqlDbType = NpgsqlDbType.Unknown; break;
                default: p.Value = RowWriter.ToText(v); p.NpgsqlDbType = NpgsqlDbType.Unknown; break;
            }
            return p;
        }

        void WriteError(TokenWriter w, Exception e)
        {
            int number = 50000;
            string msg = e.Message;
            if (e is TsqlException te) number = te.Number;
            else if (e is PostgresException pe)
            {
                msg = pe.MessageText;
                number = pe.SqlState switch
                {
                    "42P01" => 208,
                    "42703" => 207,
                    "42601" => 102,
                    "23505" => 2627,
                    "23502" => 515,
                    "22P02" => 245,
                    "22001" => 8152,
                    "22003" => 8115,
                    "22012" => 8134,
                    "40001" => 1205,
                    "40P01" => 1205,
                    "42P07" => 2714,
                    "3D000" => 911,
                    _ => 50000,
                };
            }
            else if (e is NotSupportedException) number = 50000;
            else if (!(e is TsqlException)) Log("unexpected: " + e);
            // Errors reported here always carry severity 16 and state 1, and SQLSTATEs outside the
            // table above become 50000, whereas SQL Server sends each error's own severity and
            // state.
            w.Error(number, 1, 16, msg, Settings.ServerName, "", 1);
        }
    }
}
