namespace ZaldaNor.UserContorls
{
    partial class uscPrint_Print
    {
        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// 設定1件ごとに、項目名・現在値（読取専用）・→・新しい値（_New）を1行に並べます。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbTakaiMeiPrintFlag = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.txtPrintOutputDir_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtPrintOutputDir = new ZaldaNor.CutomControl.cclTextBox();
            this.lblVGAHostName = new System.Windows.Forms.Label();
            this.grpOutput = new System.Windows.Forms.GroupBox();
            this.cmbShikakuKirokuPrintFlag_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShikakuKirokuPrintFlag = new ZaldaNor.CutomControl.cclComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOutputDir = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbGakunen_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbGakunen = new ZaldaNor.CutomControl.cclComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbTaikaimeiPrintFlag_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTaikaimeiPrintFlag = new ZaldaNor.CutomControl.cclComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbKyougishameiKanaPrintFlag_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKyougishameiKanaPrintFlag = new ZaldaNor.CutomControl.cclComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbLapPrintFlag_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbLapPrintFlag = new ZaldaNor.CutomControl.cclComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbShozokuchiPrintKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShozokuchiPrintKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbPrintTimePrintFlag_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbPrintTimePrintFlag = new ZaldaNor.CutomControl.cclComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbKyougiNitteiPrintFlag_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKyougiNitteiPrintFlag = new ZaldaNor.CutomControl.cclComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbShinpanChouPrintFlag_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShinpanChouPrintFlag = new ZaldaNor.CutomControl.cclComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.pnlTop8_ShigiSuu = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbRetsuSuuKB_TrackRelayEx_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbRetsuSuuKB_TrackRelayEx = new ZaldaNor.CutomControl.cclComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbRetsuSuuKB_TrackRelay_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbRetsuSuuKB_TrackRelay = new ZaldaNor.CutomControl.cclComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbRetsuSuuKB_Track_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbRetsuSuuKB_Track = new ZaldaNor.CutomControl.cclComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlShozoku = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbShozokuKanaPrintKB_Relay_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShozokuKanaPrintKB_Relay = new ZaldaNor.CutomControl.cclComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbShozokuPrintKB_Relay_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShozokuPrintKB_Relay = new ZaldaNor.CutomControl.cclComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbShozokuKanaPrintKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShozokuKanaPrintKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbShozokuPrintKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShozokuPrintKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbTop8_6_Throw_Pro_LayoutKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTop8_6_Throw_Pro_LayoutKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbTop8_6_Dist_Pro_LayoutKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTop8_6_Dist_Pro_LayoutKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cmbTop8_6_Throw_Res_LayoutKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTop8_6_Throw_Res_LayoutKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbTop8_6_Dist_Res_LayoutKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTop8_6_Dist_Res_LayoutKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cmbTop8_6_Throw_Kir_LayoutKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTop8_6_Throw_Kir_LayoutKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbTop8_6_Dist_Kir_LayoutKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTop8_6_Dist_Kir_LayoutKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbShigiSuu_Fin3_Dist_LayoutKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShigiSuu_Fin3_Dist_LayoutKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.cmbKiatsuPrintFlag_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKiatsuPrintFlag = new ZaldaNor.CutomControl.cclComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.cmbShigiSuu_Fin3_Throw_LayoutKB_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShigiSuu_Fin3_Throw_LayoutKB = new ZaldaNor.CutomControl.cclComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.pnlTaikaiShousai = new System.Windows.Forms.Panel();
            this.label53 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtTaikaiShousai_Width_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtTaikaiShousai_S_Y_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtTaikaiShousai_S_X_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtTaikaiShousai_Hight_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.cmbShumokuPrintKB_Final_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShumokuPrintKB_Final = new ZaldaNor.CutomControl.cclComboBox();
            this.fbdSelectDir = new System.Windows.Forms.FolderBrowserDialog();
            this.txtTaikaiShousai_Width = new ZaldaNor.CutomControl.cclTextBox();
            this.txtTaikaiShousai_S_Y = new ZaldaNor.CutomControl.cclTextBox();
            this.txtTaikaiShousai_S_X = new ZaldaNor.CutomControl.cclTextBox();
            this.txtTaikaiShousai_Hight = new ZaldaNor.CutomControl.cclTextBox();
            this.SuspendLayout();
            // 
            // txtPrintOutputDir
            // 
            this.label11.Location = new System.Drawing.Point(16, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 19);
            this.label11.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_OUTPUT_DIR_TEXT;
            this.txtPrintOutputDir.DefaultValue = "";
            this.txtPrintOutputDir.Value = "";
            this.txtPrintOutputDir.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrintOutputDir.ForeColor = System.Drawing.Color.Black;
            this.txtPrintOutputDir.ReadOnly = true;
            this.txtPrintOutputDir.TabStop = false;
            this.txtPrintOutputDir.RelationContorl = null;
            this.txtPrintOutputDir.Location = new System.Drawing.Point(190, 20);
            this.txtPrintOutputDir.Name = "txtPrintOutputDir";
            this.txtPrintOutputDir.Size = new System.Drawing.Size(180, 20);
            this.txtPrintOutputDir_New.DefaultValue = "";
            this.txtPrintOutputDir_New.Value = "";
            this.txtPrintOutputDir_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPrintOutputDir_New.RelationContorl = this.txtPrintOutputDir;
            this.txtPrintOutputDir_New.TabIndex = 0;
            this.txtPrintOutputDir_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.txtPrintOutputDir_New.IsEmptyError = true;
            this.txtPrintOutputDir_New.Location = new System.Drawing.Point(400, 20);
            this.txtPrintOutputDir_New.Name = "txtPrintOutputDir_New";
            this.txtPrintOutputDir_New.Size = new System.Drawing.Size(180, 20);
            System.Windows.Forms.Label lblArrow_txtPrintOutputDir = new System.Windows.Forms.Label();
            lblArrow_txtPrintOutputDir.Location = new System.Drawing.Point(376, 23);
            lblArrow_txtPrintOutputDir.Size = new System.Drawing.Size(24, 19);
            lblArrow_txtPrintOutputDir.Text = "→";
            this.grpOutput.Controls.Add(this.label11);
            this.grpOutput.Controls.Add(this.txtPrintOutputDir);
            this.grpOutput.Controls.Add(lblArrow_txtPrintOutputDir);
            this.grpOutput.Controls.Add(this.txtPrintOutputDir_New);
            // 
            // btnOutputDir
            // 
            this.btnOutputDir.Location = new System.Drawing.Point(590, 19);
            this.btnOutputDir.Name = "btnOutputDir";
            this.btnOutputDir.Size = new System.Drawing.Size(60, 23);
            this.btnOutputDir.TabIndex = 1;
            this.btnOutputDir.Text = "参照...";
            this.btnOutputDir.UseVisualStyleBackColor = true;
            this.btnOutputDir.Click += new System.EventHandler(this.btnOutputDir_Click);
            this.grpOutput.Controls.Add(this.btnOutputDir);
            this.grpOutput.Controls.Add(this.lblVGAHostName);
            this.lblVGAHostName.Location = new System.Drawing.Point(16, 48);
            this.lblVGAHostName.Name = "lblVGAHostName";
            this.lblVGAHostName.Size = new System.Drawing.Size(0, 0);
            this.lblVGAHostName.Visible = false;
            // 
            // grpOutput
            // 
            this.grpOutput.Location = new System.Drawing.Point(6, 20);
            this.grpOutput.Name = "grpOutput";
            this.grpOutput.Size = new System.Drawing.Size(660, 56);
            this.grpOutput.TabStop = false;
            this.grpOutput.Text = "出力先";
            this.grpMenu.Controls.Add(this.grpOutput);
            // 
            // cmbTaikaimeiPrintFlag
            // 
            this.label25.Location = new System.Drawing.Point(16, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(170, 19);
            this.label25.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_NAME_TEXT;
            this.cmbTaikaimeiPrintFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaikaimeiPrintFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTaikaimeiPrintFlag.ForeColor = System.Drawing.Color.Black;
            this.cmbTaikaimeiPrintFlag.ReadOnly = true;
            this.cmbTaikaimeiPrintFlag.TabStop = false;
            this.cmbTaikaimeiPrintFlag.RelationContorl = null;
            this.cmbTaikaimeiPrintFlag.Location = new System.Drawing.Point(190, 4);
            this.cmbTaikaimeiPrintFlag.Name = "cmbTaikaimeiPrintFlag";
            this.cmbTaikaimeiPrintFlag.Size = new System.Drawing.Size(150, 20);
            this.cmbTaikaimeiPrintFlag_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaikaimeiPrintFlag_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTaikaimeiPrintFlag_New.RelationContorl = this.cmbTaikaimeiPrintFlag;
            this.cmbTaikaimeiPrintFlag_New.TabIndex = 2;
            this.cmbTaikaimeiPrintFlag_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbTaikaimeiPrintFlag_New.Location = new System.Drawing.Point(400, 4);
            this.cmbTaikaimeiPrintFlag_New.Name = "cmbTaikaimeiPrintFlag_New";
            this.cmbTaikaimeiPrintFlag_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbTaikaimeiPrintFlag = new System.Windows.Forms.Label();
            lblArrow_cmbTaikaimeiPrintFlag.Location = new System.Drawing.Point(372, 7);
            lblArrow_cmbTaikaimeiPrintFlag.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbTaikaimeiPrintFlag.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label25);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbTaikaimeiPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbTaikaimeiPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbTaikaimeiPrintFlag_New);
            // 
            // cmbKyougiNitteiPrintFlag
            // 
            this.label27.Location = new System.Drawing.Point(16, 35);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(170, 19);
            this.label27.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_ROUND_INF_TEXT;
            this.cmbKyougiNitteiPrintFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKyougiNitteiPrintFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cmbKyougiNitteiPrintFlag.ForeColor = System.Drawing.Color.Black;
            this.cmbKyougiNitteiPrintFlag.ReadOnly = true;
            this.cmbKyougiNitteiPrintFlag.TabStop = false;
            this.cmbKyougiNitteiPrintFlag.RelationContorl = null;
            this.cmbKyougiNitteiPrintFlag.Location = new System.Drawing.Point(190, 32);
            this.cmbKyougiNitteiPrintFlag.Name = "cmbKyougiNitteiPrintFlag";
            this.cmbKyougiNitteiPrintFlag.Size = new System.Drawing.Size(150, 20);
            this.cmbKyougiNitteiPrintFlag_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKyougiNitteiPrintFlag_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyougiNitteiPrintFlag_New.RelationContorl = this.cmbKyougiNitteiPrintFlag;
            this.cmbKyougiNitteiPrintFlag_New.TabIndex = 3;
            this.cmbKyougiNitteiPrintFlag_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbKyougiNitteiPrintFlag_New.Location = new System.Drawing.Point(400, 32);
            this.cmbKyougiNitteiPrintFlag_New.Name = "cmbKyougiNitteiPrintFlag_New";
            this.cmbKyougiNitteiPrintFlag_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbKyougiNitteiPrintFlag = new System.Windows.Forms.Label();
            lblArrow_cmbKyougiNitteiPrintFlag.Location = new System.Drawing.Point(372, 35);
            lblArrow_cmbKyougiNitteiPrintFlag.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbKyougiNitteiPrintFlag.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label27);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbKyougiNitteiPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbKyougiNitteiPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbKyougiNitteiPrintFlag_New);
            // 
            // cmbPrintTimePrintFlag
            // 
            this.label29.Location = new System.Drawing.Point(16, 63);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(170, 19);
            this.label29.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_PRINT_TIME_TEXT;
            this.cmbPrintTimePrintFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintTimePrintFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cmbPrintTimePrintFlag.ForeColor = System.Drawing.Color.Black;
            this.cmbPrintTimePrintFlag.ReadOnly = true;
            this.cmbPrintTimePrintFlag.TabStop = false;
            this.cmbPrintTimePrintFlag.RelationContorl = null;
            this.cmbPrintTimePrintFlag.Location = new System.Drawing.Point(190, 60);
            this.cmbPrintTimePrintFlag.Name = "cmbPrintTimePrintFlag";
            this.cmbPrintTimePrintFlag.Size = new System.Drawing.Size(150, 20);
            this.cmbPrintTimePrintFlag_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintTimePrintFlag_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPrintTimePrintFlag_New.RelationContorl = this.cmbPrintTimePrintFlag;
            this.cmbPrintTimePrintFlag_New.TabIndex = 4;
            this.cmbPrintTimePrintFlag_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbPrintTimePrintFlag_New.Location = new System.Drawing.Point(400, 60);
            this.cmbPrintTimePrintFlag_New.Name = "cmbPrintTimePrintFlag_New";
            this.cmbPrintTimePrintFlag_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbPrintTimePrintFlag = new System.Windows.Forms.Label();
            lblArrow_cmbPrintTimePrintFlag.Location = new System.Drawing.Point(372, 63);
            lblArrow_cmbPrintTimePrintFlag.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbPrintTimePrintFlag.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label29);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbPrintTimePrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbPrintTimePrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbPrintTimePrintFlag_New);
            // 
            // cmbShinpanChouPrintFlag
            // 
            this.label31.Location = new System.Drawing.Point(16, 91);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(170, 19);
            this.label31.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIPANCHOU_TEXT;
            this.cmbShinpanChouPrintFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShinpanChouPrintFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cmbShinpanChouPrintFlag.ForeColor = System.Drawing.Color.Black;
            this.cmbShinpanChouPrintFlag.ReadOnly = true;
            this.cmbShinpanChouPrintFlag.TabStop = false;
            this.cmbShinpanChouPrintFlag.RelationContorl = null;
            this.cmbShinpanChouPrintFlag.Location = new System.Drawing.Point(190, 88);
            this.cmbShinpanChouPrintFlag.Name = "cmbShinpanChouPrintFlag";
            this.cmbShinpanChouPrintFlag.Size = new System.Drawing.Size(150, 20);
            this.cmbShinpanChouPrintFlag_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShinpanChouPrintFlag_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShinpanChouPrintFlag_New.RelationContorl = this.cmbShinpanChouPrintFlag;
            this.cmbShinpanChouPrintFlag_New.TabIndex = 5;
            this.cmbShinpanChouPrintFlag_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbShinpanChouPrintFlag_New.Location = new System.Drawing.Point(400, 88);
            this.cmbShinpanChouPrintFlag_New.Name = "cmbShinpanChouPrintFlag_New";
            this.cmbShinpanChouPrintFlag_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbShinpanChouPrintFlag = new System.Windows.Forms.Label();
            lblArrow_cmbShinpanChouPrintFlag.Location = new System.Drawing.Point(372, 91);
            lblArrow_cmbShinpanChouPrintFlag.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbShinpanChouPrintFlag.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label31);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbShinpanChouPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbShinpanChouPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbShinpanChouPrintFlag_New);
            // 
            // cmbShikakuKirokuPrintFlag
            // 
            this.label2.Location = new System.Drawing.Point(16, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 19);
            this.label2.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIKAKU_TEXT;
            this.cmbShikakuKirokuPrintFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShikakuKirokuPrintFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cmbShikakuKirokuPrintFlag.ForeColor = System.Drawing.Color.Black;
            this.cmbShikakuKirokuPrintFlag.ReadOnly = true;
            this.cmbShikakuKirokuPrintFlag.TabStop = false;
            this.cmbShikakuKirokuPrintFlag.RelationContorl = null;
            this.cmbShikakuKirokuPrintFlag.Location = new System.Drawing.Point(190, 116);
            this.cmbShikakuKirokuPrintFlag.Name = "cmbShikakuKirokuPrintFlag";
            this.cmbShikakuKirokuPrintFlag.Size = new System.Drawing.Size(150, 20);
            this.cmbShikakuKirokuPrintFlag_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShikakuKirokuPrintFlag_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShikakuKirokuPrintFlag_New.RelationContorl = this.cmbShikakuKirokuPrintFlag;
            this.cmbShikakuKirokuPrintFlag_New.TabIndex = 6;
            this.cmbShikakuKirokuPrintFlag_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbShikakuKirokuPrintFlag_New.Location = new System.Drawing.Point(400, 116);
            this.cmbShikakuKirokuPrintFlag_New.Name = "cmbShikakuKirokuPrintFlag_New";
            this.cmbShikakuKirokuPrintFlag_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbShikakuKirokuPrintFlag = new System.Windows.Forms.Label();
            lblArrow_cmbShikakuKirokuPrintFlag.Location = new System.Drawing.Point(372, 119);
            lblArrow_cmbShikakuKirokuPrintFlag.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbShikakuKirokuPrintFlag.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label2);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbShikakuKirokuPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbShikakuKirokuPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbShikakuKirokuPrintFlag_New);
            // 
            // cmbGakunen
            // 
            this.label1.Location = new System.Drawing.Point(16, 147);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 19);
            this.label1.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_GAKUNEN_TEXT;
            this.cmbGakunen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakunen.BackColor = System.Drawing.SystemColors.Control;
            this.cmbGakunen.ForeColor = System.Drawing.Color.Black;
            this.cmbGakunen.ReadOnly = true;
            this.cmbGakunen.TabStop = false;
            this.cmbGakunen.RelationContorl = null;
            this.cmbGakunen.Location = new System.Drawing.Point(190, 144);
            this.cmbGakunen.Name = "cmbGakunen";
            this.cmbGakunen.Size = new System.Drawing.Size(150, 20);
            this.cmbGakunen_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGakunen_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbGakunen_New.RelationContorl = this.cmbGakunen;
            this.cmbGakunen_New.TabIndex = 7;
            this.cmbGakunen_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbGakunen_New.Location = new System.Drawing.Point(400, 144);
            this.cmbGakunen_New.Name = "cmbGakunen_New";
            this.cmbGakunen_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbGakunen = new System.Windows.Forms.Label();
            lblArrow_cmbGakunen.Location = new System.Drawing.Point(372, 147);
            lblArrow_cmbGakunen.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbGakunen.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label1);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbGakunen);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbGakunen);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbGakunen_New);
            // 
            // cmbKyougishameiKanaPrintFlag
            // 
            this.label23.Location = new System.Drawing.Point(16, 175);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(170, 19);
            this.label23.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KYOGISHAMEIKANA_FIELD_TEXT;
            this.cmbKyougishameiKanaPrintFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKyougishameiKanaPrintFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cmbKyougishameiKanaPrintFlag.ForeColor = System.Drawing.Color.Black;
            this.cmbKyougishameiKanaPrintFlag.ReadOnly = true;
            this.cmbKyougishameiKanaPrintFlag.TabStop = false;
            this.cmbKyougishameiKanaPrintFlag.RelationContorl = null;
            this.cmbKyougishameiKanaPrintFlag.Location = new System.Drawing.Point(190, 172);
            this.cmbKyougishameiKanaPrintFlag.Name = "cmbKyougishameiKanaPrintFlag";
            this.cmbKyougishameiKanaPrintFlag.Size = new System.Drawing.Size(150, 20);
            this.cmbKyougishameiKanaPrintFlag_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKyougishameiKanaPrintFlag_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyougishameiKanaPrintFlag_New.RelationContorl = this.cmbKyougishameiKanaPrintFlag;
            this.cmbKyougishameiKanaPrintFlag_New.TabIndex = 8;
            this.cmbKyougishameiKanaPrintFlag_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbKyougishameiKanaPrintFlag_New.Location = new System.Drawing.Point(400, 172);
            this.cmbKyougishameiKanaPrintFlag_New.Name = "cmbKyougishameiKanaPrintFlag_New";
            this.cmbKyougishameiKanaPrintFlag_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbKyougishameiKanaPrintFlag = new System.Windows.Forms.Label();
            lblArrow_cmbKyougishameiKanaPrintFlag.Location = new System.Drawing.Point(372, 175);
            lblArrow_cmbKyougishameiKanaPrintFlag.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbKyougishameiKanaPrintFlag.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label23);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbKyougishameiKanaPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbKyougishameiKanaPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbKyougishameiKanaPrintFlag_New);
            // 
            // cmbLapPrintFlag
            // 
            this.label20.Location = new System.Drawing.Point(16, 203);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(170, 19);
            this.label20.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_LAP_TEXT;
            this.cmbLapPrintFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLapPrintFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cmbLapPrintFlag.ForeColor = System.Drawing.Color.Black;
            this.cmbLapPrintFlag.ReadOnly = true;
            this.cmbLapPrintFlag.TabStop = false;
            this.cmbLapPrintFlag.RelationContorl = null;
            this.cmbLapPrintFlag.Location = new System.Drawing.Point(190, 200);
            this.cmbLapPrintFlag.Name = "cmbLapPrintFlag";
            this.cmbLapPrintFlag.Size = new System.Drawing.Size(150, 20);
            this.cmbLapPrintFlag_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLapPrintFlag_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbLapPrintFlag_New.RelationContorl = this.cmbLapPrintFlag;
            this.cmbLapPrintFlag_New.TabIndex = 9;
            this.cmbLapPrintFlag_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbLapPrintFlag_New.Location = new System.Drawing.Point(400, 200);
            this.cmbLapPrintFlag_New.Name = "cmbLapPrintFlag_New";
            this.cmbLapPrintFlag_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbLapPrintFlag = new System.Windows.Forms.Label();
            lblArrow_cmbLapPrintFlag.Location = new System.Drawing.Point(372, 203);
            lblArrow_cmbLapPrintFlag.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbLapPrintFlag.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label20);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbLapPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbLapPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbLapPrintFlag_New);
            // 
            // cmbShozokuchiPrintKB
            // 
            this.label18.Location = new System.Drawing.Point(16, 231);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(170, 19);
            this.label18.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RELAY_TEAM_SHOZOKUCHI_TEXT;
            this.cmbShozokuchiPrintKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShozokuchiPrintKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbShozokuchiPrintKB.ForeColor = System.Drawing.Color.Black;
            this.cmbShozokuchiPrintKB.ReadOnly = true;
            this.cmbShozokuchiPrintKB.TabStop = false;
            this.cmbShozokuchiPrintKB.RelationContorl = null;
            this.cmbShozokuchiPrintKB.Location = new System.Drawing.Point(190, 228);
            this.cmbShozokuchiPrintKB.Name = "cmbShozokuchiPrintKB";
            this.cmbShozokuchiPrintKB.Size = new System.Drawing.Size(150, 20);
            this.cmbShozokuchiPrintKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShozokuchiPrintKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShozokuchiPrintKB_New.RelationContorl = this.cmbShozokuchiPrintKB;
            this.cmbShozokuchiPrintKB_New.TabIndex = 10;
            this.cmbShozokuchiPrintKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbShozokuchiPrintKB_New.Location = new System.Drawing.Point(400, 228);
            this.cmbShozokuchiPrintKB_New.Name = "cmbShozokuchiPrintKB_New";
            this.cmbShozokuchiPrintKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbShozokuchiPrintKB = new System.Windows.Forms.Label();
            lblArrow_cmbShozokuchiPrintKB.Location = new System.Drawing.Point(372, 231);
            lblArrow_cmbShozokuchiPrintKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbShozokuchiPrintKB.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label18);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbShozokuchiPrintKB);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbShozokuchiPrintKB);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbShozokuchiPrintKB_New);
            // 
            // cmbKiatsuPrintFlag
            // 
            this.label49.Location = new System.Drawing.Point(16, 259);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(170, 19);
            this.label49.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KIATSU_TEXT;
            this.cmbKiatsuPrintFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKiatsuPrintFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cmbKiatsuPrintFlag.ForeColor = System.Drawing.Color.Black;
            this.cmbKiatsuPrintFlag.ReadOnly = true;
            this.cmbKiatsuPrintFlag.TabStop = false;
            this.cmbKiatsuPrintFlag.RelationContorl = null;
            this.cmbKiatsuPrintFlag.Location = new System.Drawing.Point(190, 256);
            this.cmbKiatsuPrintFlag.Name = "cmbKiatsuPrintFlag";
            this.cmbKiatsuPrintFlag.Size = new System.Drawing.Size(150, 20);
            this.cmbKiatsuPrintFlag_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKiatsuPrintFlag_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKiatsuPrintFlag_New.RelationContorl = this.cmbKiatsuPrintFlag;
            this.cmbKiatsuPrintFlag_New.TabIndex = 11;
            this.cmbKiatsuPrintFlag_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbKiatsuPrintFlag_New.Location = new System.Drawing.Point(400, 256);
            this.cmbKiatsuPrintFlag_New.Name = "cmbKiatsuPrintFlag_New";
            this.cmbKiatsuPrintFlag_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbKiatsuPrintFlag = new System.Windows.Forms.Label();
            lblArrow_cmbKiatsuPrintFlag.Location = new System.Drawing.Point(372, 259);
            lblArrow_cmbKiatsuPrintFlag.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbKiatsuPrintFlag.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label49);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbKiatsuPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbKiatsuPrintFlag);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbKiatsuPrintFlag_New);
            // 
            // cmbShumokuPrintKB_Final
            // 
            this.label60.Location = new System.Drawing.Point(16, 287);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(170, 19);
            this.label60.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KESSHOU_ICHIRAN_SHUMOKU_COL_TEXT;
            this.cmbShumokuPrintKB_Final.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShumokuPrintKB_Final.BackColor = System.Drawing.SystemColors.Control;
            this.cmbShumokuPrintKB_Final.ForeColor = System.Drawing.Color.Black;
            this.cmbShumokuPrintKB_Final.ReadOnly = true;
            this.cmbShumokuPrintKB_Final.TabStop = false;
            this.cmbShumokuPrintKB_Final.RelationContorl = null;
            this.cmbShumokuPrintKB_Final.Location = new System.Drawing.Point(190, 284);
            this.cmbShumokuPrintKB_Final.Name = "cmbShumokuPrintKB_Final";
            this.cmbShumokuPrintKB_Final.Size = new System.Drawing.Size(150, 20);
            this.cmbShumokuPrintKB_Final_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShumokuPrintKB_Final_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShumokuPrintKB_Final_New.RelationContorl = this.cmbShumokuPrintKB_Final;
            this.cmbShumokuPrintKB_Final_New.TabIndex = 12;
            this.cmbShumokuPrintKB_Final_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbShumokuPrintKB_Final_New.Location = new System.Drawing.Point(400, 284);
            this.cmbShumokuPrintKB_Final_New.Name = "cmbShumokuPrintKB_Final_New";
            this.cmbShumokuPrintKB_Final_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbShumokuPrintKB_Final = new System.Windows.Forms.Label();
            lblArrow_cmbShumokuPrintKB_Final.Location = new System.Drawing.Point(372, 287);
            lblArrow_cmbShumokuPrintKB_Final.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbShumokuPrintKB_Final.Text = "→";
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.label60);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbShumokuPrintKB_Final);
            this.cmbTakaiMeiPrintFlag.Controls.Add(lblArrow_cmbShumokuPrintKB_Final);
            this.cmbTakaiMeiPrintFlag.Controls.Add(this.cmbShumokuPrintKB_Final_New);
            // 
            // cmbTakaiMeiPrintFlag
            // 
            this.cmbTakaiMeiPrintFlag.Location = new System.Drawing.Point(6, 82);
            this.cmbTakaiMeiPrintFlag.Name = "cmbTakaiMeiPrintFlag";
            this.cmbTakaiMeiPrintFlag.Size = new System.Drawing.Size(660, 312);
            this.grpMenu.Controls.Add(this.cmbTakaiMeiPrintFlag);
            // 
            // cmbShozokuPrintKB
            // 
            this.label3.Location = new System.Drawing.Point(16, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 19);
            this.label3.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKU_TEXT;
            this.cmbShozokuPrintKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShozokuPrintKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbShozokuPrintKB.ForeColor = System.Drawing.Color.Black;
            this.cmbShozokuPrintKB.ReadOnly = true;
            this.cmbShozokuPrintKB.TabStop = false;
            this.cmbShozokuPrintKB.RelationContorl = null;
            this.cmbShozokuPrintKB.Location = new System.Drawing.Point(190, 4);
            this.cmbShozokuPrintKB.Name = "cmbShozokuPrintKB";
            this.cmbShozokuPrintKB.Size = new System.Drawing.Size(150, 20);
            this.cmbShozokuPrintKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShozokuPrintKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShozokuPrintKB_New.RelationContorl = this.cmbShozokuPrintKB;
            this.cmbShozokuPrintKB_New.TabIndex = 13;
            this.cmbShozokuPrintKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbShozokuPrintKB_New.Location = new System.Drawing.Point(400, 4);
            this.cmbShozokuPrintKB_New.Name = "cmbShozokuPrintKB_New";
            this.cmbShozokuPrintKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbShozokuPrintKB = new System.Windows.Forms.Label();
            lblArrow_cmbShozokuPrintKB.Location = new System.Drawing.Point(372, 7);
            lblArrow_cmbShozokuPrintKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbShozokuPrintKB.Text = "→";
            this.pnlShozoku.Controls.Add(this.label3);
            this.pnlShozoku.Controls.Add(this.cmbShozokuPrintKB);
            this.pnlShozoku.Controls.Add(lblArrow_cmbShozokuPrintKB);
            this.pnlShozoku.Controls.Add(this.cmbShozokuPrintKB_New);
            // 
            // cmbShozokuKanaPrintKB
            // 
            this.label5.Location = new System.Drawing.Point(16, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 19);
            this.label5.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKUKANA_TEXT;
            this.cmbShozokuKanaPrintKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShozokuKanaPrintKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbShozokuKanaPrintKB.ForeColor = System.Drawing.Color.Black;
            this.cmbShozokuKanaPrintKB.ReadOnly = true;
            this.cmbShozokuKanaPrintKB.TabStop = false;
            this.cmbShozokuKanaPrintKB.RelationContorl = null;
            this.cmbShozokuKanaPrintKB.Location = new System.Drawing.Point(190, 32);
            this.cmbShozokuKanaPrintKB.Name = "cmbShozokuKanaPrintKB";
            this.cmbShozokuKanaPrintKB.Size = new System.Drawing.Size(150, 20);
            this.cmbShozokuKanaPrintKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShozokuKanaPrintKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShozokuKanaPrintKB_New.RelationContorl = this.cmbShozokuKanaPrintKB;
            this.cmbShozokuKanaPrintKB_New.TabIndex = 14;
            this.cmbShozokuKanaPrintKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbShozokuKanaPrintKB_New.Location = new System.Drawing.Point(400, 32);
            this.cmbShozokuKanaPrintKB_New.Name = "cmbShozokuKanaPrintKB_New";
            this.cmbShozokuKanaPrintKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbShozokuKanaPrintKB = new System.Windows.Forms.Label();
            lblArrow_cmbShozokuKanaPrintKB.Location = new System.Drawing.Point(372, 35);
            lblArrow_cmbShozokuKanaPrintKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbShozokuKanaPrintKB.Text = "→";
            this.pnlShozoku.Controls.Add(this.label5);
            this.pnlShozoku.Controls.Add(this.cmbShozokuKanaPrintKB);
            this.pnlShozoku.Controls.Add(lblArrow_cmbShozokuKanaPrintKB);
            this.pnlShozoku.Controls.Add(this.cmbShozokuKanaPrintKB_New);
            // 
            // cmbShozokuPrintKB_Relay
            // 
            this.label7.Location = new System.Drawing.Point(16, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 19);
            this.label7.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAY_TEXT;
            this.cmbShozokuPrintKB_Relay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShozokuPrintKB_Relay.BackColor = System.Drawing.SystemColors.Control;
            this.cmbShozokuPrintKB_Relay.ForeColor = System.Drawing.Color.Black;
            this.cmbShozokuPrintKB_Relay.ReadOnly = true;
            this.cmbShozokuPrintKB_Relay.TabStop = false;
            this.cmbShozokuPrintKB_Relay.RelationContorl = null;
            this.cmbShozokuPrintKB_Relay.Location = new System.Drawing.Point(190, 60);
            this.cmbShozokuPrintKB_Relay.Name = "cmbShozokuPrintKB_Relay";
            this.cmbShozokuPrintKB_Relay.Size = new System.Drawing.Size(150, 20);
            this.cmbShozokuPrintKB_Relay_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShozokuPrintKB_Relay_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShozokuPrintKB_Relay_New.RelationContorl = this.cmbShozokuPrintKB_Relay;
            this.cmbShozokuPrintKB_Relay_New.TabIndex = 15;
            this.cmbShozokuPrintKB_Relay_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbShozokuPrintKB_Relay_New.Location = new System.Drawing.Point(400, 60);
            this.cmbShozokuPrintKB_Relay_New.Name = "cmbShozokuPrintKB_Relay_New";
            this.cmbShozokuPrintKB_Relay_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbShozokuPrintKB_Relay = new System.Windows.Forms.Label();
            lblArrow_cmbShozokuPrintKB_Relay.Location = new System.Drawing.Point(372, 63);
            lblArrow_cmbShozokuPrintKB_Relay.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbShozokuPrintKB_Relay.Text = "→";
            this.pnlShozoku.Controls.Add(this.label7);
            this.pnlShozoku.Controls.Add(this.cmbShozokuPrintKB_Relay);
            this.pnlShozoku.Controls.Add(lblArrow_cmbShozokuPrintKB_Relay);
            this.pnlShozoku.Controls.Add(this.cmbShozokuPrintKB_Relay_New);
            // 
            // cmbShozokuKanaPrintKB_Relay
            // 
            this.label9.Location = new System.Drawing.Point(16, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 19);
            this.label9.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAYKANA_TEXT;
            this.cmbShozokuKanaPrintKB_Relay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShozokuKanaPrintKB_Relay.BackColor = System.Drawing.SystemColors.Control;
            this.cmbShozokuKanaPrintKB_Relay.ForeColor = System.Drawing.Color.Black;
            this.cmbShozokuKanaPrintKB_Relay.ReadOnly = true;
            this.cmbShozokuKanaPrintKB_Relay.TabStop = false;
            this.cmbShozokuKanaPrintKB_Relay.RelationContorl = null;
            this.cmbShozokuKanaPrintKB_Relay.Location = new System.Drawing.Point(190, 88);
            this.cmbShozokuKanaPrintKB_Relay.Name = "cmbShozokuKanaPrintKB_Relay";
            this.cmbShozokuKanaPrintKB_Relay.Size = new System.Drawing.Size(150, 20);
            this.cmbShozokuKanaPrintKB_Relay_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShozokuKanaPrintKB_Relay_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShozokuKanaPrintKB_Relay_New.RelationContorl = this.cmbShozokuKanaPrintKB_Relay;
            this.cmbShozokuKanaPrintKB_Relay_New.TabIndex = 16;
            this.cmbShozokuKanaPrintKB_Relay_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbShozokuKanaPrintKB_Relay_New.Location = new System.Drawing.Point(400, 88);
            this.cmbShozokuKanaPrintKB_Relay_New.Name = "cmbShozokuKanaPrintKB_Relay_New";
            this.cmbShozokuKanaPrintKB_Relay_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbShozokuKanaPrintKB_Relay = new System.Windows.Forms.Label();
            lblArrow_cmbShozokuKanaPrintKB_Relay.Location = new System.Drawing.Point(372, 91);
            lblArrow_cmbShozokuKanaPrintKB_Relay.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbShozokuKanaPrintKB_Relay.Text = "→";
            this.pnlShozoku.Controls.Add(this.label9);
            this.pnlShozoku.Controls.Add(this.cmbShozokuKanaPrintKB_Relay);
            this.pnlShozoku.Controls.Add(lblArrow_cmbShozokuKanaPrintKB_Relay);
            this.pnlShozoku.Controls.Add(this.cmbShozokuKanaPrintKB_Relay_New);
            // 
            // pnlShozoku
            // 
            this.pnlShozoku.Location = new System.Drawing.Point(6, 400);
            this.pnlShozoku.Name = "pnlShozoku";
            this.pnlShozoku.Size = new System.Drawing.Size(660, 116);
            this.grpMenu.Controls.Add(this.pnlShozoku);
            // 
            // cmbRetsuSuuKB_Track
            // 
            this.label12.Location = new System.Drawing.Point(16, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(170, 19);
            this.label12.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_TRACK_TEXT;
            this.cmbRetsuSuuKB_Track.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetsuSuuKB_Track.BackColor = System.Drawing.SystemColors.Control;
            this.cmbRetsuSuuKB_Track.ForeColor = System.Drawing.Color.Black;
            this.cmbRetsuSuuKB_Track.ReadOnly = true;
            this.cmbRetsuSuuKB_Track.TabStop = false;
            this.cmbRetsuSuuKB_Track.RelationContorl = null;
            this.cmbRetsuSuuKB_Track.Location = new System.Drawing.Point(190, 4);
            this.cmbRetsuSuuKB_Track.Name = "cmbRetsuSuuKB_Track";
            this.cmbRetsuSuuKB_Track.Size = new System.Drawing.Size(150, 20);
            this.cmbRetsuSuuKB_Track_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetsuSuuKB_Track_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbRetsuSuuKB_Track_New.RelationContorl = this.cmbRetsuSuuKB_Track;
            this.cmbRetsuSuuKB_Track_New.TabIndex = 17;
            this.cmbRetsuSuuKB_Track_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbRetsuSuuKB_Track_New.Location = new System.Drawing.Point(400, 4);
            this.cmbRetsuSuuKB_Track_New.Name = "cmbRetsuSuuKB_Track_New";
            this.cmbRetsuSuuKB_Track_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbRetsuSuuKB_Track = new System.Windows.Forms.Label();
            lblArrow_cmbRetsuSuuKB_Track.Location = new System.Drawing.Point(372, 7);
            lblArrow_cmbRetsuSuuKB_Track.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbRetsuSuuKB_Track.Text = "→";
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.cmbRetsuSuuKB_Track);
            this.panel2.Controls.Add(lblArrow_cmbRetsuSuuKB_Track);
            this.panel2.Controls.Add(this.cmbRetsuSuuKB_Track_New);
            // 
            // cmbRetsuSuuKB_TrackRelay
            // 
            this.label14.Location = new System.Drawing.Point(16, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(170, 19);
            this.label14.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TEXT;
            this.cmbRetsuSuuKB_TrackRelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetsuSuuKB_TrackRelay.BackColor = System.Drawing.SystemColors.Control;
            this.cmbRetsuSuuKB_TrackRelay.ForeColor = System.Drawing.Color.Black;
            this.cmbRetsuSuuKB_TrackRelay.ReadOnly = true;
            this.cmbRetsuSuuKB_TrackRelay.TabStop = false;
            this.cmbRetsuSuuKB_TrackRelay.RelationContorl = null;
            this.cmbRetsuSuuKB_TrackRelay.Location = new System.Drawing.Point(190, 32);
            this.cmbRetsuSuuKB_TrackRelay.Name = "cmbRetsuSuuKB_TrackRelay";
            this.cmbRetsuSuuKB_TrackRelay.Size = new System.Drawing.Size(150, 20);
            this.cmbRetsuSuuKB_TrackRelay_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetsuSuuKB_TrackRelay_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbRetsuSuuKB_TrackRelay_New.RelationContorl = this.cmbRetsuSuuKB_TrackRelay;
            this.cmbRetsuSuuKB_TrackRelay_New.TabIndex = 18;
            this.cmbRetsuSuuKB_TrackRelay_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbRetsuSuuKB_TrackRelay_New.Location = new System.Drawing.Point(400, 32);
            this.cmbRetsuSuuKB_TrackRelay_New.Name = "cmbRetsuSuuKB_TrackRelay_New";
            this.cmbRetsuSuuKB_TrackRelay_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbRetsuSuuKB_TrackRelay = new System.Windows.Forms.Label();
            lblArrow_cmbRetsuSuuKB_TrackRelay.Location = new System.Drawing.Point(372, 35);
            lblArrow_cmbRetsuSuuKB_TrackRelay.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbRetsuSuuKB_TrackRelay.Text = "→";
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.cmbRetsuSuuKB_TrackRelay);
            this.panel2.Controls.Add(lblArrow_cmbRetsuSuuKB_TrackRelay);
            this.panel2.Controls.Add(this.cmbRetsuSuuKB_TrackRelay_New);
            // 
            // cmbRetsuSuuKB_TrackRelayEx
            // 
            this.label16.Location = new System.Drawing.Point(16, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(170, 19);
            this.label16.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TOKUSHU_TEXT;
            this.cmbRetsuSuuKB_TrackRelayEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetsuSuuKB_TrackRelayEx.BackColor = System.Drawing.SystemColors.Control;
            this.cmbRetsuSuuKB_TrackRelayEx.ForeColor = System.Drawing.Color.Black;
            this.cmbRetsuSuuKB_TrackRelayEx.ReadOnly = true;
            this.cmbRetsuSuuKB_TrackRelayEx.TabStop = false;
            this.cmbRetsuSuuKB_TrackRelayEx.RelationContorl = null;
            this.cmbRetsuSuuKB_TrackRelayEx.Location = new System.Drawing.Point(190, 60);
            this.cmbRetsuSuuKB_TrackRelayEx.Name = "cmbRetsuSuuKB_TrackRelayEx";
            this.cmbRetsuSuuKB_TrackRelayEx.Size = new System.Drawing.Size(150, 20);
            this.cmbRetsuSuuKB_TrackRelayEx_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetsuSuuKB_TrackRelayEx_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbRetsuSuuKB_TrackRelayEx_New.RelationContorl = this.cmbRetsuSuuKB_TrackRelayEx;
            this.cmbRetsuSuuKB_TrackRelayEx_New.TabIndex = 19;
            this.cmbRetsuSuuKB_TrackRelayEx_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbRetsuSuuKB_TrackRelayEx_New.Location = new System.Drawing.Point(400, 60);
            this.cmbRetsuSuuKB_TrackRelayEx_New.Name = "cmbRetsuSuuKB_TrackRelayEx_New";
            this.cmbRetsuSuuKB_TrackRelayEx_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbRetsuSuuKB_TrackRelayEx = new System.Windows.Forms.Label();
            lblArrow_cmbRetsuSuuKB_TrackRelayEx.Location = new System.Drawing.Point(372, 63);
            lblArrow_cmbRetsuSuuKB_TrackRelayEx.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbRetsuSuuKB_TrackRelayEx.Text = "→";
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.cmbRetsuSuuKB_TrackRelayEx);
            this.panel2.Controls.Add(lblArrow_cmbRetsuSuuKB_TrackRelayEx);
            this.panel2.Controls.Add(this.cmbRetsuSuuKB_TrackRelayEx_New);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(6, 522);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(660, 88);
            this.grpMenu.Controls.Add(this.panel2);
            // 
            // cmbTop8_6_Dist_Pro_LayoutKB
            // 
            this.label33.Location = new System.Drawing.Point(16, 7);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(170, 19);
            this.label33.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_DISTANCE_TEXT;
            this.cmbTop8_6_Dist_Pro_LayoutKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Dist_Pro_LayoutKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTop8_6_Dist_Pro_LayoutKB.ForeColor = System.Drawing.Color.Black;
            this.cmbTop8_6_Dist_Pro_LayoutKB.ReadOnly = true;
            this.cmbTop8_6_Dist_Pro_LayoutKB.TabStop = false;
            this.cmbTop8_6_Dist_Pro_LayoutKB.RelationContorl = null;
            this.cmbTop8_6_Dist_Pro_LayoutKB.Location = new System.Drawing.Point(190, 4);
            this.cmbTop8_6_Dist_Pro_LayoutKB.Name = "cmbTop8_6_Dist_Pro_LayoutKB";
            this.cmbTop8_6_Dist_Pro_LayoutKB.Size = new System.Drawing.Size(150, 20);
            this.cmbTop8_6_Dist_Pro_LayoutKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Dist_Pro_LayoutKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTop8_6_Dist_Pro_LayoutKB_New.RelationContorl = this.cmbTop8_6_Dist_Pro_LayoutKB;
            this.cmbTop8_6_Dist_Pro_LayoutKB_New.TabIndex = 20;
            this.cmbTop8_6_Dist_Pro_LayoutKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbTop8_6_Dist_Pro_LayoutKB_New.Location = new System.Drawing.Point(400, 4);
            this.cmbTop8_6_Dist_Pro_LayoutKB_New.Name = "cmbTop8_6_Dist_Pro_LayoutKB_New";
            this.cmbTop8_6_Dist_Pro_LayoutKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbTop8_6_Dist_Pro_LayoutKB = new System.Windows.Forms.Label();
            lblArrow_cmbTop8_6_Dist_Pro_LayoutKB.Location = new System.Drawing.Point(372, 7);
            lblArrow_cmbTop8_6_Dist_Pro_LayoutKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbTop8_6_Dist_Pro_LayoutKB.Text = "→";
            this.pnlTop8_ShigiSuu.Controls.Add(this.label33);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Dist_Pro_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(lblArrow_cmbTop8_6_Dist_Pro_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Dist_Pro_LayoutKB_New);
            // 
            // cmbTop8_6_Throw_Pro_LayoutKB
            // 
            this.label35.Location = new System.Drawing.Point(16, 35);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(170, 19);
            this.label35.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_THROW_TEXT;
            this.cmbTop8_6_Throw_Pro_LayoutKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Throw_Pro_LayoutKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTop8_6_Throw_Pro_LayoutKB.ForeColor = System.Drawing.Color.Black;
            this.cmbTop8_6_Throw_Pro_LayoutKB.ReadOnly = true;
            this.cmbTop8_6_Throw_Pro_LayoutKB.TabStop = false;
            this.cmbTop8_6_Throw_Pro_LayoutKB.RelationContorl = null;
            this.cmbTop8_6_Throw_Pro_LayoutKB.Location = new System.Drawing.Point(190, 32);
            this.cmbTop8_6_Throw_Pro_LayoutKB.Name = "cmbTop8_6_Throw_Pro_LayoutKB";
            this.cmbTop8_6_Throw_Pro_LayoutKB.Size = new System.Drawing.Size(150, 20);
            this.cmbTop8_6_Throw_Pro_LayoutKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Throw_Pro_LayoutKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTop8_6_Throw_Pro_LayoutKB_New.RelationContorl = this.cmbTop8_6_Throw_Pro_LayoutKB;
            this.cmbTop8_6_Throw_Pro_LayoutKB_New.TabIndex = 21;
            this.cmbTop8_6_Throw_Pro_LayoutKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbTop8_6_Throw_Pro_LayoutKB_New.Location = new System.Drawing.Point(400, 32);
            this.cmbTop8_6_Throw_Pro_LayoutKB_New.Name = "cmbTop8_6_Throw_Pro_LayoutKB_New";
            this.cmbTop8_6_Throw_Pro_LayoutKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbTop8_6_Throw_Pro_LayoutKB = new System.Windows.Forms.Label();
            lblArrow_cmbTop8_6_Throw_Pro_LayoutKB.Location = new System.Drawing.Point(372, 35);
            lblArrow_cmbTop8_6_Throw_Pro_LayoutKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbTop8_6_Throw_Pro_LayoutKB.Text = "→";
            this.pnlTop8_ShigiSuu.Controls.Add(this.label35);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Throw_Pro_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(lblArrow_cmbTop8_6_Throw_Pro_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Throw_Pro_LayoutKB_New);
            // 
            // cmbTop8_6_Dist_Res_LayoutKB
            // 
            this.label37.Location = new System.Drawing.Point(16, 63);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(170, 19);
            this.label37.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_DISTANCE_TEXT;
            this.cmbTop8_6_Dist_Res_LayoutKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Dist_Res_LayoutKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTop8_6_Dist_Res_LayoutKB.ForeColor = System.Drawing.Color.Black;
            this.cmbTop8_6_Dist_Res_LayoutKB.ReadOnly = true;
            this.cmbTop8_6_Dist_Res_LayoutKB.TabStop = false;
            this.cmbTop8_6_Dist_Res_LayoutKB.RelationContorl = null;
            this.cmbTop8_6_Dist_Res_LayoutKB.Location = new System.Drawing.Point(190, 60);
            this.cmbTop8_6_Dist_Res_LayoutKB.Name = "cmbTop8_6_Dist_Res_LayoutKB";
            this.cmbTop8_6_Dist_Res_LayoutKB.Size = new System.Drawing.Size(150, 20);
            this.cmbTop8_6_Dist_Res_LayoutKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Dist_Res_LayoutKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTop8_6_Dist_Res_LayoutKB_New.RelationContorl = this.cmbTop8_6_Dist_Res_LayoutKB;
            this.cmbTop8_6_Dist_Res_LayoutKB_New.TabIndex = 22;
            this.cmbTop8_6_Dist_Res_LayoutKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbTop8_6_Dist_Res_LayoutKB_New.Location = new System.Drawing.Point(400, 60);
            this.cmbTop8_6_Dist_Res_LayoutKB_New.Name = "cmbTop8_6_Dist_Res_LayoutKB_New";
            this.cmbTop8_6_Dist_Res_LayoutKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbTop8_6_Dist_Res_LayoutKB = new System.Windows.Forms.Label();
            lblArrow_cmbTop8_6_Dist_Res_LayoutKB.Location = new System.Drawing.Point(372, 63);
            lblArrow_cmbTop8_6_Dist_Res_LayoutKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbTop8_6_Dist_Res_LayoutKB.Text = "→";
            this.pnlTop8_ShigiSuu.Controls.Add(this.label37);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Dist_Res_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(lblArrow_cmbTop8_6_Dist_Res_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Dist_Res_LayoutKB_New);
            // 
            // cmbTop8_6_Throw_Res_LayoutKB
            // 
            this.label39.Location = new System.Drawing.Point(16, 91);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(170, 19);
            this.label39.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_THROW_TEXT;
            this.cmbTop8_6_Throw_Res_LayoutKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Throw_Res_LayoutKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTop8_6_Throw_Res_LayoutKB.ForeColor = System.Drawing.Color.Black;
            this.cmbTop8_6_Throw_Res_LayoutKB.ReadOnly = true;
            this.cmbTop8_6_Throw_Res_LayoutKB.TabStop = false;
            this.cmbTop8_6_Throw_Res_LayoutKB.RelationContorl = null;
            this.cmbTop8_6_Throw_Res_LayoutKB.Location = new System.Drawing.Point(190, 88);
            this.cmbTop8_6_Throw_Res_LayoutKB.Name = "cmbTop8_6_Throw_Res_LayoutKB";
            this.cmbTop8_6_Throw_Res_LayoutKB.Size = new System.Drawing.Size(150, 20);
            this.cmbTop8_6_Throw_Res_LayoutKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Throw_Res_LayoutKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTop8_6_Throw_Res_LayoutKB_New.RelationContorl = this.cmbTop8_6_Throw_Res_LayoutKB;
            this.cmbTop8_6_Throw_Res_LayoutKB_New.TabIndex = 23;
            this.cmbTop8_6_Throw_Res_LayoutKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbTop8_6_Throw_Res_LayoutKB_New.Location = new System.Drawing.Point(400, 88);
            this.cmbTop8_6_Throw_Res_LayoutKB_New.Name = "cmbTop8_6_Throw_Res_LayoutKB_New";
            this.cmbTop8_6_Throw_Res_LayoutKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbTop8_6_Throw_Res_LayoutKB = new System.Windows.Forms.Label();
            lblArrow_cmbTop8_6_Throw_Res_LayoutKB.Location = new System.Drawing.Point(372, 91);
            lblArrow_cmbTop8_6_Throw_Res_LayoutKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbTop8_6_Throw_Res_LayoutKB.Text = "→";
            this.pnlTop8_ShigiSuu.Controls.Add(this.label39);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Throw_Res_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(lblArrow_cmbTop8_6_Throw_Res_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Throw_Res_LayoutKB_New);
            // 
            // cmbTop8_6_Dist_Kir_LayoutKB
            // 
            this.label41.Location = new System.Drawing.Point(16, 119);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(170, 19);
            this.label41.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_DISTANCE_TEXT;
            this.cmbTop8_6_Dist_Kir_LayoutKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Dist_Kir_LayoutKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTop8_6_Dist_Kir_LayoutKB.ForeColor = System.Drawing.Color.Black;
            this.cmbTop8_6_Dist_Kir_LayoutKB.ReadOnly = true;
            this.cmbTop8_6_Dist_Kir_LayoutKB.TabStop = false;
            this.cmbTop8_6_Dist_Kir_LayoutKB.RelationContorl = null;
            this.cmbTop8_6_Dist_Kir_LayoutKB.Location = new System.Drawing.Point(190, 116);
            this.cmbTop8_6_Dist_Kir_LayoutKB.Name = "cmbTop8_6_Dist_Kir_LayoutKB";
            this.cmbTop8_6_Dist_Kir_LayoutKB.Size = new System.Drawing.Size(150, 20);
            this.cmbTop8_6_Dist_Kir_LayoutKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Dist_Kir_LayoutKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTop8_6_Dist_Kir_LayoutKB_New.RelationContorl = this.cmbTop8_6_Dist_Kir_LayoutKB;
            this.cmbTop8_6_Dist_Kir_LayoutKB_New.TabIndex = 24;
            this.cmbTop8_6_Dist_Kir_LayoutKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbTop8_6_Dist_Kir_LayoutKB_New.Location = new System.Drawing.Point(400, 116);
            this.cmbTop8_6_Dist_Kir_LayoutKB_New.Name = "cmbTop8_6_Dist_Kir_LayoutKB_New";
            this.cmbTop8_6_Dist_Kir_LayoutKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbTop8_6_Dist_Kir_LayoutKB = new System.Windows.Forms.Label();
            lblArrow_cmbTop8_6_Dist_Kir_LayoutKB.Location = new System.Drawing.Point(372, 119);
            lblArrow_cmbTop8_6_Dist_Kir_LayoutKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbTop8_6_Dist_Kir_LayoutKB.Text = "→";
            this.pnlTop8_ShigiSuu.Controls.Add(this.label41);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Dist_Kir_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(lblArrow_cmbTop8_6_Dist_Kir_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Dist_Kir_LayoutKB_New);
            // 
            // cmbTop8_6_Throw_Kir_LayoutKB
            // 
            this.label43.Location = new System.Drawing.Point(16, 147);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(170, 19);
            this.label43.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_THROW_TEXT;
            this.cmbTop8_6_Throw_Kir_LayoutKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Throw_Kir_LayoutKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTop8_6_Throw_Kir_LayoutKB.ForeColor = System.Drawing.Color.Black;
            this.cmbTop8_6_Throw_Kir_LayoutKB.ReadOnly = true;
            this.cmbTop8_6_Throw_Kir_LayoutKB.TabStop = false;
            this.cmbTop8_6_Throw_Kir_LayoutKB.RelationContorl = null;
            this.cmbTop8_6_Throw_Kir_LayoutKB.Location = new System.Drawing.Point(190, 144);
            this.cmbTop8_6_Throw_Kir_LayoutKB.Name = "cmbTop8_6_Throw_Kir_LayoutKB";
            this.cmbTop8_6_Throw_Kir_LayoutKB.Size = new System.Drawing.Size(150, 20);
            this.cmbTop8_6_Throw_Kir_LayoutKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop8_6_Throw_Kir_LayoutKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTop8_6_Throw_Kir_LayoutKB_New.RelationContorl = this.cmbTop8_6_Throw_Kir_LayoutKB;
            this.cmbTop8_6_Throw_Kir_LayoutKB_New.TabIndex = 25;
            this.cmbTop8_6_Throw_Kir_LayoutKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbTop8_6_Throw_Kir_LayoutKB_New.Location = new System.Drawing.Point(400, 144);
            this.cmbTop8_6_Throw_Kir_LayoutKB_New.Name = "cmbTop8_6_Throw_Kir_LayoutKB_New";
            this.cmbTop8_6_Throw_Kir_LayoutKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbTop8_6_Throw_Kir_LayoutKB = new System.Windows.Forms.Label();
            lblArrow_cmbTop8_6_Throw_Kir_LayoutKB.Location = new System.Drawing.Point(372, 147);
            lblArrow_cmbTop8_6_Throw_Kir_LayoutKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbTop8_6_Throw_Kir_LayoutKB.Text = "→";
            this.pnlTop8_ShigiSuu.Controls.Add(this.label43);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Throw_Kir_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(lblArrow_cmbTop8_6_Throw_Kir_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbTop8_6_Throw_Kir_LayoutKB_New);
            // 
            // cmbShigiSuu_Fin3_Dist_LayoutKB
            // 
            this.label45.Location = new System.Drawing.Point(16, 175);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(170, 19);
            this.label45.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_DISTANCE_TEXT;
            this.cmbShigiSuu_Fin3_Dist_LayoutKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShigiSuu_Fin3_Dist_LayoutKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbShigiSuu_Fin3_Dist_LayoutKB.ForeColor = System.Drawing.Color.Black;
            this.cmbShigiSuu_Fin3_Dist_LayoutKB.ReadOnly = true;
            this.cmbShigiSuu_Fin3_Dist_LayoutKB.TabStop = false;
            this.cmbShigiSuu_Fin3_Dist_LayoutKB.RelationContorl = null;
            this.cmbShigiSuu_Fin3_Dist_LayoutKB.Location = new System.Drawing.Point(190, 172);
            this.cmbShigiSuu_Fin3_Dist_LayoutKB.Name = "cmbShigiSuu_Fin3_Dist_LayoutKB";
            this.cmbShigiSuu_Fin3_Dist_LayoutKB.Size = new System.Drawing.Size(150, 20);
            this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.RelationContorl = this.cmbShigiSuu_Fin3_Dist_LayoutKB;
            this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.TabIndex = 26;
            this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.Location = new System.Drawing.Point(400, 172);
            this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.Name = "cmbShigiSuu_Fin3_Dist_LayoutKB_New";
            this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbShigiSuu_Fin3_Dist_LayoutKB = new System.Windows.Forms.Label();
            lblArrow_cmbShigiSuu_Fin3_Dist_LayoutKB.Location = new System.Drawing.Point(372, 175);
            lblArrow_cmbShigiSuu_Fin3_Dist_LayoutKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbShigiSuu_Fin3_Dist_LayoutKB.Text = "→";
            this.pnlTop8_ShigiSuu.Controls.Add(this.label45);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbShigiSuu_Fin3_Dist_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(lblArrow_cmbShigiSuu_Fin3_Dist_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbShigiSuu_Fin3_Dist_LayoutKB_New);
            // 
            // cmbShigiSuu_Fin3_Throw_LayoutKB
            // 
            this.label47.Location = new System.Drawing.Point(16, 203);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(170, 19);
            this.label47.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_THROW_TEXT;
            this.cmbShigiSuu_Fin3_Throw_LayoutKB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShigiSuu_Fin3_Throw_LayoutKB.BackColor = System.Drawing.SystemColors.Control;
            this.cmbShigiSuu_Fin3_Throw_LayoutKB.ForeColor = System.Drawing.Color.Black;
            this.cmbShigiSuu_Fin3_Throw_LayoutKB.ReadOnly = true;
            this.cmbShigiSuu_Fin3_Throw_LayoutKB.TabStop = false;
            this.cmbShigiSuu_Fin3_Throw_LayoutKB.RelationContorl = null;
            this.cmbShigiSuu_Fin3_Throw_LayoutKB.Location = new System.Drawing.Point(190, 200);
            this.cmbShigiSuu_Fin3_Throw_LayoutKB.Name = "cmbShigiSuu_Fin3_Throw_LayoutKB";
            this.cmbShigiSuu_Fin3_Throw_LayoutKB.Size = new System.Drawing.Size(150, 20);
            this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.RelationContorl = this.cmbShigiSuu_Fin3_Throw_LayoutKB;
            this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.TabIndex = 27;
            this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.Location = new System.Drawing.Point(400, 200);
            this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.Name = "cmbShigiSuu_Fin3_Throw_LayoutKB_New";
            this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_cmbShigiSuu_Fin3_Throw_LayoutKB = new System.Windows.Forms.Label();
            lblArrow_cmbShigiSuu_Fin3_Throw_LayoutKB.Location = new System.Drawing.Point(372, 203);
            lblArrow_cmbShigiSuu_Fin3_Throw_LayoutKB.Size = new System.Drawing.Size(24, 19);
            lblArrow_cmbShigiSuu_Fin3_Throw_LayoutKB.Text = "→";
            this.pnlTop8_ShigiSuu.Controls.Add(this.label47);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbShigiSuu_Fin3_Throw_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(lblArrow_cmbShigiSuu_Fin3_Throw_LayoutKB);
            this.pnlTop8_ShigiSuu.Controls.Add(this.cmbShigiSuu_Fin3_Throw_LayoutKB_New);
            // 
            // pnlTop8_ShigiSuu
            // 
            this.pnlTop8_ShigiSuu.Location = new System.Drawing.Point(6, 616);
            this.pnlTop8_ShigiSuu.Name = "pnlTop8_ShigiSuu";
            this.pnlTop8_ShigiSuu.Size = new System.Drawing.Size(660, 228);
            this.grpMenu.Controls.Add(this.pnlTop8_ShigiSuu);
            // 
            // txtTaikaiShousai_S_X
            // 
            this.label26.Location = new System.Drawing.Point(16, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(170, 19);
            this.label26.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_X_TEXT;
            this.txtTaikaiShousai_S_X.DefaultValue = "";
            this.txtTaikaiShousai_S_X.Value = "";
            this.txtTaikaiShousai_S_X.BackColor = System.Drawing.SystemColors.Control;
            this.txtTaikaiShousai_S_X.ForeColor = System.Drawing.Color.Black;
            this.txtTaikaiShousai_S_X.ReadOnly = true;
            this.txtTaikaiShousai_S_X.TabStop = false;
            this.txtTaikaiShousai_S_X.RelationContorl = null;
            this.txtTaikaiShousai_S_X.Location = new System.Drawing.Point(190, 4);
            this.txtTaikaiShousai_S_X.Name = "txtTaikaiShousai_S_X";
            this.txtTaikaiShousai_S_X.Size = new System.Drawing.Size(150, 20);
            this.txtTaikaiShousai_S_X_New.DefaultValue = "";
            this.txtTaikaiShousai_S_X_New.Value = "";
            this.txtTaikaiShousai_S_X_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtTaikaiShousai_S_X_New.RelationContorl = this.txtTaikaiShousai_S_X;
            this.txtTaikaiShousai_S_X_New.TabIndex = 28;
            this.txtTaikaiShousai_S_X_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.txtTaikaiShousai_S_X_New.IsNumeric = true;
            this.txtTaikaiShousai_S_X_New.MaxLength = 5;
            this.txtTaikaiShousai_S_X_New.IsEmptyError = true;
            this.txtTaikaiShousai_S_X_New.Location = new System.Drawing.Point(400, 4);
            this.txtTaikaiShousai_S_X_New.Name = "txtTaikaiShousai_S_X_New";
            this.txtTaikaiShousai_S_X_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_txtTaikaiShousai_S_X = new System.Windows.Forms.Label();
            lblArrow_txtTaikaiShousai_S_X.Location = new System.Drawing.Point(372, 7);
            lblArrow_txtTaikaiShousai_S_X.Size = new System.Drawing.Size(24, 19);
            lblArrow_txtTaikaiShousai_S_X.Text = "→";
            this.pnlTaikaiShousai.Controls.Add(this.label26);
            this.pnlTaikaiShousai.Controls.Add(this.txtTaikaiShousai_S_X);
            this.pnlTaikaiShousai.Controls.Add(lblArrow_txtTaikaiShousai_S_X);
            this.pnlTaikaiShousai.Controls.Add(this.txtTaikaiShousai_S_X_New);
            // 
            // txtTaikaiShousai_S_Y
            // 
            this.label56.Location = new System.Drawing.Point(16, 35);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(170, 19);
            this.label56.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_Y_TEXT;
            this.txtTaikaiShousai_S_Y.DefaultValue = "";
            this.txtTaikaiShousai_S_Y.Value = "";
            this.txtTaikaiShousai_S_Y.BackColor = System.Drawing.SystemColors.Control;
            this.txtTaikaiShousai_S_Y.ForeColor = System.Drawing.Color.Black;
            this.txtTaikaiShousai_S_Y.ReadOnly = true;
            this.txtTaikaiShousai_S_Y.TabStop = false;
            this.txtTaikaiShousai_S_Y.RelationContorl = null;
            this.txtTaikaiShousai_S_Y.Location = new System.Drawing.Point(190, 32);
            this.txtTaikaiShousai_S_Y.Name = "txtTaikaiShousai_S_Y";
            this.txtTaikaiShousai_S_Y.Size = new System.Drawing.Size(150, 20);
            this.txtTaikaiShousai_S_Y_New.DefaultValue = "";
            this.txtTaikaiShousai_S_Y_New.Value = "";
            this.txtTaikaiShousai_S_Y_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtTaikaiShousai_S_Y_New.RelationContorl = this.txtTaikaiShousai_S_Y;
            this.txtTaikaiShousai_S_Y_New.TabIndex = 29;
            this.txtTaikaiShousai_S_Y_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.txtTaikaiShousai_S_Y_New.IsNumeric = true;
            this.txtTaikaiShousai_S_Y_New.MaxLength = 5;
            this.txtTaikaiShousai_S_Y_New.IsEmptyError = true;
            this.txtTaikaiShousai_S_Y_New.Location = new System.Drawing.Point(400, 32);
            this.txtTaikaiShousai_S_Y_New.Name = "txtTaikaiShousai_S_Y_New";
            this.txtTaikaiShousai_S_Y_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_txtTaikaiShousai_S_Y = new System.Windows.Forms.Label();
            lblArrow_txtTaikaiShousai_S_Y.Location = new System.Drawing.Point(372, 35);
            lblArrow_txtTaikaiShousai_S_Y.Size = new System.Drawing.Size(24, 19);
            lblArrow_txtTaikaiShousai_S_Y.Text = "→";
            this.pnlTaikaiShousai.Controls.Add(this.label56);
            this.pnlTaikaiShousai.Controls.Add(this.txtTaikaiShousai_S_Y);
            this.pnlTaikaiShousai.Controls.Add(lblArrow_txtTaikaiShousai_S_Y);
            this.pnlTaikaiShousai.Controls.Add(this.txtTaikaiShousai_S_Y_New);
            // 
            // txtTaikaiShousai_Width
            // 
            this.label52.Location = new System.Drawing.Point(16, 63);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(170, 19);
            this.label52.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_W_TEXT;
            this.txtTaikaiShousai_Width.DefaultValue = "";
            this.txtTaikaiShousai_Width.Value = "";
            this.txtTaikaiShousai_Width.BackColor = System.Drawing.SystemColors.Control;
            this.txtTaikaiShousai_Width.ForeColor = System.Drawing.Color.Black;
            this.txtTaikaiShousai_Width.ReadOnly = true;
            this.txtTaikaiShousai_Width.TabStop = false;
            this.txtTaikaiShousai_Width.RelationContorl = null;
            this.txtTaikaiShousai_Width.Location = new System.Drawing.Point(190, 60);
            this.txtTaikaiShousai_Width.Name = "txtTaikaiShousai_Width";
            this.txtTaikaiShousai_Width.Size = new System.Drawing.Size(150, 20);
            this.txtTaikaiShousai_Width_New.DefaultValue = "";
            this.txtTaikaiShousai_Width_New.Value = "";
            this.txtTaikaiShousai_Width_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtTaikaiShousai_Width_New.RelationContorl = this.txtTaikaiShousai_Width;
            this.txtTaikaiShousai_Width_New.TabIndex = 30;
            this.txtTaikaiShousai_Width_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.txtTaikaiShousai_Width_New.IsNumeric = true;
            this.txtTaikaiShousai_Width_New.MaxLength = 5;
            this.txtTaikaiShousai_Width_New.IsEmptyError = true;
            this.txtTaikaiShousai_Width_New.Location = new System.Drawing.Point(400, 60);
            this.txtTaikaiShousai_Width_New.Name = "txtTaikaiShousai_Width_New";
            this.txtTaikaiShousai_Width_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_txtTaikaiShousai_Width = new System.Windows.Forms.Label();
            lblArrow_txtTaikaiShousai_Width.Location = new System.Drawing.Point(372, 63);
            lblArrow_txtTaikaiShousai_Width.Size = new System.Drawing.Size(24, 19);
            lblArrow_txtTaikaiShousai_Width.Text = "→";
            this.pnlTaikaiShousai.Controls.Add(this.label52);
            this.pnlTaikaiShousai.Controls.Add(this.txtTaikaiShousai_Width);
            this.pnlTaikaiShousai.Controls.Add(lblArrow_txtTaikaiShousai_Width);
            this.pnlTaikaiShousai.Controls.Add(this.txtTaikaiShousai_Width_New);
            // 
            // txtTaikaiShousai_Hight
            // 
            this.label24.Location = new System.Drawing.Point(16, 91);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(170, 19);
            this.label24.Text = nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_H_TEXT;
            this.txtTaikaiShousai_Hight.DefaultValue = "";
            this.txtTaikaiShousai_Hight.Value = "";
            this.txtTaikaiShousai_Hight.BackColor = System.Drawing.SystemColors.Control;
            this.txtTaikaiShousai_Hight.ForeColor = System.Drawing.Color.Black;
            this.txtTaikaiShousai_Hight.ReadOnly = true;
            this.txtTaikaiShousai_Hight.TabStop = false;
            this.txtTaikaiShousai_Hight.RelationContorl = null;
            this.txtTaikaiShousai_Hight.Location = new System.Drawing.Point(190, 88);
            this.txtTaikaiShousai_Hight.Name = "txtTaikaiShousai_Hight";
            this.txtTaikaiShousai_Hight.Size = new System.Drawing.Size(150, 20);
            this.txtTaikaiShousai_Hight_New.DefaultValue = "";
            this.txtTaikaiShousai_Hight_New.Value = "";
            this.txtTaikaiShousai_Hight_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtTaikaiShousai_Hight_New.RelationContorl = this.txtTaikaiShousai_Hight;
            this.txtTaikaiShousai_Hight_New.TabIndex = 31;
            this.txtTaikaiShousai_Hight_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbShikakuKirokuPrintFlag_New_KeyDown);
            this.txtTaikaiShousai_Hight_New.IsNumeric = true;
            this.txtTaikaiShousai_Hight_New.MaxLength = 5;
            this.txtTaikaiShousai_Hight_New.IsEmptyError = true;
            this.txtTaikaiShousai_Hight_New.Location = new System.Drawing.Point(400, 88);
            this.txtTaikaiShousai_Hight_New.Name = "txtTaikaiShousai_Hight_New";
            this.txtTaikaiShousai_Hight_New.Size = new System.Drawing.Size(150, 20);
            System.Windows.Forms.Label lblArrow_txtTaikaiShousai_Hight = new System.Windows.Forms.Label();
            lblArrow_txtTaikaiShousai_Hight.Location = new System.Drawing.Point(372, 91);
            lblArrow_txtTaikaiShousai_Hight.Size = new System.Drawing.Size(24, 19);
            lblArrow_txtTaikaiShousai_Hight.Text = "→";
            this.pnlTaikaiShousai.Controls.Add(this.label24);
            this.pnlTaikaiShousai.Controls.Add(this.txtTaikaiShousai_Hight);
            this.pnlTaikaiShousai.Controls.Add(lblArrow_txtTaikaiShousai_Hight);
            this.pnlTaikaiShousai.Controls.Add(this.txtTaikaiShousai_Hight_New);
            // 
            // pnlTaikaiShousai
            // 
            this.pnlTaikaiShousai.Location = new System.Drawing.Point(6, 850);
            this.pnlTaikaiShousai.Name = "pnlTaikaiShousai";
            this.pnlTaikaiShousai.Size = new System.Drawing.Size(660, 116);
            this.grpMenu.Controls.Add(this.pnlTaikaiShousai);
            this.label21.Name = "label21";
            this.label21.Visible = false;
            this.grpMenu.Controls.Add(this.label21);
            this.label19.Name = "label19";
            this.label19.Visible = false;
            this.grpMenu.Controls.Add(this.label19);
            this.label30.Name = "label30";
            this.label30.Visible = false;
            this.grpMenu.Controls.Add(this.label30);
            this.label28.Name = "label28";
            this.label28.Visible = false;
            this.grpMenu.Controls.Add(this.label28);
            this.label32.Name = "label32";
            this.label32.Visible = false;
            this.grpMenu.Controls.Add(this.label32);
            this.label17.Name = "label17";
            this.label17.Visible = false;
            this.grpMenu.Controls.Add(this.label17);
            this.label15.Name = "label15";
            this.label15.Visible = false;
            this.grpMenu.Controls.Add(this.label15);
            this.label13.Name = "label13";
            this.label13.Visible = false;
            this.grpMenu.Controls.Add(this.label13);
            this.label10.Name = "label10";
            this.label10.Visible = false;
            this.grpMenu.Controls.Add(this.label10);
            this.label8.Name = "label8";
            this.label8.Visible = false;
            this.grpMenu.Controls.Add(this.label8);
            this.label6.Name = "label6";
            this.label6.Visible = false;
            this.grpMenu.Controls.Add(this.label6);
            this.label4.Name = "label4";
            this.label4.Visible = false;
            this.grpMenu.Controls.Add(this.label4);
            this.label22.Name = "label22";
            this.label22.Visible = false;
            this.grpMenu.Controls.Add(this.label22);
            this.label36.Name = "label36";
            this.label36.Visible = false;
            this.grpMenu.Controls.Add(this.label36);
            this.label34.Name = "label34";
            this.label34.Visible = false;
            this.grpMenu.Controls.Add(this.label34);
            this.label40.Name = "label40";
            this.label40.Visible = false;
            this.grpMenu.Controls.Add(this.label40);
            this.label38.Name = "label38";
            this.label38.Visible = false;
            this.grpMenu.Controls.Add(this.label38);
            this.label44.Name = "label44";
            this.label44.Visible = false;
            this.grpMenu.Controls.Add(this.label44);
            this.label42.Name = "label42";
            this.label42.Visible = false;
            this.grpMenu.Controls.Add(this.label42);
            this.label46.Name = "label46";
            this.label46.Visible = false;
            this.grpMenu.Controls.Add(this.label46);
            this.label50.Name = "label50";
            this.label50.Visible = false;
            this.grpMenu.Controls.Add(this.label50);
            this.label48.Name = "label48";
            this.label48.Visible = false;
            this.grpMenu.Controls.Add(this.label48);
            this.label53.Name = "label53";
            this.label53.Visible = false;
            this.grpMenu.Controls.Add(this.label53);
            this.label51.Name = "label51";
            this.label51.Visible = false;
            this.grpMenu.Controls.Add(this.label51);
            this.label54.Name = "label54";
            this.label54.Visible = false;
            this.grpMenu.Controls.Add(this.label54);
            this.label55.Name = "label55";
            this.label55.Visible = false;
            this.grpMenu.Controls.Add(this.label55);
            this.label57.Name = "label57";
            this.label57.Visible = false;
            this.grpMenu.Controls.Add(this.label57);
            this.label58.Name = "label58";
            this.label58.Visible = false;
            this.grpMenu.Controls.Add(this.label58);
            this.label59.Name = "label59";
            this.label59.Visible = false;
            this.grpMenu.Controls.Add(this.label59);
            // 
            // grpMenu
            // 
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(672, 980);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT_TEXT;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(684, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 200);
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = nnsConstFile.CS_DESCRIPTION_PRINT_LOCAL;
            // 
            // uscPrint_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.pnlDescription);
            this.Name = "uscPrint_Print";
            this.Size = new System.Drawing.Size(920, 992);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
