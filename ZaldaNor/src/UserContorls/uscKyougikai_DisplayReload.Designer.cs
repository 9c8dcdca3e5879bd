namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_DisplayReload
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.txtReload_Value = new ZaldaNor.CutomControl.cclTextBox();
            this.txtReload_Value_New = new ZaldaNor.CutomControl.cclTextBox();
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
            this.pnlMain.Size = new System.Drawing.Size(704, 108);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(445, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 84);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 84);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【画面リロード】\r\n 画面リロード間隔の入力単位は、「秒」です。\r\n 「0」とした場合はリロード無しの設定とな\r\n ります。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtReload_Value);
            this.grpMenu.Controls.Add(this.txtReload_Value_New);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblAuthority);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 88);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "画面リロード";
            // 
            // txtReload_Value
            // 
            this.txtReload_Value.BackColor = System.Drawing.SystemColors.Control;
            this.txtReload_Value.DefaultValue = "";
            this.txtReload_Value.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtReload_Value.ForeColor = System.Drawing.Color.Black;
            this.txtReload_Value.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtReload_Value.IsNumeric = true;
            this.txtReload_Value.Location = new System.Drawing.Point(126, 28);
            this.txtReload_Value.MaxLength = 8;
            this.txtReload_Value.Name = "txtReload_Value";
            this.txtReload_Value.ReadOnly = true;
            this.txtReload_Value.RelationContorl = null;
            this.txtReload_Value.Size = new System.Drawing.Size(81, 22);
            this.txtReload_Value.TabIndex = 0;
            this.txtReload_Value.TabStop = false;
            this.txtReload_Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReload_Value.Value = "";
            // 
            // txtReload_Value_New
            // 
            this.txtReload_Value_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtReload_Value_New.DefaultValue = "";
            this.txtReload_Value_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtReload_Value_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtReload_Value_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtReload_Value_New.IsNumeric = true;
            this.txtReload_Value_New.Location = new System.Drawing.Point(249, 28);
            this.txtReload_Value_New.MaxLength = 4;
            this.txtReload_Value_New.Name = "txtReload_Value_New";
            this.txtReload_Value_New.RelationContorl = this.txtReload_Value;
            this.txtReload_Value_New.Size = new System.Drawing.Size(81, 22);
            this.txtReload_Value_New.TabIndex = 1;
            this.txtReload_Value_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReload_Value_New.Value = "";
            this.txtReload_Value_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReload_Value_New_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(218, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblAuthority
            // 
            this.lblAuthority.Location = new System.Drawing.Point(22, 34);
            this.lblAuthority.Name = "lblAuthority";
            this.lblAuthority.Size = new System.Drawing.Size(124, 34);
            this.lblAuthority.TabIndex = 1;
            this.lblAuthority.Text = "画面リロード間隔";
            // 
            // uscKyougikai_DisplayReload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_DisplayReload";
            this.Size = new System.Drawing.Size(704, 108);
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAuthority;
        private ZaldaNor.CutomControl.cclTextBox txtReload_Value;
        private ZaldaNor.CutomControl.cclTextBox txtReload_Value_New;
    }
}
