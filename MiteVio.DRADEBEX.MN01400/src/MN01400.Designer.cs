namespace MiteVio.DRADEBEX.MN01400
{
    partial class MN01400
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
            this.kDGV = new System.Windows.Forms.DataGridView();
            this.TaikosenNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SyukeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HouHou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sentaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCLB = new System.Windows.Forms.DataGridView();
            this.VALUE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rDGV = new System.Windows.Forms.DataGridView();
            this.SyozokuMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SankaTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BonusTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSyukei = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).BeginInit();
            this.SuspendLayout();
            //
            // kDGV（対抗戦一覧）
            //
            this.kDGV.AllowUserToAddRows = false;
            this.kDGV.AllowUserToDeleteRows = false;
            this.kDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaikosenNo,
            this.SyukeiMei,
            this.HouHou,
            this.Sentaku});
            this.kDGV.Location = new System.Drawing.Point(8, 8);
            this.kDGV.MultiSelect = false;
            this.kDGV.Name = "kDGV";
            this.kDGV.ReadOnly = true;
            this.kDGV.RowHeadersVisible = false;
            this.kDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kDGV.Size = new System.Drawing.Size(360, 160);
            this.kDGV.TabIndex = 0;
            this.kDGV.CurrentCellChanged += new System.EventHandler(this.kDGV_CurrentCellChanged);
            this.TaikosenNo.HeaderText = "No";
            this.TaikosenNo.Name = "TaikosenNo";
            this.TaikosenNo.Visible = false;
            this.SyukeiMei.HeaderText = "対抗戦";
            this.SyukeiMei.Name = "SyukeiMei";
            this.HouHou.HeaderText = "集計方法";
            this.HouHou.Name = "HouHou";
            this.Sentaku.HeaderText = "順位決定方法";
            this.Sentaku.Name = "Sentaku";
            //
            // kCLB（競技一覧）
            //
            this.kCLB.AllowUserToAddRows = false;
            this.kCLB.AllowUserToDeleteRows = false;
            this.kCLB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VALUE,
            this.NAME});
            this.kCLB.Location = new System.Drawing.Point(8, 176);
            this.kCLB.Name = "kCLB";
            this.kCLB.RowHeadersVisible = false;
            this.kCLB.Size = new System.Drawing.Size(360, 240);
            this.kCLB.TabIndex = 1;
            this.kCLB.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.kCLB_CellValueChanged);
            this.kCLB.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.kCLB_CellEndEdit);
            this.VALUE.FalseValue = false;
            this.VALUE.HeaderText = "";
            this.VALUE.Name = "VALUE";
            this.VALUE.TrueValue = true;
            this.VALUE.Width = 32;
            this.NAME.HeaderText = "競技名";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            //
            // rDGV（総合得点表）
            //
            this.rDGV.AllowUserToAddRows = false;
            this.rDGV.AllowUserToDeleteRows = false;
            this.rDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SyozokuMei,
            this.SankaTokuten,
            this.BonusTokuten,
            this.TotalTokuten,
            this.jyuni});
            this.rDGV.Location = new System.Drawing.Point(376, 8);
            this.rDGV.Name = "rDGV";
            this.rDGV.RowHeadersVisible = false;
            this.rDGV.Size = new System.Drawing.Size(600, 408);
            this.rDGV.TabIndex = 2;
            this.SyozokuMei.HeaderText = "所属";
            this.SyozokuMei.Name = "SyozokuMei";
            this.SyozokuMei.ReadOnly = true;
            this.SankaTokuten.HeaderText = "参加得点";
            this.SankaTokuten.Name = "SankaTokuten";
            this.BonusTokuten.HeaderText = "ボーナス得点";
            this.BonusTokuten.Name = "BonusTokuten";
            this.TotalTokuten.HeaderText = "総合得点";
            this.TotalTokuten.Name = "TotalTokuten";
            this.TotalTokuten.ReadOnly = true;
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            //
            // buttonSyukei
            //
            this.buttonSyukei.Location = new System.Drawing.Point(8, 424);
            this.buttonSyukei.Name = "buttonSyukei";
            this.buttonSyukei.Size = new System.Drawing.Size(96, 28);
            this.buttonSyukei.TabIndex = 3;
            this.buttonSyukei.Text = "集計";
            this.buttonSyukei.Click += new System.EventHandler(this.buttonSyukei_Click);
            //
            // buttonEdit
            //
            this.buttonEdit.Enabled = false;
            this.buttonEdit.Location = new System.Drawing.Point(112, 424);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(96, 28);
            this.buttonEdit.TabIndex = 4;
            this.buttonEdit.Text = "編集";
            //
            // buttonDelete
            //
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Location = new System.Drawing.Point(216, 424);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(96, 28);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "削除";
            //
            // MN01400
            //
            this.Controls.Add(this.kDGV);
            this.Controls.Add(this.kCLB);
            this.Controls.Add(this.rDGV);
            this.Controls.Add(this.buttonSyukei);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonDelete);
            this.Name = "MN01400";
            this.Size = new System.Drawing.Size(984, 460);
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView kDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaikosenNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SyukeiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn HouHou;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sentaku;
        private System.Windows.Forms.DataGridView kCLB;
        private System.Windows.Forms.DataGridViewCheckBoxColumn VALUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridView rDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn SyozokuMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn SankaTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn BonusTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
        private System.Windows.Forms.Button buttonSyukei;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
    }
}
