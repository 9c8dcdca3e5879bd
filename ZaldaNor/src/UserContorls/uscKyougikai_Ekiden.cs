/*
 * Shows three relay-race settings as pairs of combo boxes: a read-only combo on the left and an
 * editable "_New" combo on the right, linked by RelationContorl in the designer. Both constructors
 * fill every combo with two fixed items and record the ekiden section and root names. SetValue
 * loads each setting from the ekiden section of a dictionary into both combos of its pair.
 * GetValue writes only the editable combos back into that same section. The editable
 * start-time-correction combo decides whether the editable input-method combo can be edited, both
 * in its SelectedIndexChanged handler and at the end of SetValue, which detaches that handler
 * while it loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    public partial class uscKyougikai_Ekiden : uscBase
    {
        #region 表示している操作説明エリアの幅の取得変更
        /// <summary>
        /// 表示している操作説明エリアの幅の取得変更
        /// </summary>
        public int COMMENT_WIDTH
        {
            // Reads and writes only the description panel's width. SetCommnetOffset changes the
            // same width by a relative amount.
            get
            {
                return this.pnlDescription.Width;
            }
            set
            {
                this.pnlDescription.Width = value;
            }
        }
        #endregion

        #region プロパティ
        #region 途中棄権の扱い 設定値の取得・変更
        /// <summary>
        /// 途中棄権の扱い 設定値の取得・変更
        /// </summary>
        public int EKIDEN_DNFENABLED
        {
            get
            {
                // An item must be selected first. The getter reads Key from the cast SelectedItem
                // with no null check, while GetValue skips combos that have no selection.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbDNFEnabled.SelectedItem).Key);
            }
            set
            {
                // The int is turned into its key text (1 becomes "1") and looked up by key. The
                // result is assigned as is, without the >= 0 check that SetValue makes before
                // assigning.
                cmbDNFEnabled.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbDNFEnabled, value.ToString());
            }
        }
        #endregion
        #region 区間記録入力方式 設定値の取得・変更
        /// <summary>
        /// 区間記録入力方式 設定値の取得・変更
        /// </summary>
        public int EKIDEN_KUKANKIROKU_NYUURYOKU_HOUSHIKI
        {
            get
            {
                // Same pattern as EKIDEN_DNFENABLED, applied to the read-only input-method combo
                // that SetValue fills from the dictionary.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbKukanKirokuNyuuryokuHoushiki.SelectedItem).Key);
            }
            set
            {
                cmbKukanKirokuNyuuryokuHoushiki.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbKukanKirokuNyuuryokuHoushiki, value.ToString());
            }
        }
        #endregion
        #region スタート時刻補正フラグ 設定値の取得・変更
        /// <summary>
        /// スタート時刻補正フラグ 設定値の取得・変更
        /// </summary>
        public int EKIDEN_START_HOSEI_FLAG
        {
            get
            {
                // Reads the read-only start-correction combo. A selection must exist, as for the
                // other getters.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbStartJikokuHoseiFlag.SelectedItem).Key);
            }
            set
            {
                cmbStartJikokuHoseiFlag.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbStartJikokuHoseiFlag, value.ToString());
            }
        }
        #endregion
        #region 途中棄権の扱い 配信中のinifileの取得
        /// <summary>
        /// 途中棄権の扱い 配信中のinifileの取得
        /// </summary>
        public int EKIDEN_DNFENABLED_NEW
        {
            get
            {
                // The _NEW properties work on the editable combos, which are the ones GetValue
                // copies into the dictionary.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbDNFEnabled_New.SelectedItem).Key);
            }
            set
            {
                // No range check here. A value with no matching key assigns whatever index
                // GetSelectedIndexByKey returns.
                this.cmbDNFEnabled_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbDNFEnabled_New, value.ToString());
            }
        }
        #endregion
        #region 区間記録入力方式 配信中のinifileの取得
        /// <summary>
        /// 区間記録入力方式 配信中のinifileの取得
        /// </summary>
        public int EKIDEN_KUKANKIROKU_NYUURYOKU_HOUSHIKI_NEW
        {
            get
            {
                // Throws when the editable input-method combo has no selection. That combo is left
                // empty after construction until SetValue or the user picks an item.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbKukanKirokuNyuuryokuHoushiki_New.SelectedItem).Key);
            }
            set
            {
                this.cmbKukanKirokuNyuuryokuHoushiki_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbKukanKirokuNyuuryokuHoushiki_New, value.ToString());
            }
        }
        #endregion
        #region スタート時刻補正フラグ 配信中のiniflieの取得
        /// <summary>
        /// スタート時刻補正フラグ 配信中のiniflieの取得
        /// </summary>
        public int EKIDEN_START_HOSEI_FLAG_NEW
        {
            get
            {
                // Reads the key that also drives the ReadOnly state of the editable input-method
                // combo.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbStartJikokuHoseiFlag_New.SelectedItem).Key);
            }
            set
            {
                this.cmbStartJikokuHoseiFlag_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbStartJikokuHoseiFlag_New, value.ToString());
            }
        }
        #endregion
        #endregion

        #region コンストラクタ
        #region 引数なしのコンストラクタ
        /// <summary>
        /// 引数なしのコンストラクタ
        /// </summary>
        public uscKyougikai_Ekiden()
        {
            // Must come first so the combo fields exist before IniDataToControl fills them with
            // items.
            InitializeComponent();

            // Starts at this.Controls and recurses through pnlMain and grpMenu to reach the
            // combos. All combos end up with two items and no selection.
            IniDataToControl(this.Controls);

            // プロパティに対象となるセクション名を保持
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #endregion
        #region 引数ありのコンストラクタ
        /// <summary>
        /// 引数ありのコンストラクタ(Dictionaryデータにより直接初期化)
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public uscKyougikai_Ekiden(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // dcyParamTarget is not read in this constructor. The controls show dictionary values
            // only after SetValue is called.
            InitializeComponent();

            IniDataToControl(this.Controls);

            // プロパティに対象となるセクション名を保持
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #endregion
        #endregion

        #region イベント
        #region 配信中panel＞上部panelで　ENTERでカーソル移動
        /// <summary>
        /// 配信中panel＞上部panelで　ENTERでカーソル移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDNFEnabled_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control. Shift+Enter moves back, because the forward
            // argument is !e.Shift.
            if (e.KeyCode == Keys.Return)
            {
                // Uses the focused control inside this user control as the start point. It moves
                // by tab stop only, walks nested containers and wraps around at the end. The
                // designer attaches this handler to all three editable combos.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }
        #endregion
        #region スタート時刻補正フラグ選択 区間記録入力方式の編集不可制御
        /// <summary>
        /// ○はスタート時刻補正フラグ　■は区間記録入力方式
        /// スタート時刻補正フラグの「1：補正する」か否かで■の編集の可不可を制御する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStartJikokuHoseiFlag_New_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The designer attaches this handler only to cmbStartJikokuHoseiFlag_New, so the cast
            // always sees that combo.
            cclComboBox senderConv = (cclComboBox)sender;
            // The selected item's _key is read directly, so a selection must exist when the
            // handler fires. Only the SURU key makes the input-method combo editable; every other
            // key locks it.
            if (((cclComboBox.ComboBoxCustomItem)senderConv.SelectedItem)._key.Equals(nnsConstFile.CS_KEY_EKIDEN_START_HOSEI_FLAG_SURU))
            {
                // 補正するを選択したとき
                this.cmbKukanKirokuNyuuryokuHoushiki_New.ReadOnly = false;
            }
            else
            {
                // 補正しないを選択したとき
                this.cmbKukanKirokuNyuuryokuHoushiki_New.ReadOnly = true;
                // When the combo is locked with nothing chosen, index 0 is selected so that
                // GetValue still writes a value. Index 0 is the JIKAN item, because
                // IniDataToControl adds it first.
                if (this.cmbKukanKirokuNyuuryokuHoushiki_New.SelectedItem == null)
                {
                    this.cmbKukanKirokuNyuuryokuHoushiki_New.SelectedIndex = 0;
                }
            }

            // Repaints the editable input-method combo straight after its ReadOnly state changes.
            this.cmbKukanKirokuNyuuryokuHoushiki_New.Refresh();
        }
        #endregion
        #endregion

        #region メソッド
        #region 操作説明ラベルのパネルサイズ調整
        /// <summary>
        /// 操作説明ラベルのパネルサイズ調整
        /// </summary>
        /// <param name="intParamValue">オフセット値</param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Relative change: a width of 235 with an offset of 40 becomes 275, and a negative
            // offset narrows the panel.
            this.pnlDescription.Width += intParamValue;
        }
        #endregion
        #region 配信中inifileに設定する値の取得(書き込み)
        /// <summary>
        /// 配信中inifileに設定する値の取得(書き込み)
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Each key is written only when its editable combo has a selection. Otherwise the
            // dictionary keeps its existing value. The indexer throws KeyNotFoundException if the
            // ekiden section is missing.
            if (this.cmbDNFEnabled_New.SelectedItem != null)
            {
                // The key passes through ConvertToInt32 and back to a string, so the stored text
                // is the integer form of the key.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_DNF_ENABLED).Value =
                    nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbDNFEnabled_New.SelectedItem).Key).ToString();
            }

            if (this.cmbKukanKirokuNyuuryokuHoushiki_New.SelectedItem != null)
            {
                // Written even when this combo is read-only, because the handler in
                // cmbStartJikokuHoseiFlag_New_SelectedIndexChanged may have put index 0 into it.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_KUKAN_KIROKU_NYUURYOKU_HOUSHIKI_KB).Value =
                    nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbKukanKirokuNyuuryokuHoushiki_New.SelectedItem).Key).ToString();
            }
            if (this.cmbStartJikokuHoseiFlag_New.SelectedItem != null)
            {
                // The start-correction flag is written last, though the order of the three writes
                // doesn't matter, since they set separate keys.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_START_HOSEI_FLAG).Value =
                    nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbStartJikokuHoseiFlag_New.SelectedItem).Key).ToString();
            }

            SetInitialisedFont(this.Controls);
        }
        #endregion
        #region 表示用値取得
        /// <summary>
        /// キー・値の取得
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="strParamValue"></param>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Defaults to the key name. An unknown key returns that key name, and so does a known
            // key whose value matches neither of its two items; the raw value is not returned.
            string strRetVal = strParamKey;

            #region 途中棄権の扱い
            // Both arguments must be non-null because Equals is called on them. Example: for the
            // DNF key with a value equal to CS_KEY_EKIDEN_DNFENABLED_MUKOU, the result is that
            // value, a full-width colon, then the MUKOU display text.
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_DNF_ENABLED))
            {
                if (strParamValue.Equals(nnsConstFile.CS_KEY_EKIDEN_DNFENABLED_MUKOU))
                {
                    strRetVal = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_EKIDEN_DNFENABLED_MUKOU);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_EKIDEN_DNFENABLED_YUUKOU))
                {
                    strRetVal = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_EKIDEN_DNFENABLED_YUUKOU);
                }
            }
            #endregion

            #region 区間記録入力方式
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_KUKAN_KIROKU_NYUURYOKU_HOUSHIKI_KB))
            {
                // The input-method key maps the JIKAN and JIKOKU keys to their display texts,
                // using the same "value：text" format.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKAN))
                {
                    strRetVal = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKAN);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKOKU))
                {
                    strRetVal = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKOKU);
                }
            }
            #endregion

            #region スタート時間補正フラグ
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_START_HOSEI_FLAG))
            {
                // The start-correction key maps NASHI and SURU. SURU is the key that makes the
                // editable input-method combo editable.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_EKIDEN_START_HOSEI_FLAG_NASHI))
                {
                    strRetVal = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_EKIDEN_START_HOSEI_FLAG_NASHI);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_EKIDEN_START_HOSEI_FLAG_SURU))
                {
                    strRetVal = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_EKIDEN_START_HOSEI_FLAG_SURU);
                }
            }
            #endregion

            return strRetVal;
        }
        #endregion
        #region コントロールの初期値セットメソッド
        /// <summary>
        /// コントロールの初期値セットメソッド
        /// </summary>
        /// <param name="ctrlSource"></param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // 各コントロールのDefaultStatusをDefault指定
            foreach (Control ctrl in ctrlSource)
            {
                // pnlDescription is also a Panel, but it holds only a label, which matches no
                // branch and is left as is.
                if (ctrl is Panel || ctrl is GroupBox)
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
                    #region （配信中）途中棄権の扱い,（編集中）途中棄権の扱い
                    // Combos are matched by their Name string, so renaming one in the designer
                    // leaves it with no items. Both combos of a pair get the same two items in the
                    // same order: index 0 is MUKOU and index 1 is YUUKOU.
                    if (ctrl.Name.Equals("cmbDNFEnabled_New") || ctrl.Name.Equals("cmbDNFEnabled"))
                    {
                        ((cclComboBox)ctrl).Items.Clear();

                        // Items.Clear above keeps repeated calls from adding the two items twice.
                        cclComboBox.ComboBoxCustomItem itm1 = new cclComboBox.ComboBoxCustomItem();
                        itm1.ID = 1;
                        itm1.Key = nnsConstFile.CS_KEY_EKIDEN_DNFENABLED_MUKOU;
                        itm1.Value = nnsConstFile.CS_VALUE_EKIDEN_DNFENABLED_MUKOU;

                        cclComboBox.ComboBoxCustomItem itm2 = new cclComboBox.ComboBoxCustomItem();
                        itm2.ID = 1;
                        itm2.Key = nnsConstFile.CS_KEY_EKIDEN_DNFENABLED_YUUKOU;
                        itm2.Value = nnsConstFile.CS_VALUE_EKIDEN_DNFENABLED_YUUKOU;

                        ((cclComboBox)ctrl).Items.Add(itm1);
                        ((cclComboBox)ctrl).Items.Add(itm2);

                        ((cclComboBox)ctrl).OffSetListItemWidth();
                        ((cclComboBox)ctrl).Status = cclComboBox.ControlStaus.Default;
                        ((cclComboBox)ctrl).ClearSelectedItem();
                    }
                    #endregion
                    #region （配信中）区間記録入力方式,（編集中）区間記録入力方式
                    // Separate ifs rather than else-if. Each combo name matches at most one block,
                    // so the result is the same.
                    if (ctrl.Name.Equals("cmbKukanKirokuNyuuryokuHoushiki_New") || ctrl.Name.Equals("cmbKukanKirokuNyuuryokuHoushiki"))
                    {
                        ((cclComboBox)ctrl).Items.Clear();

                        // The item order here (JIKAN at 0, JIKOKU at 1) is what the index-0
                        // default in the start-correction handler relies on.
                        cclComboBox.ComboBoxCustomItem itm1 = new cclComboBox.ComboBoxCustomItem();
                        itm1.ID = 1;
                        itm1.Key = nnsConstFile.CS_KEY_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKAN;
                        itm1.Value = nnsConstFile.CS_VALUE_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKAN;

                        cclComboBox.ComboBoxCustomItem itm2 = new cclComboBox.ComboBoxCustomItem();
                        itm2.ID = 1;
                        itm2.Key = nnsConstFile.CS_KEY_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKOKU;
                        itm2.Value = nnsConstFile.CS_VALUE_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKOKU;

                        ((cclComboBox)ctrl).Items.Add(itm1);
                        ((cclComboBox)ctrl).Items.Add(itm2);

                        ((cclComboBox)ctrl).OffSetListItemWidth();
                        ((cclComboBox)ctrl).Status = cclComboBox.ControlStaus.Default;
                        ((cclComboBox)ctrl).ClearSelectedItem();
                    }
                    #endregion
                    #region （配信中）スタート時刻補正,（編集中）スタート時刻補正
                    // NASHI is added at index 0 and SURU at index 1. After ClearSelectedItem,
                    // neither combo has a selection until SetValue runs.
                    if (ctrl.Name.Equals("cmbStartJikokuHoseiFlag_New") || ctrl.Name.Equals("cmbStartJikokuHoseiFlag"))
                    {
                        ((cclComboBox)ctrl).Items.Clear();

                        cclComboBox.ComboBoxCustomItem itm1 = new cclComboBox.ComboBoxCustomItem();
                        itm1.ID = 1;
                        itm1.Key = nnsConstFile.CS_KEY_EKIDEN_START_HOSEI_FLAG_NASHI;
                        itm1.Value = nnsConstFile.CS_VALUE_EKIDEN_START_HOSEI_FLAG_NASHI;

                        cclComboBox.ComboBoxCustomItem itm2 = new cclComboBox.ComboBoxCustomItem();
                        itm2.ID = 1;
                        itm2.Key = nnsConstFile.CS_KEY_EKIDEN_START_HOSEI_FLAG_SURU;
                        itm2.Value = nnsConstFile.CS_VALUE_EKIDEN_START_HOSEI_FLAG_SURU;

                        ((cclComboBox)ctrl).Items.Add(itm1);
                        ((cclComboBox)ctrl).Items.Add(itm2);

                        ((cclComboBox)ctrl).OffSetListItemWidth();
                        ((cclComboBox)ctrl).Status = cclComboBox.ControlStaus.Default;
                        ((cclComboBox)ctrl).ClearSelectedItem();
                    }
                    #endregion
                }
            }
        }
        #endregion
        #region IniPaserＤＢから取得したデータをセットする
        /// <summary>
        /// ＩＮＩ ＰＡＳＥＲ ＤＢから取得したデータをセットする
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Detached so that selecting the start flag from code here does not run the handler.
            // The ReadOnly state of the input-method combo is set explicitly further down instead.
            this.cmbStartJikokuHoseiFlag_New.SelectedIndexChanged -= this.cmbStartJikokuHoseiFlag_New_SelectedIndexChanged;

            // The finally block reattaches the handler even if a dictionary lookup throws, for
            // example KeyNotFoundException when the ekiden section is missing.
            try
            {
                base.SetValue(dcyParamTarget);

                string tmpIniValue = string.Empty;

                // A null or empty value leaves both DNF combos at their current selection.
                tmpIniValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_DNF_ENABLED).Value;
                if (!string.IsNullOrEmpty(tmpIniValue))
                {
                    // A value that matches no key gives a negative index, so the earlier selection
                    // stays.
                    int intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbDNFEnabled, tmpIniValue);
                    if (intSelectedIndex >= 0)
                    {
                        cmbDNFEnabled.SelectedIndex = intSelectedIndex;
                    }
                    intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbDNFEnabled_New, tmpIniValue);
                    if (intSelectedIndex >= 0)
                    {
                        cmbDNFEnabled_New.SelectedIndex = intSelectedIndex;
                    }
                }

                // The start flag is loaded before the input method, so the read-only decision
                // below is made before the input-method value is assigned.
                tmpIniValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_START_HOSEI_FLAG).Value;
                // The ReadOnly decision sits inside this branch, so an empty start-flag value
                // leaves the input-method combo's ReadOnly state unchanged.
                if (!string.IsNullOrEmpty(tmpIniValue))
                {
                    int intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbStartJikokuHoseiFlag, tmpIniValue);
                    if (intSelectedIndex >= 0)
                    {
                        cmbStartJikokuHoseiFlag.SelectedIndex = intSelectedIndex;
                    }
                    intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbStartJikokuHoseiFlag_New, tmpIniValue);
                    if (intSelectedIndex >= 0)
                    {
                        cmbStartJikokuHoseiFlag_New.SelectedIndex = intSelectedIndex;
                    }

                    // スタート時刻補正フラグのiniを確認して、区間記録入力方式の編集可不可を制御する
                    if (cmbStartJikokuHoseiFlag_New.SelectedItem == null)
                    {
                        // 駅伝設定のinifileが見つからない場合（初期化中はフォーカスイベントが発生しないため）
                        cmbKukanKirokuNyuuryokuHoushiki_New.ReadOnly = true;
                    }
                    else
                    {
                        // Mirrors the handler: SURU unlocks the editable input-method combo and
                        // any other key locks it. Unlike the handler, it picks no index-0 default.
                        if (((cclComboBox.ComboBoxCustomItem)cmbStartJikokuHoseiFlag_New.SelectedItem)._key.Equals(nnsConstFile.CS_KEY_EKIDEN_START_HOSEI_FLAG_SURU))
                        {
                            cmbKukanKirokuNyuuryokuHoushiki_New.ReadOnly = false;
                        }
                        else
                        {
                            cmbKukanKirokuNyuuryokuHoushiki_New.ReadOnly = true;
                        }
                    }
                }

                // Loaded into both combos even when the editable one is locked, so the stored
                // value is still shown.
                tmpIniValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_KUKAN_KIROKU_NYUURYOKU_HOUSHIKI_KB).Value;
                if (!string.IsNullOrEmpty(tmpIniValue))
                {
                    int intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbKukanKirokuNyuuryokuHoushiki, tmpIniValue);
                    if (intSelectedIndex >= 0)
                    {
                        cmbKukanKirokuNyuuryokuHoushiki.SelectedIndex = intSelectedIndex;
                    }
                    // An unmatched value leaves the editable combo as it was, which after
                    // construction means no selection.
                    intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbKukanKirokuNyuuryokuHoushiki_New, tmpIniValue);
                    if (intSelectedIndex >= 0)
                    {
                        cmbKukanKirokuNyuuryokuHoushiki_New.SelectedIndex = intSelectedIndex;
                    }
                }
            }
            finally
            {
                // Reattached last, so user changes made after loading update the input-method
                // combo's ReadOnly state again.
                this.cmbStartJikokuHoseiFlag_New.SelectedIndexChanged += this.cmbStartJikokuHoseiFlag_New_SelectedIndexChanged;
            }
        }
        #endregion
        #endregion
    }
}
