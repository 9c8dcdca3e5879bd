/*
 * Lets the user pick the tournament mode from two fixed choices, showing the stored mode in a
 * read-only combo box and the new choice in an editable one beside it. Clearing the controls fills
 * both combo boxes with the same two keyed items and leaves neither selected. SetValue then
 * selects the stored key in both boxes, and GetValue writes the editable box's key back into the
 * settings dictionary. GetDispName turns a stored mode key into a "key：name" label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldaNor.CutomControl;
using ZaldaNor.Properties;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 競技会コントロール
    /// </summary>
    public partial class uscKyougikai_TaikaiMode :uscBase 
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_TaikaiMode()
        {
            // Creates the combo boxes that IniDataToControl fills below.
            InitializeComponent();

            // デフォルト値設定
            IniDataToControl(Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget">Ini設定ファイルキー値</param>
        public uscKyougikai_TaikaiMode(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // dcyParamTarget is not read here; values are loaded only by SetValue.
            InitializeComponent();

            // Ini設定ファイルキー値設定
            IniDataToControl(Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        #region プロパティ

        /// <summary>
        /// コメント幅
        /// </summary>
        public int COMMENT_WIDTH
        {
            // Sets an absolute width, whereas SetCommnetOffset adds to the current one.
            get { return this.pnlDescription.Width; }
            set { this.pnlDescription.Width = value; }
        }



        /// <summary>
        /// 競技会モード
        /// </summary>
        public int AUTHORTY
        {
            // The getter converts the Key of the selected item to an integer; the setter selects
            // the item whose key equals the value as text.
            get { return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbMode.SelectedItem).Key); }
            set { cmbMode.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbMode, value.ToString()); }
        }

        /// <summary>
        /// 競技会モードNew
        /// </summary>
        public int AUTHORTY_NEW
        {
            // Works like AUTHORTY, but on the editable combo box.
            get { return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbMode_New.SelectedItem).Key); }
            set { cmbMode_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbMode_New, value.ToString()); }
        }

        #endregion

        private void cmbMode_New_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDownのキーデータがReturnの場合
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter moves focus forward among tab-stop controls and Shift+Enter moves it back,
                // wrapping at the ends.
                Parent.SelectNextControl(this.ActiveControl, !(e.Shift), true, true, true);
            }
        }

        /// <summary>
        /// コメント幅のオフセット設定
        /// </summary>
        /// <param name="intParamValue">オフセット値</param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // A negative offset narrows the description panel.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// コントロール内容の値を取得
        /// </summary>
        /// <param name="dcyParamTarget">切り出し先設定</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 競技会モードを取得
            if (this.cmbMode_New.SelectedItem != null)
            {
                // Runs only when an item is selected, so with no selection the dictionary keeps
                // its earlier value; the key is converted to an integer and back to text before it
                // is stored.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKAI_MODE).Value = nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbMode_New.SelectedItem).Key).ToString();
            }

            // Called after the value has been copied.
            SetInitialisedFont(Controls);
        }

        /// <summary>
        /// 表示名の取得
        /// </summary>
        /// <param name="strParamKey">キー</param>
        /// <param name="strParamValue">値</param>
        /// <returns>画面等の表示名</returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Any other key, or an unrecognised value for this key, returns the key itself.
            string strDispName = strParamKey;


            //競技会モードの取得
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKAI_MODE))
            {
                if (strParamValue.Equals(nnsConstFile.CS_KEY_TAIKAI_MODE_TSUJOU))
                {
                    // When the value equals the normal-mode key, the result is that value, a
                    // full-width colon, then the normal-mode name.
                    strDispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_TAIKAI_MODE_TSUJOU);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_TAIKAI_MODE_MULTI))
                {
                    strDispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_TAIKAI_MODE_MULTI);
                }
            }

            return strDispName;
        }

        /// <summary>
        /// デフォルト値設定
        /// </summary>
        /// <param name="ctrlSource">処理対象コントロール</param>
        internal override  void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            foreach (Control ctrl in ctrlSource)
            {
                // Recursion is needed because the combo boxes sit inside pnlMain and then grpMenu.
                if ((ctrl is Panel) || (ctrl is GroupBox))
                {
                    IniDataToControl(ctrl.Controls);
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
                else if (ctrl is cclComboBox)
                {
                    ((cclComboBox)ctrl).Items.Clear();

                    // Items are cleared first so that repeated calls do not duplicate entries.
                    // Both combo boxes get the same two items, so one key gives a matching index
                    // in each. After that, the list width is adjusted and the selection cleared,
                    // so no mode shows until SetValue runs.
                    cclComboBox.ComboBoxCustomItem _cmbTsujou = new cclComboBox.ComboBoxCustomItem();
                    _cmbTsujou.ID = 1;
                    _cmbTsujou.Key = nnsConstFile.CS_KEY_TAIKAI_MODE_TSUJOU;
                    _cmbTsujou.Value = nnsConstFile.CS_VALUE_TAIKAI_MODE_TSUJOU;

                    // Holds the multiple-tournament entry, added after the normal entry and so at
                    // index 1.
                    cclComboBox.ComboBoxCustomItem _cmbMulti = new cclComboBox.ComboBoxCustomItem();
                    _cmbMulti.ID = 1;
                    _cmbMulti.Key = nnsConstFile.CS_KEY_TAIKAI_MODE_MULTI;
                    _cmbMulti.Value = nnsConstFile.CS_VALUE_TAIKAI_MODE_MULTI;

                    ((cclComboBox)ctrl).Items.Add(_cmbTsujou);
                    ((cclComboBox)ctrl).Items.Add(_cmbMulti);

                    ((cclComboBox)ctrl).OffSetListItemWidth();
                    ((cclComboBox)ctrl).Status = cclComboBox.ControlStaus.Default;
                    ((cclComboBox)ctrl).ClearSelectedItem();
                }
            }
        }

        /// <summary>
        /// Ini設定データ展開
        /// </summary>
        /// <param name="dcyParamTarget">Ini設定ファイルキー値</param>
        /// <remarks>派生クラス用継承メソッド</remarks>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Calls the base implementation before selecting this control's own items.
            base.SetValue(dcyParamTarget);

            //競技会モード情報取得
            string strRoundDiscardDigit = string.Empty;
            // The stored mode key for this section; the section entry must already exist in the
            // dictionary.
            strRoundDiscardDigit = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKAI_MODE).Value;

            //競技会モード情報設定
            if (!string.IsNullOrEmpty(strRoundDiscardDigit))
            {
                // An empty or missing value skips this block, so both boxes keep the cleared
                // selection.
                int _intTargetKeyIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbMode, strRoundDiscardDigit);

                // A negative index means no item has this key, and the selection is left as it
                // was.
                if (_intTargetKeyIndex >= 0)
                {
                    this.cmbMode.SelectedIndex = _intTargetKeyIndex;
                }

                // The editable box is looked up on its own, so each box keeps its current
                // selection when its own lookup fails.
                _intTargetKeyIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbMode_New, strRoundDiscardDigit);

                if (_intTargetKeyIndex >= 0)
                {
                    this.cmbMode_New.SelectedIndex = _intTargetKeyIndex;
                }
            }
        }
    }
}
