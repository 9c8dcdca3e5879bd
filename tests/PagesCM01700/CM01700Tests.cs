using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace Tests.PagesCM01700
{
    /// <summary>
    /// 003 CM01700 (heat and lane grouping): the page opened by the client's start, grouped and registered; and the
    /// automatic grouping the 組分 button runs (SetKumiwake with the method, heat count, lanes and start lane the screen
    /// gives), on the page's own entrant list.
    /// </summary>
    [Collection("PagesCM")]
    public class CM01700Tests : IDisposable
    {
        private readonly MiteVio.DRADEBEX.CM01700.CM01700 page;

        public CM01700Tests()
        {
            TestDatabase.ImportCodeMaps();
            PrimaryGears.MissionSettings.SetValue("Absence", "Comment", "DNS");
            PrimaryGears.MissionSettings.SetValue("Field", "Comment", "NM");
            PrimaryGears.MissionSettings.SetValue("Program", "Start", "1");
            PrimaryGears.MissionSettings.SetValue("Program", "InOut", "0");
            PrimaryGears.MissionSettings.SetValue("Program", "Num", "8");
            PrimaryGears.MissionSettings.SetValue("PbSb", "UsePbSb", "0");
            page = new MiteVio.DRADEBEX.CM01700.CM01700();
        }

        public void Dispose()
        {
            page.Dispose();
        }

        private void Set(string field, object value)
        {
            typeof(MiteVio.DRADEBEX.CM01700.CM01700).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, value);
        }

        private void Group(int method, int heats, int lanes, int startLane, int round)
        {
            typeof(MiteVio.DRADEBEX.CM01700.CM01700).GetMethod("SetKumiwake", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { method, 0, heats, lanes, startLane, 0, round });
        }

        /// <summary>Entrants 1..n (KYOGISYANO = ranking in the previous round, or the n-th best record).</summary>
        private List<CM01700DataUnit> Entrants(int count, int syumokukubun, int subNo, int roundNo, int heats)
        {
            List<CM01700DataUnit> list = new List<CM01700DataUnit>();
            for (int i = 1; i <= count; i++)
            {
                list.Add(new CM01700DataUnit { KYOGISYANO = i, RANKING = i, KIROKU = 10m + i / 10m, NUMBER1 = i.ToString() });
            }
            Set("m_Data", new MN00500AndCM01700Data { KYOGINO = 1, SUBNO = subNo, ROUNDNO = roundNo, PREROUNDNO = roundNo - 1, KUMISU = heats, SYUMOKUKUBUN = syumokukubun,
                KIROKUKUBUN = GenericCodeMap.GroupOf("RecordingUnits")[CommonFunctions.IsField(syumokukubun) ? "Meters" : "Seconds"].Code });
            Set("m_List", list);
            return list;
        }

        private static int[][] Heats(List<CM01700DataUnit> list, int heats)
        {
            return Enumerable.Range(1, heats).Select(k => list.Where(u => u.KUMI == k).Select(u => u.KYOGISYANO).OrderBy(n => n).ToArray()).ToArray();
        }

        [Fact]
        public void Zigzag_SnakesTheRankingOverTheHeatsAndGivesEachAnOwnLane()
        {
            List<CM01700DataUnit> list = Entrants(8, AthleticEventMap.GetValue("TrackInWindy").Code, 0, 2, 2);

            Group(1, 2, 8, 1, 2);

            int[][] heats = Heats(list, 2).OrderBy(h => h[0]).ToArray();
            Assert.Equal(new[] { 1, 4, 5, 8 }, heats[0]);
            Assert.Equal(new[] { 2, 3, 6, 7 }, heats[1]);
            foreach (int kumi in new[] { 1, 2 })
            {
                int[] lanes = list.Where(u => u.KUMI == kumi).Select(u => u.LANE).ToArray();
                Assert.Equal(lanes.Length, lanes.Distinct().Count());
                Assert.All(lanes, lane => Assert.InRange(lane, 1, 8));
            }
        }

        private void RankFirstRound(int syumokukubun)
        {
            typeof(MiteVio.DRADEBEX.CM01700.CM01700).GetMethod("SetRankingForFirstRound", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { syumokukubun });
        }

        [Fact]
        public void Even_DealsTheRecordOrderRoundTheHeats()
        {
            int track = AthleticEventMap.GetValue("TrackInWindy").Code;
            List<CM01700DataUnit> list = Entrants(9, track, 0, 1, 3);
            // as on load of a first round: the ranking comes from the entry records (fastest first): 5, 3, 9, 1, 7, 2, 8, 4, 6
            int[] byRecord = { 5, 3, 9, 1, 7, 2, 8, 4, 6 };
            foreach (CM01700DataUnit unit in list)
            {
                unit.RANKING = 0;
                unit.KIROKU = 10m + Array.IndexOf(byRecord, unit.KYOGISYANO) / 10m;
            }
            RankFirstRound(track);

            Group(2, 3, 8, 1, 1);

            int[][] heats = Heats(list, 3).OrderBy(h => h[0]).ToArray();
            Assert.Equal(new[] { 1, 5, 8 }, heats[0]);
            Assert.Equal(new[] { 2, 6, 9 }, heats[1]);
            Assert.Equal(new[] { 3, 4, 7 }, heats[2]);
        }
    

        [Fact]
        public void FirstRoundRanking_SharesTiesAndRanksFieldHighestFirst()
        {
            int track = AthleticEventMap.GetValue("TrackInWindy").Code;
            List<CM01700DataUnit> list = Entrants(4, track, 0, 1, 1);
            decimal[] records = { 10.7m, 10.5m, 0m, 10.5m };
            for (int i = 0; i < 4; i++)
            {
                list[i].RANKING = 0;
                list[i].KIROKU = records[i];
            }
            RankFirstRound(track);
            // no record (0) goes last; equal records share a place and the next one skips it
            Assert.Equal(new[] { 3, 1, 4, 1 }, list.OrderBy(u => u.KYOGISYANO).Select(u => u.RANKING).ToArray());

            int field = AthleticEventMap.GetValue("JumpOfLength").Code;
            list = Entrants(3, field, 0, 1, 1);
            decimal[] jumps = { 6.10m, 7.25m, 6.80m };
            for (int i = 0; i < 3; i++)
            {
                list[i].RANKING = 0;
                list[i].KIROKU = jumps[i];
            }
            RankFirstRound(field);
            Assert.Equal(new[] { 3, 1, 2 }, list.OrderBy(u => u.KYOGISYANO).Select(u => u.RANKING).ToArray());
        }
    

        /// <summary>
        /// A window message handed to the control as the message loop hands it: unlike PerformClick, Mono's click on a
        /// button first moves the focus there, so the box left is validated.
        /// </summary>
        private static void Send(Control control, int message, int wParam, int lParam = (5 << 16) | 5)
        {
            object[] args = { Message.Create(control.Handle, message, (IntPtr)wParam, (IntPtr)lParam) };
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
        }

        /// <summary>
        /// Types the lanes into 開始レーン and 終了レーン and clicks 組分, as a user does; returns the message boxes shown
        /// meanwhile (their texts), each closed.
        /// </summary>
        private static List<string> TypeLanesAndGroup(Control page, string startLane, string endLane)
        {
            return ZaldaNorTests.ManagerScreen.Answering(() =>
            {
                foreach (string[] lane in new[] { new[] { "inputStartLane", startLane }, new[] { "inputLaneNum", endLane } })
                {
                    TextBox box = Tests.Client.ClientPageStart.Find<TextBox>(page, lane[0]);
                    box.Focus();
                    box.SelectAll();
                    foreach (char key in lane[1]) Send(box, 0x0102 /* WM_CHAR */, key);
                }
                Button button = Tests.Client.ClientPageStart.Find<Button>(page, "buttonKumiwake");
                Send(button, 0x0201 /* WM_LBUTTONDOWN */, 1);
                Send(button, 0x0202 /* WM_LBUTTONUP */, 0);
            });
        }

        private static void Clean()
        {
            foreach (string table in new[] { "TBL_TAIKAI", "TBL_KYOGI", "TBL_ROUND", "TBL_KUMI", "TBL_LANE", "TBL_ORDER", "TBL_SANKAKYOGI", "TBL_KYOGISYA", "TBL_SYOZOKU" })
            {
                TestDatabase.Run("DELETE FROM " + table + " WHERE TAIKAINO = 9170");
            }
        }

        /// <summary>The README's start line of the page, on meet 9170.</summary>
        private const string StartLine = "MN00500 CM01700 MEET=9170 DATA=@MN00500AndCM01700Data DATA.KYOGINO=1 DATA.SUBNO=0 DATA.ROUNDNO=1"
            + " DATA.PREROUNDNO=0 DATA.KUMISU=2 DATA.KUMIWAKEFLG=1 DATA.SYUMOKUKUBUN=1 DATA.KIROKUKUBUN=1 DATA.KYOGIMEI=男子100m DATA.ROUNDMEI=予選";

        /// <summary>
        /// Meet 9170 as the Start_ tests insert it: 男子100m, its first round in two heats not grouped yet, with the start
        /// lane and lane count stored for the round (NULL: unset), four entrants and one of another event.
        /// </summary>
        private static void InsertMeet(string kaisiLane, string laneSuu)
        {
            TestDatabase.Connect();
            Clean();
            TestDatabase.Run(
                "INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KYOGIJOUMEI, KAISI, SYURYO, TAIKAIFLG) VALUES (9170, N'春季記録会', N'競技場', '20260501', '20260502', 0)",
                "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI) VALUES (9170, 1, 1, N'男子100m')",
                "INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KUMISUU, KUMIWAKEFLG, KAISILANE, LANESUU) VALUES (9170, 1, 0, 1, N'予選', 2, 1, "
                + kaisiLane + ", " + laneSuu + ")",
                "INSERT INTO TBL_KUMI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KYOGIFLG) VALUES (9170, 1, 0, 1, 1, 0), (9170, 1, 0, 1, 2, 0)",
                "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI, SYOZOKUKANA) VALUES"
                + " (9170, 1, 0, N'東陸上部', N'ヒガシ'), (9170, 2, 0, N'西陸上部', N'ニシ'), (9170, 3, 0, N'南陸上部', N'ミナミ'), (9170, 4, 0, N'北陸上部', N'キタ')",
                "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAKANA, KYOGISYAFLG) VALUES"
                + " (9170, 11, '101', 0, 1, N'走者一', N'イチ', 0), (9170, 12, '102', 0, 2, N'走者二', N'ニ', 0), (9170, 13, '103', 0, 3, N'走者三', N'サン', 0),"
                + " (9170, 14, '104', 0, 4, N'走者四', N'ヨン', 0), (9170, 15, '105', 0, 1, N'走者五', N'ゴ', 0)",
                "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES"
                + " (9170, 11, 1, 25.2, 0, 0), (9170, 12, 1, 24.40, 0, 0), (9170, 13, 1, 24.97, 0, 0), (9170, 14, 1, 24.70, 0, 0),"
                + " (9170, 15, 2, 10.10, 0, 0)");
            CompetitionBundler.Current.Invalidate();
        }

        /// <summary>
        /// From the client's start as the README gives it for MN00500, on meet 9170: the first round of 男子100m (two heats,
        /// not grouped yet) opens locked by this machine with the event's entrants ranked by entry record (the other
        /// event's entrant stays out, 24.97 counted as 25.0); lanes typed into the boxes, 組分 (competition A) refuses 1 to 1
        /// for 2 a heat and snakes them over the heats in 1 to 8, 組分登録 stores heats and lanes,
        /// marks the round grouped and goes back to MN00500, which releases the round. The page commits, so the meet's rows
        /// are deleted before and after.
        /// </summary>
        [Fact]
        public void Start_GroupsTheRoundAndRegistersHeatsAndLanes()
        {
            InsertMeet("NULL", "NULL");
            try
            {
                using (Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart())
                {
                    start.Start(StartLine);
                    Assert.Equal(new[] { Environment.MachineName }, TestDatabase.Texts("SELECT HOST AS V FROM TBL_ROUND WHERE TAIKAINO = 9170"));
                    Tests.Client.ClientPageStart.Find<ComboBox>(start.Page, "cmbKumiwakeHoushiki").SelectedIndex = 0;
                    Assert.StartsWith("WARNING|組数が足りません(4名/2組)|", Assert.Single(TypeLanesAndGroup(start.Page, "1", "1")));
                    TypeLanesAndGroup(start.Page, "1", "8");
                    // the heats' grids rank 24.97 as 25.0: after 24.40 and 24.70, before 25.2
                    Assert.Equal(new[] { "1020", "1040", "1030", "1010" }, new[] { "dataGridView2_1", "dataGridView2_2" }
                        .SelectMany(grid => Tests.Client.ClientPageStart.Find<DataGridView>(start.Page, grid).Rows.Cast<DataGridViewRow>())
                        .Where(row => !string.IsNullOrEmpty(row.Cells[1].Value as string)).OrderBy(row => int.Parse((string)row.Cells[1].Value)).Select(row => row.Cells[2].Value));
                    IHostFunctionClient functions = (IHostFunctionClient)start.Page;
                    functions.HostFunctions.RaiseFunctionCalledEvent(new HostFunctionEventArgs(functions.HostFunctions["UNIONDIVISION_REGIST"]));

                    // competition A snakes the record ranking (12, 14, 13, 11) over the two heats (which heat is which is
                    // drawn), each heat in its own lanes
                    var heats = TestDatabase.Texts("SELECT CAST(KUMINO AS VARCHAR(4)) + ':' + CAST(LANE AS VARCHAR(4)) + ':' + CAST(KYOGISYANO AS VARCHAR(8)) AS V FROM TBL_LANE WHERE TAIKAINO = 9170")
                        .Select(v => v.Split(':')).GroupBy(v => v[0]).Select(h => h.ToArray()).ToArray();
                    Assert.Equal(new[] { "11,12", "13,14" }, heats.Select(h => string.Join(",", h.Select(v => v[2]).OrderBy(n => n))).OrderBy(h => h));
                    Assert.All(heats, h => Assert.Equal(2, h.Select(v => v[1]).Distinct().Count()));
                    Assert.Equal(new[] { "3:" + Environment.MachineName }, TestDatabase.Texts("SELECT CAST(KUMIWAKEFLG AS VARCHAR(4)) + ':' + HOST AS V FROM TBL_ROUND WHERE TAIKAINO = 9170"));

                    // 組分登録 ends with a request to go back, run by the message loop
                    Application.DoEvents();
                    Assert.Equal("MN00500", start.Host.CurrentPage.PageId);
                    Assert.Equal(new[] { "3:" }, TestDatabase.Texts("SELECT CAST(KUMIWAKEFLG AS VARCHAR(4)) + ':' + ISNULL(HOST, '') AS V FROM TBL_ROUND WHERE TAIKAINO = 9170"));
                }
            }
            finally
            {
                Clean();
            }
        }

        private static void Click(Control control)
        {
            Send(control, 0x0201 /* WM_LBUTTONDOWN */, 1);
            Send(control, 0x0202 /* WM_LBUTTONUP */, 0);
        }

        /// <summary>
        /// From the start as above, grouped in lanes 1 to 8: the one-grid layout paged to heat 2, the two-grid layout paged
        /// back to heats 1 and 2, a double-click on a name in the first grid hands that entrant to the edit dialog CM01300
        /// (not in the repository), not the entrant of the one-grid layout's heat in that lane.
        /// </summary>
        [Fact]
        public void EditEntrant_TheTwoGridLayoutsFirstGridEditsItsOwnHeat()
        {
            InsertMeet("NULL", "NULL");
            try
            {
                using (Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart())
                {
                    start.Start(StartLine);
                    Tests.Client.ClientPageStart.Find<ComboBox>(start.Page, "cmbKumiwakeHoushiki").SelectedIndex = 0;
                    TypeLanesAndGroup(start.Page, "1", "8");
                    foreach (string control in new[] { "radio1Men", "btnNextPage", "radio2Men", "btnFirstPage" })
                    {
                        Click(Tests.Client.ClientPageStart.Find<Control>(start.Page, control));
                    }
                    Assert.Equal("1", Tests.Client.ClientPageStart.Find<TextBox>(start.Page, "textBox2_1").Text);
                    DataGridView grid = Tests.Client.ClientPageStart.Find<DataGridView>(start.Page, "dataGridView2_1");
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => !string.IsNullOrEmpty(r.Cells[3].Value as string));
                    System.Drawing.Rectangle name = grid.GetCellDisplayRectangle(3, row.Index, false);
                    System.Drawing.Point at = new System.Drawing.Point(name.X + name.Width / 2, name.Y + name.Height / 2);
                    // Mono's grid takes the double-clicked cell from the pointer's position, the click's from the message
                    Cursor.Position = grid.PointToScreen(at);
                    SharedDataUnit edited = SharedDataPool.GetSharedData("CM01700", "CM01300").Volatilly;
                    edited.Clear();
                    ZaldaNorTests.ManagerScreen.Answering(() =>
                    {
                        foreach (int message in new[] { 0x0201, 0x0202, 0x0203 /* WM_LBUTTONDBLCLK */, 0x0202 })
                        {
                            Send(grid, message, message == 0x0202 ? 0 : 1, (at.Y << 16) | at.X);
                        }
                    });
                    Assert.Equal(row.Cells[3].Value, edited["KYOGISYAMEI"]);
                }
            }
            finally
            {
                Clean();
            }
        }

        /// <summary>
        /// From the start as above on a round that stores its start lane and lane count: the boxes show the start lane and
        /// the last lane (what 組分 and 組分登録 read back as the count, last - start + 1): an unset start lane shows the
        /// settings' start lane 1, and the last lane is counted from it; a combined heat (GATTAIFLG 2) counts from its start lane too.
        /// </summary>
        [Theory]
        [InlineData("NULL", "8", "", "1", "8")]
        [InlineData("2", "8", " DATA.GATTAIFLG=2", "2", "9")]
        public void Start_ShowsTheStoredLanesAsStartAndLastLane(string kaisiLane, string laneSuu, string arguments, string startLane, string lastLane)
        {
            InsertMeet(kaisiLane, laneSuu);
            try
            {
                using (Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart())
                {
                    start.Start(StartLine + arguments);
                    Assert.Equal(new[] { startLane, lastLane }, new[] { "inputStartLane", "inputLaneNum" }.Select(box => Tests.Client.ClientPageStart.Find<TextBox>(start.Page, box).Text));
                }
            }
            finally
            {
                Clean();
            }
        }
    }
}
