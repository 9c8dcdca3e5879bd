/*
 * Builds and runs the editor for the printer section of the print ini file. Each row of KEYS
 * becomes a name label, a read-only current-value box, an arrow and an editable new-value box; the
 * first four rows also get a browse button for choosing a folder. The constructor creates these
 * controls, clears them, and then sets the section and root names. SetValue copies the stored
 * values into both the current and the new boxes. GetValue later writes every new-value box back
 * into the same section, so SetValue should be called first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 印刷設定[出力先]（PRINT.ini [Printer]）ユーザーコントロール
    /// </summary>
    public partial class uscPrint_Printer : uscBase
    {
        #region キーワード
        /// <summary>
        /// 画面に並べるキーと項目名（帳票出力と同じ順）。先頭の4件は出力先フォルダです。
        /// </summary>
        private static readonly string[,] KEYS = new string[,] {
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_HTML_DIR, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_HTML_DIR_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_DIR, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_DIR_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_BAK_DIR, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_BAK_DIR_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_BAK_DIR, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_BAK_DIR_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_RELOAD_TIME, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_RELOAD_TIME_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_KHML_TOPPAGE_TYPE, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_KHML_TOPPAGE_TYPE_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KUMIWAKE, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KUMIWAKE_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RANKING, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RANKING_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_ROLLCALL, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_ROLLCALL_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RESULT, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RESULT_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TIMERACE, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TIMERACE_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KONSEI, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KONSEI_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TAIKO, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TAIKO_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_CONDITION, nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_CONDITION_TEXT },
        };

        /// <summary>
        /// 出力先フォルダの件数（KEYSの先頭から）
        /// </summary>
        private const int DIR_COUNT = 4;
        #endregion

        #region メンバ変数
        private Panel pnlMain;
        private Panel pnlDescription;
        private Label lblDescription;
        private GroupBox grpMenu;
        /// <summary>
        /// One folder dialog is shared by all four browse buttons; btnDir_Click only sets its
        /// description before showing it.
        /// </summary>
        private FolderBrowserDialog fbdSelectDir;
        // キーごとの現在値（左）と新しい値（右）、フォルダ選択ボタン
        private Dictionary<string, cclTextBox> m_dicCurrent = new Dictionary<string, cclTextBox>();
        /// <summary>
        /// Holds one entry per KEYS row (14 rows), keyed by ini key. GetValue writes back every
        /// entry.
        /// </summary>
        private Dictionary<string, cclTextBox> m_dicNew = new Dictionary<string, cclTextBox>();
        /// <summary>
        /// Maps each browse button to the new-value box in its row. Entries exist only for the
        /// first DIR_COUNT rows.
        /// </summary>
        private Dictionary<Button, cclTextBox> m_dicDirButton = new Dictionary<Button, cclTextBox>();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscPrint_Printer()
        {
            // Must run before IniDataToControl, which walks the controls created here and resets
            // each cclTextBox to empty and Default status.
            InitializeComponent();
            this.IniDataToControl(this.Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_PRINT;
        }
        #endregion

        #region デザイン
        /// <summary>
        /// 画面の部品を作成します（キーごとに 項目名・現在値・→・新しい値 を1行ずつ）。
        /// </summary>
        private void InitializeComponent()
        {
            int intRows = KEYS.GetLength(0);
            this.pnlMain = new Panel();
            this.pnlDescription = new Panel();
            this.lblDescription = new Label();
            this.grpMenu = new GroupBox();
            this.fbdSelectDir = new FolderBrowserDialog();
            this.pnlMain.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();

            for (int i = 0; i < intRows; i++)
            {
                string strKey = KEYS[i, 0];
                int intTop = 24 + i * 28;
                int intWidth = (i < DIR_COUNT) ? 170 : 90;
                Label lblName = new Label();
                lblName.Location = new System.Drawing.Point(16, intTop + 3);
                lblName.Name = "lbl" + strKey;
                lblName.Size = new System.Drawing.Size(180, 19);
                lblName.Text = KEYS[i, 1];

                cclTextBox txtCurrent = new cclTextBox();
                txtCurrent.BackColor = System.Drawing.SystemColors.Control;
                txtCurrent.DefaultValue = "";
                txtCurrent.ForeColor = System.Drawing.Color.Black;
                txtCurrent.Location = new System.Drawing.Point(200, intTop);
                txtCurrent.Name = "txt" + strKey;
                txtCurrent.ReadOnly = true;
                txtCurrent.RelationContorl = null;
                txtCurrent.Size = new System.Drawing.Size(intWidth, 19);
                txtCurrent.TabStop = false;
                txtCurrent.Value = "";

                Label lblArrow = new Label();
                lblArrow.Location = new System.Drawing.Point(200 + intWidth + 6, intTop + 3);
                lblArrow.Name = "lblArrow" + strKey;
                lblArrow.Size = new System.Drawing.Size(24, 19);
                lblArrow.Text = "→";

                cclTextBox txtNew = new cclTextBox();
                txtNew.BackColor = System.Drawing.SystemColors.Window;
                txtNew.DefaultValue = "";
                txtNew.Font = new System.Drawing.Font("MS UI Gothic", 11F);
                txtNew.ForeColor = System.Drawing.SystemColors.WindowText;
                txtNew.Location = new System.Drawing.Point(200 + intWidth + 30, intTop);
                txtNew.Name = "txt" + strKey + "_New";
                txtNew.RelationContorl = txtCurrent;
                txtNew.Size = new System.Drawing.Size(intWidth, 22);
                txtNew.TabIndex = i * 2;
                txtNew.Value = "";
                txtNew.KeyDown += new KeyEventHandler(this.txtNew_KeyDown);
                if (i >= DIR_COUNT)
                {
                    // 監視間隔・並び順・出力フラグは数値
                    txtNew.IsNumeric = true;
                    txtNew.MaxLength = 5;
                    txtNew.IsEmptyError = true;
                }

                this.grpMenu.Controls.Add(lblName);
                this.grpMenu.Controls.Add(txtCurrent);
                this.grpMenu.Controls.Add(lblArrow);
                this.grpMenu.Controls.Add(txtNew);
                m_dicCurrent.Add(strKey, txtCurrent);
                m_dicNew.Add(strKey, txtNew);

                if (i < DIR_COUNT)
                {
                    Button btnDir = new Button();
                    btnDir.Location = new System.Drawing.Point(200 + intWidth * 2 + 36, intTop - 1);
                    btnDir.Name = "btn" + strKey;
                    btnDir.Size = new System.Drawing.Size(50, 23);
                    btnDir.TabIndex = i * 2 + 1;
                    btnDir.Text = "参照";
                    btnDir.UseVisualStyleBackColor = true;
                    btnDir.Click += new EventHandler(this.btnDir_Click);
                    this.grpMenu.Controls.Add(btnDir);
                    m_dicDirButton.Add(btnDir, txtNew);
                }
            }
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BorderStyle = BorderStyle.Fixed3D;
            this.pnlMain.Controls.Add(this.pnlDescription);
            this.pnlMain.Controls.Add(this.grpMenu);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(920, 44 + intRows * 28);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(684, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 90);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 90);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = nnsConstFile.CS_DESCRIPTION_PRINTER_LOCAL;
            // 
            // grpMenu
            // 
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(672, 34 + intRows * 28);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER_TEXT;
            // 
            // uscPrint_Printer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscPrint_Printer";
            this.Size = new System.Drawing.Size(920, 44 + intRows * 28);
            this.pnlMain.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region 自ドメイン イベントハンドラ
        /// <summary>
        /// キーイベント（Enterで次の項目、Shift+Enterで前の項目へ）
        /// </summary>
        private void txtNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Shift reverses the direction because forward is !e.Shift. Because tabStopOnly is
                // true, the read-only current boxes (TabStop false) are skipped, and wrap lets
                // focus cycle from the last control back to the first.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// フォルダ選択ボタン。選んだフォルダを新しい値の欄に入れます。
        /// </summary>
        private void btnDir_Click(object sender, EventArgs e)
        {
            // The cast and lookup succeed only for buttons registered in InitializeComponent; any
            // other sender would throw.
            cclTextBox cclTarget = m_dicDirButton[(Button)sender];
            this.fbdSelectDir.Description = "出力先フォルダ選択";
            if (this.fbdSelectDir.ShowDialog().Equals(DialogResult.OK))
            {
                cclTarget.SetValue(this.fbdSelectDir.SelectedPath);
                // Runs the box's leave handling as if the user had typed the path and left the
                // field.
                cclTarget.ExecuteLeaveEvent();
                cclTarget.Select();
                cclTarget.SelectionLength = 0;
                // Puts the caret at the end of the path: for a path of length 6, SelectionStart
                // becomes 6 and nothing is selected.
                cclTarget.SelectionStart = cclTarget.Value.Length;
            }
        }
        #endregion

        #region 共通コントロールメソッド定義(uscBaseのオーバーライド)
        /// <summary>
        /// コメント領域のオフセット値を更新
        /// </summary>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds the offset to the width, so a negative value shrinks the description area.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 設定データを格納する
        /// </summary>
        /// <param name="dcyParamTarget">設定データ</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base class gets the data first; the boxes are filled afterwards.
            base.SetValue(dcyParamTarget);

            foreach (KeyValuePair<string, cclTextBox> kvp in m_dicCurrent)
            {
                // The dictionary indexer throws KeyNotFoundException if the printer section is
                // missing.
                string strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(kvp.Key).Value;
                // A null or empty stored value leaves both boxes as they were, which is empty
                // after the constructor's reset.
                if (!String.IsNullOrEmpty(strTarget))
                {
                    kvp.Value.SetValue(strTarget);
                    m_dicNew[kvp.Key].SetValue(strTarget);
                }
            }

            // 端末設定モードでは出力先フォルダ（その端末のフォルダ）は表示のみ
            if (this.IsLocalMode == false)
            {
                // Outside local mode the four folder boxes are hidden. IsEmptyError is turned off
                // so hidden blanks are not flagged; the current-value boxes stay visible.
                for (int i = 0; i < DIR_COUNT; i++)
                {
                    m_dicNew[KEYS[i, 0]].Visible = false;
                    m_dicNew[KEYS[i, 0]].IsEmptyError = false;
                }
                foreach (Button btnDir in m_dicDirButton.Keys)
                {
                    btnDir.Visible = false;
                }
                this.lblDescription.Text = nnsConstFile.CS_DESCRIPTION_PRINTER_MANAGE;
            }
        }

        /// <summary>
        /// 入力した値の取得し、引数にセットします。
        /// </summary>
        /// <param name="dcyParamTarget">入力した値がセットされます。</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            foreach (KeyValuePair<string, cclTextBox> kvp in m_dicNew)
            {
                // Hidden folder boxes are written back too, carrying the value SetValue copied
                // into them.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(kvp.Key).Value = kvp.Value.Value;
            }

            // フォントの整理
            SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 文字列から画面表示用の名称を取得します（値をそのまま）。
        /// </summary>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The key is ignored and the value is returned unchanged.
            return strParamValue;
        }

        /// <summary>
        /// 入力欄を空に戻します。
        /// </summary>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            foreach (Control ctrl in ctrlSource)
            {
                // Only Panel and GroupBox are descended into; children of other container types
                // are not reset.
                if (ctrl is Panel || ctrl is GroupBox)
                {
                    IniDataToControl(ctrl.Controls);
                }
                else if (ctrl is cclTextBox)
                {
                    ((cclTextBox)ctrl).SetValueEmpty();
                    ((cclTextBox)ctrl).Status = cclTextBox.ControlStaus.Default;
                }
            }
        }
        #endregion
    }
}
