/*
 * Runs the CSV program's Main from start to end against a live database. Each test seeds meet 9401
 * with direct SQL, or uses an unseeded number, and then reads the CSV files Main writes into a
 * fresh temporary folder. Run opens its own connection for each statement and always binds the
 * meet number as @NO. Main's return code is checked as well: 0 after a successful export and 1
 * when the server in its arguments cannot be reached.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using 記録公認申請用CSVデータ作成ソフト;

namespace Tests.Csv
{
    /// <summary>
    /// 018 の起動 (Program.Main) を、SQL Server の代役 (stubs/SqlServer、127.0.0.1:1433、Database/ のスキーマ) に
    /// 入れた大会で動かし、書かれた CSV を読む。大会 9401 の行は毎回消してから入れる。
    /// </summary>
    public class CsvProgramTests
    {
        private const int No = 9401;
        /// <summary>
        /// Same server, user, password and database that the tests pass to Main, so rows seeded
        /// here are the rows Main reads.
        /// </summary>
        private const string Conn = "server=127.0.0.1;user id=sa;password=sa;initial catalog=SYVORIA";

        private static void Run(string sql)
        {
            using (var c = new SqlConnection(Conn))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                // Every seeding statement refers to the meet as @NO, so each command binds it.
                cmd.Parameters.AddWithValue("@NO", No);
                cmd.ExecuteNonQuery();
            }
        }

        private static string[] Csv(string dir, string name)
        {
            // Read with code page 932; the Japanese headers and values compare equal only if Main
            // wrote that encoding.
            return File.ReadAllLines(Path.Combine(dir, name + ".csv"), Encoding.GetEncoding(932));
        }

        private static string NewDir()
        {
            // The folder is not created here, so Main must create it before writing.
            return Path.Combine(Path.GetTempPath(), "csvtest-" + Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void Main_WritesTheMeetsRowsUnderTheColumnNamesOfTheSql()
        {
            // Clears the meet from every table seeded below, so reruns start clean and row counts
            // stay exact.
            foreach (var t in new[] { "TBL_TAIKAI", "TBL_KYOGI", "TBL_KYOGISYA", "TBL_LANE", "TBL_RESULT" })
                Run("DELETE FROM " + t + " WHERE TAIKAINO = @NO");
            Run("INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KYOGIKAICODE, KAISI, SYURYO, TAIKAIFLG) VALUES (@NO, N'秋季記録会', 7, '20241012', '20241013', 1)");
            Run("INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, KYOGIMEI, SEIBETUNO) VALUES (@NO, 1, N'男子100m', 1)");
            Run("INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, KYOGIMEI, SEIBETUNO) VALUES (@NO, 2, N'女子走幅跳', 2)");
            Run("INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, KYOGISYAMEI, SEIBETU) VALUES (@NO, 11, N'山田太郎', 1)");
            Run("INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, KYOGISYAMEI, SEIBETU) VALUES (@NO, 12, N'佐藤次郎', 1)");
            Run("INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, KYOGISYAMEI, SEIBETU) VALUES (@NO, 21, N'鈴木花子', 2)");
            Run("INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO, SYUKKETU) VALUES (@NO, 1, 0, 1, 1, 4, 11, 0)");
            Run("INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO, SYUKKETU) VALUES (@NO, 1, 0, 1, 1, 5, 12, 0)");
            Run("INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO, SYUKKETU) VALUES (@NO, 2, 0, 1, 1, 1, 21, 0)");
            Run("INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT) VALUES (@NO, 1, 0, 1, 1, 4, 10.85, 2, N'')");
            Run("INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT) VALUES (@NO, 1, 0, 1, 1, 5, 10.62, 1, N'')");
            // The comment holds quotes and a comma, so CSV quoting must double each quote and wrap
            // the field in quotes, as the last-row assert checks.
            Run("INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT) VALUES (@NO, 2, 0, 1, 1, 1, 5.91, 1, N'\"PB\", +0.5')");
            string dir = NewDir();

            // Arguments are the meet number, output folder, server, user, password and database;
            // the second test passes only the first five.
            Assert.Equal(0, Program.Main(new[] { No.ToString(), dir, "127.0.0.1", "sa", "sa", "SYVORIA" }));

            string[] lines = Csv(dir, "GetCommonData_maga");
            string[] head = lines[0].Split(',');
            Assert.Equal(new[] { "競技会名", "競技会コード", "Name of Competition" }, head.Take(3));
            Assert.Contains("選手名／チーム名", head);
            // One header line plus one line for each of the three TBL_RESULT rows.
            Assert.Equal(4, lines.Length);
            // Columns after the first three are located by header name, so the test does not
            // depend on their positions.
            int name = Array.IndexOf(head, "選手名／チーム名"), rank = Array.IndexOf(head, "順位"), rec = Array.IndexOf(head, "kiroku");
            string[] r1 = lines[1].Split(','), r2 = lines[2].Split(',');
            Assert.Equal(new[] { "秋季記録会", "7" }, r1.Take(2));
            // KIROKU is written with three decimals: 10.85 becomes "10.850".
            Assert.Equal(new[] { "山田太郎", "2", "10.850" }, new[] { r1[name], r1[rank], r1[rec] });
            Assert.Equal(new[] { "佐藤次郎", "1", "10.620" }, new[] { r2[name], r2[rank], r2[rec] });
            Assert.StartsWith("秋季記録会,7,", lines[3]);
            Assert.Contains("鈴木花子", lines[3]);
            Assert.Contains(",\"\"\"PB\"\", +0.5\",", lines[3]);
            // A header line plus one line for each of the two events.
            Assert.Equal(3, Csv(dir, "GetKyogiList").Length);
        }

        [Fact]
        public void Main_WritesOnlyHeadersForAMeetWithoutData_AndFailsOnAWrongServer()
        {
            string dir = NewDir();
            // Meet 9499 is never seeded, yet Main still succeeds and writes each file with its
            // header line only.
            Assert.Equal(0, Program.Main(new[] { "9499", dir, "127.0.0.1", "sa", "sa" }));
            Assert.Equal(new[] { "競技No,サブNo,競技名,RCD,ﾗｳﾝﾄﾞ名,組,番編,ｽﾃｰﾀｽ,競技合体,syumokukubun,syumokuno" }, Csv(dir, "GetTimetable"));
            Assert.Single(Csv(dir, "GetCommonData_maga"));

            // Port 1 after the comma leaves the server unreachable, and Main returns 1 instead of
            // throwing.
            Assert.Equal(1, Program.Main(new[] { "9499", NewDir(), "127.0.0.1,1", "sa", "sa" }));
        }
    }
}
