/*
 * Lists every competition in a grid and, on selection, makes it the current competition before
 * opening the page named in shared data. Each time the page is activated it stores the next page
 * ID, reruns the query and rebuilds the grid, so the `competitions` array and the grid rows stay
 * in the same order. The select handler then maps the current row back to the array by index,
 * returns to the previous page, updates `CompetitionBundler.Current` and finally shows the stored
 * page.
 */
#region using

using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

#endregion

namespace MiteVio.DRADEBEX.CM00200
{
    /// <summary>
    /// 競技会選択ページ。メニュー（MN00100）から共有データ Volatilly["NEXTPAGEID"] に次のページを受け取り、
    /// 選んだ競技会を CompetitionBundler.Current にしてメニューからそのページを表示します（そのページの戻るはメニューへ）。
    /// </summary>
    [PageDefinition(PageType.Dependency, "CM00200")]
    public class CM00200 : UserControl, IPage
    {
#region フィールド変数
        /// <summary>
        /// Null when the shared key is missing or does not hold a string, because `as string`
        /// yields null instead of throwing; it is handed to `ShowPage` unchanged.
        /// </summary>
        string nextPageId;
        /// <summary>
        /// Starts as an empty array, so it is never null before the first activation.
        /// </summary>
        SQL_SELf006Unit[] competitions = new SQL_SELf006Unit[0];
#endregion
#region デザイナ

        private System.ComponentModel.IContainer components = null;
        private Label labelTitle;
        private DataGridView competitionGrid;
        private DataGridViewTextBoxColumn taikaino;
        private DataGridViewTextBoxColumn taikaimei;
        private DataGridViewTextBoxColumn kyogijoumei;
        private DataGridViewTextBoxColumn kaisi;
        private DataGridViewTextBoxColumn syuryo;
        private Button buttonSelect;

        protected override void Dispose(bool disposing)
        {
            // `InitializeComponent` never assigns `components`, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.competitionGrid = new DataGridView();
            this.taikaino = new DataGridViewTextBoxColumn();
            this.taikaimei = new DataGridViewTextBoxColumn();
            this.kyogijoumei = new DataGridViewTextBoxColumn();
            this.kaisi = new DataGridViewTextBoxColumn();
            this.syuryo = new DataGridViewTextBoxColumn();
            this.buttonSelect = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.competitionGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new Point(13, 13);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "競技会を選択してください。";
            // 
            // competitionGrid
            // 
            this.competitionGrid.AllowUserToAddRows = false;
            this.competitionGrid.AllowUserToDeleteRows = false;
            this.competitionGrid.AllowUserToResizeRows = false;
            this.competitionGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.taikaino,
            this.taikaimei,
            this.kyogijoumei,
            this.kaisi,
            this.syuryo});
            this.competitionGrid.Location = new Point(13, 40);
            this.competitionGrid.MultiSelect = false;
            this.competitionGrid.Name = "competitionGrid";
            this.competitionGrid.ReadOnly = true;
            this.competitionGrid.RowHeadersVisible = false;
            this.competitionGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.competitionGrid.Size = new Size(990, 550);
            this.competitionGrid.TabIndex = 0;
            // 
            // taikaino
            // 
            this.taikaino.HeaderText = "大会No";
            this.taikaino.Name = "taikaino";
            this.taikaino.Width = 80;
            // 
            // taikaimei
            // 
            this.taikaimei.HeaderText = "大会名";
            this.taikaimei.Name = "taikaimei";
            this.taikaimei.Width = 440;
            // 
            // kyogijoumei
            // 
            this.kyogijoumei.HeaderText = "競技場";
            this.kyogijoumei.Name = "kyogijoumei";
            this.kyogijoumei.Width = 250;
            // 
            // kaisi
            // 
            this.kaisi.HeaderText = "開始日";
            this.kaisi.Name = "kaisi";
            this.kaisi.Width = 100;
            // 
            // syuryo
            // 
            this.syuryo.HeaderText = "終了日";
            this.syuryo.Name = "syuryo";
            this.syuryo.Width = 100;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new Point(883, 600);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new Size(120, 35);
            this.buttonSelect.TabIndex = 1;
            this.buttonSelect.Text = "選択";
            this.buttonSelect.Click += new EventHandler(this.buttonSelect_Click);
            // 
            // CM00200
            // 
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.competitionGrid);
            this.Controls.Add(this.buttonSelect);
            this.Font = new Font("MS UI Gothic", 11F);
            this.Name = "CM00200";
            this.Size = new Size(1018, 650);
            ((System.ComponentModel.ISupportInitialize)(this.competitionGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

#endregion
#region IPage

        public string PageId
        {
            get { return "CM00200"; }
        }

        public string PageName
        {
            get { return "競技会選択"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only `PageActivated` is handled; any other page event falls through and changes
            // nothing.
            switch (e.OccurredEvent)
            {
                case PageHostEvent.PageActivated:
                    // メニューが NEXTPAGEID に次のページを渡します（次のページの戻るはメニューへ戻るので、ここへは戻りません）。
                    nextPageId = e.SharedData.Volatilly["NEXTPAGEID"] as string;

                    // The query runs again on every activation, so the grid reflects current data
                    // rather than data from an earlier visit.
                    SQL_SELf006 query = new SQL_SELf006();
                    DataAccessClient.Evaluate(query);
                    competitions = query.Items;
                    // The old rows are cleared before refilling so that row N always matches
                    // `competitions[N]` from this query.
                    competitionGrid.Rows.Clear();
                    foreach (SQL_SELf006Unit unit in competitions)
                    {
                        competitionGrid.Rows.Add(unit.TAIKAINO, unit.TAIKAIMEI, unit.KYOGIJOUMEI, unit.KAISI, unit.SYURYO);
                    }
                    break;
            }
        }
#endregion

        #region コンストラクタ
        public CM00200()
        {
            InitializeComponent();
        }
        #endregion
#region 拡張メソッド

        /// <summary>
        /// 選択行の競技会を CompetitionBundler.Current にして、次のページを表示します。
        /// </summary>
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // `CurrentRow` is null when the grid has no rows, so clicking on an empty list does
            // nothing.
            if (competitionGrid.CurrentRow == null)
            {
                return;
            }

            // This row-to-array mapping works because rows were added in array order and the grid
            // shows no extra new-row line (`AllowUserToAddRows` is false).
            SQL_SELf006Unit unit = competitions[competitionGrid.CurrentRow.Index];
            // メニューへ戻り、メニューから直接開くときと同じくメニューから次のページを開きます（関連ページ・戻る先がメニュー）。
            // メニューは表示時に Current を無効にするので、競技会はその後で設定します。
            PrimaryGears.BackToPrevious();
            CompetitionBundler.Current.Update(unit.TAIKAIMEI, unit.KYOGIJOUMEI, unit.TAIKAINO, unit.TAIKAIFLG, unit.KAISI, unit.SYURYO);
            // The page is opened only after `Update`, so it starts with the chosen competition
            // already current.
            PrimaryGears.ShowPage(nextPageId);
        }
#endregion
    }
}
