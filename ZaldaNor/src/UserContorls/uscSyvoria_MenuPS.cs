/*
 * Builds a settings page with one row per entry of KEYS: a name label, a read-only box for the
 * current password, an arrow, and an editable box for the new one (up to 32 characters). The two
 * boxes of each row are kept in m_dicCurrent and m_dicNew under the same INI key. SetValue copies
 * the non-empty values of the section into both boxes, and GetValue writes every new-value box
 * back into the section. Enter moves focus to the next row and Shift+Enter to the previous one.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// SYVORIA.ini 機能メニューパスワード（[Password]）画面。
    /// 機能メニュー表示（[Menu]）と同じキーごとに、メニューを開く時のパスワードを設定します。
    /// </summary>
    public partial class uscSyvoria_MenuPS : uscBase
    {
        #region キーワード
        /// <summary>
        /// 画面に並べるキーと項目名（帳票出力と同じ順）
        /// </summary>
        private static readonly string[,] KEYS = new string[,] {
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WATCH, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WATCH_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_RESULT, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_RESULT_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINT, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINT_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WIND, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WIND_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CERT, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CERT_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_START, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_START_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MASTER, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MASTER_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_FINALS, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_FINALS_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRESS, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRESS_TEXT },
            { nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST, nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST_TEXT },
        };
        #endregion

        #region メンバ変数
        private Panel pnlMain;
        private Panel pnlDescription;
        private Label lblDescription;
        private GroupBox grpMenu;
        // キーごとの現在値（左）と新しい値（右）
        private Dictionary<string, ZaldaNor.CutomControl.cclTextBox> m_dicCurrent = new Dictionary<string, ZaldaNor.CutomControl.cclTextBox>();
        /// <summary>
        /// Filled only by InitializeComponent, with exactly the same keys as m_dicCurrent, so a key
        /// taken from one dictionary can always index the other.
        /// </summary>
        private Dictionary<string, ZaldaNor.CutomControl.cclTextBox> m_dicNew = new Dictionary<string, ZaldaNor.CutomControl.cclTextBox>();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscSyvoria_MenuPS()
        {
            // Must run first because it creates every row and fills both dictionaries; a key
            // listed twice in KEYS would make Dictionary.Add throw. Row i is placed at top 24 +
            // i*28, so the third row sits at 80, and with the 21 keys the control is 44 + 21*28 =
            // 632 pixels high.
            this.InitializeComponent();
            // Runs after the boxes exist and walks into the panel and group box, so every row
            // starts empty with Default status before any value is loaded.
            IniDataToControl(this.Controls);
            base.SectionName = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS;
            base.RootNodeName = System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="blnParamIsLocalMode">ローカルモード（SYVORIALocal.iniのノード）</param>
        public uscSyvoria_MenuPS(bool blnParamIsLocalMode) : this()
        {
            if (blnParamIsLocalMode)
            {
                // Only the root node changes; SectionName stays the same, so the page edits the
                // same section under the local file's node.
                base.RootNodeName = System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL);
            }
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
            this.pnlMain.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();

            for (int i = 0; i < intRows; i++)
            {
                string strKey = KEYS[i, 0];
                int intTop = 24 + i * 28;
                Label lblName = new Label();
                lblName.Location = new System.Drawing.Point(22, intTop + 3);
                lblName.Name = "lbl" + strKey;
                lblName.Size = new System.Drawing.Size(120, 19);
                lblName.Text = KEYS[i, 1];

                ZaldaNor.CutomControl.cclTextBox txtCurrent = new ZaldaNor.CutomControl.cclTextBox();
                txtCurrent.BackColor = System.Drawing.SystemColors.Control;
                txtCurrent.DefaultValue = "";
                txtCurrent.ForeColor = System.Drawing.Color.Black;
                txtCurrent.Location = new System.Drawing.Point(150, intTop);
                txtCurrent.Name = "txt" + strKey;
                txtCurrent.ReadOnly = true;
                txtCurrent.RelationContorl = null;
                txtCurrent.Size = new System.Drawing.Size(110, 19);
                txtCurrent.TabStop = false;
                txtCurrent.Value = "";

                Label lblArrow = new Label();
                lblArrow.Location = new System.Drawing.Point(270, intTop + 3);
                lblArrow.Name = "lblArrow" + strKey;
                lblArrow.Size = new System.Drawing.Size(26, 19);
                lblArrow.Text = "→";

                ZaldaNor.CutomControl.cclTextBox txtNew = new ZaldaNor.CutomControl.cclTextBox();
                txtNew.BackColor = System.Drawing.SystemColors.Window;
                txtNew.DefaultValue = "";
                txtNew.Font = new System.Drawing.Font("MS UI Gothic", 11F);
                txtNew.ForeColor = System.Drawing.SystemColors.WindowText;
                txtNew.ImeMode = ImeMode.Disable;
                // 空のパスワードは「パスワードなし」（017 IndexPage.Authorize）なので未入力は可
                txtNew.IsEmptyError = false;
                txtNew.Location = new System.Drawing.Point(300, intTop);
                txtNew.MaxLength = 32;
                txtNew.Name = "txt" + strKey + "_New";
                txtNew.RelationContorl = txtCurrent;
                txtNew.Size = new System.Drawing.Size(110, 22);
                txtNew.TabIndex = i;
                txtNew.Value = "";
                txtNew.KeyDown += new KeyEventHandler(this.txtNew_KeyDown);

                this.grpMenu.Controls.Add(lblName);
                this.grpMenu.Controls.Add(txtCurrent);
                this.grpMenu.Controls.Add(lblArrow);
                this.grpMenu.Controls.Add(txtNew);
                m_dicCurrent.Add(strKey, txtCurrent);
                m_dicNew.Add(strKey, txtNew);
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
            this.pnlMain.Size = new System.Drawing.Size(690, 44 + intRows * 28);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(445, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 66);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 66);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【" + nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS_TEXT + "】\r\n  機能メニューを開く時のパスワードを設定します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 34 + intRows * 28);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS_TEXT;
            // 
            // uscSyvoria_MenuPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscSyvoria_MenuPS";
            this.Size = new System.Drawing.Size(690, 44 + intRows * 28);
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
                // Uses SelectNextControl on the parent, going backward when Shift is held. Only
                // tab stops are visited, so the read-only current boxes (TabStop false) are
                // skipped, and the search wraps past the last row.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }
        #endregion

        #region オーバーライドメソッド
        /// <summary>
        /// コメント領域のオフセット値を更新
        /// </summary>
        /// <param name="intParamValue">オフセットの増減値</param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // A positive value widens the description panel and a negative one narrows it.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 現在の値を、設定データに設定
        /// </summary>
        /// <param name="dcyParamTarget">設定データ</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Writes all keys, empty boxes included, so clearing a box stores an empty password
            // for that menu. The indexer throws KeyNotFoundException when the target has no entry
            // for this section.
            foreach (KeyValuePair<string, ZaldaNor.CutomControl.cclTextBox> kvp in m_dicNew)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(kvp.Key).Value = kvp.Value.Value;
            }

            // フォントの整理
            SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示内容を取得する（パスワードはそのまま）
        /// </summary>
        /// <param name="strParamKey">機能メニューのキー</param>
        /// <param name="strParamValue">パスワード</param>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The key is ignored; the stored password is shown exactly as written.
            return strParamValue;
        }

        /// <summary>
        /// 設定データをコントロールに設定
        /// </summary>
        /// <param name="dcyParamTarget">設定データ</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            base.SetValue(dcyParamTarget);

            foreach (KeyValuePair<string, ZaldaNor.CutomControl.cclTextBox> kvp in m_dicCurrent)
            {
                string strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(kvp.Key).Value;
                // Null or empty values leave both boxes unchanged, so they stay empty after
                // construction, or keep an earlier value if SetValue is called again.
                if (!string.IsNullOrEmpty(strValueTemp))
                {
                    kvp.Value.Value = strValueTemp;
                    // The new-value box starts equal to the current one, so saving without edits
                    // writes the same password back.
                    m_dicNew[kvp.Key].Value = strValueTemp;
                }
            }
        }

        /// <summary>
        /// 入力欄を空に戻します。
        /// </summary>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            foreach (Control item in ctrlSource)
            {
                // Recursion goes only into Panel and GroupBox; text boxes inside any other kind of
                // container are not reset.
                if ((item is Panel) || (item is GroupBox))
                {
                    IniDataToControl(item.Controls);
                }
                else if (item is CutomControl.cclTextBox)
                {
                    ((CutomControl.cclTextBox)item).SetValueEmpty();
                    ((CutomControl.cclTextBox)item).Status = CutomControl.cclTextBox.ControlStaus.Default;
                }
            }
        }
        #endregion
    }
}
