/*
 * Edits the kana round names for round counts one to six and for the time race, each as a pair of
 * text boxes: a read-only box for the loaded value and an editable "_New" box linked to it through
 * RelationContorl. The constructors clear every box and fix the section and root names. SetValue
 * then fills both boxes of each pair from one section of the settings dictionary. GetValue writes
 * only the "_New" boxes back to the same section and keys. So SetValue must run before editing, or
 * the read-only boxes stay empty.
 */
using ZaldaNor.CutomControl;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// ラウンド名カナ
    /// </summary>
    public partial class uscKyougikai_DefRoundMeiKana : uscBase
    {
        #region プロパティ
        /// <summary>
        /// コメント幅
        /// </summary>
        public int COMMENT_WIDTH
        {
            // Sets the absolute width of the description panel, while SetCommnetOffset changes it
            // relative to its current width.
            get { return pnlDescription.Width; }
            set { pnlDescription.Width = value; }
        }
        /// <summary>
        /// ラウンド名称１
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_1
        {
            get { return txtRoundCount_1.Value; }
            // Each setter calls ToString on the incoming string, so assigning null throws a
            // NullReferenceException instead of clearing the box.
            set { txtRoundCount_1.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称２
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_2
        {
            get { return txtRoundCount_2.Value; }
            set { txtRoundCount_2.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称３
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_3
        {
            get { return txtRoundCount_3.Value; }
            set { txtRoundCount_3.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称４
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_4
        {
            get { return txtRoundCount_4.Value; }
            set { txtRoundCount_4.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称５
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_5
        {
            get { return txtRoundCount_5.Value; }
            set { txtRoundCount_5.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称６
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_6
        {
            get { return txtRoundCount_6.Value; }
            set { txtRoundCount_6.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称T
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_T
        {
            get { return txtRoundCount_T.Value; }
            // The T pair holds the time race row, laid out below round count six.
            set { txtRoundCount_T.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称１
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_1_NEW
        {
            get { return txtRoundCount_1_New.Value; }
            // The "_NEW" properties read and write the editable boxes, which are the values
            // GetValue saves.
            set { txtRoundCount_1_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称２
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_2_NEW
        {
            get { return txtRoundCount_2_New.Value; }
            set { txtRoundCount_2_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称３
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_3_NEW
        {
            get { return txtRoundCount_3_New.Value; }
            set { txtRoundCount_3_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称４
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_4_NEW
        {
            get { return txtRoundCount_4_New.Value; }
            set { txtRoundCount_4_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称５
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_5_NEW
        {
            get { return txtRoundCount_5_New.Value; }
            set { txtRoundCount_5_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称６
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_6_NEW
        {
            get { return txtRoundCount_6_New.Value; }
            set { txtRoundCount_6_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド名称T
        /// </summary>
        public string DEFROUNDMEI_KANA_ROUNDCOUNT_T_NEW
        {
            get { return txtRoundCount_T_New.Value; }
            set { txtRoundCount_T_New.SetValue(value.ToString()); }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_DefRoundMeiKana()
        {
            // Clearing happens before SectionName and RootNodeName are set. It empties all
            // fourteen text boxes inside pnlMain and resets their status.
            InitializeComponent();

            //初期値設定
            this.IniDataToControl(this.Controls);
            //セクション名取得
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA;
            //ルートノード取得
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_DefRoundMeiKana(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Performs the same setup as the parameterless constructor; the values are loaded
            // later through SetValue.
            InitializeComponent();

            //初期値設定
            this.IniDataToControl(this.Controls);
            //セクション名取得
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA;
            //ルートノード取得
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;

        }
        #endregion

        #region イベント
        /// <summary>
        /// Shared by the KeyDown events of all seven "_New" boxes, so Enter moves through the
        /// editable boxes like Tab.
        /// </summary>
        private void txtRoundCount_1_New_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Shift+Enter moves backward. Because tabStopOnly is true, the read-only boxes,
                // which have TabStop set to false, are skipped. Because the search runs over the
                // whole parent with wrap enabled, focus can pass beyond this control's last box.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// コメント域のオフセット値を設定
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds the offset to the current width, so 223 with an offset of 50 gives 273, and a
            // negative offset narrows the panel. Repeated calls add up.
            this.pnlDescription.Width += intParamValue;
        }
        /// <summary>
        /// 親ノードに保持する実装nnsIni値を全て取得
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        /// <returns></returns>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The section lookup uses the dictionary indexer, so a missing section throws
            // KeyNotFoundException. Only the "_New" box values are copied in. The read-only boxes
            // keep their values until the next SetValue.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1).Value = this.txtRoundCount_1_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2).Value = this.txtRoundCount_2_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3).Value = this.txtRoundCount_3_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4).Value = this.txtRoundCount_4_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5).Value = this.txtRoundCount_5_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6).Value = this.txtRoundCount_6_New.Value;
            // The time race row uses its own key, in the same section as the six round counts.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T).Value = this.txtRoundCount_T_New.Value;

            //初期値設定
            base.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示名の取得
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            string strTarget = strParamKey;
            // The key is overwritten at once, so the result is always strParamValue: ("A", "B")
            // returns "B".
            strTarget = strParamValue;

            return strTarget;
        }
        /// <summary>
        /// IniファイルからControlへデータセット
        /// </summary>
        /// <param name="ctrlSource"></param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            foreach (Control ctrlObject in ctrlSource)
            {
                // Panels and group boxes are searched recursively, so boxes nested in grpMenu are
                // reached through pnlMain. Labels and all other controls are left as they are.
                if (ctrlObject is Panel || ctrlObject is GroupBox)
                {
                    // The recursion depth follows the nesting, which here is two levels: pnlMain,
                    // then grpMenu or pnlDescription.
                    IniDataToControl(ctrlObject.Controls);
                }
                else if (ctrlObject is cclTextBox)
                {
                    ((cclTextBox)ctrlObject).SetValueEmpty();
                    ((cclTextBox)ctrlObject).Status = cclTextBox.ControlStaus.Default;
                }
                else if (ctrlObject is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrlObject).SetValueEmpty();
                    ((cclMaskedTextBox)ctrlObject).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else
                { }
            }
        }
        /// <summary>
        /// nnsIniファイル情報を元に画面項目へ設定
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            //コンテナクラスのメソッド
            base.SetValue(dcyParamTarget);

            //初期値設定　-ラウンド名カナ-
            string strParamDefRoundMeiKanaRoundCount1Value = string.Empty;
            //ラウンド名称１
            strParamDefRoundMeiKanaRoundCount1Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1).Value;
            // The same stored value goes into both boxes of the pair, so each "_New" box starts
            // out equal to its read-only box until the user edits it.
            this.txtRoundCount_1.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            this.txtRoundCount_1_New.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            //ラウンド名称２
            strParamDefRoundMeiKanaRoundCount1Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2).Value;
            this.txtRoundCount_2.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            this.txtRoundCount_2_New.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            //ラウンド名称３
            strParamDefRoundMeiKanaRoundCount1Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3).Value;
            this.txtRoundCount_3.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            this.txtRoundCount_3_New.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            //ラウンド名称４
            strParamDefRoundMeiKanaRoundCount1Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4).Value;
            this.txtRoundCount_4.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            this.txtRoundCount_4_New.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            //ラウンド名称５
            strParamDefRoundMeiKanaRoundCount1Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5).Value;
            this.txtRoundCount_5.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            this.txtRoundCount_5_New.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            //ラウンド名称６
            strParamDefRoundMeiKanaRoundCount1Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6).Value;
            this.txtRoundCount_6.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            this.txtRoundCount_6_New.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            //ラウンド名称T
            strParamDefRoundMeiKanaRoundCount1Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T).Value;
            this.txtRoundCount_T.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
            // The single local string is reused for all seven keys, so any new row has to read its
            // value before it sets its own pair.
            this.txtRoundCount_T_New.SetValue(strParamDefRoundMeiKanaRoundCount1Value);
        }
        #endregion
    }
}
