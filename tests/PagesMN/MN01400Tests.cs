using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.MN01400;
using Xunit;

namespace Tests.PagesMN
{
    /// <summary>
    /// Pages 010 MN01400 and 012 MN00200 open WinForms controls and share the process-wide code tables, so they run
    /// alone.
    /// </summary>
    [CollectionDefinition("Pages MN", DisableParallelization = true)]
    public class PagesMNCollection
    {
    }

    /// <summary>
    /// 010 MN01400 (team-total points): the page opened in a page host as PrimaryGears.ShowPage opens it, on the meet
    /// under way, reading the SQL Server stand-in (SYVORIA_DB_SERVER / SYVORIA_DB_NAME / SYVORIA_DB_USER /
    /// SYVORIA_DB_PASSWORD, by default this machine). Every test works inside TransactionHelper.Scope without a commit,
    /// so its rows are rolled back.
    /// </summary>
    [Collection("Pages MN")]
    public class MN01400Tests : IDisposable
    {
        private const int Meet = 9841;
        private readonly Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart();
        private PageHostForm host { get { return start.Host; } }
        private readonly MN01400 page = new MN01400();

        public MN01400Tests()
        {
            TestDatabase.Connect();
            TestDatabase.ImportCodeMaps();
            // points per place as Settings/KYOUGIKAI.ini [Taiko]: 8 for 1st down to 1 for 8th
            for (int place = 1; place <= 8; place++) PrimaryGears.MissionSettings.SetValue("Taiko", place.ToString(), (9 - place).ToString());
            CompetitionBundler.Current.Update("対抗戦試験", "競技場", Meet, 1, "20260510", "20260511");
        }

        public void Dispose()
        {
            start.Dispose();
            CompetitionBundler.Current.Invalidate();
        }

