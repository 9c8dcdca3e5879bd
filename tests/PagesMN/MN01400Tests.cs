using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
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
    /// 010 MN01400 (team-total points): the page on a form under Xvfb, its private handlers called as the designer
    /// wiring calls them. The aggregation reads the SQL Server stand-in (connection from SYVORIA_DB_SERVER /
    /// SYVORIA_DB_NAME / SYVORIA_DB_USER / SYVORIA_DB_PASSWORD, by default this machine).
    /// </summary>
    [Collection("Pages MN")]
    public class MN01400Tests : IDisposable
    {
        private const int Meet = 9841;
        private readonly Form form = new Form();
        private readonly MN01400 page = new MN01400();

        public MN01400Tests()
        {
            TestDatabase.ImportCodeMaps();

            form.Controls.Add(page);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        internal static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        internal static object Call(object target, string name, params object[] arguments)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null,
                Array.ConvertAll(arguments, a => a.GetType()), null).Invoke(target, arguments);
        }

        /// <summary>One team competition in kDGV with the given aggregation method and ranking method, selected.</summary>
        private void SelectCompetition(int houhou, int sentaku)
        {
            DataGridView kDGV = Field<DataGridView>(page, "kDGV");
            int row = kDGV.Rows.Add();
            kDGV.Rows[row].Cells["TaikosenNo"].Value = 1;
            kDGV.Rows[row].Cells["HouHou"].Value = houhou;
            kDGV.Rows[row].Cells["Sentaku"].Value = sentaku;
            kDGV.CurrentCell = kDGV.Rows[row].Cells["HouHou"];
            kDGV.Rows[row].Selected = true;
        }

        private static void Run(params string[] statements)
        {
            foreach (string statement in statements) Tests.PagesMN.Sql.Run(statement);
        }

        private static void Clean()
        {
            foreach (string table in new[] { "TBL_RESULT", "TBL_LANE", "TBL_ROUND", "TBL_KYOGI", "TBL_KYOGISYA", "TBL_SYOZOKU", "TBL_TAIKAI" })
            {
                Run("DELETE FROM " + table + " WHERE TAIKAINO = " + Meet);
            }
            Run("DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = 9841");
        }

        [Theory]
        // Rikujyo ranking: among equal totals, the row with more higher placings ranks first and the next one skips.
        [InlineData(1, new[] { 1, 2, 2, 4 })]
        // any other ranking method: equal totals share the rank.
        [InlineData(0, new[] { 1, 2, 2, 2 })]
        public void SetJyuni_SortsByTotalAndBreaksTiesByPlacingsOnlyUnderTheRikujyoRule(int sentaku, int[] expected)
        {
            SelectCompetition(1, sentaku);
            DataGridView rDGV = Field<DataGridView>(page, "rDGV");
            string[] names = { "A", "B", "C", "D" };
            string[] totals = { "10", "10", "12", "10" };
            string[] placings = { "0,2", "1,0", "0,0", "1,0" };
            for (int i = 0; i < names.Length; i++)
            {
                Call(page, "AddShuukeiKekkaRow", names[i], 0, 0, 0, 0, i + 1, i + 1, names[i], string.Empty, i + 1, string.Empty);
                rDGV.Rows[i].Cells["TotalTokuten"].Value = totals[i];
                rDGV.Rows[i].Cells["TotalTokuten"].Tag = placings[i];
            }

            Call(page, "SetJyuni");

            // C (12) first, then B and D (one 1st place each, in SortKey order), then A (two 2nd places).
            Assert.Equal(new[] { "C", "B", "D", "A" }, new[] { 0, 1, 2, 3 }.Select(i => (string)rDGV.Rows[i].Cells["SyozokuMei"].Value));
            Assert.Equal(expected, new[] { 0, 1, 2, 3 }.Select(i => Convert.ToInt32(rDGV.Rows[i].Cells["jyuni"].Value)));
        }

        [Fact]
        public void Aggregate_ByTeam_AddsTheTeamsScoresTheCheckedEventAndRanks()
        {
            TestDatabase.Connect();
            PrimaryGears.MissionSettings.SetValue("Taiko", "1", "8");
            PrimaryGears.MissionSettings.SetValue("Taiko", "2", "7");
            PrimaryGears.MissionSettings.SetValue("Taiko", "3", "6");
            // places past the 3rd that the loaded KYOUGIKAI.ini may hold score nothing here, but are still counted
            string[] places = PrimaryGears.MissionSettings["Taiko"].Values.Select(v => v.Key).ToArray();
            foreach (string place in places.Where(p => int.Parse(p) > 3)) PrimaryGears.MissionSettings.SetValue("Taiko", place, "0");
            string tail = string.Concat(Enumerable.Repeat(",0", places.Length - 3));
            string fourthTail = places.Length > 3 ? ",1" + string.Concat(Enumerable.Repeat(",0", places.Length - 4)) : "";
            Clean();
            try
            {
                Run("INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, TAIKAIFLG) VALUES (9841, N'対抗戦試験', 0)",
                    "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUMEI, SYOZOKUKANA) VALUES (9841, 1, N'東高', N'ヒガシ')",
                    "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUMEI, SYOZOKUKANA) VALUES (9841, 2, N'西高', N'ニシ')",
                    "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, SYUMOKUKUBUN, KIROKUKUBUN) VALUES (9841, N'100m', 1, 1)",
                    "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI) VALUES (9841, 5, 9841, N'男子100m')",
                    "INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO) VALUES (9841, 5, 1, 1)",
                    "INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO) VALUES (9841, 5, 1, 6)");
                // athletes 11, 12 of 東高 and 21, 22 of 西高; the heat's placings must not count, only the final's.
                foreach (int athlete in new[] { 11, 12, 21, 22 })
                {
                    Run("INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, KYOGISYAMEI, SYOZOKUNO1) VALUES (9841, " + athlete + ", N'選手" + athlete + "', " + athlete / 10 + ")");
                }
                int[][] results = { new[] { 1, 1, 11, 1 }, new[] { 6, 1, 21, 1 }, new[] { 6, 2, 11, 2 }, new[] { 6, 3, 22, 3 }, new[] { 6, 4, 12, 4 } };
                foreach (int[] r in results)
                {
                    Run("INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO) VALUES (9841, 5, 1, " + r[0] + ", 1, " + r[1] + ", " + r[2] + ")",
                        "INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, JYUNI) VALUES (9841, 5, 1, " + r[0] + ", 1, " + r[1] + ", " + r[3] + ")");
                }

                typeof(MN01400).GetField("_taikaino", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, Meet);
                SelectCompetition(GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code, 1);
                DataGridView rDGV = Field<DataGridView>(page, "rDGV");
                int column = rDGV.Columns.Add("KYOGI5", "男子100m");
                DataGridView kCLB = Field<DataGridView>(page, "kCLB");
                int row = kCLB.Rows.Add();
                DataGridViewCheckBoxCell check = (DataGridViewCheckBoxCell)kCLB.Rows[row].Cells["VALUE"];
                check.Value = check.TrueValue;
                Type itemType = typeof(MN01400).GetNestedType("KyogiItem", BindingFlags.NonPublic);
                object item = Activator.CreateInstance(itemType);
                itemType.GetField("KyogiNo").SetValue(item, 5);
                itemType.GetField("ColIdx").SetValue(item, column);
                Field<Hashtable>(page, "mKyogiHash")[row] = item;

                Call(page, "buttonSyukei_Click", page, EventArgs.Empty);

                // 西高: 1st + 3rd = 8 + 6; 東高: 2nd = 7 (its 4th place scores nothing, its heat win is not the final).
                Assert.Equal(2, rDGV.Rows.Count);
                Assert.Equal(new object[] { "西高\r\n", "14", "14", "1,0,1" + tail, 1 },
                    new[] { rDGV.Rows[0].Cells["SyozokuMei"].Value, rDGV.Rows[0].Cells[column].Value, rDGV.Rows[0].Cells["TotalTokuten"].Value, rDGV.Rows[0].Cells[column].Tag, rDGV.Rows[0].Cells["jyuni"].Value });
                Assert.Equal(new object[] { "東高\r\n", "7", "7", "0,1,0" + fourthTail, 2 },
                    new[] { rDGV.Rows[1].Cells["SyozokuMei"].Value, rDGV.Rows[1].Cells[column].Value, rDGV.Rows[1].Cells["TotalTokuten"].Value, rDGV.Rows[1].Cells[column].Tag, rDGV.Rows[1].Cells["jyuni"].Value });
                Assert.True((bool)itemType.GetField("SyukeiFLG").GetValue(Field<Hashtable>(page, "mKyogiHash")[row]));
            }
            finally
            {
                Clean();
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
