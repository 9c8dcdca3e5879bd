/*
 * Shows the seven round-name settings of one INI section, for round counts one to six and the time
 * race, each as a read-only current value above an editable new value. SetValue fills both boxes
 * of each pair from the section. The user edits only the _New boxes, and GetValue writes those
 * boxes back under the same seven keys. The constructors clear every text box before the section
 * and root names are set. All seven _New boxes share one Enter-key handler that moves focus.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    public partial class uscKyougikai_DefRoundMei : uscBase
    {
        /// <summary>
        /// Builds the form and leaves every text box empty in its default status, ready for
        /// SetValue to fill it.
        /// </summary>
        public uscKyougikai_DefRoundMei()
        {
            // Must come first, because IniDataToControl walks the Controls collection that
            // InitializeComponent creates; before it, the collection has no boxes to clear.
            this.InitializeComponent();
            this.IniDataToControl(this.Controls);
            this.SectionName = ZaldaNor.nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI;
            this.RootNodeName = ZaldaNor.nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// Runs the same steps as the parameterless constructor, in the same order.
        /// </summary>
        public uscKyougikai_DefRoundMei(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            this.InitializeComponent();
            this.IniDataToControl(this.Controls);
            this.SectionName = ZaldaNor.nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI;
            this.RootNodeName = ZaldaNor.nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #region IF処理

        /// <summary>
        /// 文字列のフォーカスを次のコントロールに移動
        /// ※コントロールに移動のキー入力処理設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRoundCount_1_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key is handled, and every other key passes through unchanged. Focus
            // moves forward, or backward when Shift is held. Only tab stops are candidates, and
            // the read-only boxes have TabStop off, so Enter in txtRoundCount_2_New lands on
            // txtRoundCount_3_New and skips txtRoundCount_3. The last argument lets the search
            // wrap past the end of the tab order.
            if (e.KeyCode == Keys.Return)
            {
                //Shiftが押されている時は前のコントロールへ
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }

        }
        /// <summary>
        /// コメント欄のサイズ調整
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds a delta rather than setting a size, unlike the COMMENT_WIDTH setter. From the
            // designer width of 223, an offset of 50 gives 273, and -23 gives 200.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 設定値にデータを格納
        /// </summary>
        /// <param name="dcyParamTarget">nnsPrivateProfileValueMapリスト</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Only the editable _New boxes are copied out; the read-only boxes keep the loaded
            // values for comparison and are not written back. The section must already be in the
            // dictionary, or the indexer throws KeyNotFoundException.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1).Value = this.txtRoundCount_1_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2).Value = this.txtRoundCount_2_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3).Value = this.txtRoundCount_3_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4).Value = this.txtRoundCount_4_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5).Value = this.txtRoundCount_5_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6).Value = this.txtRoundCount_6_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T).Value = this.txtRoundCount_T_New.Value;
            // Runs after the seven values are copied, so the fonts are reset only once the section
            // holds the edited values.
            this.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示名取得
        /// </summary>
        /// <param name="strParamKey">キー値</param>
        /// <param name="strParamValue">取得値</param>
        /// <returns>表示名</returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The key is overwritten on the next step, so the result is always the value passed
            // in; for example, a key and "Round A" return "Round A".
            string strName = strParamKey;

            strName = strParamValue;

            return strName;
        }

        /// <summary>
        /// Recurses into Panel and GroupBox children, so the boxes nested in pnlMain and then
        /// grpMenu are reached. pnlDescription holds only a label and is left as it is. Other
        /// control types are skipped.
        /// </summary>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            foreach (Control ctlControl in ctrlSource)
            {
                if (ctlControl is Panel || ctlControl is GroupBox)
                {
                    this.IniDataToControl(ctlControl.Controls);
                }
                else if (ctlControl is CutomControl.cclTextBox)
                {
                    ((CutomControl.cclTextBox)ctlControl).SetValueEmpty();
                    ((CutomControl.cclTextBox)ctlControl).Status = CutomControl.cclTextBox.ControlStaus.Default;
                }
                else if (ctlControl is CutomControl.cclMaskedTextBox)
                {
                    ((CutomControl.cclMaskedTextBox)ctlControl).SetValueEmpty();
                    ((CutomControl.cclMaskedTextBox)ctlControl).Status = CutomControl.cclMaskedTextBox.ControlStaus.Default;
                }
                else { }
            }
        }

        /// <summary>
        /// Iniファイルから値を取得する
        /// </summary>
        /// <param name="dcyParamTarget">nnsPrivateProfileValueMapリスト</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Runs the base handling before this class fills its own boxes.
            base.SetValue(dcyParamTarget);

            string strDispDataValue = string.Empty;
            //ラウンド名１
            strDispDataValue = dcyParamTarget[ZaldaNor.nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(ZaldaNor.nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1).Value;
            // Each value goes into both boxes of its pair, so an unedited _New box still equals
            // the loaded value, and a later GetValue writes the same text back.
            this.txtRoundCount_1.SetValue(strDispDataValue);
            this.txtRoundCount_1_New.SetValue(strDispDataValue);
            //ラウンド名２
            strDispDataValue = dcyParamTarget[ZaldaNor.nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(ZaldaNor.nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2).Value;
            this.txtRoundCount_2.SetValue(strDispDataValue);
            this.txtRoundCount_2_New.SetValue(strDispDataValue);
            //ラウンド名３
            strDispDataValue = dcyParamTarget[ZaldaNor.nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(ZaldaNor.nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3).Value;
            this.txtRoundCount_3.SetValue(strDispDataValue);
            this.txtRoundCount_3_New.SetValue(strDispDataValue);
            //ラウンド名４
            strDispDataValue = dcyParamTarget[ZaldaNor.nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(ZaldaNor.nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4).Value;
            this.txtRoundCount_4.SetValue(strDispDataValue);
            this.txtRoundCount_4_New.SetValue(strDispDataValue);
            //ラウンド名５
            strDispDataValue = dcyParamTarget[ZaldaNor.nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(ZaldaNor.nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5).Value;
            this.txtRoundCount_5.SetValue(strDispDataValue);
            this.txtRoundCount_5_New.SetValue(strDispDataValue);
            //ラウンド名６
            strDispDataValue = dcyParamTarget[ZaldaNor.nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(ZaldaNor.nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6).Value;
            this.txtRoundCount_6.SetValue(strDispDataValue);
            this.txtRoundCount_6_New.SetValue(strDispDataValue);
            //ラウンド名Ｔ
            strDispDataValue = dcyParamTarget[ZaldaNor.nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(ZaldaNor.nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T).Value;
            this.txtRoundCount_T.SetValue(strDispDataValue);
            this.txtRoundCount_T_New.SetValue(strDispDataValue);

        }
        #endregion
    }
}