        internal static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Schools 東高, 西高, 南高 (athletes 11/12, 21/22, 31/32, relay teams 901/902) and finalized finals of 男子100m
        /// (1 東, 2 東, 3 南, 4 西), 男子走幅跳 (1 東, 2 西, 3 東, 4 南), 男子4×100mR (1 西, 2 東) and 女子100m
        /// (1 南, 2 西, 8 西); 男子走高跳 is still under way. Team competitions: 1 the three men's events and the high
        /// jump, 2 女子100m under the athletics ranking rule, 3 女子100m with equal totals sharing the rank.
        /// </summary>
        private static void Seed()
        {
            TestDatabase.Run(
                "INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, TAIKAIFLG) VALUES (9841, '対抗戦試験', 1)",
                "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUMEI, SYOZOKUKANA) VALUES (9841, 1, '東高', 'ヒガシ'), (9841, 2, '西高', 'ニシ'),"
                + " (9841, 3, '南高', 'ミナミ')",
                "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO IN (98411, 98412, 98413)",
                "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KIROKUKUBUN, SYUMOKUKUBUN) VALUES (98411, '100m', 1, 1), (98412, '走幅跳', 3, 10),"
                + " (98413, '4×100mR', 1, 5)",
                "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI) VALUES (9841, 1, 98411, '男子100m'), (9841, 2, 98412, '男子走幅跳'),"
                + " (9841, 3, 98413, '男子4×100mR'), (9841, 4, 98411, '女子100m'), (9841, 5, 98412, '男子走高跳')",
                "INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO) VALUES (9841, 1, 1, 1), (9841, 1, 1, 6), (9841, 2, 1, 6), (9841, 3, 1, 6),"
                + " (9841, 4, 1, 6), (9841, 5, 1, 6)",
                "INSERT INTO TBL_KUMI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KYOGIFLG) VALUES (9841, 1, 1, 1, 1, 1), (9841, 1, 1, 6, 1, 3),"
                + " (9841, 2, 1, 6, 1, 4), (9841, 3, 1, 6, 1, 3), (9841, 4, 1, 6, 1, 3), (9841, 5, 1, 6, 1, 1)",
                "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, KYOGISYAMEI, SYOZOKUNO1) VALUES (9841, 11, '東一', 1), (9841, 12, '東二', 1),"
                + " (9841, 21, '西一', 2), (9841, 22, '西二', 2), (9841, 31, '南一', 3), (9841, 32, '南二', 3)",
                "INSERT INTO TBL_TEAM (TAIKAINO, TEAMNO, ID, KYOGISYANO) VALUES (9841, 901, 1, 11), (9841, 901, 2, 12), (9841, 902, 1, 21), (9841, 902, 2, 22)",
                // the heat of 男子100m (round 1) is won by 西高 and must not count
                "INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO) VALUES (9841, 1, 1, 1, 1, 1, 21),"
                + " (9841, 1, 1, 6, 1, 3, 11), (9841, 1, 1, 6, 1, 4, 12), (9841, 1, 1, 6, 1, 5, 31), (9841, 1, 1, 6, 1, 6, 21),"
                + " (9841, 2, 1, 6, 1, 1, 11), (9841, 2, 1, 6, 1, 2, 21), (9841, 2, 1, 6, 1, 3, 12), (9841, 2, 1, 6, 1, 4, 31),"
                + " (9841, 3, 1, 6, 1, 4, 902), (9841, 3, 1, 6, 1, 5, 901), (9841, 4, 1, 6, 1, 1, 31), (9841, 4, 1, 6, 1, 2, 22), (9841, 4, 1, 6, 1, 8, 21)",
                "INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, JYUNI) VALUES (9841, 1, 1, 1, 1, 1, 1),"
                + " (9841, 1, 1, 6, 1, 3, 1), (9841, 1, 1, 6, 1, 4, 2), (9841, 1, 1, 6, 1, 5, 3), (9841, 1, 1, 6, 1, 6, 4),"
                + " (9841, 2, 1, 6, 1, 1, 1), (9841, 2, 1, 6, 1, 2, 2), (9841, 2, 1, 6, 1, 3, 3), (9841, 2, 1, 6, 1, 4, 4),"
                + " (9841, 3, 1, 6, 1, 4, 1), (9841, 3, 1, 6, 1, 5, 2), (9841, 4, 1, 6, 1, 1, 1), (9841, 4, 1, 6, 1, 2, 2), (9841, 4, 1, 6, 1, 8, 8)",
                "INSERT INTO TBL_TAIKOU (TAIKAINO, TAIKOSENNO, SYUKEIMEI, HOUHOU, SENTAKU) VALUES (9841, 1, '男子学校対抗', 1, 1),"
                + " (9841, 2, '女子学校対抗', 1, 1), (9841, 3, '女子学校対抗（同点同順位）', 1, 0)",
                "INSERT INTO TBL_TAIKOU_KYOGI (TAIKAINO, TAIKOSENNO, KYOGINO) VALUES (9841, 1, 1), (9841, 1, 2), (9841, 1, 3), (9841, 1, 5),"
                + " (9841, 2, 4), (9841, 3, 4)");
        }

        private void Open()
        {
            host.AssignPage(page);
        }

        /// <summary>Selects the team competition of the given row, ticks the events that can be ticked and presses 集計.</summary>
        private DataGridView Aggregate(int competitionRow)
        {
            DataGridView kDGV = Field<DataGridView>(page, "kDGV");
            kDGV.CurrentCell = kDGV.Rows[competitionRow].Cells["SyukeiMei"];
            foreach (DataGridViewRow row in Field<DataGridView>(page, "kCLB").Rows)
            {
                DataGridViewCheckBoxCell check = (DataGridViewCheckBoxCell)row.Cells["VALUE"];
                if (!row.ReadOnly) check.Value = check.TrueValue;
            }
            Field<Button>(page, "buttonSyukei").PerformClick();
            return Field<DataGridView>(page, "rDGV");
        }

        private static object[] Column(DataGridView grid, object column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => column is int ? r.Cells[(int)column].Value : r.Cells[(string)column].Value).ToArray();
        }

