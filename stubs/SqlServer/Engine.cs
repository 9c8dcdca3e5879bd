// Stand-in for SQL Server (not Microsoft code): the databases behind the TDS listener. Each SQL
// Server database is one PostgreSQL database (master is PostgreSQL's maintenance database
// "postgres"). Holds the helper objects T-SQL needs there (string '+', LEN, sys.* views,
// object_id), the original spelling of names, the stored procedures (T-SQL text kept in a table),
// and CREATE/DROP/ALTER DATABASE, BACKUP and RESTORE (pg_dump/pg_restore into a folder that
// stands for the Windows drives).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Npgsql;

namespace SqlServerStandIn
{
    static class Settings
    {
        /// <summary>SQLSERVER_STANDIN_PORT: TCP port on 127.0.0.1 (default 1433).</summary>
        public static int Port = int.TryParse(Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT"), out int p) ? p : 1433;
        /// <summary>SQLSERVER_STANDIN_PG: Npgsql connection string of the PostgreSQL server (without Database).</summary>
        public static string PgBase = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres";
        /// <summary>SQLSERVER_STANDIN_DISK: folder standing for the Windows drives (C:\x is DISK/C/x).</summary>
        public static string DiskRoot = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_DISK") ?? "/var/tmp/sqlserver-standin";
        public static bool Verbose = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_VERBOSE") == "1";
        public static string ServerName = Environment.MachineName;
    }

    sealed class ProcParam { public string Name; public object Default; public bool HasDefault; }
    sealed class Procedure { public string Name; public List<ProcParam> Params = new List<ProcParam>(); public string Body; }

    static class Engine
    {
        static readonly ConcurrentDictionary<string, bool> Prepared = new ConcurrentDictionary<string, bool>();
        static readonly ConcurrentDictionary<string, bool> SingleUser = new ConcurrentDictionary<string, bool>();
        static readonly object DdlLock = new object();

        public static string PgDbName(string db) => db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "postgres" : Translator.LowerAscii(db);

        static string ConnString(string pgDb) => new NpgsqlConnectionStringBuilder(Settings.PgBase) { Database = pgDb, Pooling = false, Enlist = false }.ConnectionString;

        public static NpgsqlConnection Open(string db)
        {
            string pgDb = PgDbName(db);
            var c = new NpgsqlConnection(ConnString(pgDb));
            c.Open();
            if (!Prepared.ContainsKey(pgDb))
            {
                lock (DdlLock)
                {
                    if (!Prepared.ContainsKey(pgDb)) Prelude(c);
                    Prepared[pgDb] = true;
                }
            }
            return c;
        }

