using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CM02300;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace Tests.PagesCM02300
{
    /// <summary>
    /// Test double for the results menu MN00900 (not in the repository), the page that opens CM02300 with a heat.
    /// </summary>
    public class ResultsMenuDouble : UserControl, IPage
    {
        public string PageId { get { return "MN00900"; } }
        public string PageName { get { return "結果登録"; } }
        public Control Control { get { return this; } }
        public void OnPageChanged(PageChangedEventArgs e) { }
    }

    /// <summary>
    /// 004 CM02300 (throws / horizontal jumps results entry): the page in a PageHostForm on PrimaryGears' page stack,
    /// changed to from the results menu with the heat it hands over, its handlers called as the designer wiring calls them. Reads and writes the SQL
    /// Server stand-in (SYVORIA_DB_SERVER / SYVORIA_DB_NAME / SYVORIA_DB_USER / SYVORIA_DB_PASSWORD, by default this
    /// machine). The page commits, so the meet's rows are deleted before each test.
    /// </summary>
    [Collection("PagesCM")]
    public class CM02300Tests : IDisposable
    {
        private const int Meet = 9230;
        private readonly Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart();
        private PageHostForm host { get { return start.Host; } }
        private readonly ResultsMenuDouble menu = new ResultsMenuDouble();
        private readonly CM02300 page;

        public CM02300Tests()
        {
            TestDatabase.Connect();
            TestDatabase.ImportCodeMaps();
            foreach (string section in new[] { "Absence", "Field", "DontFinish", "Disqualification" })
            {
                PrimaryGears.MissionSettings.SetValue(section, "Comment", "NM23");
            }
            foreach (string section in new[] { "JumpDistance", "ThrowingDistance", "FieldWind", "ScoreBoard" })
            {
                PrimaryGears.MissionSettings.SetValue(section, "Type", "");
                PrimaryGears.MissionSettings.SetValue(section, "ComPort", "COM1");
            }
            PrimaryGears.MissionSettings.SetValue("PbSb", "UsePbSb", "0");
            CompetitionBundler.Current.Update("跳躍試験", "競技場", Meet, 1, "20260501", "20260502");

            page = new CM02300();
            host.AssignPage(menu);
        }

        public void Dispose()
        {
            start.Dispose();
            CompetitionBundler.Current.Invalidate();
        }

        private static void Clean(string table) { TestDatabase.Run("DELETE FROM " + table + " WHERE TAIKAINO = " + Meet); }

        /// <summary>
        /// Final of 男子走幅跳 (event 1), heat 1: lane 1 athlete 11 (7.20 +1.0, 7.50 +0.5, foul), lane 2 athlete 12
        /// (7.40 -0.2, 7.50 +1.1, no third attempt yet), both with top-8 order after three attempts; marks in centimetres
        /// (750 = 7m50) as the record converter reads them.
        /// </summary>
        private static void Meeting(string top8Lane1, string top8Lane2)
        {
            foreach (string table in new[] { "TBL_KUMI", "TBL_LANE", "TBL_RESULT", "TBL_RESULT_SIGI", "TBL_KYOGISYA", "TBL_SYOZOKU", "TBL_SANKAKYOGI", "TBL_REKIDAI" })
            {
                Clean(table);
            }
            TestDatabase.Run("DELETE FROM TBL_COMMENT WHERE COMMENTNO = 92301",
                "INSERT INTO TBL_COMMENT (COMMENTNO, COMMENTRYAKU, COMMENTMEI) VALUES (92301, 'NM23', '記録なし')",
                "INSERT INTO TBL_KUMI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KYOGIFLG, KINOUFLG) VALUES (9230, 1, 0, 6, 1, 1, 0)",
                "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUMEI, SYOZOKUKANA) VALUES (9230, 1, '東高', 'ﾋｶﾞｼ')",
                "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, SYOZOKUNO1) VALUES"
                + " (9230, 11, 'A', 1, '一郎', 'イチロウ', 1), (9230, 12, 'A', 2, '二郎', 'ジロウ', 1)",
                "INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO, SYUKKETU) VALUES"
                + " (9230, 1, 0, 6, 1, 1, 11, 1), (9230, 1, 0, 6, 1, 2, 12, 1)",
                "INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, EXTEND1, EXTEND2) VALUES"
                + " (9230, 1, 0, 6, 1, 1, 750, 0, '+0.5', '" + top8Lane1 + "'), (9230, 1, 0, 6, 1, 2, 750, 0, '+1.1', '" + top8Lane2 + "')",
                "INSERT INTO TBL_RESULT_SIGI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU, EXTEND1) VALUES"
                + " (9230, 1, 0, 6, 1, 1, 1, 720, '+1.0'), (9230, 1, 0, 6, 1, 1, 2, 750, '+0.5'), (9230, 1, 0, 6, 1, 1, 3, -1, ''),"
                + " (9230, 1, 0, 6, 1, 2, 1, 740, '-0.2'), (9230, 1, 0, 6, 1, 2, 2, 750, '+1.1')");
        }

        /// <summary>The heat as the results menu (MN00900) hands it over in shared "DATA".</summary>
        private void Open()
        {
            SharedDataPool.GetSharedData("CM02300", "MN00900").Volatilly.SetValue("DATA", new MN00900AndSomeData
            {
                KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KYOGIMEI = "男子走幅跳", ROUNDMEI = "決勝",
                SYUMOKUKUBUN = ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfLength")).Code, KIROKUKUBUN = 3, TUKAKIROKU = 0
            });
            host.ChangePage(page);
        }

        private DataGridView Grid
        {
            get { return (DataGridView)typeof(CM02300).GetField("dataGridMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page); }
        }

        private void Call(string method, params object[] arguments)
        {
            typeof(CM02300).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, arguments);
        }

        private string[] Column(string name)
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToArray();
        }

        private static string Kumi()
        {
            return TestDatabase.Texts("SELECT CAST(KINOUFLG AS VARCHAR(4)) + ':' + ISNULL(HOST, '') AS V FROM TBL_KUMI WHERE TAIKAINO = 9230")[0];
        }

        /// <summary>
        /// From the client's start as the README gives it for MN00900, on meet 9230: opening the heat marks it as being
        /// entered on this machine and lists the athletes by lane with their attempts; CSV取込 stores the attempts of
        /// the file (lane 2: 7.40, 7.50, 7.60), 判定 ranks the heat by best mark and completes it; back to MN00900 clears
        /// the mark.
        /// </summary>
        [Fact]
        public void Start_ImportsTheCsvAndDeterminesTheRanking()
        {
            Meeting("0", "0");
            TestDatabase.Run("DELETE FROM TBL_TAIKAI WHERE TAIKAINO = 9230",
                "INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KYOGIJOUMEI, KAISI, SYURYO, TAIKAIFLG) VALUES (9230, '跳躍試験', '競技場', '20260501', '20260502', 0)");
            CompetitionBundler.Current.Invalidate();
            string csv = Path.GetTempFileName();
            File.WriteAllText(csv, "2,12,740,-0.2,750,+1.1,760,+0.3\r\n", System.Text.Encoding.GetEncoding(932));
            using (Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart())
            {
                start.Start("MN00900 CM02300 MEET=9230 DATA=@MN00900AndSomeData DATA.KYOGINO=1 DATA.SUBNO=0 DATA.ROUNDNO=6 DATA.KUMINO=1"
                    + " DATA.KYOGIMEI=男子走幅跳 DATA.ROUNDMEI=決勝 DATA.SYUMOKUKUBUN=10 DATA.KIROKUKUBUN=3");
                Assert.Equal("2:" + Environment.MachineName, Kumi());
                DataGridView grid = Tests.Client.ClientPageStart.Find<DataGridView>(start.Page, "dataGridMain");
                Assert.Equal(new[] { "一郎", "二郎" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["colKyogisya"].Value)));
                Assert.Equal("×", grid.Rows[0].Cells["colSigi3"].Value);

                IHostFunctionClient functions = (IHostFunctionClient)start.Page;
                OpeningFile(csv, () => functions.HostFunctions.RaiseFunctionCalledEvent(new HostFunctionEventArgs(functions.HostFunctions["INCSV"])));
                functions.HostFunctions.RaiseFunctionCalledEvent(new HostFunctionEventArgs(functions.HostFunctions["DETERMINE"]));

                Assert.Equal(new[] { "1:740.000", "2:750.000", "3:760.000" },
                    TestDatabase.Texts("SELECT CAST(SIGINO AS VARCHAR(4)) + ':' + CAST(KIROKU AS VARCHAR(16)) AS V FROM TBL_RESULT_SIGI WHERE TAIKAINO = 9230 AND LANE = 2 ORDER BY SIGINO"));
                Assert.Equal(new[] { "1:2:750.000", "2:1:760.000" },
                    TestDatabase.Texts("SELECT CAST(LANE AS VARCHAR(4)) + ':' + CAST(JYUNI AS VARCHAR(4)) + ':' + CAST(KIROKU AS VARCHAR(16)) AS V FROM TBL_RESULT WHERE TAIKAINO = 9230 ORDER BY LANE"));
                Assert.Equal(new[] { "3" }, TestDatabase.Texts("SELECT CAST(KYOGIFLG AS VARCHAR(4)) AS V FROM TBL_KUMI WHERE TAIKAINO = 9230"));

                PrimaryGears.BackToPrevious();
                Assert.Equal("MN00900", start.Host.CurrentPage.PageId);
                Assert.Equal("0:", Kumi());
            }
            File.Delete(csv);
        }

        /// <summary>Runs the call while a timer picks the file in the open-file dialog it shows.</summary>
        private static void OpeningFile(string path, Action call)
        {
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                    if (dialog == null) return;
                    timer.Stop();
                    // the file-name box (the filter box is a drop-down list) and the open button
                    dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                };
                timer.Start();
                call();
            }
        }

        /// <summary>
        /// 順位振り直し: equal best marks are split by the second best (7.50/7.40 before 7.50/7.20) and stored.
        /// </summary>
        [Fact]
        public void Rerank_BreaksATieOnTheBestMarkByTheSecondBest()
        {
            Meeting("0", "0");
            Open();

            Call("btnJyuniFurinaoshi_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { "2", "1" }, TestDatabase.Texts("SELECT CAST(JYUNI AS VARCHAR(4)) AS V FROM TBL_RESULT WHERE TAIKAINO = 9230 ORDER BY LANE"));
            Assert.Equal(new[] { "2", "1" }, Column("colJyuni"));
        }

        /// <summary>
        /// パス on lane 2's third attempt stores the pass (-2) as a new attempt row and shows it as －; the best mark stays.
        /// </summary>
        [Fact]
        public void Pass_StoresThePassOnTheSelectedAttempt()
        {
            Meeting("0", "0");
            Open();
            Grid.CurrentCell = Grid.Rows[1].Cells["colSigi3"];

            Call("btnPass_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { "-2.000" }, TestDatabase.Texts("SELECT CAST(KIROKU AS VARCHAR(16)) AS V FROM TBL_RESULT_SIGI WHERE TAIKAINO = 9230 AND LANE = 2 AND SIGINO = 3"));
            Assert.Equal("－", Column("colSigi3")[1]);
            Assert.Equal(new[] { "750.000" }, TestDatabase.Texts("SELECT CAST(KIROKU AS VARCHAR(16)) AS V FROM TBL_RESULT WHERE TAIKAINO = 9230 AND LANE = 2"));
        }

        /// <summary>
        /// 記録削除 (context menu) on lane 1's second attempt clears it, and the best mark falls back to the first attempt.
        /// </summary>
        [Fact]
        public void DeleteKiroku_ClearsTheAttemptAndRecomputesTheBest()
        {
            Meeting("0", "0");
            Open();
            Grid.CurrentCell = Grid.Rows[0].Cells["colSigi2"];

            Call("smiDeleteKiroku_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { "720.000:+1.0" }, TestDatabase.Texts("SELECT CAST(KIROKU AS VARCHAR(16)) + ':' + EXTEND1 AS V FROM TBL_RESULT WHERE TAIKAINO = 9230 AND LANE = 1"));
            Assert.Equal(string.Empty, Column("colSigi2")[0]);
        }

        /// <summary>
        /// TOP8 解除 (after three attempts): a heat opened with a stored top-8 order shows the TOP8 panel; releasing
        /// clears the order of every lane and goes back to the normal panel.
        /// </summary>
        [Fact]
        public void Top8Release_ClearsTheStoredOrder()
        {
            Meeting("2", "1");
            Open();
            Panel top8 = (Panel)typeof(CM02300).GetField("panelTop8_3", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            Assert.True(top8.Visible);

            Call("OnClickButtonTop8_3Release", null, EventArgs.Empty);

            Assert.Equal(new[] { "0", "0" }, TestDatabase.Texts("SELECT EXTEND2 AS V FROM TBL_RESULT WHERE TAIKAINO = 9230 ORDER BY LANE"));
            Assert.False(top8.Visible);
        }

        /// <summary>
        /// EXCEL (host menu) writes the throws/jumps record sheet C090402 with the heat's athletes.
        /// </summary>
        [Fact]
        public void Excel_WritesTheRecordSheet()
        {
            Meeting("0", "0");
            Open();
            string folder = Path.GetTempPath();
            string[] before = Directory.GetFiles(folder, "C090402_EXCEL_*.xlsx");

            page.HostFunctions.RaiseFunctionCalledEvent(new HostFunctionEventArgs(page.HostFunctions["EXCEL"]));

            string written = Directory.GetFiles(folder, "C090402_EXCEL_*.xlsx").Except(before).Single();
            using (FileStream stream = File.OpenRead(written))
            {
                NPOI.SS.UserModel.IWorkbook book = new NPOI.XSSF.UserModel.XSSFWorkbook(stream);
                NPOI.SS.UserModel.ISheet players = book.GetSheet("Player");
                Assert.Equal(2, players.LastRowNum);
                Assert.Equal("一郎", players.GetRow(1).GetCell(5).StringCellValue);
            }
            File.Delete(written);
        }
    }
}