        /// <summary>
        /// The meet's team competitions are listed; the first one's events (the one under way greyed and locked), its
        /// schools and a column per event are shown; 集計 on the ticked events scores each school's finals by place
        /// (relay by its team's school), totals and ranks them.
        /// </summary>
        [Fact]
        public void Open_ListsTheCompetitionAndItsEvents_AggregateTotalsAndRanksTheSchools()
        {
            using (TransactionHelper.Scope)
            {
                Seed();
                Open();

                DataGridView kDGV = Field<DataGridView>(page, "kDGV");
                DataGridView kCLB = Field<DataGridView>(page, "kCLB");
                DataGridView rDGV = Field<DataGridView>(page, "rDGV");
                Assert.Equal(new object[] { "男子学校対抗", "女子学校対抗", "女子学校対抗（同点同順位）" }, Column(kDGV, "SyukeiMei"));
                Assert.Equal(new object[] { "男子100m", "男子走幅跳", "男子4×100mR", "男子走高跳" }, Column(kCLB, "NAME"));
                Assert.Equal(new[] { false, false, false, true }, kCLB.Rows.Cast<DataGridViewRow>().Select(r => r.ReadOnly));
                Assert.Equal(new[] { "男子100m", "男子走幅跳", "男子4×100mR", "男子走高跳" }, new[] { 5, 6, 7, 8 }.Select(i => rDGV.Columns[i].HeaderText));
                Assert.Equal(new object[] { "東高\r\n", "西高\r\n", "南高\r\n" }, Column(rDGV, "SyozokuMei"));

                Aggregate(0);

                // 東高 8+7 + 8+6 + 7 = 36, 西高 5 + 7 + 8 = 20, 南高 6 + 5 = 11
                Assert.Equal(new object[] { "東高\r\n", "西高\r\n", "南高\r\n" }, Column(rDGV, "SyozokuMei"));
                Assert.Equal(new object[] { "36", "20", "11" }, Column(rDGV, "TotalTokuten"));
                Assert.Equal(new object[] { 1, 2, 3 }, Column(rDGV, "jyuni"));
                Assert.Equal(new object[] { "15", "5", "6" }, Column(rDGV, 5));
                Assert.Equal(new object[] { "7", "8", null }, Column(rDGV, 7));
            }
        }

        /// <summary>
        /// Equal totals (南高 8 for one 1st place, 西高 7 + 1): both order the school with more higher places first; the
        /// athletics ranking rule also ranks it higher, any other ranking method gives both the same rank.
        /// </summary>
        [Theory]
        [InlineData(1, new[] { 1, 2, 3 })]
        [InlineData(2, new[] { 1, 1, 3 })]
        public void Aggregate_EqualTotalsAreSplitByPlacesOnlyUnderTheAthleticsRankingRule(int competitionRow, int[] expected)
        {
            using (TransactionHelper.Scope)
            {
                Seed();
                Open();

                DataGridView rDGV = Aggregate(competitionRow);

                Assert.Equal(new object[] { "南高\r\n", "西高\r\n", "東高\r\n" }, Column(rDGV, "SyozokuMei"));
                Assert.Equal(new object[] { "8", "8", "0" }, Column(rDGV, "TotalTokuten"));
                Assert.Equal(expected.Cast<object>().ToArray(), Column(rDGV, "jyuni"));
            }
        }
    }

    /// <summary>One SQL statement for setting up and reading rows, run through the client like the program's own queries.</summary>
    internal sealed class Sql : QueryEvaluator<NoParameters, Sql.Row>
    {
        public sealed class Row { }
        private readonly string statement;
        private Sql(string statement) { this.statement = statement; }
        protected override string Statement { get { return statement; } }
        protected override bool YieldsRows { get { return statement.StartsWith("SELECT"); } }

        public static void Run(string statement)
        {
            DataAccessClient.Evaluate(new Sql(statement));
        }

        public static System.Data.DataTable Rows(string statement)
        {
            Sql sql = new Sql(statement);
            DataAccessClient.Evaluate(sql);
            return sql.ResultSet.Tables[0];
        }
    }
}
