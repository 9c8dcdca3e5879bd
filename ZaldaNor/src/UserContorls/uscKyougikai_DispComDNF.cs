/*
 * Edits one setting, the comment text for a withdrawal (途中棄権): a read-only box shows the stored
 * value and an editable box beside it takes the replacement. Each constructor runs
 * IniDataToControl to empty the boxes, SetValue then loads the stored value from the section's map
 * into both, and GetValue writes the editable box back into the same map entry. The section
 * constant decides which map entry this control reads and writes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    public partial class uscKyougikai_DispComDNF : uscBase
    {
        /// <summary>
        /// Width of the description panel; SetCommnetOffset changes the same width relative to its
        /// current size.
        /// </summary>
        public int COMMENT_WIDTH
        {
            get { return pnlDescription.Width; }
            set { pnlDescription.Width = value; }
        }

        public string DISPCOM_DNF
        {
            get { return txtComment_DNF.Text; }
            set { txtComment_DNF.Text= value; }
        }

        /// <summary>
        /// The edited value, which GetValue stores back into the settings map.
        /// </summary>
        public string DISPCOM_DNF_NEW
        {
            get { return txtComment_DNF_New.Value; }
            set { txtComment_DNF_New.Value= value; }
        }

        #region コンストラクタ

        public uscKyougikai_DispComDNF()
        {
            InitializeComponent();

            // コントロールの初期化
            IniDataToControl(this.Controls);

            // 設定条件ステータスの初期化
            this.SectionName = (nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF);
            this.RootNodeName = (nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI);
        }

        public uscKyougikai_DispComDNF(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();

            // コントロールの初期化
            IniDataToControl(this.Controls);

            // 設定条件ステータスの初期化
            this.SectionName = (nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF);
            this.RootNodeName = (nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI);
        }

        #endregion

        #region イベント

        /// <summary>
        /// 最終項目でのEnterキー押下処理
        /// </summary>
        private void txtComment_DNF_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next tab stop in the parent, wrapping past the last one;
            // Shift+Enter moves backward because forward is passed as !e.Shift.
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
            // The change accumulates over calls: from the designer width of 223, an offset of 20
            // gives 243 and a second call with 20 gives 263; a negative offset narrows the panel.
            pnlDescription.Width += intParamValue;
        }


        /// <summary>
        /// 設定値を取得します
        /// </summary>
        /// <param name="dcyParamTarget">設定値を内包したコレクション</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The section must be in the dictionary or the indexer throws KeyNotFoundException,
            // and the key must exist in that section's map, since GetValue throws for keys without
            // a built-in default.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNF).Value = txtComment_DNF_New.Value;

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
            // The value is returned as its own display name, whatever the key.
            string resultDispName = strParamValue;
           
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
                // Panels and the group box are walked recursively so boxes nested inside them are
                // reset; labels and other controls are left untouched.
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

            // 表示コメント
            string strValue = string.Empty;

            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNF).Value;
            // A null or empty stored value leaves both boxes as IniDataToControl cleared them;
            // otherwise both get the same text, so the current and new values start out equal.
            if (!string.IsNullOrEmpty(strValue))
            {                
                this.txtComment_DNF.Value = strValue;
                this.txtComment_DNF_New.Value = strValue;                
            }
        }
        #endregion

    }
}
