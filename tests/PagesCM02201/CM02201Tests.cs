using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CM02201;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace Tests.PagesCM02201
{
    [CollectionDefinition("PagesCM02201", DisableParallelization = true)]
    public class PagesCM02201Collection
    {
    }

    /// <summary>
    /// Jobs of the 009 CM02201 running-order dialog (relay / road relay), opened by CM02200 with its "DATA", against
    /// the SQL Server stand-in. Each test works inside TransactionHelper.Scope without a commit, so its rows are
    /// rolled back. Connection: SYVORIA_DB_SERVER / _NAME / _USER / _PASSWORD.
    /// </summary>
    [Collection("PagesCM02201")]
    public class CM02201Tests
    {
        private const int Taikai = 9309;
        private const int Kyogi = 41;
        private const int Syumoku = 9901;
        private const int Team = 9001;

        private readonly SharedData shared;

        public CM02201Tests()
        {
            TestDatabase.ImportCodeMaps();
            TestDatabase.Connect();
            shared = SharedDataPool.GetSharedData("CM02200", "CM02201");
            shared.Volatilly.Clear();
        }

        /// <summary>
        /// A road-relay team of three (9011-9013) with three legs; the runner 9020 is not in the team. The final
        /// (heat 1 lane 4) has no order yet; the preliminary (heat 2 lane 3) has 9012, 9020, 9011. 9030 has
        /// number 777.
        /// </summary>
        private static void Fixture()
        {
            string where = " WHERE TAIKAINO = " + Taikai;
            TestDatabase.Run("DELETE FROM TBL_KYOGISYA" + where, "DELETE FROM TBL_SYOZOKU" + where, "DELETE FROM TBL_TEAM" + where,
                "DELETE FROM TBL_LANE" + where, "DELETE FROM TBL_ORDER" + where, "DELETE FROM TBL_LAP WHERE SYUMOKUNO = " + Syumoku,
                "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUMEI) VALUES (9309, 1, N'東京')",
                "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, SYOZOKUNO1, SEIBETU, GAKUNEN, KYOGISYAFLG) VALUES"
                + " (9309, 9001, 1, N'東京チーム', N'トウキョウ', 1, 1, NULL, 1), (9309, 9011, 11, N'山田', N'ヤマダ', 1, 1, '3', 0),"
                + " (9309, 9012, 12, N'田中', N'タナカ', 1, 1, '2', 0), (9309, 9013, 13, N'鈴木', N'スズキ', 1, 1, '1', 0),"
                + " (9309, 9020, 20, N'佐藤', N'サトウ', 1, 2, '3', 0), (9309, 9030, 777, N'高橋', N'タカハシ', 1, 2, '2', 0)",
                "INSERT INTO TBL_TEAM (TAIKAINO, TEAMNO, ID, KYOGISYANO) VALUES (9309, 9001, 1, 9011), (9309, 9001, 2, 9012), (9309, 9001, 3, 9013)",
                "INSERT INTO TBL_LAP (SYUMOKUNO, LAPNO, ID) VALUES (9901, 1, 1), (9901, 2, 2), (9901, 3, 3)",
                "INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO) VALUES (9309, 41, 0, 1, 2, 3, 9001), (9309, 41, 0, 6, 1, 4, 9001)",
                "INSERT INTO TBL_ORDER (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO) VALUES"
                + " (9309, 41, 0, 1, 2, 3, 1, 9012), (9309, 41, 0, 1, 2, 3, 2, 9020), (9309, 41, 0, 1, 2, 3, 3, 9011)");
        }

        /// <summary>Opens the dialog as CM02200 does: the final's heat of the team in "DATA", then PageActivated.</summary>
        private CM02201 Open()
        {
            shared.Volatilly.SetValue("DATA", new CM02200AndCM02201Data
            {
                TAIKAINO = Taikai, KYOGINO = Kyogi, SUBNO = 0, ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code, ROUNDSUU = 2,
                KUMINO = 1, LANE = 4, TEAMNO = Team, SYUMOKUNO = Syumoku,
                SYUMOKUKUBUN = ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code
            });
            CM02201 dialog = new CM02201();
            dialog.Show();
            AsDialog(dialog, () => dialog.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageActivated, "CM02200")));
            return dialog;
        }

        private static T Find<T>(CM02201 dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }

        private static string[] Numbers(CM02201 dialog, string grid)
        {
            DataGridView view = Find<DataGridView>(dialog, grid);
            return view.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[grid == "leftDataGridView" ? 0 : 1].Value).ToArray();
        }

        private static void Select(CM02201 dialog, string grid, int row)
        {
            DataGridView view = Find<DataGridView>(dialog, grid);
            view.CurrentCell = view[0, row];
        }

        private static void AsDialog(CM02201 dialog, Action call)
        {
            FieldInfo field = typeof(PrimaryGears).GetField("pageHosts", BindingFlags.NonPublic | BindingFlags.Static);
            Stack<IPageHost> hosts = (Stack<IPageHost>)field.GetValue(null);
            bool created = hosts == null;
            if (created)
            {
                hosts = new Stack<IPageHost>();
                field.SetValue(null, hosts);
            }
            hosts.Push(new VirtualPageGuide(dialog));
            try
            {
                call();
            }
            finally
            {
                hosts.Pop();
                if (created) field.SetValue(null, null);
            }
        }

        /// <summary>Runs the call while a timer answers every message box it opens, keeping their texts.</summary>
        private static List<string> Answering(DialogResult answer, Action call)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (box.Visible && !(box is CM02201) && answered.Add(box))
                        {
                            texts.Add(box.Text);
                            box.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
                call();
            }
            return texts;
        }

        /// <summary>
        /// Open: the final has no order, so the preliminary's order is loaded; the team is listed first and the
        /// outside runner after it, with the team column blank.
        /// </summary>
        [Fact]
        public void Open_LoadsTeamAndThePreviousRoundsOrder()
        {
            using (TransactionHelper.Scope)
            {
                Fixture();
                using (CM02201 dialog = Open())
                {
                    Assert.Equal(new[] { "12", "20", "11" }, Numbers(dialog, "rightDataGridView"));
                    Assert.Equal(new object[] { 1, 2, 3 }, Find<DataGridView>(dialog, "rightDataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    Assert.Equal(new[] { "11", "12", "13", "20" }, Numbers(dialog, "leftDataGridView"));
                    DataGridView left = Find<DataGridView>(dialog, "leftDataGridView");
                    Assert.Equal("トウキョウ\r\n東京チーム", left.Rows[0].Cells[2].Value);
                    Assert.Equal(string.Empty, left.Rows[3].Cells[2].Value);
                    dialog.Close();
                }
            }
        }

        /// <summary>
        /// Number search adds the athlete with that number to the candidates, with the name of the athlete table;
        /// an unknown number gives a warning and adds nothing.
        /// </summary>
        [Fact]
        public void Search_AddsTheAthleteOfTheNumber()
        {
            using (TransactionHelper.Scope)
            {
                Fixture();
                using (CM02201 dialog = Open())
                {
                    Find<TextBox>(dialog, "searchText").Text = "777";
                    Assert.Empty(Answering(DialogResult.OK, () => Find<Button>(dialog, "buttonSearch").PerformClick()));
                    Assert.Equal(new[] { "11", "12", "13", "20", "777" }, Numbers(dialog, "leftDataGridView"));
                    Assert.Equal("タカハシ\r\n高橋", Find<DataGridView>(dialog, "leftDataGridView").Rows[4].Cells[1].Value);

                    Find<TextBox>(dialog, "searchText").Text = "778";
                    Assert.Single(Answering(DialogResult.OK, () => Find<Button>(dialog, "buttonSearch").PerformClick()));
                    Assert.Equal(5, Find<DataGridView>(dialog, "leftDataGridView").Rows.Count);
                    dialog.Close();
                }
            }
        }

        /// <summary>
        /// Editing the order: delete, add, move up renumber the order; a road relay takes no more runners than
        /// legs; delete all empties it.
        /// </summary>
        [Fact]
        public void EditOrder_DeleteAddMoveAndTheLegLimit()
        {
            using (TransactionHelper.Scope)
            {
                Fixture();
                using (CM02201 dialog = Open())
                {
                    Select(dialog, "leftDataGridView", 2);
                    Assert.Single(Answering(DialogResult.OK, () => Find<Button>(dialog, "buttonAdd").PerformClick()));
                    Assert.Equal(new[] { "12", "20", "11" }, Numbers(dialog, "rightDataGridView"));

                    Select(dialog, "rightDataGridView", 1);
                    Find<Button>(dialog, "buttonDelete").PerformClick();
                    Select(dialog, "leftDataGridView", 2);
                    Find<Button>(dialog, "buttonAdd").PerformClick();
                    Assert.Equal(new[] { "12", "11", "13" }, Numbers(dialog, "rightDataGridView"));
                    Select(dialog, "rightDataGridView", 2);
                    Find<Button>(dialog, "buttonUp").PerformClick();
                    Assert.Equal(new[] { "12", "13", "11" }, Numbers(dialog, "rightDataGridView"));
                    Assert.Equal(new object[] { 1, 2, 3 }, Find<DataGridView>(dialog, "rightDataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                    Find<Button>(dialog, "buttonDeleteAll").PerformClick();
                    Assert.Empty(Numbers(dialog, "rightDataGridView"));
                    dialog.Close();
                }
            }
        }

        /// <summary>
        /// From the client's start as the README gives it for CM02200: the final's order comes from the preliminary's;
        /// a runner moved up and OK hand the order back as (SOUJUN, KYOGISYANO), printed by the start.
        /// </summary>
        [Fact]
        public void Start_ReturnsTheRunningOrder()
        {
            using (TransactionHelper.Scope)
            using (Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart())
            {
                Fixture();

                string[] printed = start.Start("CM02200 CM02201 DATA=@CM02200AndCM02201Data DATA.TAIKAINO=9309 DATA.KYOGINO=41 DATA.SUBNO=0 DATA.ROUNDNO=6"
                    + " DATA.ROUNDSUU=2 DATA.KUMINO=1 DATA.LANE=4 DATA.TEAMNO=9001 DATA.SYUMOKUNO=9901 DATA.SYUMOKUKUBUN=6",
                    dialog =>
                    {
                        DataGridView order = Tests.Client.ClientPageStart.Find<DataGridView>(dialog, "rightDataGridView");
                        order.CurrentCell = order[0, 2];
                        Tests.Client.ClientPageStart.Find<Button>(dialog, "buttonUp").PerformClick();
                        Tests.Client.ClientPageStart.Find<Button>(dialog, "buttonOK").PerformClick();
                    });

                Assert.Equal(new[] { "OK", "DATA[0].SOUJUN=1", "DATA[0].KYOGISYANO=9012", "DATA[1].SOUJUN=2", "DATA[1].KYOGISYANO=9011",
                    "DATA[2].SOUJUN=3", "DATA[2].KYOGISYANO=9020" }, printed);
            }
        }

        /// <summary>
        /// OK on a road-relay order shorter than the legs asks first; Cancel keeps the dialog open without handing
        /// anything back.
        /// </summary>
        [Fact]
        public void OK_AsksWhenTheOrderIsShort()
        {
            using (TransactionHelper.Scope)
            {
                Fixture();
                using (CM02201 dialog = Open())
                {
                    Button ok = Find<Button>(dialog, "buttonOK");
                    Select(dialog, "rightDataGridView", 0);
                    Find<Button>(dialog, "buttonDelete").PerformClick();
                    Assert.Single(Answering(DialogResult.Cancel, () => AsDialog(dialog, () => ok.PerformClick())));
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                    Assert.False(shared.Volatilly.ContainsKey("DATA"));
                    dialog.Close();
                }
            }
        }
    }
}
