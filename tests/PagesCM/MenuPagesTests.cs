using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder.Menu;
using Xunit;

namespace Tests.PagesCM
{
    /// <summary>
    /// The menu's own pages, the password dialog CM00100 and the meet selector CM00200, reached as a menu button reaches
    /// them: IndexPage.MoveToNextPage with the button's navigator. The menu is in a PageHostForm on top of PrimaryGears'
    /// page stack, the pages come from the client's Pages folder loaded by PageObjectProvider as the client loads it, and the
    /// database is the SQL Server stand-in. Modal dialogs are answered by a timer.
    /// </summary>
    [Collection("PagesCM")]
    public class MenuPagesTests : IDisposable
    {
        private readonly Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart();
        private PageHostForm host { get { return start.Host; } }
        private readonly IPage menu;

        public MenuPagesTests()
        {
            TestDatabase.Connect();
            TestDatabase.ImportCodeMaps();
            PrimaryGears.MainSettings.SetValue("Menu", "Master", "1");
            PrimaryGears.MainSettings.SetValue("Menu", "TimeRace", "1");
            PrimaryGears.MainSettings.SetValue("Password", "TimeRace", "");
            PrimaryGears.MainSettings.SetValue("Authority", "admin", "1");
            PrimaryGears.MissionSettings.SetValue("Absence", "Comment", "DNS");
            PrimaryGears.MissionSettings.SetValue("Flag", "Reload", "0");

            // as CreateMasterHost's host does on Load; the menu's OnLoad may ask twice before it upgrades the database
            menu = (IPage)PrimaryGears.GetPageControl("MN00100");
            Answering(new List<string>(), () => host.AssignPage(menu));
            ExtendedAttributes.Of(menu).Owner = host;
        }

        public void Dispose()
        {
            PrimaryGears.MainSettings.SetValue("Password", "Master", "");
            CompetitionBundler.Current.Invalidate();
            start.Dispose();
        }

