namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_Press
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
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.btnOutpuDir = new System.Windows.Forms.Button();
            this.btnOutputDirBak = new System.Windows.Forms.Button();
            this.txtPressFileOutputDirBak = new ZaldaNor.CutomControl.cclTextBox();
            this.txtPressFileOutputDir = new ZaldaNor.CutomControl.cclTextBox();
            this.txtPressFileOutputDirBak_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtPressFileOutputDir_New = new ZaldaNor.CutomControl.cclTextBox();
            this.lblPressFileOutputDirBak = new System.Windows.Forms.Label();
            this.lblPressFileOutputDir = new System.Windows.Forms.Label();
            this.fbdSelectDir = new System.Windows.Forms.FolderBrowserDialog();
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
            this.pnlMain.Size = new System.Drawing.Size(738, 215);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(505, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 167);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 167);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【プレス出力】\r\n 出力先およびバックアップ用ファイルの出力先\r\n を指定します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.btnOutpuDir);
            this.grpMenu.Controls.Add(this.btnOutputDirBak);
            this.grpMenu.Controls.Add(this.txtPressFileOutputDirBak);
            this.grpMenu.Controls.Add(this.txtPressFileOutputDir);
            this.grpMenu.Controls.Add(this.txtPressFileOutputDirBak_New);
            this.grpMenu.Controls.Add(this.txtPressFileOutputDir_New);
            this.grpMenu.Controls.Add(this.lblPressFileOutputDirBak);
            this.grpMenu.Controls.Add(this.lblPressFileOutputDir);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(493, 170);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "プレス出力";
            // 
            // btnOutpuDir
            // 
            this.btnOutpuDir.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOutpuDir.Location = new System.Drawing.Point(448, 58);
            this.btnOutpuDir.Name = "btnOutpuDir";
            this.btnOutpuDir.Size = new System.Drawing.Size(33, 18);
            this.btnOutpuDir.TabIndex = 5;
            this.btnOutpuDir.TabStop = false;
            this.btnOutpuDir.Text = "・・・";
            this.btnOutpuDir.UseVisualStyleBackColor = true;
            this.btnOutpuDir.Click += new System.EventHandler(this.btnOutpuDir_Click);
            // 
            // btnOutputDirBak
            // 
            this.btnOutputDirBak.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOutputDirBak.Location = new System.Drawing.Point(448, 120);
            this.btnOutputDirBak.Name = "btnOutputDirBak";
            this.btnOutputDirBak.Size = new System.Drawing.Size(33, 18);
            this.btnOutputDirBak.TabIndex = 4;
            this.btnOutputDirBak.TabStop = false;
            this.btnOutputDirBak.Text = "・・・";
            this.btnOutputDirBak.UseVisualStyleBackColor = true;
            this.btnOutputDirBak.Click += new System.EventHandler(this.btnOutpuDir_Click);
            // 
            // txtPressFileOutputDirBak
            // 
            this.txtPressFileOutputDirBak.BackColor = System.Drawing.SystemColors.Control;
            this.txtPressFileOutputDirBak.DefaultValue = "";
            this.txtPressFileOutputDirBak.ForeColor = System.Drawing.Color.Black;
            this.txtPressFileOutputDirBak.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPressFileOutputDirBak.Location = new System.Drawing.Point(111, 92);
            this.txtPressFileOutputDirBak.Name = "txtPressFileOutputDirBak";
            this.txtPressFileOutputDirBak.ReadOnly = true;
            this.txtPressFileOutputDirBak.RelationContorl = null;
            this.txtPressFileOutputDirBak.Size = new System.Drawing.Size(334, 19);
            this.txtPressFileOutputDirBak.TabIndex = 2;
            this.txtPressFileOutputDirBak.TabStop = false;
            this.txtPressFileOutputDirBak.Value = "";
            // 
            // txtPressFileOutputDir
            // 
            this.txtPressFileOutputDir.BackColor = System.Drawing.SystemColors.Control;
            this.txtPressFileOutputDir.DefaultValue = "";
            this.txtPressFileOutputDir.ForeColor = System.Drawing.Color.Black;
            this.txtPressFileOutputDir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPressFileOutputDir.Location = new System.Drawing.Point(111, 28);
            this.txtPressFileOutputDir.Name = "txtPressFileOutputDir";
            this.txtPressFileOutputDir.ReadOnly = true;
            this.txtPressFileOutputDir.RelationContorl = null;
            this.txtPressFileOutputDir.Size = new System.Drawing.Size(334, 19);
            this.txtPressFileOutputDir.TabIndex = 0;
            this.txtPressFileOutputDir.TabStop = false;
            this.txtPressFileOutputDir.Value = "";
            this.txtPressFileOutputDir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPressFileOutputDir_KeyDown);
            // 
            // txtPressFileOutputDirBak_New
            // 
            this.txtPressFileOutputDirBak_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPressFileOutputDirBak_New.DefaultValue = "";
            this.txtPressFileOutputDirBak_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPressFileOutputDirBak_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPressFileOutputDirBak_New.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPressFileOutputDirBak_New.Location = new System.Drawing.Point(111, 121);
            this.txtPressFileOutputDirBak_New.MaxLength = 0;
            this.txtPressFileOutputDirBak_New.Name = "txtPressFileOutputDirBak_New";
            this.txtPressFileOutputDirBak_New.RelationContorl = this.txtPressFileOutputDirBak;
            this.txtPressFileOutputDirBak_New.Size = new System.Drawing.Size(334, 22);
            this.txtPressFileOutputDirBak_New.TabIndex = 3;
            this.txtPressFileOutputDirBak_New.Value = "";
            this.txtPressFileOutputDirBak_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPressFileOutputDir_KeyDown);
            // 
            // txtPressFileOutputDir_New
            // 
            this.txtPressFileOutputDir_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPressFileOutputDir_New.DefaultValue = "";
            this.txtPressFileOutputDir_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPressFileOutputDir_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPressFileOutputDir_New.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPressFileOutputDir_New.Location = new System.Drawing.Point(111, 59);
            this.txtPressFileOutputDir_New.MaxLength = 0;
            this.txtPressFileOutputDir_New.Name = "txtPressFileOutputDir_New";
            this.txtPressFileOutputDir_New.RelationContorl = this.txtPressFileOutputDir;
            this.txtPressFileOutputDir_New.Size = new System.Drawing.Size(334, 22);
            this.txtPressFileOutputDir_New.TabIndex = 1;
            this.txtPressFileOutputDir_New.Value = "";
            this.txtPressFileOutputDir_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPressFileOutputDir_KeyDown);
            // 
            // lblPressFileOutputDirBak
            // 
            this.lblPressFileOutputDirBak.Location = new System.Drawing.Point(22, 95);
            this.lblPressFileOutputDirBak.Name = "lblPressFileOutputDirBak";
            this.lblPressFileOutputDirBak.Size = new System.Drawing.Size(99, 34);
            this.lblPressFileOutputDirBak.TabIndex = 3;
            this.lblPressFileOutputDirBak.Text = "バックアップ用\r\nファイル出力先";
            // 
            // lblPressFileOutputDir
            // 
            this.lblPressFileOutputDir.Location = new System.Drawing.Point(22, 31);
            this.lblPressFileOutputDir.Name = "lblPressFileOutputDir";
            this.lblPressFileOutputDir.Size = new System.Drawing.Size(99, 34);
            this.lblPressFileOutputDir.TabIndex = 1;
            this.lblPressFileOutputDir.Text = "出力先";
            // 
            // uscKyougikai_Press
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_Press";
            this.Size = new System.Drawing.Size(738, 215);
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
        private CutomControl.cclTextBox txtPressFileOutputDirBak;
        private CutomControl.cclTextBox txtPressFileOutputDir;
        private CutomControl.cclTextBox txtPressFileOutputDirBak_New;
        private CutomControl.cclTextBox txtPressFileOutputDir_New;
        private System.Windows.Forms.Label lblPressFileOutputDirBak;
        private System.Windows.Forms.Label lblPressFileOutputDir;
        private System.Windows.Forms.FolderBrowserDialog fbdSelectDir;
        private System.Windows.Forms.Button btnOutpuDir;
        private System.Windows.Forms.Button btnOutputDirBak;

    }
}
