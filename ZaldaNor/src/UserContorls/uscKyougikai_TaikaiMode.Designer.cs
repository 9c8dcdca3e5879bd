namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 競技会モード設定
    /// </summary>
    partial class uscKyougikai_TaikaiMode
    {
        #region デザイナで生成されたコード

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
            this.cmbMode_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbMode = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblMode = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(633, 104);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(403, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 75);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 75);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【競技会モード】\r\n １つの大会を種別によって複数に分けて管理\r\n する場合は、 「種別による複数大会モード」\r\n を選択してください。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbMode_New);
            this.grpMenu.Controls.Add(this.cmbMode);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblMode);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(393, 84);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "競技会モード";
            // 
            // cmbMode_New
            // 
            this.cmbMode_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMode_New.DefaultItemIndex = -1;
            this.cmbMode_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbMode_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMode_New.FormattingEnabled = true;
            this.cmbMode_New.Location = new System.Drawing.Point(247, 28);
            this.cmbMode_New.Name = "cmbMode_New";
            this.cmbMode_New.ReadOnlyInputOff = true;
            this.cmbMode_New.RelationContorl = this.cmbMode;
            this.cmbMode_New.SetIncrimentalSarchData = false;
            this.cmbMode_New.Size = new System.Drawing.Size(121, 23);
            this.cmbMode_New.TabIndex = 90;
            this.cmbMode_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMode_New_KeyDown);
            // 
            // cmbMode
            // 
            this.cmbMode.BackColor = System.Drawing.SystemColors.Control;
            this.cmbMode.DefaultItemIndex = -1;
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbMode.ForeColor = System.Drawing.Color.Black;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(98, 28);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.ReadOnly = true;
            this.cmbMode.RelationContorl = null;
            this.cmbMode.SetIncrimentalSarchData = false;
            this.cmbMode.Size = new System.Drawing.Size(121, 23);
            this.cmbMode.TabIndex = 89;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(227, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(22, 31);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(124, 34);
            this.lblMode.TabIndex = 1;
            this.lblMode.Text = "競技会モード";
            // 
            // uscKyougikai_TaikaiMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_TaikaiMode";
            this.Size = new System.Drawing.Size(633, 104);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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

        #region Private Fields

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        private CutomControl.cclComboBox cmbMode_New;
        private CutomControl.cclComboBox cmbMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblMode;

        #endregion
    }
}
