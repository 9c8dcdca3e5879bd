/*
 * Shows and edits one INI setting for the combined-event scoring method through two combo boxes:
 * the read-only cmbTokutenHoushiki holds the current value and the editable cmbTokutenHoushiki_New
 * holds the value to save. Construction fills both combos with the same two choices, table and
 * calculation, and leaves them unselected. SetValue then selects the stored key in both combos.
 * GetValue writes the new combo's key back into the same dictionary section. The KONSEI_TOKUTEN
 * properties read or select a key directly, and GetDispName formats a stored value for display.
 */
#region
using System;
using System.Windows.Forms;
using ZaldaNor.CutomControl;
#endregion

namespace ZaldaNor.UserContorls
{
    public partial class uscKyougikai_KonseiTokuten : uscBase
    {
        /// <summary>
        /// Width of the description panel, read and written directly; SetCommnetOffset changes the
        /// same width by a relative amount.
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

        #region プロパティ

        /// <summary>
        /// 得点方式（変換後）プロパティ
        /// </summary>
        public int KONSEI_TOKUTEN
        {
            get
            {
                // Needs a selected item; after construction nothing is selected, so calling this
                // before SetValue or the setter has run fails on the null SelectedItem.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTokutenHoushiki.SelectedItem).Key);
            }
            set
            {
                // The key lookup is done on the value's decimal text, so the int must match an
                // item key written in that form.
                this.cmbTokutenHoushiki.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTokutenHoushiki, value.ToString());
            }
        }

