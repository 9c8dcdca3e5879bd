using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CM06900;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using Xunit;

namespace Tests.PagesCM06900
{
    /// <summary>
    /// 007 CM06900 (combined-event totals): the page on a form under Xvfb, opened as PageHostForm opens it, reading the
    /// SQL Server stand-in (SYVORIA_DB_SERVER / SYVORIA_DB_NAME / SYVORIA_DB_USER / SYVORIA_DB_PASSWORD, by default this
    /// machine). Every test works inside TransactionHelper.Scope without a commit, so its rows are rolled back.
    /// </summary>
    [Collection("PagesCM")]
    public class CM06900Tests : IDisposable
    {
        private const int Meet = 9690;
        private readonly Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart();
        private PageHostForm host { get { return start.Host; } }
        private CM06900 page;

        public CM06900Tests()
        {
            TestDatabase.Connect();
            TestDatabase.ImportCodeMaps();
            PrimaryGears.MissionSettings.SetValue("Absence", "Comment", "DNS");
            PrimaryGears.MissionSettings.SetValue("Field", "Comment", "NM");
            PrimaryGears.MissionSettings.SetValue("DontFinish", "Comment", "DNF");
            PrimaryGears.MissionSettings.SetValue("Disqualification", "Comment", "DQ");
            PrimaryGears.MissionSettings.SetValue("Flag", "Reload", "0");
            CompetitionBundler.Current.Update("混成テスト", "競技場", Meet, 1, "20260501", "20260502");
        }

        public void Dispose()
        {
            start.Dispose();
            CompetitionBundler.Current.Invalidate();
        }

        private T Field<T>(string name)
        {
            return (T)typeof(CM06900).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        }

        private static string Clean(string table) { return "DELETE FROM " + table + " WHERE TAIKAINO = " + Meet; }

        /// <summary>
        /// A two-event combined event (100m, long jump) with two tallied athletes and one entrant absent in the first
        /// event, plus a plain event.
        /// </summary>
        private static void Seed()
        {
            TestDatabase.Run(Clean("TBL_KYOGI"), Clean("TBL_KUMI"), Clean("TBL_LANE"), Clean("TBL_KYOGISYA"), Clean("TBL_SANKAKYOGI"),
                Clean("TBL_KONSEI_SYUKEI"), Clean("TBL_KONSEI_KOBETU"),
                "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO IN (96900, 96901, 96902)",
                "DELETE FROM TBL_KONSEI_MASTER WHERE SYUMOKUNO = 96900",
                "DELETE FROM TBL_COMMENT WHERE COMMENTNO = 96901",
                "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KIROKUKUBUN, SYUMOKUKUBUN) VALUES (96900, '二種競技', 4, 8),"
                + " (96901, '100m', 1, 1), (96902, '走幅跳', 3, 10)",
                "INSERT INTO TBL_KONSEI_MASTER (SYUMOKUNO, KONSEINO, ID) VALUES (96900, 96902, 2), (96900, 96901, 1)",
                "INSERT INTO TBL_COMMENT (COMMENTNO, COMMENTRYAKU, COMMENTMEI) VALUES (96901, 'R', '参考記録')",
                "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI) VALUES (9690, 1, 96900, '男子二種'), (9690, 2, 96901, '男子100m')",
                "INSERT INTO TBL_KUMI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KYOGIFLG) VALUES (9690, 1, 96901, 1, 1, 3)",
                "INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO, SYUKKETU) VALUES (9690, 1, 96901, 1, 1, 3, 13, 3)",
                "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, KYOGISYAMEI, KYOGISYAKANA) VALUES (9690, 11, 'A', '一郎', 'イチロウ'),"
                + " (9690, 12, 'B', '二郎', 'ジロウ'), (9690, 13, 'C', '三郎', 'サブロウ')",
                "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO) VALUES (9690, 11, 1), (9690, 12, 1), (9690, 13, 1)",
                "INSERT INTO TBL_KONSEI_SYUKEI (TAIKAINO, KYOGINO, KYOGISYANO, JYUNI, TOKUTEN, RCOMMENT) VALUES (9690, 1, 11, 2, 1500, '96901'),"
                + " (9690, 1, 12, 1, 1700, NULL)",
                "INSERT INTO TBL_KONSEI_KOBETU (TAIKAINO, KYOGINO, KYOGISYANO, SYUMOKUNO, TOKUTEN, KIROKU, KIROKUFLG, KAZE, TOKUTENFLG) VALUES"
                + " (9690, 1, 11, 96901, 800, 11.5, '0', '+1.0', 1), (9690, 1, 11, 96902, 700, 650, '0', '+0.5', 1),"
                + " (9690, 1, 12, 96901, 900, 11.0, '0', '+1.0', 1), (9690, 1, 12, 96902, 800, 700, '0', '-0.2', 2)");
        }

