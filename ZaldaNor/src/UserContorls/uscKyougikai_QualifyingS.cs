/*
 * Shows the stored name for each of two qualifying records (A and B) in a read-only box, with an
 * editable box beside it for the new name. The constructors build the layout, then clear every
 * custom text box. SetValue copies each name from the settings dictionary into both boxes of its
 * row, so old and new match until the user edits. GetValue writes only the editable boxes back
 * under the same section and keys.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 競技会予選設定
    /// </summary>
    /// <remarks>
    /// 第１競技希望：記録Ａ
    /// 第２競技希望：記録Ｂ
    /// </remarks>
    public partial class uscKyougikai_QualifyingS : uscBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_QualifyingS()
        {
            // Must run before IniDataToControl, because Controls stays empty until the designer
            // code adds pnlMain and its children.
            InitializeComponent();

            // デフォルト値設定
            IniDataToControl(Controls);
            // The same section constant indexes the dictionary in GetValue and SetValue.
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget">Ini設定ファイルキー値</param>
        public uscKyougikai_QualifyingS(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Does the same work as the parameterless constructor; dcyParamTarget is not read
            // here, so values arrive only through SetValue.
            InitializeComponent();

            // Ini設定ファイルキー値設定
            IniDataToControl(Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS;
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
        /// 予選記録名称 [記録Ａ]
        /// </summary>
        public string QUALIFY_RECORD_A
        {
            // Reads the read-only box, which holds the value as last loaded by SetValue.
            get { return this.txtRecordA.Value; }
            set { this.txtRecordA.SetValue(value.ToString()); }
        }

        /// <summary>
        /// 予選記録名称 [記録Ｂ]
        /// </summary>
        public string QUALIFY_RECORD_B
        {
            get { return this.txtRecordB.Value; }
            set { this.txtRecordB.SetValue(value.ToString()); }
        }

        /// <summary>
        /// 予選記録名称 [記録Ａ]
        /// </summary>
        public string QUALIFY_RECORD_A_NEW
        {
            // The _NEW properties reach the editable boxes, whose contents GetValue saves.
            get { return this.txtRecordA_New.Value; }
            set { this.txtRecordA_New.SetValue(value.ToString()); }
        }

        /// <summary>
        /// 予選記録名称 [記録Ｂ（天気種目）]
        /// </summary>
        /// <remarks>
        /// 第２競技希望：記録Ｂ
        /// </remarks>
        public string QUALIFY_RECORD_B_TENKI
        {
            // Backed by txtRecordB_New, the box GetValue saves under the RECORD_B key.
            get { return this.txtRecordB_New.Value; }
            set { this.txtRecordB_New.SetValue(value.ToString()); }
        }


        #endregion

        /// <summary>
        /// The designer attaches this handler to both txtRecordA_New and txtRecordB_New.
        /// </summary>
        private void txtRecordA_New_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDownのキーデータがReturnの場合
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter moves focus to the next tab-stop control and Shift+Enter to the previous
                // one, searching nested controls and wrapping at the ends.
                Parent.SelectNextControl(this.ActiveControl, !(e.Shift), true, true, true);
            }
        }

        /// <summary>
        /// コメント幅のオフセット設定
        /// </summary>
        /// <param name="intParamValue">オフセット値</param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // For example, a width of 223 with an offset of 20 becomes 243; a negative offset
            // narrows the panel.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// コントロール内容の値を取得
        /// </summary>
        /// <param name="dcyParamTarget">切り出し先設定</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 予選記録[記録Ａ]
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_A).Value = this.txtRecordA_New.Value;
            // 予選記録[記録Ｂ（天気種目）]
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_B).Value = this.txtRecordB_New.Value;

            // Runs after both new names are copied into the dictionary; the section entry must
            // already exist, since the Dictionary indexer throws KeyNotFoundException for a
            // missing key.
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
            // The starting value is replaced on the next line, so the method returns strParamValue
            // unchanged for any key.
            string strDispName = strParamKey;

            strDispName = strParamValue;

            return strDispName;
        }

        /// <summary>
        /// デフォルト値設定
        /// </summary>
        /// <param name="ctrlSource">処理対象コントロール</param>
        internal override  void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // The text boxes sit inside pnlMain and grpMenu, so only this recursion into Panel and
            // GroupBox reaches them.
            foreach (Control ctrl in ctrlSource)
            {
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
            }
        }

        /// <summary>
        /// Ini設定データ展開
        /// </summary>
        /// <param name="dcyParamTarget">Ini設定ファイルキー値</param>
        /// <remarks>派生クラス用継承メソッド</remarks>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Calls the base implementation before filling this control's own boxes.
            base.SetValue(dcyParamTarget);
            
            string strTargetValue = string.Empty;


            // 予選記録[記録Ａ]
            strTargetValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_A).Value;

            // Both boxes get the same value, so each row shows no change until the user edits the
            // new box.
            this.txtRecordA.SetValue(strTargetValue);
            this.txtRecordA_New.SetValue(strTargetValue);


            // 予選記録[記録Ｂ（天気種目）]
            strTargetValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_B).Value;

            this.txtRecordB.SetValue(strTargetValue);
            this.txtRecordB_New.SetValue(strTargetValue);
        }
    }
}
