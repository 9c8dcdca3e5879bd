namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_DispComDNF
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
            this.txtComment_DNF = new ZaldaNor.CutomControl.cclTextBox();
            this.txtComment_DNF_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblComment_DNF = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(690, 112);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(445, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 66);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 66);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【コメント（途中棄権）】\r\n  途中棄権の略字を設定します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtComment_DNF);
            this.grpMenu.Controls.Add(this.txtComment_DNF_New);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblComment_DNF);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 75);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "コメント（途中棄権）";
            // 
            // txtComment_DNF
            // 
            this.txtComment_DNF.BackColor = System.Drawing.SystemColors.Control;
            this.txtComment_DNF.DefaultValue = "";
            this.txtComment_DNF.ForeColor = System.Drawing.Color.Black;
            this.txtComment_DNF.Location = new System.Drawing.Point(132, 28);
            this.txtComment_DNF.Name = "txtComment_DNF";
            this.txtComment_DNF.ReadOnly = true;
            this.txtComment_DNF.RelationContorl = null;
            this.txtComment_DNF.Size = new System.Drawing.Size(97, 19);
            this.txtComment_DNF.TabIndex = 4;
            this.txtComment_DNF.TabStop = false;
            this.txtComment_DNF.Value = "";
            // 
            // txtComment_DNF_New
            // 
            this.txtComment_DNF_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtComment_DNF_New.DefaultValue = "";
            this.txtComment_DNF_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtComment_DNF_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtComment_DNF_New.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtComment_DNF_New.Location = new System.Drawing.Point(285, 28);
            this.txtComment_DNF_New.MaxLength = 32;
            this.txtComment_DNF_New.Name = "txtComment_DNF_New";
            this.txtComment_DNF_New.RelationContorl = this.txtComment_DNF;
            this.txtComment_DNF_New.Size = new System.Drawing.Size(97, 22);
            this.txtComment_DNF_New.TabIndex = 5;
            this.txtComment_DNF_New.Value = "";
            this.txtComment_DNF_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComment_DNF_New_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(244, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 19);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblComment_DNF
            // 
            this.lblComment_DNF.Location = new System.Drawing.Point(22, 31);
            this.lblComment_DNF.Name = "lblComment_DNF";
            this.lblComment_DNF.Size = new System.Drawing.Size(99, 34);
            this.lblComment_DNF.TabIndex = 6;
            this.lblComment_DNF.Text = "途中棄権コメント";
            // 
            // uscKyougikai_DispComDNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_DispComDNF";
            this.Size = new System.Drawing.Size(690, 112);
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
        private CutomControl.cclTextBox txtComment_DNF;
        private CutomControl.cclTextBox txtComment_DNF_New;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblComment_DNF;
    }
}
