namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_TaikouTokuten
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtJyuni_8_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_8 = new ZaldaNor.CutomControl.cclTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblJyuni_8 = new System.Windows.Forms.Label();
            this.txtJyuni_7_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_7 = new ZaldaNor.CutomControl.cclTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblJyuni_7 = new System.Windows.Forms.Label();
            this.txtJyuni_6_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_6 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_5_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_5 = new ZaldaNor.CutomControl.cclTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblJyuni_6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblJyuni_5 = new System.Windows.Forms.Label();
            this.txtJyuni_4_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_4 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_3_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_3 = new ZaldaNor.CutomControl.cclTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblJyuni_4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblJyuni_3 = new System.Windows.Forms.Label();
            this.txtJyuni_2_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_1_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_2 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtJyuni_1 = new ZaldaNor.CutomControl.cclTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblJyuni_2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblJyuni_1 = new System.Windows.Forms.Label();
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
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(682, 347);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlMain.TabIndex = 6;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(445, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(190, 323);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(190, 323);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【対抗戦得点】\r\n  順位ごとの得点を設定します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.label8);
            this.grpMenu.Controls.Add(this.label10);
            this.grpMenu.Controls.Add(this.label12);
            this.grpMenu.Controls.Add(this.label13);
            this.grpMenu.Controls.Add(this.label14);
            this.grpMenu.Controls.Add(this.label15);
            this.grpMenu.Controls.Add(this.label16);
            this.grpMenu.Controls.Add(this.label17);
            this.grpMenu.Controls.Add(this.txtJyuni_8_New);
            this.grpMenu.Controls.Add(this.txtJyuni_8);
            this.grpMenu.Controls.Add(this.label3);
            this.grpMenu.Controls.Add(this.lblJyuni_8);
            this.grpMenu.Controls.Add(this.txtJyuni_7_New);
            this.grpMenu.Controls.Add(this.txtJyuni_7);
            this.grpMenu.Controls.Add(this.label11);
            this.grpMenu.Controls.Add(this.lblJyuni_7);
            this.grpMenu.Controls.Add(this.txtJyuni_6_New);
            this.grpMenu.Controls.Add(this.txtJyuni_5_New);
            this.grpMenu.Controls.Add(this.txtJyuni_6);
            this.grpMenu.Controls.Add(this.txtJyuni_5);
            this.grpMenu.Controls.Add(this.label7);
            this.grpMenu.Controls.Add(this.lblJyuni_6);
            this.grpMenu.Controls.Add(this.label9);
            this.grpMenu.Controls.Add(this.lblJyuni_5);
            this.grpMenu.Controls.Add(this.txtJyuni_4_New);
            this.grpMenu.Controls.Add(this.txtJyuni_3_New);
            this.grpMenu.Controls.Add(this.txtJyuni_4);
            this.grpMenu.Controls.Add(this.txtJyuni_3);
            this.grpMenu.Controls.Add(this.label2);
            this.grpMenu.Controls.Add(this.lblJyuni_4);
            this.grpMenu.Controls.Add(this.label5);
            this.grpMenu.Controls.Add(this.lblJyuni_3);
            this.grpMenu.Controls.Add(this.txtJyuni_2_New);
            this.grpMenu.Controls.Add(this.txtJyuni_1_New);
            this.grpMenu.Controls.Add(this.txtJyuni_2);
            this.grpMenu.Controls.Add(this.txtJyuni_1);
            this.grpMenu.Controls.Add(this.label1);
            this.grpMenu.Controls.Add(this.lblJyuni_2);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblJyuni_1);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 329);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "対抗戦得点";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(284, 287);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 20);
            this.label8.TabIndex = 127;
            this.label8.Text = "点 ";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(284, 249);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 20);
            this.label10.TabIndex = 126;
            this.label10.Text = "点 ";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(283, 213);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 20);
            this.label12.TabIndex = 125;
            this.label12.Text = "点 ";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(283, 175);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 20);
            this.label13.TabIndex = 124;
            this.label13.Text = "点 ";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(283, 138);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 20);
            this.label14.TabIndex = 123;
            this.label14.Text = "点 ";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(283, 101);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 20);
            this.label15.TabIndex = 122;
            this.label15.Text = "点 ";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(283, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 20);
            this.label16.TabIndex = 121;
            this.label16.Text = "点 ";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(283, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 20);
            this.label17.TabIndex = 120;
            this.label17.Text = "点 ";
            // 
            // txtJyuni_8_New
            // 
            this.txtJyuni_8_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtJyuni_8_New.DefaultValue = "";
            this.txtJyuni_8_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_8_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtJyuni_8_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_8_New.IsNumeric = true;
            this.txtJyuni_8_New.Location = new System.Drawing.Point(207, 284);
            this.txtJyuni_8_New.MaxLength = 24;
            this.txtJyuni_8_New.Name = "txtJyuni_8_New";
            this.txtJyuni_8_New.RelationContorl = this.txtJyuni_8;
            this.txtJyuni_8_New.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_8_New.TabIndex = 15;
            this.txtJyuni_8_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_8_New.Value = "";
            this.txtJyuni_8_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJyuni_1_New_KeyDown);
            // 
            // txtJyuni_8
            // 
            this.txtJyuni_8.BackColor = System.Drawing.SystemColors.Control;
            this.txtJyuni_8.DefaultValue = "";
            this.txtJyuni_8.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_8.ForeColor = System.Drawing.Color.Black;
            this.txtJyuni_8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_8.IsNumeric = true;
            this.txtJyuni_8.Location = new System.Drawing.Point(68, 284);
            this.txtJyuni_8.Name = "txtJyuni_8";
            this.txtJyuni_8.ReadOnly = true;
            this.txtJyuni_8.RelationContorl = null;
            this.txtJyuni_8.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_8.TabIndex = 14;
            this.txtJyuni_8.TabStop = false;
            this.txtJyuni_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_8.Value = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(145, 287);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 20);
            this.label3.TabIndex = 119;
            this.label3.Text = "点  →";
            // 
            // lblJyuni_8
            // 
            this.lblJyuni_8.Location = new System.Drawing.Point(23, 286);
            this.lblJyuni_8.Name = "lblJyuni_8";
            this.lblJyuni_8.Size = new System.Drawing.Size(69, 17);
            this.lblJyuni_8.TabIndex = 118;
            this.lblJyuni_8.Text = "８位";
            // 
            // txtJyuni_7_New
            // 
            this.txtJyuni_7_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtJyuni_7_New.DefaultValue = "";
            this.txtJyuni_7_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_7_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtJyuni_7_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_7_New.IsNumeric = true;
            this.txtJyuni_7_New.Location = new System.Drawing.Point(207, 247);
            this.txtJyuni_7_New.MaxLength = 24;
            this.txtJyuni_7_New.Name = "txtJyuni_7_New";
            this.txtJyuni_7_New.RelationContorl = this.txtJyuni_7;
            this.txtJyuni_7_New.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_7_New.TabIndex = 13;
            this.txtJyuni_7_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_7_New.Value = "";
            this.txtJyuni_7_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJyuni_1_New_KeyDown);
            // 
            // txtJyuni_7
            // 
            this.txtJyuni_7.BackColor = System.Drawing.SystemColors.Control;
            this.txtJyuni_7.DefaultValue = "";
            this.txtJyuni_7.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_7.ForeColor = System.Drawing.Color.Black;
            this.txtJyuni_7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_7.IsNumeric = true;
            this.txtJyuni_7.Location = new System.Drawing.Point(68, 247);
            this.txtJyuni_7.Name = "txtJyuni_7";
            this.txtJyuni_7.ReadOnly = true;
            this.txtJyuni_7.RelationContorl = null;
            this.txtJyuni_7.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_7.TabIndex = 12;
            this.txtJyuni_7.TabStop = false;
            this.txtJyuni_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_7.Value = "";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(145, 249);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 20);
            this.label11.TabIndex = 115;
            this.label11.Text = "点  →";
            // 
            // lblJyuni_7
            // 
            this.lblJyuni_7.Location = new System.Drawing.Point(23, 249);
            this.lblJyuni_7.Name = "lblJyuni_7";
            this.lblJyuni_7.Size = new System.Drawing.Size(69, 17);
            this.lblJyuni_7.TabIndex = 114;
            this.lblJyuni_7.Text = "７位";
            // 
            // txtJyuni_6_New
            // 
            this.txtJyuni_6_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtJyuni_6_New.DefaultValue = "";
            this.txtJyuni_6_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_6_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtJyuni_6_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_6_New.IsNumeric = true;
            this.txtJyuni_6_New.Location = new System.Drawing.Point(206, 210);
            this.txtJyuni_6_New.MaxLength = 24;
            this.txtJyuni_6_New.Name = "txtJyuni_6_New";
            this.txtJyuni_6_New.RelationContorl = this.txtJyuni_6;
            this.txtJyuni_6_New.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_6_New.TabIndex = 11;
            this.txtJyuni_6_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_6_New.Value = "";
            this.txtJyuni_6_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJyuni_1_New_KeyDown);
            // 
            // txtJyuni_6
            // 
            this.txtJyuni_6.BackColor = System.Drawing.SystemColors.Control;
            this.txtJyuni_6.DefaultValue = "";
            this.txtJyuni_6.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_6.ForeColor = System.Drawing.Color.Black;
            this.txtJyuni_6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_6.IsNumeric = true;
            this.txtJyuni_6.Location = new System.Drawing.Point(68, 210);
            this.txtJyuni_6.Name = "txtJyuni_6";
            this.txtJyuni_6.ReadOnly = true;
            this.txtJyuni_6.RelationContorl = null;
            this.txtJyuni_6.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_6.TabIndex = 10;
            this.txtJyuni_6.TabStop = false;
            this.txtJyuni_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_6.Value = "";
            // 
            // txtJyuni_5_New
            // 
            this.txtJyuni_5_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtJyuni_5_New.DefaultValue = "";
            this.txtJyuni_5_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_5_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtJyuni_5_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_5_New.IsNumeric = true;
            this.txtJyuni_5_New.Location = new System.Drawing.Point(206, 173);
            this.txtJyuni_5_New.MaxLength = 24;
            this.txtJyuni_5_New.Name = "txtJyuni_5_New";
            this.txtJyuni_5_New.RelationContorl = this.txtJyuni_5;
            this.txtJyuni_5_New.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_5_New.TabIndex = 9;
            this.txtJyuni_5_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_5_New.Value = "";
            this.txtJyuni_5_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJyuni_1_New_KeyDown);
            // 
            // txtJyuni_5
            // 
            this.txtJyuni_5.BackColor = System.Drawing.SystemColors.Control;
            this.txtJyuni_5.DefaultValue = "";
            this.txtJyuni_5.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_5.ForeColor = System.Drawing.Color.Black;
            this.txtJyuni_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_5.IsNumeric = true;
            this.txtJyuni_5.Location = new System.Drawing.Point(68, 173);
            this.txtJyuni_5.Name = "txtJyuni_5";
            this.txtJyuni_5.ReadOnly = true;
            this.txtJyuni_5.RelationContorl = null;
            this.txtJyuni_5.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_5.TabIndex = 8;
            this.txtJyuni_5.TabStop = false;
            this.txtJyuni_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_5.Value = "";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(144, 213);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 20);
            this.label7.TabIndex = 110;
            this.label7.Text = "点  →";
            // 
            // lblJyuni_6
            // 
            this.lblJyuni_6.Location = new System.Drawing.Point(23, 212);
            this.lblJyuni_6.Name = "lblJyuni_6";
            this.lblJyuni_6.Size = new System.Drawing.Size(69, 17);
            this.lblJyuni_6.TabIndex = 109;
            this.lblJyuni_6.Text = "６位";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(144, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 20);
            this.label9.TabIndex = 108;
            this.label9.Text = "点  →";
            // 
            // lblJyuni_5
            // 
            this.lblJyuni_5.Location = new System.Drawing.Point(22, 175);
            this.lblJyuni_5.Name = "lblJyuni_5";
            this.lblJyuni_5.Size = new System.Drawing.Size(70, 17);
            this.lblJyuni_5.TabIndex = 106;
            this.lblJyuni_5.Text = "５位";
            // 
            // txtJyuni_4_New
            // 
            this.txtJyuni_4_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtJyuni_4_New.DefaultValue = "";
            this.txtJyuni_4_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_4_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtJyuni_4_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_4_New.IsNumeric = true;
            this.txtJyuni_4_New.Location = new System.Drawing.Point(206, 136);
            this.txtJyuni_4_New.MaxLength = 24;
            this.txtJyuni_4_New.Name = "txtJyuni_4_New";
            this.txtJyuni_4_New.RelationContorl = this.txtJyuni_4;
            this.txtJyuni_4_New.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_4_New.TabIndex = 7;
            this.txtJyuni_4_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_4_New.Value = "";
            this.txtJyuni_4_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJyuni_1_New_KeyDown);
            // 
            // txtJyuni_4
            // 
            this.txtJyuni_4.BackColor = System.Drawing.SystemColors.Control;
            this.txtJyuni_4.DefaultValue = "";
            this.txtJyuni_4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_4.ForeColor = System.Drawing.Color.Black;
            this.txtJyuni_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_4.IsNumeric = true;
            this.txtJyuni_4.Location = new System.Drawing.Point(68, 136);
            this.txtJyuni_4.Name = "txtJyuni_4";
            this.txtJyuni_4.ReadOnly = true;
            this.txtJyuni_4.RelationContorl = null;
            this.txtJyuni_4.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_4.TabIndex = 6;
            this.txtJyuni_4.TabStop = false;
            this.txtJyuni_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_4.Value = "";
            // 
            // txtJyuni_3_New
            // 
            this.txtJyuni_3_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtJyuni_3_New.DefaultValue = "";
            this.txtJyuni_3_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_3_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtJyuni_3_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_3_New.IsNumeric = true;
            this.txtJyuni_3_New.Location = new System.Drawing.Point(206, 99);
            this.txtJyuni_3_New.MaxLength = 24;
            this.txtJyuni_3_New.Name = "txtJyuni_3_New";
            this.txtJyuni_3_New.RelationContorl = this.txtJyuni_3;
            this.txtJyuni_3_New.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_3_New.TabIndex = 5;
            this.txtJyuni_3_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_3_New.Value = "";
            this.txtJyuni_3_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJyuni_1_New_KeyDown);
            // 
            // txtJyuni_3
            // 
            this.txtJyuni_3.BackColor = System.Drawing.SystemColors.Control;
            this.txtJyuni_3.DefaultValue = "";
            this.txtJyuni_3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_3.ForeColor = System.Drawing.Color.Black;
            this.txtJyuni_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_3.IsNumeric = true;
            this.txtJyuni_3.Location = new System.Drawing.Point(68, 99);
            this.txtJyuni_3.Name = "txtJyuni_3";
            this.txtJyuni_3.ReadOnly = true;
            this.txtJyuni_3.RelationContorl = null;
            this.txtJyuni_3.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_3.TabIndex = 4;
            this.txtJyuni_3.TabStop = false;
            this.txtJyuni_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_3.Value = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(144, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 20);
            this.label2.TabIndex = 102;
            this.label2.Text = "点  →";
            // 
            // lblJyuni_4
            // 
            this.lblJyuni_4.Location = new System.Drawing.Point(23, 138);
            this.lblJyuni_4.Name = "lblJyuni_4";
            this.lblJyuni_4.Size = new System.Drawing.Size(69, 17);
            this.lblJyuni_4.TabIndex = 101;
            this.lblJyuni_4.Text = "４位";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(144, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 20);
            this.label5.TabIndex = 100;
            this.label5.Text = "点  →";
            // 
            // lblJyuni_3
            // 
            this.lblJyuni_3.Location = new System.Drawing.Point(22, 101);
            this.lblJyuni_3.Name = "lblJyuni_3";
            this.lblJyuni_3.Size = new System.Drawing.Size(70, 17);
            this.lblJyuni_3.TabIndex = 98;
            this.lblJyuni_3.Text = "３位";
            // 
            // txtJyuni_2_New
            // 
            this.txtJyuni_2_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtJyuni_2_New.DefaultValue = "";
            this.txtJyuni_2_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_2_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtJyuni_2_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_2_New.IsNumeric = true;
            this.txtJyuni_2_New.Location = new System.Drawing.Point(206, 62);
            this.txtJyuni_2_New.MaxLength = 24;
            this.txtJyuni_2_New.Name = "txtJyuni_2_New";
            this.txtJyuni_2_New.RelationContorl = this.txtJyuni_2;
            this.txtJyuni_2_New.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_2_New.TabIndex = 3;
            this.txtJyuni_2_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_2_New.Value = "";
            this.txtJyuni_2_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJyuni_1_New_KeyDown);
            // 
            // txtJyuni_1_New
            // 
            this.txtJyuni_1_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtJyuni_1_New.DefaultValue = "";
            this.txtJyuni_1_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_1_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtJyuni_1_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_1_New.IsNumeric = true;
            this.txtJyuni_1_New.Location = new System.Drawing.Point(206, 25);
            this.txtJyuni_1_New.MaxLength = 24;
            this.txtJyuni_1_New.Name = "txtJyuni_1_New";
            this.txtJyuni_1_New.RelationContorl = this.txtJyuni_1;
            this.txtJyuni_1_New.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_1_New.TabIndex = 1;
            this.txtJyuni_1_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_1_New.Value = "";
            this.txtJyuni_1_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJyuni_1_New_KeyDown);
            // 
            // txtJyuni_2
            // 
            this.txtJyuni_2.BackColor = System.Drawing.SystemColors.Control;
            this.txtJyuni_2.DefaultValue = "";
            this.txtJyuni_2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_2.ForeColor = System.Drawing.Color.Black;
            this.txtJyuni_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_2.IsNumeric = true;
            this.txtJyuni_2.Location = new System.Drawing.Point(68, 62);
            this.txtJyuni_2.Name = "txtJyuni_2";
            this.txtJyuni_2.ReadOnly = true;
            this.txtJyuni_2.RelationContorl = null;
            this.txtJyuni_2.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_2.TabIndex = 2;
            this.txtJyuni_2.TabStop = false;
            this.txtJyuni_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_2.Value = "";
            // 
            // txtJyuni_1
            // 
            this.txtJyuni_1.BackColor = System.Drawing.SystemColors.Control;
            this.txtJyuni_1.DefaultValue = "";
            this.txtJyuni_1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtJyuni_1.ForeColor = System.Drawing.Color.Black;
            this.txtJyuni_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJyuni_1.IsNumeric = true;
            this.txtJyuni_1.Location = new System.Drawing.Point(68, 25);
            this.txtJyuni_1.Name = "txtJyuni_1";
            this.txtJyuni_1.ReadOnly = true;
            this.txtJyuni_1.RelationContorl = null;
            this.txtJyuni_1.Size = new System.Drawing.Size(70, 22);
            this.txtJyuni_1.TabIndex = 0;
            this.txtJyuni_1.TabStop = false;
            this.txtJyuni_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJyuni_1.Value = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(144, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 20);
            this.label1.TabIndex = 92;
            this.label1.Text = "点  →";
            // 
            // lblJyuni_2
            // 
            this.lblJyuni_2.Location = new System.Drawing.Point(23, 64);
            this.lblJyuni_2.Name = "lblJyuni_2";
            this.lblJyuni_2.Size = new System.Drawing.Size(69, 17);
            this.lblJyuni_2.TabIndex = 91;
            this.lblJyuni_2.Text = "２位";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(144, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "点  →";
            // 
            // lblJyuni_1
            // 
            this.lblJyuni_1.Location = new System.Drawing.Point(22, 28);
            this.lblJyuni_1.Name = "lblJyuni_1";
            this.lblJyuni_1.Size = new System.Drawing.Size(70, 17);
            this.lblJyuni_1.TabIndex = 1;
            this.lblJyuni_1.Text = "１位";
            // 
            // uscKyougikai_TaikouTokuten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_TaikouTokuten";
            this.Size = new System.Drawing.Size(682, 347);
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
        private CutomControl.cclTextBox txtJyuni_7_New;
        private CutomControl.cclTextBox txtJyuni_7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblJyuni_7;
        private CutomControl.cclTextBox txtJyuni_6_New;
        private CutomControl.cclTextBox txtJyuni_6;
        private CutomControl.cclTextBox txtJyuni_5_New;
        private CutomControl.cclTextBox txtJyuni_5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblJyuni_6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblJyuni_5;
        private CutomControl.cclTextBox txtJyuni_4_New;
        private CutomControl.cclTextBox txtJyuni_4;
        private CutomControl.cclTextBox txtJyuni_3_New;
        private CutomControl.cclTextBox txtJyuni_3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblJyuni_4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblJyuni_3;
        private CutomControl.cclTextBox txtJyuni_2_New;
        private CutomControl.cclTextBox txtJyuni_2;
        private CutomControl.cclTextBox txtJyuni_1_New;
        private CutomControl.cclTextBox txtJyuni_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblJyuni_2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblJyuni_1;
        private CutomControl.cclTextBox txtJyuni_8_New;
        private CutomControl.cclTextBox txtJyuni_8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblJyuni_8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
    }
}
