using System.Windows.Forms;
using ZaldaNor.CutomControl;
namespace ZaldaNor
{
    partial class frmManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManager));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.splMain = new System.Windows.Forms.Splitter();
            this.pnlSettingInf = new System.Windows.Forms.Panel();
            this.pnlMachineSettings = new System.Windows.Forms.Panel();
            this.splIniData = new System.Windows.Forms.Splitter();
            this.pnlInputIniData = new System.Windows.Forms.Panel();
            this.pnlIniInf = new System.Windows.Forms.Panel();
            this.trvIniInf = new System.Windows.Forms.TreeView();
            this.pnlMachineBtns = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlIniDataHeader = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSelMachineName = new System.Windows.Forms.Label();
            this.lblSelMachineShubetsuMei = new System.Windows.Forms.Label();
            this.pnlMachine = new System.Windows.Forms.Panel();
            this.pnlMachineGrid = new System.Windows.Forms.Panel();
            this.pnlMachineBtn = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblMachineInfDir = new System.Windows.Forms.Label();
            this.btnlCopy = new System.Windows.Forms.Button();
            this.btnDelAll = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.pnlMachineTitle = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblManageMachineCountTitle1 = new System.Windows.Forms.Label();
            this.lblManageMachineCountTitle2 = new System.Windows.Forms.Label();
            this.lblManageMachineCount = new System.Windows.Forms.Label();
            this.lblMachineInfDescription2 = new System.Windows.Forms.Label();
            this.lblMachineInfDescription = new System.Windows.Forms.Label();
            this.lblMachineInfTitle = new System.Windows.Forms.Label();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.mspMenu = new System.Windows.Forms.MenuStrip();
            this.tsmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMachineInf_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMachineInf_Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOutputExecute = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOutputExecuteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.fbdRestore = new System.Windows.Forms.FolderBrowserDialog();
            this.ttpInfomation = new System.Windows.Forms.ToolTip(this.components);
            this.txtIniDir = new ZaldaNor.CutomControl.cclTextBox();
            this.txtBikou = new ZaldaNor.CutomControl.cclTextBox();
            this.chkIsMachineNaemUpd = new ZaldaNor.CutomControl.cclCheckbox();
            this.cmbMachineShubetsu = new ZaldaNor.CutomControl.cclComboBox();
            this.txtSelMachineName = new ZaldaNor.CutomControl.cclTextBox();
            this.dgvMachineInf = new ZaldaNor.CutomControl.cclDataGridView(this.components);
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMachineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMachineShubetsu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMachineShubetsuKB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmConnect = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clmConnectRetKB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmConnectRet = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmConnectRetIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBikou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMain.SuspendLayout();
            this.pnlSettingInf.SuspendLayout();
            this.pnlMachineSettings.SuspendLayout();
            this.pnlIniInf.SuspendLayout();
            this.pnlMachineBtns.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlIniDataHeader.SuspendLayout();
            this.pnlMachine.SuspendLayout();
            this.pnlMachineGrid.SuspendLayout();
            this.pnlMachineBtn.SuspendLayout();
            this.pnlMachineTitle.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.mspMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMachineInf)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.splMain);
            this.pnlMain.Controls.Add(this.pnlSettingInf);
            this.pnlMain.Controls.Add(this.pnlMachine);
            this.pnlMain.Controls.Add(this.pnlMenu);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1004, 511);
            this.pnlMain.TabIndex = 12;
            // 
            // splMain
            // 
            this.splMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splMain.Location = new System.Drawing.Point(413, 23);
            this.splMain.Name = "splMain";
            this.splMain.Size = new System.Drawing.Size(7, 488);
            this.splMain.TabIndex = 51;
            this.splMain.TabStop = false;
            // 
            // pnlSettingInf
            // 
            this.pnlSettingInf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSettingInf.Controls.Add(this.pnlMachineSettings);
            this.pnlSettingInf.Controls.Add(this.pnlIniDataHeader);
            this.pnlSettingInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettingInf.Enabled = false;
            this.pnlSettingInf.Location = new System.Drawing.Point(413, 23);
            this.pnlSettingInf.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSettingInf.Name = "pnlSettingInf";
            this.pnlSettingInf.Size = new System.Drawing.Size(591, 488);
            this.pnlSettingInf.TabIndex = 18;
            // 
            // pnlMachineSettings
            // 
            this.pnlMachineSettings.Controls.Add(this.splIniData);
            this.pnlMachineSettings.Controls.Add(this.pnlInputIniData);
            this.pnlMachineSettings.Controls.Add(this.pnlIniInf);
            this.pnlMachineSettings.Controls.Add(this.pnlMachineBtns);
            this.pnlMachineSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMachineSettings.Location = new System.Drawing.Point(0, 73);
            this.pnlMachineSettings.Name = "pnlMachineSettings";
            this.pnlMachineSettings.Size = new System.Drawing.Size(587, 411);
            this.pnlMachineSettings.TabIndex = 5;
            // 
            // splIniData
            // 
            this.splIniData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splIniData.Location = new System.Drawing.Point(199, 0);
            this.splIniData.Name = "splIniData";
            this.splIniData.Size = new System.Drawing.Size(7, 339);
            this.splIniData.TabIndex = 50;
            this.splIniData.TabStop = false;
            // 
            // pnlInputIniData
            // 
            this.pnlInputIniData.AutoScroll = true;
            this.pnlInputIniData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlInputIniData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInputIniData.Location = new System.Drawing.Point(199, 0);
            this.pnlInputIniData.Margin = new System.Windows.Forms.Padding(4);
            this.pnlInputIniData.Name = "pnlInputIniData";
            this.pnlInputIniData.Size = new System.Drawing.Size(388, 339);
            this.pnlInputIniData.TabIndex = 2;
            // 
            // pnlIniInf
            // 
            this.pnlIniInf.Controls.Add(this.trvIniInf);
            this.pnlIniInf.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlIniInf.Location = new System.Drawing.Point(0, 0);
            this.pnlIniInf.Name = "pnlIniInf";
            this.pnlIniInf.Size = new System.Drawing.Size(199, 339);
            this.pnlIniInf.TabIndex = 1;
            // 
            // trvIniInf
            // 
            this.trvIniInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvIniInf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.trvIniInf.Location = new System.Drawing.Point(0, 0);
            this.trvIniInf.Margin = new System.Windows.Forms.Padding(4);
            this.trvIniInf.Name = "trvIniInf";
            this.trvIniInf.Size = new System.Drawing.Size(199, 339);
            this.trvIniInf.TabIndex = 0;
            this.trvIniInf.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvIniInf_BeforeExpand);
            this.trvIniInf.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvIniInf_AfterSelect);
            // 
            // pnlMachineBtns
            // 
            this.pnlMachineBtns.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMachineBtns.Controls.Add(this.txtIniDir);
            this.pnlMachineBtns.Controls.Add(this.label4);
            this.pnlMachineBtns.Controls.Add(this.pnlButtons);
            this.pnlMachineBtns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMachineBtns.Location = new System.Drawing.Point(0, 339);
            this.pnlMachineBtns.Name = "pnlMachineBtns";
            this.pnlMachineBtns.Size = new System.Drawing.Size(587, 72);
            this.pnlMachineBtns.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(391, 20);
            this.label4.TabIndex = 503;
            this.label4.Text = "【保存先】";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButtons.Location = new System.Drawing.Point(391, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(192, 68);
            this.pnlButtons.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Location = new System.Drawing.Point(55, 12);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSave.Size = new System.Drawing.Size(60, 42);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.ttpInfomation.SetToolTip(this.btnSave, "入力した内容で保存します。");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.Location = new System.Drawing.Point(123, 12);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(60, 42);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャン\r\nセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlIniDataHeader
            // 
            this.pnlIniDataHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlIniDataHeader.Controls.Add(this.txtBikou);
            this.pnlIniDataHeader.Controls.Add(this.label2);
            this.pnlIniDataHeader.Controls.Add(this.chkIsMachineNaemUpd);
            this.pnlIniDataHeader.Controls.Add(this.cmbMachineShubetsu);
            this.pnlIniDataHeader.Controls.Add(this.txtSelMachineName);
            this.pnlIniDataHeader.Controls.Add(this.lblSelMachineName);
            this.pnlIniDataHeader.Controls.Add(this.lblSelMachineShubetsuMei);
            this.pnlIniDataHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIniDataHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlIniDataHeader.Name = "pnlIniDataHeader";
            this.pnlIniDataHeader.Size = new System.Drawing.Size(587, 73);
            this.pnlIniDataHeader.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 40);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 27);
            this.label2.TabIndex = 52;
            this.label2.Text = "備考";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSelMachineName
            // 
            this.lblSelMachineName.Location = new System.Drawing.Point(3, 4);
            this.lblSelMachineName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSelMachineName.Name = "lblSelMachineName";
            this.lblSelMachineName.Size = new System.Drawing.Size(96, 27);
            this.lblSelMachineName.TabIndex = 36;
            this.lblSelMachineName.Text = "端末名";
            this.lblSelMachineName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSelMachineShubetsuMei
            // 
            this.lblSelMachineShubetsuMei.Location = new System.Drawing.Point(349, 3);
            this.lblSelMachineShubetsuMei.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSelMachineShubetsuMei.Name = "lblSelMachineShubetsuMei";
            this.lblSelMachineShubetsuMei.Size = new System.Drawing.Size(79, 27);
            this.lblSelMachineShubetsuMei.TabIndex = 32;
            this.lblSelMachineShubetsuMei.Text = "端末種別";
            this.lblSelMachineShubetsuMei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMachine
            // 
            this.pnlMachine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMachine.Controls.Add(this.pnlMachineGrid);
            this.pnlMachine.Controls.Add(this.pnlMachineBtn);
            this.pnlMachine.Controls.Add(this.pnlMachineTitle);
            this.pnlMachine.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMachine.Location = new System.Drawing.Point(0, 23);
            this.pnlMachine.Name = "pnlMachine";
            this.pnlMachine.Size = new System.Drawing.Size(413, 488);
            this.pnlMachine.TabIndex = 17;
            // 
            // pnlMachineGrid
            // 
            this.pnlMachineGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMachineGrid.Controls.Add(this.dgvMachineInf);
            this.pnlMachineGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMachineGrid.Location = new System.Drawing.Point(0, 73);
            this.pnlMachineGrid.Name = "pnlMachineGrid";
            this.pnlMachineGrid.Size = new System.Drawing.Size(409, 339);
            this.pnlMachineGrid.TabIndex = 39;
            // 
            // pnlMachineBtn
            // 
            this.pnlMachineBtn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMachineBtn.Controls.Add(this.btnEdit);
            this.pnlMachineBtn.Controls.Add(this.lblMachineInfDir);
            this.pnlMachineBtn.Controls.Add(this.btnlCopy);
            this.pnlMachineBtn.Controls.Add(this.btnDelAll);
            this.pnlMachineBtn.Controls.Add(this.btnDel);
            this.pnlMachineBtn.Controls.Add(this.btnNew);
            this.pnlMachineBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMachineBtn.Location = new System.Drawing.Point(0, 412);
            this.pnlMachineBtn.Name = "pnlMachineBtn";
            this.pnlMachineBtn.Size = new System.Drawing.Size(409, 72);
            this.pnlMachineBtn.TabIndex = 38;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(93, 12);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 42);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "編集";
            this.ttpInfomation.SetToolTip(this.btnEdit, "選択している管理端末に対する各設定値を編集します。");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblMachineInfDir
            // 
            this.lblMachineInfDir.Location = new System.Drawing.Point(12, 87);
            this.lblMachineInfDir.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMachineInfDir.Name = "lblMachineInfDir";
            this.lblMachineInfDir.Size = new System.Drawing.Size(338, 40);
            this.lblMachineInfDir.TabIndex = 51;
            this.lblMachineInfDir.Text = "保存先ディレクトリ";
            this.lblMachineInfDir.Visible = false;
            // 
            // btnlCopy
            // 
            this.btnlCopy.Location = new System.Drawing.Point(172, 12);
            this.btnlCopy.Margin = new System.Windows.Forms.Padding(4);
            this.btnlCopy.Name = "btnlCopy";
            this.btnlCopy.Size = new System.Drawing.Size(60, 42);
            this.btnlCopy.TabIndex = 2;
            this.btnlCopy.Text = "コピー";
            this.ttpInfomation.SetToolTip(this.btnlCopy, "選択している管理端末の端末名を基に登録します。");
            this.btnlCopy.UseVisualStyleBackColor = true;
            this.btnlCopy.Click += new System.EventHandler(this.btnlCopy_Click);
            // 
            // btnDelAll
            // 
            this.btnDelAll.Location = new System.Drawing.Point(330, 12);
            this.btnDelAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.Size = new System.Drawing.Size(60, 42);
            this.btnDelAll.TabIndex = 4;
            this.btnDelAll.Text = "全削除";
            this.ttpInfomation.SetToolTip(this.btnDelAll, "選択している管理端末を「全て」削除します。");
            this.btnDelAll.UseVisualStyleBackColor = true;
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(251, 12);
            this.btnDel.Margin = new System.Windows.Forms.Padding(4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(60, 42);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "削除";
            this.ttpInfomation.SetToolTip(this.btnDel, "選択している管理端末を削除します。");
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(14, 12);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(60, 42);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "新規";
            this.ttpInfomation.SetToolTip(this.btnNew, "管理端末を新規に登録します。");
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pnlMachineTitle
            // 
            this.pnlMachineTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMachineTitle.Controls.Add(this.label1);
            this.pnlMachineTitle.Controls.Add(this.lblManageMachineCountTitle1);
            this.pnlMachineTitle.Controls.Add(this.lblManageMachineCountTitle2);
            this.pnlMachineTitle.Controls.Add(this.lblManageMachineCount);
            this.pnlMachineTitle.Controls.Add(this.lblMachineInfDescription2);
            this.pnlMachineTitle.Controls.Add(this.lblMachineInfDescription);
            this.pnlMachineTitle.Controls.Add(this.lblMachineInfTitle);
            this.pnlMachineTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMachineTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlMachineTitle.Name = "pnlMachineTitle";
            this.pnlMachineTitle.Size = new System.Drawing.Size(409, 73);
            this.pnlMachineTitle.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(5, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 2);
            this.label1.TabIndex = 53;
            // 
            // lblManageMachineCountTitle1
            // 
            this.lblManageMachineCountTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblManageMachineCountTitle1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblManageMachineCountTitle1.Location = new System.Drawing.Point(238, 7);
            this.lblManageMachineCountTitle1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblManageMachineCountTitle1.Name = "lblManageMachineCountTitle1";
            this.lblManageMachineCountTitle1.Size = new System.Drawing.Size(87, 20);
            this.lblManageMachineCountTitle1.TabIndex = 52;
            this.lblManageMachineCountTitle1.Text = "管理端末数";
            // 
            // lblManageMachineCountTitle2
            // 
            this.lblManageMachineCountTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblManageMachineCountTitle2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblManageMachineCountTitle2.Location = new System.Drawing.Point(371, 7);
            this.lblManageMachineCountTitle2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblManageMachineCountTitle2.Name = "lblManageMachineCountTitle2";
            this.lblManageMachineCountTitle2.Size = new System.Drawing.Size(24, 20);
            this.lblManageMachineCountTitle2.TabIndex = 51;
            this.lblManageMachineCountTitle2.Text = "台";
            // 
            // lblManageMachineCount
            // 
            this.lblManageMachineCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblManageMachineCount.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblManageMachineCount.Location = new System.Drawing.Point(329, 7);
            this.lblManageMachineCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblManageMachineCount.Name = "lblManageMachineCount";
            this.lblManageMachineCount.Size = new System.Drawing.Size(43, 21);
            this.lblManageMachineCount.TabIndex = 50;
            this.lblManageMachineCount.Text = "9999";
            this.lblManageMachineCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMachineInfDescription2
            // 
            this.lblMachineInfDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMachineInfDescription2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMachineInfDescription2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(40)))), ((int)(((byte)(0)))));
            this.lblMachineInfDescription2.Location = new System.Drawing.Point(7, 49);
            this.lblMachineInfDescription2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMachineInfDescription2.Name = "lblMachineInfDescription2";
            this.lblMachineInfDescription2.Size = new System.Drawing.Size(396, 20);
            this.lblMachineInfDescription2.TabIndex = 49;
            this.lblMachineInfDescription2.Text = "※サーバーとして使用するコンピューターは登録しないでください";
            this.lblMachineInfDescription2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMachineInfDescription
            // 
            this.lblMachineInfDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMachineInfDescription.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMachineInfDescription.Location = new System.Drawing.Point(4, 33);
            this.lblMachineInfDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMachineInfDescription.Name = "lblMachineInfDescription";
            this.lblMachineInfDescription.Size = new System.Drawing.Size(368, 20);
            this.lblMachineInfDescription.TabIndex = 48;
            this.lblMachineInfDescription.Text = "管理する端末を登録してください。";
            // 
            // lblMachineInfTitle
            // 
            this.lblMachineInfTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMachineInfTitle.Location = new System.Drawing.Point(4, 7);
            this.lblMachineInfTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMachineInfTitle.Name = "lblMachineInfTitle";
            this.lblMachineInfTitle.Size = new System.Drawing.Size(117, 26);
            this.lblMachineInfTitle.TabIndex = 38;
            this.lblMachineInfTitle.Text = "管理端末一覧";
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.mspMenu);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1004, 23);
            this.pnlMenu.TabIndex = 16;
            // 
            // mspMenu
            // 
            this.mspMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile,
            this.tsmOutput});
            this.mspMenu.Location = new System.Drawing.Point(0, 0);
            this.mspMenu.Name = "mspMenu";
            this.mspMenu.Size = new System.Drawing.Size(1004, 23);
            this.mspMenu.TabIndex = 0;
            this.mspMenu.Text = "menuStrip1";
            // 
            // tsmFile
            // 
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMachineInf_Restore,
            this.tsmMachineInf_Backup,
            this.toolStripSeparator1,
            this.tsmClose});
            this.tsmFile.Name = "tsmFile";
            this.tsmFile.Size = new System.Drawing.Size(53, 19);
            this.tsmFile.Text = "ファイル";
            this.tsmFile.DropDownOpened += new System.EventHandler(this.tsmFile_DropDownOpened);
            // 
            // tsmMachineInf_Restore
            // 
            this.tsmMachineInf_Restore.Name = "tsmMachineInf_Restore";
            this.tsmMachineInf_Restore.Size = new System.Drawing.Size(228, 22);
            this.tsmMachineInf_Restore.Text = "管理する端末情報の復元";
            this.tsmMachineInf_Restore.Visible = false;
            this.tsmMachineInf_Restore.Click += new System.EventHandler(this.tsmMachineInf_Restore_Click);
            // 
            // tsmMachineInf_Backup
            // 
            this.tsmMachineInf_Backup.Name = "tsmMachineInf_Backup";
            this.tsmMachineInf_Backup.Size = new System.Drawing.Size(228, 22);
            this.tsmMachineInf_Backup.Text = "管理する端末情報のバックアップ";
            this.tsmMachineInf_Backup.Click += new System.EventHandler(this.tsmMachineInf_Backup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // tsmClose
            // 
            this.tsmClose.Name = "tsmClose";
            this.tsmClose.Size = new System.Drawing.Size(228, 22);
            this.tsmClose.Text = "閉じる";
            this.tsmClose.Click += new System.EventHandler(this.tsmClose_Click);
            // 
            // tsmOutput
            // 
            this.tsmOutput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmOutputExecute,
            this.tsmOutputExecuteAll});
            this.tsmOutput.Name = "tsmOutput";
            this.tsmOutput.Size = new System.Drawing.Size(43, 19);
            this.tsmOutput.Text = "出力";
            // 
            // tsmOutputExecute
            // 
            this.tsmOutputExecute.Name = "tsmOutputExecute";
            this.tsmOutputExecute.Size = new System.Drawing.Size(180, 22);
            this.tsmOutputExecute.Text = "設定内容の出力";
            this.tsmOutputExecute.Click += new System.EventHandler(this.tsmOutputExecute_Click);
            // 
            // tsmOutputExecuteAll
            // 
            this.tsmOutputExecuteAll.Name = "tsmOutputExecuteAll";
            this.tsmOutputExecuteAll.Size = new System.Drawing.Size(180, 22);
            this.tsmOutputExecuteAll.Text = "設定内容の一括出力";
            this.tsmOutputExecuteAll.Click += new System.EventHandler(this.tsmOutputExecuteAll_Click);
            // 
            // txtIniDir
            // 
            this.txtIniDir.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIniDir.DefaultValue = "";
            this.txtIniDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIniDir.Location = new System.Drawing.Point(0, 20);
            this.txtIniDir.Multiline = true;
            this.txtIniDir.Name = "txtIniDir";
            this.txtIniDir.ReadOnly = true;
            this.txtIniDir.RelationContorl = null;
            this.txtIniDir.Size = new System.Drawing.Size(391, 48);
            this.txtIniDir.TabIndex = 504;
            this.txtIniDir.TabStop = false;
            this.txtIniDir.Value = "";
            // 
            // txtBikou
            // 
            this.txtBikou.DefaultValue = "";
            this.txtBikou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtBikou.IsFoceDispToolTip = true;
            this.txtBikou.Location = new System.Drawing.Point(71, 43);
            this.txtBikou.MaxLength = 80;
            this.txtBikou.Name = "txtBikou";
            this.txtBikou.RelationContorl = null;
            this.txtBikou.Size = new System.Drawing.Size(504, 22);
            this.txtBikou.TabIndex = 4;
            this.txtBikou.Text = "ああああああああああああああああああああああああああああああああああああああああ";
            this.ttpInfomation.SetToolTip(this.txtBikou, "登録可能文字数は８０文字です");
            this.txtBikou.Value = "ああああああああああああああああああああああああああああああああああああああああ";
            this.txtBikou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSelMachineName_KeyDown);
            // 
            // chkIsMachineNaemUpd
            // 
            this.chkIsMachineNaemUpd.BackColor = System.Drawing.SystemColors.Control;
            this.chkIsMachineNaemUpd.ForeColor = System.Drawing.Color.Black;
            this.chkIsMachineNaemUpd.Location = new System.Drawing.Point(239, 9);
            this.chkIsMachineNaemUpd.Name = "chkIsMachineNaemUpd";
            this.chkIsMachineNaemUpd.Size = new System.Drawing.Size(87, 19);
            this.chkIsMachineNaemUpd.Status = ZaldaNor.CutomControl.cclCheckbox.ControlStaus.Default;
            this.chkIsMachineNaemUpd.TabIndex = 1;
            this.chkIsMachineNaemUpd.Text = "変更する";
            this.ttpInfomation.SetToolTip(this.chkIsMachineNaemUpd, "端末名を変更する場合はこのチェックをONにして\r\n編集可能状態とします。");
            this.chkIsMachineNaemUpd.UseVisualStyleBackColor = true;
            this.chkIsMachineNaemUpd.CheckedChanged += new System.EventHandler(this.chkIsMachineNaemUpd_CheckedChanged);
            this.chkIsMachineNaemUpd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSelMachineName_KeyDown);
            // 
            // cmbMachineShubetsu
            // 
            this.cmbMachineShubetsu.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMachineShubetsu.DefaultItemIndex = -1;
            this.cmbMachineShubetsu.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbMachineShubetsu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMachineShubetsu.FormattingEnabled = true;
            this.cmbMachineShubetsu.Location = new System.Drawing.Point(429, 6);
            this.cmbMachineShubetsu.Name = "cmbMachineShubetsu";
            this.cmbMachineShubetsu.ReadOnlyInputOff = true;
            this.cmbMachineShubetsu.RelationContorl = null;
            this.cmbMachineShubetsu.SelectedIndexN = -1;
            this.cmbMachineShubetsu.SetIncrimentalSarchData = false;
            this.cmbMachineShubetsu.Size = new System.Drawing.Size(146, 23);
            this.cmbMachineShubetsu.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbMachineShubetsu.TabIndex = 3;
            this.cmbMachineShubetsu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSelMachineName_KeyDown);
            // 
            // txtSelMachineName
            // 
            this.txtSelMachineName.BackColor = System.Drawing.SystemColors.Control;
            this.txtSelMachineName.DefaultValue = "";
            this.txtSelMachineName.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtSelMachineName.ForeColor = System.Drawing.Color.Black;
            this.txtSelMachineName.Location = new System.Drawing.Point(71, 7);
            this.txtSelMachineName.Margin = new System.Windows.Forms.Padding(4);
            this.txtSelMachineName.MaxLength = 64;
            this.txtSelMachineName.Name = "txtSelMachineName";
            this.txtSelMachineName.ReadOnly = true;
            this.txtSelMachineName.RelationContorl = null;
            this.txtSelMachineName.Size = new System.Drawing.Size(151, 22);
            this.txtSelMachineName.TabIndex = 0;
            this.txtSelMachineName.Value = "";
            this.txtSelMachineName.DoubleClick += new System.EventHandler(this.txtSelMachineName_DoubleClick);
            this.txtSelMachineName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSelMachineName_KeyDown);
            // 
            // dgvMachineInf
            // 
            this.dgvMachineInf.AllowUserToAddRows = false;
            this.dgvMachineInf.AllowUserToDeleteRows = false;
            this.dgvMachineInf.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvMachineInf.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMachineInf.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMachineInf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMachineInf.ColumnHeadersHeight = 25;
            this.dgvMachineInf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMachineInf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.clmMachineName,
            this.clmMachineShubetsu,
            this.clmMachineShubetsuKB,
            this.clmConnect,
            this.clmConnectRetKB,
            this.clmConnectRet,
            this.clmConnectRetIPAddr,
            this.clmBikou});
            this.dgvMachineInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMachineInf.Location = new System.Drawing.Point(0, 0);
            this.dgvMachineInf.Margin = new System.Windows.Forms.Padding(4);
            this.dgvMachineInf.Name = "dgvMachineInf";
            this.dgvMachineInf.ReadOnly = true;
            this.dgvMachineInf.RowTemplate.Height = 29;
            this.dgvMachineInf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMachineInf.Size = new System.Drawing.Size(405, 335);
            this.dgvMachineInf.StandardTab = true;
            this.dgvMachineInf.TabIndex = 35;
            this.dgvMachineInf.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMachineInf_CellDoubleClick);
            this.dgvMachineInf.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvMachineInf_RowPostPaint);
            this.dgvMachineInf.EnabledChanged += new System.EventHandler(this.dgvMachineInf_EnabledChanged);
            this.dgvMachineInf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMachineInf_KeyDown);
            this.dgvMachineInf.SelectionChanged += new System.EventHandler(this.dgvMachineInf_SelectionChanged);
            this.dgvMachineInf.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMachineInf_CellContentClick);
            // 
            // Column4
            // 
            this.Column4.HeaderText = " ";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 25;
            // 
            // clmMachineName
            // 
            this.clmMachineName.HeaderText = "端末名";
            this.clmMachineName.Name = "clmMachineName";
            this.clmMachineName.ReadOnly = true;
            this.clmMachineName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmMachineName.Width = 120;
            // 
            // clmMachineShubetsu
            // 
            this.clmMachineShubetsu.HeaderText = "端末種別";
            this.clmMachineShubetsu.Name = "clmMachineShubetsu";
            this.clmMachineShubetsu.ReadOnly = true;
            this.clmMachineShubetsu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmMachineShubetsu.Width = 110;
            // 
            // clmMachineShubetsuKB
            // 
            this.clmMachineShubetsuKB.HeaderText = "端末種別区分";
            this.clmMachineShubetsuKB.Name = "clmMachineShubetsuKB";
            this.clmMachineShubetsuKB.ReadOnly = true;
            this.clmMachineShubetsuKB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmMachineShubetsuKB.Visible = false;
            this.clmMachineShubetsuKB.Width = 50;
            // 
            // clmConnect
            // 
            this.clmConnect.HeaderText = "接続ﾃｽﾄ";
            this.clmConnect.Name = "clmConnect";
            this.clmConnect.ReadOnly = true;
            this.clmConnect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmConnect.Text = "接続";
            this.clmConnect.ToolTipText = "「この端末」と「選択中の端末」が接続できているか否かの導通テストを行います。";
            this.clmConnect.UseColumnTextForButtonValue = true;
            this.clmConnect.Width = 70;
            // 
            // clmConnectRetKB
            // 
            this.clmConnectRetKB.HeaderText = "接続結果";
            this.clmConnectRetKB.Name = "clmConnectRetKB";
            this.clmConnectRetKB.ReadOnly = true;
            this.clmConnectRetKB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmConnectRetKB.Visible = false;
            // 
            // clmConnectRet
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.NullValue = null;
            this.clmConnectRet.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmConnectRet.HeaderText = "";
            this.clmConnectRet.Name = "clmConnectRet";
            this.clmConnectRet.ReadOnly = true;
            this.clmConnectRet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmConnectRet.Width = 30;
            // 
            // clmConnectRetIPAddr
            // 
            this.clmConnectRetIPAddr.HeaderText = "IPアドレス";
            this.clmConnectRetIPAddr.Name = "clmConnectRetIPAddr";
            this.clmConnectRetIPAddr.ReadOnly = true;
            this.clmConnectRetIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmConnectRetIPAddr.Visible = false;
            this.clmConnectRetIPAddr.Width = 150;
            // 
            // clmBikou
            // 
            this.clmBikou.HeaderText = "備考";
            this.clmBikou.Name = "clmBikou";
            this.clmBikou.ReadOnly = true;
            this.clmBikou.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 511);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "端末管理機能";
            this.Load += new System.EventHandler(this.frmManager_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlSettingInf.ResumeLayout(false);
            this.pnlMachineSettings.ResumeLayout(false);
            this.pnlIniInf.ResumeLayout(false);
            this.pnlMachineBtns.ResumeLayout(false);
            this.pnlMachineBtns.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlIniDataHeader.ResumeLayout(false);
            this.pnlIniDataHeader.PerformLayout();
            this.pnlMachine.ResumeLayout(false);
            this.pnlMachineGrid.ResumeLayout(false);
            this.pnlMachineBtn.ResumeLayout(false);
            this.pnlMachineTitle.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.mspMenu.ResumeLayout(false);
            this.mspMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMachineInf)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
