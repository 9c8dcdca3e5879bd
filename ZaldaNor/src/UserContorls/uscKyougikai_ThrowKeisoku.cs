/*
 * Lets the user pick a new machine type and COM port for a throw distance-measuring device, beside
 * read-only boxes that show the current choice. Both constructors fill every combo box with fixed
 * items and clear its selection through IniDataToControl. SetValue then selects the same ini value
 * in both the current and the new box. GetValue copies only the new boxes back into the same
 * section of the dictionary. An empty ini value and the blank placeholder item are mapped to each
 * other in both directions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 共通　の現在設定値を保持するクラス
    /// </summary>
    public partial class uscKyougikai_ThrowKeisoku : uscBase
    {
        #region グローバル変数
        /// <summary>
        /// コメント領域に明示するコントロールの幅。動的に調整できる。
        /// </summary>
        public int COMMENT_WIDTH
        {
            // Sets the description panel width outright, whereas SetCommnetOffset adds to the
            // current width.
            get { return this.pnlDescription.Width; }
            set { this.pnlDescription.Width = value; }
        }

        /// <summary>
        /// 距離計測（投げ）機種名
        /// </summary>
        public int THROW_KEISOKU_TYPE_NAME
        {
            get
            {
                // Returns the Key of the selected item converted to an int, while the port getters
                // below return Value.
                return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbTypeName.SelectedItem).Key);
            }
            set
            {
                // Matches by Key, so the int is passed as its string form, for example 1 becomes
                // "1".
                this.cmbTypeName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTypeName, value.ToString());
            }
        }
        /// <summary>
        /// 距離計測（投げ）機ポート名
        /// </summary>
        public string THROW_KEISOKU_PORT_NAME
        {
            get 
            {
                // Returns an empty string when nothing is selected, so callers get "" rather than
                // null.
                if (this.cmbPortName.SelectedItem == null) return string.Empty;
                // Returns the display Value, for example "COM3" for the item whose Key is "3".
                return ((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPortName.SelectedItem).Value;
            }
            // Matches by Value, so the caller passes the "COM3" form, not the number.
            set { this.cmbPortName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName, value.ToString()); }
        }


        /// <summary>
        /// 距離計測（投げ）機種名(新)
        /// </summary>
        public int THROW_KEISOKU_TYPE_NAME_NEW
        {
            get
            {
                // Same Key-to-int conversion as the current type, read from the new box.
                return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbTypeName_New.SelectedItem).Key);
            }
            set
            {
                this.cmbTypeName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTypeName_New, value.ToString());
            }
        }
        /// <summary>
        /// 距離計測（投げ）機ポート名(新)
        /// </summary>
        public string THROW_KEISOKU_PORT_NAME_NEW
        {
            get
            {
                if (this.cmbPortName_New.SelectedItem == null) return string.Empty;
                return ((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPortName_New.SelectedItem).Value;
            }
            // Also matches by Value, in the "COMn" form.
            set { this.cmbPortName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName_New, value.ToString()); }
        }
        #endregion

        #region ユーザーコントロール共通プロシージャ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_ThrowKeisoku()
        {
            // InitializeComponent must run first, because IniDataToControl walks this.Controls,
            // which stays empty until the designer code adds pnlMain.
            InitializeComponent();
            IniDataToControl(this.Controls);
            //importダイアログ表示時の為、iniファイルのセクション名を保持しておく
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI;
            //エクスポートダイアログ表示時の為、クラス名を保持しておく
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget">iniファイル情報</param>
        public uscKyougikai_ThrowKeisoku(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Builds the same initial state as the parameterless constructor, with the same
            // section and root names.
            InitializeComponent();
            IniDataToControl(this.Controls);
            //importダイアログ表示時の為、iniファイルのセクション名を保持しておく
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI;
            //エクスポートダイアログ表示時の為、クラス名を保持しておく
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// テキストボックスでエンターキー押下時に次へフォーカスを移動する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTypeName_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Both new-value combo boxes use this handler. With Shift held, !e.Shift turns the
            // move backward, and the wrap argument lets focus cycle past the last control.
            if (e.KeyCode == Keys.Return)
            {
                //エンターキー押下で次のコントロールへフォーカスを移動する。
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);

            }
        }
        /// <summary>
        /// Label部分の表示幅を調整する
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds to the current width, so repeated calls add up; a width of 214 with an offset
            // of 30 becomes 244.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 各コントロールの値を共通iniファイル情報のValueへセットする
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 距離計測(投げ)コンボボックス
            if (this.cmbTypeName_New.SelectedItem != null)
            {
                // The new box is the source, so the current box's selection is never written back.
                string val = ((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbTypeName_New.SelectedItem)._value;
                // The blank placeholder is saved as an empty string, the reverse of the mapping in
                // SetValue.
                if (val.Equals(nnsConstFile.CS_VALUE_THROW_TYPE_NAME_BLANK)) val = string.Empty;
                // The Dictionary indexer throws KeyNotFoundException if this section is missing
                // from dcyParamTarget.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_THROW_TYPE_NAME).Value = val;
            }
            // With no selection the key is left untouched and keeps its earlier value.
            if (this.cmbPortName_New.SelectedItem != null)
            {
                string val = ((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPortName_New.SelectedItem)._value;
                if (val.Equals(nnsConstFile.CS_VALUE_THROW_PORT_NAME_BLANK)) val = string.Empty;
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_THROW_PORT_NAME).Value = val;
            }

            // Runs after both values are copied and covers the whole control tree.
            this.SetInitialisedFont(this.Controls);
        }


        /// <summary>
        /// Dictionary変数よりキーに該当する値を返す
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="strParamValue"></param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            string strRet = strParamKey;
            // Overwrites the key, so the result is always strParamValue; ("3", "COM3") returns
            // "COM3".
            strRet = strParamValue;

            return strRet;
        }

        /// <summary>
        /// 共通iniファイル情報のValueを各コントロールへセットする
        /// </summary>
        /// <param name="ctrlSource"></param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Recurses into containers, which is how the combo boxes inside grpMenu, itself inside
            // pnlMain, are reached.
            foreach (Control C in ctrlSource)
            {
                if (C is Panel || C is GroupBox)
                {
                    // uscMachineSelectで使いたいので再起呼出ししておく
                    IniDataToControl(C.Controls);
                }
                else if (C is CutomControl.cclTextBox)
                {
                    ((CutomControl.cclTextBox)C).SetValueEmpty();
                    ((CutomControl.cclTextBox)C).Status = CutomControl.cclTextBox.ControlStaus.Default;
                }
                else if (C is CutomControl.cclMaskedTextBox)
                {
                    ((CutomControl.cclMaskedTextBox)C).SetValueEmpty();
                    ((CutomControl.cclMaskedTextBox)C).Status = CutomControl.cclMaskedTextBox.ControlStaus.Default;
                }
                else if (C is CutomControl.cclComboBox)
                {
                    ((CutomControl.cclComboBox)C).Items.Clear();
                    // 配列は固定値で入れ込みたいので下記調整
                    if (C.Name.Equals("cmbTypeName_New") || C.Name.Equals("cmbTypeName"))
                    {
                        // Type boxes get exactly two items: the blank placeholder at index 0 and
                        // one machine type at index 1. Items are cleared first, so calling this
                        // again does not duplicate them.
                        CutomControl.cclComboBox.ComboBoxCustomItem item0 = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        item0.DispKeyCode = false;
                        // Every item has ID 1; items are told apart only by Key and Value.
                        item0.ID = 1;
                        item0.Key = nnsConstFile.CS_KEY_THROW_TYPE_NAME_BLANK;
                        item0.Value = nnsConstFile.CS_VALUE_THROW_TYPE_NAME_BLANK;

                        CutomControl.cclComboBox.ComboBoxCustomItem item1 = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        item1.DispKeyCode = false;
                        item1.ID = 1;
                        item1.Key = nnsConstFile.CS_KEY_THROW_TYPE_NAME_HELIOS;
                        item1.Value = nnsConstFile.CS_VALUE_THROW_TYPE_NAME_HELIOS;

                        ((CutomControl.cclComboBox)C).Items.Add(item0);
                        ((CutomControl.cclComboBox)C).Items.Add(item1);
                    }
                    // Port boxes get 256 items: the blank at index 0, then COM1 to COM255. Index i
                    // holds Key "i" and Value "COMi", and no COM0 entry is added.
                    if(C.Name.Equals("cmbPortName_New") || C.Name.Equals("cmbPortName"))
                    {
                        CutomControl.cclComboBox.ComboBoxCustomItem item0 = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        item0.ID = 1;
                        item0.Key = nnsConstFile.CS_KEY_THROW_PORT_NAME_BLANK;
                        item0.Value = nnsConstFile.CS_VALUE_THROW_PORT_NAME_BLANK;
                        item0.DispKeyCode = false;
                        ((CutomControl.cclComboBox)C).Items.Add(item0);

                        // COM0始まりも存在しますのでWindows環境依存するが逆に調整
                        for (int i = 1; i < 256; i++)
                        {
                            // The Key is the bare number and the Value carries the "COM" prefix,
                            // which is what the Value-based lookups and GetValue use.
                            CutomControl.cclComboBox.ComboBoxCustomItem item1 = new CutomControl.cclComboBox.ComboBoxCustomItem();
                            item1.ID = 1;
                            item1.Key = i.ToString();
                            // COM始まりになって欲しいので下記調整
                            item1.Value = string.Format("COM{0}", i.ToString());
                            item1.DispKeyCode = false;
                            ((CutomControl.cclComboBox)C).Items.Add(item1);
                        }
                    }

                    ((CutomControl.cclComboBox)C).Status = CutomControl.cclComboBox.ControlStaus.Default;
                    // ドロップダウンアイテムがコンボボックスのサイズ(幅)よりも小さい(狭い)ときに、自動で幅の調整を行います。
                    ((CutomControl.cclComboBox)C).OffSetListItemWidth();
                    ((CutomControl.cclComboBox)C).ClearSelectedItem();
                }
            }
        }

        /// <summary>
        /// 共通iniファイル情報のValueを各コントロールへセットする
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // リセットボタン押下でdcyを再セットした際に再数値の値を再度セットする。
            base.SetValue(dcyParamTarget);

            // 距離計測(投げ)コンボボックス
            string val = string.Empty;
            // If the section is missing, the indexer throws. A null value skips this block and
            // leaves both boxes as they were.
            val = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_THROW_TYPE_NAME).Value;
            if (val != null)
            {
                // An empty ini value is turned back into the blank placeholder so it can be
                // matched to the item at index 0.
                if (val.Equals(string.Empty)) { val = nnsConstFile.CS_VALUE_THROW_TYPE_NAME_BLANK; }
                // The same value is selected in the current box and the new box, so the new choice
                // starts equal to the current one. Only a non-negative index is applied, so an
                // unmatched value such as "COM300" leaves the selection unchanged.
                int nSelectIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbTypeName, val);
                if(nSelectIndex >= 0) { this.cmbTypeName.SelectedIndex = nSelectIndex; }

                nSelectIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbTypeName_New, val);
                if (nSelectIndex >= 0) { this.cmbTypeName_New.SelectedIndex = nSelectIndex; }
            }
            val = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_THROW_PORT_NAME).Value;
            if (val != null)
            {
                // Port values go through the same blank mapping and the same dual selection as the
                // type values.
                if (val.Equals(string.Empty)) { val = nnsConstFile.CS_VALUE_THROW_PORT_NAME_BLANK; }
                int nSelectIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName, val);
                if (nSelectIndex >= 0) { this.cmbPortName.SelectedIndex = nSelectIndex; }

                nSelectIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName_New, val);
                if (nSelectIndex >= 0) { this.cmbPortName_New.SelectedIndex = nSelectIndex; }
            }
        }

        #endregion
    }
}
