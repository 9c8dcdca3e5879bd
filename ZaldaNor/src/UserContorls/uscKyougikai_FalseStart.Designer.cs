namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_FalseStart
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.cmbIsUse_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbIsUse = new ZaldaNor.CutomControl.cclComboBox();
            this.lblIsUse = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.grpIsUse = new System.Windows.Forms.GroupBox();
            this.txtPortNo_Receive_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtPortNo_Receive = new ZaldaNor.CutomControl.cclTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPortNo_Send_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtPortNo_Send = new ZaldaNor.CutomControl.cclTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIP_Send_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtIP_Send = new ZaldaNor.CutomControl.cclTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPortNo_Send = new System.Windows.Forms.Label();
            this.lblIP_Send = new System.Windows.Forms.Label();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.grpIsUse.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMain.Controls.Add(this.grpMenu);
            this.pnlMain.Controls.Add(this.pnlDescription);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(722, 252);
            this.pnlMain.TabIndex = 4;
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbIsUse_New);
            this.grpMenu.Controls.Add(this.cmbIsUse);
            this.grpMenu.Controls.Add(this.lblIsUse);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.grpIsUse);
            this.grpMenu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(460, 227);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "フライング判定装置";
            // 
            // cmbIsUse_New
            // 
            this.cmbIsUse_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbIsUse_New.DefaultItemIndex = -1;
            this.cmbIsUse_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbIsUse_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbIsUse_New.FormattingEnabled = true;
            this.cmbIsUse_New.Location = new System.Drawing.Point(313, 35);
            this.cmbIsUse_New.Name = "cmbIsUse_New";
            this.cmbIsUse_New.ReadOnlyInputOff = true;
            this.cmbIsUse_New.RelationContorl = this.cmbIsUse;
            this.cmbIsUse_New.SelectedIndexN = -1;
            this.cmbIsUse_New.SetIncrimentalSarchData = false;
            this.cmbIsUse_New.Size = new System.Drawing.Size(107, 23);
            this.cmbIsUse_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbIsUse_New.TabIndex = 131;
            this.cmbIsUse_New.SelectedIndexChanged += new System.EventHandler(this.cmbIsUse_New_SelectedIndexChanged);
            this.cmbIsUse_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPortNo_Receive_New_KeyDown);
            // 
            // cmbIsUse
            // 
            this.cmbIsUse.BackColor = System.Drawing.SystemColors.Window;
            this.cmbIsUse.DefaultItemIndex = -1;
            this.cmbIsUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsUse.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbIsUse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbIsUse.FormattingEnabled = true;
            this.cmbIsUse.Location = new System.Drawing.Point(164, 35);
            this.cmbIsUse.Name = "cmbIsUse";
            this.cmbIsUse.ReadOnly = true;
            this.cmbIsUse.RelationContorl = null;
            this.cmbIsUse.SelectedIndexN = -1;
            this.cmbIsUse.SetIncrimentalSarchData = false;
            this.cmbIsUse.Size = new System.Drawing.Size(107, 23);
            this.cmbIsUse.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbIsUse.TabIndex = 130;
            // 
            // lblIsUse
            // 
            this.lblIsUse.Location = new System.Drawing.Point(10, 38);
            this.lblIsUse.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIsUse.Name = "lblIsUse";
            this.lblIsUse.Size = new System.Drawing.Size(122, 20);
            this.lblIsUse.TabIndex = 129;
            this.lblIsUse.Text = "フライング装置設定";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(281, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 128;
            this.label4.Text = "→";
            // 
            // grpIsUse
            // 
            this.grpIsUse.Controls.Add(this.txtPortNo_Receive_New);
            this.grpIsUse.Controls.Add(this.label3);
            this.grpIsUse.Controls.Add(this.txtPortNo_Receive);
            this.grpIsUse.Controls.Add(this.label5);
            this.grpIsUse.Controls.Add(this.txtPortNo_Send_New);
            this.grpIsUse.Controls.Add(this.label2);
            this.grpIsUse.Controls.Add(this.txtPortNo_Send);
            this.grpIsUse.Controls.Add(this.txtIP_Send_New);
            this.grpIsUse.Controls.Add(this.label1);
            this.grpIsUse.Controls.Add(this.txtIP_Send);
            this.grpIsUse.Controls.Add(this.lblPortNo_Send);
            this.grpIsUse.Controls.Add(this.lblIP_Send);
            this.grpIsUse.Location = new System.Drawing.Point(13, 64);
            this.grpIsUse.Name = "grpIsUse";
            this.grpIsUse.Size = new System.Drawing.Size(425, 143);
            this.grpIsUse.TabIndex = 2;
            this.grpIsUse.TabStop = false;
            // 
            // txtPortNo_Receive_New
            // 
            this.txtPortNo_Receive_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortNo_Receive_New.DefaultValue = "";
            this.txtPortNo_Receive_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPortNo_Receive_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPortNo_Receive_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPortNo_Receive_New.IsNumeric = true;
            this.txtPortNo_Receive_New.Location = new System.Drawing.Point(300, 28);
            this.txtPortNo_Receive_New.MaxLength = 9;
            this.txtPortNo_Receive_New.Name = "txtPortNo_Receive_New";
            this.txtPortNo_Receive_New.RelationContorl = this.txtPortNo_Receive;
            this.txtPortNo_Receive_New.Size = new System.Drawing.Size(107, 22);
            this.txtPortNo_Receive_New.TabIndex = 1;
            this.txtPortNo_Receive_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortNo_Receive_New.Value = "";
            this.txtPortNo_Receive_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPortNo_Receive_New_KeyDown);
            // 
            // txtPortNo_Receive
            // 
            this.txtPortNo_Receive.BackColor = System.Drawing.SystemColors.Control;
            this.txtPortNo_Receive.DefaultValue = "";
            this.txtPortNo_Receive.ForeColor = System.Drawing.Color.Black;
            this.txtPortNo_Receive.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPortNo_Receive.IsNumeric = true;
            this.txtPortNo_Receive.Location = new System.Drawing.Point(151, 28);
            this.txtPortNo_Receive.Name = "txtPortNo_Receive";
            this.txtPortNo_Receive.ReadOnly = true;
            this.txtPortNo_Receive.RelationContorl = null;
            this.txtPortNo_Receive.Size = new System.Drawing.Size(107, 22);
            this.txtPortNo_Receive.TabIndex = 0;
            this.txtPortNo_Receive.TabStop = false;
            this.txtPortNo_Receive.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortNo_Receive.Value = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(268, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 34);
            this.label3.TabIndex = 125;
            this.label3.Text = "→";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(22, 31);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 34);
            this.label5.TabIndex = 124;
            this.label5.Text = "受信ポート番号";
            // 
            // txtPortNo_Send_New
            // 
            this.txtPortNo_Send_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortNo_Send_New.DefaultValue = "";
            this.txtPortNo_Send_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPortNo_Send_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPortNo_Send_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPortNo_Send_New.IsNumeric = true;
            this.txtPortNo_Send_New.Location = new System.Drawing.Point(300, 100);
            this.txtPortNo_Send_New.MaxLength = 9;
            this.txtPortNo_Send_New.Name = "txtPortNo_Send_New";
            this.txtPortNo_Send_New.RelationContorl = this.txtPortNo_Send;
            this.txtPortNo_Send_New.Size = new System.Drawing.Size(107, 22);
            this.txtPortNo_Send_New.TabIndex = 5;
            this.txtPortNo_Send_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortNo_Send_New.Value = "";
            this.txtPortNo_Send_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPortNo_Receive_New_KeyDown);
            // 
            // txtPortNo_Send
            // 
            this.txtPortNo_Send.BackColor = System.Drawing.SystemColors.Control;
            this.txtPortNo_Send.DefaultValue = "";
            this.txtPortNo_Send.ForeColor = System.Drawing.Color.Black;
            this.txtPortNo_Send.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPortNo_Send.IsNumeric = true;
            this.txtPortNo_Send.Location = new System.Drawing.Point(151, 100);
            this.txtPortNo_Send.Name = "txtPortNo_Send";
            this.txtPortNo_Send.ReadOnly = true;
            this.txtPortNo_Send.RelationContorl = null;
            this.txtPortNo_Send.Size = new System.Drawing.Size(107, 22);
            this.txtPortNo_Send.TabIndex = 4;
            this.txtPortNo_Send.TabStop = false;
            this.txtPortNo_Send.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortNo_Send.Value = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(268, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 34);
            this.label2.TabIndex = 121;
            this.label2.Text = "→";
            // 
            // txtIP_Send_New
            // 
            this.txtIP_Send_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtIP_Send_New.DefaultValue = "";
            this.txtIP_Send_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtIP_Send_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIP_Send_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIP_Send_New.Location = new System.Drawing.Point(300, 65);
            this.txtIP_Send_New.MaxLength = 70;
            this.txtIP_Send_New.Name = "txtIP_Send_New";
            this.txtIP_Send_New.RelationContorl = this.txtIP_Send;
            this.txtIP_Send_New.Size = new System.Drawing.Size(107, 22);
            this.txtIP_Send_New.TabIndex = 3;
            this.txtIP_Send_New.Value = "";
            this.txtIP_Send_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPortNo_Receive_New_KeyDown);
            // 
            // txtIP_Send
            // 
            this.txtIP_Send.BackColor = System.Drawing.SystemColors.Control;
            this.txtIP_Send.DefaultValue = "";
            this.txtIP_Send.ForeColor = System.Drawing.Color.Black;
            this.txtIP_Send.Location = new System.Drawing.Point(151, 65);
            this.txtIP_Send.Name = "txtIP_Send";
            this.txtIP_Send.ReadOnly = true;
            this.txtIP_Send.RelationContorl = null;
            this.txtIP_Send.Size = new System.Drawing.Size(107, 22);
            this.txtIP_Send.TabIndex = 2;
            this.txtIP_Send.TabStop = false;
            this.txtIP_Send.Value = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(268, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 34);
            this.label1.TabIndex = 118;
            this.label1.Text = "→";
            // 
            // lblPortNo_Send
            // 
            this.lblPortNo_Send.Location = new System.Drawing.Point(22, 103);
            this.lblPortNo_Send.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPortNo_Send.Name = "lblPortNo_Send";
            this.lblPortNo_Send.Size = new System.Drawing.Size(132, 34);
            this.lblPortNo_Send.TabIndex = 111;
            this.lblPortNo_Send.Text = "送信ポート番号";
            // 
            // lblIP_Send
            // 
            this.lblIP_Send.Location = new System.Drawing.Point(22, 68);
            this.lblIP_Send.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIP_Send.Name = "lblIP_Send";
            this.lblIP_Send.Size = new System.Drawing.Size(122, 34);
            this.lblIP_Send.TabIndex = 106;
            this.lblIP_Send.Text = "送信ホスト名（ＩＰ）";
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(469, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 188);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 188);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【フライング判定装置】\r\n  判定装置を使用する場合は、「使用する」\r\n  を選択し、各IPアドレスおよびポート番号を\r\n  入力します。";
            // 
            // uscKyougikai_FalseStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_FalseStart";
            this.Size = new System.Drawing.Size(722, 252);
            this.pnlMain.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpIsUse.ResumeLayout(false);
            this.grpIsUse.PerformLayout();
            this.pnlDescription.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.GroupBox grpIsUse;
        private ZaldaNor.CutomControl.cclTextBox txtPortNo_Send_New;
        private ZaldaNor.CutomControl.cclTextBox txtPortNo_Send;
        private System.Windows.Forms.Label label2;
        private ZaldaNor.CutomControl.cclTextBox txtIP_Send_New;
        private ZaldaNor.CutomControl.cclTextBox txtIP_Send;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPortNo_Send;
        private System.Windows.Forms.Label lblIP_Send;
        private ZaldaNor.CutomControl.cclTextBox txtPortNo_Receive_New;
        private ZaldaNor.CutomControl.cclTextBox txtPortNo_Receive;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblIsUse;
        private System.Windows.Forms.Label label4;
        private ZaldaNor.CutomControl.cclComboBox cmbIsUse_New;
        private ZaldaNor.CutomControl.cclComboBox cmbIsUse;
    }
}
