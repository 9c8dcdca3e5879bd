namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_Records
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.cclTextBox1 = new ZaldaNor.CutomControl.cclTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRekidaiJuge_U18 = new System.Windows.Forms.Label();
            this.lblRekidaiJuge_U20 = new System.Windows.Forms.Label();
            this.txtRekidaiJuge_U18 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtRekidaiJuge_U20 = new ZaldaNor.CutomControl.cclTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.pnlSettei7 = new System.Windows.Forms.Panel();
            this.btnConfDel7 = new System.Windows.Forms.Button();
            this.txtCond7 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCond7_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblCond7 = new System.Windows.Forms.Label();
            this.pnlSettei6 = new System.Windows.Forms.Panel();
            this.btnConfDel6 = new System.Windows.Forms.Button();
            this.txtCond6 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCond6_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblCond6 = new System.Windows.Forms.Label();
            this.pnlSettei5 = new System.Windows.Forms.Panel();
            this.btnConfDel5 = new System.Windows.Forms.Button();
            this.txtCond5 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCond5_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCond5 = new System.Windows.Forms.Label();
            this.pnlSettei4 = new System.Windows.Forms.Panel();
            this.btnConfDel4 = new System.Windows.Forms.Button();
            this.txtCond4 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCond4_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCond4 = new System.Windows.Forms.Label();
            this.pnlSettei3 = new System.Windows.Forms.Panel();
            this.btnConfDel3 = new System.Windows.Forms.Button();
            this.txtCond3 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCond3_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCond3 = new System.Windows.Forms.Label();
            this.pnlSettei2 = new System.Windows.Forms.Panel();
            this.btnConfDel2 = new System.Windows.Forms.Button();
            this.txtCond2 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCond2_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCond2 = new System.Windows.Forms.Label();
            this.btnAddCond = new System.Windows.Forms.Button();
            this.pnlSettei1 = new System.Windows.Forms.Panel();
            this.btnConfDel1 = new System.Windows.Forms.Button();
            this.txtCond1 = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCond1_New = new ZaldaNor.CutomControl.cclTextBox();
            this.lblDescription_Kakutei_Right = new System.Windows.Forms.Label();
            this.lblCond1 = new System.Windows.Forms.Label();
            this.ttpInfomation = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.pnlSettei7.SuspendLayout();
            this.pnlSettei6.SuspendLayout();
            this.pnlSettei5.SuspendLayout();
            this.pnlSettei4.SuspendLayout();
            this.pnlSettei3.SuspendLayout();
            this.pnlSettei2.SuspendLayout();
            this.pnlSettei1.SuspendLayout();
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
            this.pnlMain.Size = new System.Drawing.Size(835, 527);
            this.pnlMain.TabIndex = 6;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.cclTextBox1);
            this.pnlDescription.Controls.Add(this.label2);
            this.pnlDescription.Controls.Add(this.lblRekidaiJuge_U18);
            this.pnlDescription.Controls.Add(this.lblRekidaiJuge_U20);
            this.pnlDescription.Controls.Add(this.txtRekidaiJuge_U18);
            this.pnlDescription.Controls.Add(this.txtRekidaiJuge_U20);
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(499, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(302, 489);
            this.pnlDescription.TabIndex = 6;
            // 
            // cclTextBox1
            // 
            this.cclTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cclTextBox1.DefaultValue = "";
            this.cclTextBox1.Location = new System.Drawing.Point(19, 114);
            this.cclTextBox1.Name = "cclTextBox1";
            this.cclTextBox1.ReadOnly = true;
            this.cclTextBox1.RelationContorl = null;
            this.cclTextBox1.Size = new System.Drawing.Size(218, 12);
            this.cclTextBox1.TabIndex = 7;
            this.cclTextBox1.TabStop = false;
            this.cclTextBox1.Text = "NR,kyogisya.kojinsyozokutimei,neq,JPN";
            this.cclTextBox1.Value = "NR,kyogisya.kojinsyozokutimei,neq,JPN";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(270, 43);
            this.label2.TabIndex = 6;
            this.label2.Text = "２．年代別の判定設定\r\n\u3000\u3000年代ごとの歴代記録（NYRやNJRなど）に応じた\r\n\u3000\u3000判定を行う場合は、以下の例のように記述します。";
            // 
            // lblRekidaiJuge_U18
            // 
            this.lblRekidaiJuge_U18.AutoSize = true;
            this.lblRekidaiJuge_U18.Location = new System.Drawing.Point(19, 226);
            this.lblRekidaiJuge_U18.Name = "lblRekidaiJuge_U18";
            this.lblRekidaiJuge_U18.Size = new System.Drawing.Size(129, 12);
            this.lblRekidaiJuge_U18.TabIndex = 5;
            this.lblRekidaiJuge_U18.Text = "例2 ： U18歴代記録判定";
            // 
            // lblRekidaiJuge_U20
            // 
            this.lblRekidaiJuge_U20.AutoSize = true;
            this.lblRekidaiJuge_U20.Location = new System.Drawing.Point(19, 181);
            this.lblRekidaiJuge_U20.Name = "lblRekidaiJuge_U20";
            this.lblRekidaiJuge_U20.Size = new System.Drawing.Size(129, 12);
            this.lblRekidaiJuge_U20.TabIndex = 4;
            this.lblRekidaiJuge_U20.Text = "例1 ： U20歴代記録判定";
            // 
            // txtRekidaiJuge_U18
            // 
            this.txtRekidaiJuge_U18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRekidaiJuge_U18.DefaultValue = "";
            this.txtRekidaiJuge_U18.Location = new System.Drawing.Point(53, 246);
            this.txtRekidaiJuge_U18.Name = "txtRekidaiJuge_U18";
            this.txtRekidaiJuge_U18.ReadOnly = true;
            this.txtRekidaiJuge_U18.RelationContorl = null;
            this.txtRekidaiJuge_U18.Size = new System.Drawing.Size(218, 12);
            this.txtRekidaiJuge_U18.TabIndex = 3;
            this.txtRekidaiJuge_U18.TabStop = false;
            this.txtRekidaiJuge_U18.Text = "NYR,kyogisya.SEINEN,0,18,1";
            this.txtRekidaiJuge_U18.Value = "NYR,kyogisya.SEINEN,0,18,1";
            // 
            // txtRekidaiJuge_U20
            // 
            this.txtRekidaiJuge_U20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRekidaiJuge_U20.DefaultValue = "";
            this.txtRekidaiJuge_U20.Location = new System.Drawing.Point(54, 202);
            this.txtRekidaiJuge_U20.Name = "txtRekidaiJuge_U20";
            this.txtRekidaiJuge_U20.ReadOnly = true;
            this.txtRekidaiJuge_U20.RelationContorl = null;
            this.txtRekidaiJuge_U20.Size = new System.Drawing.Size(218, 12);
            this.txtRekidaiJuge_U20.TabIndex = 2;
            this.txtRekidaiJuge_U20.TabStop = false;
            this.txtRekidaiJuge_U20.Text = "NJR,kyogisya.SEINEN,0,20,3";
            this.txtRekidaiJuge_U20.Value = "NJR,kyogisya.SEINEN,0,20,3";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(2, 4);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(297, 108);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【歴代記録制限】\r\n 歴代記録の判定に関わる制御方法について以下の２通りの\r\n 設定を行うことができます。\r\n※最大７個まで設定可能です\r\n \r\n１．外国籍競技者の判定制限設定\r\n\u3000\u3000外国籍の競技者が日本記録を超えた際に「NR」\u3000\u3000\r\n\u3000\u3000対象外とする場合は、以下の内容を記述します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.pnlSettei7);
            this.grpMenu.Controls.Add(this.pnlSettei6);
            this.grpMenu.Controls.Add(this.pnlSettei5);
            this.grpMenu.Controls.Add(this.pnlSettei4);
            this.grpMenu.Controls.Add(this.pnlSettei3);
            this.grpMenu.Controls.Add(this.pnlSettei2);
            this.grpMenu.Controls.Add(this.btnAddCond);
            this.grpMenu.Controls.Add(this.pnlSettei1);
            this.grpMenu.Location = new System.Drawing.Point(5, 8);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(490, 501);
            this.grpMenu.TabIndex = 5;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "歴代記録制限";
            // 
            // pnlSettei7
            // 
            this.pnlSettei7.Controls.Add(this.btnConfDel7);
            this.pnlSettei7.Controls.Add(this.txtCond7);
            this.pnlSettei7.Controls.Add(this.txtCond7_New);
            this.pnlSettei7.Controls.Add(this.label11);
            this.pnlSettei7.Controls.Add(this.lblCond7);
            this.pnlSettei7.Enabled = false;
            this.pnlSettei7.Location = new System.Drawing.Point(6, 428);
            this.pnlSettei7.Name = "pnlSettei7";
            this.pnlSettei7.Size = new System.Drawing.Size(478, 66);
            this.pnlSettei7.TabIndex = 6;
            this.pnlSettei7.Visible = false;
            // 
            // btnConfDel7
            // 
            this.btnConfDel7.Location = new System.Drawing.Point(14, 34);
            this.btnConfDel7.Name = "btnConfDel7";
            this.btnConfDel7.Size = new System.Drawing.Size(57, 20);
            this.btnConfDel7.TabIndex = 211;
            this.btnConfDel7.TabStop = false;
            this.btnConfDel7.Text = "削除";
            this.ttpInfomation.SetToolTip(this.btnConfDel7, "この判定を削除します。");
            this.btnConfDel7.UseVisualStyleBackColor = true;
            this.btnConfDel7.Click += new System.EventHandler(this.btnConfDel1_Click);
            // 
            // txtCond7
            // 
            this.txtCond7.BackColor = System.Drawing.SystemColors.Control;
            this.txtCond7.DefaultValue = "";
            this.txtCond7.ForeColor = System.Drawing.Color.Black;
            this.txtCond7.Location = new System.Drawing.Point(101, 8);
            this.txtCond7.MaxLength = 64;
            this.txtCond7.Name = "txtCond7";
            this.txtCond7.ReadOnly = true;
            this.txtCond7.RelationContorl = null;
            this.txtCond7.Size = new System.Drawing.Size(256, 19);
            this.txtCond7.TabIndex = 0;
            this.txtCond7.TabStop = false;
            this.txtCond7.Tag = "Cond7";
            this.txtCond7.Value = "";
            // 
            // txtCond7_New
            // 
            this.txtCond7_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCond7_New.DefaultValue = "";
            this.txtCond7_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCond7_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCond7_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCond7_New.Location = new System.Drawing.Point(125, 33);
            this.txtCond7_New.MaxLength = 64;
            this.txtCond7_New.Name = "txtCond7_New";
            this.txtCond7_New.RelationContorl = this.txtCond7;
            this.txtCond7_New.Size = new System.Drawing.Size(256, 22);
            this.txtCond7_New.TabIndex = 1;
            this.txtCond7_New.Tag = "Cond7";
            this.txtCond7_New.Value = "";
            this.txtCond7_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCond1_New_KeyDown);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(99, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 16);
            this.label11.TabIndex = 209;
            this.label11.Text = "→";
            // 
            // lblCond7
            // 
            this.lblCond7.Location = new System.Drawing.Point(16, 11);
            this.lblCond7.Name = "lblCond7";
            this.lblCond7.Size = new System.Drawing.Size(79, 18);
            this.lblCond7.TabIndex = 208;
            this.lblCond7.Text = "判定方法７";
            // 
            // pnlSettei6
            // 
            this.pnlSettei6.Controls.Add(this.btnConfDel6);
            this.pnlSettei6.Controls.Add(this.txtCond6);
            this.pnlSettei6.Controls.Add(this.txtCond6_New);
            this.pnlSettei6.Controls.Add(this.label9);
            this.pnlSettei6.Controls.Add(this.lblCond6);
            this.pnlSettei6.Enabled = false;
            this.pnlSettei6.Location = new System.Drawing.Point(6, 363);
            this.pnlSettei6.Name = "pnlSettei6";
            this.pnlSettei6.Size = new System.Drawing.Size(478, 66);
            this.pnlSettei6.TabIndex = 5;
            this.pnlSettei6.Visible = false;
            // 
            // btnConfDel6
            // 
            this.btnConfDel6.Location = new System.Drawing.Point(14, 34);
            this.btnConfDel6.Name = "btnConfDel6";
            this.btnConfDel6.Size = new System.Drawing.Size(57, 20);
            this.btnConfDel6.TabIndex = 211;
            this.btnConfDel6.TabStop = false;
            this.btnConfDel6.Text = "削除";
            this.ttpInfomation.SetToolTip(this.btnConfDel6, "この判定を削除します。");
            this.btnConfDel6.UseVisualStyleBackColor = true;
            this.btnConfDel6.Click += new System.EventHandler(this.btnConfDel1_Click);
            // 
            // txtCond6
            // 
            this.txtCond6.BackColor = System.Drawing.SystemColors.Control;
            this.txtCond6.DefaultValue = "";
            this.txtCond6.ForeColor = System.Drawing.Color.Black;
            this.txtCond6.Location = new System.Drawing.Point(101, 8);
            this.txtCond6.MaxLength = 64;
            this.txtCond6.Name = "txtCond6";
            this.txtCond6.ReadOnly = true;
            this.txtCond6.RelationContorl = null;
            this.txtCond6.Size = new System.Drawing.Size(256, 19);
            this.txtCond6.TabIndex = 0;
            this.txtCond6.TabStop = false;
            this.txtCond6.Tag = "Cond6";
            this.txtCond6.Value = "";
            // 
            // txtCond6_New
            // 
            this.txtCond6_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCond6_New.DefaultValue = "";
            this.txtCond6_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCond6_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCond6_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCond6_New.Location = new System.Drawing.Point(125, 33);
            this.txtCond6_New.MaxLength = 64;
            this.txtCond6_New.Name = "txtCond6_New";
            this.txtCond6_New.RelationContorl = this.txtCond6;
            this.txtCond6_New.Size = new System.Drawing.Size(256, 22);
            this.txtCond6_New.TabIndex = 1;
            this.txtCond6_New.Tag = "Cond6";
            this.txtCond6_New.Value = "";
            this.txtCond6_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCond1_New_KeyDown);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(99, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 16);
            this.label9.TabIndex = 209;
            this.label9.Text = "→";
            // 
            // lblCond6
            // 
            this.lblCond6.Location = new System.Drawing.Point(16, 11);
            this.lblCond6.Name = "lblCond6";
            this.lblCond6.Size = new System.Drawing.Size(79, 18);
            this.lblCond6.TabIndex = 208;
            this.lblCond6.Text = "判定方法６";
            // 
            // pnlSettei5
            // 
            this.pnlSettei5.Controls.Add(this.btnConfDel5);
            this.pnlSettei5.Controls.Add(this.txtCond5);
            this.pnlSettei5.Controls.Add(this.txtCond5_New);
            this.pnlSettei5.Controls.Add(this.label7);
            this.pnlSettei5.Controls.Add(this.lblCond5);
            this.pnlSettei5.Enabled = false;
            this.pnlSettei5.Location = new System.Drawing.Point(6, 298);
            this.pnlSettei5.Name = "pnlSettei5";
            this.pnlSettei5.Size = new System.Drawing.Size(478, 66);
            this.pnlSettei5.TabIndex = 4;
            this.pnlSettei5.Visible = false;
            // 
            // btnConfDel5
            // 
            this.btnConfDel5.Location = new System.Drawing.Point(14, 34);
            this.btnConfDel5.Name = "btnConfDel5";
            this.btnConfDel5.Size = new System.Drawing.Size(57, 20);
            this.btnConfDel5.TabIndex = 211;
            this.btnConfDel5.TabStop = false;
            this.btnConfDel5.Text = "削除";
            this.ttpInfomation.SetToolTip(this.btnConfDel5, "この判定を削除します。");
            this.btnConfDel5.UseVisualStyleBackColor = true;
            this.btnConfDel5.Click += new System.EventHandler(this.btnConfDel1_Click);
            // 
            // txtCond5
            // 
            this.txtCond5.BackColor = System.Drawing.SystemColors.Control;
            this.txtCond5.DefaultValue = "";
            this.txtCond5.ForeColor = System.Drawing.Color.Black;
            this.txtCond5.Location = new System.Drawing.Point(101, 8);
            this.txtCond5.MaxLength = 64;
            this.txtCond5.Name = "txtCond5";
            this.txtCond5.ReadOnly = true;
            this.txtCond5.RelationContorl = null;
            this.txtCond5.Size = new System.Drawing.Size(256, 19);
            this.txtCond5.TabIndex = 0;
            this.txtCond5.TabStop = false;
            this.txtCond5.Tag = "Cond5";
            this.txtCond5.Value = "";
            // 
            // txtCond5_New
            // 
            this.txtCond5_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCond5_New.DefaultValue = "";
            this.txtCond5_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCond5_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCond5_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCond5_New.Location = new System.Drawing.Point(125, 33);
            this.txtCond5_New.MaxLength = 64;
            this.txtCond5_New.Name = "txtCond5_New";
            this.txtCond5_New.RelationContorl = this.txtCond5;
            this.txtCond5_New.Size = new System.Drawing.Size(256, 22);
            this.txtCond5_New.TabIndex = 1;
            this.txtCond5_New.Tag = "Cond5";
            this.txtCond5_New.Value = "";
            this.txtCond5_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCond1_New_KeyDown);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(99, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 16);
            this.label7.TabIndex = 209;
            this.label7.Text = "→";
            // 
            // lblCond5
            // 
            this.lblCond5.Location = new System.Drawing.Point(16, 11);
            this.lblCond5.Name = "lblCond5";
            this.lblCond5.Size = new System.Drawing.Size(79, 18);
            this.lblCond5.TabIndex = 208;
            this.lblCond5.Text = "判定方法５";
            // 
            // pnlSettei4
            // 
            this.pnlSettei4.Controls.Add(this.btnConfDel4);
            this.pnlSettei4.Controls.Add(this.txtCond4);
            this.pnlSettei4.Controls.Add(this.txtCond4_New);
            this.pnlSettei4.Controls.Add(this.label5);
            this.pnlSettei4.Controls.Add(this.lblCond4);
            this.pnlSettei4.Enabled = false;
            this.pnlSettei4.Location = new System.Drawing.Point(6, 234);
            this.pnlSettei4.Name = "pnlSettei4";
            this.pnlSettei4.Size = new System.Drawing.Size(478, 66);
            this.pnlSettei4.TabIndex = 3;
            this.pnlSettei4.Visible = false;
            // 
            // btnConfDel4
            // 
            this.btnConfDel4.Location = new System.Drawing.Point(14, 34);
            this.btnConfDel4.Name = "btnConfDel4";
            this.btnConfDel4.Size = new System.Drawing.Size(57, 20);
            this.btnConfDel4.TabIndex = 211;
            this.btnConfDel4.TabStop = false;
            this.btnConfDel4.Text = "削除";
            this.ttpInfomation.SetToolTip(this.btnConfDel4, "この判定を削除します。");
            this.btnConfDel4.UseVisualStyleBackColor = true;
            this.btnConfDel4.Click += new System.EventHandler(this.btnConfDel1_Click);
            // 
            // txtCond4
            // 
            this.txtCond4.BackColor = System.Drawing.SystemColors.Control;
            this.txtCond4.DefaultValue = "";
            this.txtCond4.ForeColor = System.Drawing.Color.Black;
            this.txtCond4.Location = new System.Drawing.Point(101, 8);
            this.txtCond4.MaxLength = 64;
            this.txtCond4.Name = "txtCond4";
            this.txtCond4.ReadOnly = true;
            this.txtCond4.RelationContorl = null;
            this.txtCond4.Size = new System.Drawing.Size(256, 19);
            this.txtCond4.TabIndex = 0;
            this.txtCond4.TabStop = false;
            this.txtCond4.Tag = "Cond4";
            this.txtCond4.Value = "";
            // 
            // txtCond4_New
            // 
            this.txtCond4_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCond4_New.DefaultValue = "";
            this.txtCond4_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCond4_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCond4_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCond4_New.Location = new System.Drawing.Point(125, 33);
            this.txtCond4_New.MaxLength = 64;
            this.txtCond4_New.Name = "txtCond4_New";
            this.txtCond4_New.RelationContorl = this.txtCond4;
            this.txtCond4_New.Size = new System.Drawing.Size(256, 22);
            this.txtCond4_New.TabIndex = 1;
            this.txtCond4_New.Tag = "Cond4";
            this.txtCond4_New.Value = "";
            this.txtCond4_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCond1_New_KeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(99, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 16);
            this.label5.TabIndex = 209;
            this.label5.Text = "→";
            // 
            // lblCond4
            // 
            this.lblCond4.Location = new System.Drawing.Point(16, 11);
            this.lblCond4.Name = "lblCond4";
            this.lblCond4.Size = new System.Drawing.Size(79, 18);
            this.lblCond4.TabIndex = 208;
            this.lblCond4.Text = "判定方法４";
            // 
            // pnlSettei3
            // 
            this.pnlSettei3.Controls.Add(this.btnConfDel3);
            this.pnlSettei3.Controls.Add(this.txtCond3);
            this.pnlSettei3.Controls.Add(this.txtCond3_New);
            this.pnlSettei3.Controls.Add(this.label3);
            this.pnlSettei3.Controls.Add(this.lblCond3);
            this.pnlSettei3.Enabled = false;
            this.pnlSettei3.Location = new System.Drawing.Point(6, 169);
            this.pnlSettei3.Name = "pnlSettei3";
            this.pnlSettei3.Size = new System.Drawing.Size(478, 66);
            this.pnlSettei3.TabIndex = 2;
            this.pnlSettei3.Visible = false;
            // 
            // btnConfDel3
            // 
            this.btnConfDel3.Location = new System.Drawing.Point(14, 34);
            this.btnConfDel3.Name = "btnConfDel3";
            this.btnConfDel3.Size = new System.Drawing.Size(57, 20);
            this.btnConfDel3.TabIndex = 210;
            this.btnConfDel3.TabStop = false;
            this.btnConfDel3.Text = "削除";
            this.ttpInfomation.SetToolTip(this.btnConfDel3, "この判定を削除します。");
            this.btnConfDel3.UseVisualStyleBackColor = true;
            this.btnConfDel3.Click += new System.EventHandler(this.btnConfDel1_Click);
            // 
            // txtCond3
            // 
            this.txtCond3.BackColor = System.Drawing.SystemColors.Control;
            this.txtCond3.DefaultValue = "";
            this.txtCond3.ForeColor = System.Drawing.Color.Black;
            this.txtCond3.Location = new System.Drawing.Point(101, 8);
            this.txtCond3.MaxLength = 64;
            this.txtCond3.Name = "txtCond3";
            this.txtCond3.ReadOnly = true;
            this.txtCond3.RelationContorl = null;
            this.txtCond3.Size = new System.Drawing.Size(256, 19);
            this.txtCond3.TabIndex = 0;
            this.txtCond3.TabStop = false;
            this.txtCond3.Tag = "Cond3";
            this.txtCond3.Value = "";
            // 
            // txtCond3_New
            // 
            this.txtCond3_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCond3_New.DefaultValue = "";
            this.txtCond3_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCond3_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCond3_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCond3_New.Location = new System.Drawing.Point(125, 33);
            this.txtCond3_New.MaxLength = 64;
            this.txtCond3_New.Name = "txtCond3_New";
            this.txtCond3_New.RelationContorl = this.txtCond3;
            this.txtCond3_New.Size = new System.Drawing.Size(256, 22);
            this.txtCond3_New.TabIndex = 1;
            this.txtCond3_New.Tag = "Cond3";
            this.txtCond3_New.Value = "";
            this.txtCond3_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCond1_New_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(99, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 16);
            this.label3.TabIndex = 209;
            this.label3.Text = "→";
            // 
            // lblCond3
            // 
            this.lblCond3.Location = new System.Drawing.Point(16, 11);
            this.lblCond3.Name = "lblCond3";
            this.lblCond3.Size = new System.Drawing.Size(79, 18);
            this.lblCond3.TabIndex = 208;
            this.lblCond3.Text = "判定方法３";
            // 
            // pnlSettei2
            // 
            this.pnlSettei2.Controls.Add(this.btnConfDel2);
            this.pnlSettei2.Controls.Add(this.txtCond2);
            this.pnlSettei2.Controls.Add(this.txtCond2_New);
            this.pnlSettei2.Controls.Add(this.label1);
            this.pnlSettei2.Controls.Add(this.lblCond2);
            this.pnlSettei2.Enabled = false;
            this.pnlSettei2.Location = new System.Drawing.Point(6, 104);
            this.pnlSettei2.Name = "pnlSettei2";
            this.pnlSettei2.Size = new System.Drawing.Size(478, 66);
            this.pnlSettei2.TabIndex = 1;
            this.pnlSettei2.Visible = false;
            // 
            // btnConfDel2
            // 
            this.btnConfDel2.Location = new System.Drawing.Point(14, 34);
            this.btnConfDel2.Name = "btnConfDel2";
            this.btnConfDel2.Size = new System.Drawing.Size(57, 20);
            this.btnConfDel2.TabIndex = 210;
            this.btnConfDel2.TabStop = false;
            this.btnConfDel2.Text = "削除";
            this.ttpInfomation.SetToolTip(this.btnConfDel2, "この判定を削除します。");
            this.btnConfDel2.UseVisualStyleBackColor = true;
            this.btnConfDel2.Click += new System.EventHandler(this.btnConfDel1_Click);
            // 
            // txtCond2
            // 
            this.txtCond2.BackColor = System.Drawing.SystemColors.Control;
            this.txtCond2.DefaultValue = "";
            this.txtCond2.ForeColor = System.Drawing.Color.Black;
            this.txtCond2.Location = new System.Drawing.Point(101, 8);
            this.txtCond2.MaxLength = 64;
            this.txtCond2.Name = "txtCond2";
            this.txtCond2.ReadOnly = true;
            this.txtCond2.RelationContorl = null;
            this.txtCond2.Size = new System.Drawing.Size(256, 19);
            this.txtCond2.TabIndex = 0;
            this.txtCond2.TabStop = false;
            this.txtCond2.Tag = "Cond2";
            this.txtCond2.Value = "";
            // 
            // txtCond2_New
            // 
            this.txtCond2_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCond2_New.DefaultValue = "";
            this.txtCond2_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCond2_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCond2_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCond2_New.Location = new System.Drawing.Point(125, 33);
            this.txtCond2_New.MaxLength = 64;
            this.txtCond2_New.Name = "txtCond2_New";
            this.txtCond2_New.RelationContorl = this.txtCond2;
            this.txtCond2_New.Size = new System.Drawing.Size(256, 22);
            this.txtCond2_New.TabIndex = 1;
            this.txtCond2_New.Tag = "Cond2";
            this.txtCond2_New.Value = "";
            this.txtCond2_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCond1_New_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(99, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 16);
            this.label1.TabIndex = 209;
            this.label1.Text = "→";
            // 
            // lblCond2
            // 
            this.lblCond2.Location = new System.Drawing.Point(16, 11);
            this.lblCond2.Name = "lblCond2";
            this.lblCond2.Size = new System.Drawing.Size(79, 18);
            this.lblCond2.TabIndex = 208;
            this.lblCond2.Text = "判定方法２";
            // 
            // btnAddCond
            // 
            this.btnAddCond.Location = new System.Drawing.Point(6, 18);
            this.btnAddCond.Name = "btnAddCond";
            this.btnAddCond.Size = new System.Drawing.Size(71, 20);
            this.btnAddCond.TabIndex = 1;
            this.btnAddCond.Text = "追加";
            this.ttpInfomation.SetToolTip(this.btnAddCond, "歴代記録制御を追加します。\r\n※最大７個まで設定可能です。");
            this.btnAddCond.UseVisualStyleBackColor = true;
            this.btnAddCond.Click += new System.EventHandler(this.btnAddCond_Click);
            // 
            // pnlSettei1
            // 
            this.pnlSettei1.Controls.Add(this.btnConfDel1);
            this.pnlSettei1.Controls.Add(this.txtCond1);
            this.pnlSettei1.Controls.Add(this.txtCond1_New);
            this.pnlSettei1.Controls.Add(this.lblDescription_Kakutei_Right);
            this.pnlSettei1.Controls.Add(this.lblCond1);
            this.pnlSettei1.Enabled = false;
            this.pnlSettei1.Location = new System.Drawing.Point(6, 40);
            this.pnlSettei1.Name = "pnlSettei1";
            this.pnlSettei1.Size = new System.Drawing.Size(478, 66);
            this.pnlSettei1.TabIndex = 0;
            this.pnlSettei1.Visible = false;
            // 
            // btnConfDel1
            // 
            this.btnConfDel1.Location = new System.Drawing.Point(14, 34);
            this.btnConfDel1.Name = "btnConfDel1";
            this.btnConfDel1.Size = new System.Drawing.Size(57, 20);
            this.btnConfDel1.TabIndex = 8;
            this.btnConfDel1.TabStop = false;
            this.btnConfDel1.Text = "削除";
            this.ttpInfomation.SetToolTip(this.btnConfDel1, "この判定を削除します。");
            this.btnConfDel1.UseVisualStyleBackColor = true;
            this.btnConfDel1.Click += new System.EventHandler(this.btnConfDel1_Click);
            // 
            // txtCond1
            // 
            this.txtCond1.BackColor = System.Drawing.SystemColors.Control;
            this.txtCond1.DefaultValue = "";
            this.txtCond1.ForeColor = System.Drawing.Color.Black;
            this.txtCond1.Location = new System.Drawing.Point(101, 8);
            this.txtCond1.MaxLength = 64;
            this.txtCond1.Name = "txtCond1";
            this.txtCond1.ReadOnly = true;
            this.txtCond1.RelationContorl = null;
            this.txtCond1.Size = new System.Drawing.Size(256, 19);
            this.txtCond1.TabIndex = 0;
            this.txtCond1.TabStop = false;
            this.txtCond1.Tag = "Cond1";
            this.txtCond1.Value = "";
            // 
            // txtCond1_New
            // 
            this.txtCond1_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCond1_New.DefaultValue = "";
            this.txtCond1_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCond1_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCond1_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCond1_New.Location = new System.Drawing.Point(125, 33);
            this.txtCond1_New.MaxLength = 64;
            this.txtCond1_New.Name = "txtCond1_New";
            this.txtCond1_New.RelationContorl = this.txtCond1;
            this.txtCond1_New.Size = new System.Drawing.Size(256, 22);
            this.txtCond1_New.TabIndex = 1;
            this.txtCond1_New.Tag = "Cond1";
            this.txtCond1_New.Value = "";
            this.txtCond1_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCond1_New_KeyDown);
            // 
            // lblDescription_Kakutei_Right
            // 
            this.lblDescription_Kakutei_Right.Location = new System.Drawing.Point(99, 39);
            this.lblDescription_Kakutei_Right.Name = "lblDescription_Kakutei_Right";
            this.lblDescription_Kakutei_Right.Size = new System.Drawing.Size(16, 16);
            this.lblDescription_Kakutei_Right.TabIndex = 209;
            this.lblDescription_Kakutei_Right.Text = "→";
            // 
            // lblCond1
            // 
            this.lblCond1.Location = new System.Drawing.Point(16, 11);
            this.lblCond1.Name = "lblCond1";
            this.lblCond1.Size = new System.Drawing.Size(79, 18);
            this.lblCond1.TabIndex = 208;
            this.lblCond1.Text = "判定方法１";
            // 
            // uscKyougikai_Records
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_Records";
            this.Size = new System.Drawing.Size(835, 527);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.pnlDescription.PerformLayout();
            this.grpMenu.ResumeLayout(false);
            this.pnlSettei7.ResumeLayout(false);
            this.pnlSettei7.PerformLayout();
            this.pnlSettei6.ResumeLayout(false);
            this.pnlSettei6.PerformLayout();
            this.pnlSettei5.ResumeLayout(false);
            this.pnlSettei5.PerformLayout();
            this.pnlSettei4.ResumeLayout(false);
            this.pnlSettei4.PerformLayout();
            this.pnlSettei3.ResumeLayout(false);
            this.pnlSettei3.PerformLayout();
            this.pnlSettei2.ResumeLayout(false);
            this.pnlSettei2.PerformLayout();
            this.pnlSettei1.ResumeLayout(false);
            this.pnlSettei1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.Panel pnlSettei1;
        private System.Windows.Forms.Button btnAddCond;
        private ZaldaNor.CutomControl.cclTextBox txtCond1;
        private ZaldaNor.CutomControl.cclTextBox txtCond1_New;
        private System.Windows.Forms.Label lblDescription_Kakutei_Right;
        private System.Windows.Forms.Label lblCond1;
        private System.Windows.Forms.Panel pnlSettei7;
        private ZaldaNor.CutomControl.cclTextBox txtCond7;
        private ZaldaNor.CutomControl.cclTextBox txtCond7_New;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblCond7;
        private System.Windows.Forms.Panel pnlSettei6;
        private ZaldaNor.CutomControl.cclTextBox txtCond6;
        private ZaldaNor.CutomControl.cclTextBox txtCond6_New;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblCond6;
        private System.Windows.Forms.Panel pnlSettei5;
        private ZaldaNor.CutomControl.cclTextBox txtCond5;
        private ZaldaNor.CutomControl.cclTextBox txtCond5_New;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblCond5;
        private System.Windows.Forms.Panel pnlSettei4;
        private ZaldaNor.CutomControl.cclTextBox txtCond4;
        private ZaldaNor.CutomControl.cclTextBox txtCond4_New;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCond4;
        private System.Windows.Forms.Panel pnlSettei3;
        private ZaldaNor.CutomControl.cclTextBox txtCond3;
        private ZaldaNor.CutomControl.cclTextBox txtCond3_New;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCond3;
        private System.Windows.Forms.Panel pnlSettei2;
        private ZaldaNor.CutomControl.cclTextBox txtCond2;
        private ZaldaNor.CutomControl.cclTextBox txtCond2_New;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCond2;
        private System.Windows.Forms.Button btnConfDel4;
        private System.Windows.Forms.Button btnConfDel3;
        private System.Windows.Forms.Button btnConfDel2;
        private System.Windows.Forms.Button btnConfDel1;
        private System.Windows.Forms.Button btnConfDel7;
        private System.Windows.Forms.Button btnConfDel6;
        private System.Windows.Forms.Button btnConfDel5;
        private ZaldaNor.CutomControl.cclTextBox txtRekidaiJuge_U18;
        private ZaldaNor.CutomControl.cclTextBox txtRekidaiJuge_U20;
        private System.Windows.Forms.Label lblRekidaiJuge_U18;
        private System.Windows.Forms.Label lblRekidaiJuge_U20;
        private ZaldaNor.CutomControl.cclTextBox cclTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip ttpInfomation;
    }
}
