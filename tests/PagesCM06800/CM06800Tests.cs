using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CM06800;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace Tests.PagesCM06800
{
    /// <summary>
    /// 006 CM06800 (time-race totals): the page in a PageHostForm as PrimaryGears.ShowPage shows it, reading the SQL
    /// Server stand-in (SYVORIA_DB_SERVER / SYVORIA_DB_NAME / SYVORIA_DB_USER / SYVORIA_DB_PASSWORD, by default this
    /// machine). Every test works inside TransactionHelper.Scope without a commit, so its rows are rolled back.
    /// </summary>
    [Collection("PagesCM")]
    public class CM06800Tests : IDisposable
    {
        private const int Meet = 9680;
        private readonly Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart();
        private PageHostForm host { get { return start.Host; } }
        private CM06800 page;

        public CM06800Tests()
        {
            TestDatabase.Connect();
            TestDatabase.ImportCodeMaps();
            PrimaryGears.MissionSettings.SetValue("Absence", "Comment", "DNS");
            PrimaryGears.MissionSettings.SetValue("Flag", "Reload", "0");
            PrimaryGears.MainSettings.SetValue("Authority", "admin", "1");
            CompetitionBundler.Current.Update("タイムレース試験", "競技場", Meet, 1, "20260501", "20260502");
        }

        public void Dispose()
        {
            start.Dispose();
            CompetitionBundler.Current.Invalidate();
        }

        private T Field<T>(string name)
        {
            return (T)typeof(CM06800).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        }

        private static string Clean(string table) { return "DELETE FROM " + table + " WHERE TAIKAINO = " + Meet; }

        /// <summary>
        /// The time-race events of the meet (round code TimeRace) with their heats, athletes, results and tally.
        /// Event 1 男子100m (wind): tallied, athletes 11 (2nd, photo-finish thousandths), 12 (1st), 13 (OP) and 14 (absent).
        /// Event 2 女子4x100mR (relay): tallied, team 50 with four runners. Event 3 男子200m: a heat still running.
        /// Event 4 男子400m: a heat round only, not listed.
        /// </summary>
        internal static void Meeting()
        {
            TestDatabase.Run(Clean("TBL_KYOGI"), Clean("TBL_ROUND"), Clean("TBL_KUMI"), Clean("TBL_LANE"), Clean("TBL_RESULT"), Clean("TBL_KYOGISYA"),
                Clean("TBL_SYOZOKU"), Clean("TBL_SANKAKYOGI"), Clean("TBL_TIMERACE"), Clean("TBL_ORDER"),
                "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO IN (96801, 96802, 96803)",
                "DELETE FROM TBL_COMMENT WHERE COMMENTNO = 96801",
                "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KIROKUKUBUN, SYUMOKUKUBUN) VALUES (96801, '100m', 1, 1),"
                + " (96802, '4x100mR', 1, 5), (96803, '200m', 1, 2)",
                "INSERT INTO TBL_COMMENT (COMMENTNO, COMMENTRYAKU, COMMENTMEI) VALUES (96801, 'R', '参考記録')",
                "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI, KIROKUFLGA) VALUES (9680, 1, 96801, '男子100m', 0),"
                + " (9680, 2, 96802, '女子4x100mR', 0), (9680, 3, 96803, '男子200m', 0), (9680, 4, 96803, '男子400m', 0)",
                "INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO) VALUES (9680, 1, 0, 7), (9680, 2, 0, 7), (9680, 3, 0, 7), (9680, 4, 0, 1)",
                "INSERT INTO TBL_KUMI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KYOGIFLG, FURYOKU) VALUES (9680, 1, 0, 7, 1, 3, '+1.2'),"
                + " (9680, 1, 0, 7, 2, 3, '-0.3'), (9680, 2, 0, 7, 1, 3, NULL), (9680, 3, 0, 7, 1, 3, NULL), (9680, 3, 0, 7, 2, 1, NULL)",
                "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUMEI, SYOZOKUKANA) VALUES (9680, 1, '東高', 'ﾋｶﾞｼ')",
                "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, SYOZOKUNO1, KOJINSYOZOKUTIMEI,"
                + " GAKUNEN, SEIBETU) VALUES (9680, 11, 'A', 1, '一郎', 'イチロウ', 1, '東京', '3', 1), (9680, 12, 'A', 2, '二郎', 'ジロウ', 1, '東京', '2', 1),"
                + " (9680, 13, 'A', 3, '三郎', 'サブロウ', 1, '東京', '1', 1), (9680, 14, 'A', 4, '四郎', 'シロウ', 1, '東京', '1', 1),"
                + " (9680, 50, 'R', 50, '東高A', 'ﾋｶﾞｼA', 1, '東京', '', 2), (9680, 51, 'B', 51, '花子', 'ハナコ', 1, '東京', '1', 2),"
                + " (9680, 52, 'B', 52, '桃子', 'モモコ', 1, '東京', '2', 2), (9680, 53, 'B', 53, '梅子', 'ウメコ', 1, '東京', '3', 2),"
                + " (9680, 54, 'B', 54, '菊子', 'キクコ', 1, '東京', '2', 2)",
                "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, OPENFLG) VALUES (9680, 11, 1, 0), (9680, 12, 1, 0), (9680, 13, 1, 1),"
                + " (9680, 14, 1, 0), (9680, 50, 2, 0)",
                "INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO, SYUKKETU) VALUES (9680, 1, 0, 7, 1, 3, 11, 1),"
                + " (9680, 1, 0, 7, 2, 4, 12, 1), (9680, 1, 0, 7, 1, 4, 13, 1), (9680, 1, 0, 7, 2, 5, 14, 3), (9680, 2, 0, 7, 1, 6, 50, 1)",
                "INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT, EXTEND2) VALUES"
                + " (9680, 1, 0, 7, 1, 3, 10.563, 1, '96801', '3'), (9680, 1, 0, 7, 2, 4, 10.5, 1, NULL, '2'),"
                + " (9680, 1, 0, 7, 1, 4, 10.4, 2, NULL, '2'), (9680, 2, 0, 7, 1, 6, 45.12, 1, NULL, '2')",
                "INSERT INTO TBL_TIMERACE (TAIKAINO, KYOGINO, KUMI, LANE, SENSYUNO, JYUNI) VALUES (9680, 1, 1, 3, 11, 2), (9680, 1, 2, 4, 12, 1),"
                + " (9680, 1, 1, 4, 13, 0), (9680, 2, 1, 6, 50, 1)",
                "INSERT INTO TBL_ORDER (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO) VALUES (9680, 2, 0, 7, 1, 6, 2, 52),"
                + " (9680, 2, 0, 7, 1, 6, 1, 51), (9680, 2, 0, 7, 1, 6, 4, 54), (9680, 2, 0, 7, 1, 6, 3, 53)");
        }

        private void Open()
        {
            page = new CM06800();
            host.AssignPage(page);
        }

        private static string[] Column(DataGridView grid, string name)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToArray();
        }

        /// <summary>
        /// Opening the page lists the time-race events with their tally state, and the first (tallied) event's
        /// athletes: ranked ones by rank, then OP, then the absent one; records in 1/100 (a thousandths record rounded
        /// up) with the heat wind, comment abbreviations with the full name as tooltip, heat, lane and heat placing.
        /// </summary>
        [Fact]
        public void Open_ListsTimeRaceEventsAndTheTalliedResults()
        {
            using (TransactionHelper.Scope)
            {
                Meeting();
                Open();

                DataGridView kDGV = Field<DataGridView>("kDGV");
                DataGridView rDGV = Field<DataGridView>("rDGV");
                Assert.Equal(new[] { "男子100m", "女子4x100mR", "男子200m" }, Column(kDGV, "kyogi_name"));
                Assert.Equal(new[] { "集計済", "集計済", "未確定" }, Column(kDGV, "status"));

                Assert.Equal(new[] { "12", "11", "13", "14" }, Column(rDGV, "kyogisyano"));
                Assert.Equal(new[] { "1", "2", "OP", "" }, Column(rDGV, "jyuni"));
                Assert.Equal(new[] { "A2", "A1", "A3", "A4" }, Column(rDGV, "resultn"));
                Assert.Equal(new[] { "10.50\r\n-0.3", "10.57\r\n+1.2", "10.40\r\n+1.2", "\r\n-0.3" }, Column(rDGV, "kiroku"));
                Assert.Equal(new[] { "", "R", "", "DNS" }, Column(rDGV, "comment"));
                Assert.Equal("参考記録", rDGV.Rows[1].Cells["comment"].ToolTipText);
                Assert.Equal(new[] { "2", "1", "1", "2" }, Column(rDGV, "kumi"));
                Assert.Equal(new[] { "4", "3", "4", "5" }, Column(rDGV, "lane"));
                Assert.Equal(new[] { "1", "1", "OP", "" }, Column(rDGV, "tyakujyun"));
            }
        }

        /// <summary>
        /// Selecting the relay event shows its team (by competitor number) and, for the team row, the running order
        /// with sex and grade; selecting the event whose heat is still running empties the results.
        /// </summary>
        [Fact]
        public void SelectEvent_ShowsARelayTeamsRunningOrderAndNothingForAnUntalliedEvent()
        {
            using (TransactionHelper.Scope)
            {
                Meeting();
                Open();
                DataGridView kDGV = Field<DataGridView>("kDGV");
                DataGridView rDGV = Field<DataGridView>("rDGV");
                DataGridView oDGV = Field<DataGridView>("oDGV");

                kDGV.CurrentCell = kDGV.Rows[1].Cells["kyogi_name"];

                Assert.Equal(new[] { "50" }, Column(rDGV, "resultn"));
                Assert.Equal("ｶﾅ\nﾁｰﾑ名", rDGV.Columns["r_kana"].HeaderText);
                Assert.Equal(new[] { "51", "52", "53", "54" }, Column(oDGV, "number"));
                Assert.Equal(new[] { "ハナコ\n花子", "モモコ\n桃子", "ウメコ\n梅子", "キクコ\n菊子" }, Column(oDGV, "kana_kyogisya"));
                Assert.Equal(new[] { "女子\n1", "女子\n2", "女子\n3", "女子\n2" }, Column(oDGV, "seibetu_gakunen"));

                kDGV.CurrentCell = kDGV.Rows[2].Cells["kyogi_name"];

                Assert.Equal(0, rDGV.Rows.Count);
                Assert.Equal(0, oDGV.Rows.Count);
            }
        }

        /// <summary>
        /// 再表示 reads the events again: an event tallied meanwhile changes its state.
        /// </summary>
        [Fact]
        public void Reload_ShowsAnEventTalliedMeanwhile()
        {
            using (TransactionHelper.Scope)
            {
                Meeting();
                Open();
                TestDatabase.Run("UPDATE TBL_KUMI SET KYOGIFLG = 3 WHERE TAIKAINO = 9680 AND KYOGINO = 3",
                    "INSERT INTO TBL_TIMERACE (TAIKAINO, KYOGINO, KUMI, LANE, SENSYUNO, JYUNI) VALUES (9680, 3, 1, 1, 11, 1)");

                ((Button)host.Controls.Find("_RELOAD_再表示", true)[0]).PerformClick();

                Assert.Equal(new[] { "集計済", "集計済", "集計済" }, Column(Field<DataGridView>("kDGV"), "status"));
            }
        }
    }
}
