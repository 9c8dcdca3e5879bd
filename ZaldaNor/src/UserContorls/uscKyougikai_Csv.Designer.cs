using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    public class uscKyougikai_Csv : uscBase
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false です。</param>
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
        private void InitializeComponent() {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.btnOutputDir = new System.Windows.Forms.Button();
            this.txtCSVFileOutputDir = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCSVFileOutputDir_New = new ZaldaNor.CutomControl.cclTextBox();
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
            this.pnlMain.Size = new System.Drawing.Size(749, 139);
            this.pnlMain.TabIndex = 4;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(505, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 109);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 109);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【ＣＳＶ出力】\r\n 出力先を指定します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.btnOutputDir);
            this.grpMenu.Controls.Add(this.txtCSVFileOutputDir);
            this.grpMenu.Controls.Add(this.txtCSVFileOutputDir_New);
            this.grpMenu.Controls.Add(this.lblPressFileOutputDir);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(493, 116);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "ＣＳＶ出力";
            // 
            // btnOutputDir
            // 
            this.btnOutputDir.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOutputDir.Location = new System.Drawing.Point(448, 58);
            this.btnOutputDir.Name = "btnOutputDir";
            this.btnOutputDir.Size = new System.Drawing.Size(33, 18);
            this.btnOutputDir.TabIndex = 180;
            this.btnOutputDir.TabStop = false;
            this.btnOutputDir.Text = "・・・";
            this.btnOutputDir.UseVisualStyleBackColor = true;
            this.btnOutputDir.Click += new System.EventHandler(this.btnOutputDir_Click);
            // 
            // txtCSVFileOutputDir
            // 
            this.txtCSVFileOutputDir.BackColor = System.Drawing.SystemColors.Control;
            this.txtCSVFileOutputDir.DefaultValue = "";
            this.txtCSVFileOutputDir.ForeColor = System.Drawing.Color.Black;
            this.txtCSVFileOutputDir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCSVFileOutputDir.Location = new System.Drawing.Point(111, 28);
            this.txtCSVFileOutputDir.Name = "txtCSVFileOutputDir";
            this.txtCSVFileOutputDir.ReadOnly = true;
            this.txtCSVFileOutputDir.RelationContorl = null;
            this.txtCSVFileOutputDir.Size = new System.Drawing.Size(334, 19);
            this.txtCSVFileOutputDir.TabIndex = 0;
            this.txtCSVFileOutputDir.TabStop = false;
            this.txtCSVFileOutputDir.Value = "";
            // 
            // txtCSVFileOutputDir_New
            // 
            this.txtCSVFileOutputDir_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCSVFileOutputDir_New.DefaultValue = "";
            this.txtCSVFileOutputDir_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCSVFileOutputDir_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCSVFileOutputDir_New.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCSVFileOutputDir_New.Location = new System.Drawing.Point(111, 59);
            this.txtCSVFileOutputDir_New.MaxLength = 0;
            this.txtCSVFileOutputDir_New.Name = "txtCSVFileOutputDir_New";
            this.txtCSVFileOutputDir_New.RelationContorl = this.txtCSVFileOutputDir;
            this.txtCSVFileOutputDir_New.Size = new System.Drawing.Size(334, 22);
            this.txtCSVFileOutputDir_New.TabIndex = 1;
            this.txtCSVFileOutputDir_New.Value = "";
            this.txtCSVFileOutputDir_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCSVFileOutputDir_New_KeyDown);
            // 
            // lblPressFileOutputDir
            // 
            this.lblPressFileOutputDir.Location = new System.Drawing.Point(22, 31);
            this.lblPressFileOutputDir.Name = "lblPressFileOutputDir";
            this.lblPressFileOutputDir.Size = new System.Drawing.Size(99, 34);
            this.lblPressFileOutputDir.TabIndex = 1;
            this.lblPressFileOutputDir.Text = "出力先";
            // 
            // uscKyougikai_Csv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_Csv";
            this.Size = new System.Drawing.Size(749, 139);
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
        private ZaldaNor.CutomControl.cclTextBox txtCSVFileOutputDir;
        private ZaldaNor.CutomControl.cclTextBox txtCSVFileOutputDir_New;
        private System.Windows.Forms.Label lblPressFileOutputDir;
        private System.Windows.Forms.FolderBrowserDialog fbdSelectDir;
        private System.Windows.Forms.Button btnOutputDir;

        /// <summary>
        /// 説明表示領域の幅を取得、設定を行います。
        /// </summary>
        public int COMMENT_WIDTH
        {
            get
            {
                return this.pnlDescription.Width;
            }
            set
            {
                this.pnlDescription.Width = value;
            }
        }
        /// <summary>
        /// ＣＳＶ出力先を取得、設定を行います。
        /// </summary>
        public string CSV_FILE_OUTPUT_DIR
        {
            get
            {
                return this.txtCSVFileOutputDir.Value;
            }
            set
            {
                this.txtCSVFileOutputDir.SetValue(value);
            }
        }
        /// <summary>
        /// ＣＳＶ出力先を取得、設定を行います。
        /// </summary>
        public string CSV_FILE_OUTPUT_DIR_NEW
        {
            get
            {
                return this.txtCSVFileOutputDir_New.Value;
            }
            set
            {
                this.txtCSVFileOutputDir_New.SetValue(value);
            }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_Csv()
        {
            InitializeComponent();
            this.IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        public uscKyougikai_Csv(System.Collections.Generic.Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();
            this.IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        /// <summary>
        /// ＣＳＶ出力先キー押下イベントを処理します
        /// </summary>
        private void txtCSVFileOutputDir_New_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Enter処理
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                //エンターでタブと等価の処理
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        #region ボタンイベント処理

        /// <summary>
        /// ディレクトリ指定用の「・・・」ボタンがクリックされた際のイベントを処理します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント パラメータ</param>
        private void btnOutputDir_Click(object sender, System.EventArgs e)
        {
            this.SetDirectoryPath((System.Windows.Forms.Button)sender);
        }
        #endregion

        #region  説明表示領域のコメント表示の隙間縮小処理

        /// <summary>
        /// コメント領域の幅を設定します
        /// </summary>
        /// <param name="intParamValue">幅</param>
        public override void SetCommnetOffset(int intParamValue)
        {
            this.pnlDescription.Width += intParamValue;
        }
        #endregion

        #region  外部からのアクセス可能な処理

        /// <summary>
        /// コントロールの値を設定用クラスに反映します。
        /// </summary>
        /// <remarks>
        /// 中身は、引数で指定されたDictionaryのIniFileValueMapに出力先の値を設定するだけ
        /// </remarks>
        public void GetValue(ref System.Collections.Generic.Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {

            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CSV_OUTPUT_DIR)
                .Value = this.txtCSVFileOutputDir_New.Value;

            this.SetInitialisedFont(this.Controls);
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// 左右ボタン表示用文字列取得
        /// </summary>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            string strDispName  = strParamValue;

            return strDispName;
        }

        /// <summary>
        /// 各コントロールの値を初期化します
        /// </summary>
        /// <param name="ctrlSource">対象コントロールのコレクション</param>
        internal override void IniDataToControl(System.Windows.Forms.Control.ControlCollection ctrlSource)
        {
     
            foreach (System.Windows.Forms.Control ctrl in ctrlSource)
            {
                if (ctrl is System.Windows.Forms.Panel || ctrl is System.Windows.Forms.GroupBox)
                {
                    this.IniDataToControl(ctrl.Controls);
                }
                else if (ctrl is cclTextBox)
                {
                    ((cclTextBox)ctrl).SetValueEmpty();
                    ((cclTextBox)ctrl).Status = cclTextBox.ControlStaus.Default;
                }
                else if (ctrl is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrl).SetValueEmpty();
                    ((cclMaskedTextBox)ctrl).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// 各コントロールに値を設定します
        /// </summary>
        /// <param name="dcyParamTarget">値をセットするDictionary</param>
        public override void SetValue(System.Collections.Generic.Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            //ベースの処理を呼び出す
            base.SetValue(dcyParamTarget);

            string strTarget = string.Empty;

            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CSV_OUTPUT_DIR)
                .Value;

            //OUTPUT_DIR
            this.txtCSVFileOutputDir.SetValue(strTarget);
            this.txtCSVFileOutputDir_New.SetValue(strTarget);

            //拠点モードかを判断する(拠点モードじゃないとき)
            if (!this.IsLocalMode)
            {

                this.txtCSVFileOutputDir_New.Visible = false;
                this.btnOutputDir.Visible = false;
                this.txtCSVFileOutputDir_New.IsEmptyError = false;
                this.lblDescription.Text = nnsConstFile.CS_DESCRIPTION_KYOUGIKAI_CSV_MANAGE;

            }

        }

        #endregion



        #region プライベートメソッド
        /// <summary>
        /// ディレクトリ選択ダイアログを表示し、選択されたディレクトリパスを指定のコントロールにセットする。
        /// </summary>
        /// <param name="btnParamTarget">対象ボタン</param>
        private void SetDirectoryPath(System.Windows.Forms.Button btnParamTarget)
        {

            cclTextBox objTarget = (cclTextBox)this.GetIniFileSaveTagetControl(btnParamTarget);

            // ディレクトリ選択ダイアログ
            this.fbdSelectDir.Description = "出力先フォルダ選択";

            if (this.fbdSelectDir.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
            {
                objTarget.SetValue(this.fbdSelectDir.SelectedPath);

                // TextBoxのカーソルを文字の後ろのむける
                objTarget.ExecuteLeaveEvent();
                objTarget.Select();
                objTarget.SelectionLength = 0;
                objTarget.SelectionStart = objTarget.Value.Length;

            }
        }
        /// <summary>
        /// ボタンよりIni格納用のコントロールを取得します。
        /// </summary>
        /// <param name="btnParamTarget">取得用のボタン</param>
        /// <returns>ボタンから取得したコントロール</returns>
        private System.Windows.Forms.TextBox GetIniFileSaveTagetControl(System.Windows.Forms.Button btnParamTarget)
        {
            cclTextBox objReferenceControl = null;

            #region  ファイル関係のボタン押下判定

            //出力ディレクトリ指定
            if (btnParamTarget.Equals(this.btnOutputDir))
            {
                objReferenceControl = this.txtCSVFileOutputDir_New;
            }

            #endregion

            //返却用のコントロールを取得（ないときはNull）
            return objReferenceControl;
        }


        #endregion

    }
}
