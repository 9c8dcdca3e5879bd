/*
 * Settings panel for the scoreboard (電光掲示盤) display section. Every setting is shown twice: a
 * read-only control holds the current value, and an editable _New control beside it takes the new
 * value; the designer links each pair through RelationContorl. At construction, IniDataToControl
 * fills the on/off combo boxes and blanks the text boxes. SetValue then copies the display section
 * of the settings dictionary into both members of each pair, and GetValue writes the _New values
 * back into the same dictionary, which is passed by reference. The kana status-text rows are gated
 * by chkIsJoukyouUse, whose state comes from which keys exist, and ClearValue and IsUpdateValue
 * handle it apart from the base logic.
 */
using ZaldaNor.CutomControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    public partial class uscKyougikai_Denko : uscBase
    {
        #region｜コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public uscKyougikai_Denko()
        {
            // The designer controls must exist before IniDataToControl walks the Controls
            // collection, because it finds the combo boxes by name inside the nested panels and
            // group boxes.
            InitializeComponent();

            // Runs before any setting is loaded. Each named combo box ends up with its two items
            // and no selection, and every custom text box ends up empty with Default status, until
            // SetValue fills them.
            IniDataToControl(Controls);

            // The same section-name constant is the key SetValue and GetValue use to index the
            // settings dictionary, so this value and those lookups point at one section.
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget">json設定値</param>
        public uscKyougikai_Denko(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Follows the same sequence as the parameterless constructor: designer controls, then
            // combo items and blank text boxes, then the section and root identifiers.
            InitializeComponent();

            IniDataToControl(Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        #endregion ▲

        #region ｜プロパティ

        /// <summary>
        /// コメント欄の幅を取得設定
        /// </summary>
        public int COMMENT_WIDTH
        {
            get
            {
                // Returns the description panel's live width, so the value reflects any earlier
                // SetCommnetOffset calls.
                return pnlDescription.Width;
            }
            set
            {
                // Sets an absolute width, whereas SetCommnetOffset adds to the width already
                // there.
                pnlDescription.Width = value;
            }
        }

        /// <summary>
        /// 競技名表示
        /// </summary>
        public int KYOUGI_MEI
        {
            get
            {
                // Reads the Key of the selected ComboBoxCustomItem and converts it to int, so a
                // selection must exist when this is read; after IniDataToControl the combo has
                // none until SetValue or the setter below selects one.
                return nnsCommonFunc.ConvertToInt32((((cclComboBox.ComboBoxCustomItem)this.cmbKyogiMei.SelectedItem).Key));
            }
            set
            {
                // Passes the number as a key string to nnsCommonFunc.GetSelectedIndexByKey and
                // selects the index it returns; SetValue uses the stored number as the index
                // directly instead.
                this.cmbKyogiMei.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbKyogiMei, value.ToString());
            }
        }

        /// <summary>
        /// 着取り＋α表示
        /// </summary>
        public int CHAKKUDORI
        {
            get
            {
                // Same key-to-int reading as KYOUGI_MEI, applied to the read-only 着取り combo, so it
                // likewise needs a current selection.
                return nnsCommonFunc.ConvertToInt32((((cclComboBox.ComboBoxCustomItem)this.cmbChakudori.SelectedItem).Key));
            }
            set
            {
                // The int is turned into its decimal text before the key lookup, e.g. 1 is looked
                // up as "1".
                this.cmbChakudori.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbChakudori, value.ToString());
            }
        }

        /// <summary>
        /// 電光掲示盤出力自動送信
        /// </summary>
        public int IS_AUTO_SEND
        {
            get
            {
                // Reads the auto-send combo, whose items come from the auto-send on/off constants
                // rather than the display constants.
                return nnsCommonFunc.ConvertToInt32((((cclComboBox.ComboBoxCustomItem)this.cmbIsAutoSend.SelectedItem).Key));
            }
            set
            {
                // Selection goes through the same key lookup as the other combo setters.
                this.cmbIsAutoSend.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbIsAutoSend, value.ToString());
            }
        }

        /// <summary>
        /// 自動スクロール間隔
        /// </summary>
        public int AUTO_SCROLL_INTERVAL
        {
            get
            {
                // Returns the read-only box's ValueInt, the custom text box's integer reading of
                // its text.
                return this.txtAutoScrollInterval.ValueInt;
            }
            set
            {
                // Stores value.ToString(), so an interval of 5 is held as the text "5".
                this.txtAutoScrollInterval.SetValue(value.ToString());
            }
        }

        /// <summary>
        /// 歴代表示優先度
        /// </summary>
        public string REKIDAI_DISP_PRIORITY
        {
            get
            {
                // The priority is kept as plain text, with no numeric conversion.
                return this.txtRekidaiDispPriority.Value;
            }
            set
            {
                // SetValue on the custom box is used rather than assigning Text, matching how the
                // loader fills these boxes.
                this.txtRekidaiDispPriority.SetValue(value);
            }
        }

        /// <summary>
        /// リッチテキストファイル出力先
        /// </summary>
        public string RTF_OUTPUT_DIR
        {
            get
            {
                // Returns the folder path shown in the read-only box, which stays visible even
                // when the editor is hidden outside local mode.
                return this.txtRTFOutputDir.Value;
            }
            set
            {
                // The path text is stored unchanged; no check is made here that the folder exists.
                this.txtRTFOutputDir.SetValue(value);
            }
        }

        /// <summary>
        /// 確定時競技状況文言
        /// </summary>
        public string DESCRIPTION_KAKUTEI
        {
            get
            {
                // Reads the read-only 確定 status text, which SetValue only fills when its key
                // exists in the section.
                return this.txtDescription_Kakutei.Value;
            }
            set
            {
                // Writes only the read-only box; the editable twin is untouched.
                this.txtDescription_Kakutei.SetValue(value);
            }
        }

        /// <summary>
        /// 判定中時競技状況文言
        /// </summary>
        public string DESCRIPTION_HANTEICHUU
        {
            get
            {
                // Reads the read-only 判定中 status text.
                return this.txtDescription_Hantei.Value;
            }
            set
            {
                // Writes only the read-only box, not its editor.
                this.txtDescription_Hantei.SetValue(value);
            }
        }

        /// <summary>
        /// 確定時競技状況文言カナ
        /// </summary>
        public string DESCRIPTION_KANA_KAKUTEI
        {
            get
            {
                // Reads the read-only 確定 kana text, which lives inside grpIsJoukyouUse.
                return this.txtDescriptionKana_Kakutei.Value;
            }
            set
            {
                // Writes only the read-only kana box.
                this.txtDescriptionKana_Kakutei.SetValue(value);
            }
        }

        /// <summary>
        /// 判定中競技状況文言カナ
        /// </summary>
        public string DESCRIPTION_KANA_HANTEICHUU
        {
            get
            {
                // Reads the read-only 判定中 kana text.
                return this.txtDescriptionKana_Hantei.Value;
            }
            set
            {
                // Writes only the read-only kana box.
                this.txtDescriptionKana_Hantei.SetValue(value);
            }
        }

        // 変更用
        /// <summary>
        /// 競技名表示
        /// </summary>
        public int KYOUGI_MEI_NEW
        {
            get
            {
                // Same conversion as KYOUGI_MEI but on the editable combo, the one GetValue saves
                // from.
                return nnsCommonFunc.ConvertToInt32((((cclComboBox.ComboBoxCustomItem)this.cmbKyogiMei_New.SelectedItem).Key));
            }
            set
            {
                // Changes only the editable combo, leaving the read-only current value as it was.
                this.cmbKyogiMei_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbKyogiMei_New, value.ToString());
            }
        }

        /// <summary>
        /// 着取り＋α表示
        /// </summary>
        public int CHAKKUDORI_NEW
        {
            get
            {
                // Reads the editable 着取り combo; it needs a selection, as the other combo getters
                // do.
                return nnsCommonFunc.ConvertToInt32((((cclComboBox.ComboBoxCustomItem)this.cmbChakudori_New.SelectedItem).Key));
            }
            set
            {
                // Key-based selection on the editable 着取り combo.
                this.cmbChakudori_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbChakudori_New, value.ToString());
            }
        }

        /// <summary>
        /// 電光掲示盤出力自動送信
        /// </summary>
        public int IS_AUTO_SEND_NEW
        {
            get
            {
                // Reads the editable auto-send combo.
                return nnsCommonFunc.ConvertToInt32((((cclComboBox.ComboBoxCustomItem)this.cmbIsAutoSend_New.SelectedItem).Key));
            }
            set
            {
                // Key-based selection on the editable auto-send combo.
                this.cmbIsAutoSend_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbIsAutoSend_New, value.ToString());
            }
        }

        /// <summary>
        /// 自動スクロール間隔
        /// </summary>
        public int AUTO_SCROLL_INTERVAL_NEW
        {
            get
            {
                // Integer reading of the editable interval box, which the designer limits to
                // numeric input of at most 9 characters.
                return this.txtAutoScrollInterval_New.ValueInt;
            }
            set
            {
                // Stores the decimal text of the number in the editable interval box.
                this.txtAutoScrollInterval_New.SetValue(value.ToString());
            }
        }

        /// <summary>
        /// 歴代表示優先度
        /// </summary>
        public string REKIDAI_DISP_PRIORITY_NEW
        {
            get
            {
                // Text of the editable priority box, which GetValue writes to the REKIDAI_COMMENT
                // key.
                return this.txtRekidaiDispPriority_New.Value;
            }
            set
            {
                // Writes the editable priority box only.
                this.txtRekidaiDispPriority_New.SetValue(value);
            }
        }

        /// <summary>
        /// リッチテキストファイル出力先
        /// </summary>
        public string RTF_OUTPUT_DIR_NEW
        {
            get
            {
                // Text of the editable folder box, which the browse button also fills.
                return this.txtRTFOutputDir_New.Value;
            }
            set
            {
                // Writes the editable folder box only.
                this.txtRTFOutputDir_New.SetValue(value);
            }
        }

        /// <summary>
        /// 確定時競技状況文言
        /// </summary>
        public string DESCRIPTION_KAKUTEI_NEW
        {
            get
            {
                // Text of the editable 確定 status box.
                return this.txtDescription_Kakutei_New.Value;
            }
            set
            {
                // Writes the editable 確定 status box only.
                this.txtDescription_Kakutei_New.SetValue(value);
            }
        }

        /// <summary>
        /// 判定中時競技状況文言
        /// </summary>
        public string DESCRIPTION_HANTEICHUU_NEW
        {
            get
            {
                // Text of the editable 判定中 status box.
                return this.txtDescription_Hantei_New.Value;
            }
            set
            {
                // Writes the editable 判定中 status box only.
                this.txtDescription_Hantei_New.SetValue(value);
            }
        }

        /// <summary>
        /// 確定時競技状況文言カナ
        /// </summary>
        public string DESCRIPTION_KANA_KAKUTEI_NEW
        {
            get
            {
                // Text of the editable 確定 kana box, which the designer opens in half-width
                // katakana IME mode.
                return this.txtDescriptionKana_Kakutei_New.Value;
            }
            set
            {
                // Writes the editable 確定 kana box only.
                this.txtDescriptionKana_Kakutei_New.SetValue(value);
            }
        }

        /// <summary>
        /// 判定中競技状況文言カナ
        /// </summary>
        public string DESCRIPTION_KANA_HANTEICHUU_NEW
        {
            get
            {
                // Text of the editable 判定中 kana box.
                return this.txtDescriptionKana_Hantei_New.Value;
            }
            set
            {
                // Writes the editable 判定中 kana box only.
                this.txtDescriptionKana_Hantei_New.SetValue(value);
            }
        }

        #endregion ▲

        #region ｜イベント

        /// <summary>
        /// 競技名選択下のEnterkeyイベント
        /// </summary>
        /// <param name="sender">送信イベント</param>
        /// <param name="e">ハンドルするイベントのデータ</param>
        private void cmbKyogiMei_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled here; other keys keep their normal behaviour. The designer
            // attaches this handler to every _New editor, not just the 競技名 combo.
            if (e.KeyCode == Keys.Enter)
            {
                // The parent moves focus on from this control's active child: forward when Shift
                // is up and backward on Shift+Enter. The tab-stop-only, nested and wrap flags are
                // all true, so read-only boxes with TabStop false are skipped and focus wraps
                // around at the end.
                this.Parent.SelectNextControl(this.ActiveControl, (e.Shift == false), true, true, true);
            }
        }

        /// <summary>
        /// フォルダパス参照ボタン押下時の処理
        /// </summary>
        /// <param name="sender">送信イベント</param>
        /// <param name="e">ハンドルするイベントのデータ</param>
        private void btnOutputDir_Click(object sender, EventArgs e)
        {
            // The sender is cast to Button so SetDirectoryPath can choose which editor receives
            // the chosen path.
            this.SetDirectoryPath((Button)sender);
        }

        /// <summary>
        /// 電光掲示盤表示制御文言設定チェック変更時処理
        /// </summary>
        /// <param name="sender">送信イベント</param>
        /// <param name="e">ハンドルするイベントのデータ</param>
        private void chkIsJoukyouUse_CheckedChanged(object sender, EventArgs e)
        {
            // Checking enables both kana rows. Unchecking disables them and also empties the two
            // editable kana boxes.
            if (((cclCheckbox)sender).Checked)
            {
                this.lblDescriptionKana_Kakutei.Enabled = true;
                this.lblDescriptionKana_Kakutei_Right.Enabled = true;
                this.txtDescriptionKana_Kakutei.Enabled = true;
                this.txtDescriptionKana_Kakutei_New.Enabled = true;
                this.lblDescriptionKana_Hantei.Enabled = true;
                this.lblDescriptionKana_Hantei_Right.Enabled = true;
                this.txtDescriptionKana_Hantei.Enabled = true;
                this.txtDescriptionKana_Hantei_New.Enabled = true;
            }
            else
            {
                this.lblDescriptionKana_Kakutei.Enabled = false;
                this.lblDescriptionKana_Kakutei_Right.Enabled = false;
                this.txtDescriptionKana_Kakutei.Enabled = false;
                this.txtDescriptionKana_Kakutei_New.Enabled = false;
                // Only the editable boxes are emptied; the read-only current-value boxes keep
                // their text and are just greyed out.
                this.txtDescriptionKana_Kakutei_New.SetEmpty(true);
                this.lblDescriptionKana_Hantei.Enabled = false;
                this.lblDescriptionKana_Hantei_Right.Enabled = false;
                this.txtDescriptionKana_Hantei.Enabled = false;
                this.txtDescriptionKana_Hantei_New.Enabled = false;
                this.txtDescriptionKana_Hantei_New.SetEmpty(true);
            }
        }

        #endregion ▲

        #region ｜メソッド

        /// <summary>
        /// コメント欄の幅を変更し直す
        /// </summary>
        /// <param name="intParamValue">変更する値</param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds to the current width, so calling twice with 20 widens the designer's 206-pixel
            // panel to 246; a negative value shrinks it.
            pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 施行中の新値の取得を行う
        /// </summary>
        /// <param name="dcyParamTarget">設定値</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            //競技名表示
            if (this.cmbKyogiMei_New.SelectedItem != null)
            {
                // Skipped when nothing is selected, so the dictionary keeps its existing value.
                // The key is passed through ConvertToInt32 and back to text, so what is stored is
                // the integer form of the key.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_KYOUGIMEI).Value = nnsCommonFunc.ConvertToInt32((((cclComboBox.ComboBoxCustomItem)this.cmbKyogiMei_New.SelectedItem).Key)).ToString();
            }

            //着取り＋α表示
            if (this.cmbChakudori_New.SelectedItem != null)
            {
                // Same rule for 着取り: no selection leaves the stored value as it was.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_CHAKUDORI).Value = nnsCommonFunc.ConvertToInt32((((cclComboBox.ComboBoxCustomItem)this.cmbChakudori_New.SelectedItem).Key)).ToString();
            }

            //電光掲示盤出力自動送信
            if (this.cmbIsAutoSend_New.SelectedItem != null)
            {
                // Same rule for auto send. The text settings that follow are copied straight from
                // their editors with no such check.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_IS_AUTO_SEND).Value = nnsCommonFunc.ConvertToInt32((((cclComboBox.ComboBoxCustomItem)this.cmbIsAutoSend_New.SelectedItem).Key)).ToString();
            }

            //自動スクロール間隔
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_AUTO_SCROLL_INTERVAL).Value = this.txtAutoScrollInterval_New.Value;
            //歴代表示優先度
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_REKIDAI_COMMENT).Value = this.txtRekidaiDispPriority_New.Value;
            //確定競技状況文言
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KAKUTEI).Value = this.txtDescription_Kakutei_New.Value;
            //判定中競技状況文言
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_HANTEICHU).Value = this.txtDescription_Hantei_New.Value;
            //競技状況文言カナ設定
            if (this.chkIsJoukyouUse.Checked)
            {
                // キーがない場合は作る
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI))
                {
                    // The key is added when the section lacks it, so the assignment on the next
                    // line has an entry to write into; this first value is overwritten by that
                    // assignment anyway.
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].SetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI, this.txtDescriptionKana_Kakutei_New.Value);
                }

                //確定時競技状況文言カナ
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI).Value = this.txtDescriptionKana_Kakutei_New.Value;

                // キーがない場合は作る
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU))
                {
                    // The 判定中 entry is seeded with the 確定 editor's text when missing, but the next
                    // assignment replaces it with the 判定中 editor's text, so the stored result is
                    // the 判定中 text.
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].SetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU, this.txtDescriptionKana_Kakutei_New.Value);
                }

                //判定中競技状況文言カナ
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU).Value = this.txtDescriptionKana_Hantei_New.Value;
            }
            else
            {
                // With the check box off, kana keys that already exist are kept but set to "-1";
                // keys that are absent are not added.
                if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI))
                {
                    // Marks the 確定 kana entry with "-1" instead of removing it.
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI).Value = "-1";
                }

                if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU))
                {
                    // Marks the 判定中 kana entry with "-1" in the same way.
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU).Value = "-1";
                }
            }
            //リッチテキストファイルの出力先
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_RTF_OUTPUT_DIR).Value = this.txtRTFOutputDir_New.Value;

            //変更したので初期化してしまう
            this.SetInitialisedFont(Controls);
        }

        /// <summary>
        /// 画面表示用の値に変換して返す
        /// </summary>
        /// <param name="strParamKey">キー名</param>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The key name is the fallback result. A recognised key whose value matches neither
            // branch therefore returns the key name itself, and any other key returns its value
            // unchanged.
            string strReturn = strParamKey;
            // For the 競技名 key, the ON and OFF key constants each become "key：label" with a
            // full-width colon, e.g. a value equal to CS_KEY_DENKO_DISP_HYOUJI_ON gives that key,
            // "：", then CS_VALUE_DENKO_DISP_HYOUJI_ON.
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_KYOUGIMEI))
            {
                if (strParamValue.Equals(nnsConstFile.CS_KEY_DENKO_DISP_HYOUJI_ON))
                {
                    strReturn = string.Format("{0}：{1}", nnsConstFile.CS_KEY_DENKO_DISP_HYOUJI_ON, nnsConstFile.CS_VALUE_DENKO_DISP_HYOUJI_ON);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_DENKO_DISP_HYOUJI_OFF))
                {
                    strReturn = string.Format("{0}：{1}", nnsConstFile.CS_KEY_DENKO_DISP_HYOUJI_OFF, nnsConstFile.CS_VALUE_DENKO_DISP_HYOUJI_OFF);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_CHAKUDORI))
            {
                // The 着取り key uses the same ON pair as 競技名.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_DENKO_DISP_HYOUJI_ON))
                {
                    strReturn = string.Format("{0}：{1}", nnsConstFile.CS_KEY_DENKO_DISP_HYOUJI_ON, nnsConstFile.CS_VALUE_DENKO_DISP_HYOUJI_ON);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_HYOUJI_SHINAI))
                {
                    // Here the off case is matched against CS_KEY_HYOUJI_SHINAI, but the text is
                    // built from the DENKO_DISP_HYOUJI_OFF key and label.
                    strReturn = string.Format("{0}：{1}", nnsConstFile.CS_KEY_DENKO_DISP_HYOUJI_OFF, nnsConstFile.CS_VALUE_DENKO_DISP_HYOUJI_OFF);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_IS_AUTO_SEND))
            {
                // The auto-send key is formatted with the auto-send constants instead of the
                // display ones.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_DENKO_DISP_AUTO_SEND_ON))
                {
                    strReturn = string.Format("{0}：{1}", nnsConstFile.CS_KEY_DENKO_DISP_AUTO_SEND_ON, nnsConstFile.CS_VALUE_DENKO_DISP_AUTO_SEND_ON);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_HYOUJI_SHINAI))
                {
                    // As with 着取り, the off match is CS_KEY_HYOUJI_SHINAI, while the text comes
                    // from the auto-send OFF key and label.
                    strReturn = string.Format("{0}：{1}", nnsConstFile.CS_KEY_DENKO_DISP_AUTO_SEND_OFF, nnsConstFile.CS_VALUE_DENKO_DISP_AUTO_SEND_OFF);
                }
            }
            else
            {
                // Every key other than the three above, including the text settings GetValue
                // writes, shows its raw value.
                strReturn = strParamValue;
            }
            return strReturn;
        }

        /// <summary>
        /// クリアボタンの動作
        /// </summary>
        internal override void ClearValue()
        {
            // クリアボタンの動作
            base.ClearValue();

            //競技状況文言カナ設定チェックボックスは別処理
            this.chkIsJoukyouUse.Checked = false;
            // Setting Checked to false raises chkIsJoukyouUse_CheckedChanged if the box was
            // checked, which disables the kana rows and empties their editors. DefaultValue is
            // then aligned with the unchecked state.
            this.chkIsJoukyouUse.DefaultValue=false;
        }

        /// <summary>
        /// 変更値が有るかを判定する
        /// </summary>
        /// <param name="ctrlSource">チェック対象コンテナ</param>
        /// <returns>True：変更有り；False：変更なし</returns>
        internal override bool IsUpdateValue(Control.ControlCollection ctrlSource)
        {
            // Starts false and is overwritten by the base result below.
            bool bolReturn = false;

            // 基底の処理
            bolReturn = base.IsUpdateValue(ctrlSource);

            // The check box is consulted only when the base comparison finds no change, so a
            // change in either one makes the result true.
            if(!bolReturn)
            {
                // 競技状況文言カナ設定チェックボックス
                bolReturn = this.chkIsJoukyouUse.IsDiffValue;
            }

            return bolReturn;
        }

        /// <summary>
        /// 初回描画用ｺﾝﾎﾞﾎﾞｯｸｽにデータ投入
        /// </summary>
        /// <param name="ctrlSource">コントロールコレクション</param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // コントロールごとに参照型なので、それぞれ作ります
            CutomControl.cclComboBox.ComboBoxCustomItem csiOff;
            CutomControl.cclComboBox.ComboBoxCustomItem csiOn;
            CutomControl.cclComboBox.ComboBoxCustomItem csiAutoSendOff;
            CutomControl.cclComboBox.ComboBoxCustomItem csiAutoSendOn;
            // Containers are searched recursively. Custom text and masked boxes are blanked with
            // Default status, and only the combos named below receive items; any other control is
            // left as it is.
            foreach (Control ctrlItem in ctrlSource)
            {
                // パネルとグループボックスはさらに掘り下げる
                if (ctrlItem is Panel || ctrlItem is GroupBox)
                {
                    // Recursion reaches pnlMain, grpMenu and the nested grpIsJoukyouUse, which
                    // holds the kana boxes.
                    IniDataToControl(ctrlItem.Controls);
                }
                else if (ctrlItem is cclTextBox)
                {
                    ((cclTextBox)ctrlItem).SetValueEmpty();
                    ((cclTextBox)ctrlItem).Status = cclTextBox.ControlStaus.Default;
                }
                else if (ctrlItem is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrlItem).SetValueEmpty();
                    ((cclMaskedTextBox)ctrlItem).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else if (ctrlItem is cclComboBox)
                {
                    // コンボボックスに、アイテムを設定する。
                    // 電光掲示盤の競技名表示ON/OFF
                    if (ctrlItem.Name.Equals("cmbKyogiMei_New") || ctrlItem.Name.Equals("cmbKyogiMei") || ctrlItem.Name.Equals("cmbChakudori_New") || ctrlItem.Name.Equals("cmbChakudori"))
                    {
                        // 表示ON/OFF
                        csiOff = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        // Both items carry ID 1; they differ only in Key and Value, which come
                        // from the display on/off constants.
                        csiOff.ID = 1;
                        csiOff.Key = nnsConstFile.CS_KEY_DENKO_DISP_HYOUJI_OFF;
                        csiOff.Value = nnsConstFile.CS_VALUE_DENKO_DISP_HYOUJI_OFF;

                        // Off is added before On, so index 0 is off and index 1 is on. SetValue
                        // relies on this order because it uses the stored number as the index,
                        // e.g. a stored "1" selects On.
                        csiOn = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        csiOn.ID = 1;
                        csiOn.Key = nnsConstFile.CS_KEY_DENKO_DISP_HYOUJI_ON;
                        csiOn.Value = nnsConstFile.CS_VALUE_DENKO_DISP_HYOUJI_ON;

                        ((cclComboBox)ctrlItem).Items.Clear();
                        ((cclComboBox)ctrlItem).Items.Add(csiOff);
                        ((cclComboBox)ctrlItem).Items.Add(csiOn);

                        ((cclComboBox)ctrlItem).Status = cclComboBox.ControlStaus.Default;
                        ((cclComboBox)ctrlItem).OffSetListItemWidth();
                        ((cclComboBox)ctrlItem).ClearSelectedItem();
                    }
                    else
                    if (ctrlItem.Name.Equals("cmbIsAutoSend_New") || ctrlItem.Name.Equals("cmbIsAutoSend"))
                    {
                        // Auto-send combos get the same Off-then-On order from the auto-send
                        // constants, so index 0 is off and index 1 is on here too.
                        csiAutoSendOff = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        csiAutoSendOff.ID = 1;
                        csiAutoSendOff.Key = nnsConstFile.CS_KEY_DENKO_DISP_AUTO_SEND_OFF;
                        csiAutoSendOff.Value = nnsConstFile.CS_VALUE_DENKO_DISP_AUTO_SEND_OFF;

                        csiAutoSendOn = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        csiAutoSendOn.ID = 1;
                        csiAutoSendOn.Key = nnsConstFile.CS_KEY_DENKO_DISP_AUTO_SEND_ON;
                        csiAutoSendOn.Value = nnsConstFile.CS_VALUE_DENKO_DISP_AUTO_SEND_ON;

                        ((cclComboBox)ctrlItem).Items.Clear();
                        ((cclComboBox)ctrlItem).Items.Add(csiAutoSendOff);
                        ((cclComboBox)ctrlItem).Items.Add(csiAutoSendOn);

                        ((cclComboBox)ctrlItem).Status = cclComboBox.ControlStaus.Default;
                        ((cclComboBox)ctrlItem).OffSetListItemWidth();
                        ((cclComboBox)ctrlItem).ClearSelectedItem();
                    }
                }
            }
        }

        /// <summary>
        /// iniに書かれた値を各コントールに設定する
        /// </summary>
        /// <param name="dcyParamTarget">ini値</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Base handling runs first. Everything after it indexes the display section directly,
            // so a dictionary without that section makes the indexer throw KeyNotFoundException.
            base.SetValue(dcyParamTarget);

            string strValueCache = string.Empty;
            // Reset before each combo so no parsed value from an earlier setting carries over.
            int intSelectedIndex = -1;

            // 競技名表示
            strValueCache = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_KYOUGIMEI).Value;
            // The stored text is used as an index. With two items, "1" passes 2 > 1 and selects
            // the second item in both combos, "5" fails the bound check and leaves the selection
            // unchanged, and "-1" passes and clears the selection.
            if (!string.IsNullOrEmpty(strValueCache) && int.TryParse(strValueCache, out intSelectedIndex) && cmbKyogiMei.Items.Count > intSelectedIndex)
            {
                // The read-only combo and its editor receive the same index, so before editing
                // both show the same setting.
                this.cmbKyogiMei.SelectedIndex = intSelectedIndex;
                this.cmbKyogiMei_New.SelectedIndex = intSelectedIndex;
            }

            // 着取り＋α表示
            intSelectedIndex = -1;
            strValueCache = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_CHAKUDORI).Value;
            // The bound uses cmbKyogiMei's item count; the 着取り combos hold the same two items
            // after IniDataToControl, so the limit is 2 either way.
            if (!string.IsNullOrEmpty(strValueCache) && int.TryParse(strValueCache, out intSelectedIndex) && cmbKyogiMei.Items.Count > intSelectedIndex)
            {
                this.cmbChakudori.SelectedIndex = intSelectedIndex;
                this.cmbChakudori_New.SelectedIndex = intSelectedIndex;
            }

            // 電光掲示盤出力自動送信
            intSelectedIndex = -1;
            strValueCache = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_IS_AUTO_SEND).Value;
            // The auto-send combos also hold two items, so the same bound of 2 applies.
            if (!string.IsNullOrEmpty(strValueCache) && int.TryParse(strValueCache, out intSelectedIndex) && cmbKyogiMei.Items.Count > intSelectedIndex)
            {
                this.cmbIsAutoSend.SelectedIndex = intSelectedIndex;
                this.cmbIsAutoSend_New.SelectedIndex = intSelectedIndex;
            }

            // 自動スクロール間隔
            strValueCache = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_AUTO_SCROLL_INTERVAL).Value;
            // Empty or null text leaves both interval boxes as they were, which after construction
            // means blank.
            if (!string.IsNullOrEmpty(strValueCache))
            {
                this.txtAutoScrollInterval.SetValue(strValueCache);
                this.txtAutoScrollInterval_New.SetValue(strValueCache);
            }

            // 歴代表示優先度
            strValueCache = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_REKIDAI_COMMENT).Value;
            // The same non-empty rule applies to the priority text.
            if (!string.IsNullOrEmpty(strValueCache))
            {
                this.txtRekidaiDispPriority.SetValue(strValueCache);
                this.txtRekidaiDispPriority_New.SetValue(strValueCache);
            }

            // リッチテキストファイルの出力先
            strValueCache = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_RTF_OUTPUT_DIR).Value;
            // The folder path is loaded into both boxes even when the editor is hidden just below.
            if (!string.IsNullOrEmpty(strValueCache))
            {
                this.txtRTFOutputDir.SetValue(strValueCache);
                this.txtRTFOutputDir_New.SetValue(strValueCache);
            }

            // ローカルモードの場合のみ設定可能とする
            if (!this.IsLocalMode)
            {
                // Outside local mode the folder cannot be changed: the editor and its browse
                // button are hidden, while the read-only current value stays visible.
                this.txtRTFOutputDir_New.Visible = false;
                this.btnOutputDir.Visible = false;
                // 入力ﾁｪｯｸ対象から外す
                this.txtRTFOutputDir_New.IsEmptyError = false;
            }

            //確定競技状況文言
            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KAKUTEI))
            {
                // The 確定 text row is enabled only when the section has its key; the value is
                // copied only when it is non-empty.
                this.lblDescription_Kakutei.Enabled = true;
                this.lblDescription_Kakutei_Right.Enabled = true;
                this.txtDescription_Kakutei.Enabled = true;
                this.txtDescription_Kakutei_New.Enabled = true;

                // 確定競技状況文言
                strValueCache = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KAKUTEI).Value;
                if (!string.IsNullOrEmpty(strValueCache))
                {
                    this.txtDescription_Kakutei.SetValue(strValueCache);
                    this.txtDescription_Kakutei_New.SetValue(strValueCache);
                }
            }
            else
            {
                // Without the key the row is disabled, and its boxes keep whatever text they
                // already had.
                this.lblDescription_Kakutei.Enabled = false;
                this.lblDescription_Kakutei_Right.Enabled = false;
                this.txtDescription_Kakutei.Enabled = false;
                this.txtDescription_Kakutei_New.Enabled = false;
            }

            //判定中競技状況文言
            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_HANTEICHU))
            {
                // The 判定中 row follows the same key-presence rule.
                this.lblDescription_Hantei.Enabled = true;
                this.lblDescription_Hantei_Right.Enabled = true;
                this.txtDescription_Hantei.Enabled = true;
                this.txtDescription_Hantei_New.Enabled = true;

                // 判定中競技状況文言
                strValueCache = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_HANTEICHU).Value;
                if (!string.IsNullOrEmpty(strValueCache))
                {
                    this.txtDescription_Hantei.SetValue(strValueCache);
                    this.txtDescription_Hantei_New.SetValue(strValueCache);
                }
            }
            else
            {
                this.lblDescription_Hantei.Enabled = false;
                this.lblDescription_Hantei_Right.Enabled = false;
                this.txtDescription_Hantei.Enabled = false;
                this.txtDescription_Hantei_New.Enabled = false;
            }

            // 確定競技状況文言カナ
            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI))
            {
                // The 確定 kana row follows the same rule; its enabled label also feeds the
                // check-box decision at the end.
                this.lblDescriptionKana_Kakutei.Enabled = true;
                this.lblDescriptionKana_Kakutei_Right.Enabled = true;
                this.txtDescriptionKana_Kakutei.Enabled = true;
                this.txtDescriptionKana_Kakutei_New.Enabled = true;

                // 確定時競技状況文言カナ
                strValueCache = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI).Value;
                if (!string.IsNullOrEmpty(strValueCache))
                {
                    this.txtDescriptionKana_Kakutei.SetValue(strValueCache);
                    this.txtDescriptionKana_Kakutei_New.SetValue(strValueCache);
                }
            }
            else
            {
                // Disabling here also leaves the check box unchecked unless the 判定中 kana key
                // exists.
                this.lblDescriptionKana_Kakutei.Enabled = false;
                this.lblDescriptionKana_Kakutei_Right.Enabled = false;
                this.txtDescriptionKana_Kakutei.Enabled = false;
                this.txtDescriptionKana_Kakutei_New.Enabled = false;
            }

            // 判定中競技状況文言カナ
            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU))
            {
                // The 判定中 kana row follows the same rule.
                this.lblDescriptionKana_Hantei.Enabled = true;
                this.lblDescriptionKana_Hantei_Right.Enabled = true;
                this.txtDescriptionKana_Hantei.Enabled = true;
                this.txtDescriptionKana_Hantei_New.Enabled = true;

                // 判定中競技状況文言カナ
                strValueCache = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU).Value;
                if (!string.IsNullOrEmpty(strValueCache))
                {
                    this.txtDescriptionKana_Hantei.SetValue(strValueCache);
                    this.txtDescriptionKana_Hantei_New.SetValue(strValueCache);
                }
            }
            else
            {
                this.lblDescriptionKana_Hantei.Enabled = false;
                this.lblDescriptionKana_Hantei_Right.Enabled = false;
                this.txtDescriptionKana_Hantei.Enabled = false;
                this.txtDescriptionKana_Hantei_New.Enabled = false;
            }

            // The check box follows key presence, not values: if either kana key exists it is
            // checked, and DefaultValue is set to the same state. Checking raises the
            // CheckedChanged handler when the state changes, which enables both kana rows even if
            // only one key was present.
            if (this.lblDescriptionKana_Kakutei.Enabled || this.lblDescriptionKana_Hantei.Enabled)
            {
                this.chkIsJoukyouUse.Checked = true;
                //競技状況文言カナ設定チェックボックスのデフォルト値設定有り
                this.chkIsJoukyouUse.DefaultValue=true;
            }
            else
            {
                // When this changes the state, the handler disables both kana rows and empties
                // their editors.
                this.chkIsJoukyouUse.Checked = false;
                //競技状況文言カナ設定チェックボックスのデフォルト値設定無し
                this.chkIsJoukyouUse.DefaultValue = false;
            }
        }

        /// <summary>
        /// フォルダパスを設定する
        /// </summary>
        /// <param name="btnParamTarget">対象ﾎﾞﾀﾝ</param>
        private void SetDirectoryPath(Button btnParamTarget)
        {
            // 書き込み対象ｺﾝﾄﾛｰﾙを保持する
            cclTextBox cexTargetTemp = this.GetIniFileSaveTagetControl(btnParamTarget);

            // ダイアログにメッセージを設定の後、呼び出す
            this.fbdSelectDir.Description = "出力先フォルダ選択";
            // Nothing is changed if the dialog is cancelled.
            if (this.fbdSelectDir.ShowDialog().Equals(DialogResult.OK))
            {
                // The target comes from GetIniFileSaveTagetControl; for btnOutputDir it is
                // txtRTFOutputDir_New.
                cexTargetTemp.SetValue(this.fbdSelectDir.SelectedPath);
                // Runs the box's leave handling as if the user had typed the path and left the
                // field.
                cexTargetTemp.ExecuteLeaveEvent();
                // Gives the box focus so the caret placement below is visible.
                cexTargetTemp.Select();
                cexTargetTemp.SelectionLength = 0;
                // Puts the caret after the last character with nothing selected, e.g. a
                // 20-character path leaves the caret at position 20.
                cexTargetTemp.SelectionStart = cexTargetTemp.Value.Length;
            }
        }

        /// <summary>
        /// iniファイル、jsonファイルに書き込み対象のControlを返す
        /// </summary>
        /// <param name="btnParamTarget">対象ﾎﾞﾀﾝ</param>
        /// <returns>対象ｺﾝﾄﾛｰﾙ</returns>
        private cclTextBox GetIniFileSaveTagetControl(Button btnParamTarget)
        {
            // 書き込み対象のControlを返す。該当なしならnull
            cclTextBox cexReturn = null;
            // リッチテキストファイル出力先
            if (btnParamTarget.Equals(this.btnOutputDir))
            {
                // btnOutputDir is the only button mapped; any other button yields null.
                cexReturn = this.txtRTFOutputDir_New;
            }
            return cexReturn;
        }

        #endregion ▲
    }
}
