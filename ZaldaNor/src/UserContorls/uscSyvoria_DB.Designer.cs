using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;
using System.IO;

namespace ZaldaNor.UserContorls {
    partial class uscSyvoria_DB {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.chkDispPassword = new System.Windows.Forms.CheckBox();
            this.btnTestConnect = new System.Windows.Forms.Button();
            this.mtxPassword = new ZaldaNor.CutomControl.cclMaskedTextBox();
            this.txtUserID = new ZaldaNor.CutomControl.cclTextBox();
            this.txtDBName = new ZaldaNor.CutomControl.cclTextBox();
            this.txtIPAddr = new ZaldaNor.CutomControl.cclTextBox();
            this.txtUserID_New = new ZaldaNor.CutomControl.cclTextBox();
            this.mtxPassword_New = new ZaldaNor.CutomControl.cclMaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDBName_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIPAddr_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblDBName = new System.Windows.Forms.Label();
            this.lblIPAddr = new System.Windows.Forms.Label();
            this.pnlDescription = new System.Windows.Forms.Panel();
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
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(753, 310);
            this.pnlMain.TabIndex = 1;
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.chkDispPassword);
            this.grpMenu.Controls.Add(this.btnTestConnect);
            this.grpMenu.Controls.Add(this.mtxPassword);
            this.grpMenu.Controls.Add(this.txtUserID);
            this.grpMenu.Controls.Add(this.txtDBName);
            this.grpMenu.Controls.Add(this.txtIPAddr);
            this.grpMenu.Controls.Add(this.txtUserID_New);
            this.grpMenu.Controls.Add(this.mtxPassword_New);
            this.grpMenu.Controls.Add(this.label1);
            this.grpMenu.Controls.Add(this.txtDBName_New);
            this.grpMenu.Controls.Add(this.label2);
            this.grpMenu.Controls.Add(this.txtIPAddr_New);
            this.grpMenu.Controls.Add(this.label3);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblPassword);
            this.grpMenu.Controls.Add(this.lblUserID);
            this.grpMenu.Controls.Add(this.lblDBName);
            this.grpMenu.Controls.Add(this.lblIPAddr);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(490, 279);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "接続先設定";
            // 
            // chkDispPassword
            // 
            this.chkDispPassword.AutoSize = true;
            this.chkDispPassword.Location = new System.Drawing.Point(330, 216);
            this.chkDispPassword.Name = "chkDispPassword";
            this.chkDispPassword.Size = new System.Drawing.Size(148, 19);
            this.chkDispPassword.TabIndex = 8;
            this.chkDispPassword.Text = "パスワードを表示する";
            this.ttpInfomation.SetToolTip(this.chkDispPassword, "入力したパスワードを表示します。");
            this.chkDispPassword.UseVisualStyleBackColor = true;
            this.chkDispPassword.CheckedChanged += new System.EventHandler(this.chkDispPassword_CheckedChanged);
            // 
            // btnTestConnect
            // 
            this.btnTestConnect.Location = new System.Drawing.Point(367, 241);
            this.btnTestConnect.Name = "btnTestConnect";
            this.btnTestConnect.Size = new System.Drawing.Size(105, 23);
            this.btnTestConnect.TabIndex = 9;
            this.btnTestConnect.Text = "テスト接続";
            this.ttpInfomation.SetToolTip(this.btnTestConnect, "入力した内容でデータベースに接続テストを行います。");
            this.btnTestConnect.UseVisualStyleBackColor = true;
            this.btnTestConnect.Click += new System.EventHandler(this.btnTestConnect_Click);
            // 
            // mtxPassword
            // 
            this.mtxPassword.BackColor = System.Drawing.SystemColors.Control;
            this.mtxPassword.DefaultValue = "";
            this.mtxPassword.ForeColor = System.Drawing.Color.Black;
            this.mtxPassword.Location = new System.Drawing.Point(132, 185);
            this.mtxPassword.Mask = "CCCCCCCCCC";
            this.mtxPassword.Name = "mtxPassword";
            this.mtxPassword.PasswordChar = '*';
            this.mtxPassword.PromptChar = ' ';
            this.mtxPassword.ReadOnly = true;
            this.mtxPassword.RelationContorl = null;
            this.mtxPassword.Size = new System.Drawing.Size(142, 22);
            this.mtxPassword.TabIndex = 22;
            this.mtxPassword.TabStop = false;
            this.mtxPassword.Value = "";
            // 
            // txtUserID
            // 
            this.txtUserID.BackColor = System.Drawing.SystemColors.Control;
            this.txtUserID.DefaultValue = "";
            this.txtUserID.ForeColor = System.Drawing.Color.Black;
            this.txtUserID.Location = new System.Drawing.Point(132, 134);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.ReadOnly = true;
            this.txtUserID.RelationContorl = null;
            this.txtUserID.Size = new System.Drawing.Size(142, 22);
            this.txtUserID.TabIndex = 20;
            this.txtUserID.TabStop = false;
            this.txtUserID.Value = "";
            // 
            // txtDBName
            // 
            this.txtDBName.BackColor = System.Drawing.SystemColors.Control;
            this.txtDBName.DefaultValue = "";
            this.txtDBName.ForeColor = System.Drawing.Color.Black;
            this.txtDBName.Location = new System.Drawing.Point(132, 81);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.ReadOnly = true;
            this.txtDBName.RelationContorl = null;
            this.txtDBName.Size = new System.Drawing.Size(142, 22);
            this.txtDBName.TabIndex = 19;
            this.txtDBName.TabStop = false;
            this.txtDBName.Value = "";
            // 
            // txtIPAddr
            // 
            this.txtIPAddr.BackColor = System.Drawing.SystemColors.Control;
            this.txtIPAddr.DefaultValue = "";
            this.txtIPAddr.ForeColor = System.Drawing.Color.Black;
            this.txtIPAddr.Location = new System.Drawing.Point(132, 28);
            this.txtIPAddr.Name = "txtIPAddr";
            this.txtIPAddr.ReadOnly = true;
            this.txtIPAddr.RelationContorl = null;
            this.txtIPAddr.Size = new System.Drawing.Size(142, 22);
            this.txtIPAddr.TabIndex = 18;
            this.txtIPAddr.TabStop = false;
            this.txtIPAddr.Value = "";
            // 
            // txtUserID_New
            // 
            this.txtUserID_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserID_New.DefaultValue = "";
            this.txtUserID_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtUserID_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUserID_New.Location = new System.Drawing.Point(330, 134);
            this.txtUserID_New.MaxLength = 40;
            this.txtUserID_New.Name = "txtUserID_New";
            this.txtUserID_New.RelationContorl = this.txtUserID;
            this.txtUserID_New.Size = new System.Drawing.Size(142, 22);
            this.txtUserID_New.TabIndex = 6;
            this.txtUserID_New.Value = "";
            this.txtUserID_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIPAddr_New_KeyDown);
            // 
            // mtxPassword_New
            // 
            this.mtxPassword_New.BackColor = System.Drawing.Color.White;
            this.mtxPassword_New.DefaultValue = "";
            this.mtxPassword_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.mtxPassword_New.ForeColor = System.Drawing.Color.Black;
            this.mtxPassword_New.Location = new System.Drawing.Point(330, 185);
            this.mtxPassword_New.Mask = "CCCCCCCCCC";
            this.mtxPassword_New.Name = "mtxPassword_New";
            this.mtxPassword_New.PasswordChar = '*';
            this.mtxPassword_New.PromptChar = ' ';
            this.mtxPassword_New.RelationContorl = this.mtxPassword;
            this.mtxPassword_New.Size = new System.Drawing.Size(142, 22);
            this.mtxPassword_New.TabIndex = 7;
            this.mtxPassword_New.Value = "";
            this.mtxPassword_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIPAddr_New_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(290, 188);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 19);
            this.label1.TabIndex = 17;
            this.label1.Text = "→";
            // 
            // txtDBName_New
            // 
            this.txtDBName_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtDBName_New.DefaultValue = "";
            this.txtDBName_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtDBName_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDBName_New.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtDBName_New.Location = new System.Drawing.Point(330, 81);
            this.txtDBName_New.MaxLength = 70;
            this.txtDBName_New.Name = "txtDBName_New";
            this.txtDBName_New.RelationContorl = this.txtDBName;
            this.txtDBName_New.Size = new System.Drawing.Size(142, 22);
            this.txtDBName_New.TabIndex = 5;
            this.txtDBName_New.Value = "";
            this.txtDBName_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIPAddr_New_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(290, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 23);
            this.label2.TabIndex = 16;
            this.label2.Text = "→";
            // 
            // txtIPAddr_New
            // 
            this.txtIPAddr_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtIPAddr_New.DefaultValue = "";
            this.txtIPAddr_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtIPAddr_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIPAddr_New.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtIPAddr_New.Location = new System.Drawing.Point(330, 28);
            this.txtIPAddr_New.MaxLength = 70;
            this.txtIPAddr_New.Name = "txtIPAddr_New";
            this.txtIPAddr_New.RelationContorl = this.txtIPAddr;
            this.txtIPAddr_New.Size = new System.Drawing.Size(142, 22);
            this.txtIPAddr_New.TabIndex = 4;
            this.txtIPAddr_New.Value = "";
            this.txtIPAddr_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIPAddr_New_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(290, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 22);
            this.label3.TabIndex = 15;
            this.label3.Text = "→";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(290, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 19);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(22, 190);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(99, 34);
            this.lblPassword.TabIndex = 9;
            this.lblPassword.Text = "パスワード";
            // 
            // lblUserID
            // 
            this.lblUserID.Location = new System.Drawing.Point(22, 137);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(99, 34);
            this.lblUserID.TabIndex = 6;
            this.lblUserID.Text = "ユーザーID";
            // 
            // lblDBName
            // 
            this.lblDBName.Location = new System.Drawing.Point(22, 84);
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.Size = new System.Drawing.Size(99, 34);
            this.lblDBName.TabIndex = 3;
            this.lblDBName.Text = "データベース";
            // 
            // lblIPAddr
            // 
            this.lblIPAddr.Location = new System.Drawing.Point(22, 31);
            this.lblIPAddr.Name = "lblIPAddr";
            this.lblIPAddr.Size = new System.Drawing.Size(99, 34);
            this.lblIPAddr.TabIndex = 1;
            this.lblIPAddr.Text = "サーバー";
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(500, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 247);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 247);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【接続先設定】\r\n データベースへの接続情報を入力します。";
            // 
            // uscSyvoria_DB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uscSyvoria_DB";
            this.Size = new System.Drawing.Size(753, 310);
            this.pnlMain.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.pnlDescription.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.Label lblIPAddr;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.Label lblDBName;
        private ZaldaNor.CutomControl.cclTextBox txtUserID_New;
        private ZaldaNor.CutomControl.cclMaskedTextBox mtxPassword_New;
        private System.Windows.Forms.Label label1;
        private ZaldaNor.CutomControl.cclTextBox txtDBName_New;
        private System.Windows.Forms.Label label2;
        private ZaldaNor.CutomControl.cclTextBox txtIPAddr_New;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ZaldaNor.CutomControl.cclTextBox txtUserID;
        private ZaldaNor.CutomControl.cclTextBox txtDBName;
        private ZaldaNor.CutomControl.cclTextBox txtIPAddr;
        private ZaldaNor.CutomControl.cclMaskedTextBox mtxPassword;
        private System.Windows.Forms.Button btnTestConnect;
        private System.Windows.Forms.CheckBox chkDispPassword;
        private System.Windows.Forms.ToolTip ttpInfomation;

        #region プロパティの繰り返し

        /// <summary>コメント部分の幅</summary>
        public int COMMENT_WIDTH {
            get {
                return pnlDescription.Width;
            }
            set {
                pnlDescription.Width = value;
            }
        }

        public string IP_ADDR {
            get {
                return txtIPAddr.Value;
            }
            set {
                txtIPAddr.SetValue(value);
            }
        }

        public string DB_NAME {
            get {
                return txtDBName.Value;
            }
            set {
                txtDBName.SetValue(value);
            }
        }
        public string USER_ID {
            get {
                return txtUserID.Value;
            }
            set {
                txtUserID.SetValue(value);
            }
        }
        public string PASSWORD {
            get {
                return mtxPassword.Value;
            }
            set {
                mtxPassword.SetValue(value);
            }
        }

        public string IP_ADDR_NEW {
            get {
                return txtIPAddr_New.Value;
            }
            set {
                txtIPAddr_New.SetValue(value);
            }
        }

        public string DB_NAME_NEW {
            get {
                return txtDBName_New.Value;
            }
            set {
                txtDBName_New.SetValue(value);
            }
        }
        public string USER_ID_NEW {
            get {
                return txtUserID_New.Value;
            }
            set {
                txtUserID_New.SetValue(value);
            }
        }
        public string PASSWORD_NEW {
            get {
                return mtxPassword_New.Value;
            }
            set {
                mtxPassword_New.SetValue(value);
            }
        }

        #endregion

        #region メソッドの繰り返し

        #region コンストラクタ

        public uscSyvoria_DB() {
            InitializeComponent();
            this.chkDispPassword.Checked = false;
            this.IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB;
            this.RootNodeName = Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA);
        }

        public uscSyvoria_DB(bool blnParamIsLocalMode) {
            InitializeComponent();
            this.chkDispPassword.Checked = false;
            this.IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB;
            this.RootNodeName = Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA);
            //専用構成からの接続情報を使用する場合
            if (blnParamIsLocalMode) {
                this.RootNodeName = Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL);
            }
        }

        public uscSyvoria_DB(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget) {
            InitializeComponent();
            this.chkDispPassword.Checked = false;
            this.IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB;
            this.RootNodeName = Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA);
        }

        #endregion

        /// <summary>IPアドレス（入）Enter押下</summary>
        private void txtIPAddr_New_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>テスト接続ボタン押下</summary>
        private void btnTestConnect_Click(object sender, EventArgs e) {
            Control ctrlEmpty;

            ctrlEmpty = ConfirmInputData();
            if (ctrlEmpty == null) {
                this.DBConnect();
            }
            return;
        }

        /// <summary>パスワードを表示するチェック変更</summary>
        private void chkDispPassword_CheckedChanged(object sender, EventArgs e) {
            if (((CheckBox)sender).Checked) {
                this.DispPassword(nnsConstFile.CS_PASSWORD_CHAR_EMPTY, this.Controls);
            } else {
                this.DispPassword(nnsConstFile.CS_PASSWORD_CHAR, this.Controls);
            }
        }

        /// <summary>
        /// コメントオフセット設定
        /// </summary>
        /// <param name="intParamValue">オフセット値</param>
        public override void SetCommnetOffset(int intParamValue) {
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 現在の値取得
        /// </summary>
        /// <param name="dcyParamTarget">The ini profile.</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget) {
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_SERVER).Value = this.txtIPAddr_New.Value;

            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_DBNAME).Value = this.txtDBName_New.Value;

            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_USERID).Value = this.txtUserID_New.Value;

            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_PASSWORD).Value = this.mtxPassword_New.Value;

            this.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示用文字列取得（変更出来ない値を表示用に変換する）
        /// </summary>
        /// <param name="strParamKey">影響INIキー</param>
        public static string GetDispName(string strParamKey, string strParamValue) {
            string strResult;

            strResult = strParamValue;

            return strResult;
        }

        #region データベース接続時判定
        /// <summary>
        /// データベース接続
        /// </summary>
        /// <param name="serverName"> サーバー名 （YOURSERVERNAME\ [SQL2005Local]） </param>
        /// <param name="databaseName"> データベースの名前（ [AdventureWorks]） </param>
        /// <param name="userId"> SQL Serverのインスタンスにログインするために使用するアカウントのユーザーID</param>
        /// <param name="password">アカウントのパスワード</param>
        /// <returns>bool</returns>
        public bool AssertConnect(string serverName, string databaseName, string userId, string password) {
            bool blnResult = false;

            SqlConnectionStringBuilder sqlStrBld = new SqlConnectionStringBuilder();
            sqlStrBld["Server"] = serverName;
            sqlStrBld["Database"] = databaseName; 
            if (String.IsNullOrEmpty(userId)) {
                sqlStrBld["Integrated Security"] = "SSPI";
            } else {
                sqlStrBld["User ID"] = userId; 
                sqlStrBld["Password"] = password; 
            }
            var connectionString = sqlStrBld.ConnectionString;

            try {
                using (SqlConnection conn = new SqlConnection(connectionString)) {
                    conn.Open();
                    blnResult = true;
                    MessageBox.Show("指定したデータベース接続にアクセスに成功しました。", "INFO",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } catch (Exception) {
                MessageBox.Show("指定したデータベースに接続に失敗しました。接続情報を確認してください。", "WARN",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return blnResult;
        }

        #endregion

        /// <summary>
        /// 値をクリア
        /// </summary>
        internal override void ClearValue() {
            base.ClearValue();

            this.chkDispPassword.Checked = false;
        }

        /// <summary>
        /// コントロールに値設定
        /// </summary>
        /// <param name="ctrlSource">対象コントロール</param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource) {
            foreach (Control ctrl in ctrlSource) {
                if ((ctrl is Panel) || (ctrl is GroupBox)) {
                    this.IniDataToControl(ctrl.Controls);
                } else if (ctrl is CutomControl.cclTextBox) {
                    ((CutomControl.cclTextBox)ctrl).SetValueEmpty();
                    ((CutomControl.cclTextBox)ctrl).Status = CutomControl.cclTextBox.ControlStaus.Default;
                } else if (ctrl is CutomControl.cclMaskedTextBox) {
                    ((CutomControl.cclMaskedTextBox)ctrl).SetValueEmpty();
                    ((CutomControl.cclMaskedTextBox)ctrl).Status = CutomControl.cclMaskedTextBox.ControlStaus.Default;
                }
            }
        }

        /// <summary>
        /// INI Dataを設定
        /// </summary>
        /// <param name="dcyParamTarget">Dictionary</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget) {
            base.SetValue(dcyParamTarget);
            string strValue = string.Empty;

            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_SERVER).Value;
            if (!string.IsNullOrEmpty(strValue)) {
                this.txtIPAddr.SetValue(strValue);
                this.txtIPAddr_New.SetValue(strValue);
            }
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_DBNAME).Value;
            if (!string.IsNullOrEmpty(strValue)) {
                this.txtDBName.SetValue(strValue);
                this.txtDBName_New.SetValue(strValue);
            }
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_USERID).Value;
            if (!string.IsNullOrEmpty(strValue)) {
                this.txtUserID.SetValue(strValue);
                this.txtUserID_New.SetValue(strValue);
            }
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_PASSWORD).Value;
            if (!string.IsNullOrEmpty(strValue)) {
                this.mtxPassword.SetValue(strValue);
                this.mtxPassword_New.SetValue(strValue);
            }
        }


        /// <summary>
        /// パスワードを表示するチェック変更
        /// </summary>
        /// <param name="chrParamMaskedChar">表示制御文字（EMPTY or '*'）</param>
        /// <param name="ctrlSource">表示制御するコントロール</param>
        private void DispPassword(char chrParamMaskedChar, Control.ControlCollection ctrlSource) {


            foreach (Control ctrl in ctrlSource) {
                if ((ctrl is Panel) || (ctrl is GroupBox)) {
                    this.DispPassword(chrParamMaskedChar, ctrl.Controls);

                } else if (ctrl is MaskedTextBox) {
                    ((MaskedTextBox)ctrl).PasswordChar = chrParamMaskedChar;
                }
            }

        }

        #region データベース接続時判定
        /// <summary>
        /// データ未入力チェック
        /// </summary>
        private Control ConfirmInputData() {
            Control ctrlResult = null;
            StringBuilder sbdMsg = new StringBuilder();

            this.txtIPAddr_New.Status = CutomControl.cclTextBox.ControlStaus.Default;
            this.txtDBName_New.Status = CutomControl.cclTextBox.ControlStaus.Default;
            this.txtUserID_New.Status = CutomControl.cclTextBox.ControlStaus.Default;
            this.mtxPassword_New.Status = CutomControl.cclMaskedTextBox.ControlStaus.Default;

            if (this.txtIPAddr_New.IsEmpty) {
                ctrlResult = this.txtIPAddr_New;
                this.txtIPAddr_New.Status = CutomControl.cclTextBox.ControlStaus.Erorr;
                sbdMsg.Append(nnsConstFile.CS_MSG_DBCON_EMPTY_IP);
            }

            if (this.txtDBName_New.IsEmpty) {
                ctrlResult = this.txtDBName_New;
                this.txtDBName_New.Status = CutomControl.cclTextBox.ControlStaus.Erorr;
                if (sbdMsg.Length > 0) {
                    sbdMsg.Append("\r\n");
                }
                sbdMsg.Append(nnsConstFile.CS_MSG_DBCON_EMPTY_SERVER_NAME);
            }

            if (this.txtUserID_New.IsEmpty) {
                ctrlResult = this.txtUserID_New;
                this.txtUserID_New.Status = CutomControl.cclTextBox.ControlStaus.Erorr;
                if (sbdMsg.Length > 0) {
                    sbdMsg.Append("\r\n");
                }
                sbdMsg.Append(nnsConstFile.CS_MSG_DBCON_EMPTY_USER_ID);
            }
            if (this.mtxPassword_New.IsEmpty) {
                ctrlResult = this.mtxPassword_New;
                this.mtxPassword_New.Status = CutomControl.cclMaskedTextBox.ControlStaus.Erorr;
                if (sbdMsg.Length > 0) {
                    sbdMsg.Append("\r\n");
                }
                sbdMsg.Append(nnsConstFile.CS_MSG_DBCON_EMPTY_PASSWORD);
            }

            if (ctrlResult != null) {
                MessageBox.Show(sbdMsg.ToString(), nnsConstFile.CS_MSG_PING_FAILED_TITILE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return ctrlResult;
        }

        /// <summary>
        /// データベース接続
        /// </summary>
        /// <returns></returns>
        private bool DBConnect() {
            bool blnResult;

            blnResult = this.AssertConnect(this.txtIPAddr_New.Text, this.txtDBName_New.Text, this.txtUserID_New.Text, this.mtxPassword_New.Text);

            return blnResult;
        }
        #endregion

        #endregion
    }
}
