/*
 * Seeds meet 9020 as the only meet under way, runs the two JSON writers in the order the output
 * screen uses, and then checks the team list, the per-team athlete list and the page those writers
 * leave in the output folder. Run opens a fresh connection for each statement, so InsertMeet is a
 * chain of independent commands with no transaction. The TAIKAIFLG change at the start and the
 * reset in the finally block bracket the whole test.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using DRANERIO.DRANERIO.Module;
using DRANERIO.DRANERIO.ModuleJson;

namespace Tests.Dranerio
{
    /// <summary>開催中の大会（TAIKAIFLG=1）を付け替えるので、他のテストと並行しない。</summary>
    [CollectionDefinition("SYVORIA meet under way", DisableParallelization = true)]
    public class MeetUnderWayCollection { }

    /// <summary>
    /// 020 の出力：SQL Server の代役（DRANERIO.ini の接続先、Database/ の手続き）に入れた大会 9020 から、
    /// 画面の出力ボタンと同じ順に JsonSyozoku・JsonSyozokuPlayer の OutputJson を呼び、書かれた Json を読む。
    /// </summary>
    [Collection("SYVORIA meet under way")]
    public class JsonOutputTests
    {
        private const int No = 9020;

        /// <summary>
        /// Binds all three parameters on every call, whether or not the SQL text uses them, so one
        /// helper serves every statement of InsertMeet.
        /// </summary>
        private static void Run(string sql, int kyogi = 0)
        {
            using (var c = new SqlConnection(ComFunc.GetConnectionString()))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                cmd.Parameters.AddWithValue("@NO", No);
                cmd.Parameters.AddWithValue("@KYOGI", kyogi);
                // Heat start time derived from the event number: events 1, 2 and 3 get "1000",
                // "1100" and "1200", and the default kyogi 0 gives "900".
                cmd.Parameters.AddWithValue("@KAISI", (900 + kyogi * 100).ToString());
                cmd.ExecuteNonQuery();
            }
        }

        private static void InsertMeet()
        {
            // Clears this meet's rows first so the test can run again over leftovers from an
            // earlier run.
            foreach (var t in new[] { "TBL_TAIKAI", "TBL_SYOZOKU", "TBL_KYOGI", "TBL_ROUND", "TBL_KUMI", "TBL_KYOGISYA", "TBL_LANE", "TBL_RESULT", "TBL_TIMERACE" })
                Run("DELETE FROM " + t + " WHERE TAIKAINO = @NO");
            // These master rows are not keyed by meet, so they are removed by their own numbers
            // before being inserted again.
            Run("DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO = 920");
            Run("DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO IN (9201, 9205, 9207)");
            // Drops the flag from every meet so that 9020, flagged next, is the one
            // TaikaiInfo.GetTaikai picks up, as the assertion on GetPTaikaino checks.
            Run("UPDATE TBL_TAIKAI SET TAIKAIFLG = 0 WHERE TAIKAIFLG = 1");
            // KAISI and SYURYO come back formatted as the period "2026/08/01～2026/08/02".
            Run("INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KAISI, SYURYO, TAIKAIFLG) VALUES (@NO, N'第20回記録会', '20260801', '20260802', 1)");
            Run("INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI) VALUES (920, N'東京')");
            Run("INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI) VALUES (@NO, 1, 920, N'A高校')");
            Run("INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI) VALUES (@NO, 2, 920, N'B大学')");
            // Three teams, so the two-per-row team list ends with a half-empty row.
            Run("INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI) VALUES (@NO, 3, 920, N'Cクラブ')");
            // KIROKUKUBUN and SYUMOKUKUBUN (1/1, 2/5, 3/7) reappear as the last two numbers of
            // each result link, e.g. "-2-5_ResultLeapA" for 9205.
            Run("INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KIROKUKUBUN, SYUMOKUKUBUN) VALUES (9201, N'100m', 1, 1)");
            Run("INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KIROKUKUBUN, SYUMOKUKUBUN) VALUES (9205, N'走幅跳', 2, 5)");
            Run("INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KIROKUKUBUN, SYUMOKUKUBUN) VALUES (9207, N'砲丸投', 3, 7)");
            Run("INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI) VALUES (@NO, 1, 9201, N'男子100m')");
            Run("INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI) VALUES (@NO, 2, 9205, N'男子走幅跳')");
            Run("INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI) VALUES (@NO, 3, 9207, N'女子砲丸投')");
            foreach (int kyogi in new[] { 1, 2, 3 })
            {
                Run("INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, HIDUKE) VALUES (@NO, @KYOGI, 0, 1, '20260801')", kyogi);
                // Every event has round 1 dated 20260801 with heat 2, which gives the "#kumi_2"
                // anchors and the date prefix of the links.
                Run("INSERT INTO TBL_KUMI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KAISI) VALUES (@NO, @KYOGI, 0, 1, 2, @KAISI)", kyogi);
            }
            // Name and kana are expected as "ヤマダタロウ</br>山田太郎（08）"; the "08" matches the year in
            // SEINEN 20080412.
            Run("INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAKANA, SEINEN, GAKUNEN, SEIBETU) VALUES (@NO, 101, 1, N'山田太郎', N'ヤマダタロウ', '20080412', '3', 1)");
            Run("INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAKANA, SEINEN, GAKUNEN, SEIBETU) VALUES (@NO, 102, 1, N'佐藤次郎', N'サトウジロウ', '20090105', '2', 1)");
            Run("INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAKANA, SEINEN, GAKUNEN, SEIBETU) VALUES (@NO, 201, 2, N'鈴木花子', N'スズキハナコ', '20050720', '1', 2)");
            // Athlete 301 gets no lane, so team 3 (Cクラブ) is absent from SyozokuPlayer.json
            // although it is listed in Syozoku.json.
            Run("INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAKANA, SEINEN, GAKUNEN, SEIBETU) VALUES (@NO, 301, 3, N'田中三郎', N'タナカサブロウ', '19990303', '', 1)");
            // 101 is entered in events 1 and 2, giving two rows for 101 with ROWSPAN "2" then "0".
            Run("INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO) VALUES (@NO, 1, 0, 1, 2, 4, 101)");
            Run("INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO) VALUES (@NO, 2, 0, 1, 2, 1, 101)");
            // 102 は決勝（ラウンド2）の2組4レーン：101 のタイムレース順位（2組4レーン）は付かない
            Run("INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO) VALUES (@NO, 1, 0, 2, 2, 4, 102)");
            Run("INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO) VALUES (@NO, 3, 0, 1, 2, 1, 201)");
            // EXTEND1 is expected back as KAZE, and KIROKU 10.85 as the text "10.850".
            Run("INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, EXTEND1) VALUES (@NO, 1, 0, 1, 2, 4, 10.85, 2, N'+1.2')");
            Run("INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, EXTEND1) VALUES (@NO, 2, 0, 1, 2, 1, 7.01, 1, N'-0.3')");
            // RCOMMENT is passed through unchanged to the athlete row.
            Run("INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT) VALUES (@NO, 3, 0, 1, 2, 1, 12.50, 1, N'大会新')");
            // Time-race rank for 101 in heat 2 lane 4; it shows as "(3)" on the 100m row only.
            Run("INSERT INTO TBL_TIMERACE (TAIKAINO, KYOGINO, KUMI, LANE, SENSYUNO, JYUNI) VALUES (@NO, 1, 2, 4, 101, 3)");
        }

        [Fact]
        public void OutputJson_WritesTheTeamsAndTheirAthletesOfTheMeetUnderWay()
        {
            // Runs outside the try, so a failure while seeding skips the flag reset below.
            InsertMeet();
            try
            {
                ComFunc.Set_BASE_HTML();
                string dir = ComFunc.GetPathSHtml();
                // Deleting earlier outputs makes sure the reads below see files written by this
                // run.
                foreach (var f in new[] { "Syozoku.json", "SyozokuPlayer.json", "SyozokuPlayer.html" })
                    File.Delete(Path.Combine(dir, f));

                var taikai = new TaikaiInfo();
                Assert.True(taikai.GetTaikai());
                Assert.Equal(No.ToString(), taikai.GetPTaikaino());
                Assert.Equal("2026/08/01～2026/08/02", taikai.GetPKikan());

                // Both writers report progress into one counter (4 in total) and one label each,
                // in call order.
                int progress = 0;
                var labels = new List<string>();
                Logger log = new Logger();
                new JsonSyozoku(ref log).OutputJson(taikai, p => progress += p, s => labels.Add(s));
                new JsonSyozokuPlayer(ref log).OutputJson(taikai, p => progress += p, s => labels.Add(s));
                Assert.Equal(4, progress);
                Assert.Equal(new[] { "『所属情報』出力中", "『所属競技者情報』出力中" }, labels);

                // 所属は2件ずつ1行：A高校・B大学、Cクラブと空き
                var teams = (JArray)JObject.Parse(File.ReadAllText(Path.Combine(dir, "Syozoku.json")))["SyozokuList"];
                // Three teams at two per row give 2 rows; the second row's slot-2 fields are empty
                // strings.
                Assert.Equal(2, teams.Count);
                Assert.Equal(new[] { "1", "A高校", "東京", "./SyozokuPlayer.html#syozoku_1", "2", "B大学", "東京", "./SyozokuPlayer.html#syozoku_2" },
                    new[] { "SYOZOKUNO1", "SYOZOKUMEI1", "SYOZOKUTIMEI1", "LINK1", "SYOZOKUNO2", "SYOZOKUMEI2", "SYOZOKUTIMEI2", "LINK2" }.Select(c => (string)teams[0][c]));
                Assert.Equal(new[] { "3", "Cクラブ", "", "" }, new[] { "SYOZOKUNO1", "SYOZOKUMEI1", "SYOZOKUNO2", "LINK2" }.Select(c => (string)teams[1][c]));

                // 出場のある所属だけ、競技者ごとに行をまとめ（ROWSPAN は先頭行）、結果ページへリンク
                var body = JObject.Parse(File.ReadAllText(Path.Combine(dir, "SyozokuPlayer.json")));
                Assert.Equal("所属別一覧－競技者", (string)body["Title"]);
                var list = (JArray)body["SyozokuList"];
                Assert.Equal(new[] { "1", "2" }, list.Select(t => (string)t["SYOZOKUNO"]));
                var a = (JArray)list[0]["KYOGISYA"];
                Assert.Equal(new[] { "101", "101", "102" }, a.Select(r => (string)r["KYOGISYANO"]));
                // The first row of an athlete carries that athlete's row count, and each following
                // row carries 0.
                Assert.Equal(new[] { "2", "0", "1" }, a.Select(r => (string)r["ROWSPAN"]));
                Assert.Equal(new[] { "(3)", "", "" }, a.Select(r => (string)r["TIMERACE_JYUNI"]));
                Assert.Equal("ヤマダタロウ</br>山田太郎（08）", (string)a[0]["KYOGISYAMEI"]);
                Assert.Equal(new[] { "男子100m", "10.850", "2", "(3)", "+1.2" }, new[] { "KYOGIMEI", "KIROKU", "JYUNI", "TIMERACE_JYUNI", "KAZE" }.Select(c => (string)a[0][c]));
                // The link is built from the round date, meet, event, sub, round, heat,
                // KIROKUKUBUN and SYUMOKUKUBUN, plus the heat anchor.
                Assert.Equal("./result/track/20260801_9020-1-0-1-2-1-1_ResultTrackA.html#kumi_2", (string)a[0]["LINK"]);
                Assert.Equal("./result/leap/20260801_9020-2-0-1-2-2-5_ResultLeapA.html#kumi_2", (string)a[1]["LINK"]);
                var b = (JArray)list[1]["KYOGISYA"];
                Assert.Equal("1", (string)b.Single()["ROWSPAN"]);
                Assert.Equal("大会新", (string)b[0]["RCOMMENT"]);
                Assert.Equal("./result/throwing/20260801_9020-3-0-1-2-3-7_ResultThrowing.html#kumi_2", (string)b[0]["LINK"]);

                // 表示用ページはテンプレートの写し
                Assert.Equal(File.ReadAllText(ComDef.CNST_PATH_BASE_HTML + "TimeTable/SyozokuPlayer.html"), File.ReadAllText(Path.Combine(dir, "SyozokuPlayer.html")));
            }
            finally
            {
                // Only 9020's flag is cleared; its rows stay until the next InsertMeet deletes
                // them.
                Run("UPDATE TBL_TAIKAI SET TAIKAIFLG = 0 WHERE TAIKAINO = @NO");
            }
        }
    }
}
