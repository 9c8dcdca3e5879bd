/*
 * Edits the PBSB output on/off setting with two combo boxes, a read-only one for the stored choice
 * and an editable one for the new choice, both filled by IniDataToControl with the same two items,
 * off first and on second. Each constructor runs IniDataToControl, so the items are in place
 * before SetValue selects the stored key in both boxes. GetValue writes the editable box's key
 * back into the settings map when something is selected, and GetDispName turns a stored key into
 * the text shown for it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    public partial class uscKyougikai_PBSB : uscBase
    {
        public int COMMENT_WIDTH
        {
            get { return pnlDescription.Width; }
            set { pnlDescription.Width = value; }
        }

        public int PBSB_USE
        {
            // Reads the selected item's Key as an integer; with nothing selected SelectedItem is
            // null and reading Key throws, so a selection must exist first.
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)cmbPBSBUse.SelectedItem).Key); }
            // Selects the item whose key matches the integer's text, found through
            // GetSelectedIndexByKey.
            set { cmbPBSBUse.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbPBSBUse, value.ToString()); }
        }

        public int PBSB_USE_NEW
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)cmbPBSBUse_New.SelectedItem).Key); }
            set { cmbPBSBUse_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbPBSBUse_New, value.ToString()); }
        }

        #region コンストラクタ

        public uscKyougikai_PBSB()
        {
            InitializeComponent();

            // コントロールの初期化
            IniDataToControl(this.Controls);

            // 設定条件ステータスの初期化
            this.SectionName = (nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB);
            this.RootNodeName = (nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI);
        }

        public uscKyougikai_PBSB(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();

            // コントロールの初期化
            IniDataToControl(this.Controls);

            // 設定条件ステータスの初期化
            this.SectionName = (nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB);
            this.RootNodeName = (nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI);
        }

        #endregion

        #region イベント

        /// <summary>
        /// 最終項目でのEnterキー押下処理
        /// </summary>
        private void cmbPBSBUse_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next tab stop in the parent, wrapping at the end; Shift+Enter
            // moves backward.
            if (e.KeyCode == Keys.Return)
            {
                // 最終項目の場合、先頭項目に戻る
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        #endregion

        #region publicメソッド

        /// <summary>
        /// コメントサイズのオフセット値を設定します。
        /// </summary>
        /// <param name="intParamValue">オフセット値</param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds to the current width, so offsets accumulate; 223 plus 30 gives 253.
            pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 設定値を取得します
        /// </summary>
        /// <param name="dcyParamTarget">設定値を内包したコレクション</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // With nothing chosen, the stored setting keeps its old value instead of being
            // overwritten.
            if (this.cmbPBSBUse_New.SelectedItem != null)
            {
                // The key passes through ConvertToInt32 and back to a string, so the map receives
                // the integer's text form.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PBSB_USE).Value = nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)cmbPBSBUse_New.SelectedItem).Key).ToString();
            }

            SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// キー値から表示名を取得する
        /// </summary>
        /// <param name="strParamKey">キー項目</param>
        /// <param name="strParamValue">値項目</param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Starts as the key name, so a PBSB value that is neither the on key nor the off key
            // is shown as the key name, not as the value.
            string resultDispName = strParamKey;

            // A null key throws here, and for the PBSB key a null value throws too, since Equals
            // is called on both.
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PBSB_USE))
            {
                if (strParamValue.Equals(nnsConstFile.CS_KEY_PBSB_USE_ON))
                {
                    // Joins the key and its label with a full-width colon, giving "key：label".
                    resultDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_PBSB_USE_ON, nnsConstFile.CS_VALUE_PBSB_USE_ON);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_PBSB_USE_OFF))
                {
                    resultDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_PBSB_USE_OFF, nnsConstFile.CS_VALUE_PBSB_USE_OFF);
                }
            }
            else
            {
                resultDispName = strParamValue;
            }

            return resultDispName;
        }
        #endregion

        #region Privateメソッド

        /// <summary>
        /// コントロールをデータにより初期化します
        /// </summary>
        /// <param name="ctrlSource">初期化対象になるコントロール</param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            foreach (Control mav in ctrlSource)
            {
                // Nested panels and the group box are searched recursively so both combo boxes,
                // which sit inside the group box, are reached.
                if (mav is Panel || mav is GroupBox)
                {
                    IniDataToControl(mav.Controls);
                    continue;
                }
                else if (mav is CutomControl.cclTextBox)
                {
                    ((CutomControl.cclTextBox)mav).SetValueEmpty();
                    ((CutomControl.cclTextBox)mav).Status = CutomControl.cclTextBox.ControlStaus.Default;
                    continue;
                }
                else if (mav is CutomControl.cclMaskedTextBox)
                {
                    ((CutomControl.cclMaskedTextBox)mav).SetValueEmpty();
                    ((CutomControl.cclMaskedTextBox)mav).Status = CutomControl.cclMaskedTextBox.ControlStaus.Default;
                    continue;
                }
                else if (mav is CutomControl.cclComboBox)
                {
                    ((CutomControl.cclComboBox)mav).Items.Clear();

                    // Each combo gets its own new item objects; off is added before on, so index 0
                    // is off and index 1 is on in both boxes and a key has the same index in each.
                    CutomControl.cclComboBox.ComboBoxCustomItem nasi = new CutomControl.cclComboBox.ComboBoxCustomItem();
                    nasi.ID = 1;
                    nasi.Key = nnsConstFile.CS_KEY_PBSB_USE_OFF;
                    nasi.Value = nnsConstFile.CS_VALUE_PBSB_USE_OFF;

                    CutomControl.cclComboBox.ComboBoxCustomItem ari = new CutomControl.cclComboBox.ComboBoxCustomItem();
                    ari.ID = 1;
                    ari.Key = nnsConstFile.CS_KEY_PBSB_USE_ON;
                    ari.Value = nnsConstFile.CS_VALUE_PBSB_USE_ON;

                    ((CutomControl.cclComboBox)mav).Items.Add(nasi);
                    ((CutomControl.cclComboBox)mav).Items.Add(ari);

                    ((CutomControl.cclComboBox)mav).OffSetListItemWidth();
                    ((CutomControl.cclComboBox)mav).Status = CutomControl.cclComboBox.ControlStaus.Default;
                    ((CutomControl.cclComboBox)mav).ClearSelectedItem();
                    continue;
                }
            }
            return;
        }

        /// <summary>
        /// Iniファイル情報から設定を進行形のデータに反映する
        /// </summary>
        /// <param name="dcyParamTarget">設定値を内包したコレクション</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 親を呼び出す
            base.SetValue(dcyParamTarget);
            // ---------------------------------------

            // PBSB出力共有
            string strValue = string.Empty;

            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PBSB_USE).Value;
            // An empty stored value leaves both selections as initialization left them.
            if (!string.IsNullOrEmpty(strValue))
            {
                int iResult = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPBSBUse, strValue);
                // Each box is searched separately, and only a non-negative index is applied; a
                // negative result leaves that box's selection unchanged.
                if (0 <= iResult)
                {
                    this.cmbPBSBUse.SelectedIndex = iResult;
                }
                iResult = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPBSBUse_New, strValue);
                if (0 <= iResult)
                {
                    this.cmbPBSBUse_New.SelectedIndex = iResult;
                }
            }
        }

        #endregion
    }
}
