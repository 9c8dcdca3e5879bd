namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_Denko
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナで生成されたコード

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.grpIsJoukyouUse = new System.Windows.Forms.GroupBox();
            this.txtDescriptionKana_Hantei = new ZaldaNor.CutomControl.cclTextBox();
            this.chkIsJoukyouUse = new ZaldaNor.CutomControl.cclCheckbox();
            this.txtDescriptionKana_Hantei_New = new ZaldaNor.CutomControl.cclTextBox();
            this.lblDescriptionKana_Hantei_Right = new System.Windows.Forms.Label();
            this.lblDescriptionKana_Hantei = new System.Windows.Forms.Label();
            this.txtDescriptionKana_Kakutei = new ZaldaNor.CutomControl.cclTextBox();
            this.txtDescriptionKana_Kakutei_New = new ZaldaNor.CutomControl.cclTextBox();
            this.lblDescriptionKana_Kakutei_Right = new System.Windows.Forms.Label();
            this.lblDescriptionKana_Kakutei = new System.Windows.Forms.Label();
            this.btnOutputDir = new System.Windows.Forms.Button();
            this.cmbIsAutoSend_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbIsAutoSend = new ZaldaNor.CutomControl.cclComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbChakudori_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbChakudori = new ZaldaNor.CutomControl.cclComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtDescription_Kakutei = new ZaldaNor.CutomControl.cclTextBox();
            this.txtDescription_Kakutei_New = new ZaldaNor.CutomControl.cclTextBox();
            this.lblDescription_Kakutei_Right = new System.Windows.Forms.Label();
            this.lblDescription_Kakutei = new System.Windows.Forms.Label();
            this.txtRTFOutputDir = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRTFOutputDir_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRekidaiDispPriority = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRekidaiDispPriority_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDescription_Hantei = new ZaldaNor.CutomControl.cclTextBox();
            this.txtDescription_Hantei_New = new ZaldaNor.CutomControl.cclTextBox();
            this.lblDescription_Hantei_Right = new System.Windows.Forms.Label();
            this.lblDescription_Hantei = new System.Windows.Forms.Label();
            this.txtAutoScrollInterval = new ZaldaNor.CutomControl.cclTextBox();
            this.txtAutoScrollInterval_New = new ZaldaNor.CutomControl.cclTextBox();
            this.cmbKyogiMei_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKyogiMei = new ZaldaNor.CutomControl.cclComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.fbdSelectDir = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlMain.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.grpIsJoukyouUse.SuspendLayout();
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
            this.pnlMain.Size = new System.Drawing.Size(727, 470);
            this.pnlMain.TabIndex = 5;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(498, 16);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(206, 236);
            this.pnlDescription.TabIndex = 6;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(206, 236);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【電光掲示盤表示】\r\n 電光掲示盤に出力する際の表示\r\n 制御に関わる内容を設定します。\r\n\r\n ※競技名の表示について\r\n\u3000  非表示 ： 砲丸投げ\r\n    表\u3000 示 ：" +
                " 砲丸投げ(6.000kg)\r\n\r\n ※着取り＋α の表示について\r\n\u3000  非表示 ： 2-2+2\r\n    表\u3000 示 ： 2組2着+2";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.grpIsJoukyouUse);
            this.grpMenu.Controls.Add(this.btnOutputDir);
            this.grpMenu.Controls.Add(this.cmbIsAutoSend_New);
            this.grpMenu.Controls.Add(this.cmbIsAutoSend);
            this.grpMenu.Controls.Add(this.label20);
            this.grpMenu.Controls.Add(this.label21);
            this.grpMenu.Controls.Add(this.cmbChakudori_New);
            this.grpMenu.Controls.Add(this.cmbChakudori);
            this.grpMenu.Controls.Add(this.label18);
            this.grpMenu.Controls.Add(this.label19);
            this.grpMenu.Controls.Add(this.txtDescription_Kakutei);
            this.grpMenu.Controls.Add(this.txtDescription_Kakutei_New);
            this.grpMenu.Controls.Add(this.lblDescription_Kakutei_Right);
            this.grpMenu.Controls.Add(this.lblDescription_Kakutei);
            this.grpMenu.Controls.Add(this.txtRTFOutputDir);
            this.grpMenu.Controls.Add(this.txtRTFOutputDir_New);
            this.grpMenu.Controls.Add(this.label15);
            this.grpMenu.Controls.Add(this.txtRekidaiDispPriority);
            this.grpMenu.Controls.Add(this.txtRekidaiDispPriority_New);
            this.grpMenu.Controls.Add(this.label22);
            this.grpMenu.Controls.Add(this.label23);
            this.grpMenu.Controls.Add(this.txtDescription_Hantei);
            this.grpMenu.Controls.Add(this.txtDescription_Hantei_New);
            this.grpMenu.Controls.Add(this.lblDescription_Hantei_Right);
            this.grpMenu.Controls.Add(this.lblDescription_Hantei);
            this.grpMenu.Controls.Add(this.txtAutoScrollInterval);
            this.grpMenu.Controls.Add(this.txtAutoScrollInterval_New);
            this.grpMenu.Controls.Add(this.cmbKyogiMei_New);
            this.grpMenu.Controls.Add(this.cmbKyogiMei);
            this.grpMenu.Controls.Add(this.label30);
            this.grpMenu.Controls.Add(this.label31);
            this.grpMenu.Controls.Add(this.label32);
            this.grpMenu.Controls.Add(this.label33);
            this.grpMenu.Location = new System.Drawing.Point(5, 8);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(490, 444);
            this.grpMenu.TabIndex = 5;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "電光掲示盤表示";
            // 
            // grpIsJoukyouUse
            // 
            this.grpIsJoukyouUse.Controls.Add(this.txtDescriptionKana_Hantei);
            this.grpIsJoukyouUse.Controls.Add(this.chkIsJoukyouUse);
            this.grpIsJoukyouUse.Controls.Add(this.txtDescriptionKana_Hantei_New);
            this.grpIsJoukyouUse.Controls.Add(this.lblDescriptionKana_Hantei_Right);
            this.grpIsJoukyouUse.Controls.Add(this.lblDescriptionKana_Hantei);
            this.grpIsJoukyouUse.Controls.Add(this.txtDescriptionKana_Kakutei);
            this.grpIsJoukyouUse.Controls.Add(this.txtDescriptionKana_Kakutei_New);
            this.grpIsJoukyouUse.Controls.Add(this.lblDescriptionKana_Kakutei_Right);
            this.grpIsJoukyouUse.Controls.Add(this.lblDescriptionKana_Kakutei);
            this.grpIsJoukyouUse.Location = new System.Drawing.Point(24, 349);
            this.grpIsJoukyouUse.Name = "grpIsJoukyouUse";
            this.grpIsJoukyouUse.Size = new System.Drawing.Size(413, 81);
            this.grpIsJoukyouUse.TabIndex = 181;
            this.grpIsJoukyouUse.TabStop = false;
            // 
            // txtDescriptionKana_Hantei
            // 
            this.txtDescriptionKana_Hantei.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescriptionKana_Hantei.DefaultValue = "";
            this.txtDescriptionKana_Hantei.ForeColor = System.Drawing.Color.Black;
            this.txtDescriptionKana_Hantei.Location = new System.Drawing.Point(163, 50);
            this.txtDescriptionKana_Hantei.Name = "txtDescriptionKana_Hantei";
            this.txtDescriptionKana_Hantei.ReadOnly = true;
            this.txtDescriptionKana_Hantei.RelationContorl = null;
            this.txtDescriptionKana_Hantei.Size = new System.Drawing.Size(96, 19);
            this.txtDescriptionKana_Hantei.TabIndex = 156;
            this.txtDescriptionKana_Hantei.TabStop = false;
            this.txtDescriptionKana_Hantei.Value = "";
            // 
            // chkIsJoukyouUse
            // 
            this.chkIsJoukyouUse.AutoSize = true;
            this.chkIsJoukyouUse.BackColor = System.Drawing.SystemColors.Control;
            this.chkIsJoukyouUse.ForeColor = System.Drawing.Color.Black;
            this.chkIsJoukyouUse.Location = new System.Drawing.Point(11, 0);
            this.chkIsJoukyouUse.Name = "chkIsJoukyouUse";
            this.chkIsJoukyouUse.Size = new System.Drawing.Size(67, 16);
            this.chkIsJoukyouUse.Status = ZaldaNor.CutomControl.cclCheckbox.ControlStaus.Default;
            this.chkIsJoukyouUse.TabIndex = 180;
            this.chkIsJoukyouUse.Text = "設定する";
            this.chkIsJoukyouUse.UseVisualStyleBackColor = true;
            this.chkIsJoukyouUse.CheckedChanged += new System.EventHandler(this.chkIsJoukyouUse_CheckedChanged);
            // 
            // txtDescriptionKana_Hantei_New
            // 
            this.txtDescriptionKana_Hantei_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescriptionKana_Hantei_New.DefaultValue = "";
            this.txtDescriptionKana_Hantei_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtDescriptionKana_Hantei_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescriptionKana_Hantei_New.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDescriptionKana_Hantei_New.IsEmptyError = false;
            this.txtDescriptionKana_Hantei_New.Location = new System.Drawing.Point(289, 49);
            this.txtDescriptionKana_Hantei_New.MaxLength = 0;
            this.txtDescriptionKana_Hantei_New.Name = "txtDescriptionKana_Hantei_New";
            this.txtDescriptionKana_Hantei_New.RelationContorl = this.txtDescriptionKana_Hantei;
            this.txtDescriptionKana_Hantei_New.Size = new System.Drawing.Size(96, 22);
            this.txtDescriptionKana_Hantei_New.TabIndex = 157;
            this.txtDescriptionKana_Hantei_New.Value = "";
            this.txtDescriptionKana_Hantei_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKyogiMei_New_KeyDown);
            // 
            // lblDescriptionKana_Hantei_Right
            // 
            this.lblDescriptionKana_Hantei_Right.Location = new System.Drawing.Point(265, 53);
            this.lblDescriptionKana_Hantei_Right.Name = "lblDescriptionKana_Hantei_Right";
            this.lblDescriptionKana_Hantei_Right.Size = new System.Drawing.Size(16, 19);
            this.lblDescriptionKana_Hantei_Right.TabIndex = 161;
            this.lblDescriptionKana_Hantei_Right.Text = "→";
            // 
            // lblDescriptionKana_Hantei
            // 
            this.lblDescriptionKana_Hantei.Location = new System.Drawing.Point(9, 53);
            this.lblDescriptionKana_Hantei.Name = "lblDescriptionKana_Hantei";
            this.lblDescriptionKana_Hantei.Size = new System.Drawing.Size(148, 18);
            this.lblDescriptionKana_Hantei.TabIndex = 160;
            this.lblDescriptionKana_Hantei.Text = "競技状況文言カナ（判定中）";
            // 
            // txtDescriptionKana_Kakutei
            // 
            this.txtDescriptionKana_Kakutei.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescriptionKana_Kakutei.DefaultValue = "";
            this.txtDescriptionKana_Kakutei.ForeColor = System.Drawing.Color.Black;
            this.txtDescriptionKana_Kakutei.Location = new System.Drawing.Point(163, 19);
            this.txtDescriptionKana_Kakutei.Name = "txtDescriptionKana_Kakutei";
            this.txtDescriptionKana_Kakutei.ReadOnly = true;
            this.txtDescriptionKana_Kakutei.RelationContorl = null;
            this.txtDescriptionKana_Kakutei.Size = new System.Drawing.Size(96, 19);
            this.txtDescriptionKana_Kakutei.TabIndex = 154;
            this.txtDescriptionKana_Kakutei.TabStop = false;
            this.txtDescriptionKana_Kakutei.Value = "";
            // 
            // txtDescriptionKana_Kakutei_New
            // 
            this.txtDescriptionKana_Kakutei_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescriptionKana_Kakutei_New.DefaultValue = "";
            this.txtDescriptionKana_Kakutei_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtDescriptionKana_Kakutei_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescriptionKana_Kakutei_New.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDescriptionKana_Kakutei_New.IsEmptyError = false;
            this.txtDescriptionKana_Kakutei_New.Location = new System.Drawing.Point(289, 19);
            this.txtDescriptionKana_Kakutei_New.MaxLength = 0;
            this.txtDescriptionKana_Kakutei_New.Name = "txtDescriptionKana_Kakutei_New";
            this.txtDescriptionKana_Kakutei_New.RelationContorl = this.txtDescriptionKana_Kakutei;
            this.txtDescriptionKana_Kakutei_New.Size = new System.Drawing.Size(96, 22);
            this.txtDescriptionKana_Kakutei_New.TabIndex = 155;
            this.txtDescriptionKana_Kakutei_New.Value = "";
            this.txtDescriptionKana_Kakutei_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKyogiMei_New_KeyDown);
            // 
            // lblDescriptionKana_Kakutei_Right
            // 
            this.lblDescriptionKana_Kakutei_Right.Location = new System.Drawing.Point(265, 22);
            this.lblDescriptionKana_Kakutei_Right.Name = "lblDescriptionKana_Kakutei_Right";
            this.lblDescriptionKana_Kakutei_Right.Size = new System.Drawing.Size(16, 34);
            this.lblDescriptionKana_Kakutei_Right.TabIndex = 159;
            this.lblDescriptionKana_Kakutei_Right.Text = "→";
            // 
            // lblDescriptionKana_Kakutei
            // 
            this.lblDescriptionKana_Kakutei.Location = new System.Drawing.Point(9, 22);
            this.lblDescriptionKana_Kakutei.Name = "lblDescriptionKana_Kakutei";
            this.lblDescriptionKana_Kakutei.Size = new System.Drawing.Size(148, 18);
            this.lblDescriptionKana_Kakutei.TabIndex = 158;
            this.lblDescriptionKana_Kakutei.Text = "競技状況文言カナ（確定）";
            // 
            // btnOutputDir
            // 
            this.btnOutputDir.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOutputDir.Location = new System.Drawing.Point(404, 248);
            this.btnOutputDir.Name = "btnOutputDir";
            this.btnOutputDir.Size = new System.Drawing.Size(33, 18);
            this.btnOutputDir.TabIndex = 179;
            this.btnOutputDir.TabStop = false;
            this.btnOutputDir.Text = "・・・";
            this.btnOutputDir.UseVisualStyleBackColor = true;
            this.btnOutputDir.Click += new System.EventHandler(this.btnOutputDir_Click);
            // 
            // cmbIsAutoSend_New
            // 
            this.cmbIsAutoSend_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbIsAutoSend_New.DefaultItemIndex = -1;
            this.cmbIsAutoSend_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbIsAutoSend_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbIsAutoSend_New.FormattingEnabled = true;
            this.cmbIsAutoSend_New.Location = new System.Drawing.Point(302, 110);
            this.cmbIsAutoSend_New.Name = "cmbIsAutoSend_New";
            this.cmbIsAutoSend_New.ReadOnlyInputOff = true;
            this.cmbIsAutoSend_New.RelationContorl = this.cmbIsAutoSend;
            this.cmbIsAutoSend_New.SelectedIndexN = -1;
            this.cmbIsAutoSend_New.SetIncrimentalSarchData = false;
            this.cmbIsAutoSend_New.Size = new System.Drawing.Size(96, 23);
            this.cmbIsAutoSend_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbIsAutoSend_New.TabIndex = 5;
            this.cmbIsAutoSend_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKyogiMei_New_KeyDown);
            // 
            // cmbIsAutoSend
            // 
            this.cmbIsAutoSend.BackColor = System.Drawing.SystemColors.Window;
            this.cmbIsAutoSend.DefaultItemIndex = -1;
            this.cmbIsAutoSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsAutoSend.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbIsAutoSend.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbIsAutoSend.FormattingEnabled = true;
            this.cmbIsAutoSend.Location = new System.Drawing.Point(176, 110);
            this.cmbIsAutoSend.Name = "cmbIsAutoSend";
            this.cmbIsAutoSend.ReadOnly = true;
            this.cmbIsAutoSend.RelationContorl = null;
            this.cmbIsAutoSend.SelectedIndexN = -1;
            this.cmbIsAutoSend.SetIncrimentalSarchData = false;
            this.cmbIsAutoSend.Size = new System.Drawing.Size(96, 23);
            this.cmbIsAutoSend.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbIsAutoSend.TabIndex = 4;
            this.cmbIsAutoSend.TabStop = false;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(278, 113);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(16, 34);
            this.label20.TabIndex = 178;
            this.label20.Text = "→";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(22, 113);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(182, 34);
            this.label21.TabIndex = 177;
            this.label21.Text = "自動送信";
            // 
            // cmbChakudori_New
            // 
            this.cmbChakudori_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbChakudori_New.DefaultItemIndex = -1;
            this.cmbChakudori_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbChakudori_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbChakudori_New.FormattingEnabled = true;
            this.cmbChakudori_New.Location = new System.Drawing.Point(302, 68);
            this.cmbChakudori_New.Name = "cmbChakudori_New";
            this.cmbChakudori_New.ReadOnlyInputOff = true;
            this.cmbChakudori_New.RelationContorl = this.cmbChakudori;
            this.cmbChakudori_New.SelectedIndexN = -1;
            this.cmbChakudori_New.SetIncrimentalSarchData = false;
            this.cmbChakudori_New.Size = new System.Drawing.Size(96, 23);
            this.cmbChakudori_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbChakudori_New.TabIndex = 3;
            this.cmbChakudori_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKyogiMei_New_KeyDown);
            // 
            // cmbChakudori
            // 
            this.cmbChakudori.BackColor = System.Drawing.SystemColors.Window;
            this.cmbChakudori.DefaultItemIndex = -1;
            this.cmbChakudori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChakudori.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbChakudori.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbChakudori.FormattingEnabled = true;
            this.cmbChakudori.Location = new System.Drawing.Point(176, 68);
            this.cmbChakudori.Name = "cmbChakudori";
            this.cmbChakudori.ReadOnly = true;
            this.cmbChakudori.RelationContorl = null;
            this.cmbChakudori.SelectedIndexN = -1;
            this.cmbChakudori.SetIncrimentalSarchData = false;
            this.cmbChakudori.Size = new System.Drawing.Size(96, 23);
            this.cmbChakudori.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbChakudori.TabIndex = 2;
            this.cmbChakudori.TabStop = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(278, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 34);
            this.label18.TabIndex = 174;
            this.label18.Text = "→";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(22, 71);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(182, 34);
            this.label19.TabIndex = 173;
            this.label19.Text = "着取り＋α 表示\r\n（単位表示の有無）";
            // 
            // txtDescription_Kakutei
            // 
            this.txtDescription_Kakutei.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescription_Kakutei.DefaultValue = "";
            this.txtDescription_Kakutei.ForeColor = System.Drawing.Color.Black;
            this.txtDescription_Kakutei.Location = new System.Drawing.Point(176, 285);
            this.txtDescription_Kakutei.Name = "txtDescription_Kakutei";
            this.txtDescription_Kakutei.ReadOnly = true;
            this.txtDescription_Kakutei.RelationContorl = null;
            this.txtDescription_Kakutei.Size = new System.Drawing.Size(96, 19);
            this.txtDescription_Kakutei.TabIndex = 12;
            this.txtDescription_Kakutei.TabStop = false;
            this.txtDescription_Kakutei.Value = "";
            // 
            // txtDescription_Kakutei_New
            // 
            this.txtDescription_Kakutei_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescription_Kakutei_New.DefaultValue = "";
            this.txtDescription_Kakutei_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtDescription_Kakutei_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescription_Kakutei_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtDescription_Kakutei_New.IsEmptyError = false;
            this.txtDescription_Kakutei_New.Location = new System.Drawing.Point(302, 285);
            this.txtDescription_Kakutei_New.MaxLength = 0;
            this.txtDescription_Kakutei_New.Name = "txtDescription_Kakutei_New";
            this.txtDescription_Kakutei_New.RelationContorl = this.txtDescription_Kakutei;
            this.txtDescription_Kakutei_New.Size = new System.Drawing.Size(96, 22);
            this.txtDescription_Kakutei_New.TabIndex = 13;
            this.txtDescription_Kakutei_New.Value = "";
            this.txtDescription_Kakutei_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKyogiMei_New_KeyDown);
            // 
            // lblDescription_Kakutei_Right
            // 
            this.lblDescription_Kakutei_Right.Location = new System.Drawing.Point(278, 288);
            this.lblDescription_Kakutei_Right.Name = "lblDescription_Kakutei_Right";
            this.lblDescription_Kakutei_Right.Size = new System.Drawing.Size(16, 34);
            this.lblDescription_Kakutei_Right.TabIndex = 169;
            this.lblDescription_Kakutei_Right.Text = "→";
            // 
            // lblDescription_Kakutei
            // 
            this.lblDescription_Kakutei.Location = new System.Drawing.Point(22, 288);
            this.lblDescription_Kakutei.Name = "lblDescription_Kakutei";
            this.lblDescription_Kakutei.Size = new System.Drawing.Size(148, 18);
            this.lblDescription_Kakutei.TabIndex = 167;
            this.lblDescription_Kakutei.Text = "競技状況文言（確定）";
            // 
            // txtRTFOutputDir
            // 
            this.txtRTFOutputDir.BackColor = System.Drawing.SystemColors.Control;
            this.txtRTFOutputDir.DefaultValue = "";
            this.txtRTFOutputDir.ForeColor = System.Drawing.Color.Black;
            this.txtRTFOutputDir.Location = new System.Drawing.Point(176, 222);
            this.txtRTFOutputDir.Name = "txtRTFOutputDir";
            this.txtRTFOutputDir.ReadOnly = true;
            this.txtRTFOutputDir.RelationContorl = null;
            this.txtRTFOutputDir.Size = new System.Drawing.Size(222, 19);
            this.txtRTFOutputDir.TabIndex = 10;
            this.txtRTFOutputDir.TabStop = false;
            this.txtRTFOutputDir.Value = "";
            // 
            // txtRTFOutputDir_New
            // 
            this.txtRTFOutputDir_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRTFOutputDir_New.DefaultValue = "";
            this.txtRTFOutputDir_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRTFOutputDir_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRTFOutputDir_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtRTFOutputDir_New.IsEmptyError = false;
            this.txtRTFOutputDir_New.Location = new System.Drawing.Point(176, 249);
            this.txtRTFOutputDir_New.MaxLength = 0;
            this.txtRTFOutputDir_New.Name = "txtRTFOutputDir_New";
            this.txtRTFOutputDir_New.RelationContorl = this.txtRTFOutputDir;
            this.txtRTFOutputDir_New.Size = new System.Drawing.Size(222, 22);
            this.txtRTFOutputDir_New.TabIndex = 11;
            this.txtRTFOutputDir_New.Value = "";
            this.txtRTFOutputDir_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKyogiMei_New_KeyDown);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(22, 225);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(182, 34);
            this.label15.TabIndex = 163;
            this.label15.Text = "リッチテキストファイルの\r\n出力先";
            // 
            // txtRekidaiDispPriority
            // 
            this.txtRekidaiDispPriority.BackColor = System.Drawing.SystemColors.Control;
            this.txtRekidaiDispPriority.DefaultValue = "";
            this.txtRekidaiDispPriority.ForeColor = System.Drawing.Color.Black;
            this.txtRekidaiDispPriority.Location = new System.Drawing.Point(176, 187);
            this.txtRekidaiDispPriority.Name = "txtRekidaiDispPriority";
            this.txtRekidaiDispPriority.ReadOnly = true;
            this.txtRekidaiDispPriority.RelationContorl = null;
            this.txtRekidaiDispPriority.Size = new System.Drawing.Size(96, 19);
            this.txtRekidaiDispPriority.TabIndex = 8;
            this.txtRekidaiDispPriority.TabStop = false;
            this.txtRekidaiDispPriority.Value = "";
            // 
            // txtRekidaiDispPriority_New
            // 
            this.txtRekidaiDispPriority_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRekidaiDispPriority_New.DefaultValue = "";
            this.txtRekidaiDispPriority_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRekidaiDispPriority_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRekidaiDispPriority_New.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtRekidaiDispPriority_New.IsEmptyError = false;
            this.txtRekidaiDispPriority_New.Location = new System.Drawing.Point(302, 186);
            this.txtRekidaiDispPriority_New.MaxLength = 0;
            this.txtRekidaiDispPriority_New.Name = "txtRekidaiDispPriority_New";
            this.txtRekidaiDispPriority_New.RelationContorl = this.txtRekidaiDispPriority;
            this.txtRekidaiDispPriority_New.Size = new System.Drawing.Size(96, 22);
            this.txtRekidaiDispPriority_New.TabIndex = 9;
            this.txtRekidaiDispPriority_New.Value = "";
            this.txtRekidaiDispPriority_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKyogiMei_New_KeyDown);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(278, 190);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 34);
            this.label22.TabIndex = 161;
            this.label22.Text = "→";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(22, 190);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(182, 18);
            this.label23.TabIndex = 159;
            this.label23.Text = "歴代記録表示優先度";
            // 
            // txtDescription_Hantei
            // 
            this.txtDescription_Hantei.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescription_Hantei.DefaultValue = "";
            this.txtDescription_Hantei.ForeColor = System.Drawing.Color.Black;
            this.txtDescription_Hantei.Location = new System.Drawing.Point(176, 316);
            this.txtDescription_Hantei.Name = "txtDescription_Hantei";
            this.txtDescription_Hantei.ReadOnly = true;
            this.txtDescription_Hantei.RelationContorl = null;
            this.txtDescription_Hantei.Size = new System.Drawing.Size(96, 19);
            this.txtDescription_Hantei.TabIndex = 14;
            this.txtDescription_Hantei.TabStop = false;
            this.txtDescription_Hantei.Value = "";
            // 
            // txtDescription_Hantei_New
            // 
            this.txtDescription_Hantei_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescription_Hantei_New.DefaultValue = "";
            this.txtDescription_Hantei_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtDescription_Hantei_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescription_Hantei_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtDescription_Hantei_New.IsEmptyError = false;
            this.txtDescription_Hantei_New.Location = new System.Drawing.Point(302, 316);
            this.txtDescription_Hantei_New.MaxLength = 0;
            this.txtDescription_Hantei_New.Name = "txtDescription_Hantei_New";
            this.txtDescription_Hantei_New.RelationContorl = this.txtDescription_Hantei;
            this.txtDescription_Hantei_New.Size = new System.Drawing.Size(96, 22);
            this.txtDescription_Hantei_New.TabIndex = 15;
            this.txtDescription_Hantei_New.Value = "";
            this.txtDescription_Hantei_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKyogiMei_New_KeyDown);
            // 
            // lblDescription_Hantei_Right
            // 
            this.lblDescription_Hantei_Right.Location = new System.Drawing.Point(278, 319);
            this.lblDescription_Hantei_Right.Name = "lblDescription_Hantei_Right";
            this.lblDescription_Hantei_Right.Size = new System.Drawing.Size(16, 34);
            this.lblDescription_Hantei_Right.TabIndex = 145;
            this.lblDescription_Hantei_Right.Text = "→";
            // 
            // lblDescription_Hantei
            // 
            this.lblDescription_Hantei.Location = new System.Drawing.Point(22, 319);
            this.lblDescription_Hantei.Name = "lblDescription_Hantei";
            this.lblDescription_Hantei.Size = new System.Drawing.Size(148, 18);
            this.lblDescription_Hantei.TabIndex = 143;
            this.lblDescription_Hantei.Text = "競技状況文言（判定中）";
            // 
            // txtAutoScrollInterval
            // 
            this.txtAutoScrollInterval.BackColor = System.Drawing.SystemColors.Control;
            this.txtAutoScrollInterval.DefaultValue = "";
            this.txtAutoScrollInterval.ForeColor = System.Drawing.Color.Black;
            this.txtAutoScrollInterval.Location = new System.Drawing.Point(176, 152);
            this.txtAutoScrollInterval.Name = "txtAutoScrollInterval";
            this.txtAutoScrollInterval.ReadOnly = true;
            this.txtAutoScrollInterval.RelationContorl = null;
            this.txtAutoScrollInterval.Size = new System.Drawing.Size(51, 19);
            this.txtAutoScrollInterval.TabIndex = 6;
            this.txtAutoScrollInterval.TabStop = false;
            this.txtAutoScrollInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAutoScrollInterval.Value = "";
            // 
            // txtAutoScrollInterval_New
            // 
            this.txtAutoScrollInterval_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtAutoScrollInterval_New.DefaultValue = "";
            this.txtAutoScrollInterval_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtAutoScrollInterval_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAutoScrollInterval_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAutoScrollInterval_New.IsNumeric = true;
            this.txtAutoScrollInterval_New.Location = new System.Drawing.Point(302, 152);
            this.txtAutoScrollInterval_New.MaxLength = 9;
            this.txtAutoScrollInterval_New.Name = "txtAutoScrollInterval_New";
            this.txtAutoScrollInterval_New.RelationContorl = this.txtAutoScrollInterval;
            this.txtAutoScrollInterval_New.Size = new System.Drawing.Size(51, 22);
            this.txtAutoScrollInterval_New.TabIndex = 7;
            this.txtAutoScrollInterval_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAutoScrollInterval_New.Value = "";
            this.txtAutoScrollInterval_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKyogiMei_New_KeyDown);
            // 
            // cmbKyogiMei_New
            // 
            this.cmbKyogiMei_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKyogiMei_New.DefaultItemIndex = -1;
            this.cmbKyogiMei_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyogiMei_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKyogiMei_New.FormattingEnabled = true;
            this.cmbKyogiMei_New.Location = new System.Drawing.Point(302, 26);
            this.cmbKyogiMei_New.Name = "cmbKyogiMei_New";
            this.cmbKyogiMei_New.ReadOnlyInputOff = true;
            this.cmbKyogiMei_New.RelationContorl = this.cmbKyogiMei;
            this.cmbKyogiMei_New.SelectedIndexN = -1;
            this.cmbKyogiMei_New.SetIncrimentalSarchData = false;
            this.cmbKyogiMei_New.Size = new System.Drawing.Size(96, 23);
            this.cmbKyogiMei_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKyogiMei_New.TabIndex = 1;
            this.cmbKyogiMei_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKyogiMei_New_KeyDown);
            // 
            // cmbKyogiMei
            // 
            this.cmbKyogiMei.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKyogiMei.DefaultItemIndex = -1;
            this.cmbKyogiMei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKyogiMei.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyogiMei.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKyogiMei.FormattingEnabled = true;
            this.cmbKyogiMei.Location = new System.Drawing.Point(176, 26);
            this.cmbKyogiMei.Name = "cmbKyogiMei";
            this.cmbKyogiMei.ReadOnly = true;
            this.cmbKyogiMei.RelationContorl = null;
            this.cmbKyogiMei.SelectedIndexN = -1;
            this.cmbKyogiMei.SetIncrimentalSarchData = false;
            this.cmbKyogiMei.Size = new System.Drawing.Size(96, 23);
            this.cmbKyogiMei.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKyogiMei.TabIndex = 0;
            this.cmbKyogiMei.TabStop = false;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(278, 29);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(16, 34);
            this.label30.TabIndex = 140;
            this.label30.Text = "→";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(22, 29);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(182, 34);
            this.label31.TabIndex = 139;
            this.label31.Text = "競技名の表示\r\n（器具説明表示の有無）";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(278, 155);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(16, 34);
            this.label32.TabIndex = 11;
            this.label32.Text = "→";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(22, 155);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(182, 34);
            this.label33.TabIndex = 1;
            this.label33.Text = "自動スクロール間隔";
            // 
            // uscKyougikai_Denko
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_Denko";
            this.Size = new System.Drawing.Size(727, 470);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.grpIsJoukyouUse.ResumeLayout(false);
            this.grpIsJoukyouUse.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpMenu;
        private CutomControl.cclComboBox cmbIsAutoSend_New;
        private CutomControl.cclComboBox cmbIsAutoSend;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private CutomControl.cclComboBox cmbChakudori_New;
        private CutomControl.cclComboBox cmbChakudori;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private CutomControl.cclTextBox txtDescription_Kakutei;
        private CutomControl.cclTextBox txtDescription_Kakutei_New;
        private System.Windows.Forms.Label lblDescription_Kakutei_Right;
        private System.Windows.Forms.Label lblDescription_Kakutei;
        private CutomControl.cclTextBox txtRTFOutputDir;
        private CutomControl.cclTextBox txtRTFOutputDir_New;
        private System.Windows.Forms.Label label15;
        private CutomControl.cclTextBox txtRekidaiDispPriority;
        private CutomControl.cclTextBox txtRekidaiDispPriority_New;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private CutomControl.cclTextBox txtDescription_Hantei;
        private CutomControl.cclTextBox txtDescription_Hantei_New;
        private System.Windows.Forms.Label lblDescription_Hantei_Right;
        private System.Windows.Forms.Label lblDescription_Hantei;
        private CutomControl.cclTextBox txtAutoScrollInterval;
        private CutomControl.cclTextBox txtAutoScrollInterval_New;
        private CutomControl.cclComboBox cmbKyogiMei_New;
        private CutomControl.cclComboBox cmbKyogiMei;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.FolderBrowserDialog fbdSelectDir;
        private System.Windows.Forms.Button btnOutputDir;
        private CutomControl.cclCheckbox chkIsJoukyouUse;
        private System.Windows.Forms.GroupBox grpIsJoukyouUse;
        private CutomControl.cclTextBox txtDescriptionKana_Hantei;
        private CutomControl.cclTextBox txtDescriptionKana_Hantei_New;
        private System.Windows.Forms.Label lblDescriptionKana_Hantei_Right;
        private System.Windows.Forms.Label lblDescriptionKana_Hantei;
        private CutomControl.cclTextBox txtDescriptionKana_Kakutei;
        private CutomControl.cclTextBox txtDescriptionKana_Kakutei_New;
        private System.Windows.Forms.Label lblDescriptionKana_Kakutei_Right;
        private System.Windows.Forms.Label lblDescriptionKana_Kakutei;
    }
}
