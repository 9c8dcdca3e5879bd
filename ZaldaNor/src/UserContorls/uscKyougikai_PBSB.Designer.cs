namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_PBSB
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定して下さい。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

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
            this.cmbPBSBUse_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbPBSBUse = new ZaldaNor.CutomControl.cclComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblPBSBUse = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(736, 111);
            this.pnlMain.TabIndex = 6;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(500, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 76);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 76);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【PBSB出力】\r\n パーソナルベストおよびシーズンベストに\r\n 関わる機能を使用するかどうかの設定\r\n をします。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbPBSBUse_New);
            this.grpMenu.Controls.Add(this.cmbPBSBUse);
            this.grpMenu.Controls.Add(this.label12);
            this.grpMenu.Controls.Add(this.lblPBSBUse);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(490, 85);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "PBSB出力";
            // 
            // cmbPBSBUse_New
            // 
            this.cmbPBSBUse_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPBSBUse_New.DefaultItemIndex = -1;
            this.cmbPBSBUse_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPBSBUse_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPBSBUse_New.FormattingEnabled = true;
            this.cmbPBSBUse_New.Location = new System.Drawing.Point(318, 29);
            this.cmbPBSBUse_New.Name = "cmbPBSBUse_New";
            this.cmbPBSBUse_New.ReadOnlyInputOff = true;
            this.cmbPBSBUse_New.RelationContorl = this.cmbPBSBUse;
            this.cmbPBSBUse_New.SelectedIndexN = -1;
            this.cmbPBSBUse_New.SetIncrimentalSarchData = false;
            this.cmbPBSBUse_New.Size = new System.Drawing.Size(127, 23);
            this.cmbPBSBUse_New.TabIndex = 14;
            this.cmbPBSBUse_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPBSBUse_New_KeyDown);
            // 
            // cmbPBSBUse
            // 
            this.cmbPBSBUse.BackColor = System.Drawing.SystemColors.Control;
            this.cmbPBSBUse.DefaultItemIndex = -1;
            this.cmbPBSBUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPBSBUse.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPBSBUse.ForeColor = System.Drawing.Color.Black;
            this.cmbPBSBUse.FormattingEnabled = true;
            this.cmbPBSBUse.Location = new System.Drawing.Point(144, 32);
            this.cmbPBSBUse.Name = "cmbPBSBUse";
            this.cmbPBSBUse.ReadOnly = true;
            this.cmbPBSBUse.RelationContorl = null;
            this.cmbPBSBUse.SelectedIndexN = -1;
            this.cmbPBSBUse.SetIncrimentalSarchData = false;
            this.cmbPBSBUse.Size = new System.Drawing.Size(127, 23);
            this.cmbPBSBUse.TabIndex = 7;
            this.cmbPBSBUse.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(287, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(16, 34);
            this.label12.TabIndex = 140;
            this.label12.Text = "→";
            // 
            // lblPBSBUse
            // 
            this.lblPBSBUse.Location = new System.Drawing.Point(28, 35);
            this.lblPBSBUse.Name = "lblPBSBUse";
            this.lblPBSBUse.Size = new System.Drawing.Size(110, 20);
            this.lblPBSBUse.TabIndex = 139;
            this.lblPBSBUse.Text = "ＰＢＳＢ出力設定";
            // 
            // uscKyougikai_PBSB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_PBSB";
            this.Size = new System.Drawing.Size(736, 111);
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
        private CutomControl.cclComboBox cmbPBSBUse_New;
        private CutomControl.cclComboBox cmbPBSBUse;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblPBSBUse;
    }
}
