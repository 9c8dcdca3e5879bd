namespace ZaldaNor.UserContorls {
    partial class uscKyougikai_KonseiTokuten {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.cmbTokutenHoushiki_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTokutenHoushiki = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTokutenHoushiki = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMain.Controls.Add(this.pnlDescription);
            this.pnlMain.Controls.Add(this.grpMenu);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(714, 149);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(445, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 120);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 120);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【混成競技得点方式】\r\n  得点テーブルを基に得点計算を算出するか、\r\n  計算式を用いて算出するのかを設定します。\r\n  ※「得点テーブルを使用する」が初期設定と\r\n      なっています。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbTokutenHoushiki_New);
            this.grpMenu.Controls.Add(this.cmbTokutenHoushiki);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblTokutenHoushiki);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 129);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "混成競技得点方式";
            // 
            // cmbTokutenHoushiki_New
            // 
            this.cmbTokutenHoushiki_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTokutenHoushiki_New.DefaultItemIndex = -1;
            this.cmbTokutenHoushiki_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTokutenHoushiki_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTokutenHoushiki_New.FormattingEnabled = true;
            this.cmbTokutenHoushiki_New.Location = new System.Drawing.Point(257, 28);
            this.cmbTokutenHoushiki_New.Name = "cmbTokutenHoushiki_New";
            this.cmbTokutenHoushiki_New.ReadOnlyInputOff = true;
            this.cmbTokutenHoushiki_New.RelationContorl = this.cmbTokutenHoushiki;
            this.cmbTokutenHoushiki_New.SelectedIndexN = -1;
            this.cmbTokutenHoushiki_New.SetIncrimentalSarchData = false;
            this.cmbTokutenHoushiki_New.Size = new System.Drawing.Size(114, 23);
            this.cmbTokutenHoushiki_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTokutenHoushiki_New.TabIndex = 90;
            this.cmbTokutenHoushiki_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTokutenHoushiki_New_KeyDown);
            // 
            // cmbTokutenHoushiki
            // 
            this.cmbTokutenHoushiki.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTokutenHoushiki.DefaultItemIndex = -1;
            this.cmbTokutenHoushiki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTokutenHoushiki.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTokutenHoushiki.ForeColor = System.Drawing.Color.Black;
            this.cmbTokutenHoushiki.FormattingEnabled = true;
            this.cmbTokutenHoushiki.Location = new System.Drawing.Point(93, 28);
            this.cmbTokutenHoushiki.Name = "cmbTokutenHoushiki";
            this.cmbTokutenHoushiki.ReadOnly = true;
            this.cmbTokutenHoushiki.RelationContorl = null;
            this.cmbTokutenHoushiki.SelectedIndexN = -1;
            this.cmbTokutenHoushiki.SetIncrimentalSarchData = false;
            this.cmbTokutenHoushiki.Size = new System.Drawing.Size(114, 23);
            this.cmbTokutenHoushiki.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTokutenHoushiki.TabIndex = 89;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(225, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblTokutenHoushiki
            // 
            this.lblTokutenHoushiki.Location = new System.Drawing.Point(22, 31);
            this.lblTokutenHoushiki.Name = "lblTokutenHoushiki";
            this.lblTokutenHoushiki.Size = new System.Drawing.Size(124, 34);
            this.lblTokutenHoushiki.TabIndex = 1;
            this.lblTokutenHoushiki.Text = "得点方式";
            // 
            // uscKyougikai_KonseiTokuten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_KonseiTokuten";
            this.Size = new System.Drawing.Size(714, 149);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpMenu;
        private CutomControl.cclComboBox cmbTokutenHoushiki;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTokutenHoushiki;
        private CutomControl.cclComboBox cmbTokutenHoushiki_New;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
    }
}
