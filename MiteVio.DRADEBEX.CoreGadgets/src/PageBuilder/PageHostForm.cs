/*
 * Hosts one page at a time in a window made of two status bands, a page area and a function-button
 * panel. AssignPage embeds the page's control in the page area and hides every other control
 * there. It then rebuilds the function buttons from the page's host functions, enables the back
 * button from the page's previous-page attribute, raises the activation event and refreshes the
 * status bands. ChangePage first raises the deactivation event on the current page, then calls
 * AssignPage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder {
    /// <summary>
    /// ページを表示するホストフォームです。上部に競技会の状況欄、中央に "pagePanel"、下部にファンクションパネルを配置します。
    /// </summary>
    public sealed class PageHostForm : Form, IPageHost {
        private Panel pagePanel;
        private FunctionPanel functionPanel;
        private StatusFieldTypeB statusField;
        private CommonStatusField commonStatusField;
        private IPage currentPage;

        /// <summary>
        /// 現在表示されているページを取得します。
        /// </summary>
        public IPage CurrentPage {
            get { return currentPage; }
        }

        public PageHostForm() {
            this.SuspendLayout();
            this.pagePanel = new Panel();
            this.pagePanel.Name = "pagePanel";
            this.pagePanel.Dock = DockStyle.Fill;
            this.functionPanel = new FunctionPanel();
            this.functionPanel.Size = new Size(1024, 30);
            this.statusField = new StatusFieldTypeB();
            this.statusField.Dock = DockStyle.Top;
            // The back button goes through PrimaryGears.BackToPrevious rather than through this
            // form.
            this.statusField.BackButtonClick += delegate(object sender, EventArgs e) { PrimaryGears.BackToPrevious(); };
            this.commonStatusField = new CommonStatusField();
            this.commonStatusField.Dock = DockStyle.Top;
            // Fill を先に追加し、上下の帯が先にドッキングされるようにします。
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.functionPanel);
            this.Controls.Add(this.statusField);
            this.Controls.Add(this.commonStatusField);
            // Client height is 685 plus the heights of the two status bands and the 30-pixel
            // function panel; with status bands of 40 each, that is 795.
            this.ClientSize = new Size(1024, 685 + this.statusField.Height + this.commonStatusField.Height + this.functionPanel.Height);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 指定されたページをこのホストに表示し、アクティブにします。
        /// </summary>
        public void AssignPage(IPage page) {
            // Empty when no page was shown before, so the first activation reports no previous
            // page id.
            string previousId = (this.currentPage != null) ? this.currentPage.PageId : string.Empty;
            this.currentPage = page;

            Control control = page.Control;
            Form form = control as Form;
            if (form != null) {
                // A Form can be placed inside another control only with TopLevel false; removing
                // the border lets it sit flush in the panel.
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
            }
            // A page, once added, stays in the panel, so switching back to it only changes
            // visibility instead of adding it twice.
            if (!this.pagePanel.Controls.Contains(control)) {
                this.pagePanel.Controls.Add(control);
            }
            foreach (Control item in this.pagePanel.Controls) {
                item.Visible = (item == control);
            }
            control.Dock = DockStyle.Fill;
            control.BringToFront();
            this.Text = page.PageName;

            PageHostFunctionHolder holder = GetHostFunctionClient(page).HostFunctions;
            holder.Owner = this;
            CreateFunctionPanel(holder);
            // Back is enabled only when the page has a previous page that is not a PseudoPage; a
            // null previous page also disables it.
            this.statusField.BackButtonEnable = !(ExtendedAttributes.Of(page).PrevioousPage is PseudoPage) && ExtendedAttributes.Of(page).PrevioousPage != null;

            // Raised after the control, title, function buttons and back state are in place; the
            // status bands are refreshed afterwards.
            page.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageActivated, previousId));
            RefreshStatusFields();
        }

        /// <summary>
        /// 状況欄に選択中の競技会と、管理モード・ローカル接続・印刷監視・プレス出力の状態を表示します。
        /// </summary>
        private void RefreshStatusFields() {
            Competition competition = CompetitionBundler.Current;
            // Title, period and state are blanked when the current competition is not valid, so
            // text from an earlier competition does not stay.
            this.statusField.HasValidCompetition = competition.IsValid;
            this.statusField.CompetitionTitle = competition.IsValid ? competition.Title : string.Empty;
            this.statusField.CompetitionPeriod = competition.IsValid ? competition.FormattedPeriod : string.Empty;
            this.statusField.CompetitionState = competition.IsValid ? competition.StateText : string.Empty;

            this.commonStatusField.ManagementState = PrimaryGears.KanriMode;
            this.commonStatusField.LocalConnection = PrimaryGears.LocalMode;
            this.commonStatusField.PrintingObserverRunning = PrimaryGears.IsUnderObservationForPrinting;
            this.commonStatusField.NowPressing = PrimaryGears.IsUnderObservationForPressWriting;
        }

        /// <summary>
        /// 現在のページを非アクティブにし、指定されたページへ切り替えます。
        /// </summary>
        public void ChangePage(IPage page) {
            if (this.currentPage != null) {
                // The outgoing page receives the incoming page's id.
                this.currentPage.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageDeactivated, page.PageId));
            }
            AssignPage(page);
        }

        /// <summary>
        /// ファンクションパネルを指定されたホスト機能で作り直します。
        /// </summary>
        internal void CreateFunctionPanel(PageHostFunctionHolder holder) {
            this.functionPanel.ClearContents();
            foreach (PageHostFunction function in holder) {
                this.functionPanel.AddContent(function);
            }
            // The function panel is hidden when the page registers no functions.
            this.functionPanel.Visible = !holder.IsEmpty;
        }

        /// <summary>
        /// ページのホスト機能クライアントを返します。ホスト機能を持たないページには共有の擬似クライアントを返します。
        /// </summary>
        public static IHostFunctionClient GetHostFunctionClient(IPage page) {
            IHostFunctionClient client = page as IHostFunctionClient;
            return (client != null) ? client : PseudoHostFunctionClient.Object;
        }
    }
}
