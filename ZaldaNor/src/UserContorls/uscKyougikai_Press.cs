/*
 * Edits two press output folders, a main one and a backup one, each shown as a read-only box
 * holding the loaded value plus an editable box whose RelationContorl points at that read-only
 * box. SetValue loads both boxes of each pair from the press section of the dictionary, and
 * GetValue writes back only the editable boxes before restoring the normal font. Both folder
 * buttons share one click handler, which picks the editable box from the clicked button and fills
 * it from a folder dialog. When IsLocalMode is false, SetValue hides the editable boxes and
 * buttons and swaps the description text.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    public partial class uscKyougikai_Press : uscBase
    {
        #region プロパティ

        public int COMMENT_WIDTH
        {
            get { return pnlDescription.Width; }
            set { pnlDescription.Width = value; }
        }

        /// <summary>
        /// Reads and writes the read-only box, which holds the value as loaded rather than any
        /// edit.
        /// </summary>
        public string PRESS_FILE_OUTPUT_DIR
        {
            get { return this.txtPressFileOutputDir.Value; }
            set { this.txtPressFileOutputDir.SetValue(value); }
        }

        public string PRESS_FILE_OUTPUT_DIR_BAK
        {
            get { return this.txtPressFileOutputDirBak.Value; }
            set { this.txtPressFileOutputDirBak.SetValue(value); }
        }

        /// <summary>
        /// Reads and writes the editable box; this is the value GetValue stores.
        /// </summary>
        public string PRESS_FILE_OUTPUT_DIR_NEW
        {
            get { return this.txtPressFileOutputDir_New.Value; }
            set { this.txtPressFileOutputDir_New.SetValue(value); }
        }

        public string PRESS_FILE_OUTPUT_DIR_BAK_NEW
        {
            get { return this.txtPressFileOutputDirBak_New.Value; }
            set { this.txtPressFileOutputDirBak_New.SetValue(value); }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_Press()
        {
            InitializeComponent();
            // Clears every text box before the section and root names are set, so the control
            // starts empty until SetValue runs.
            this.IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        public uscKyougikai_Press(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();
            this.IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        #endregion

        #region イベント
        /// <summary>
        /// Wired to all three text boxes that have a KeyDown handler; Enter moves focus forward on
        /// the parent, or backward when Shift is held (forward is !e.Shift), searching tab stops
        /// only, into nested containers, and wrapping at the end.
        /// </summary>
        private void txtPressFileOutputDir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SHIFT押下時、最終コントロールよりカーソルが下に移動しない為、移動
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        private void btnOutpuDir_Click(object sender, EventArgs e)
        {
            // The cast assumes the sender is a Button, which holds for both designer-wired
            // buttons.
            this.SetDirectoryPath((Button)sender);
        }


        #endregion

        #region 公開メソッド
        /// <summary>
        /// Relative change, unlike the COMMENT_WIDTH setter: an offset of 20 on a 223-wide panel
        /// gives 243, and a negative offset narrows it.
        /// </summary>
        public override void SetCommnetOffset(int intParamValue)
        {
            pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException if the press section key is absent.
        /// </summary>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {

            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR).Value = this.txtPressFileOutputDir_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR_BAK).Value = this.txtPressFileOutputDirBak_New.Value;

            // フォント色を通常に戻す
            this.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// Returns the value unchanged whatever the key is.
        /// </summary>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            string strResult = strParamValue;

            return strResult;
        }
        #endregion

        #region 非公開メソッド
        /// <summary>
        /// Recursing into Panel and GroupBox is needed because every text box sits inside grpMenu,
        /// inside pnlMain, not directly in this.Controls. Labels and buttons are left untouched.
        /// </summary>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            foreach (Control ctrlItem in ctrlSource)
            {
                if (ctrlItem is Panel || ctrlItem is GroupBox)
                {
                    this.IniDataToControl(ctrlItem.Controls);
                }
                else if (ctrlItem is cclTextBox)
                {
                    ((cclTextBox)ctrlItem).SetValueEmpty();
                    ((cclTextBox)ctrlItem).Status = (cclTextBox.ControlStaus.Default);
                }
                else if (ctrlItem is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrlItem).SetValueEmpty();
                    ((cclMaskedTextBox)ctrlItem).Status = (cclMaskedTextBox.ControlStaus.Default);
                }
            }
        }

        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base runs first, so the control-specific loading below sees whatever state it
            // sets.
            base.SetValue(dcyParamTarget);

            string strTempValue = string.Empty;


            strTempValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR).Value;
            this.txtPressFileOutputDir.SetValue(strTempValue);
            // The same stored value goes into both boxes, so the editable copy starts equal to the
            // shown original.
            this.txtPressFileOutputDir_New.SetValue(strTempValue);

            strTempValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR_BAK).Value;
            this.txtPressFileOutputDirBak.SetValue(strTempValue);
            this.txtPressFileOutputDirBak_New.SetValue(strTempValue);

            // 工作機械モードの場合は変更対象項目を非表示に変更
            if (!(this.IsLocalMode))
            {
                this.txtPressFileOutputDir_New.Visible = false;
                this.btnOutpuDir.Visible = false;
                // Turning off IsEmptyError keeps the empty check from applying to a box the user
                // can no longer see or edit.
                this.txtPressFileOutputDir_New.IsEmptyError = false;

                this.txtPressFileOutputDirBak_New.Visible = false;
                this.btnOutputDirBak.Visible = false;
                this.txtPressFileOutputDirBak_New.IsEmptyError = false;
                
                // 説明欄を表示専用のものに変更
                this.lblDescription.Text = nnsConstFile.CS_DESCRIPTION_KYOUGIKAI_PRESS_MANAGE;
            }
        }

        private void SetDirectoryPath(Button btnParamTarget)
        {
            #region 宣言

            cclTextBox txtSaveTarget = (cclTextBox)GetIniFileSaveTagetControl(btnParamTarget);

            #endregion

            // フォルダ選択ダイアログ表示
            this.fbdSelectDir.Description = "出力先フォルダ選択";
            // Cancel leaves the target box unchanged.
            if (this.fbdSelectDir.ShowDialog().Equals(DialogResult.OK))
            {
                txtSaveTarget.SetValue(this.fbdSelectDir.SelectedPath);
                // Runs the box's leave handling as if the user had typed the path and left the
                // field.
                txtSaveTarget.ExecuteLeaveEvent();
                txtSaveTarget.Select();
                txtSaveTarget.SelectionLength = 0;
                // Clearing the selection length first and then setting the start to the value
                // length puts a bare caret after the last character; a 10-character path puts it
                // at 10.
                txtSaveTarget.SelectionStart = txtSaveTarget.Value.Length;
            }
        }

        #region 保存先コントロール取得
        /// <summary>
        /// 保存先コントロール取得
        /// </summary>
        /// <param name="btnParamTarget">対象ボタン</param>
        /// <returns>保存先コントロール</returns>
        private TextBox GetIniFileSaveTagetControl(Button btnParamTarget)
        {
            // Stays null for any button other than the two folder buttons.
            cclTextBox txtSaveTarget = null;

            if (btnParamTarget.Equals(this.btnOutpuDir))
            {
                txtSaveTarget = this.txtPressFileOutputDir_New;
            }
            else if (btnParamTarget.Equals(this.btnOutputDirBak))
            {
                txtSaveTarget = this.txtPressFileOutputDirBak_New;
            }

            return txtSaveTarget;
        }
        #endregion

        #endregion
    }
}
