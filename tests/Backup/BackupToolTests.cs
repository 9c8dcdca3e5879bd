using System;
using System.Data.SqlClient;
using System.IO;
using Xunit;
using SYVORIADataBase復元バックアップツール;

namespace Tests.Backup
{
    /// <summary>
    /// リストアはSYVORIAを作り直し、他の接続を切るので、このクラスは他のテストと並行させない。
    /// </summary>
    [CollectionDefinition("SYVORIA restore", DisableParallelization = true)]
    public class RestoreCollection { }

    /// <summary>
    /// 019 の起動 (Program.Main) を SQL Server の代役 (stubs/SqlServer、127.0.0.1:1433、Database/ のスキーマ) に対して動かす。
    /// </summary>
    [Collection("SYVORIA restore")]
    public class BackupToolTests
    {
        private const string Conn = "server=127.0.0.1;user id=sa;password=sa;initial catalog=";

        /// <summary>
        /// Opens a new connection on each call and returns the first column of the first row, or
        /// null if there is none; db picks the catalog, and master is used for statements that must
        /// not depend on SYVORIA.
        /// </summary>
        private static object Exec(string sql, string db = "SYVORIA")
        {
            using (var c = new SqlConnection(Conn + db))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        private static int Tool(string op)
        {
            // Closed pooled connections stay open on the server. Clearing them before the run
            // keeps Exec's connections from counting as clients of SYVORIA, and clearing them
            // after keeps Exec from reusing a connection to the database the tool has just
            // recreated.
            SqlConnection.ClearAllPools();
            int rc = Program.Main(new[] { op, "sa", "127.0.0.1" });
            SqlConnection.ClearAllPools();
            return rc;
        }

        [Fact]
        public void RestoreBringsBackTheRowAsItWasAtBackup()
        {
            Exec("DELETE FROM TBL_PROPERTIES WHERE NO = 9501");
            Exec("INSERT INTO TBL_PROPERTIES (NO, NAME, VALUE) VALUES (9501, N'csvbackup', N'バックアップ前')");
            Assert.Equal(0, Tool("backup"));
            Exec("UPDATE TBL_PROPERTIES SET VALUE = N'変更後' WHERE NO = 9501");

            Assert.Equal(0, Tool("restore"));

            Assert.Equal("バックアップ前", Exec("SELECT VALUE FROM TBL_PROPERTIES WHERE NO = 9501"));
        }

        [Fact]
        public void DeleteWithAClientConnectedThenRestoreGivesBackTheRows()
        {
            Exec("DELETE FROM TBL_PROPERTIES WHERE NO = 9502");
            Exec("INSERT INTO TBL_PROPERTIES (NO, NAME, VALUE) VALUES (9502, N'csvdelete', N'バックアップ前')");
            Assert.Equal(0, Tool("backup"));
            using (var client = new SqlConnection(Conn + "SYVORIA"))
            {
                // This client connection stays open while delete runs, and delete must still
                // return 0.
                client.Open();
                Assert.Equal(0, Tool("delete"));
            }

            Assert.Equal(0, Tool("restore"));

            Assert.Equal("バックアップ前", Exec("SELECT VALUE FROM TBL_PROPERTIES WHERE NO = 9502"));
        }

        [Fact]
        public void PrintingRunFlagIsWrittenWithThisMachinesName()
        {
            Assert.Equal(0, Tool("printing-run"));
            // The stored value is the flag, a comma and the machine name, for example True,HOST on
            // a machine named HOST.
            Assert.Equal("True," + Environment.MachineName, Exec("SELECT VALUE FROM TBL_PROPERTIES WHERE NAME = N'PrintingRunState'"));
            Assert.Equal(0, Tool("printing-stop"));
            Assert.Equal("False," + Environment.MachineName, Exec("SELECT VALUE FROM TBL_PROPERTIES WHERE NAME = N'PrintingRunState'"));
        }

        [Fact]
        public void RestoreWithoutBackupFileFailsWithTheServersError()
        {
            // 代役は C:\ を SQLSERVER_STANDIN_DISK/C に置く
            string disk = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_DISK") ?? "/var/tmp/sqlserver-standin";
            // Without the backup file, restore must return 1 and write the server's error to
            // standard error, which the swap below captures.
            File.Delete(Path.Combine(disk, "C", "バックアップ", "SYVORIA.ndb"));
            var err = new StringWriter();
            TextWriter old = Console.Error;
            Console.SetError(err);
            try
            {
                Assert.Equal(1, Tool("restore"));
            }
            finally
            {
                Console.SetError(old);
                // Puts SYVORIA back to multi-user through master, so later tests can connect even
                // if the failed restore left it single-user.
                Exec("ALTER DATABASE [SYVORIA] SET MULTI_USER", "master");
            }
            Assert.Contains("Cannot open backup device", err.ToString());
        }
    }
}
