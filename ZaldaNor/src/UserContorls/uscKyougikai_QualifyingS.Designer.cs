namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 競技会予選設定
    /// </summary>
    partial class uscKyougikai_QualifyingS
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
            this.txtRecordB_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRecordB = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRecordA_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRecordA = new ZaldaNor.CutomControl.cclTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRecordB = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblRecordA = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(633, 186);
            this.pnlMain.TabIndex = 4;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(403, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 156);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 156);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【標準記録名称】\r\n  標準記録名称を設定します。\r\n  ※競技情報設定画面に表示する名称\r\n     です。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtRecordB_New);
            this.grpMenu.Controls.Add(this.txtRecordA_New);
            this.grpMenu.Controls.Add(this.txtRecordB);
            this.grpMenu.Controls.Add(this.txtRecordA);
            this.grpMenu.Controls.Add(this.label1);
            this.grpMenu.Controls.Add(this.lblRecordB);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblRecordA);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(393, 156);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "標準記録名称";
            // 
            // txtRecordB_New
            // 
            this.txtRecordB_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRecordB_New.DefaultValue = "";
            this.txtRecordB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRecordB_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRecordB_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtRecordB_New.Location = new System.Drawing.Point(247, 64);
            this.txtRecordB_New.MaxLength = 24;
            this.txtRecordB_New.Name = "txtRecordB_New";
            this.txtRecordB_New.RelationContorl = this.txtRecordB;
            this.txtRecordB_New.Size = new System.Drawing.Size(108, 22);
            this.txtRecordB_New.TabIndex = 1;
            this.txtRecordB_New.Value = "";
            this.txtRecordB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRecordA_New_KeyDown);
            // 
            // txtRecordB
            // 
            this.txtRecordB.BackColor = System.Drawing.SystemColors.Control;
            this.txtRecordB.DefaultValue = "";
            this.txtRecordB.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRecordB.ForeColor = System.Drawing.Color.Black;
            this.txtRecordB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRecordB.Location = new System.Drawing.Point(97, 64);
            this.txtRecordB.Name = "txtRecordB";
            this.txtRecordB.ReadOnly = true;
            this.txtRecordB.RelationContorl = null;
            this.txtRecordB.Size = new System.Drawing.Size(108, 22);
            this.txtRecordB.TabIndex = 96;
            this.txtRecordB.TabStop = false;
            this.txtRecordB.Value = "";
            // 
            // txtRecordA_New
            // 
            this.txtRecordA_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRecordA_New.DefaultValue = "";
            this.txtRecordA_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRecordA_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRecordA_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtRecordA_New.Location = new System.Drawing.Point(247, 25);
            this.txtRecordA_New.MaxLength = 24;
            this.txtRecordA_New.Name = "txtRecordA_New";
            this.txtRecordA_New.RelationContorl = this.txtRecordA;
            this.txtRecordA_New.Size = new System.Drawing.Size(108, 22);
            this.txtRecordA_New.TabIndex = 0;
            this.txtRecordA_New.Value = "";
            this.txtRecordA_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRecordA_New_KeyDown);
            // 
            // txtRecordA
            // 
            this.txtRecordA.BackColor = System.Drawing.SystemColors.Control;
            this.txtRecordA.DefaultValue = "";
            this.txtRecordA.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRecordA.ForeColor = System.Drawing.Color.Black;
            this.txtRecordA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRecordA.Location = new System.Drawing.Point(97, 25);
            this.txtRecordA.Name = "txtRecordA";
            this.txtRecordA.ReadOnly = true;
            this.txtRecordA.RelationContorl = null;
            this.txtRecordA.Size = new System.Drawing.Size(108, 22);
            this.txtRecordA.TabIndex = 95;
            this.txtRecordA.TabStop = false;
            this.txtRecordA.Value = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(216, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 20);
            this.label1.TabIndex = 92;
            this.label1.Text = "→";
            // 
            // lblRecordB
            // 
            this.lblRecordB.Location = new System.Drawing.Point(23, 70);
            this.lblRecordB.Name = "lblRecordB";
            this.lblRecordB.Size = new System.Drawing.Size(69, 17);
            this.lblRecordB.TabIndex = 91;
            this.lblRecordB.Text = "記録Ｂ";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(216, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblRecordA
            // 
            this.lblRecordA.Location = new System.Drawing.Point(22, 31);
            this.lblRecordA.Name = "lblRecordA";
            this.lblRecordA.Size = new System.Drawing.Size(70, 17);
            this.lblRecordA.TabIndex = 1;
            this.lblRecordA.Text = "記録Ａ";
            // 
            // uscKyougikai_QualifyingS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_QualifyingS";
            this.Size = new System.Drawing.Size(633, 186);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblRecordA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRecordB;
        private CutomControl.cclTextBox txtRecordB_New;
        private CutomControl.cclTextBox txtRecordA_New;
        private CutomControl.cclTextBox txtRecordB;
        private CutomControl.cclTextBox txtRecordA;

        #endregion
    }
}
