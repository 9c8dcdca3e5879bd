namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_DispComDNS {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent() {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.txtComment_DNS = new ZaldaNor.CutomControl.cclTextBox();
            this.txtComment_DNS_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblComment_Dns = new System.Windows.Forms.Label();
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
            this.pnlMain.TabIndex = 2;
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
            this.lblDescription.Text = "【コメント（欠場）】\r\n  欠場の略字を設定します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtComment_DNS);
            this.grpMenu.Controls.Add(this.txtComment_DNS_New);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblComment_Dns);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 75);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "コメント（欠場）";
            // 
            // txtComment_DNS
            // 
            this.txtComment_DNS.BackColor = System.Drawing.SystemColors.Control;
            this.txtComment_DNS.DefaultValue = "";
            this.txtComment_DNS.ForeColor = System.Drawing.Color.Black;
            this.txtComment_DNS.Location = new System.Drawing.Point(132, 28);
            this.txtComment_DNS.Name = "txtComment_DNS";
            this.txtComment_DNS.ReadOnly = true;
            this.txtComment_DNS.RelationContorl = null;
            this.txtComment_DNS.Size = new System.Drawing.Size(97, 19);
            this.txtComment_DNS.TabIndex = 0;
            this.txtComment_DNS.TabStop = false;
            this.txtComment_DNS.Value = "";
            // 
            // txtComment_DNS_New
            // 
            this.txtComment_DNS_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtComment_DNS_New.DefaultValue = "";
            this.txtComment_DNS_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtComment_DNS_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtComment_DNS_New.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtComment_DNS_New.Location = new System.Drawing.Point(285, 28);
            this.txtComment_DNS_New.MaxLength = 32;
            this.txtComment_DNS_New.Name = "txtComment_DNS_New";
            this.txtComment_DNS_New.RelationContorl = this.txtComment_DNS;
            this.txtComment_DNS_New.Size = new System.Drawing.Size(97, 22);
            this.txtComment_DNS_New.TabIndex = 1;
            this.txtComment_DNS_New.Value = "";
            this.txtComment_DNS_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComment_DNS_New_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(244, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 19);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblComment_Dns
            // 
            this.lblComment_Dns.Location = new System.Drawing.Point(22, 31);
            this.lblComment_Dns.Name = "lblComment_Dns";
            this.lblComment_Dns.Size = new System.Drawing.Size(99, 34);
            this.lblComment_Dns.TabIndex = 1;
            this.lblComment_Dns.Text = "欠場コメント";
            // 
            // uscKyougikai_DispComDNS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_DispComDNS";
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
        private ZaldaNor.CutomControl.cclTextBox txtComment_DNS;
        private ZaldaNor.CutomControl.cclTextBox txtComment_DNS_New;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblComment_Dns;
    }
}
