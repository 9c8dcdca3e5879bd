/*
 * Exercises PelremexDB_Connecter against a local SQL Server catalog. Each test deletes every row
 * of its own meet number, seeds rows with parameterized SqlCommand statements, then calls one
 * connecter method and checks the returned DataSet's column names, values and CLR types, or the
 * SqlException it raises. Connect and Run use the same server, login and catalog, so seeded rows
 * are visible to the connecter. No transaction wraps a test, so cleaning first is what lets a
 * rerun start from an empty meet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;
using 記録公認申請用CSVデータ作成ソフト;

namespace Tests.SqlServer
{
    /// <summary>
    /// 018 PelremexDB_Connecter's own SQL, run through the SQL Server stand-in (stubs/SqlServer, started with the
    /// schema of Database/ by stubs/SqlServer/start.sh) on this machine. Each test works on its own TAIKAINO and
    /// removes its rows first, so the tests can run again on the same database.
    /// </summary>
    public class PelremexDBConnecterTests
    {
        private const string Server = "(local)";

        /// <summary>
        /// Each call returns a new connecter that has already been given the server, login and
        /// catalog. Tests call it only after their setup rows are written.
        /// </summary>
        private static PelremexDB_Connecter Connect()
        {
            var db = new PelremexDB_Connecter();
            db.DBConnect(Server, "sa", "sa", "SYVORIA");
            return db;
        }

        /// <summary>Setup rows, written with the client as a program would.</summary>
        private static void Run(string sql, int taikaino)
        {
            // Opens a new connection for each statement and closes it when the using block ends.
            // With no explicit transaction, each setup statement commits on its own.
            using (var c = new SqlConnection("server=" + Server + ";user id=sa;password=sa;initial catalog=SYVORIA"))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                // Every statement gets @NO bound to the meet number, so the setup SQL refers to
                // the meet only through that parameter.
                cmd.Parameters.AddWithValue("@NO", taikaino);
                cmd.ExecuteNonQuery();
            }
        }

        private static void Clean(int taikaino)
        {
            // These are the seven tables the tests write to. A DELETE that matches no rows does
            // nothing, so the first run on an empty database works.
            foreach (var t in new[] { "TBL_TAIKAI", "TBL_TAIKAI_EXTE", "TBL_KYOGI", "TBL_KYOGISYA", "TBL_KONSEI_SYUKEI", "TBL_LANE", "TBL_RESULT_SIGI" })
                Run("DELETE FROM " + t + " WHERE TAIKAINO = @NO", taikaino);
        }

        [Fact]
        public void TaikaiListAndInfo_ReturnTheMeetWithColumnsAsTheQueryNamesThem()
        {
            const int no = 9301;
            Clean(no);
            Run("INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KYOGIKAICODE, KYOGIJOUMEI, KYOGIJOCODE, KAISI, SYURYO, TAIKAIFLG) "
              + "VALUES (@NO, N'春季大会', 11, N'中央競技場', 22, '20240501', '20240502', 1)", no);
            Run("INSERT INTO TBL_TAIKAI_EXTE (TAIKAINO, TAIKAIMEI_E, EXTEND7) VALUES (@NO, 'Spring Meet', 'Central Stadium')", no);
            var db = Connect();

            DataTable list = db.GetTaikaiList().Tables[0];
            // The list query renames its columns to display names. Dates stored as yyyyMMdd come
            // back as yyyy/MM/dd strings, and TAIKAIFLG 1 comes back as the status 開催中.
            Assert.Equal(new[] { "No", "競技会名", "開始日", "終了日", "ｽﾃｰﾀｽ" }, ColumnNames(list));
            // The list can also hold other meets in the catalog, so the row is picked out by its
            // number.
            DataRow row = list.Select("No = " + no)[0];
            Assert.Equal("2024/05/01", row["開始日"]);
            Assert.Equal("2024/05/02", row["終了日"]);
            Assert.Equal("開催中", row["ｽﾃｰﾀｽ"]);

            DataTable info = db.GetTaikaiInfo(no).Tables[0];
            Assert.Equal(new[] { "TAIKAINO", "TAIKAIMEI", "KYOGIKAICODE", "KYOGIJOUMEI", "KYOGIJOCODE", "TAIKAIMEI_E", "EXTEND7" }, ColumnNames(info));
            Assert.Single(info.Rows);
            Assert.Equal(11, info.Rows[0]["KYOGIKAICODE"]);
            Assert.Equal("Spring Meet", info.Rows[0]["TAIKAIMEI_E"]);
        }

        [Fact]
        public void UpdateTaikaiInfo_WritesNullForEmptyCodesAndCountsRows()
        {
            const int no = 9302;
            Clean(no);
            Run("INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KYOGIKAICODE, KYOGIJOUMEI, KYOGIJOCODE, TAIKAIFLG) VALUES (@NO, N'旧名', 1, N'旧競技場', 2, 0)", no);
            var db = Connect();

            // The return value is the count of affected rows. The empty KYOGIKAICODE is written as
            // DB NULL, and "345" is stored as the integer 345.
            Assert.Equal(1, db.UpdateTaikaiInfo(no, "新名", "", "新競技場", "345"));
            DataRow row = db.GetTaikaiInfo(no).Tables[0].Rows[0];
            Assert.Equal("新名", row["TAIKAIMEI"]);
            Assert.Equal(DBNull.Value, row["KYOGIKAICODE"]);
            Assert.Equal("新競技場", row["KYOGIJOUMEI"]);
            Assert.Equal(345, row["KYOGIJOCODE"]);

            // 9302 + 1000 = 10302 has no meet row, so the update affects 0 rows and does not
            // throw.
            Assert.Equal(0, db.UpdateTaikaiInfo(no + 1000, "なし", "1", "なし", "1"));
        }

        [Fact]
        public void HighJumpBestRecord_TopOneOfTheJumpOffHeightsBelow200()
        {
            const int no = 9303;
            Clean(no);
            // EXTEND1: height with a thousands comma, EXTEND2: jump-off round (numbers kept as strings)
            Run("INSERT INTO TBL_RESULT_SIGI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU, EXTEND1, EXTEND2) VALUES "
              + "(@NO, 1, 0, 1, 1, 1, 1, 1.850, '1,85', '1'), (@NO, 1, 0, 1, 1, 1, 2, 1.900, '1,90', '1'), "
              + "(@NO, 1, 0, 1, 1, 1, 3, 2.500, '250', '2'), (@NO, 1, 0, 1, 1, 1, 4, 2.000, '0', '1')", no);

            // Of the four attempts ('1,85' and '1,90' in round 1, '250' in round 2, '0' in round
            // 1), a single row comes back with EXTEND1 "190" and KIROKU 1.900. So the comma is
            // removed and 1,90 is the one kept.
            DataTable best = Connect().GetHJ_JyuniKetteisen_BestKiroku(no, 1, 0, 1, 1, 1).Tables[0];

            Assert.Single(best.Rows);
            Assert.Equal("190", best.Rows[0]["EXTEND1"]);
            Assert.Equal(1.900m, best.Rows[0]["KIROKU"]);
        }

        [Fact]
        public void CombinedEvents_IsNullAndCastFillNumberStatusAndRank()
        {
            const int no = 9304;
            Clean(no);
            Run("INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SEIBETUNO, KYOGIMEI) VALUES (@NO, 5, 99, 1, N'十種競技')", no);
            Run("INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, KYOGISYAMEI, SEIBETU) VALUES "
              + "(@NO, 201, 'B', 12, N'選手一', 1), (@NO, 202, 'B', 13, N'選手二', 1)", no);
            Run("INSERT INTO TBL_KONSEI_SYUKEI (TAIKAINO, KYOGINO, KYOGISYANO, JYUNI, TOKUTEN) VALUES (@NO, 5, 201, 1, 7000), (@NO, 5, 202, NULL, NULL)", no);

            // Athlete 202 has NULL rank and points, and neither athlete has a TBL_LANE row.
            DataTable t = Connect().GetKonsei_maga(no, 5).Tables[0];

            Assert.Equal(2, t.Rows.Count);
            DataRow first = t.Select("kyogisyano = 201")[0];
            DataRow second = t.Select("kyogisyano = 202")[0];
            // NUMBER1 'B' and NUMBER2 12 are joined into a single string, and SEIBETU 1 is read
            // back as 男.
            Assert.Equal("B12", first["ナンバー"]);
            Assert.Equal(2, first["syukketu"]);          // ISNULL(LANE.SYUKKETU, 2): no lane row
            Assert.Equal(1, first["順位"]);
            Assert.Equal(7000, first["tokuten"]);
            Assert.Equal(0, second["順位"]);             // '' for a NULL INT rank becomes 0
            Assert.Equal("男", first["性別"]);
        }

        [Fact]
        public void FailingStatement_ReachesTheCallerAsSqlException()
        {
            const int no = 9305;
            Clean(no);
            var db = Connect();
            // The first insert for a freshly cleaned meet affects one row.
            Assert.Equal(1, db.InsertTaikaiExteInfo(no, "Meet", "Venue"));

            // Inserting the same meet number a second time fails on the server, and the
            // SqlException reaches the test without being caught.
            var duplicate = Assert.Throws<SqlException>(() => db.InsertTaikaiExteInfo(no, "Meet", "Venue"));
            Assert.Equal(2627, duplicate.Number);

            // A 200-character name in the extension table makes the update fail with a
            // SqlException as well.
            var tooLong = Assert.Throws<SqlException>(() => db.UpdateTaikaiExteInfo(no, new string('x', 200), "Venue"));
            Assert.Equal(8152, tooLong.Number);
        }

        /// <summary>
        /// The names are returned in the table's column order, so the assertions that use them
        /// check the order too.
        /// </summary>
        private static string[] ColumnNames(DataTable t)
        {
            var names = new string[t.Columns.Count];
            for (int i = 0; i < names.Length; i++) names[i] = t.Columns[i].ColumnName;
            return names;
        }
    }
}