        private void Open()
        {
            page = new CM06900();
            host.AssignPage(page);
        }

        /// <summary>
        /// From the client's start as the README gives it for MN01200, on meet 9690: the page lists the combined events,
        /// the selected one's events as columns and its athletes ranked by total: tallied athletes by rank, then an
        /// entrant absent in the first event with no total and the absence text; each event cell holds mark and points,
        /// an edited score in blue; every event tallied marks the whole combined event as done. Back to MN01200 clears it.
        /// </summary>
        [Fact]
        public void Start_ShowsTheCombinedStandings()
        {
            using (TransactionHelper.Scope)
            using (Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart())
            {
                Seed();
                TestDatabase.Run(Clean("TBL_TAIKAI"), "INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KYOGIJOUMEI, KAISI, SYURYO, TAIKAIFLG) VALUES (9690, '混成テスト', '競技場', '20260501', '20260502', 1)");

                CompetitionBundler.Current.Invalidate();

                start.Start("MN01200 CM06900 MEET=9690");

                DataGridView kDGV = Tests.Client.ClientPageStart.Find<DataGridView>(start.Page, "kDGV");
                DataGridView kCLB = Tests.Client.ClientPageStart.Find<DataGridView>(start.Page, "kCLB");
                DataGridView rDGV = Tests.Client.ClientPageStart.Find<DataGridView>(start.Page, "rDGV");
                Assert.Equal(new[] { "男子二種" }, kDGV.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["kyogi_name"].Value));
                Assert.Equal("集計済", kDGV.Rows[0].Cells["status"].Value);
                Assert.Equal(new[] { "100m", "走幅跳" }, kCLB.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                Assert.Equal(new[] { "100m", "走幅跳" }, new[] { 7, 8 }.Select(i => rDGV.Columns[i].HeaderText));

                Assert.Equal(new object[] { 12, 11, 13 }, rDGV.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal(new[] { "1", "2", "" }, rDGV.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
                Assert.Equal(new[] { "1700", "1500", "" }, rDGV.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[5].Value));
                Assert.Equal(new[] { "", "R", "DNS" }, rDGV.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[6].Value));
                Assert.Equal("参考記録", rDGV.Rows[1].Cells[6].ToolTipText);
                // the long jump mark (in cm) in the event's recording unit, the wind, the points
                Assert.Equal("7m00" + Environment.NewLine + "-0.2" + Environment.NewLine + "(800)", rDGV.Rows[0].Cells[8].Value);
                Assert.Equal("DNS", rDGV.Rows[2].Cells[7].Value);
                Assert.Equal(System.Drawing.Color.Blue, rDGV.Rows[0].Cells[8].Style.ForeColor);
                Assert.Equal(System.Drawing.SystemColors.ControlText, rDGV.Rows[0].Cells[7].Style.ForeColor);

                PrimaryGears.BackToPrevious();
                Assert.Equal("MN01200", start.Host.CurrentPage.PageId);
                Assert.Equal(0, rDGV.Rows.Count);
            }
        }

        /// <summary>
        /// 歴代記録: the records of the selected combined event, each with its per-event marks in order, are handed to
        /// the records dialog CM02600 as points records.
        /// </summary>
        [Fact]
        public void SuccessiveRecords_HandTheRecordsWithTheirEventMarksToTheDialog()
        {
            using (TransactionHelper.Scope)
            {
                Seed();
                TestDatabase.Run(Clean("TBL_REKIDAI"), Clean("TBL_REKIDAI_KONSEI"),
                    "INSERT INTO TBL_REKIDAI (TAIKAINO, REKIDAINO, KYOGINO, SABUNO, KIROKU, SENSYUMEI) VALUES (9690, 1, 1, 0, 1800, '大会記録'),"
                    + " (9690, 2, 2, 0, 10.5, '別競技')",
                    "INSERT INTO TBL_REKIDAI_KONSEI (TAIKAINO, REKIDAINO, ID, SYUMOKUNO, KIROKU) VALUES (9690, 1, 2, 96902, 7.2), (9690, 1, 1, 96901, 10.9)");
                Open();

                page.HostFunctions.RaiseFunctionCalledEvent(new HostFunctionEventArgs(page.HostFunctions["REKIDAI"]));

                SharedDataUnit shared = SharedDataPool.GetSharedData("CM06900", "CM02600").Volatilly;
                Assert.Equal(4, shared["KIROKUKUBUN"]);
                List<CM02600DataUnit> records = (List<CM02600DataUnit>)shared["LIST"];
                Assert.Equal(new[] { 1 }, records.Select(r => r.REKIDAINO));
                Assert.Equal(new[] { 96901, 96902 }, records[0].LAPLIST.Select(l => l.SYUMOKUNO));
                Assert.Equal(new[] { 10.9m, 7.2m }, records[0].LAPLIST.Select(l => l.KIROKU));
            }
        }
    }
}
