namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_DefLane
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.cmbLaneSetting_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbLaneSetting = new ZaldaNor.CutomControl.cclComboBox();
            this.txtLaneCount = new ZaldaNor.CutomControl.cclTextBox();
            this.txtStartLane = new ZaldaNor.CutomControl.cclTextBox();
            this.txtLaneCount_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStartLane_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblDBName = new System.Windows.Forms.Label();
            this.lblIPAddr = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(749, 158);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(446, 10);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 132);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 132);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【レーン設定】\r\n 開始レーンやレーン数を入力します。\r\n ※組分機能は、この設定内容に基づいて\r\n\u3000  処" +
                "理を行います。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbLaneSetting_New);
            this.grpMenu.Controls.Add(this.cmbLaneSetting);
            this.grpMenu.Controls.Add(this.txtLaneCount);
            this.grpMenu.Controls.Add(this.txtStartLane);
            this.grpMenu.Controls.Add(this.txtLaneCount_New);
            this.grpMenu.Controls.Add(this.label2);
            this.grpMenu.Controls.Add(this.txtStartLane_New);
            this.grpMenu.Controls.Add(this.label3);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblUserID);
            this.grpMenu.Controls.Add(this.lblDBName);
            this.grpMenu.Controls.Add(this.lblIPAddr);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 135);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "レーン設定";
            // 
            // cmbLaneSetting_New
            // 
            this.cmbLaneSetting_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLaneSetting_New.DefaultItemIndex = -1;
            this.cmbLaneSetting_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbLaneSetting_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbLaneSetting_New.FormattingEnabled = true;
            this.cmbLaneSetting_New.Location = new System.Drawing.Point(275, 96);
            this.cmbLaneSetting_New.Name = "cmbLaneSetting_New";
            this.cmbLaneSetting_New.ReadOnlyInputOff = true;
            this.cmbLaneSetting_New.RelationContorl = this.cmbLaneSetting;
            this.cmbLaneSetting_New.SelectedIndexN = -1;
            this.cmbLaneSetting_New.SetIncrimentalSarchData = false;
            this.cmbLaneSetting_New.Size = new System.Drawing.Size(95, 23);
            this.cmbLaneSetting_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbLaneSetting_New.TabIndex = 5;
            this.cmbLaneSetting_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbLaneSetting_New_KeyDown);
            // 
            // cmbLaneSetting
            // 
            this.cmbLaneSetting.BackColor = System.Drawing.SystemColors.Control;
            this.cmbLaneSetting.DefaultItemIndex = -1;
            this.cmbLaneSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLaneSetting.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbLaneSetting.ForeColor = System.Drawing.Color.Black;
            this.cmbLaneSetting.FormattingEnabled = true;
            this.cmbLaneSetting.Location = new System.Drawing.Point(127, 99);
            this.cmbLaneSetting.Name = "cmbLaneSetting";
            this.cmbLaneSetting.ReadOnly = true;
            this.cmbLaneSetting.RelationContorl = null;
            this.cmbLaneSetting.SelectedIndexN = -1;
            this.cmbLaneSetting.SetIncrimentalSarchData = false;
            this.cmbLaneSetting.Size = new System.Drawing.Size(95, 23);
            this.cmbLaneSetting.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbLaneSetting.TabIndex = 4;
            // 
            // txtLaneCount
            // 
            this.txtLaneCount.BackColor = System.Drawing.SystemColors.Control;
            this.txtLaneCount.DefaultValue = "";
            this.txtLaneCount.ForeColor = System.Drawing.Color.Black;
            this.txtLaneCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLaneCount.IsNumeric = true;
            this.txtLaneCount.Location = new System.Drawing.Point(127, 64);
            this.txtLaneCount.Name = "txtLaneCount";
            this.txtLaneCount.ReadOnly = true;
            this.txtLaneCount.RelationContorl = null;
            this.txtLaneCount.Size = new System.Drawing.Size(95, 19);
            this.txtLaneCount.TabIndex = 2;
            this.txtLaneCount.TabStop = false;
            this.txtLaneCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLaneCount.Value = "";
            // 
            // txtStartLane
            // 
            this.txtStartLane.BackColor = System.Drawing.SystemColors.Control;
            this.txtStartLane.DefaultValue = "";
            this.txtStartLane.ForeColor = System.Drawing.Color.Black;
            this.txtStartLane.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtStartLane.IsNumeric = true;
            this.txtStartLane.Location = new System.Drawing.Point(127, 28);
            this.txtStartLane.Name = "txtStartLane";
            this.txtStartLane.ReadOnly = true;
            this.txtStartLane.RelationContorl = null;
            this.txtStartLane.Size = new System.Drawing.Size(95, 19);
            this.txtStartLane.TabIndex = 0;
            this.txtStartLane.TabStop = false;
            this.txtStartLane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStartLane.Value = "";
            // 
            // txtLaneCount_New
            // 
            this.txtLaneCount_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtLaneCount_New.DefaultValue = "";
            this.txtLaneCount_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtLaneCount_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLaneCount_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLaneCount_New.IsNumeric = true;
            this.txtLaneCount_New.Location = new System.Drawing.Point(275, 64);
            this.txtLaneCount_New.MaxLength = 32;
            this.txtLaneCount_New.Name = "txtLaneCount_New";
            this.txtLaneCount_New.RelationContorl = this.txtLaneCount;
            this.txtLaneCount_New.Size = new System.Drawing.Size(95, 22);
            this.txtLaneCount_New.TabIndex = 3;
            this.txtLaneCount_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLaneCount_New.Value = "";
            this.txtLaneCount_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStartLane_New_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(240, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 23);
            this.label2.TabIndex = 16;
            this.label2.Text = "→";
            // 
            // txtStartLane_New
            // 
            this.txtStartLane_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtStartLane_New.DefaultValue = "";
            this.txtStartLane_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtStartLane_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStartLane_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtStartLane_New.IsNumeric = true;
            this.txtStartLane_New.Location = new System.Drawing.Point(275, 28);
            this.txtStartLane_New.MaxLength = 32;
            this.txtStartLane_New.Name = "txtStartLane_New";
            this.txtStartLane_New.RelationContorl = this.txtStartLane;
            this.txtStartLane_New.Size = new System.Drawing.Size(95, 22);
            this.txtStartLane_New.TabIndex = 1;
            this.txtStartLane_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStartLane_New.Value = "";
            this.txtStartLane_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStartLane_New_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(240, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 22);
            this.label3.TabIndex = 15;
            this.label3.Text = "→";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(240, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 19);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblUserID
            // 
            this.lblUserID.Location = new System.Drawing.Point(22, 102);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(99, 23);
            this.lblUserID.TabIndex = 6;
            this.lblUserID.Text = "レーンの振り方";
            // 
            // lblDBName
            // 
            this.lblDBName.Location = new System.Drawing.Point(22, 67);
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.Size = new System.Drawing.Size(99, 34);
            this.lblDBName.TabIndex = 3;
            this.lblDBName.Text = "レーン数";
            // 
            // lblIPAddr
            // 
            this.lblIPAddr.Location = new System.Drawing.Point(22, 31);
            this.lblIPAddr.Name = "lblIPAddr";
            this.lblIPAddr.Size = new System.Drawing.Size(99, 34);
            this.lblIPAddr.TabIndex = 1;
            this.lblIPAddr.Text = "開始レーン";
            // 
            // uscKyougikai_DefLane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_DefLane";
            this.Size = new System.Drawing.Size(749, 158);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        private ZaldaNor.CutomControl.cclTextBox txtLaneCount;
        private ZaldaNor.CutomControl.cclTextBox txtStartLane;
        private ZaldaNor.CutomControl.cclTextBox txtLaneCount_New;
        private System.Windows.Forms.Label label2;
        private ZaldaNor.CutomControl.cclTextBox txtStartLane_New;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.Label lblDBName;
        private System.Windows.Forms.Label lblIPAddr;
        private ZaldaNor.CutomControl.cclComboBox cmbLaneSetting_New;
        private ZaldaNor.CutomControl.cclComboBox cmbLaneSetting;
    }
}
