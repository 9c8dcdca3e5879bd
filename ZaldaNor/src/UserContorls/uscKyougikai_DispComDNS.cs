/*
 * Provides the settings panel for the absence comment: txtComment_DNS shows the stored value
 * read-only and txtComment_DNS_New takes the replacement. Both constructors first blank every text
 * box through IniDataToControl, then set the section and root names. SetValue copies the stored
 * value into both boxes. GetValue writes back only the new box, so the read-only box stays the
 * value that was loaded.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 競技会用コメント（同名の力士の一方が欠場した場合）クラス
    /// </summary>
    public partial class uscKyougikai_DispComDNS : uscBase {
        /// <summary>
        /// 競技会用コメント（同名の力士の一方が欠場した場合）を設定取得用プロパティです。
        /// </summary>
        public string DISPCOM_DNS {
            // Reads the read-only box. The setter goes through SetValue, while DISPCOM_DNS_NEW
            // assigns Value directly.
            get { return this.txtComment_DNS.Value; }
            set { this.txtComment_DNS.SetValue(value); }
        }
        
        /// <summary>
        /// 競技会用コメント（同名の力士の一方が欠場した場合）を設定取得用プロパティです。
        /// </summary>
        public string DISPCOM_DNS_NEW {
            get { return this.txtComment_DNS_New.Value; }
            set { this.txtComment_DNS_New.Value = value; }
        }
        /// <summary>
        /// 説明欄の幅を設定取得用プロパティです。
        /// </summary>
        public int COMMENT_WIDTH {
            // Width of the description panel only; the group box keeps its size.
            get { return this.pnlDescription.Width; }
            set { this.pnlDescription.Width = value; }
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public uscKyougikai_DispComDNS() {
            InitializeComponent();
            // Runs after InitializeComponent so the text boxes exist. It leaves them empty and in
            // Default status until SetValue fills them.
            IniDataToControl(this.Controls);

            // ユーザセクション名＆ファイル名を指定する
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dcyParamTarget">読み込んだINIファイルの全量です。</param>
        public uscKyougikai_DispComDNS(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget) {
            InitializeComponent();
            IniDataToControl(this.Controls);

            // ユーザセクション名＆ファイル名を指定する
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        #region "イベント定義"
        #region "フォーカス制御"        
        /// <summary>
        /// 新コメント入力欄でのＫｅｙＤｏｗｎイベントです。フォーカス制御します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtComment_DNS_New_KeyDown(object sender, KeyEventArgs e) {
            // Enterキーの場合、次のコントロールに移る
            if (e.KeyCode == Keys.Return) {
                // Shift+Enter passes false and moves backward; Enter moves forward. Selection
                // wraps, enters nested containers and only visits tab stops, so the read-only box
                // (TabStop false) is skipped.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }
        #endregion
        #endregion

        #region "メソッド定義"
        /// <summary>
        /// 文字列から画面表示用の名称を取得します。
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="strParamValue"></param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue) {
            // Returns strParamValue as it is; strParamKey does not affect the result.
            string strDispName = strParamValue;
            return strDispName;
        }
        /// <summary>
        /// 適切なオフセット値で、予測変換のコメント欄の長さを調整します。
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue) {
            // Adds to the current width rather than setting it, e.g. 223 with an offset of 20
            // gives 243, and a second call with 20 gives 263.
            this.pnlDescription.Width += intParamValue;
        }
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget) {
            // The base handling runs before this control reads its own key.
            base.SetValue(dcyParamTarget);

            string strTmpValue = string.Empty;
            // 競技会用コメント（同名の力士の一方が欠場した場合）
            strTmpValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS]
                               .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNS).Value;
            // A null or empty stored value leaves both boxes as the constructor cleared them.
            if (!(string.IsNullOrEmpty(strTmpValue))) {
                this.txtComment_DNS.Value = strTmpValue;
                // The new box starts as a copy, so saving without edits writes the same value
                // back.
                this.txtComment_DNS_New.Value = strTmpValue;
            }
        }

        internal override void IniDataToControl(ControlCollection ctrlSource) {
            // Recurses into Panel and GroupBox, which reaches both text boxes through pnlMain then
            // grpMenu; labels are skipped.
            foreach (Control item in ctrlSource) {
                if ((item is Panel) || (item is GroupBox)) {
                    IniDataToControl(item.Controls);
                } else if (item is CutomControl.cclTextBox) {
                    ((CutomControl.cclTextBox)item).SetValueEmpty();
                    ((CutomControl.cclTextBox)item).Status = CutomControl.cclTextBox.ControlStaus.Default;
                } else if (item is CutomControl.cclMaskedTextBox) {
                    ((CutomControl.cclMaskedTextBox)item).SetValueEmpty();
                    ((CutomControl.cclMaskedTextBox)item).Status = CutomControl.cclMaskedTextBox.ControlStaus.Default;
                }
            }
        }

        /// <summary>
        /// 入力した値の取得し、引数にセットします。
        /// </summary>
        /// <param name="dcyParamTarget">入力した値がセットされます。</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget) {
            // Only the new box is saved. A missing section key makes the Dictionary indexer throw
            // KeyNotFoundException.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS]
			             .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNS).Value = this.txtComment_DNS_New.Value;

            // フォントの整理
            SetInitialisedFont(this.Controls);
        }
        #endregion
    }
}