        /// <summary>PostgreSQL objects that the translated T-SQL relies on.</summary>
        const string PreludeSql = @"
CREATE SCHEMA IF NOT EXISTS sys;
DROP VIEW IF EXISTS sys.syscolumns, sys.columns, sys.tables, sys.objects, sys.sysobjects;
CREATE TABLE IF NOT EXISTS public.tsql_names (lname text PRIMARY KEY, name text NOT NULL);
CREATE TABLE IF NOT EXISTS public.tsql_procedures (lname text PRIMARY KEY, name text NOT NULL, params text NOT NULL, body text NOT NULL);
CREATE OR REPLACE FUNCTION public.tsql_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT $1 || $2 $$;
CREATE OR REPLACE FUNCTION public.len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim($1)) $$;
CREATE OR REPLACE FUNCTION public.tsql_num(text) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN btrim($1) = '' THEN 0 ELSE btrim($1)::numeric END $$;
CREATE OR REPLACE FUNCTION public.tsql_num_in(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN btrim($1) = '' THEN '0' ELSE btrim($1) END $$;
CREATE OR REPLACE FUNCTION public.tsql_num_in(numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_num_in(float8) RETURNS float8 LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_num_in(integer) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_num_in(bigint) RETURNS bigint LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_num_in(boolean) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT $1::integer $$;
CREATE OR REPLACE FUNCTION public.tsql_sum(bigint) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT $1::integer $$;
CREATE OR REPLACE FUNCTION public.tsql_sum(numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_sum(float8) RETURNS float8 LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_numlike(text) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT public.tsql_num($1) $$;
CREATE OR REPLACE FUNCTION public.tsql_numlike(integer) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_numlike(bigint) RETURNS bigint LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_numlike(smallint) RETURNS smallint LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_numlike(numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_numlike(float8) RETURNS float8 LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION public.tsql_numlike(boolean) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT $1::integer $$;
CREATE OR REPLACE FUNCTION public.tsql_blank(v anyelement) RETURNS anyelement LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE r ALIAS FOR $0;
BEGIN
  IF pg_typeof(v) IN ('text'::regtype, 'character varying'::regtype, 'character'::regtype, 'name'::regtype) THEN r := '';
  ELSIF pg_typeof(v) IN ('timestamp without time zone'::regtype, 'timestamp with time zone'::regtype, 'date'::regtype) THEN r := '1900-01-01';
  ELSIF pg_typeof(v) = 'boolean'::regtype THEN r := false;
  ELSE r := 0;
  END IF;
  RETURN r;
END $$;
CREATE OR REPLACE FUNCTION public.tsql_money(text) RETURNS numeric(19,4) LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN btrim(replace($1, ',', '')) = '' THEN 0 ELSE replace($1, ',', '')::numeric(19,4) END $$;
CREATE OR REPLACE FUNCTION public.tsql_money(numeric) RETURNS numeric(19,4) LANGUAGE sql IMMUTABLE AS $$ SELECT $1::numeric(19,4) $$;
CREATE OR REPLACE FUNCTION public.tsql_eq(text, numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT public.tsql_num($1) = $2 $$;
CREATE OR REPLACE FUNCTION public.tsql_ne(text, numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT public.tsql_num($1) <> $2 $$;
CREATE OR REPLACE FUNCTION public.tsql_lt(text, numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT public.tsql_num($1) < $2 $$;
CREATE OR REPLACE FUNCTION public.tsql_gt(text, numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT public.tsql_num($1) > $2 $$;
CREATE OR REPLACE FUNCTION public.tsql_le(text, numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT public.tsql_num($1) <= $2 $$;
CREATE OR REPLACE FUNCTION public.tsql_ge(text, numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT public.tsql_num($1) >= $2 $$;
CREATE OR REPLACE FUNCTION public.tsql_eq(numeric, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 = public.tsql_num($2) $$;
CREATE OR REPLACE FUNCTION public.tsql_ne(numeric, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 <> public.tsql_num($2) $$;
CREATE OR REPLACE FUNCTION public.tsql_lt(numeric, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 < public.tsql_num($2) $$;
CREATE OR REPLACE FUNCTION public.tsql_gt(numeric, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 > public.tsql_num($2) $$;
CREATE OR REPLACE FUNCTION public.tsql_le(numeric, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 <= public.tsql_num($2) $$;
CREATE OR REPLACE FUNCTION public.tsql_ge(numeric, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 >= public.tsql_num($2) $$;
CREATE OR REPLACE FUNCTION public.tsql_booleq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 = ($2 <> 0) $$;
CREATE OR REPLACE FUNCTION public.tsql_boolne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 <> ($2 <> 0) $$;
DO $$
DECLARE r record;
BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.tsql_concat);
  END IF;
  FOR r IN SELECT * FROM (VALUES ('=', 'tsql_eq'), ('<>', 'tsql_ne'), ('<', 'tsql_lt'), ('>', 'tsql_gt'), ('<=', 'tsql_le'), ('>=', 'tsql_ge')) AS v(op, fn) LOOP
    IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = r.op AND oprleft = 'text'::regtype AND oprright = 'numeric'::regtype) THEN
      EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = text, RIGHTARG = numeric, FUNCTION = public.%s)', r.op, r.fn);
      EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = numeric, RIGHTARG = text, FUNCTION = public.%s)', r.op, r.fn);
    END IF;
  END LOOP;
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'boolean'::regtype AND oprright = 'integer'::regtype) THEN
    CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.tsql_booleq);
    CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.tsql_boolne);
  END IF;
END $$;
-- BIT columns are boolean: 0/1 literals are assigned to them as SQL Server does
UPDATE pg_catalog.pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype AND castcontext = 'e';
CREATE OR REPLACE FUNCTION public.object_id(text) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT c.oid::integer FROM pg_class c
  WHERE c.relnamespace = 'public'::regnamespace AND c.relkind IN ('r', 'v')
    AND c.relname = lower(regexp_replace(replace(replace($1, '[', ''), ']', ''), '^.*\.', '')) $$;
CREATE OR REPLACE FUNCTION public.object_id(text, text) RETURNS integer LANGUAGE sql STABLE AS $$ SELECT public.object_id($1) $$;
CREATE OR REPLACE VIEW sys.sysobjects AS
  SELECT c.oid::integer AS id, coalesce(n.name, c.relname)::varchar(128) AS name,
         (CASE c.relkind WHEN 'r' THEN 'U' WHEN 'v' THEN 'V' ELSE 'S' END)::varchar(2) AS xtype,
         (CASE c.relkind WHEN 'r' THEN 'U' WHEN 'v' THEN 'V' ELSE 'S' END)::varchar(2) AS type, 0 AS uid
  FROM pg_class c LEFT JOIN public.tsql_names n ON n.lname = c.relname
  WHERE c.relnamespace = 'public'::regnamespace AND c.relkind IN ('r', 'v') AND c.relname NOT LIKE 'tsql\_%';
CREATE OR REPLACE VIEW sys.columns AS
  SELECT a.attrelid::integer AS object_id, coalesce(n.name, a.attname)::varchar(128) AS name, a.attnum::integer AS column_id,
         (CASE WHEN a.atttypid IN ('varchar'::regtype, 'bpchar'::regtype) AND a.atttypmod > 4 THEN a.atttypmod - 4
               WHEN a.atttypid IN ('text'::regtype, 'bytea'::regtype) THEN -1
               WHEN a.attlen > 0 THEN a.attlen
               WHEN a.atttypid = 'numeric'::regtype THEN 9 ELSE -1 END)::smallint AS max_length,
         (CASE WHEN a.atttypid = 'numeric'::regtype AND a.atttypmod > 4 THEN ((a.atttypmod - 4) >> 16) ELSE 0 END)::smallint AS precision,
         (CASE WHEN a.atttypid = 'numeric'::regtype AND a.atttypmod > 4 THEN ((a.atttypmod - 4) & 65535) ELSE 0 END)::smallint AS scale,
         (NOT a.attnotnull) AS is_nullable, t.typname::varchar(128) AS type_name
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_type t ON t.oid = a.atttypid
  LEFT JOIN public.tsql_names n ON n.lname = a.attname
  WHERE c.relnamespace = 'public'::regnamespace AND c.relkind IN ('r', 'v') AND a.attnum > 0 AND NOT a.attisdropped;
";

        /// <summary>
        /// The sys views made here list only tables and views, and object_id finds only those, so
        /// procedures kept by StoreProcedure are absent from sys.sysobjects and object_id gives
        /// null for them, while SQL Server lists procedures with xtype P and returns their id.
        /// sys.columns also reports a max_length of 9 for every numeric column with a precision,
        /// where SQL Server gives 5, 9, 13 or 17 bytes depending on the precision.
        /// </summary>
        static void Prelude(NpgsqlConnection c)
        {
            using var cmd = new NpgsqlCommand(PreludeSql, c);
            cmd.ExecuteNonQuery();
        }

        // ------------------------------------------------------------ spellings

        static readonly ConcurrentDictionary<string, Dictionary<string, string>> SpellCache = new ConcurrentDictionary<string, Dictionary<string, string>>();

        public static string Spell(NpgsqlConnection c, string pgName, Dictionary<string, string> statementWords)
        {
            var map = SpellCache.GetOrAdd(c.Database, _ =>
            {
                var d = new Dictionary<string, string>();
                using var cmd = new NpgsqlCommand("SELECT lname, name FROM public.tsql_names", c);
                using var r = cmd.ExecuteReader();
                while (r.Read()) d[r.GetString(0)] = r.GetString(1);
                return d;
            });
            if (map.TryGetValue(pgName, out var s)) return s;
            return statementWords.TryGetValue(pgName, out s) ? s : pgName;
        }

        public static void RecordSpellings(NpgsqlConnection c, List<string> names)
        {
            foreach (var n in names)
            {
                using var cmd = new NpgsqlCommand("INSERT INTO public.tsql_names (lname, name) VALUES ($1, $2) ON CONFLICT (lname) DO UPDATE SET name = EXCLUDED.name", c);
                cmd.Parameters.Add(new NpgsqlParameter { Value = Translator.LowerAscii(n) });
                cmd.Parameters.Add(new NpgsqlParameter { Value = n });
                cmd.ExecuteNonQuery();
            }
            SpellCache.TryRemove(c.Database, out _);
        }

        // ------------------------------------------------------------ procedures

        public static void StoreProcedure(NpgsqlConnection c, List<Tok> stmt, bool replace)
        {
            var sig = Translator.Sig(stmt);
            int i = 2;
            string name = sig[i].V;
            // Only the last part of a dotted name is kept, so two procedures of one name in
            // different schemas collide here, while SQL Server keeps a separate procedure for each
            // schema.
            while (i + 1 < sig.Count && sig[i + 1].IsOp(".")) { i += 2; name = sig[i].V; }
            i++;
            var pars = new StringBuilder();
            bool paren = i < sig.Count && sig[i].IsOp("(");
            if (paren) i++;
            while (i < sig.Count && !sig[i].Is("AS"))
            {
                if (sig[i].K == TK.Var)
                {
                    string pname = sig[i].V;
                    i++;
                    var type = new StringBuilder();
                    int d = 0;
                    while (i < sig.Count && !(d == 0 && (sig[i].IsOp(",") || sig[i].IsOp("=") || sig[i].Is("AS") || sig[i].Is("OUTPUT") || sig[i].Is("OUT") || (paren && sig[i].IsOp(")")))))
                    {
                        if (sig[i].IsOp("(")) d++; else if (sig[i].IsOp(")")) d--;
                        type.Append(sig[i].Raw); i++;
                    }
                    string def = "";
                    bool hasDef = false;
                    if (i < sig.Count && sig[i].IsOp("="))
                    {
                        i++; hasDef = true;
                        bool neg = false;
                        if (sig[i].IsOp("-")) { neg = true; i++; }
                        def = sig[i].Is("NULL") ? "\u0000" : (neg ? "-" : "") + sig[i].V;
                        i++;
                    }
                    while (i < sig.Count && (sig[i].Is("OUTPUT") || sig[i].Is("OUT") || sig[i].Is("READONLY"))) i++;
                    pars.Append(pname).Append('\t').Append(type).Append('\t').Append(hasDef ? "1" : "0").Append('\t').Append(def).Append('\n');
                    continue;
                }
                i++;
            }
            if (i >= sig.Count) throw new TsqlException(102, "Incorrect syntax near the end of CREATE PROCEDURE.");
            // body: the text after AS as written
            var asTok = sig[i];
            int at = stmt.IndexOf(asTok);
            string body = string.Concat(stmt.Skip(at + 1).Select(t => t.Raw)).Trim();
            using var cmd = new NpgsqlCommand(replace
                ? "INSERT INTO public.tsql_procedures (lname, name, params, body) VALUES ($1, $2, $3, $4) ON CONFLICT (lname) DO UPDATE SET name = EXCLUDED.name, params = EXCLUDED.params, body = EXCLUDED.body"
                : "INSERT INTO public.tsql_procedures (lname, name, params, body) VALUES ($1, $2, $3, $4)", c);
            cmd.Parameters.Add(new NpgsqlParameter { Value = Translator.LowerAscii(name) });
            cmd.Parameters.Add(new NpgsqlParameter { Value = name });
            cmd.Parameters.Add(new NpgsqlParameter { Value = pars.ToString() });
            cmd.Parameters.Add(new NpgsqlParameter { Value = body });
            try { cmd.ExecuteNonQuery(); }
            catch (PostgresException e) when (e.SqlState == "23505")
            {
                throw new TsqlException(2714, "There is already an object named '" + name + "' in the database.");
            }
        }

        public static void DropProcedure(NpgsqlConnection c, string name)
        {
            using var cmd = new NpgsqlCommand("DELETE FROM public.tsql_procedures WHERE lname = $1", c);
            cmd.Parameters.Add(new NpgsqlParameter { Value = Translator.LowerAscii(name) });
            if (cmd.ExecuteNonQuery() == 0)
                throw new TsqlException(3701, "Cannot drop the procedure '" + name + "', because it does not exist or you do not have permission.");
        }

        public static Procedure GetProcedure(NpgsqlConnection c, string name)
        {
            using var cmd = new NpgsqlCommand("SELECT name, params, body FROM public.tsql_procedures WHERE lname = $1", c);
            cmd.Parameters.Add(new NpgsqlParameter { Value = Translator.LowerAscii(name) });
            using var r = cmd.ExecuteReader();
            if (!r.Read()) return null;
            var p = new Procedure { Name = r.GetString(0), Body = r.GetString(2) };
            foreach (var line in r.GetString(1).Split('\n', StringSplitOptions.RemoveEmptyEntries))
            {
                var f = line.Split('\t');
                p.Params.Add(new ProcParam { Name = f[0], HasDefault = f[2] == "1", Default = f[3] == "\u0000" ? null : f[3] });
            }
            return p;
        }

        // ------------------------------------------------------------ databases

        static void Maintenance(string sql)
        {
            using var c = new NpgsqlConnection(ConnString("postgres"));
            c.Open();
            using var cmd = new NpgsqlCommand(sql, c);
            cmd.ExecuteNonQuery();
        }

        static long Scalar(string sql, string param)
        {
            using var c = new NpgsqlConnection(ConnString("postgres"));
            c.Open();
            using var cmd = new NpgsqlCommand(sql, c);
            cmd.Parameters.Add(new NpgsqlParameter { Value = param });
            return Convert.ToInt64(cmd.ExecuteScalar());
        }

        static bool Exists(string pgDb) => Scalar("SELECT count(*) FROM pg_database WHERE datname = $1", pgDb) > 0;

        static int Terminate(string pgDb, NpgsqlConnection keep)
        {
            int keepPid = keep != null && keep.Database == pgDb ? keep.ProcessID : 0;
            using var c = new NpgsqlConnection(ConnString("postgres"));
            c.Open();
            using var cmd = new NpgsqlCommand("SELECT count(pg_terminate_backend(pid)) FROM pg_stat_activity WHERE datname = $1 AND pid <> pg_backend_pid() AND pid <> $2", c);
            cmd.Parameters.Add(new NpgsqlParameter { Value = pgDb });
            cmd.Parameters.Add(new NpgsqlParameter { Value = keepPid });
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        static long OtherSessions(string pgDb, NpgsqlConnection keep)
        {
            int keepPid = keep != null && keep.Database == pgDb ? keep.ProcessID : 0;
            using var c = new NpgsqlConnection(ConnString("postgres"));
            c.Open();
            using var cmd = new NpgsqlCommand("SELECT count(*) FROM pg_stat_activity WHERE datname = $1 AND pid <> pg_backend_pid() AND pid <> $2", c);
            cmd.Parameters.Add(new NpgsqlParameter { Value = pgDb });
            cmd.Parameters.Add(new NpgsqlParameter { Value = keepPid });
            return Convert.ToInt64(cmd.ExecuteScalar());
        }

        // UTF-8 whatever the cluster's locale; C collation (binary order)
        const string CreateOptions = " TEMPLATE template0 ENCODING 'UTF8' LC_COLLATE 'C' LC_CTYPE 'C'";

        public static void CreateDatabase(string db)
        {
            string pgDb = PgDbName(db);
            if (Exists(pgDb)) throw new TsqlException(1801, "Database '" + db + "' already exists. Choose a different database name.");
            Maintenance("CREATE DATABASE " + Translator.QuoteIdent(pgDb) + CreateOptions);
            Prepared.TryRemove(pgDb, out _);
            SpellCache.TryRemove(pgDb, out _);
            Open(db).Dispose();
        }

        public static void DropDatabase(string db, NpgsqlConnection current)
        {
            string pgDb = PgDbName(db);
            if (!Exists(pgDb)) throw new TsqlException(3701, "Cannot drop the database '" + db + "', because it does not exist or you do not have permission.");
            if (!SingleUser.ContainsKey(pgDb) && OtherSessions(pgDb, null) > 0)
                throw new TsqlException(3702, "Cannot drop database \"" + db + "\" because it is currently in use.");
            Maintenance("DROP DATABASE " + Translator.QuoteIdent(pgDb) + " WITH (FORCE)");
            SingleUser.TryRemove(pgDb, out _);
            Prepared.TryRemove(pgDb, out _);
            SpellCache.TryRemove(pgDb, out _);
        }

        public static void AlterDatabase(List<Tok> sig, NpgsqlConnection current, TokenWriter w)
        {
            string db = sig[2].V;
            string pgDb = PgDbName(db);
            if (!Exists(pgDb)) throw new TsqlException(5011, "User does not have permission to alter database '" + db + "', the database does not exist, or the database is not in a state that allows access checks.");
            if (sig.Count > 4 && sig[3].Is("SET"))
            {
                if (sig[4].Is("SINGLE_USER"))
                {
                    // Other sessions are ended at once here, while SQL Server's SET SINGLE_USER
                    // without a termination clause waits for them to close. The flag is read only
                    // by DropDatabase and Restore, and Open does not check it, so unlike SQL
                    // Server a second connection to the database is still let in.
                    Terminate(pgDb, current);
                    SingleUser[pgDb] = true;
                    return;
                }
                if (sig[4].Is("MULTI_USER")) { SingleUser.TryRemove(pgDb, out _); return; }
            }
            // other options (recovery model, compatibility level, ...) have no counterpart here
        }

        /// <summary>Windows path of the SQL Server machine to a path under the disk folder.</summary>
        public static string MapPath(string win)
        {
            string p = win.Replace('\\', '/');
            string drive = "C";
            if (p.Length >= 2 && p[1] == ':') { drive = p.Substring(0, 1).ToUpperInvariant(); p = p.Substring(2); }
            p = p.TrimStart('/');
            return Path.Combine(Settings.DiskRoot, drive, p);
        }

        static string Option(List<Tok> sig, string word)
        {
            for (int i = 0; i + 2 < sig.Count; i++)
                if (sig[i].Is(word) && sig[i + 1].IsOp("=") && sig[i + 2].K == TK.Str) return sig[i + 2].V;
            return null;
        }

        static void Run(string exe, params string[] args)
        {
            var b = new NpgsqlConnectionStringBuilder(Settings.PgBase);
            var psi = new ProcessStartInfo(exe) { RedirectStandardError = true, RedirectStandardOutput = true, UseShellExecute = false };
            foreach (var a in args) psi.ArgumentList.Add(a);
            psi.Environment["PGHOST"] = b.Host;
            psi.Environment["PGPORT"] = b.Port.ToString();
            psi.Environment["PGUSER"] = b.Username;
            psi.Environment["PGPASSWORD"] = b.Password ?? "";
            using var p = Process.Start(psi);
            string err = p.StandardError.ReadToEnd();
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new TsqlException(3013, exe + " failed: " + err.Trim());
        }

        public static void Backup(List<Tok> sig, TokenWriter w)
        {
            string db = sig[2].V;
            string disk = Option(sig, "DISK");
            if (disk == null) throw new TsqlException(102, "Incorrect syntax near 'BACKUP'.");
            string pgDb = PgDbName(db);
            if (!Exists(pgDb)) throw new TsqlException(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            string file = MapPath(disk);
            try { Directory.CreateDirectory(Path.GetDirectoryName(file)); }
            catch (Exception)
            {
                throw new TsqlException(3201, "Cannot open backup device '" + disk + "'. Operating system error 3(The system cannot find the path specified.).");
            }
            // pg_dump -f replaces any file already at that path, while SQL Server by default
            // (NOINIT) appends a new backup set to the file; WITH options such as INIT, FORMAT or
            // COMPRESSION are not read.
            Run("pg_dump", "-Fc", "-f", file, pgDb);
            // The message leaves out the page count and time that SQL Server reports in it.
            w.Error(3014, 1, 0, "BACKUP DATABASE successfully processed.", Settings.ServerName, "", 1, info: true);
        }

        public static void Restore(List<Tok> sig, NpgsqlConnection current, TokenWriter w)
        {
            string db = sig[2].V;
            string disk = Option(sig, "DISK");
            if (disk == null) throw new TsqlException(102, "Incorrect syntax near 'RESTORE'.");
            string file = MapPath(disk);
            if (!File.Exists(file))
            {
                w.Error(3201, 2, 16, "Cannot open backup device '" + disk + "'. Operating system error 2(The system cannot find the file specified.).", Settings.ServerName, "", 1);
                throw new TsqlException(3013, "RESTORE DATABASE is terminating abnormally.");
            }
            string pgDb = PgDbName(db);
            // Only DISK is read from the statement, so MOVE, which in SQL Server relocates the
            // data files, and FILE, which picks a backup set, have no effect here; an existing
            // database is dropped and replaced whether or not REPLACE is given.
            if (Exists(pgDb))
            {
                if (!SingleUser.ContainsKey(pgDb) && OtherSessions(pgDb, null) > 0)
                    throw new TsqlException(3101, "Exclusive access could not be obtained because the database is in use.");
                Maintenance("DROP DATABASE " + Translator.QuoteIdent(pgDb) + " WITH (FORCE)");
            }
            Maintenance("CREATE DATABASE " + Translator.QuoteIdent(pgDb) + CreateOptions);
            Prepared.TryRemove(pgDb, out _);
            SpellCache.TryRemove(pgDb, out _);
            SingleUser.TryRemove(pgDb, out _);
            Run("pg_restore", "--no-owner", "--exit-on-error", "-d", pgDb, file);
            w.Error(3014, 1, 0, "RESTORE DATABASE successfully processed.", Settings.ServerName, "", 1, info: true);
        }
    }
}
