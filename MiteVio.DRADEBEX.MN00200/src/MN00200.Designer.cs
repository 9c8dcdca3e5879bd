namespace MiteVio.DRADEBEX.MN00200
{
    partial class MN00200
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.masterTab = new System.Windows.Forms.TabControl();
            this.lapTabPage = new System.Windows.Forms.TabPage();
            this.lapDataGridView = new System.Windows.Forms.DataGridView();
            this.gatewayTabPage = new System.Windows.Forms.TabPage();
            this.gatewayDataGridView = new System.Windows.Forms.DataGridView();
            this.sectionTabPage = new System.Windows.Forms.TabPage();
            this.sectionDataGridView = new System.Windows.Forms.DataGridView();
            this.itemTabPage = new System.Windows.Forms.TabPage();
            this.itemDataGridView = new System.Windows.Forms.DataGridView();
            this.classificationTabPage = new System.Windows.Forms.TabPage();
            this.classificationDataGridView = new System.Windows.Forms.DataGridView();
            this.commentTabPage = new System.Windows.Forms.TabPage();
            this.commentDataGridView = new System.Windows.Forms.DataGridView();
            this.positionGroundTabPage = new System.Windows.Forms.TabPage();
            this.positionGroundDataGridView = new System.Windows.Forms.DataGridView();
            this.masterTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lapDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gatewayDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classificationDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commentDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionGroundDataGridView)).BeginInit();
            this.SuspendLayout();
            //
            // masterTab（タブの順番はインデックスで参照される）
            //
            this.masterTab.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lapTabPage,
            this.gatewayTabPage,
            this.sectionTabPage,
            this.itemTabPage,
            this.classificationTabPage,
            this.commentTabPage,
            this.positionGroundTabPage});
            this.masterTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.masterTab.Name = "masterTab";
            this.masterTab.SelectedIndex = 0;
            this.masterTab.TabIndex = 0;
            //
            // lapTabPage（0: ラップ区分）
            //
            this.lapTabPage.Controls.Add(this.lapDataGridView);
            this.lapTabPage.Name = "lapTabPage";
            this.lapTabPage.Text = "ラップ区分";
            this.lapDataGridView.AllowUserToAddRows = false;
            this.lapDataGridView.AllowUserToDeleteRows = false;
            this.lapDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lapDataGridView.Name = "lapDataGridView";
            this.lapDataGridView.ReadOnly = true;
            this.lapDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            // gatewayTabPage（1: ゲート区間）
            //
            this.gatewayTabPage.Controls.Add(this.gatewayDataGridView);
            this.gatewayTabPage.Name = "gatewayTabPage";
            this.gatewayTabPage.Text = "ゲート区間";
            this.gatewayDataGridView.AllowUserToAddRows = false;
            this.gatewayDataGridView.AllowUserToDeleteRows = false;
            this.gatewayDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gatewayDataGridView.Name = "gatewayDataGridView";
            this.gatewayDataGridView.ReadOnly = true;
            this.gatewayDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            // sectionTabPage（2: 関門区間）
            //
            this.sectionTabPage.Controls.Add(this.sectionDataGridView);
            this.sectionTabPage.Name = "sectionTabPage";
            this.sectionTabPage.Text = "関門区間";
            this.sectionDataGridView.AllowUserToAddRows = false;
            this.sectionDataGridView.AllowUserToDeleteRows = false;
            this.sectionDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sectionDataGridView.Name = "sectionDataGridView";
            this.sectionDataGridView.ReadOnly = true;
            this.sectionDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            // itemTabPage（3: 種目）
            //
            this.itemTabPage.Controls.Add(this.itemDataGridView);
            this.itemTabPage.Name = "itemTabPage";
            this.itemTabPage.Text = "種目";
            this.itemDataGridView.AllowUserToAddRows = false;
            this.itemDataGridView.AllowUserToDeleteRows = false;
            this.itemDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemDataGridView.Name = "itemDataGridView";
            this.itemDataGridView.ReadOnly = true;
            this.itemDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            // classificationTabPage（4: 種別）
            //
            this.classificationTabPage.Controls.Add(this.classificationDataGridView);
            this.classificationTabPage.Name = "classificationTabPage";
            this.classificationTabPage.Text = "種別";
            this.classificationDataGridView.AllowUserToAddRows = false;
            this.classificationDataGridView.AllowUserToDeleteRows = false;
            this.classificationDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.classificationDataGridView.Name = "classificationDataGridView";
            this.classificationDataGridView.ReadOnly = true;
            this.classificationDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            // commentTabPage（5: コメント）
            //
            this.commentTabPage.Controls.Add(this.commentDataGridView);
            this.commentTabPage.Name = "commentTabPage";
            this.commentTabPage.Text = "コメント";
            this.commentDataGridView.AllowUserToAddRows = false;
            this.commentDataGridView.AllowUserToDeleteRows = false;
            this.commentDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commentDataGridView.Name = "commentDataGridView";
            this.commentDataGridView.ReadOnly = true;
            this.commentDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            // positionGroundTabPage（6: 所属地区）
            //
            this.positionGroundTabPage.Controls.Add(this.positionGroundDataGridView);
            this.positionGroundTabPage.Name = "positionGroundTabPage";
            this.positionGroundTabPage.Text = "所属地区";
            this.positionGroundDataGridView.AllowUserToAddRows = false;
            this.positionGroundDataGridView.AllowUserToDeleteRows = false;
            this.positionGroundDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.positionGroundDataGridView.Name = "positionGroundDataGridView";
            this.positionGroundDataGridView.ReadOnly = true;
            this.positionGroundDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            // MN00200
            //
            this.Controls.Add(this.masterTab);
            this.Name = "MN00200";
            this.Size = new System.Drawing.Size(984, 460);
            this.masterTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lapDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gatewayDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classificationDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commentDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionGroundDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl masterTab;
        private System.Windows.Forms.TabPage lapTabPage;
        private System.Windows.Forms.DataGridView lapDataGridView;
        private System.Windows.Forms.TabPage gatewayTabPage;
        private System.Windows.Forms.DataGridView gatewayDataGridView;
        private System.Windows.Forms.TabPage sectionTabPage;
        private System.Windows.Forms.DataGridView sectionDataGridView;
        private System.Windows.Forms.TabPage itemTabPage;
        private System.Windows.Forms.DataGridView itemDataGridView;
        private System.Windows.Forms.TabPage classificationTabPage;
        private System.Windows.Forms.DataGridView classificationDataGridView;
        private System.Windows.Forms.TabPage commentTabPage;
        private System.Windows.Forms.DataGridView commentDataGridView;
        private System.Windows.Forms.TabPage positionGroundTabPage;
        private System.Windows.Forms.DataGridView positionGroundDataGridView;
    }
}