        private void MoveToNextPage(string button)
        {
            object navigator = menu.Control.Controls.Find(button, true)[0].Tag;
            typeof(IndexPage).GetMethod("MoveToNextPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new[] { navigator });
        }

        /// <summary>
        /// Runs the call while a timer answers the modal dialogs: a message box with OK (its caption is kept), the
        /// password dialog CM00100 with the next of the passwords (null: cancel).
        /// </summary>
        private void Answering(List<string> captions, Action call, params string[] passwords)
        {
            Queue<string> answers = new Queue<string>(passwords);
            bool typing = false;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    List<Form> dialogs = Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is PageHostForm)).ToList();
                    Form box = dialogs.FirstOrDefault(f => f.Name != "CM00100" && f.DialogResult == DialogResult.None);
                    if (box != null)
                    {
                        captions.Add(box.Text);
                        box.DialogResult = DialogResult.OK;
                        return;
                    }
                    Form password = dialogs.FirstOrDefault(f => f.Name == "CM00100");
                    if (password == null || typing || answers.Count == 0) return;
                    if (!start.Dialogs.Contains(password)) start.Dialogs.Add(password);
                    string answer = answers.Dequeue();
                    typing = true;
                    // queued behind the dialog's own activation, which its Load posts
                    password.BeginInvoke(new MethodInvoker(() =>
                    {
                        password.Controls.Find("textBoxPassword", false)[0].Text = answer;
                        ((Button)password.Controls.Find(answer == null ? "buttonCancel" : "buttonOK", false)[0]).PerformClick();
                        typing = false;
                    }));
                };
                timer.Start();
                call();
            }
        }

        /// <summary>
        /// With a password under [Password], the Master button opens CM00100: a wrong password is refused with a
        /// warning and may be typed again, the right one leads on to MN00200; cancel stays on the menu.
        /// </summary>
        [Fact]
        public void PasswordDialog_LetsTheMasterButtonOnOnlyWithItsPassword()
        {
            PrimaryGears.MainSettings.SetValue("Password", "Master", "abc");
            List<string> captions = new List<string>();

            Answering(captions, () => MoveToNextPage("button_Master"), "xyz", "abc");

            Assert.Equal(new[] { "WARNING" }, captions);
            Assert.Equal("MN00200", PrimaryGears.CurrentPageHost.CurrentPage.PageId);

            PrimaryGears.BackToPrevious();
            Answering(captions, () => MoveToNextPage("button_Master"), new string[] { null });
            Assert.Same(menu, PrimaryGears.CurrentPageHost.CurrentPage);
        }

        /// <summary>
        /// A page id in small letters on the client's command line opens the page that the start has just cached.
        /// </summary>
        [Fact]
        public void PageIdInSmallLetters_OpensTheCachedPage()
        {
            Answering(new List<string>(), () => start.Start("MN00500 cm00200"));
            Assert.Equal("CM00200", PrimaryGears.CurrentPageHost.CurrentPage.PageId);
        }

        /// <summary>
        /// With no meet under way, the TimeRace button opens CM00200 on the meets of TBL_TAIKAI; the meet picked there
        /// becomes CompetitionBundler.Current and CM06800 is shown from the menu with the meet's time-race results; back
        /// returns to the menu. With the meet under way the button shows CM06800 straight away. Both routes in one session
        /// (the page kept in the provider's cache), either first.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CompetitionSelector_MakesThePickedMeetCurrentAndShowsTheNextPage(bool selectorFirst)
        {
            using (TransactionHelper.Scope)
            {
                TestDatabase.Run("UPDATE TBL_TAIKAI SET TAIKAIFLG = 0 WHERE TAIKAIFLG = 1",
                    "INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KYOGIJOUMEI, KAISI, SYURYO, TAIKAIFLG)"
                    + " VALUES (9201, '春季記録会', '市営競技場', '20260501', '20260502', 2), (9202, '秋季大会', '県営競技場', '20261010', '20261011', 0),"
                    + " (9680, 'タイムレース試験', '競技場', '20260501', '20260502', 0)");
                Tests.PagesCM06800.CM06800Tests.Meeting();
                // as the menu leaves it when shown with no meet under way (it was shown before this transaction)
                CompetitionBundler.Current.Invalidate();

                if (selectorFirst) ThroughSelector();
                TestDatabase.Run("UPDATE TBL_TAIKAI SET TAIKAIFLG = 1 WHERE TAIKAINO = 9680");
                MoveToNextPage("button_TimeRace");
                AssertTimeRaceResultsAndBackToMenu();
                TestDatabase.Run("UPDATE TBL_TAIKAI SET TAIKAIFLG = 0 WHERE TAIKAINO = 9680");
                if (!selectorFirst) ThroughSelector();
            }
        }

        private void ThroughSelector()
        {
            MoveToNextPage("button_TimeRace");

            IPage selector = PrimaryGears.CurrentPageHost.CurrentPage;
            Assert.Equal("CM00200", selector.PageId);
            DataGridView grid = (DataGridView)selector.Control.Controls.Find("competitionGrid", true)[0];
            DataGridViewRow autumn = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["taikaino"].Value) == 9202);
            Assert.Equal("秋季大会", autumn.Cells["taikaimei"].Value);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["taikaino"].Value) == 9680).Cells[0];
            ((Button)selector.Control.Controls.Find("buttonSelect", true)[0]).PerformClick();

            Assert.Equal(9680, CompetitionBundler.Current.Number);
            Assert.Equal("競技場", CompetitionBundler.Current.StadiumName);
            AssertTimeRaceResultsAndBackToMenu();
        }

        /// <summary>CM06800 lists meet 9680's time-race events and the first one's results; back returns to the menu.</summary>
        private void AssertTimeRaceResultsAndBackToMenu()
        {
            IPage page = PrimaryGears.CurrentPageHost.CurrentPage;
            Assert.Equal("CM06800", page.PageId);
            DataGridView kDGV = (DataGridView)page.Control.Controls.Find("kDGV", true)[0];
            DataGridView rDGV = (DataGridView)page.Control.Controls.Find("rDGV", true)[0];
            Assert.Equal(new[] { "男子100m", "女子4x100mR", "男子200m" }, kDGV.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["kyogi_name"].Value)));
            Assert.Equal(new[] { "12", "11", "13", "14" }, rDGV.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["kyogisyano"].Value)));

            PrimaryGears.BackToPrevious();
            Assert.Same(menu, PrimaryGears.CurrentPageHost.CurrentPage);
        }
    }
}