        /// <summary>
        /// 得点方式（変換前）プロパティ
        /// </summary>
        public int KONSEI_TOKUTEN_NEW
        {
            get
            {
                // Same rule as KONSEI_TOKUTEN: an item must be selected in cmbTokutenHoushiki_New
                // before this is read.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTokutenHoushiki_New.SelectedItem).Key);
            }
            set
            {
                this.cmbTokutenHoushiki_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTokutenHoushiki_New, value.ToString());
            }
        }

        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public uscKyougikai_KonseiTokuten()
        {
            this.InitializeComponent();

            // Must run after InitializeComponent so the combos exist to be filled; it leaves both
            // with two items and no selection.
            this.IniDataToControl(this.Controls);

            // INIファイル情報の設定
            base.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN;
            // SectionName and RootNodeName tell the base class which INI section and file this
            // control uses.
            base.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public uscKyougikai_KonseiTokuten(System.Collections.Generic.Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            this.InitializeComponent();

            // The dictionary argument is not read here; values are applied only when SetValue is
            // called.
            this.IniDataToControl(this.Controls);

            // INIファイル情報の設定
            base.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN;
            base.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        #endregion コンストラクタ

        #region イベント

        /// <summary>
        /// 得点方式（変換前）のキーダウンイベント
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベントデータを含むクラス</param>
        private void cmbTokutenHoushiki_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus like Tab and Shift+Enter moves it back; tab-stop-only, nested and
            // wrap are all true, so after the last control focus returns to the first.
            if (e.KeyCode == Keys.Return)
            {
                // 次項目へ移動する
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }
        #endregion イベント

        #region メソッド

        public override void SetCommnetOffset(int intParamValue)
        {
            // Relative change: a width of 223 with an offset of 20 becomes 243, and a negative
            // offset narrows the panel.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 得点方式の値を取得して設定辞書に格納する
        /// </summary>
        /// <param name="dcyParamTarget">Key:INIファイルのセクション名、value:INIファイルの値を保持した辞書オブジェクト</param>
        public void GetValue(ref System.Collections.Generic.Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // With no selection the dictionary entry keeps its earlier value; otherwise the key
            // goes through int and back to text, so a key like "01" would be stored as "1".
            if (cmbTokutenHoushiki_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_KONSEI_TOKUTEN_HOUSHIKI).Value
                    = nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbTokutenHoushiki_New.SelectedItem).Key).ToString();
                    
            }

            // Runs whether or not a value was written.
            this.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 得点方式の値を変換して取得する
        /// </summary>
        /// <param name="strParamKey">表示文字列</param>
        /// <param name="strParamValue">実際のキー名</param>
        /// <returns>設定</returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Any key or value that is not recognised comes back as the plain key text.
            string strReturnValue = strParamKey;

            // 表示用に文字列を変換
            // 得点方式
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_KONSEI_TOKUTEN_HOUSHIKI))
            {
                if (strParamValue.Equals(nnsConstFile.CS_KEY_KONSEI_TOKUTEN_HOUSHIKI_TABLE))
                {
                    // Produces the stored value, a full-width colon and the choice's display name,
                    // e.g. the table key followed by its table label.
                    strReturnValue = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_KONSEI_TOKUTEN_HOUSHIKI_TABLE);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_KONSEI_TOKUTEN_HOUSHIKI_KEISAN))
                {
                    strReturnValue = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_KONSEI_TOKUTEN_HOUSHIKI_KEISAN);
                }
            }

            return strReturnValue;
        }

        /// <summary>
        /// INIファイルから取得した値とコントロールを紐づける。
        /// </summary>
        /// <param name="ctrlSource">コントロールコレクション</param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Walks the control tree, going into panels and group boxes, so combos inside grpMenu
            // are reached.
            foreach (Control ctrlInTargetScreen in ctrlSource)
            {
                if (ctrlInTargetScreen is Panel || ctrlInTargetScreen is GroupBox)
                {
                    this.IniDataToControl(ctrlInTargetScreen.Controls);
                }
                else if (ctrlInTargetScreen is cclTextBox)
                {
                    ((cclTextBox)ctrlInTargetScreen).SetValueEmpty();
                    ((cclTextBox)ctrlInTargetScreen).Status = cclTextBox.ControlStaus.Default;
                }
                else if (ctrlInTargetScreen is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrlInTargetScreen).SetValueEmpty();
                    ((cclMaskedTextBox)ctrlInTargetScreen).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else if (ctrlInTargetScreen is cclComboBox)
                {
                    ((cclComboBox)ctrlInTargetScreen).Items.Clear();

                    // Every cclComboBox found gets these same two items, so both scoring combos
                    // offer identical choices and keys.
                    cclComboBox.ComboBoxCustomItem item1 = new cclComboBox.ComboBoxCustomItem();
                    item1.ID = 1;
                    item1.Key = nnsConstFile.CS_KEY_KONSEI_TOKUTEN_HOUSHIKI_TABLE;
                    item1.Value = nnsConstFile.CS_VALUE_KONSEI_TOKUTEN_HOUSHIKI_TABLE;

                    cclComboBox.ComboBoxCustomItem item2 = new cclComboBox.ComboBoxCustomItem();
                    item2.ID = 1;
                    item2.Key = nnsConstFile.CS_KEY_KONSEI_TOKUTEN_HOUSHIKI_KEISAN;
                    item2.Value = nnsConstFile.CS_VALUE_KONSEI_TOKUTEN_HOUSHIKI_KEISAN;

                    ((cclComboBox)ctrlInTargetScreen).Items.Add(item1);
                    ((cclComboBox)ctrlInTargetScreen).Items.Add(item2);
                    ((cclComboBox)ctrlInTargetScreen).OffSetListItemWidth();

                    ((cclComboBox)ctrlInTargetScreen).Status = cclComboBox.ControlStaus.Default;
                    ((cclComboBox)ctrlInTargetScreen).ClearSelectedItem();
                }
            }
        }

        /// <summary>
        /// INIファイルの内容をコントロールの値として設定する。
        /// </summary>
        /// <param name="dcyParamTarget">Key:INIファイルのセクション名、value:INIファイルの値を保持した辞書オブジェクト</param>
        public override void SetValue(System.Collections.Generic.Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base class runs first; the lines below then set both combos from the same stored
            // key.
            base.SetValue(dcyParamTarget);

            // 得点方式が設定されていた場合は、変換前・変換後の両方に反映する
            string strPointCalcType = string.Empty;
            // The indexer needs the section to exist in the dictionary.
            strPointCalcType = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_KONSEI_TOKUTEN_HOUSHIKI).Value;

            // An empty or missing value leaves both combos as they were.
            if (!string.IsNullOrEmpty(strPointCalcType))
            {
                int intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTokutenHoushiki, strPointCalcType);
                // A negative index means the key matched no item, and that combo keeps its current
                // selection.
                if (intSelectedIndex >= 0)
                {
                    this.cmbTokutenHoushiki.SelectedIndex = intSelectedIndex;
                }

                // Looked up separately for the new combo, so a failed match in one combo does not
                // stop the other from being set.
                intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTokutenHoushiki_New, strPointCalcType);
                if (intSelectedIndex >= 0)
                {
                    this.cmbTokutenHoushiki_New.SelectedIndex = intSelectedIndex;
                }
            }
        }
        #endregion メソッド
    }
}
