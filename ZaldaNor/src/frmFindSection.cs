/*
 * Find dialog that searches a list of settings pages in a ring, starting after the last hit. On
 * the first page whose label controls match the keyword, it selects that page's tree node, scrolls
 * the page into view and focuses the matched control. Closing hides the dialog instead of
 * disposing it, so the keyword and the search position survive until the next time it is shown.
 * Assigning FindData restarts the search from the first page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZaldaNor.UserContorls;

namespace ZaldaNor
{
    /// <summary>
    /// 設定項目の検索ダイアログ（Ctrl+F）です。
    /// 入力した文字を含む項目名のあるセクションを、ツリーで順に選択します。
    /// </summary>
    public class frmFindSection : Form
    {
        #region フィールド
        private Label lblKeyword;
        private TextBox txtKeyword;
        private Button btnFind;
        private Button btnClose;
        // 検索対象のツリー
        private TreeView m_trvTarget;
        // 検索対象の設定画面
        private List<uscBase> m_lstFindData;
        // 前回見つかった設定画面の位置
        private int m_intFoundIndex = -1;
        #endregion

        #region プロパティ
        /// <summary>
        /// 検索対象の設定画面
        /// </summary>
        public List<uscBase> FindData
        {
            get { return m_lstFindData; }
            set
            {
                m_lstFindData = value;
                // -1 makes the next search start at index 0.
                m_intFoundIndex = -1;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="trvParamTarget">設定ファイルのツリー</param>
        /// <param name="lstParamFindData">検索対象の設定画面</param>
        public frmFindSection(TreeView trvParamTarget, List<uscBase> lstParamFindData)
        {
            // Both are held by reference, so later changes the caller makes to the list are seen
            // by the next search.
            m_trvTarget = trvParamTarget;
            m_lstFindData = lstParamFindData;

            this.lblKeyword = new Label();
            this.txtKeyword = new TextBox();
            this.btnFind = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblKeyword
            // 
            this.lblKeyword.Location = new Point(12, 15);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new Size(70, 19);
            this.lblKeyword.Text = "検索する文字";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new Point(88, 12);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(200, 19);
            this.txtKeyword.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Location = new Point(300, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(90, 23);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "次を検索";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(300, 39);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmFindSection
            // 
            this.AcceptButton = this.btnFind;
            // Escape clicks btnClose, which hides the dialog.
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(402, 72);
            this.Controls.Add(this.lblKeyword);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmFindSection";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "検索";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region イベント
        /// <summary>
        /// 「次を検索」クリック。前回見つかった画面の次から順に探し、最後まで行けば先頭に戻ります。
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // A null or empty list, or an empty keyword, returns silently without showing a
            // message.
            if (m_lstFindData == null || m_lstFindData.Count == 0 || txtKeyword.Text.Length == 0)
            {
                return;
            }

            for (int i = 1; i <= m_lstFindData.Count; i++)
            {
                // Visits each page once, ending on the previous hit itself. For example, with 5
                // pages and a previous hit at 3, the order is 4, 0, 1, 2, 3; with -1 it is 0 to 4.
                int index = (m_intFoundIndex + i) % m_lstFindData.Count;
                uscBase ubsTarget = m_lstFindData[index];
                // A page is skipped only when it is hidden and IsContorlUse is also false.
                if (!ubsTarget.Visible && !ubsTarget.IsContorlUse)
                {
                    continue;
                }
                Control ctrlFound = ubsTarget.GetLabelContorlByKeyword(txtKeyword.Text, ubsTarget.Controls, false, false);
                if (ctrlFound == null)
                {
                    continue;
                }

                m_intFoundIndex = index;
                // ノードを選択すると、メイン画面がそのセクションを表示します
                TreeNode tndSection = ubsTarget.SectionNode;
                // Fallback: look up the root node by RootNodeName, then its child by SectionName;
                // when the child is missing, tndSection stays null and no node is selected.
                if (tndSection == null && m_trvTarget.Nodes.ContainsKey(ubsTarget.RootNodeName))
                {
                    tndSection = m_trvTarget.Nodes[ubsTarget.RootNodeName].Nodes[ubsTarget.SectionName];
                }
                if (tndSection != null)
                {
                    m_trvTarget.SelectedNode = tndSection;
                }
                // The page is scrolled into view in its scrollable container before the matched
                // control gets focus.
                if (ubsTarget.Parent is ScrollableControl)
                {
                    ((ScrollableControl)ubsTarget.Parent).ScrollControlIntoView(ubsTarget);
                }
                ubsTarget.SetControlFocused(ctrlFound);
                return;
            }

            // Shown only after every page was checked; m_intFoundIndex keeps its previous value.
            MessageBox.Show(string.Format("「{0}」は見つかりませんでした。", txtKeyword.Text), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 「閉じる」クリック。メイン画面が再表示するため、破棄せずに隠します。
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// ×ボタンでも破棄せずに隠します。
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled and turned into Hide; other close reasons,
            // such as the application exiting, go through normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            base.OnFormClosing(e);
        }
        #endregion
    }
}
