namespace ZaldaNor.UserContorls
{
    partial class uscSyvoria_Menu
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.cmbMachineManegement = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbMachineManegement_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lblMachineManegement = new System.Windows.Forms.Label();
            this.cmbOnlineTest = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbRoadShukei = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbPress = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKesshouIchiran = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbMasterKanri = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKyougikaiSE = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKyougikaiKihon = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbInsatsuKanshi = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbShoujou = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbCondition = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbFuuryoku = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbDenko = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKyougiGattai = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTaikouShukei = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTimeraceShukei = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKonseiShukei = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbBanHen = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKyougiKanri = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbPrint = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbKekkaTouroku = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbRollCall = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbJoukyouKanshi = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbOnlineTest_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRoadShukei_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPress_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbKesshouIchiran_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMasterKanri_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbKyougikaiSE_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbKyougikaiKihon_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbInsatsuKanshi_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbShoujou_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbCondition_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbFuuryoku_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbDenko_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbKyougiGattai_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbTaikouShukei_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTimeraceShukei_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbKonseiShukei_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbBanHen_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbKyougiKanri_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbPrint_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbKekkaTouroku_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbRollCall_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbJoukyouKanshi_New = new ZaldaNor.CutomControl.cclComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblOnlineTest = new System.Windows.Forms.Label();
            this.lblRoadShukei = new System.Windows.Forms.Label();
            this.lblPress = new System.Windows.Forms.Label();
            this.lblKesshouIchiran = new System.Windows.Forms.Label();
            this.lblMasterKanri = new System.Windows.Forms.Label();
            this.lblKyougikaiSE = new System.Windows.Forms.Label();
            this.lblKyougikaiKihon = new System.Windows.Forms.Label();
            this.lblInsatsuKanshi = new System.Windows.Forms.Label();
            this.lblShoujou = new System.Windows.Forms.Label();
            this.lblCondition = new System.Windows.Forms.Label();
            this.lblFuuryoku = new System.Windows.Forms.Label();
            this.lblDenko = new System.Windows.Forms.Label();
            this.lblKyougiGattai = new System.Windows.Forms.Label();
            this.lblTaikouShukei = new System.Windows.Forms.Label();
            this.lblTaimeraceShukei = new System.Windows.Forms.Label();
            this.lblKonseiShukei = new System.Windows.Forms.Label();
            this.lblBanHen = new System.Windows.Forms.Label();
            this.lblKyougiKanri = new System.Windows.Forms.Label();
            this.lblPrint = new System.Windows.Forms.Label();
            this.lblKekkaTouroku = new System.Windows.Forms.Label();
            this.lblRollCall = new System.Windows.Forms.Label();
            this.lblJoukyouKanshi = new System.Windows.Forms.Label();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.btnSetJoukyouKanshiResult = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnALL = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.btnSetJoukyouKanshi = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.ttpInfomation = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMain.Controls.Add(this.grpMenu);
            this.pnlMain.Controls.Add(this.pnlDescription);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(753, 850);
            this.pnlMain.TabIndex = 0;
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbMachineManegement);
            this.grpMenu.Controls.Add(this.cmbMachineManegement_New);
            this.grpMenu.Controls.Add(this.label26);
            this.grpMenu.Controls.Add(this.lblMachineManegement);
            this.grpMenu.Controls.Add(this.cmbOnlineTest);
            this.grpMenu.Controls.Add(this.cmbRoadShukei);
            this.grpMenu.Controls.Add(this.cmbPress);
            this.grpMenu.Controls.Add(this.cmbKesshouIchiran);
            this.grpMenu.Controls.Add(this.cmbMasterKanri);
            this.grpMenu.Controls.Add(this.cmbKyougikaiSE);
            this.grpMenu.Controls.Add(this.cmbKyougikaiKihon);
            this.grpMenu.Controls.Add(this.cmbInsatsuKanshi);
            this.grpMenu.Controls.Add(this.cmbShoujou);
            this.grpMenu.Controls.Add(this.cmbCondition);
            this.grpMenu.Controls.Add(this.cmbFuuryoku);
            this.grpMenu.Controls.Add(this.cmbDenko);
            this.grpMenu.Controls.Add(this.cmbKyougiGattai);
            this.grpMenu.Controls.Add(this.cmbTaikouShukei);
            this.grpMenu.Controls.Add(this.cmbTimeraceShukei);
            this.grpMenu.Controls.Add(this.cmbKonseiShukei);
            this.grpMenu.Controls.Add(this.cmbBanHen);
            this.grpMenu.Controls.Add(this.cmbKyougiKanri);
            this.grpMenu.Controls.Add(this.cmbPrint);
            this.grpMenu.Controls.Add(this.cmbKekkaTouroku);
            this.grpMenu.Controls.Add(this.cmbRollCall);
            this.grpMenu.Controls.Add(this.cmbJoukyouKanshi);
            this.grpMenu.Controls.Add(this.cmbOnlineTest_New);
            this.grpMenu.Controls.Add(this.label1);
            this.grpMenu.Controls.Add(this.cmbRoadShukei_New);
            this.grpMenu.Controls.Add(this.label2);
            this.grpMenu.Controls.Add(this.cmbPress_New);
            this.grpMenu.Controls.Add(this.label3);
            this.grpMenu.Controls.Add(this.cmbKesshouIchiran_New);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.cmbMasterKanri_New);
            this.grpMenu.Controls.Add(this.label5);
            this.grpMenu.Controls.Add(this.cmbKyougikaiSE_New);
            this.grpMenu.Controls.Add(this.label6);
            this.grpMenu.Controls.Add(this.cmbKyougikaiKihon_New);
            this.grpMenu.Controls.Add(this.label7);
            this.grpMenu.Controls.Add(this.cmbInsatsuKanshi_New);
            this.grpMenu.Controls.Add(this.label8);
            this.grpMenu.Controls.Add(this.cmbShoujou_New);
            this.grpMenu.Controls.Add(this.label9);
            this.grpMenu.Controls.Add(this.cmbCondition_New);
            this.grpMenu.Controls.Add(this.label10);
            this.grpMenu.Controls.Add(this.cmbFuuryoku_New);
            this.grpMenu.Controls.Add(this.label11);
            this.grpMenu.Controls.Add(this.cmbDenko_New);
            this.grpMenu.Controls.Add(this.label12);
            this.grpMenu.Controls.Add(this.cmbKyougiGattai_New);
            this.grpMenu.Controls.Add(this.label13);
            this.grpMenu.Controls.Add(this.cmbTaikouShukei_New);
            this.grpMenu.Controls.Add(this.label14);
            this.grpMenu.Controls.Add(this.cmbTimeraceShukei_New);
            this.grpMenu.Controls.Add(this.label15);
            this.grpMenu.Controls.Add(this.cmbKonseiShukei_New);
            this.grpMenu.Controls.Add(this.label16);
            this.grpMenu.Controls.Add(this.cmbBanHen_New);
            this.grpMenu.Controls.Add(this.label17);
            this.grpMenu.Controls.Add(this.cmbKyougiKanri_New);
            this.grpMenu.Controls.Add(this.label18);
            this.grpMenu.Controls.Add(this.cmbPrint_New);
            this.grpMenu.Controls.Add(this.label19);
            this.grpMenu.Controls.Add(this.cmbKekkaTouroku_New);
            this.grpMenu.Controls.Add(this.label20);
            this.grpMenu.Controls.Add(this.cmbRollCall_New);
            this.grpMenu.Controls.Add(this.label21);
            this.grpMenu.Controls.Add(this.cmbJoukyouKanshi_New);
            this.grpMenu.Controls.Add(this.label22);
            this.grpMenu.Controls.Add(this.lblOnlineTest);
            this.grpMenu.Controls.Add(this.lblRoadShukei);
            this.grpMenu.Controls.Add(this.lblPress);
            this.grpMenu.Controls.Add(this.lblKesshouIchiran);
            this.grpMenu.Controls.Add(this.lblMasterKanri);
            this.grpMenu.Controls.Add(this.lblKyougikaiSE);
            this.grpMenu.Controls.Add(this.lblKyougikaiKihon);
            this.grpMenu.Controls.Add(this.lblInsatsuKanshi);
            this.grpMenu.Controls.Add(this.lblShoujou);
            this.grpMenu.Controls.Add(this.lblCondition);
            this.grpMenu.Controls.Add(this.lblFuuryoku);
            this.grpMenu.Controls.Add(this.lblDenko);
            this.grpMenu.Controls.Add(this.lblKyougiGattai);
            this.grpMenu.Controls.Add(this.lblTaikouShukei);
            this.grpMenu.Controls.Add(this.lblTaimeraceShukei);
            this.grpMenu.Controls.Add(this.lblKonseiShukei);
            this.grpMenu.Controls.Add(this.lblBanHen);
            this.grpMenu.Controls.Add(this.lblKyougiKanri);
            this.grpMenu.Controls.Add(this.lblPrint);
            this.grpMenu.Controls.Add(this.lblKekkaTouroku);
            this.grpMenu.Controls.Add(this.lblRollCall);
            this.grpMenu.Controls.Add(this.lblJoukyouKanshi);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Margin = new System.Windows.Forms.Padding(4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Padding = new System.Windows.Forms.Padding(4);
            this.grpMenu.Size = new System.Drawing.Size(487, 825);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "機能メニュー表示";
            // 
            // cmbMachineManegement
            // 
            this.cmbMachineManegement.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMachineManegement.DefaultItemIndex = -1;
            this.cmbMachineManegement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMachineManegement.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbMachineManegement.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMachineManegement.FormattingEnabled = true;
            this.cmbMachineManegement.Location = new System.Drawing.Point(173, 767);
            this.cmbMachineManegement.Name = "cmbMachineManegement";
            this.cmbMachineManegement.ReadOnly = true;
            this.cmbMachineManegement.RelationContorl = null;
            this.cmbMachineManegement.SelectedIndexN = -1;
            this.cmbMachineManegement.SetIncrimentalSarchData = false;
            this.cmbMachineManegement.Size = new System.Drawing.Size(121, 23);
            this.cmbMachineManegement.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbMachineManegement.TabIndex = 44;
            // 
            // cmbMachineManegement_New
            // 
            this.cmbMachineManegement_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMachineManegement_New.DefaultItemIndex = -1;
            this.cmbMachineManegement_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbMachineManegement_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMachineManegement_New.FormattingEnabled = true;
            this.cmbMachineManegement_New.Location = new System.Drawing.Point(347, 767);
            this.cmbMachineManegement_New.Name = "cmbMachineManegement_New";
            this.cmbMachineManegement_New.ReadOnlyInputOff = true;
            this.cmbMachineManegement_New.RelationContorl = this.cmbMachineManegement;
            this.cmbMachineManegement_New.SelectedIndexN = -1;
            this.cmbMachineManegement_New.SetIncrimentalSarchData = false;
            this.cmbMachineManegement_New.Size = new System.Drawing.Size(121, 23);
            this.cmbMachineManegement_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbMachineManegement_New.TabIndex = 45;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(315, 769);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(58, 34);
            this.label26.TabIndex = 112;
            this.label26.Text = "→";
            // 
            // lblMachineManegement
            // 
            this.lblMachineManegement.Location = new System.Drawing.Point(21, 770);
            this.lblMachineManegement.Name = "lblMachineManegement";
            this.lblMachineManegement.Size = new System.Drawing.Size(130, 34);
            this.lblMachineManegement.TabIndex = 110;
            this.lblMachineManegement.Text = "端末管理";
            // 
            // cmbOnlineTest
            // 
            this.cmbOnlineTest.BackColor = System.Drawing.SystemColors.Window;
            this.cmbOnlineTest.DefaultItemIndex = -1;
            this.cmbOnlineTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOnlineTest.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbOnlineTest.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbOnlineTest.FormattingEnabled = true;
            this.cmbOnlineTest.Location = new System.Drawing.Point(174, 729);
            this.cmbOnlineTest.Name = "cmbOnlineTest";
            this.cmbOnlineTest.ReadOnly = true;
            this.cmbOnlineTest.RelationContorl = null;
            this.cmbOnlineTest.SelectedIndexN = -1;
            this.cmbOnlineTest.SetIncrimentalSarchData = false;
            this.cmbOnlineTest.Size = new System.Drawing.Size(121, 23);
            this.cmbOnlineTest.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbOnlineTest.TabIndex = 109;
            // 
            // cmbRoadShukei
            // 
            this.cmbRoadShukei.BackColor = System.Drawing.SystemColors.Window;
            this.cmbRoadShukei.DefaultItemIndex = -1;
            this.cmbRoadShukei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoadShukei.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbRoadShukei.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbRoadShukei.FormattingEnabled = true;
            this.cmbRoadShukei.Location = new System.Drawing.Point(173, 814);
            this.cmbRoadShukei.Name = "cmbRoadShukei";
            this.cmbRoadShukei.ReadOnly = true;
            this.cmbRoadShukei.RelationContorl = null;
            this.cmbRoadShukei.SelectedIndexN = -1;
            this.cmbRoadShukei.SetIncrimentalSarchData = false;
            this.cmbRoadShukei.Size = new System.Drawing.Size(121, 23);
            this.cmbRoadShukei.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbRoadShukei.TabIndex = 108;
            this.cmbRoadShukei.Visible = false;
            // 
            // cmbPress
            // 
            this.cmbPress.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPress.DefaultItemIndex = -1;
            this.cmbPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPress.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPress.FormattingEnabled = true;
            this.cmbPress.Location = new System.Drawing.Point(173, 693);
            this.cmbPress.Name = "cmbPress";
            this.cmbPress.ReadOnly = true;
            this.cmbPress.RelationContorl = null;
            this.cmbPress.SelectedIndexN = -1;
            this.cmbPress.SetIncrimentalSarchData = false;
            this.cmbPress.Size = new System.Drawing.Size(121, 23);
            this.cmbPress.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPress.TabIndex = 107;
            // 
            // cmbKesshouIchiran
            // 
            this.cmbKesshouIchiran.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKesshouIchiran.DefaultItemIndex = -1;
            this.cmbKesshouIchiran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKesshouIchiran.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKesshouIchiran.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKesshouIchiran.FormattingEnabled = true;
            this.cmbKesshouIchiran.Location = new System.Drawing.Point(173, 658);
            this.cmbKesshouIchiran.Name = "cmbKesshouIchiran";
            this.cmbKesshouIchiran.ReadOnly = true;
            this.cmbKesshouIchiran.RelationContorl = null;
            this.cmbKesshouIchiran.SelectedIndexN = -1;
            this.cmbKesshouIchiran.SetIncrimentalSarchData = false;
            this.cmbKesshouIchiran.Size = new System.Drawing.Size(121, 23);
            this.cmbKesshouIchiran.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKesshouIchiran.TabIndex = 106;
            // 
            // cmbMasterKanri
            // 
            this.cmbMasterKanri.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMasterKanri.DefaultItemIndex = -1;
            this.cmbMasterKanri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMasterKanri.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbMasterKanri.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMasterKanri.FormattingEnabled = true;
            this.cmbMasterKanri.Location = new System.Drawing.Point(173, 623);
            this.cmbMasterKanri.Name = "cmbMasterKanri";
            this.cmbMasterKanri.ReadOnly = true;
            this.cmbMasterKanri.RelationContorl = null;
            this.cmbMasterKanri.SelectedIndexN = -1;
            this.cmbMasterKanri.SetIncrimentalSarchData = false;
            this.cmbMasterKanri.Size = new System.Drawing.Size(121, 23);
            this.cmbMasterKanri.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbMasterKanri.TabIndex = 105;
            // 
            // cmbKyougikaiSE
            // 
            this.cmbKyougikaiSE.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKyougikaiSE.DefaultItemIndex = -1;
            this.cmbKyougikaiSE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKyougikaiSE.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyougikaiSE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKyougikaiSE.FormattingEnabled = true;
            this.cmbKyougikaiSE.Location = new System.Drawing.Point(173, 588);
            this.cmbKyougikaiSE.Name = "cmbKyougikaiSE";
            this.cmbKyougikaiSE.ReadOnly = true;
            this.cmbKyougikaiSE.RelationContorl = null;
            this.cmbKyougikaiSE.SelectedIndexN = -1;
            this.cmbKyougikaiSE.SetIncrimentalSarchData = false;
            this.cmbKyougikaiSE.Size = new System.Drawing.Size(121, 23);
            this.cmbKyougikaiSE.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKyougikaiSE.TabIndex = 104;
            // 
            // cmbKyougikaiKihon
            // 
            this.cmbKyougikaiKihon.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKyougikaiKihon.DefaultItemIndex = -1;
            this.cmbKyougikaiKihon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKyougikaiKihon.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyougikaiKihon.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKyougikaiKihon.FormattingEnabled = true;
            this.cmbKyougikaiKihon.Location = new System.Drawing.Point(173, 553);
            this.cmbKyougikaiKihon.Name = "cmbKyougikaiKihon";
            this.cmbKyougikaiKihon.ReadOnly = true;
            this.cmbKyougikaiKihon.RelationContorl = null;
            this.cmbKyougikaiKihon.SelectedIndexN = -1;
            this.cmbKyougikaiKihon.SetIncrimentalSarchData = false;
            this.cmbKyougikaiKihon.Size = new System.Drawing.Size(124, 23);
            this.cmbKyougikaiKihon.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKyougikaiKihon.TabIndex = 103;
            // 
            // cmbInsatsuKanshi
            // 
            this.cmbInsatsuKanshi.BackColor = System.Drawing.SystemColors.Window;
            this.cmbInsatsuKanshi.DefaultItemIndex = -1;
            this.cmbInsatsuKanshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsatsuKanshi.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbInsatsuKanshi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbInsatsuKanshi.FormattingEnabled = true;
            this.cmbInsatsuKanshi.Location = new System.Drawing.Point(173, 518);
            this.cmbInsatsuKanshi.Name = "cmbInsatsuKanshi";
            this.cmbInsatsuKanshi.ReadOnly = true;
            this.cmbInsatsuKanshi.RelationContorl = null;
            this.cmbInsatsuKanshi.SelectedIndexN = -1;
            this.cmbInsatsuKanshi.SetIncrimentalSarchData = false;
            this.cmbInsatsuKanshi.Size = new System.Drawing.Size(124, 23);
            this.cmbInsatsuKanshi.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbInsatsuKanshi.TabIndex = 102;
            // 
            // cmbShoujou
            // 
            this.cmbShoujou.BackColor = System.Drawing.SystemColors.Window;
            this.cmbShoujou.DefaultItemIndex = -1;
            this.cmbShoujou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShoujou.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShoujou.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbShoujou.FormattingEnabled = true;
            this.cmbShoujou.Location = new System.Drawing.Point(173, 483);
            this.cmbShoujou.Name = "cmbShoujou";
            this.cmbShoujou.ReadOnly = true;
            this.cmbShoujou.RelationContorl = null;
            this.cmbShoujou.SelectedIndexN = -1;
            this.cmbShoujou.SetIncrimentalSarchData = false;
            this.cmbShoujou.Size = new System.Drawing.Size(124, 23);
            this.cmbShoujou.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbShoujou.TabIndex = 101;
            // 
            // cmbCondition
            // 
            this.cmbCondition.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCondition.DefaultItemIndex = -1;
            this.cmbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbCondition.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCondition.FormattingEnabled = true;
            this.cmbCondition.Location = new System.Drawing.Point(173, 448);
            this.cmbCondition.Name = "cmbCondition";
            this.cmbCondition.ReadOnly = true;
            this.cmbCondition.RelationContorl = null;
            this.cmbCondition.SelectedIndexN = -1;
            this.cmbCondition.SetIncrimentalSarchData = false;
            this.cmbCondition.Size = new System.Drawing.Size(124, 23);
            this.cmbCondition.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbCondition.TabIndex = 100;
            // 
            // cmbFuuryoku
            // 
            this.cmbFuuryoku.BackColor = System.Drawing.SystemColors.Window;
            this.cmbFuuryoku.DefaultItemIndex = -1;
            this.cmbFuuryoku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFuuryoku.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbFuuryoku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbFuuryoku.FormattingEnabled = true;
            this.cmbFuuryoku.Location = new System.Drawing.Point(173, 413);
            this.cmbFuuryoku.Name = "cmbFuuryoku";
            this.cmbFuuryoku.ReadOnly = true;
            this.cmbFuuryoku.RelationContorl = null;
            this.cmbFuuryoku.SelectedIndexN = -1;
            this.cmbFuuryoku.SetIncrimentalSarchData = false;
            this.cmbFuuryoku.Size = new System.Drawing.Size(124, 23);
            this.cmbFuuryoku.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbFuuryoku.TabIndex = 99;
            // 
            // cmbDenko
            // 
            this.cmbDenko.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDenko.DefaultItemIndex = -1;
            this.cmbDenko.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDenko.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbDenko.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDenko.FormattingEnabled = true;
            this.cmbDenko.Location = new System.Drawing.Point(173, 378);
            this.cmbDenko.Name = "cmbDenko";
            this.cmbDenko.ReadOnly = true;
            this.cmbDenko.RelationContorl = null;
            this.cmbDenko.SelectedIndexN = -1;
            this.cmbDenko.SetIncrimentalSarchData = false;
            this.cmbDenko.Size = new System.Drawing.Size(124, 23);
            this.cmbDenko.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbDenko.TabIndex = 98;
            // 
            // cmbKyougiGattai
            // 
            this.cmbKyougiGattai.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKyougiGattai.DefaultItemIndex = -1;
            this.cmbKyougiGattai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKyougiGattai.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyougiGattai.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKyougiGattai.FormattingEnabled = true;
            this.cmbKyougiGattai.Location = new System.Drawing.Point(173, 343);
            this.cmbKyougiGattai.Name = "cmbKyougiGattai";
            this.cmbKyougiGattai.ReadOnly = true;
            this.cmbKyougiGattai.RelationContorl = null;
            this.cmbKyougiGattai.SelectedIndexN = -1;
            this.cmbKyougiGattai.SetIncrimentalSarchData = false;
            this.cmbKyougiGattai.Size = new System.Drawing.Size(124, 23);
            this.cmbKyougiGattai.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKyougiGattai.TabIndex = 97;
            // 
            // cmbTaikouShukei
            // 
            this.cmbTaikouShukei.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTaikouShukei.DefaultItemIndex = -1;
            this.cmbTaikouShukei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaikouShukei.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTaikouShukei.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTaikouShukei.FormattingEnabled = true;
            this.cmbTaikouShukei.Location = new System.Drawing.Point(173, 308);
            this.cmbTaikouShukei.Name = "cmbTaikouShukei";
            this.cmbTaikouShukei.ReadOnly = true;
            this.cmbTaikouShukei.RelationContorl = null;
            this.cmbTaikouShukei.SelectedIndexN = -1;
            this.cmbTaikouShukei.SetIncrimentalSarchData = false;
            this.cmbTaikouShukei.Size = new System.Drawing.Size(124, 23);
            this.cmbTaikouShukei.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTaikouShukei.TabIndex = 96;
            // 
            // cmbTimeraceShukei
            // 
            this.cmbTimeraceShukei.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTimeraceShukei.DefaultItemIndex = -1;
            this.cmbTimeraceShukei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeraceShukei.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTimeraceShukei.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTimeraceShukei.FormattingEnabled = true;
            this.cmbTimeraceShukei.Location = new System.Drawing.Point(173, 273);
            this.cmbTimeraceShukei.Name = "cmbTimeraceShukei";
            this.cmbTimeraceShukei.ReadOnly = true;
            this.cmbTimeraceShukei.RelationContorl = null;
            this.cmbTimeraceShukei.SelectedIndexN = -1;
            this.cmbTimeraceShukei.SetIncrimentalSarchData = false;
            this.cmbTimeraceShukei.Size = new System.Drawing.Size(124, 23);
            this.cmbTimeraceShukei.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTimeraceShukei.TabIndex = 95;
            // 
            // cmbKonseiShukei
            // 
            this.cmbKonseiShukei.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKonseiShukei.DefaultItemIndex = -1;
            this.cmbKonseiShukei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKonseiShukei.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKonseiShukei.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKonseiShukei.FormattingEnabled = true;
            this.cmbKonseiShukei.Location = new System.Drawing.Point(173, 238);
            this.cmbKonseiShukei.Name = "cmbKonseiShukei";
            this.cmbKonseiShukei.ReadOnly = true;
            this.cmbKonseiShukei.RelationContorl = null;
            this.cmbKonseiShukei.SelectedIndexN = -1;
            this.cmbKonseiShukei.SetIncrimentalSarchData = false;
            this.cmbKonseiShukei.Size = new System.Drawing.Size(124, 23);
            this.cmbKonseiShukei.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKonseiShukei.TabIndex = 94;
            // 
            // cmbBanHen
            // 
            this.cmbBanHen.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBanHen.DefaultItemIndex = -1;
            this.cmbBanHen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBanHen.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbBanHen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbBanHen.FormattingEnabled = true;
            this.cmbBanHen.Location = new System.Drawing.Point(173, 203);
            this.cmbBanHen.Name = "cmbBanHen";
            this.cmbBanHen.ReadOnly = true;
            this.cmbBanHen.RelationContorl = null;
            this.cmbBanHen.SelectedIndexN = -1;
            this.cmbBanHen.SetIncrimentalSarchData = false;
            this.cmbBanHen.Size = new System.Drawing.Size(124, 23);
            this.cmbBanHen.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbBanHen.TabIndex = 93;
            // 
            // cmbKyougiKanri
            // 
            this.cmbKyougiKanri.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKyougiKanri.DefaultItemIndex = -1;
            this.cmbKyougiKanri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKyougiKanri.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyougiKanri.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKyougiKanri.FormattingEnabled = true;
            this.cmbKyougiKanri.Location = new System.Drawing.Point(173, 168);
            this.cmbKyougiKanri.Name = "cmbKyougiKanri";
            this.cmbKyougiKanri.ReadOnly = true;
            this.cmbKyougiKanri.RelationContorl = null;
            this.cmbKyougiKanri.SelectedIndexN = -1;
            this.cmbKyougiKanri.SetIncrimentalSarchData = false;
            this.cmbKyougiKanri.Size = new System.Drawing.Size(124, 23);
            this.cmbKyougiKanri.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKyougiKanri.TabIndex = 92;
            // 
            // cmbPrint
            // 
            this.cmbPrint.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPrint.DefaultItemIndex = -1;
            this.cmbPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrint.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPrint.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPrint.FormattingEnabled = true;
            this.cmbPrint.Location = new System.Drawing.Point(173, 133);
            this.cmbPrint.Name = "cmbPrint";
            this.cmbPrint.ReadOnly = true;
            this.cmbPrint.RelationContorl = null;
            this.cmbPrint.SelectedIndexN = -1;
            this.cmbPrint.SetIncrimentalSarchData = false;
            this.cmbPrint.Size = new System.Drawing.Size(124, 23);
            this.cmbPrint.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPrint.TabIndex = 91;
            // 
            // cmbKekkaTouroku
            // 
            this.cmbKekkaTouroku.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKekkaTouroku.DefaultItemIndex = -1;
            this.cmbKekkaTouroku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKekkaTouroku.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKekkaTouroku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKekkaTouroku.FormattingEnabled = true;
            this.cmbKekkaTouroku.Location = new System.Drawing.Point(173, 98);
            this.cmbKekkaTouroku.Name = "cmbKekkaTouroku";
            this.cmbKekkaTouroku.ReadOnly = true;
            this.cmbKekkaTouroku.RelationContorl = null;
            this.cmbKekkaTouroku.SelectedIndexN = -1;
            this.cmbKekkaTouroku.SetIncrimentalSarchData = false;
            this.cmbKekkaTouroku.Size = new System.Drawing.Size(124, 23);
            this.cmbKekkaTouroku.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKekkaTouroku.TabIndex = 90;
            // 
            // cmbRollCall
            // 
            this.cmbRollCall.BackColor = System.Drawing.SystemColors.Window;
            this.cmbRollCall.DefaultItemIndex = -1;
            this.cmbRollCall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRollCall.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbRollCall.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbRollCall.FormattingEnabled = true;
            this.cmbRollCall.Location = new System.Drawing.Point(173, 63);
            this.cmbRollCall.Name = "cmbRollCall";
            this.cmbRollCall.ReadOnly = true;
            this.cmbRollCall.RelationContorl = null;
            this.cmbRollCall.SelectedIndexN = -1;
            this.cmbRollCall.SetIncrimentalSarchData = false;
            this.cmbRollCall.Size = new System.Drawing.Size(124, 23);
            this.cmbRollCall.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbRollCall.TabIndex = 89;
            // 
            // cmbJoukyouKanshi
            // 
            this.cmbJoukyouKanshi.BackColor = System.Drawing.SystemColors.Window;
            this.cmbJoukyouKanshi.DefaultItemIndex = -1;
            this.cmbJoukyouKanshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJoukyouKanshi.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbJoukyouKanshi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbJoukyouKanshi.FormattingEnabled = true;
            this.cmbJoukyouKanshi.Location = new System.Drawing.Point(173, 28);
            this.cmbJoukyouKanshi.Name = "cmbJoukyouKanshi";
            this.cmbJoukyouKanshi.ReadOnly = true;
            this.cmbJoukyouKanshi.RelationContorl = null;
            this.cmbJoukyouKanshi.SelectedIndexN = -1;
            this.cmbJoukyouKanshi.SetIncrimentalSarchData = false;
            this.cmbJoukyouKanshi.Size = new System.Drawing.Size(124, 23);
            this.cmbJoukyouKanshi.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbJoukyouKanshi.TabIndex = 88;
            // 
            // cmbOnlineTest_New
            // 
            this.cmbOnlineTest_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbOnlineTest_New.DefaultItemIndex = -1;
            this.cmbOnlineTest_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbOnlineTest_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbOnlineTest_New.FormattingEnabled = true;
            this.cmbOnlineTest_New.Location = new System.Drawing.Point(348, 729);
            this.cmbOnlineTest_New.Name = "cmbOnlineTest_New";
            this.cmbOnlineTest_New.ReadOnlyInputOff = true;
            this.cmbOnlineTest_New.RelationContorl = this.cmbOnlineTest;
            this.cmbOnlineTest_New.SelectedIndexN = -1;
            this.cmbOnlineTest_New.SetIncrimentalSarchData = false;
            this.cmbOnlineTest_New.Size = new System.Drawing.Size(121, 23);
            this.cmbOnlineTest_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbOnlineTest_New.TabIndex = 43;
            this.cmbOnlineTest_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(316, 731);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 34);
            this.label1.TabIndex = 87;
            this.label1.Text = "→";
            // 
            // cmbRoadShukei_New
            // 
            this.cmbRoadShukei_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbRoadShukei_New.DefaultItemIndex = -1;
            this.cmbRoadShukei_New.Enabled = false;
            this.cmbRoadShukei_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbRoadShukei_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbRoadShukei_New.FormattingEnabled = true;
            this.cmbRoadShukei_New.Location = new System.Drawing.Point(347, 814);
            this.cmbRoadShukei_New.Name = "cmbRoadShukei_New";
            this.cmbRoadShukei_New.ReadOnlyInputOff = true;
            this.cmbRoadShukei_New.RelationContorl = this.cmbRoadShukei;
            this.cmbRoadShukei_New.SelectedIndexN = -1;
            this.cmbRoadShukei_New.SetIncrimentalSarchData = false;
            this.cmbRoadShukei_New.Size = new System.Drawing.Size(121, 23);
            this.cmbRoadShukei_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbRoadShukei_New.TabIndex = 42;
            this.cmbRoadShukei_New.Visible = false;
            this.cmbRoadShukei_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(315, 816);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 34);
            this.label2.TabIndex = 86;
            this.label2.Text = "→";
            this.label2.Visible = false;
            // 
            // cmbPress_New
            // 
            this.cmbPress_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPress_New.DefaultItemIndex = -1;
            this.cmbPress_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPress_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPress_New.FormattingEnabled = true;
            this.cmbPress_New.Location = new System.Drawing.Point(347, 693);
            this.cmbPress_New.Name = "cmbPress_New";
            this.cmbPress_New.ReadOnlyInputOff = true;
            this.cmbPress_New.RelationContorl = this.cmbPress;
            this.cmbPress_New.SelectedIndexN = -1;
            this.cmbPress_New.SetIncrimentalSarchData = false;
            this.cmbPress_New.Size = new System.Drawing.Size(121, 23);
            this.cmbPress_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPress_New.TabIndex = 41;
            this.cmbPress_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(315, 695);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 34);
            this.label3.TabIndex = 85;
            this.label3.Text = "→";
            // 
            // cmbKesshouIchiran_New
            // 
            this.cmbKesshouIchiran_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKesshouIchiran_New.DefaultItemIndex = -1;
            this.cmbKesshouIchiran_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKesshouIchiran_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKesshouIchiran_New.FormattingEnabled = true;
            this.cmbKesshouIchiran_New.Location = new System.Drawing.Point(347, 658);
            this.cmbKesshouIchiran_New.Name = "cmbKesshouIchiran_New";
            this.cmbKesshouIchiran_New.ReadOnlyInputOff = true;
            this.cmbKesshouIchiran_New.RelationContorl = this.cmbKesshouIchiran;
            this.cmbKesshouIchiran_New.SelectedIndexN = -1;
            this.cmbKesshouIchiran_New.SetIncrimentalSarchData = false;
            this.cmbKesshouIchiran_New.Size = new System.Drawing.Size(121, 23);
            this.cmbKesshouIchiran_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKesshouIchiran_New.TabIndex = 40;
            this.cmbKesshouIchiran_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(315, 660);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 34);
            this.label4.TabIndex = 84;
            this.label4.Text = "→";
            // 
            // cmbMasterKanri_New
            // 
            this.cmbMasterKanri_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMasterKanri_New.DefaultItemIndex = -1;
            this.cmbMasterKanri_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbMasterKanri_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMasterKanri_New.FormattingEnabled = true;
            this.cmbMasterKanri_New.Location = new System.Drawing.Point(347, 623);
            this.cmbMasterKanri_New.Name = "cmbMasterKanri_New";
            this.cmbMasterKanri_New.ReadOnlyInputOff = true;
            this.cmbMasterKanri_New.RelationContorl = this.cmbMasterKanri;
            this.cmbMasterKanri_New.SelectedIndexN = -1;
            this.cmbMasterKanri_New.SetIncrimentalSarchData = false;
            this.cmbMasterKanri_New.Size = new System.Drawing.Size(121, 23);
            this.cmbMasterKanri_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbMasterKanri_New.TabIndex = 39;
            this.cmbMasterKanri_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(315, 625);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 34);
            this.label5.TabIndex = 83;
            this.label5.Text = "→";
            // 
            // cmbKyougikaiSE_New
            // 
            this.cmbKyougikaiSE_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKyougikaiSE_New.DefaultItemIndex = -1;
            this.cmbKyougikaiSE_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyougikaiSE_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKyougikaiSE_New.FormattingEnabled = true;
            this.cmbKyougikaiSE_New.Location = new System.Drawing.Point(347, 588);
            this.cmbKyougikaiSE_New.Name = "cmbKyougikaiSE_New";
            this.cmbKyougikaiSE_New.ReadOnlyInputOff = true;
            this.cmbKyougikaiSE_New.RelationContorl = this.cmbKyougikaiSE;
            this.cmbKyougikaiSE_New.SelectedIndexN = -1;
            this.cmbKyougikaiSE_New.SetIncrimentalSarchData = false;
            this.cmbKyougikaiSE_New.Size = new System.Drawing.Size(121, 23);
            this.cmbKyougikaiSE_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKyougikaiSE_New.TabIndex = 38;
            this.cmbKyougikaiSE_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(315, 590);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 34);
            this.label6.TabIndex = 82;
            this.label6.Text = "→";
            // 
            // cmbKyougikaiKihon_New
            // 
            this.cmbKyougikaiKihon_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKyougikaiKihon_New.DefaultItemIndex = -1;
            this.cmbKyougikaiKihon_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyougikaiKihon_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKyougikaiKihon_New.FormattingEnabled = true;
            this.cmbKyougikaiKihon_New.Location = new System.Drawing.Point(347, 553);
            this.cmbKyougikaiKihon_New.Name = "cmbKyougikaiKihon_New";
            this.cmbKyougikaiKihon_New.ReadOnlyInputOff = true;
            this.cmbKyougikaiKihon_New.RelationContorl = this.cmbKyougikaiKihon;
            this.cmbKyougikaiKihon_New.SelectedIndexN = -1;
            this.cmbKyougikaiKihon_New.SetIncrimentalSarchData = false;
            this.cmbKyougikaiKihon_New.Size = new System.Drawing.Size(121, 23);
            this.cmbKyougikaiKihon_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKyougikaiKihon_New.TabIndex = 37;
            this.cmbKyougikaiKihon_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(315, 555);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 34);
            this.label7.TabIndex = 81;
            this.label7.Text = "→";
            // 
            // cmbInsatsuKanshi_New
            // 
            this.cmbInsatsuKanshi_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbInsatsuKanshi_New.DefaultItemIndex = -1;
            this.cmbInsatsuKanshi_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbInsatsuKanshi_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbInsatsuKanshi_New.FormattingEnabled = true;
            this.cmbInsatsuKanshi_New.Location = new System.Drawing.Point(347, 518);
            this.cmbInsatsuKanshi_New.Name = "cmbInsatsuKanshi_New";
            this.cmbInsatsuKanshi_New.ReadOnlyInputOff = true;
            this.cmbInsatsuKanshi_New.RelationContorl = this.cmbInsatsuKanshi;
            this.cmbInsatsuKanshi_New.SelectedIndexN = -1;
            this.cmbInsatsuKanshi_New.SetIncrimentalSarchData = false;
            this.cmbInsatsuKanshi_New.Size = new System.Drawing.Size(121, 23);
            this.cmbInsatsuKanshi_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbInsatsuKanshi_New.TabIndex = 36;
            this.cmbInsatsuKanshi_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(315, 520);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 34);
            this.label8.TabIndex = 80;
            this.label8.Text = "→";
            // 
            // cmbShoujou_New
            // 
            this.cmbShoujou_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbShoujou_New.DefaultItemIndex = -1;
            this.cmbShoujou_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbShoujou_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbShoujou_New.FormattingEnabled = true;
            this.cmbShoujou_New.Location = new System.Drawing.Point(347, 483);
            this.cmbShoujou_New.Name = "cmbShoujou_New";
            this.cmbShoujou_New.ReadOnlyInputOff = true;
            this.cmbShoujou_New.RelationContorl = this.cmbShoujou;
            this.cmbShoujou_New.SelectedIndexN = -1;
            this.cmbShoujou_New.SetIncrimentalSarchData = false;
            this.cmbShoujou_New.Size = new System.Drawing.Size(121, 23);
            this.cmbShoujou_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbShoujou_New.TabIndex = 35;
            this.cmbShoujou_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(315, 486);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 34);
            this.label9.TabIndex = 79;
            this.label9.Text = "→";
            // 
            // cmbCondition_New
            // 
            this.cmbCondition_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCondition_New.DefaultItemIndex = -1;
            this.cmbCondition_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbCondition_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCondition_New.FormattingEnabled = true;
            this.cmbCondition_New.Location = new System.Drawing.Point(347, 448);
            this.cmbCondition_New.Name = "cmbCondition_New";
            this.cmbCondition_New.ReadOnlyInputOff = true;
            this.cmbCondition_New.RelationContorl = this.cmbCondition;
            this.cmbCondition_New.SelectedIndexN = -1;
            this.cmbCondition_New.SetIncrimentalSarchData = false;
            this.cmbCondition_New.Size = new System.Drawing.Size(121, 23);
            this.cmbCondition_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbCondition_New.TabIndex = 34;
            this.cmbCondition_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(315, 451);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 34);
            this.label10.TabIndex = 78;
            this.label10.Text = "→";
            // 
            // cmbFuuryoku_New
            // 
            this.cmbFuuryoku_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbFuuryoku_New.DefaultItemIndex = -1;
            this.cmbFuuryoku_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbFuuryoku_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbFuuryoku_New.FormattingEnabled = true;
            this.cmbFuuryoku_New.Location = new System.Drawing.Point(347, 413);
            this.cmbFuuryoku_New.Name = "cmbFuuryoku_New";
            this.cmbFuuryoku_New.ReadOnlyInputOff = true;
            this.cmbFuuryoku_New.RelationContorl = this.cmbFuuryoku;
            this.cmbFuuryoku_New.SelectedIndexN = -1;
            this.cmbFuuryoku_New.SetIncrimentalSarchData = false;
            this.cmbFuuryoku_New.Size = new System.Drawing.Size(121, 23);
            this.cmbFuuryoku_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbFuuryoku_New.TabIndex = 33;
            this.cmbFuuryoku_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(315, 416);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 34);
            this.label11.TabIndex = 77;
            this.label11.Text = "→";
            // 
            // cmbDenko_New
            // 
            this.cmbDenko_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDenko_New.DefaultItemIndex = -1;
            this.cmbDenko_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbDenko_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDenko_New.FormattingEnabled = true;
            this.cmbDenko_New.Location = new System.Drawing.Point(347, 378);
            this.cmbDenko_New.Name = "cmbDenko_New";
            this.cmbDenko_New.ReadOnlyInputOff = true;
            this.cmbDenko_New.RelationContorl = this.cmbDenko;
            this.cmbDenko_New.SelectedIndexN = -1;
            this.cmbDenko_New.SetIncrimentalSarchData = false;
            this.cmbDenko_New.Size = new System.Drawing.Size(121, 23);
            this.cmbDenko_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbDenko_New.TabIndex = 32;
            this.cmbDenko_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(315, 381);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 34);
            this.label12.TabIndex = 76;
            this.label12.Text = "→";
            // 
            // cmbKyougiGattai_New
            // 
            this.cmbKyougiGattai_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKyougiGattai_New.DefaultItemIndex = -1;
            this.cmbKyougiGattai_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyougiGattai_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKyougiGattai_New.FormattingEnabled = true;
            this.cmbKyougiGattai_New.Location = new System.Drawing.Point(347, 343);
            this.cmbKyougiGattai_New.Name = "cmbKyougiGattai_New";
            this.cmbKyougiGattai_New.ReadOnlyInputOff = true;
            this.cmbKyougiGattai_New.RelationContorl = this.cmbKyougiGattai;
            this.cmbKyougiGattai_New.SelectedIndexN = -1;
            this.cmbKyougiGattai_New.SetIncrimentalSarchData = false;
            this.cmbKyougiGattai_New.Size = new System.Drawing.Size(121, 23);
            this.cmbKyougiGattai_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKyougiGattai_New.TabIndex = 31;
            this.cmbKyougiGattai_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(315, 346);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 34);
            this.label13.TabIndex = 72;
            this.label13.Text = "→";
            // 
            // cmbTaikouShukei_New
            // 
            this.cmbTaikouShukei_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTaikouShukei_New.DefaultItemIndex = -1;
            this.cmbTaikouShukei_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTaikouShukei_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTaikouShukei_New.FormattingEnabled = true;
            this.cmbTaikouShukei_New.Location = new System.Drawing.Point(347, 308);
            this.cmbTaikouShukei_New.Name = "cmbTaikouShukei_New";
            this.cmbTaikouShukei_New.ReadOnlyInputOff = true;
            this.cmbTaikouShukei_New.RelationContorl = this.cmbTaikouShukei;
            this.cmbTaikouShukei_New.SelectedIndexN = -1;
            this.cmbTaikouShukei_New.SetIncrimentalSarchData = false;
            this.cmbTaikouShukei_New.Size = new System.Drawing.Size(121, 23);
            this.cmbTaikouShukei_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTaikouShukei_New.TabIndex = 30;
            this.cmbTaikouShukei_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(315, 311);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 34);
            this.label14.TabIndex = 69;
            this.label14.Text = "→";
            // 
            // cmbTimeraceShukei_New
            // 
            this.cmbTimeraceShukei_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTimeraceShukei_New.DefaultItemIndex = -1;
            this.cmbTimeraceShukei_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTimeraceShukei_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTimeraceShukei_New.FormattingEnabled = true;
            this.cmbTimeraceShukei_New.Location = new System.Drawing.Point(347, 273);
            this.cmbTimeraceShukei_New.Name = "cmbTimeraceShukei_New";
            this.cmbTimeraceShukei_New.ReadOnlyInputOff = true;
            this.cmbTimeraceShukei_New.RelationContorl = this.cmbTimeraceShukei;
            this.cmbTimeraceShukei_New.SelectedIndexN = -1;
            this.cmbTimeraceShukei_New.SetIncrimentalSarchData = false;
            this.cmbTimeraceShukei_New.Size = new System.Drawing.Size(121, 23);
            this.cmbTimeraceShukei_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTimeraceShukei_New.TabIndex = 29;
            this.cmbTimeraceShukei_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(315, 276);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 34);
            this.label15.TabIndex = 67;
            this.label15.Text = "→";
            // 
            // cmbKonseiShukei_New
            // 
            this.cmbKonseiShukei_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKonseiShukei_New.DefaultItemIndex = -1;
            this.cmbKonseiShukei_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKonseiShukei_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKonseiShukei_New.FormattingEnabled = true;
            this.cmbKonseiShukei_New.Location = new System.Drawing.Point(347, 238);
            this.cmbKonseiShukei_New.Name = "cmbKonseiShukei_New";
            this.cmbKonseiShukei_New.ReadOnlyInputOff = true;
            this.cmbKonseiShukei_New.RelationContorl = this.cmbKonseiShukei;
            this.cmbKonseiShukei_New.SelectedIndexN = -1;
            this.cmbKonseiShukei_New.SetIncrimentalSarchData = false;
            this.cmbKonseiShukei_New.Size = new System.Drawing.Size(121, 23);
            this.cmbKonseiShukei_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKonseiShukei_New.TabIndex = 28;
            this.cmbKonseiShukei_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(315, 241);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 34);
            this.label16.TabIndex = 64;
            this.label16.Text = "→";
            // 
            // cmbBanHen_New
            // 
            this.cmbBanHen_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBanHen_New.DefaultItemIndex = -1;
            this.cmbBanHen_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbBanHen_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbBanHen_New.FormattingEnabled = true;
            this.cmbBanHen_New.Location = new System.Drawing.Point(347, 203);
            this.cmbBanHen_New.Name = "cmbBanHen_New";
            this.cmbBanHen_New.ReadOnlyInputOff = true;
            this.cmbBanHen_New.RelationContorl = this.cmbBanHen;
            this.cmbBanHen_New.SelectedIndexN = -1;
            this.cmbBanHen_New.SetIncrimentalSarchData = false;
            this.cmbBanHen_New.Size = new System.Drawing.Size(121, 23);
            this.cmbBanHen_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbBanHen_New.TabIndex = 27;
            this.cmbBanHen_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(315, 206);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 34);
            this.label17.TabIndex = 60;
            this.label17.Text = "→";
            // 
            // cmbKyougiKanri_New
            // 
            this.cmbKyougiKanri_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKyougiKanri_New.DefaultItemIndex = -1;
            this.cmbKyougiKanri_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKyougiKanri_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKyougiKanri_New.FormattingEnabled = true;
            this.cmbKyougiKanri_New.Location = new System.Drawing.Point(347, 168);
            this.cmbKyougiKanri_New.Name = "cmbKyougiKanri_New";
            this.cmbKyougiKanri_New.ReadOnlyInputOff = true;
            this.cmbKyougiKanri_New.RelationContorl = this.cmbKyougiKanri;
            this.cmbKyougiKanri_New.SelectedIndexN = -1;
            this.cmbKyougiKanri_New.SetIncrimentalSarchData = false;
            this.cmbKyougiKanri_New.Size = new System.Drawing.Size(121, 23);
            this.cmbKyougiKanri_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKyougiKanri_New.TabIndex = 26;
            this.cmbKyougiKanri_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(315, 171);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 34);
            this.label18.TabIndex = 58;
            this.label18.Text = "→";
            // 
            // cmbPrint_New
            // 
            this.cmbPrint_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPrint_New.DefaultItemIndex = -1;
            this.cmbPrint_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPrint_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPrint_New.FormattingEnabled = true;
            this.cmbPrint_New.Location = new System.Drawing.Point(347, 133);
            this.cmbPrint_New.Name = "cmbPrint_New";
            this.cmbPrint_New.ReadOnlyInputOff = true;
            this.cmbPrint_New.RelationContorl = this.cmbPrint;
            this.cmbPrint_New.SelectedIndexN = -1;
            this.cmbPrint_New.SetIncrimentalSarchData = false;
            this.cmbPrint_New.Size = new System.Drawing.Size(121, 23);
            this.cmbPrint_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPrint_New.TabIndex = 25;
            this.cmbPrint_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(315, 136);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 34);
            this.label19.TabIndex = 55;
            this.label19.Text = "→";
            // 
            // cmbKekkaTouroku_New
            // 
            this.cmbKekkaTouroku_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKekkaTouroku_New.DefaultItemIndex = -1;
            this.cmbKekkaTouroku_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbKekkaTouroku_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbKekkaTouroku_New.FormattingEnabled = true;
            this.cmbKekkaTouroku_New.Location = new System.Drawing.Point(347, 98);
            this.cmbKekkaTouroku_New.Name = "cmbKekkaTouroku_New";
            this.cmbKekkaTouroku_New.ReadOnlyInputOff = true;
            this.cmbKekkaTouroku_New.RelationContorl = this.cmbKekkaTouroku;
            this.cmbKekkaTouroku_New.SelectedIndexN = -1;
            this.cmbKekkaTouroku_New.SetIncrimentalSarchData = false;
            this.cmbKekkaTouroku_New.Size = new System.Drawing.Size(121, 23);
            this.cmbKekkaTouroku_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbKekkaTouroku_New.TabIndex = 24;
            this.cmbKekkaTouroku_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(315, 101);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 34);
            this.label20.TabIndex = 52;
            this.label20.Text = "→";
            // 
            // cmbRollCall_New
            // 
            this.cmbRollCall_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbRollCall_New.DefaultItemIndex = -1;
            this.cmbRollCall_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbRollCall_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbRollCall_New.FormattingEnabled = true;
            this.cmbRollCall_New.Location = new System.Drawing.Point(347, 63);
            this.cmbRollCall_New.Name = "cmbRollCall_New";
            this.cmbRollCall_New.ReadOnlyInputOff = true;
            this.cmbRollCall_New.RelationContorl = this.cmbRollCall;
            this.cmbRollCall_New.SelectedIndexN = -1;
            this.cmbRollCall_New.SetIncrimentalSarchData = false;
            this.cmbRollCall_New.Size = new System.Drawing.Size(121, 23);
            this.cmbRollCall_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbRollCall_New.TabIndex = 23;
            this.cmbRollCall_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(315, 66);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 34);
            this.label21.TabIndex = 49;
            this.label21.Text = "→";
            // 
            // cmbJoukyouKanshi_New
            // 
            this.cmbJoukyouKanshi_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbJoukyouKanshi_New.DefaultItemIndex = -1;
            this.cmbJoukyouKanshi_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbJoukyouKanshi_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbJoukyouKanshi_New.FormattingEnabled = true;
            this.cmbJoukyouKanshi_New.Location = new System.Drawing.Point(347, 28);
            this.cmbJoukyouKanshi_New.Name = "cmbJoukyouKanshi_New";
            this.cmbJoukyouKanshi_New.ReadOnlyInputOff = true;
            this.cmbJoukyouKanshi_New.RelationContorl = this.cmbJoukyouKanshi;
            this.cmbJoukyouKanshi_New.SelectedIndexN = -1;
            this.cmbJoukyouKanshi_New.SetIncrimentalSarchData = false;
            this.cmbJoukyouKanshi_New.Size = new System.Drawing.Size(121, 23);
            this.cmbJoukyouKanshi_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbJoukyouKanshi_New.TabIndex = 22;
            this.cmbJoukyouKanshi_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbJoukyouKanshi_New_KeyDown);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(315, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 34);
            this.label22.TabIndex = 46;
            this.label22.Text = "→";
            // 
            // lblOnlineTest
            // 
            this.lblOnlineTest.Location = new System.Drawing.Point(22, 732);
            this.lblOnlineTest.Name = "lblOnlineTest";
            this.lblOnlineTest.Size = new System.Drawing.Size(130, 34);
            this.lblOnlineTest.TabIndex = 43;
            this.lblOnlineTest.Text = "オンラインテスト";
            // 
            // lblRoadShukei
            // 
            this.lblRoadShukei.Location = new System.Drawing.Point(22, 816);
            this.lblRoadShukei.Name = "lblRoadShukei";
            this.lblRoadShukei.Size = new System.Drawing.Size(130, 34);
            this.lblRoadShukei.TabIndex = 41;
            this.lblRoadShukei.Text = "ロード集計";
            this.lblRoadShukei.Visible = false;
            // 
            // lblPress
            // 
            this.lblPress.Location = new System.Drawing.Point(22, 696);
            this.lblPress.Name = "lblPress";
            this.lblPress.Size = new System.Drawing.Size(130, 34);
            this.lblPress.TabIndex = 39;
            this.lblPress.Text = "プレス出力";
            // 
            // lblKesshouIchiran
            // 
            this.lblKesshouIchiran.Location = new System.Drawing.Point(22, 661);
            this.lblKesshouIchiran.Name = "lblKesshouIchiran";
            this.lblKesshouIchiran.Size = new System.Drawing.Size(130, 34);
            this.lblKesshouIchiran.TabIndex = 37;
            this.lblKesshouIchiran.Text = "決勝一覧";
            // 
            // lblMasterKanri
            // 
            this.lblMasterKanri.Location = new System.Drawing.Point(22, 626);
            this.lblMasterKanri.Name = "lblMasterKanri";
            this.lblMasterKanri.Size = new System.Drawing.Size(130, 34);
            this.lblMasterKanri.TabIndex = 35;
            this.lblMasterKanri.Text = "マスター管理";
            // 
            // lblKyougikaiSE
            // 
            this.lblKyougikaiSE.Location = new System.Drawing.Point(22, 591);
            this.lblKyougikaiSE.Name = "lblKyougikaiSE";
            this.lblKyougikaiSE.Size = new System.Drawing.Size(130, 34);
            this.lblKyougikaiSE.TabIndex = 33;
            this.lblKyougikaiSE.Text = "競技会開始・終了";
            // 
            // lblKyougikaiKihon
            // 
            this.lblKyougikaiKihon.Location = new System.Drawing.Point(22, 556);
            this.lblKyougikaiKihon.Name = "lblKyougikaiKihon";
            this.lblKyougikaiKihon.Size = new System.Drawing.Size(130, 34);
            this.lblKyougikaiKihon.TabIndex = 31;
            this.lblKyougikaiKihon.Text = "競技会基本情報";
            // 
            // lblInsatsuKanshi
            // 
            this.lblInsatsuKanshi.Location = new System.Drawing.Point(22, 521);
            this.lblInsatsuKanshi.Name = "lblInsatsuKanshi";
            this.lblInsatsuKanshi.Size = new System.Drawing.Size(130, 34);
            this.lblInsatsuKanshi.TabIndex = 29;
            this.lblInsatsuKanshi.Text = "印刷監視";
            // 
            // lblShoujou
            // 
            this.lblShoujou.Location = new System.Drawing.Point(22, 486);
            this.lblShoujou.Name = "lblShoujou";
            this.lblShoujou.Size = new System.Drawing.Size(130, 34);
            this.lblShoujou.TabIndex = 27;
            this.lblShoujou.Text = "賞状・証明書印刷";
            // 
            // lblCondition
            // 
            this.lblCondition.Location = new System.Drawing.Point(22, 451);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(130, 34);
            this.lblCondition.TabIndex = 25;
            this.lblCondition.Text = "コンディション";
            // 
            // lblFuuryoku
            // 
            this.lblFuuryoku.Location = new System.Drawing.Point(22, 416);
            this.lblFuuryoku.Name = "lblFuuryoku";
            this.lblFuuryoku.Size = new System.Drawing.Size(130, 34);
            this.lblFuuryoku.TabIndex = 23;
            this.lblFuuryoku.Text = "風力測定";
            // 
            // lblDenko
            // 
            this.lblDenko.Location = new System.Drawing.Point(22, 381);
            this.lblDenko.Name = "lblDenko";
            this.lblDenko.Size = new System.Drawing.Size(130, 34);
            this.lblDenko.TabIndex = 21;
            this.lblDenko.Text = "電光掲示盤表示";
            // 
            // lblKyougiGattai
            // 
            this.lblKyougiGattai.Location = new System.Drawing.Point(22, 346);
            this.lblKyougiGattai.Name = "lblKyougiGattai";
            this.lblKyougiGattai.Size = new System.Drawing.Size(130, 34);
            this.lblKyougiGattai.TabIndex = 19;
            this.lblKyougiGattai.Text = "競技合体";
            // 
            // lblTaikouShukei
            // 
            this.lblTaikouShukei.Location = new System.Drawing.Point(22, 311);
            this.lblTaikouShukei.Name = "lblTaikouShukei";
            this.lblTaikouShukei.Size = new System.Drawing.Size(130, 34);
            this.lblTaikouShukei.TabIndex = 17;
            this.lblTaikouShukei.Text = "対抗戦集計";
            // 
            // lblTaimeraceShukei
            // 
            this.lblTaimeraceShukei.Location = new System.Drawing.Point(22, 276);
            this.lblTaimeraceShukei.Name = "lblTaimeraceShukei";
            this.lblTaimeraceShukei.Size = new System.Drawing.Size(130, 34);
            this.lblTaimeraceShukei.TabIndex = 15;
            this.lblTaimeraceShukei.Text = "タイムレース集計";
            // 
            // lblKonseiShukei
            // 
            this.lblKonseiShukei.Location = new System.Drawing.Point(22, 241);
            this.lblKonseiShukei.Name = "lblKonseiShukei";
            this.lblKonseiShukei.Size = new System.Drawing.Size(130, 34);
            this.lblKonseiShukei.TabIndex = 13;
            this.lblKonseiShukei.Text = "混成集計";
            // 
            // lblBanHen
            // 
            this.lblBanHen.Location = new System.Drawing.Point(22, 206);
            this.lblBanHen.Name = "lblBanHen";
            this.lblBanHen.Size = new System.Drawing.Size(130, 34);
            this.lblBanHen.TabIndex = 11;
            this.lblBanHen.Text = "番組編成";
            // 
            // lblKyougiKanri
            // 
            this.lblKyougiKanri.Location = new System.Drawing.Point(22, 171);
            this.lblKyougiKanri.Name = "lblKyougiKanri";
            this.lblKyougiKanri.Size = new System.Drawing.Size(130, 34);
            this.lblKyougiKanri.TabIndex = 9;
            this.lblKyougiKanri.Text = "競技管理";
            // 
            // lblPrint
            // 
            this.lblPrint.Location = new System.Drawing.Point(22, 136);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(130, 34);
            this.lblPrint.TabIndex = 7;
            this.lblPrint.Text = "印刷";
            // 
            // lblKekkaTouroku
            // 
            this.lblKekkaTouroku.Location = new System.Drawing.Point(22, 101);
            this.lblKekkaTouroku.Name = "lblKekkaTouroku";
            this.lblKekkaTouroku.Size = new System.Drawing.Size(130, 34);
            this.lblKekkaTouroku.TabIndex = 5;
            this.lblKekkaTouroku.Text = "結果登録";
            // 
            // lblRollCall
            // 
            this.lblRollCall.Location = new System.Drawing.Point(22, 66);
            this.lblRollCall.Name = "lblRollCall";
            this.lblRollCall.Size = new System.Drawing.Size(130, 34);
            this.lblRollCall.TabIndex = 3;
            this.lblRollCall.Text = "ロールコール";
            // 
            // lblJoukyouKanshi
            // 
            this.lblJoukyouKanshi.Location = new System.Drawing.Point(22, 31);
            this.lblJoukyouKanshi.Name = "lblJoukyouKanshi";
            this.lblJoukyouKanshi.Size = new System.Drawing.Size(130, 34);
            this.lblJoukyouKanshi.TabIndex = 1;
            this.lblJoukyouKanshi.Text = "状況監視";
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.label30);
            this.pnlDescription.Controls.Add(this.btnSetJoukyouKanshiResult);
            this.pnlDescription.Controls.Add(this.label29);
            this.pnlDescription.Controls.Add(this.label28);
            this.pnlDescription.Controls.Add(this.label27);
            this.pnlDescription.Controls.Add(this.btnReset);
            this.pnlDescription.Controls.Add(this.label25);
            this.pnlDescription.Controls.Add(this.label24);
            this.pnlDescription.Controls.Add(this.btnALL);
            this.pnlDescription.Controls.Add(this.label23);
            this.pnlDescription.Controls.Add(this.btnSetJoukyouKanshi);
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(499, 14);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(204, 496);
            this.pnlDescription.TabIndex = 11;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label30.Location = new System.Drawing.Point(5, 293);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(192, 1);
            this.label30.TabIndex = 50;
            this.label30.Text = "label30";
            // 
            // btnSetJoukyouKanshiResult
            // 
            this.btnSetJoukyouKanshiResult.Location = new System.Drawing.Point(3, 235);
            this.btnSetJoukyouKanshiResult.Name = "btnSetJoukyouKanshiResult";
            this.btnSetJoukyouKanshiResult.Size = new System.Drawing.Size(192, 49);
            this.btnSetJoukyouKanshiResult.TabIndex = 1;
            this.btnSetJoukyouKanshiResult.Text = "状況監視・結果登録のみを\r\n「表示する」に設定";
            this.ttpInfomation.SetToolTip(this.btnSetJoukyouKanshiResult, "状況監視および結果登録のみを「表示する」に設定します。");
            this.btnSetJoukyouKanshiResult.UseVisualStyleBackColor = true;
            this.btnSetJoukyouKanshiResult.Click += new System.EventHandler(this.btnSetJoukyouKanshiResult_Click);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(5, 358);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(189, 34);
            this.label29.TabIndex = 50;
            this.label29.Text = "※プレス出力、オンラインテスト\r\n\u3000 および端末設定は対象外";
            this.ttpInfomation.SetToolTip(this.label29, "プレス出力、オンラインテスト\u3000 および端末設定意外、全て「表示する」に設定します。");
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label28.Location = new System.Drawing.Point(5, 214);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(192, 1);
            this.label28.TabIndex = 49;
            this.label28.Text = "label28";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label27.Location = new System.Drawing.Point(3, 405);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(192, 1);
            this.label27.TabIndex = 48;
            this.label27.Text = "label27";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(3, 419);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(192, 49);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "リセット";
            this.ttpInfomation.SetToolTip(this.btnReset, "表示時の状態に設定内容を戻します。");
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 87);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(189, 56);
            this.label25.TabIndex = 46;
            this.label25.Text = "一括設定\r\n以下のボタンにて一括で設定を行うことができます。";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label24.Location = new System.Drawing.Point(5, 146);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(192, 1);
            this.label24.TabIndex = 45;
            this.label24.Text = "label24";
            // 
            // btnALL
            // 
            this.btnALL.Location = new System.Drawing.Point(3, 303);
            this.btnALL.Name = "btnALL";
            this.btnALL.Size = new System.Drawing.Size(192, 49);
            this.btnALL.TabIndex = 2;
            this.btnALL.Text = "全機能を「表示する」に設定";
            this.ttpInfomation.SetToolTip(this.btnALL, "プレス出力、オンラインテストおよび端末設定以外を、全て「表示する」に設定します。");
            this.btnALL.UseVisualStyleBackColor = true;
            this.btnALL.Click += new System.EventHandler(this.btnALL_Click);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label23.Location = new System.Drawing.Point(5, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(192, 1);
            this.label23.TabIndex = 4;
            this.label23.Text = "label23";
            // 
            // btnSetJoukyouKanshi
            // 
            this.btnSetJoukyouKanshi.Location = new System.Drawing.Point(3, 156);
            this.btnSetJoukyouKanshi.Name = "btnSetJoukyouKanshi";
            this.btnSetJoukyouKanshi.Size = new System.Drawing.Size(192, 49);
            this.btnSetJoukyouKanshi.TabIndex = 0;
            this.btnSetJoukyouKanshi.Text = "状況監視用に設定";
            this.ttpInfomation.SetToolTip(this.btnSetJoukyouKanshi, "状況監視のみを「表示する」に設定します");
            this.btnSetJoukyouKanshi.UseVisualStyleBackColor = true;
            this.btnSetJoukyouKanshi.Click += new System.EventHandler(this.btnSetJoukyouKanshi_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(204, 496);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【機能メニュー表示】\r\n\u3000表示を許可する場合は、\r\n  ゛表示する”を選択してください。";
            // 
            // uscSyvoria_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uscSyvoria_Menu";
            this.Size = new System.Drawing.Size(753, 850);
            this.pnlMain.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.Label lblOnlineTest;
        private System.Windows.Forms.Label lblRoadShukei;
        private System.Windows.Forms.Label lblPress;
        private System.Windows.Forms.Label lblKesshouIchiran;
        private System.Windows.Forms.Label lblMasterKanri;
        private System.Windows.Forms.Label lblKyougikaiSE;
        private System.Windows.Forms.Label lblKyougikaiKihon;
        private System.Windows.Forms.Label lblInsatsuKanshi;
        private System.Windows.Forms.Label lblShoujou;
        private System.Windows.Forms.Label lblCondition;
        private System.Windows.Forms.Label lblFuuryoku;
        private System.Windows.Forms.Label lblDenko;
        private System.Windows.Forms.Label lblKyougiGattai;
        private System.Windows.Forms.Label lblTaikouShukei;
        private System.Windows.Forms.Label lblTaimeraceShukei;
        private System.Windows.Forms.Label lblKonseiShukei;
        private System.Windows.Forms.Label lblBanHen;
        private System.Windows.Forms.Label lblKyougiKanri;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.Label lblKekkaTouroku;
        private System.Windows.Forms.Label lblRollCall;
        private System.Windows.Forms.Label lblJoukyouKanshi;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private ZaldaNor.CutomControl.cclComboBox cmbOnlineTest_New;
        private System.Windows.Forms.Label label1;
        private ZaldaNor.CutomControl.cclComboBox cmbRoadShukei_New;
        private System.Windows.Forms.Label label2;
        private ZaldaNor.CutomControl.cclComboBox cmbPress_New;
        private System.Windows.Forms.Label label3;
        private ZaldaNor.CutomControl.cclComboBox cmbKesshouIchiran_New;
        private System.Windows.Forms.Label label4;
        private ZaldaNor.CutomControl.cclComboBox cmbMasterKanri_New;
        private System.Windows.Forms.Label label5;
        private ZaldaNor.CutomControl.cclComboBox cmbKyougikaiSE_New;
        private System.Windows.Forms.Label label6;
        private ZaldaNor.CutomControl.cclComboBox cmbKyougikaiKihon_New;
        private System.Windows.Forms.Label label7;
        private ZaldaNor.CutomControl.cclComboBox cmbInsatsuKanshi_New;
        private System.Windows.Forms.Label label8;
        private ZaldaNor.CutomControl.cclComboBox cmbShoujou_New;
        private System.Windows.Forms.Label label9;
        private ZaldaNor.CutomControl.cclComboBox cmbCondition_New;
        private System.Windows.Forms.Label label10;
        private ZaldaNor.CutomControl.cclComboBox cmbFuuryoku_New;
        private System.Windows.Forms.Label label11;
        private ZaldaNor.CutomControl.cclComboBox cmbDenko_New;
        private System.Windows.Forms.Label label12;
        private ZaldaNor.CutomControl.cclComboBox cmbKyougiGattai_New;
        private System.Windows.Forms.Label label13;
        private ZaldaNor.CutomControl.cclComboBox cmbTaikouShukei_New;
        private System.Windows.Forms.Label label14;
        private ZaldaNor.CutomControl.cclComboBox cmbTimeraceShukei_New;
        private System.Windows.Forms.Label label15;
        private ZaldaNor.CutomControl.cclComboBox cmbKonseiShukei_New;
        private System.Windows.Forms.Label label16;
        private ZaldaNor.CutomControl.cclComboBox cmbBanHen_New;
        private System.Windows.Forms.Label label17;
        private ZaldaNor.CutomControl.cclComboBox cmbKyougiKanri_New;
        private System.Windows.Forms.Label label18;
        private ZaldaNor.CutomControl.cclComboBox cmbPrint_New;
        private System.Windows.Forms.Label label19;
        private ZaldaNor.CutomControl.cclComboBox cmbKekkaTouroku_New;
        private System.Windows.Forms.Label label20;
        private ZaldaNor.CutomControl.cclComboBox cmbRollCall_New;
        private System.Windows.Forms.Label label21;
        private ZaldaNor.CutomControl.cclComboBox cmbJoukyouKanshi_New;
        private System.Windows.Forms.Label label22;
        private ZaldaNor.CutomControl.cclComboBox cmbOnlineTest;
        private ZaldaNor.CutomControl.cclComboBox cmbRoadShukei;
        private ZaldaNor.CutomControl.cclComboBox cmbPress;
        private ZaldaNor.CutomControl.cclComboBox cmbKesshouIchiran;
        private ZaldaNor.CutomControl.cclComboBox cmbMasterKanri;
        private ZaldaNor.CutomControl.cclComboBox cmbKyougikaiSE;
        private ZaldaNor.CutomControl.cclComboBox cmbKyougikaiKihon;
        private ZaldaNor.CutomControl.cclComboBox cmbInsatsuKanshi;
        private ZaldaNor.CutomControl.cclComboBox cmbShoujou;
        private ZaldaNor.CutomControl.cclComboBox cmbCondition;
        private ZaldaNor.CutomControl.cclComboBox cmbFuuryoku;
        private ZaldaNor.CutomControl.cclComboBox cmbDenko;
        private ZaldaNor.CutomControl.cclComboBox cmbKyougiGattai;
        private ZaldaNor.CutomControl.cclComboBox cmbTaikouShukei;
        private ZaldaNor.CutomControl.cclComboBox cmbTimeraceShukei;
        private ZaldaNor.CutomControl.cclComboBox cmbKonseiShukei;
        private ZaldaNor.CutomControl.cclComboBox cmbBanHen;
        private ZaldaNor.CutomControl.cclComboBox cmbKyougiKanri;
        private ZaldaNor.CutomControl.cclComboBox cmbPrint;
        private ZaldaNor.CutomControl.cclComboBox cmbKekkaTouroku;
        private ZaldaNor.CutomControl.cclComboBox cmbRollCall;
        private ZaldaNor.CutomControl.cclComboBox cmbJoukyouKanshi;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnSetJoukyouKanshi;
        private System.Windows.Forms.Button btnALL;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private ZaldaNor.CutomControl.cclComboBox cmbMachineManegement;
        private ZaldaNor.CutomControl.cclComboBox cmbMachineManegement_New;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblMachineManegement;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnSetJoukyouKanshiResult;
        private System.Windows.Forms.ToolTip ttpInfomation;
    }
}
