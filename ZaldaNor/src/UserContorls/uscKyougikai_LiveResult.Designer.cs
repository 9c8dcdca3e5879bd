namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// [競技会設定] タブ 〉 [ライブリザルト] UserControl
    /// </summary>
    partial class uscKyougikai_LiveResult
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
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
        
        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.cmbResultStopDispKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbResultStopDispKB = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbChangeSend_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbChangeSend = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbDispComment_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbDispComment = new ZaldaNor.CutomControl.cclComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblDispComment = new System.Windows.Forms.Label();
            this.lblChangeSend = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lnlResultStopDispKB = new System.Windows.Forms.Label();
            this.cmbResultSendContinueFlag_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbResultSendContinueFlag = new ZaldaNor.CutomControl.cclComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblResultSendContinueFlag = new System.Windows.Forms.Label();
            this.cmbSendInterval_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbSendInterval = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSendInterval = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(685, 317);
            this.pnlMain.TabIndex = 6;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(465, 14);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(201, 111);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(201, 111);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【ライブリザルト設定】\r\n 電光掲示盤にライブリザルトを表示\r\n する際の設定を行います。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbResultStopDispKB_New);
            this.grpMenu.Controls.Add(this.cmbResultStopDispKB);
            this.grpMenu.Controls.Add(this.cmbChangeSend_New);
            this.grpMenu.Controls.Add(this.cmbChangeSend);
            this.grpMenu.Controls.Add(this.cmbDispComment_New);
            this.grpMenu.Controls.Add(this.label2);
            this.grpMenu.Controls.Add(this.cmbDispComment);
            this.grpMenu.Controls.Add(this.label22);
            this.grpMenu.Controls.Add(this.lblDispComment);
            this.grpMenu.Controls.Add(this.lblChangeSend);
            this.grpMenu.Controls.Add(this.label5);
            this.grpMenu.Controls.Add(this.lnlResultStopDispKB);
            this.grpMenu.Controls.Add(this.cmbResultSendContinueFlag_New);
            this.grpMenu.Controls.Add(this.cmbResultSendContinueFlag);
            this.grpMenu.Controls.Add(this.label3);
            this.grpMenu.Controls.Add(this.lblResultSendContinueFlag);
            this.grpMenu.Controls.Add(this.cmbSendInterval_New);
            this.grpMenu.Controls.Add(this.cmbSendInterval);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblSendInterval);
            this.grpMenu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(454, 261);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "ライブリザルト設定";
            // 
            // cmbResultStopDispKB_New
            // 
            this.cmbResultStopDispKB_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbResultStopDispKB_New.DefaultItemIndex = -1;
            this.cmbResultStopDispKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbResultStopDispKB_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbResultStopDispKB_New.FormattingEnabled = true;
            this.cmbResultStopDispKB_New.Location = new System.Drawing.Point(322, 209);
            this.cmbResultStopDispKB_New.Name = "cmbResultStopDispKB_New";
            this.cmbResultStopDispKB_New.ReadOnlyInputOff = true;
            this.cmbResultStopDispKB_New.RelationContorl = this.cmbResultStopDispKB;
            this.cmbResultStopDispKB_New.SelectedIndexN = -1;
            this.cmbResultStopDispKB_New.SetIncrimentalSarchData = false;
            this.cmbResultStopDispKB_New.Size = new System.Drawing.Size(110, 23);
            this.cmbResultStopDispKB_New.TabIndex = 9;
            this.cmbResultStopDispKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSendInterval_New_KeyDown);
            // 
            // cmbResultStopDispKB
            // 
            this.cmbResultStopDispKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbResultStopDispKB.DefaultItemIndex = -1;
            this.cmbResultStopDispKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResultStopDispKB.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbResultStopDispKB.ForeColor = System.Drawing.Color.Black;
            this.cmbResultStopDispKB.FormattingEnabled = true;
            this.cmbResultStopDispKB.Location = new System.Drawing.Point(173, 209);
            this.cmbResultStopDispKB.Name = "cmbResultStopDispKB";
            this.cmbResultStopDispKB.ReadOnly = true;
            this.cmbResultStopDispKB.RelationContorl = null;
            this.cmbResultStopDispKB.SelectedIndexN = -1;
            this.cmbResultStopDispKB.SetIncrimentalSarchData = false;
            this.cmbResultStopDispKB.Size = new System.Drawing.Size(110, 23);
            this.cmbResultStopDispKB.TabIndex = 8;
            // 
            // cmbChangeSend_New
            // 
            this.cmbChangeSend_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbChangeSend_New.DefaultItemIndex = -1;
            this.cmbChangeSend_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbChangeSend_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbChangeSend_New.FormattingEnabled = true;
            this.cmbChangeSend_New.Location = new System.Drawing.Point(322, 116);
            this.cmbChangeSend_New.Name = "cmbChangeSend_New";
            this.cmbChangeSend_New.ReadOnlyInputOff = true;
            this.cmbChangeSend_New.RelationContorl = this.cmbChangeSend;
            this.cmbChangeSend_New.SelectedIndexN = -1;
            this.cmbChangeSend_New.SetIncrimentalSarchData = false;
            this.cmbChangeSend_New.Size = new System.Drawing.Size(110, 23);
            this.cmbChangeSend_New.TabIndex = 5;
            this.cmbChangeSend_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSendInterval_New_KeyDown);
            // 
            // cmbChangeSend
            // 
            this.cmbChangeSend.BackColor = System.Drawing.SystemColors.Control;
            this.cmbChangeSend.DefaultItemIndex = -1;
            this.cmbChangeSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChangeSend.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbChangeSend.ForeColor = System.Drawing.Color.Black;
            this.cmbChangeSend.FormattingEnabled = true;
            this.cmbChangeSend.Location = new System.Drawing.Point(173, 116);
            this.cmbChangeSend.Name = "cmbChangeSend";
            this.cmbChangeSend.ReadOnly = true;
            this.cmbChangeSend.RelationContorl = null;
            this.cmbChangeSend.SelectedIndexN = -1;
            this.cmbChangeSend.SetIncrimentalSarchData = false;
            this.cmbChangeSend.Size = new System.Drawing.Size(110, 23);
            this.cmbChangeSend.TabIndex = 4;
            // 
            // cmbDispComment_New
            // 
            this.cmbDispComment_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDispComment_New.DefaultItemIndex = -1;
            this.cmbDispComment_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbDispComment_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDispComment_New.FormattingEnabled = true;
            this.cmbDispComment_New.Location = new System.Drawing.Point(322, 67);
            this.cmbDispComment_New.Name = "cmbDispComment_New";
            this.cmbDispComment_New.ReadOnlyInputOff = true;
            this.cmbDispComment_New.RelationContorl = this.cmbDispComment;
            this.cmbDispComment_New.SelectedIndexN = -1;
            this.cmbDispComment_New.SetIncrimentalSarchData = false;
            this.cmbDispComment_New.Size = new System.Drawing.Size(110, 23);
            this.cmbDispComment_New.TabIndex = 3;
            this.cmbDispComment_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSendInterval_New_KeyDown);
            // 
            // cmbDispComment
            // 
            this.cmbDispComment.BackColor = System.Drawing.SystemColors.Control;
            this.cmbDispComment.DefaultItemIndex = -1;
            this.cmbDispComment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDispComment.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbDispComment.ForeColor = System.Drawing.Color.Black;
            this.cmbDispComment.FormattingEnabled = true;
            this.cmbDispComment.Location = new System.Drawing.Point(173, 67);
            this.cmbDispComment.Name = "cmbDispComment";
            this.cmbDispComment.ReadOnly = true;
            this.cmbDispComment.RelationContorl = null;
            this.cmbDispComment.SelectedIndexN = -1;
            this.cmbDispComment.SetIncrimentalSarchData = false;
            this.cmbDispComment.Size = new System.Drawing.Size(110, 23);
            this.cmbDispComment.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(293, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 34);
            this.label2.TabIndex = 121;
            this.label2.Text = "→";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(293, 70);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(39, 36);
            this.label22.TabIndex = 129;
            this.label22.Text = "→";
            // 
            // lblDispComment
            // 
            this.lblDispComment.Location = new System.Drawing.Point(23, 70);
            this.lblDispComment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispComment.Name = "lblDispComment";
            this.lblDispComment.Size = new System.Drawing.Size(134, 34);
            this.lblDispComment.TabIndex = 128;
            this.lblDispComment.Text = "コメント表示";
            // 
            // lblChangeSend
            // 
            this.lblChangeSend.Location = new System.Drawing.Point(23, 105);
            this.lblChangeSend.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblChangeSend.Name = "lblChangeSend";
            this.lblChangeSend.Size = new System.Drawing.Size(150, 55);
            this.lblChangeSend.TabIndex = 111;
            this.lblChangeSend.Text = "同タイムの表示\r\n切替送信\r\n(1/100、1/1000切替)";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(293, 212);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 19);
            this.label5.TabIndex = 125;
            this.label5.Text = "→";
            // 
            // lnlResultStopDispKB
            // 
            this.lnlResultStopDispKB.Location = new System.Drawing.Point(23, 212);
            this.lnlResultStopDispKB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnlResultStopDispKB.Name = "lnlResultStopDispKB";
            this.lnlResultStopDispKB.Size = new System.Drawing.Size(139, 31);
            this.lnlResultStopDispKB.TabIndex = 124;
            this.lnlResultStopDispKB.Text = "終了／停止時の\r\n同タイム表示単位";
            // 
            // cmbResultSendContinueFlag_New
            // 
            this.cmbResultSendContinueFlag_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbResultSendContinueFlag_New.DefaultItemIndex = -1;
            this.cmbResultSendContinueFlag_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbResultSendContinueFlag_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbResultSendContinueFlag_New.FormattingEnabled = true;
            this.cmbResultSendContinueFlag_New.Location = new System.Drawing.Point(322, 167);
            this.cmbResultSendContinueFlag_New.Name = "cmbResultSendContinueFlag_New";
            this.cmbResultSendContinueFlag_New.ReadOnlyInputOff = true;
            this.cmbResultSendContinueFlag_New.RelationContorl = this.cmbResultSendContinueFlag;
            this.cmbResultSendContinueFlag_New.SelectedIndexN = -1;
            this.cmbResultSendContinueFlag_New.SetIncrimentalSarchData = false;
            this.cmbResultSendContinueFlag_New.Size = new System.Drawing.Size(110, 23);
            this.cmbResultSendContinueFlag_New.TabIndex = 7;
            this.cmbResultSendContinueFlag_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSendInterval_New_KeyDown);
            // 
            // cmbResultSendContinueFlag
            // 
            this.cmbResultSendContinueFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cmbResultSendContinueFlag.DefaultItemIndex = -1;
            this.cmbResultSendContinueFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResultSendContinueFlag.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbResultSendContinueFlag.ForeColor = System.Drawing.Color.Black;
            this.cmbResultSendContinueFlag.FormattingEnabled = true;
            this.cmbResultSendContinueFlag.Location = new System.Drawing.Point(173, 167);
            this.cmbResultSendContinueFlag.Name = "cmbResultSendContinueFlag";
            this.cmbResultSendContinueFlag.ReadOnly = true;
            this.cmbResultSendContinueFlag.RelationContorl = null;
            this.cmbResultSendContinueFlag.SelectedIndexN = -1;
            this.cmbResultSendContinueFlag.SetIncrimentalSarchData = false;
            this.cmbResultSendContinueFlag.Size = new System.Drawing.Size(110, 23);
            this.cmbResultSendContinueFlag.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(293, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 23);
            this.label3.TabIndex = 108;
            this.label3.Text = "→";
            // 
            // lblResultSendContinueFlag
            // 
            this.lblResultSendContinueFlag.Location = new System.Drawing.Point(23, 167);
            this.lblResultSendContinueFlag.Name = "lblResultSendContinueFlag";
            this.lblResultSendContinueFlag.Size = new System.Drawing.Size(122, 34);
            this.lblResultSendContinueFlag.TabIndex = 107;
            this.lblResultSendContinueFlag.Text = "確定後の送信\r\n継続";
            // 
            // cmbSendInterval_New
            // 
            this.cmbSendInterval_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSendInterval_New.DefaultItemIndex = -1;
            this.cmbSendInterval_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbSendInterval_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSendInterval_New.FormattingEnabled = true;
            this.cmbSendInterval_New.Location = new System.Drawing.Point(322, 28);
            this.cmbSendInterval_New.Name = "cmbSendInterval_New";
            this.cmbSendInterval_New.ReadOnlyInputOff = true;
            this.cmbSendInterval_New.RelationContorl = this.cmbSendInterval;
            this.cmbSendInterval_New.SelectedIndexN = -1;
            this.cmbSendInterval_New.SetIncrimentalSarchData = false;
            this.cmbSendInterval_New.Size = new System.Drawing.Size(110, 23);
            this.cmbSendInterval_New.TabIndex = 1;
            this.cmbSendInterval_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSendInterval_New_KeyDown);
            // 
            // cmbSendInterval
            // 
            this.cmbSendInterval.BackColor = System.Drawing.SystemColors.Control;
            this.cmbSendInterval.DefaultItemIndex = -1;
            this.cmbSendInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendInterval.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbSendInterval.ForeColor = System.Drawing.Color.Black;
            this.cmbSendInterval.FormattingEnabled = true;
            this.cmbSendInterval.Location = new System.Drawing.Point(173, 28);
            this.cmbSendInterval.Name = "cmbSendInterval";
            this.cmbSendInterval.ReadOnly = true;
            this.cmbSendInterval.RelationContorl = null;
            this.cmbSendInterval.SelectedIndexN = -1;
            this.cmbSendInterval.SetIncrimentalSarchData = false;
            this.cmbSendInterval.Size = new System.Drawing.Size(110, 23);
            this.cmbSendInterval.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(293, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 34);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblSendInterval
            // 
            this.lblSendInterval.Location = new System.Drawing.Point(23, 31);
            this.lblSendInterval.Name = "lblSendInterval";
            this.lblSendInterval.Size = new System.Drawing.Size(69, 34);
            this.lblSendInterval.TabIndex = 0;
            this.lblSendInterval.Text = "送出間隔";
            // 
            // uscKyougikai_LiveResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_LiveResult";
            this.Size = new System.Drawing.Size(685, 317);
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
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lnlResultStopDispKB;
        private CutomControl.cclComboBox cmbResultSendContinueFlag_New;
        private CutomControl.cclComboBox cmbResultSendContinueFlag;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblResultSendContinueFlag;
        private CutomControl.cclComboBox cmbSendInterval_New;
        private CutomControl.cclComboBox cmbSendInterval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSendInterval;
        private CutomControl.cclComboBox cmbDispComment_New;
        private CutomControl.cclComboBox cmbDispComment;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblDispComment;
        private System.Windows.Forms.Label lblChangeSend;
        private CutomControl.cclComboBox cmbChangeSend_New;
        private CutomControl.cclComboBox cmbChangeSend;
        private CutomControl.cclComboBox cmbResultStopDispKB_New;
        private CutomControl.cclComboBox cmbResultStopDispKB;

    }
}
