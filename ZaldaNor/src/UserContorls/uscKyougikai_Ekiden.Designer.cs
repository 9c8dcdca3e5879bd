namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_Ekiden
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
            this.lblStartJikokuHoseiFlag = new System.Windows.Forms.Label();
            this.cmbStartJikokuHoseiFlag_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbStartJikokuHoseiFlag = new ZaldaNor.CutomControl.cclComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbKukanKirokuNyuuryokuHoushiki_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKukanKirokuNyuuryokuHoushiki = new ZaldaNor.CutomControl.cclComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblKukanKirokuNyuuryokuHoushiki = new System.Windows.Forms.Label();
            this.cmbDNFEnabled_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbDNFEnabled = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDNFEnabled = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(696, 187);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(445, 9);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(235, 152);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(235, 152);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【駅伝】\r\n 記録の計算における各設定を行います。\r\n\r\n 【区間記録入力方式について】\r\n　記録入力時に入力状態とする項目を\r\n　設定します。\r\n　例）「1：通過時刻」を選択した場合\r\n　　　記録入力画面を表示した際に、通過\r\n　　　時刻の項目が入力状態となります。\r\n　　　※「スタート時刻補正」に「1：補正する」を\r\n    　　　選択した場合のみ設定が有効。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.lblStartJikokuHoseiFlag);
            this.grpMenu.Controls.Add(this.cmbStartJikokuHoseiFlag_New);
            this.grpMenu.Controls.Add(this.cmbStartJikokuHoseiFlag);
            this.grpMenu.Controls.Add(this.label3);
            this.grpMenu.Controls.Add(this.cmbKukanKirokuNyuuryokuHoushiki_New);
            this.grpMenu.Controls.Add(this.cmbKukanKirokuNyuuryokuHoushiki);
            this.grpMenu.Controls.Add(this.label1);
            this.grpMenu.Controls.Add(this.lblKukanKirokuNyuuryokuHoushiki);
            this.grpMenu.Controls.Add(this.cmbDNFEnabled_New);
            this.grpMenu.Controls.Add(this.cmbDNFEnabled);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblDNFEnabled);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 157);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "駅伝";
            // 
            // lblStartJikokuHoseiFlag
            // 
            this.lblStartJikokuHoseiFlag.Location = new System.Drawing.Point(22, 79);
            this.lblStartJikokuHoseiFlag.Name = "lblStartJikokuHoseiFlag";
            this.lblStartJikokuHoseiFlag.Size = new System.Drawing.Size(121, 34);
            this.lblStartJikokuHoseiFlag.TabIndex = 98;
            this.lblStartJikokuHoseiFlag.Text = "スタート時刻補正";
            // 
            // cmbStartJikokuHoseiFlag_New
            // 
            this.cmbStartJikokuHoseiFlag_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbStartJikokuHoseiFlag_New.DefaultItemIndex = -1;
            this.cmbStartJikokuHoseiFlag_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbStartJikokuHoseiFlag_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStartJikokuHoseiFlag_New.FormattingEnabled = true;
            this.cmbStartJikokuHoseiFlag_New.Location = new System.Drawing.Point(314, 76);
            this.cmbStartJikokuHoseiFlag_New.Name = "cmbStartJikokuHoseiFlag_New";
            this.cmbStartJikokuHoseiFlag_New.ReadOnlyInputOff = true;
            this.cmbStartJikokuHoseiFlag_New.RelationContorl = this.cmbStartJikokuHoseiFlag;
            this.cmbStartJikokuHoseiFlag_New.SelectedIndexN = -1;
            this.cmbStartJikokuHoseiFlag_New.SetIncrimentalSarchData = false;
            this.cmbStartJikokuHoseiFlag_New.Size = new System.Drawing.Size(104, 23);
            this.cmbStartJikokuHoseiFlag_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbStartJikokuHoseiFlag_New.TabIndex = 97;
            this.cmbStartJikokuHoseiFlag_New.SelectedIndexChanged += new System.EventHandler(this.cmbStartJikokuHoseiFlag_New_SelectedIndexChanged);
            this.cmbStartJikokuHoseiFlag_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDNFEnabled_New_KeyDown);
            // 
            // cmbStartJikokuHoseiFlag
            // 
            this.cmbStartJikokuHoseiFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cmbStartJikokuHoseiFlag.DefaultItemIndex = -1;
            this.cmbStartJikokuHoseiFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartJikokuHoseiFlag.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbStartJikokuHoseiFlag.ForeColor = System.Drawing.Color.Black;
            this.cmbStartJikokuHoseiFlag.FormattingEnabled = true;
            this.cmbStartJikokuHoseiFlag.Location = new System.Drawing.Point(171, 76);
            this.cmbStartJikokuHoseiFlag.Name = "cmbStartJikokuHoseiFlag";
            this.cmbStartJikokuHoseiFlag.ReadOnly = true;
            this.cmbStartJikokuHoseiFlag.RelationContorl = null;
            this.cmbStartJikokuHoseiFlag.SelectedIndexN = -1;
            this.cmbStartJikokuHoseiFlag.SetIncrimentalSarchData = false;
            this.cmbStartJikokuHoseiFlag.Size = new System.Drawing.Size(104, 23);
            this.cmbStartJikokuHoseiFlag.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbStartJikokuHoseiFlag.TabIndex = 96;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(287, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 20);
            this.label3.TabIndex = 95;
            this.label3.Text = "→";
            // 
            // cmbKukanKirokuNyuuryokuHoushiki_New
            // 
            this.cmbKukanKirokuNyuuryokuHoushiki_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKukanKirokuNyuuryokuHoushiki_New.DefaultItemIndex = -1;
            this.cmbKukanKirokuNyuuryokuHoushiki_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKukanKirokuNyuuryokuHoushiki_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKukanKirokuNyuuryokuHoushiki_New.FormattingEnabled = true;
            this.cmbKukanKirokuNyuuryokuHoushiki_New.Location = new System.Drawing.Point(314, 119);
            this.cmbKukanKirokuNyuuryokuHoushiki_New.Name = "cmbKukanKirokuNyuuryokuHoushiki_New";
            this.cmbKukanKirokuNyuuryokuHoushiki_New.ReadOnlyInputOff = true;
            this.cmbKukanKirokuNyuuryokuHoushiki_New.RelationContorl = this.cmbKukanKirokuNyuuryokuHoushiki;
            this.cmbKukanKirokuNyuuryokuHoushiki_New.SelectedIndexN = -1;
            this.cmbKukanKirokuNyuuryokuHoushiki_New.SetIncrimentalSarchData = false;
            this.cmbKukanKirokuNyuuryokuHoushiki_New.Size = new System.Drawing.Size(104, 23);
            this.cmbKukanKirokuNyuuryokuHoushiki_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKukanKirokuNyuuryokuHoushiki_New.TabIndex = 94;
            this.cmbKukanKirokuNyuuryokuHoushiki_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDNFEnabled_New_KeyDown);
            // 
            // cmbKukanKirokuNyuuryokuHoushiki
            // 
            this.cmbKukanKirokuNyuuryokuHoushiki.BackColor = System.Drawing.SystemColors.Control;
            this.cmbKukanKirokuNyuuryokuHoushiki.DefaultItemIndex = -1;
            this.cmbKukanKirokuNyuuryokuHoushiki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKukanKirokuNyuuryokuHoushiki.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKukanKirokuNyuuryokuHoushiki.ForeColor = System.Drawing.Color.Black;
            this.cmbKukanKirokuNyuuryokuHoushiki.FormattingEnabled = true;
            this.cmbKukanKirokuNyuuryokuHoushiki.Location = new System.Drawing.Point(171, 119);
            this.cmbKukanKirokuNyuuryokuHoushiki.Name = "cmbKukanKirokuNyuuryokuHoushiki";
            this.cmbKukanKirokuNyuuryokuHoushiki.ReadOnly = true;
            this.cmbKukanKirokuNyuuryokuHoushiki.RelationContorl = null;
            this.cmbKukanKirokuNyuuryokuHoushiki.SelectedIndexN = -1;
            this.cmbKukanKirokuNyuuryokuHoushiki.SetIncrimentalSarchData = false;
            this.cmbKukanKirokuNyuuryokuHoushiki.Size = new System.Drawing.Size(104, 23);
            this.cmbKukanKirokuNyuuryokuHoushiki.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKukanKirokuNyuuryokuHoushiki.TabIndex = 93;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(287, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 20);
            this.label1.TabIndex = 92;
            this.label1.Text = "→";
            // 
            // lblKukanKirokuNyuuryokuHoushiki
            // 
            this.lblKukanKirokuNyuuryokuHoushiki.Location = new System.Drawing.Point(22, 122);
            this.lblKukanKirokuNyuuryokuHoushiki.Name = "lblKukanKirokuNyuuryokuHoushiki";
            this.lblKukanKirokuNyuuryokuHoushiki.Size = new System.Drawing.Size(121, 29);
            this.lblKukanKirokuNyuuryokuHoushiki.TabIndex = 91;
            this.lblKukanKirokuNyuuryokuHoushiki.Text = "区間記録入力方式";
            // 
            // cmbDNFEnabled_New
            // 
            this.cmbDNFEnabled_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDNFEnabled_New.DefaultItemIndex = -1;
            this.cmbDNFEnabled_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbDNFEnabled_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDNFEnabled_New.FormattingEnabled = true;
            this.cmbDNFEnabled_New.Location = new System.Drawing.Point(314, 28);
            this.cmbDNFEnabled_New.Name = "cmbDNFEnabled_New";
            this.cmbDNFEnabled_New.ReadOnlyInputOff = true;
            this.cmbDNFEnabled_New.RelationContorl = this.cmbDNFEnabled;
            this.cmbDNFEnabled_New.SelectedIndexN = -1;
            this.cmbDNFEnabled_New.SetIncrimentalSarchData = false;
            this.cmbDNFEnabled_New.Size = new System.Drawing.Size(104, 23);
            this.cmbDNFEnabled_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbDNFEnabled_New.TabIndex = 90;
            this.cmbDNFEnabled_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDNFEnabled_New_KeyDown);
            // 
            // cmbDNFEnabled
            // 
            this.cmbDNFEnabled.BackColor = System.Drawing.SystemColors.Control;
            this.cmbDNFEnabled.DefaultItemIndex = -1;
            this.cmbDNFEnabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDNFEnabled.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbDNFEnabled.ForeColor = System.Drawing.Color.Black;
            this.cmbDNFEnabled.FormattingEnabled = true;
            this.cmbDNFEnabled.Location = new System.Drawing.Point(171, 28);
            this.cmbDNFEnabled.Name = "cmbDNFEnabled";
            this.cmbDNFEnabled.ReadOnly = true;
            this.cmbDNFEnabled.RelationContorl = null;
            this.cmbDNFEnabled.SelectedIndexN = -1;
            this.cmbDNFEnabled.SetIncrimentalSarchData = false;
            this.cmbDNFEnabled.Size = new System.Drawing.Size(104, 23);
            this.cmbDNFEnabled.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbDNFEnabled.TabIndex = 89;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(287, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblDNFEnabled
            // 
            this.lblDNFEnabled.Location = new System.Drawing.Point(22, 28);
            this.lblDNFEnabled.Name = "lblDNFEnabled";
            this.lblDNFEnabled.Size = new System.Drawing.Size(143, 34);
            this.lblDNFEnabled.TabIndex = 1;
            this.lblDNFEnabled.Text = "途中棄権チームの区間記録の取り扱い";
            // 
            // uscKyougikai_Ekiden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_Ekiden";
            this.Size = new System.Drawing.Size(696, 187);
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
        private CutomControl.cclComboBox cmbDNFEnabled_New;
        private CutomControl.cclComboBox cmbDNFEnabled;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDNFEnabled;
        private System.Windows.Forms.Label lblStartJikokuHoseiFlag;
        private CutomControl.cclComboBox cmbStartJikokuHoseiFlag_New;
        private CutomControl.cclComboBox cmbStartJikokuHoseiFlag;
        private System.Windows.Forms.Label label3;
        private CutomControl.cclComboBox cmbKukanKirokuNyuuryokuHoushiki_New;
        private CutomControl.cclComboBox cmbKukanKirokuNyuuryokuHoushiki;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblKukanKirokuNyuuryokuHoushiki;
    }
}
