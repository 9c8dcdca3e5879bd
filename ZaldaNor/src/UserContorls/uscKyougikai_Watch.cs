/*
 * A settings panel that sets which screen the watch view opens on. Construction fills both combo
 * boxes with the same two choices and clears their selection. SetValue then selects the stored key
 * in both: the read-only left box shows the current setting, and the editable right box holds the
 * new choice. GetValue writes the new choice's key back into the same dictionary section, and the
 * designer pairs the two boxes through RelationContorl.
 */
namespace ZaldaNor.UserContorls
{
    using ZaldaNor.CutomControl;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    //*******************************************************************//
    //対象プロパティ.
    //pnlDescription.Width : 説明文のサイズ.
    //対象メソッド

    /*=設定パネルの設定値を制御するメソッド=*/
    //SetValue
    /*=INIデータを設定画面に反映するメソッド.=*/
    //IniDataToControl
    /*=設定画面情報を指定した連想配列に格納する=*/
    //GetValue
    //*******************************************************************//

    /// <summary>
    /// 状況監視の初期表示画面の設定を操作する、ユーザーコントロールクラス。
    /// </summary>
    public partial class uscKyougikai_Watch : uscBase
    {
        //*****************************************//
        //***幅コメント領域
        /// <summary>
        /// 幅コメント領域の幅
        /// </summary>
        public int COMMENT_WIDTH
        {
            get { return this.pnlDescription.Width; }
            set { this.pnlDescription.Width = value; }
        }

        //*****************************************//
        //***各オブジェクトのプロパティ
        /// <summary>
        /// 開始メニューの表示
        /// </summary>
        public int AUTHORTY
        {
            // Needs a selected item: with none, SelectedItem is null and reading Key throws. The
            // setter passes the key text to GetSelectedIndexByKey and assigns whatever index it
            // returns.
            get { return nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(this.cmbStartDisplay.SelectedItem)).Key); }
            set { this.cmbStartDisplay.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbStartDisplay, value.ToString()); }
        }
        
        //*****************************************//
        //***各オブジェクトのプロパティ
        /// <summary>
        /// 開始メニューの表示
        /// </summary>
        public int AUTHORTY_NEW
        {
            // Same as AUTHORTY, but for the editable right-hand box that holds the new choice.
            get { return nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(this.cmbStartDisplay_New.SelectedItem)).Key); }
            set { this.cmbStartDisplay_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbStartDisplay_New, value.ToString()); }
        }

        #region 明示的コンストラクタ
        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public uscKyougikai_Watch()
        {
            InitializeComponent();
            // The lists must hold their items before SetValue can look up a key, so they are
            // filled here at construction.
            IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// 設定値の連想配列を受け取るコンストラクタ
        /// </summary>
        public uscKyougikai_Watch(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();
            IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #endregion

        #region イベント
        

        /// <summary>
        /// 開始メニュー表示への移動イベント
        /// </summary>
        private void cmbStartDisplay_New_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return moves focus forward in tab order and Shift+Return moves it backward,
                // wrapping around, starting from the control active inside this user control.
                Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 幅コメント領域の設定
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Widens by the offset rather than setting the width: 223 with an offset of 20 becomes
            // 243, and a negative offset narrows the panel.
            this.pnlDescription.Width = this.pnlDescription.Width + intParamValue;
        }

        /// <summary>
        /// 自分自身の設定値を対象の連想配列に設定する
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            //初期表示画面.
            if (this.cmbStartDisplay_New.SelectedItem != null)
            {
                // Writes only when a new choice is selected; otherwise the stored value stays as
                // it was. The section must already be in the dictionary, or the indexer throws
                // KeyNotFoundException. The key goes through ConvertToInt32 and back to text, so
                // it is saved in integer form.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WATCH).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(this.cmbStartDisplay_New.SelectedItem)).Key).ToString();
            }

            SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示名を取得
        /// </summary>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // For the watch key, a value equal to one of the two known keys becomes that key, a
            // full-width colon and its display text. Any other key or value returns strParamValue
            // itself, not strParamKey.
            string rtnVal = strParamKey;
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WATCH))
            {
                if (strParamValue.Equals(nnsConstFile.CS_KEY_WATCH_GAIYOU))
                {
                    rtnVal = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_WATCH_GAIYOU);
                    return rtnVal;
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_WATCH_TAIMETABLE))
                {
                    rtnVal = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_WATCH_TAIMETABLE);
                    return rtnVal;
                }
            }
            rtnVal = strParamValue;
            return rtnVal;
        }
        /// <summary>
        /// 指定したコントロールにINIファイルの情報を反映する。
        /// </summary>
        /// <param name="ctrlSource"></param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Walks nested Panel and GroupBox children recursively, emptying each custom text box
            // and setting it to Default. Each cclComboBox is cleared before the two items are
            // added, so repeated calls do not duplicate entries. Its width is then adjusted, its
            // Status goes to Default over the designer's ForcedDefault, and its selection is
            // cleared.
            foreach (Control ctrlTarget in ctrlSource)
            {
                if (ctrlTarget is Panel || ctrlTarget is GroupBox)
                {
                    IniDataToControl(ctrlTarget.Controls);
                }
                else if (ctrlTarget is cclTextBox)
                {
                    ((cclTextBox)ctrlTarget).SetValueEmpty();
                    ((cclTextBox)ctrlTarget).Status = cclTextBox.ControlStaus.Default;
                }
                else if (ctrlTarget is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrlTarget).SetValueEmpty();
                    ((cclMaskedTextBox)ctrlTarget).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else if (ctrlTarget is cclComboBox)
                {

                    ((cclComboBox)ctrlTarget).Items.Clear();
                    // Both items carry ID 1, so only Key tells them apart when SetValue and the
                    // properties look them up.
                    cclComboBox.ComboBoxCustomItem item評価 = new cclComboBox.ComboBoxCustomItem();
                    item評価.ID = 1;
                    item評価.Key = nnsConstFile.CS_KEY_WATCH_GAIYOU;
                    item評価.Value = nnsConstFile.CS_VALUE_WATCH_GAIYOU;
                    cclComboBox.ComboBoxCustomItem item割当 = new cclComboBox.ComboBoxCustomItem();
                    item割当.ID = 1;
                    item割当.Key = nnsConstFile.CS_KEY_WATCH_TAIMETABLE;
                    item割当.Value = nnsConstFile.CS_VALUE_WATCH_TAIMETABLE;
                    
                    ((cclComboBox)ctrlTarget).Items.Add(item評価);
                    ((cclComboBox)ctrlTarget).Items.Add(item割当);

                    ((cclComboBox)ctrlTarget).OffSetListItemWidth();
                    ((cclComboBox)ctrlTarget).Status = cclComboBox.ControlStaus.Default;
                    ((cclComboBox)ctrlTarget).ClearSelectedItem();
                }
            }
        }

        /// <summary>
        /// INIファイルのデータをセットする
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base handling runs first. The stored key, when not empty, is then looked up in
            // each box separately, and a negative index leaves that box's selection unchanged. A
            // missing section makes the dictionary indexer throw.
            base.SetValue(dcyParamTarget);

            //初期化.
            int intTarget = 1;
            string strTarget = string.Empty;

            //初期表示画面.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WATCH).Value;
            if (!string.IsNullOrEmpty(strTarget))
            {
                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbStartDisplay, strTarget);

                if (intTarget >= 0)
                {
                    this.cmbStartDisplay.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbStartDisplay_New, strTarget);

                if (intTarget >= 0)
                {
                    this.cmbStartDisplay_New.SelectedIndex = intTarget;
                }
            }
        }
        #endregion

    }
}
