// Stand-in for SQL Server (loader): creates a fresh database through the SQL Server stand-in and
// runs the T-SQL files of a folder (Database/*.sql, in name order; batches separated by GO lines)
// through System.Data.SqlClient, as a client of SQL Server would. Built by start.sh with Mono's mcs.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

class LoadSchema
{
    static int Main(string[] args)
    {
        string dir = args.Length > 0 ? args[0] : "Database";
        string db = args.Length > 1 ? args[1] : "SYVORIA";
        string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT") ?? "1433";
        string server = "server=127.0.0.1," + port + ";user id=sa;password=sa;Pooling=false;";

        using (var c = new SqlConnection(server + "initial catalog=master;"))
        {
            c.Open();
            foreach (var sql in new[] { "ALTER DATABASE [" + db + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE", "DROP DATABASE [" + db + "]" })
            {
                try { new SqlCommand(sql, c).ExecuteNonQuery(); }
                catch (SqlException e) { if (e.Number != 5011 && e.Number != 3701) throw; }
            }
            new SqlCommand("CREATE DATABASE [" + db + "]", c).ExecuteNonQuery();
        }
        using (var c = new SqlConnection(server + "initial catalog=" + db + ";"))
        {
            c.Open();
            foreach (var file in Directory.GetFiles(dir, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
            {
                string text = File.ReadAllText(file, Encoding.UTF8);
                var batches = Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase)
                                   .Where(b => b.Trim().Length > 0).ToArray();
                foreach (var b in batches)
                {
                    try { new SqlCommand(b, c).ExecuteNonQuery(); }
                    catch (SqlException e)
                    {
                        Console.Error.WriteLine(Path.GetFileName(file) + ": " + e.Message + "\n--- batch:\n" + b.Trim());
                        return 1;
                    }
                }
                Console.WriteLine(Path.GetFileName(file) + ": " + batches.Length + " batch(es)");
            }
        }
        return 0;
    }
}
