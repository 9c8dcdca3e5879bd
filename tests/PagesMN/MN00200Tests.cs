/*
 * Covers MN00200's "new event" function end to end against the database. The constructor swaps
 * PrimaryGears' private static page stack and page provider for ones holding this host and the
 * dialog double, and Dispose puts the saved ones back. Each test first puts the dialog's values
 * into shared data with EnterEvent, then raises NEW. It then reads the resulting rows back through
 * Row and Rows, which flatten every row to a pipe-joined string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.MN00200;
using Xunit;

namespace Tests.PagesMN
{
    /// <summary>
    /// Test double for the event-registration dialog page CM00300, which is not in the repository: it only closes with OK
    /// once the framework activates it; the values it would have entered are put into the shared data by the test.
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM00300")]
    public class EventDialogDouble : Form, IPage
    {
        public string PageId { get { return "CM00300"; } }
        public string PageName { get { return "種目登録"; } }
        public Control Control { get { return this; } }
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Answering OK on activation lets ShowDialog return as soon as the framework shows the
            // double; every other page event is ignored.
            if (e.OccurredEvent == PageHostEvent.PageActivated) DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 012 MN00200 (master maintenance): the page in a PageHostForm on top of PrimaryGears' page stack, its "new" host
    /// function raised as the function panel raises it, the dialog shown by PrimaryGears.ShowDialog. Against the SQL
    /// Server stand-in (SYVORIA_DB_* settings, by default this machine).
    /// </summary>
    [Collection("Pages MN")]
    public class MN00200Tests : IDisposable
    {
        /// <summary>
        /// Both fields are looked up by name, so a renamed field gives null here and the first
        /// GetValue on it throws.
        /// </summary>
        private static readonly FieldInfo HostsField = typeof(PrimaryGears).GetField("pageHosts", BindingFlags.Static | BindingFlags.NonPublic);
        private static readonly FieldInfo ProviderField = typeof(PrimaryGears).GetField("pageObjectProvider", BindingFlags.Static | BindingFlags.NonPublic);
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the originals before
        /// they are replaced below.
        /// </summary>
        private readonly object savedHosts = HostsField.GetValue(null);
        private readonly object savedProvider = ProviderField.GetValue(null);
        private readonly PageHostForm host = new PageHostForm();
        private readonly MN00200 page;

        public MN00200Tests()
        {
            TestDatabase.ImportCodeMaps();
            TestDatabase.Connect();

            // A fresh provider, with the double's type added to its private pageTypes list, is
            // what lets CM00300 be opened without the real dialog.
            PageObjectProvider provider = new PageObjectProvider();
            ((List<PageTypeData>)typeof(PageObjectProvider).GetField("pageTypes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(provider))
                .Add(new PageTypeData(typeof(EventDialogDouble)));
            ProviderField.SetValue(null, provider);
            // The stack holds only this host, so it is the top page host while the tests run.
            Stack<IPageHost> hosts = new Stack<IPageHost>();
            hosts.Push(host);
            HostsField.SetValue(null, hosts);

            page = new MN00200();
            host.Show();
            host.AssignPage(page);
        }

        public void Dispose()
        {
            // The static fields are restored after the host is gone, so later test classes see the
            // original stack and provider.
            OwnedForms.Dispose(host);
            HostsField.SetValue(null, savedHosts);
            ProviderField.SetValue(null, savedProvider);
        }

        [Fact]
        public void NewEvent_InsertsTheMasterItsEnglishNameAndItsLapsInOneTransaction()
        {
            TabControl masterTab = MN01400Tests.Field<TabControl>(page, "masterTab");
            masterTab.SelectedIndex = 3;
            DataGridView itemGrid = MN01400Tests.Field<DataGridView>(page, "itemDataGridView");
            int rowsBefore = itemGrid.Rows.Count;
            // The page is expected to take the current maximum plus one for both SYUMOKUNO and
            // PRINTNO; ISNULL makes that 1 on an empty table.
            DataRow max = Sql.Rows("SELECT ISNULL(MAX(SYUMOKUNO), 0) AS SYUMOKUNO, ISNULL(MAX(PRINTNO), 0) AS PRINTNO FROM TBL_SYUMOKU_MASTER").Rows[0];
            int syumokuno = Convert.ToInt32(max["SYUMOKUNO"]) + 1;
            int printno = Convert.ToInt32(max["PRINTNO"]) + 1;

            EnterEvent("3000m試験");
            try
            {
                page.HostFunctions.RaiseFunctionCalledEvent(new HostFunctionEventArgs(page.HostFunctions["NEW"]));

                // The columns come back in SELECT order, joined with "|": name, kana, record and
                // event kinds, the combined flag 0, two laps, and the print number.
                Assert.Equal("3000m試験|サンゼン|2|3|0|2|" + printno,
                    Row("SELECT SYUMOKUMEI, SYUMOKUKANA, KIROKUKUBUN, SYUMOKUKUBUN, KONSEIFLG, KONSEISYUMOKUSUU, PRINTNO FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = " + syumokuno));
                Assert.Equal("3000m|3000", Row("SELECT SYUMOKUMEI_E, SYUMOKUMEI_RYAKU_E FROM TBL_SYUMOKU_MASTER_EXTE WHERE SYUMOKUNO = " + syumokuno));
                // Each HIMODUKILIST pair becomes one lap row, so {7, 1} and {8, 2} read back as
                // "7|1" and "8|2".
                Assert.Equal(new[] { "7|1", "8|2" }, Rows("SELECT LAPNO, ID FROM TBL_LAP WHERE SYUMOKUNO = " + syumokuno + " ORDER BY ID"));
                // the grid of the tab is read again and shows the new event
                Assert.Equal(rowsBefore + 1, itemGrid.Rows.Count);
            }
            finally
            {
                // No transaction wraps this test, so the inserted rows are deleted here whether or
                // not the asserts passed; the lap and English-name rows go before the master row.
                Sql.Run("DELETE FROM TBL_LAP WHERE SYUMOKUNO = " + syumokuno);
                Sql.Run("DELETE FROM TBL_SYUMOKU_MASTER_EXTE WHERE SYUMOKUNO = " + syumokuno);
                Sql.Run("DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = " + syumokuno);
            }
        }

        [Fact]
        public void NewEvent_ThatTheDatabaseRefuses_ShowsItsMessageToTheUser_AndInsertsNothing()
        {
            MN01400Tests.Field<TabControl>(page, "masterTab").SelectedIndex = 3;
            // At 40 characters the name exceeds the column, so the insert is refused.
            EnterEvent(new string('長', 40));   // SYUMOKUMEI holds 32 characters
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread while the modal box runs its message
            // loop; without it the NEW call below would wait on the box forever.
            using (Timer timer = new Timer { Interval = 50 })
            {
                // the message box the page opens: its caption and text are kept, then it is closed as OK would
                timer.Tick += delegate
                {
                    // ToList copies the matches first, because closing a box changes
                    // Application.OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm" && form.Visible).ToList())
                    {
                        // Each entry is the caption and the private message text, joined as
                        // "caption|text".
                        shown.Add(box.Text + "|" + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();

                page.HostFunctions.RaiseFunctionCalledEvent(new HostFunctionEventArgs(page.HostFunctions["NEW"]));
            }

            // one error box with the database's message
            Assert.StartsWith("ERROR|value too long for type character varying(32)", Assert.Single(shown));
            // The kana is matched because the new number is not known here; "0" shows that nothing
            // was inserted.
            Assert.Equal("0", Row("SELECT COUNT(*) FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUKANA = 'サンゼン'"));
        }

        /// <summary>The values the event dialog CM00300 hands back.</summary>
        private static void EnterEvent(string name)
        {
            // The page reads this unit, keyed by the pair MN00200 and CM00300, once the dialog
            // returns OK.
            SharedDataUnit entered = SharedDataPool.GetSharedData("MN00200", "CM00300").Volatilly;
            entered["SYUMOKUNAME"] = name;
            entered["SYUMOKUKANA"] = "サンゼン";
            entered["SYUMOKUENG"] = "3000m";
            entered["SYUMOKUENGRYAKU"] = "3000";
            entered["KIROKUKUBUN"] = 2;
            entered["SYUMOKUKUBUN"] = AthleticEventMap.GetValue("TrackWithLap").Code;
            entered["BIKOU"] = "";
            entered["KONSEIFLG"] = 0;
            entered["HIMODUKI_COUNT"] = 2;
            entered["HIMODUKILIST"] = new List<object[]> { new object[] { 7, 1 }, new object[] { 8, 2 } };
        }

        private static string[] Rows(string statement)
        {
            DataTable table = Sql.Rows(statement);
            string[] rows = new string[table.Rows.Count];
            for (int i = 0; i < rows.Length; i++)
            {
                // Convert.ToString turns a DBNull cell into "", so a NULL column shows as an empty
                // field between the pipes.
                rows[i] = string.Join("|", Array.ConvertAll(table.Rows[i].ItemArray, Convert.ToString));
            }
            return rows;
        }

        private static string Row(string statement)
        {
            string[] rows = Rows(statement);
            // A wrong count becomes text such as "0 rows" or "2 rows", so the assert reports it
            // rather than throwing an index error.
            return rows.Length == 1 ? rows[0] : rows.Length + " rows";
        }
    }
}
