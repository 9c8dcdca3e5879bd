/*
 * Shows the current lane settings (start lane, lane count and lane assignment method) in read-only
 * controls, each beside an editable "_New" control. Each constructor builds the controls and then
 * runs IniDataToControl, which empties the text boxes and loads the same two items into both combo
 * boxes. SetValue then copies one section of the profile dictionary into both controls of each
 * pair. GetValue writes only the editable controls back into those same dictionary entries.
 * Pressing Return in an editable control moves focus on, and Shift+Return moves it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    public partial class uscKyougikai_DefLane : uscBase
    {
        #region "プロパティ定義"

        /// <summary>
        /// コメント部の表示幅
        /// </summary>
        public int COMMENT_WIDTH
        {
            // The setter replaces the description panel's width, while SetCommnetOffset adds to
            // the current width.
            set { this.pnlDescription.Width = value; }
            get { return this.pnlDescription.Width; }
        }

        /// <summary>
        /// 開始レーン
        /// </summary>
        public string DEFLANE_START_LANE
        {
            set { txtStartLane.SetValue(value); }
            get { return txtStartLane.Value; }
        }

        /// <summary>
        /// レーン数
        /// </summary>
        public string DEFLANE_LANE_COUNT
        {
            set { txtLaneCount.SetValue(value); }
            get { return txtLaneCount.Value; }
        }

        /// <summary>
        /// レーンの振り方
        /// </summary>
        public int DEFLANE_LANESETTING
        {
            // The setter looks up the item whose Key equals the number's text. The getter turns
            // the selected item's Key string back into an int.
            set { cmbLaneSetting.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbLaneSetting, value.ToString()); }
            get { return nnsCommonFunc.ConvertToInt32((((cclComboBox.ComboBoxCustomItem)cmbLaneSetting.SelectedItem).Key)); }
        }

        /// <summary>
        /// 開始レーン
        /// </summary>
        public string DEFLANE_START_LANE_NEW
        {
            set { txtStartLane_New.SetValue(value); }
            get { return txtStartLane_New.Value; }
        }

        /// <summary>
        /// レーン数
        /// </summary>
        public string DEFLANE_LANE_COUNT_NEW
        {
            set { txtLaneCount_New.SetValue(value); }
            get { return txtLaneCount_New.Value; }
        }

        /// <summary>
        /// レーンの振り方
        /// </summary>
        public int DEFLANE_LANESETTING_NEW
        {
            set { cmbLaneSetting_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbLaneSetting_New, value.ToString()); }
            get { return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbLaneSetting_New.SelectedItem).Key); }
        }

        #endregion

        #region "メソッド定義"

        /// <summary>
        /// コンストラクタ1
        /// </summary>
        public uscKyougikai_DefLane()
        {
            // InitializeComponent must run first, because IniDataToControl walks the controls it
            // creates.
            InitializeComponent();
            //コントロールを初期化
            this.IniDataToControl(this.Controls);

            // SectionName is the same dictionary key that SetValue and GetValue index, so these
            // must stay in step.
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ2
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public uscKyougikai_DefLane(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();
            //コントロールを初期化
            this.IniDataToControl(this.Controls);

            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        //イベント--Start-------------------------------

        /// <summary>
        /// [レーンの振り方]コンボボックスのキーダウン(リターンキー押下でアクティブ更新)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbLaneSetting_New_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The fourth argument of SelectNextControl is nested and the fifth is wrap, so the
                // search goes into nested controls and wraps past the last one. Because
                // tabStopOnly is true, it skips the read-only text boxes, which the designer marks
                // TabStop false.
                Parent.SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// [開始レーン][レーン数]テキストボックスのキーダウン(リターンキー押下でアクティブ更新)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtStartLane_New_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Both editable text boxes use this one handler, so a change here affects start
                // lane and lane count alike.
                Parent.SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        //イベント--End---------------------------------

        /// <summary>
        /// コメント部の幅を加算
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // This adds to the width rather than setting it, so a negative offset makes the panel
            // narrower. Repeated calls add up.
            pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 値取得
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Only the "_New" values are stored, and the read-only controls are never written
            // back. A missing section key makes the Dictionary indexer throw KeyNotFoundException.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_STARTLANE).Value = this.txtStartLane_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANECOUNT).Value = this.txtLaneCount_New.Value;

            // With no item selected, the lane setting entry keeps whatever value it had before.
            // Otherwise the Key is converted to an int and stored as that int's text.
            if (this.cmbLaneSetting_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANESETTING).Value =
                    nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbLaneSetting_New.SelectedItem).Key).ToString();
            }

            //フォントを同じに
            SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示名を生成する
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="strParamValue"></param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Every branch below overwrites this starting value, so the key itself is never
            // returned.
            string rtnString = strParamKey;

            // Only the lane setting key gets a decorated name. Any other key returns strParamValue
            // unchanged. A null strParamKey throws here.
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANESETTING))
            {
                // For example, a value equal to the IN key becomes "value：IN text", with a
                // full-width colon between the two parts. A value matching neither key is returned
                // as it is.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_DEFLANE_LANESETTING_IN))
                {
                    rtnString = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_DEFLANE_LANESETTING_IN);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_DEFLANE_LANESETTING_OUT))
                {
                    rtnString = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_DEFLANE_LANESETTING_OUT);
                }
                else
                {
                    rtnString = strParamValue;
                }
            }
            else
            {
                rtnString = strParamValue;
            }

            return rtnString;
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="ctrlSource"></param>
        internal override void IniDataToControl(ControlCollection ctrlSource)
        {
            // The method calls itself for each Panel and GroupBox, so it reaches grpMenu through
            // pnlMain. Any other control type is left untouched.
            foreach (Control ctrl in ctrlSource)
            {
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
                    ((cclComboBox)ctrl).Items.Clear();

                    //シーケンス番号の設定
                    cclComboBox.ComboBoxCustomItem item = new cclComboBox.ComboBoxCustomItem();
                    // Both combo boxes get these same two items. Their keys are the constants that
                    // GetDispName and SetValue match against.
                    item.ID = 1;
                    item.Key = nnsConstFile.CS_KEY_DEFLANE_LANESETTING_IN;
                    item.Value = nnsConstFile.CS_VALUE_DEFLANE_LANESETTING_IN;

                    cclComboBox.ComboBoxCustomItem item2 = new cclComboBox.ComboBoxCustomItem();
                    item2.ID = 1;
                    item2.Key = nnsConstFile.CS_KEY_DEFLANE_LANESETTING_OUT;
                    item2.Value = nnsConstFile.CS_VALUE_DEFLANE_LANESETTING_OUT;

                    ((cclComboBox)ctrl).Items.Add(item);
                    ((cclComboBox)ctrl).Items.Add(item2);

                    ((cclComboBox)ctrl).OffSetListItemWidth();
                    ((cclComboBox)ctrl).Status = cclComboBox.ControlStaus.Default;
                    ((cclComboBox)ctrl).ClearSelectedItem();
                }
            }
        }

        /// <summary>
        /// 値セット()
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base class handles the dictionary first, and then this control fills in its own
            // fields.
            base.SetValue(dcyParamTarget);

            string strValue = string.Empty;
            // The same stored value goes into both controls, so each editable field starts out
            // equal to the current value.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_STARTLANE).Value;
            this.txtStartLane.SetValue(strValue);
            this.txtStartLane_New.SetValue(strValue);

            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANECOUNT).Value;
            this.txtLaneCount.SetValue(strValue);
            this.txtLaneCount_New.SetValue(strValue);

            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANESETTING).Value;
            // A null or empty lane setting leaves both combo boxes with no selection, as
            // IniDataToControl left them.
            if (!string.IsNullOrEmpty(strValue))
            {
                //レーンの振り方設定
                int intIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbLaneSetting, strValue);
                // A negative index means no item has that key. In that case the current selection
                // is kept, not cleared.
                if (intIndex >= 0)
                {
                    this.cmbLaneSetting.SelectedIndex = intIndex;
                }

                // The lookup is repeated for the second box, although both boxes hold identical
                // items.
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbLaneSetting_New, strValue);
                if (intIndex >= 0)
                {
                    this.cmbLaneSetting_New.SelectedIndex = intIndex;
                }
            }
        }
        #endregion
    }
}
