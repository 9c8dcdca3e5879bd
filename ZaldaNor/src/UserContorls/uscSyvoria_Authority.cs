/*
 * Lets a user view and change a maintenance authority setting: a read-only combo shows the current
 * value and a second combo takes the new one. All three constructors fill the combos with the same
 * three authority choices through IniDataToControl, then set the section and root node names, so
 * items exist before any value is selected. SetValue then selects the stored key in both combos,
 * and GetValue writes the new combo's key back under the same section and key of the settings
 * dictionary. GetDispName turns a stored key and value into a display label.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    public partial class uscSyvoria_Authority : uscBase
    {

        #region Property

        /// <summary>
        /// パネルの幅を設定します。
        /// </summary>
        public int COMMENT_WIDTH
        {
            // Reads and writes the description panel width directly; SetCommnetOffset changes the
            // same width by a delta.
            get { return this.pnlDescription.Width; }
            set { this.pnlDescription.Width = value; }
        }

        public int AUTHORTY
        {
            // Requires a selected item, because with none SelectedItem is null and reading Key
            // throws. The item's Key text is converted to an int through nnsCommonFunc.
            get { return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)(this.cmbAuthority.SelectedItem)).Key); }
            // The number is turned back into text, e.g. 2 becomes "2", and the index found for
            // that key is assigned as is.
            set { this.cmbAuthority.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbAuthority, value.ToString()); }
        }

        public int AUTHORTY_NEW
        {
            // Same conversion as AUTHORTY, applied to the new-value combo.
            get { return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)(this.cmbAuthority_New.SelectedItem)).Key); }
            set { this.cmbAuthority_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbAuthority_New, value.ToString());
            }
        }

        #endregion

        #region .Ctor

        public uscSyvoria_Authority()
        {
            // Combos are filled before SectionName and RootNodeName are set; the shown
            // IniDataToControl reads neither.
            InitializeComponent();

            //全ての子コントロールに対して初期化を行う。
            IniDataToControl(this.Controls);

            //ノード名を設定
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH;

            //ノード名を設定
            this.RootNodeName = System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA);


        }
        public uscSyvoria_Authority(bool blnParamIsLocalMode)
        {
            InitializeComponent();

            //全ての子コントロールに対して初期化を行う。
            IniDataToControl(this.Controls);

            //ノード名を設定
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH;

            //ノード名を設定
            this.RootNodeName = System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA);

            //ローカル動作の場合はSYVORIA_LOCALの環境設定に保存されているので設定を上書き
            if (blnParamIsLocalMode)
            {
                // Local mode reads and writes the SYVORIA_LOCAL settings file node in place of the
                // shared one.
                this.RootNodeName = System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL);
            }
        }

        /// <summary>
        /// Builds the same control as the parameterless constructor, bound to the shared settings
        /// file's node.
        /// </summary>
        public uscSyvoria_Authority(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();
            //全ての子コントロールに対して初期化を行う。
            IniDataToControl(this.Controls);

            //ノード名を設定
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH;

            //ノード名を設定
            this.RootNodeName = System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA);
        }

        #endregion

        #region Event Process

        private void cmbAuthority_New_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus forward and Shift+Enter backward, visiting only tab stops,
                // descending into nested containers and wrapping at the end. Calling this on
                // Parent lets focus move out to controls beside this user control.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        #endregion

        #region Public Function

        /// <summary>
        /// コメント欄のパネルの幅を調整を行います。
        /// </summary>
        /// <param name="intParamValue">増分する値</param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // The increment is added, so a negative value narrows the panel; e.g. a width of 223
            // plus 50 becomes 273.
            pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 現在の値出力
        /// </summary>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // With no new selection, the dictionary entry is left untouched. Otherwise the Key is
            // passed through an int conversion and stored as text. The section must already exist
            // in the dictionary, or the indexer throws KeyNotFoundException.
            if (cmbAuthority_New.SelectedItem != null)
            {
                //確定ボタン時「新」の値を表示する。
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_AUTH_MAINTEAUTH).Value =
                    nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)(this.cmbAuthority_New.SelectedItem)).Key).ToString();


            }
            // SetInitialisedFont runs whether or not a value was written.
            SetInitialisedFont(this.Controls);
        }

        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Falls back to the key itself, so any other key, or an unrecognised value under the
            // maintenance key, returns strParamKey unchanged. A recognised value yields the value,
            // a full-width colon and its label.
            string strOutputValuie = strParamKey;
            //メンテナンス権限
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_AUTH_MAINTEAUTH))
            {
                if (strParamValue.Equals(nnsConstFile.CS_KEY_AUTH_NASHI))
                {
                    strOutputValuie = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_AUTH_NASHI);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_AUTH_ADMIN))
                {
                    strOutputValuie = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_AUTH_ADMIN);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_AUTH_ADMIN_SYS))
                {
                    strOutputValuie = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_AUTH_ADMIN_SYS);
                }
            }

            return strOutputValuie;
        }
        #endregion

        #region Object Operation
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Recurses into Panel and GroupBox children, so combos inside grpMenu, which itself
            // sits inside pnlMain, are reached; other control types are skipped.
            foreach (Control ctrTemp in ctrlSource)
            {
                //テキストボックスは、埋まったままのケースが起こりえるので空にする
                if ((ctrTemp is Panel) || (ctrTemp is GroupBox))
                {
                    this.IniDataToControl(ctrTemp.Controls);
                }
                else if (ctrTemp is cclTextBox)
                {
                    ((cclTextBox)ctrTemp).SetValueEmpty();
                    ((cclTextBox)ctrTemp).Status = cclTextBox.ControlStaus.Default;
                }
                else if (ctrTemp is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrTemp).SetValueEmpty();
                    ((cclMaskedTextBox)ctrTemp).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else if (ctrTemp is cclComboBox)
                {
                    ((cclComboBox)ctrTemp).Items.Clear();

                    //-- メンテナンス権限
                    cclComboBox.ComboBoxCustomItem clclCmbNashi = new cclComboBox.ComboBoxCustomItem();
                    // Items are cleared first, so repeated calls do not stack duplicates. Every
                    // item gets ID 1, so they differ only by Key and Value; the NASHI, ADMIN,
                    // ADMIN_SYS insertion order fixes their indexes at 0, 1 and 2.
                    clclCmbNashi.ID = 1;
                    clclCmbNashi.Key = nnsConstFile.CS_KEY_AUTH_NASHI;
                    clclCmbNashi.Value = nnsConstFile.CS_VALUE_AUTH_NASHI;

                    cclComboBox.ComboBoxCustomItem clclCmbAdmin = new cclComboBox.ComboBoxCustomItem();
                    clclCmbAdmin.ID = 1;
                    clclCmbAdmin.Key = nnsConstFile.CS_KEY_AUTH_ADMIN;
                    clclCmbAdmin.Value = nnsConstFile.CS_VALUE_AUTH_ADMIN;

                    cclComboBox.ComboBoxCustomItem clclCmbAdminSys = new cclComboBox.ComboBoxCustomItem();
                    clclCmbAdminSys.ID = 1;
                    clclCmbAdminSys.Key = nnsConstFile.CS_KEY_AUTH_ADMIN_SYS;
                    clclCmbAdminSys.Value = nnsConstFile.CS_VALUE_AUTH_ADMIN_SYS;

                    ((cclComboBox)ctrTemp).Items.Add(clclCmbNashi);
                    ((cclComboBox)ctrTemp).Items.Add(clclCmbAdmin);
                    ((cclComboBox)ctrTemp).Items.Add(clclCmbAdminSys);

                    //スクロールバーがドロップダウンリストと重ならないように設定する。
                    ((cclComboBox)ctrTemp).OffSetListItemWidth();

                    ((cclComboBox)ctrTemp).Status = cclComboBox.ControlStaus.Default;
                    ((cclComboBox)ctrTemp).ClearSelectedItem();
                }
            }
        }

        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Base handling runs first, then the maintenance authority value is read from its
            // section.
            base.SetValue(dcyParamTarget);

            //各値のセット
            string strTempValue = string.Empty;

            //メンテナンス権限情報
            strTempValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_AUTH_MAINTEAUTH).Value;
            // A null or empty value leaves both combos as IniDataToControl left them.
            if (!string.IsNullOrEmpty(strTempValue))
            {
                // Each combo is looked up separately, and an index below zero is not applied, so
                // an unmatched key leaves that combo's selection unchanged.
                int intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbAuthority, strTempValue);
                if (intSelectedIndex >= 0)
                {
                    cmbAuthority.SelectedIndex = intSelectedIndex;
                }
                intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbAuthority_New, strTempValue);
                if (intSelectedIndex >= 0)
                {
                    cmbAuthority_New.SelectedIndex = intSelectedIndex;
                }

            }
        }
        #endregion
    }
}
