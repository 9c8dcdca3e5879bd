namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_DefRoundMeiKana
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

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
            this.txtRoundCount_T_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRoundCount_T = new ZaldaNor.CutomControl.cclTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblRoundCount_T = new System.Windows.Forms.Label();
            this.txtRoundCount_6_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRoundCount_6 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRoundCount_5_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRoundCount_5 = new ZaldaNor.CutomControl.cclTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblRoundCount_6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblRoundCount_5 = new System.Windows.Forms.Label();
            this.txtRoundCount_4_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRoundCount_4 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRoundCount_3_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRoundCount_3 = new ZaldaNor.CutomControl.cclTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRoundCount_4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblRoundCount_3 = new System.Windows.Forms.Label();
            this.txtRoundCount_2_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRoundCount_2 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRoundCount_1_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRoundCount_1 = new ZaldaNor.CutomControl.cclTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRoundCount_2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblRoundCount_1 = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(760, 516);
            this.pnlMain.TabIndex = 6;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(519, 11);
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
            this.lblDescription.Text = "【ラウンド名カナ】\r\n  各ラウンド数に応じたラウンド名称(カナ)を\r\n\u3000設定します。\r\n  ※ラウンド毎にカンマで区切ってください。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtRoundCount_T_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_T);
            this.grpMenu.Controls.Add(this.label11);
            this.grpMenu.Controls.Add(this.lblRoundCount_T);
            this.grpMenu.Controls.Add(this.txtRoundCount_6_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_5_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_6);
            this.grpMenu.Controls.Add(this.txtRoundCount_5);
            this.grpMenu.Controls.Add(this.label7);
            this.grpMenu.Controls.Add(this.lblRoundCount_6);
            this.grpMenu.Controls.Add(this.label9);
            this.grpMenu.Controls.Add(this.lblRoundCount_5);
            this.grpMenu.Controls.Add(this.txtRoundCount_4_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_3_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_4);
            this.grpMenu.Controls.Add(this.txtRoundCount_3);
            this.grpMenu.Controls.Add(this.label2);
            this.grpMenu.Controls.Add(this.lblRoundCount_4);
            this.grpMenu.Controls.Add(this.label5);
            this.grpMenu.Controls.Add(this.lblRoundCount_3);
            this.grpMenu.Controls.Add(this.txtRoundCount_2_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_1_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_2);
            this.grpMenu.Controls.Add(this.txtRoundCount_1);
            this.grpMenu.Controls.Add(this.label1);
            this.grpMenu.Controls.Add(this.lblRoundCount_2);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblRoundCount_1);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(507, 495);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "ラウンド名カナ";
            // 
            // txtRoundCount_T_New
            // 
            this.txtRoundCount_T_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundCount_T_New.DefaultValue = "";
            this.txtRoundCount_T_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_T_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRoundCount_T_New.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRoundCount_T_New.Location = new System.Drawing.Point(114, 459);
            this.txtRoundCount_T_New.MaxLength = 64;
            this.txtRoundCount_T_New.Name = "txtRoundCount_T_New";
            this.txtRoundCount_T_New.RelationContorl = this.txtRoundCount_T;
            this.txtRoundCount_T_New.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_T_New.TabIndex = 13;
            this.txtRoundCount_T_New.Value = "";
            this.txtRoundCount_T_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_T
            // 
            this.txtRoundCount_T.BackColor = System.Drawing.SystemColors.Control;
            this.txtRoundCount_T.DefaultValue = "";
            this.txtRoundCount_T.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_T.ForeColor = System.Drawing.Color.Black;
            this.txtRoundCount_T.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRoundCount_T.Location = new System.Drawing.Point(96, 426);
            this.txtRoundCount_T.Name = "txtRoundCount_T";
            this.txtRoundCount_T.ReadOnly = true;
            this.txtRoundCount_T.RelationContorl = null;
            this.txtRoundCount_T.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_T.TabIndex = 12;
            this.txtRoundCount_T.TabStop = false;
            this.txtRoundCount_T.Value = "";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(94, 463);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 20);
            this.label11.TabIndex = 115;
            this.label11.Text = "→";
            // 
            // lblRoundCount_T
            // 
            this.lblRoundCount_T.Location = new System.Drawing.Point(22, 432);
            this.lblRoundCount_T.Name = "lblRoundCount_T";
            this.lblRoundCount_T.Size = new System.Drawing.Size(69, 17);
            this.lblRoundCount_T.TabIndex = 114;
            this.lblRoundCount_T.Text = "タイムレース";
            // 
            // txtRoundCount_6_New
            // 
            this.txtRoundCount_6_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundCount_6_New.DefaultValue = "";
            this.txtRoundCount_6_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_6_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRoundCount_6_New.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRoundCount_6_New.Location = new System.Drawing.Point(114, 393);
            this.txtRoundCount_6_New.MaxLength = 64;
            this.txtRoundCount_6_New.Name = "txtRoundCount_6_New";
            this.txtRoundCount_6_New.RelationContorl = this.txtRoundCount_6;
            this.txtRoundCount_6_New.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_6_New.TabIndex = 11;
            this.txtRoundCount_6_New.Value = "";
            this.txtRoundCount_6_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_6
            // 
            this.txtRoundCount_6.BackColor = System.Drawing.SystemColors.Control;
            this.txtRoundCount_6.DefaultValue = "";
            this.txtRoundCount_6.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_6.ForeColor = System.Drawing.Color.Black;
            this.txtRoundCount_6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRoundCount_6.Location = new System.Drawing.Point(97, 360);
            this.txtRoundCount_6.Name = "txtRoundCount_6";
            this.txtRoundCount_6.ReadOnly = true;
            this.txtRoundCount_6.RelationContorl = null;
            this.txtRoundCount_6.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_6.TabIndex = 10;
            this.txtRoundCount_6.TabStop = false;
            this.txtRoundCount_6.Value = "";
            // 
            // txtRoundCount_5_New
            // 
            this.txtRoundCount_5_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundCount_5_New.DefaultValue = "";
            this.txtRoundCount_5_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_5_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRoundCount_5_New.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRoundCount_5_New.Location = new System.Drawing.Point(114, 327);
            this.txtRoundCount_5_New.MaxLength = 64;
            this.txtRoundCount_5_New.Name = "txtRoundCount_5_New";
            this.txtRoundCount_5_New.RelationContorl = this.txtRoundCount_5;
            this.txtRoundCount_5_New.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_5_New.TabIndex = 9;
            this.txtRoundCount_5_New.Value = "";
            this.txtRoundCount_5_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_5
            // 
            this.txtRoundCount_5.BackColor = System.Drawing.SystemColors.Control;
            this.txtRoundCount_5.DefaultValue = "";
            this.txtRoundCount_5.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_5.ForeColor = System.Drawing.Color.Black;
            this.txtRoundCount_5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRoundCount_5.Location = new System.Drawing.Point(97, 292);
            this.txtRoundCount_5.Name = "txtRoundCount_5";
            this.txtRoundCount_5.ReadOnly = true;
            this.txtRoundCount_5.RelationContorl = null;
            this.txtRoundCount_5.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_5.TabIndex = 8;
            this.txtRoundCount_5.TabStop = false;
            this.txtRoundCount_5.Value = "";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(95, 397);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 20);
            this.label7.TabIndex = 110;
            this.label7.Text = "→";
            // 
            // lblRoundCount_6
            // 
            this.lblRoundCount_6.Location = new System.Drawing.Point(23, 366);
            this.lblRoundCount_6.Name = "lblRoundCount_6";
            this.lblRoundCount_6.Size = new System.Drawing.Size(69, 17);
            this.lblRoundCount_6.TabIndex = 109;
            this.lblRoundCount_6.Text = "ラウンド数６";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(95, 331);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 20);
            this.label9.TabIndex = 108;
            this.label9.Text = "→";
            // 
            // lblRoundCount_5
            // 
            this.lblRoundCount_5.Location = new System.Drawing.Point(22, 298);
            this.lblRoundCount_5.Name = "lblRoundCount_5";
            this.lblRoundCount_5.Size = new System.Drawing.Size(70, 17);
            this.lblRoundCount_5.TabIndex = 106;
            this.lblRoundCount_5.Text = "ラウンド数５";
            // 
            // txtRoundCount_4_New
            // 
            this.txtRoundCount_4_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundCount_4_New.DefaultValue = "";
            this.txtRoundCount_4_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_4_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRoundCount_4_New.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRoundCount_4_New.Location = new System.Drawing.Point(114, 256);
            this.txtRoundCount_4_New.MaxLength = 64;
            this.txtRoundCount_4_New.Name = "txtRoundCount_4_New";
            this.txtRoundCount_4_New.RelationContorl = this.txtRoundCount_4;
            this.txtRoundCount_4_New.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_4_New.TabIndex = 7;
            this.txtRoundCount_4_New.Value = "";
            this.txtRoundCount_4_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_4
            // 
            this.txtRoundCount_4.BackColor = System.Drawing.SystemColors.Control;
            this.txtRoundCount_4.DefaultValue = "";
            this.txtRoundCount_4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_4.ForeColor = System.Drawing.Color.Black;
            this.txtRoundCount_4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRoundCount_4.Location = new System.Drawing.Point(97, 223);
            this.txtRoundCount_4.Name = "txtRoundCount_4";
            this.txtRoundCount_4.ReadOnly = true;
            this.txtRoundCount_4.RelationContorl = null;
            this.txtRoundCount_4.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_4.TabIndex = 6;
            this.txtRoundCount_4.TabStop = false;
            this.txtRoundCount_4.Value = "";
            // 
            // txtRoundCount_3_New
            // 
            this.txtRoundCount_3_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundCount_3_New.DefaultValue = "";
            this.txtRoundCount_3_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_3_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRoundCount_3_New.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRoundCount_3_New.Location = new System.Drawing.Point(114, 189);
            this.txtRoundCount_3_New.MaxLength = 64;
            this.txtRoundCount_3_New.Name = "txtRoundCount_3_New";
            this.txtRoundCount_3_New.RelationContorl = this.txtRoundCount_3;
            this.txtRoundCount_3_New.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_3_New.TabIndex = 5;
            this.txtRoundCount_3_New.Value = "";
            this.txtRoundCount_3_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_3
            // 
            this.txtRoundCount_3.BackColor = System.Drawing.SystemColors.Control;
            this.txtRoundCount_3.DefaultValue = "";
            this.txtRoundCount_3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_3.ForeColor = System.Drawing.Color.Black;
            this.txtRoundCount_3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRoundCount_3.Location = new System.Drawing.Point(97, 156);
            this.txtRoundCount_3.Name = "txtRoundCount_3";
            this.txtRoundCount_3.ReadOnly = true;
            this.txtRoundCount_3.RelationContorl = null;
            this.txtRoundCount_3.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_3.TabIndex = 4;
            this.txtRoundCount_3.TabStop = false;
            this.txtRoundCount_3.Value = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(95, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 20);
            this.label2.TabIndex = 102;
            this.label2.Text = "→";
            // 
            // lblRoundCount_4
            // 
            this.lblRoundCount_4.Location = new System.Drawing.Point(23, 229);
            this.lblRoundCount_4.Name = "lblRoundCount_4";
            this.lblRoundCount_4.Size = new System.Drawing.Size(69, 17);
            this.lblRoundCount_4.TabIndex = 101;
            this.lblRoundCount_4.Text = "ラウンド数４";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(95, 193);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 20);
            this.label5.TabIndex = 100;
            this.label5.Text = "→";
            // 
            // lblRoundCount_3
            // 
            this.lblRoundCount_3.Location = new System.Drawing.Point(22, 162);
            this.lblRoundCount_3.Name = "lblRoundCount_3";
            this.lblRoundCount_3.Size = new System.Drawing.Size(70, 17);
            this.lblRoundCount_3.TabIndex = 98;
            this.lblRoundCount_3.Text = "ラウンド数３";
            // 
            // txtRoundCount_2_New
            // 
            this.txtRoundCount_2_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundCount_2_New.DefaultValue = "";
            this.txtRoundCount_2_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_2_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRoundCount_2_New.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRoundCount_2_New.Location = new System.Drawing.Point(114, 123);
            this.txtRoundCount_2_New.MaxLength = 64;
            this.txtRoundCount_2_New.Name = "txtRoundCount_2_New";
            this.txtRoundCount_2_New.RelationContorl = this.txtRoundCount_2;
            this.txtRoundCount_2_New.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_2_New.TabIndex = 3;
            this.txtRoundCount_2_New.Value = "";
            this.txtRoundCount_2_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_2
            // 
            this.txtRoundCount_2.BackColor = System.Drawing.SystemColors.Control;
            this.txtRoundCount_2.DefaultValue = "";
            this.txtRoundCount_2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_2.ForeColor = System.Drawing.Color.Black;
            this.txtRoundCount_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRoundCount_2.Location = new System.Drawing.Point(97, 90);
            this.txtRoundCount_2.Name = "txtRoundCount_2";
            this.txtRoundCount_2.ReadOnly = true;
            this.txtRoundCount_2.RelationContorl = null;
            this.txtRoundCount_2.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_2.TabIndex = 2;
            this.txtRoundCount_2.TabStop = false;
            this.txtRoundCount_2.Value = "";
            // 
            // txtRoundCount_1_New
            // 
            this.txtRoundCount_1_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundCount_1_New.DefaultValue = "";
            this.txtRoundCount_1_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_1_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRoundCount_1_New.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRoundCount_1_New.Location = new System.Drawing.Point(114, 58);
            this.txtRoundCount_1_New.MaxLength = 64;
            this.txtRoundCount_1_New.Name = "txtRoundCount_1_New";
            this.txtRoundCount_1_New.RelationContorl = this.txtRoundCount_1;
            this.txtRoundCount_1_New.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_1_New.TabIndex = 1;
            this.txtRoundCount_1_New.Value = "";
            this.txtRoundCount_1_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_1
            // 
            this.txtRoundCount_1.BackColor = System.Drawing.SystemColors.Control;
            this.txtRoundCount_1.DefaultValue = "";
            this.txtRoundCount_1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtRoundCount_1.ForeColor = System.Drawing.Color.Black;
            this.txtRoundCount_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRoundCount_1.Location = new System.Drawing.Point(97, 25);
            this.txtRoundCount_1.Name = "txtRoundCount_1";
            this.txtRoundCount_1.ReadOnly = true;
            this.txtRoundCount_1.RelationContorl = null;
            this.txtRoundCount_1.Size = new System.Drawing.Size(369, 22);
            this.txtRoundCount_1.TabIndex = 0;
            this.txtRoundCount_1.TabStop = false;
            this.txtRoundCount_1.Value = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(95, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 20);
            this.label1.TabIndex = 92;
            this.label1.Text = "→";
            // 
            // lblRoundCount_2
            // 
            this.lblRoundCount_2.Location = new System.Drawing.Point(23, 96);
            this.lblRoundCount_2.Name = "lblRoundCount_2";
            this.lblRoundCount_2.Size = new System.Drawing.Size(69, 17);
            this.lblRoundCount_2.TabIndex = 91;
            this.lblRoundCount_2.Text = "ラウンド数２";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(95, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblRoundCount_1
            // 
            this.lblRoundCount_1.Location = new System.Drawing.Point(22, 31);
            this.lblRoundCount_1.Name = "lblRoundCount_1";
            this.lblRoundCount_1.Size = new System.Drawing.Size(70, 17);
            this.lblRoundCount_1.TabIndex = 1;
            this.lblRoundCount_1.Text = "ラウンド数１";
            // 
            // uscKyougikai_DefRoundMeiKana
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_DefRoundMeiKana";
            this.Size = new System.Drawing.Size(760, 516);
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
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_T_New;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_T;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblRoundCount_T;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_6_New;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_6;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_5_New;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblRoundCount_6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblRoundCount_5;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_4_New;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_4;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_3_New;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRoundCount_4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblRoundCount_3;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_2_New;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_2;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_1_New;
        private ZaldaNor.CutomControl.cclTextBox txtRoundCount_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRoundCount_2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblRoundCount_1;
    }
}
