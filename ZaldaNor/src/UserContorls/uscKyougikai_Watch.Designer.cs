namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_Watch
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナ で生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.cmbStartDisplay_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbStartDisplay = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAuthority = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(700, 112);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(446, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 89);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 89);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【状況監視初期表示】\r\n 状況監視の初期表示画面を選択します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbStartDisplay_New);
            this.grpMenu.Controls.Add(this.cmbStartDisplay);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblAuthority);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 94);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "状況監視初期表示";
            // 
            // cmbStartDisplay_New
            // 
            this.cmbStartDisplay_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbStartDisplay_New.DefaultItemIndex = -1;
            this.cmbStartDisplay_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbStartDisplay_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStartDisplay_New.FormattingEnabled = true;
            this.cmbStartDisplay_New.Location = new System.Drawing.Point(283, 28);
            this.cmbStartDisplay_New.Name = "cmbStartDisplay_New";
            this.cmbStartDisplay_New.ReadOnlyInputOff = true;
            this.cmbStartDisplay_New.RelationContorl = this.cmbStartDisplay;
            this.cmbStartDisplay_New.SelectedIndexN = -1;
            this.cmbStartDisplay_New.SetIncrimentalSarchData = false;
            this.cmbStartDisplay_New.Size = new System.Drawing.Size(119, 23);
            this.cmbStartDisplay_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbStartDisplay_New.TabIndex = 1;
            this.cmbStartDisplay_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbStartDisplay_New_KeyDown);
            // 
            // cmbStartDisplay
            // 
            this.cmbStartDisplay.BackColor = System.Drawing.SystemColors.Window;
            this.cmbStartDisplay.DefaultItemIndex = -1;
            this.cmbStartDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartDisplay.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbStartDisplay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStartDisplay.FormattingEnabled = true;
            this.cmbStartDisplay.Location = new System.Drawing.Point(122, 28);
            this.cmbStartDisplay.Name = "cmbStartDisplay";
            this.cmbStartDisplay.ReadOnly = true;
            this.cmbStartDisplay.RelationContorl = null;
            this.cmbStartDisplay.SelectedIndexN = -1;
            this.cmbStartDisplay.SetIncrimentalSarchData = false;
            this.cmbStartDisplay.Size = new System.Drawing.Size(119, 23);
            this.cmbStartDisplay.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbStartDisplay.TabIndex = 0;
            this.cmbStartDisplay.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(255, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblAuthority
            // 
            this.lblAuthority.Location = new System.Drawing.Point(22, 31);
            this.lblAuthority.Name = "lblAuthority";
            this.lblAuthority.Size = new System.Drawing.Size(124, 34);
            this.lblAuthority.TabIndex = 1;
            this.lblAuthority.Text = "初期表示画面";
            // 
            // uscKyougikai_Watch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_Watch";
            this.Size = new System.Drawing.Size(700, 112);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        private CutomControl.cclComboBox cmbStartDisplay_New;
        private CutomControl.cclComboBox cmbStartDisplay;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAuthority;
    }
}
