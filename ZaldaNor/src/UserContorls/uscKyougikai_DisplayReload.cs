/*
 * Edits one screen-reload interval value. SetValue reads it from the settings dictionary into a
 * read-only current box and an editable new box. GetValue writes only the new box back into the
 * same dictionary entry. The constructors first clear every text box and set the section and root
 * names that identify this value.
 */
using System.Collections.Generic;
using System.Windows.Forms;
namespace ZaldaNor.UserContorls
{
    public partial class uscKyougikai_DisplayReload : uscBase
    {
        /// <summary>
        /// Sets the description panel's width outright, whereas SetCommnetOffset adds to the
        /// current width.
        /// </summary>
        public int COMMENT_WIDTH
        {
            get
            { return pnlDescription.Width; }
            set
            { pnlDescription.Width = value; }
        }

        public string DISPRELOAD_VALUE
        {
            get
            { return txtReload_Value.Value; }
            // Calling ToString on a null string throws a NullReferenceException.
            set
            { txtReload_Value.SetValue(value.ToString()); }
        }

        public string DISPRELOAD_VALUE_NEW
        {
            get
            { return txtReload_Value_New.Value; }
            set
            { txtReload_Value_New.SetValue(value.ToString()); }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_DisplayReload()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because it walks the controls that call
            // creates, emptying both text boxes and resetting their status.
            IniDataToControl(Controls);

            //プロパティの格納
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;

        }
        /// <summary>
        /// パラメータ付きのコンストラクタ
        /// </summary>
        public uscKyougikai_DisplayReload(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();
            IniDataToControl(Controls);

            //プロパティの格納
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// 引数の値分、コメント欄の幅を変更します。
        /// </summary>
        public override void SetCommnetOffset(int intParamValue)
        {
            // A width of 223 with an argument of 20 becomes 243; a negative argument narrows the
            // panel.
            pnlDescription.Width = pnlDescription.Width + intParamValue;
        }

        private void txtReload_Value_New_KeyDown(object sender, KeyEventArgs e)
        {
            // フォーカス移動（Enterキー）
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves forward and Shift+Enter moves back, since the forward flag is
                // !e.Shift; the final true wraps past the last control.
                Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// 入力内容をディクショナリは取り込みます。
        /// </summary>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The dictionary indexer throws KeyNotFoundException if the section is absent. Only
            // the new box is written, so the read-only box keeps the value SetValue loaded.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISP_RELOAD_VALUE).Value = this.txtReload_Value_New.Value;

            //文字部分はフォント変更
            SetInitialisedFont(Controls);
        }
        #region 静的メソッド
        /// <summary>
        /// 引数に与えられた情報から項目名を作成します。<para /> 画面リロードの場合は「10秒」を返却します。
        /// </summary>
        /// <param name="strParamKey">キー名</param>
        /// <param name="strParamValue">VALUE</param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The key is overwritten on the next line, so only strParamValue shapes the result:
            // "10" yields "10 " followed by CS_TIME_TEXT.
            string strDispName = strParamKey;
            //項目名表示
            strDispName = string.Format("{0} " + nnsConstFile.CS_TIME_TEXT, strParamValue);
            return strDispName;
        }
        #endregion

        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {

            foreach (Control ctL in ctrlSource)
            {

                // Recursing into panels and group boxes is what reaches the text boxes, which sit
                // inside pnlMain and then grpMenu.
                if (ctL is Panel || ctL is GroupBox)
                { IniDataToControl(ctL.Controls); }

                else if (ctL is CutomControl.cclTextBox)
                {
                    ((CutomControl.cclTextBox)ctL).SetValueEmpty();
                    ((CutomControl.cclTextBox)ctL).Status = CutomControl.cclTextBox.ControlStaus.Default;

                }
                else if (ctL is CutomControl.cclMaskedTextBox)
                {
                    ((CutomControl.cclMaskedTextBox)ctL).SetValueEmpty();
                    ((CutomControl.cclMaskedTextBox)ctL).Status = CutomControl.cclMaskedTextBox.ControlStaus.Default;
                }
                else
                { }
            }
        }

        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            //部品の値退避
            base.SetValue(dcyParamTarget);

            //設定値
            string strRelTime = string.Empty;
            // The section indexer throws KeyNotFoundException when the section is absent.
            strRelTime = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD]
                                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISP_RELOAD_VALUE).Value;
            //コントロール
            this.txtReload_Value.SetValue(strRelTime);
            // Both boxes get the same stored value, so the new box starts equal to the current one
            // until the user edits it.
            this.txtReload_Value_New.SetValue(strRelTime);
        }
    }
}
