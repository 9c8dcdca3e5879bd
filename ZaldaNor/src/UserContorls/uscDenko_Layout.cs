/*
 * Shows one settings section as two columns of layout values, six numeric text fields and a
 * preview flag, with read-only current boxes beside editable new boxes. Construction builds the
 * controls, then IniDataToControl clears them and fills both combo boxes, then the section and
 * root names are set. The dictionary constructor then calls SetValue. SetValue copies each stored
 * entry into both columns, and GetValue writes only the new column back into the same dictionary
 * entries. The static GetDispName turns a stored entry into display text without touching any
 * control. Read the preview flag getters only after a selection exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// Layout settings panel with two columns, read-only current values on the left and editable
    /// new values on the right. Each _New box links to its current box through RelationContorl.
    /// </summary>
    public class uscDenko_Layout : uscBase
    {
        #region プロパティ
        /// <summary>
        /// Sets the description panel's width outright. The panel starts at x 501 inside pnlMain,
        /// which has AutoScroll on. A width of 300, for example, puts its right edge at 801, past
        /// pnlMain's 753-wide area, so pnlMain shows a scroll bar rather than the panel being cut
        /// off.
        /// </summary>
        public int COMMENT_WIDTH
        {
            get { return pnlDescription.Width; }
            set { pnlDescription.Width = value; }
        }

        /// <summary>
        /// 横
        /// </summary>
        public int YOKO
        {
            // The unsuffixed properties read and set only the read-only current column. GetValue
            // never reads those boxes, so setting YOKO, TATE, DISPLENGTH, DISPROWCOUNT,
            // MARGIN_LEFT or MARGIN_TOP changes what is shown, not what is saved.
            get { return this.txtYoko.ValueInt; }
            set { this.txtYoko.SetValue(value.ToString()); }
        }
        /// <summary>
        /// 縦
        /// </summary>
        public int TATE
        {
            get { return this.txtTate.ValueInt; }
            set { this.txtTate.SetValue(value.ToString()); }
        }
        /// <summary>
        /// 表示桁数
        /// </summary>
        public int DISPLENGTH
        {
            get { return this.txtDispLength.ValueInt; }
            set { this.txtDispLength.SetValue(value.ToString()); }
        }
        /// <summary>
        /// 表示行数
        /// </summary>
        public int DISPROWCOUNT
        {
            get { return this.txtDispRowCount.ValueInt; }
            set { this.txtDispRowCount.SetValue(value.ToString()); }
        }
        /// <summary>
        /// 左マージン
        /// </summary>
        public int MARGIN_LEFT
        {
            get { return this.txtMargin_Left.ValueInt; }
            set { this.txtMargin_Left.SetValue(value.ToString()); }
        }
        /// <summary>
        /// トップマージン
        /// </summary>
        public int MARGIN_TOP
        {
            get { return this.txtMargin_Top.ValueInt; }
            set { this.txtMargin_Top.SetValue(value.ToString()); }
        }

        /// <summary>
        /// FullHDプレビューフラグ
        /// </summary>
        public int FULLHD_PREVIEW_FLAG
        {
            // Casts SelectedItem directly, so a combo box must have an item selected before this
            // getter is read. IniDataToControl leaves both with no selection until SetValue or the
            // setter picks one.
            get { return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbFullHDPreview.SelectedItem).Key); }
            // Selects by item key, not by position, unlike SetValue, which selects by index.
            set { cmbFullHDPreview.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbFullHDPreview, value.ToString()); }
        }


        /// <summary>
        /// 横
        /// </summary>
        public int YOKO_NEW
        {
            // The _NEW properties work on the editable column, which is the column GetValue copies
            // out. Setting one of these changes the saved result.
            get { return this.txtYoko_New.ValueInt; }
            set { this.txtYoko_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// 縦
        /// </summary>
        public int TATE_NEW
        {
            get { return this.txtTate_New.ValueInt; }
            set { this.txtTate_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// 表示桁数
        /// </summary>
        public int DISPLENGTH_NEW
        {
            get { return this.txtDispLength_New.ValueInt; }
            set { this.txtDispLength_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// 表示行数
        /// </summary>
        public int DISPROWCOUNT_NEW
        {
            get { return this.txtDispRowCount_New.ValueInt; }
            set { this.txtDispRowCount_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// 左マージン
        /// </summary>
        public int MARGIN_LEFT_NEW
        {
            get { return this.txtMargin_Left_New.ValueInt; }
            set { this.txtMargin_Left_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// トップマージン
        /// </summary>
        public int MARGIN_TOP_NEW
        {
            get { return this.txtMargin_Top_New.ValueInt; }
            set { this.txtMargin_Top_New.SetValue(value.ToString()); }
        }

        /// <summary>
        /// FullHDプレビューフラグ
        /// </summary>
        public int FULLHD_PREVIEW_FLAG_NEW
        {
            // Same requirement as FULLHD_PREVIEW_FLAG: an item must be selected in the new-value
            // combo box.
            get { return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbFullHDPreview_New.SelectedItem).Key); }
            set { cmbFullHDPreview_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbFullHDPreview_New, value.ToString()); }
        }

        #endregion


        #region コンストラクタ
        /// <summary>
        /// Leaves every box empty and both combo boxes unselected. Call SetValue, or set a flag
        /// property, before reading FULLHD_PREVIEW_FLAG or FULLHD_PREVIEW_FLAG_NEW, because their
        /// getters need a selected item.
        /// </summary>
        public uscDenko_Layout()
        {
            InitializeComponent();
            // Clears every field and fills the combo boxes before the section and file names are
            // set, so SetValue can run right after construction.
            IniDataToControl(Controls);
            // SetValue and GetValue index the dictionary with the section constant itself, not
            // through SectionName. Changing SectionName alone does not move where this panel reads
            // or writes.
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_DENKO;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public uscDenko_Layout(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();
            IniDataToControl(Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_DENKO;
            // This must come after IniDataToControl. SetValue checks the stored flag against
            // cmbFullHDPreview.Items.Count, so the flag can only select an item once the two items
            // have been added.
            SetValue(dcyParamTarget);
        }

        #endregion

        #region イベントハンドラ
        /// <summary>
        /// ComboBoxのKeyDownイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFullHDPreview_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled, and e.Handled is left unset. Because tabStopOnly is true and
            // the current-value boxes have TabStop off, Enter steps only through the editable
            // column here, in TabIndex order 1, 3, 5, 7, 9, 11, then 13.
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next control and Shift+Enter to the previous one,
                // wrapping around within the parent. All six _New text boxes and the new-value
                // combo box share this handler.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }
        #endregion

        /// <summary>
        /// コメント部オフセット
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds to the current width, so repeated calls accumulate. Use COMMENT_WIDTH to set an
            // absolute width.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// Writes only the editable _New controls back into the layout section. The read-only
        /// current boxes are never written. The section and each key must already exist in
        /// dcyParamTarget.
        /// </summary>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 設定新
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_WIDTH).Value               = this.txtYoko_New.Value;
            // Copies the box text as it is, so a cleared box writes its empty text over the stored
            // entry. Only the preview flag below keeps its old entry when nothing is chosen.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_HIGHT).Value              = this.txtTate_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_COL).Value                = this.txtDispLength_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_ROW).Value                = this.txtDispRowCount_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_LEFT).Value        = this.txtMargin_Left_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_TOP).Value         = this.txtMargin_Top_New.Value;
            // With nothing selected, the preview flag entry keeps whatever value it already had.
            if (cmbFullHDPreview_New.SelectedItem != null)
            {
                // The item key is converted to an integer and back to text before storing.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FUHD_PRE_FLAG).Value    = nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbFullHDPreview_New.SelectedItem).Key).ToString();
            }

            // Runs after the values are copied out, so the copied values are unaffected by it.
            SetInitialisedFont(Controls);
        }


        /// <summary>
        /// For the preview flag key, returns "key：label" when the value matches one of the two
        /// known keys. Any other flag value returns the key name itself. For every other key,
        /// returns the value unchanged.
        /// </summary>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Starts as the key name, which is what a flag value matching neither item key
            // returns. Example: with the flag key and a value equal to the SURU key constant, the
            // result is that key, a full-width colon, then the SURU value constant.
            string returnValue = strParamKey;

            // strParamKey must not be null. For the flag key, strParamValue must not be null
            // either, because Equals is called on each.
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FUHD_PRE_FLAG))
            {
                if (strParamValue.Equals(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SURU))
                {
                    returnValue = string.Format("{0}：{1}", nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SURU, nnsConstFile.CS_INI_VALUE_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SURU);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SHINAI))
                {
                    returnValue = string.Format("{0}：{1}", nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SHINAI, nnsConstFile.CS_INI_VALUE_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SHINAI);
                }
            }
            else
            {
                // Any key other than the flag passes its value through unchanged, even when that
                // value is empty.
                returnValue = strParamValue;
            }
            return returnValue;
        }

        #region 画面

        /// <summary>
        /// 画面初期化用
        /// </summary>
        /// <param name="ctrlSource"></param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Walks the given collection depth-first. Labels and any control type not listed fall
            // through untouched. Called on this.Controls, it reaches pnlMain, then grpMenu and
            // pnlDescription, whose only child is a label.
            foreach (Control ctrlCheck in ctrlSource)
            {
                // The input controls sit inside grpMenu, which sits inside pnlMain, so containers
                // must be searched recursively or nothing gets reset.
                if (ctrlCheck is Panel || ctrlCheck is GroupBox)
                {
                    IniDataToControl(ctrlCheck.Controls);
                }
                else if (ctrlCheck is cclTextBox)
                {
                    ((cclTextBox)ctrlCheck).SetValueEmpty();
                    ((cclTextBox)ctrlCheck).Status = cclTextBox.ControlStaus.Default;
                }
                else if (ctrlCheck is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrlCheck).SetValueEmpty();
                    ((cclMaskedTextBox)ctrlCheck).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else if (ctrlCheck is cclComboBox)
                {
                    // Every cclComboBox found gets the same two options, so both the current and
                    // new combo boxes list off and on in the same order.
                    cclComboBox.ComboBoxCustomItem itmItmCombo_Off = new cclComboBox.ComboBoxCustomItem();
                    // New item objects are built for each combo box, so the two boxes never share
                    // item instances. Items is cleared before adding, so calling this again still
                    // leaves exactly two items.
                    itmItmCombo_Off.ID = 1;
                    // Key is the text that the flag getters and GetValue convert to an integer,
                    // and that GetDispName compares stored values against. Value is the constant
                    // GetDispName pairs with that key.
                    itmItmCombo_Off.Key = nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SHINAI;
                    itmItmCombo_Off.Value = nnsConstFile.CS_INI_VALUE_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SHINAI;

                    cclComboBox.ComboBoxCustomItem itmItmCombo_On = new cclComboBox.ComboBoxCustomItem();
                    itmItmCombo_On.ID = 1;
                    itmItmCombo_On.Key = nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SURU;
                    itmItmCombo_On.Value = nnsConstFile.CS_INI_VALUE_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SURU;

                    ((cclComboBox)ctrlCheck).Items.Clear();
                    ((cclComboBox)ctrlCheck).Items.Add(itmItmCombo_Off);
                    ((cclComboBox)ctrlCheck).Items.Add(itmItmCombo_On);
                    ((cclComboBox)ctrlCheck).Status = cclComboBox.ControlStaus.Default;

                    ((cclComboBox)ctrlCheck).OffSetListItemWidth();
                    ((cclComboBox)ctrlCheck).ClearSelectedItem();
                }
            }
        }

        #endregion

        #region 値設定

        /// <summary>
        /// 設定値の再取得
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base class handles its share of the dictionary before this panel fills its own
            // fields.
            base.SetValue(dcyParamTarget);

            // Each lookup indexes the dictionary by the section constant. A dictionary without
            // that section throws KeyNotFoundException after base.SetValue returns but before any
            // field here is filled.
            string sVal = string.Empty;
            // 設定値
            sVal = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_WIDTH).Value;
            // An empty stored value leaves both boxes as they were, which after construction means
            // the empty value set by IniDataToControl.
            if (!string.IsNullOrEmpty(sVal))
            {
                this.txtYoko.Value = sVal;
                // Current and new boxes get the same value, so editing starts from the stored
                // setting, and an untouched field writes back its loaded value in GetValue.
                this.txtYoko_New.Value = sVal;
            }

            // The remaining five text entries follow the same pattern as the width: an empty entry
            // leaves both boxes alone, and a non-empty one fills both.
            sVal = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_HIGHT).Value;
            if (!string.IsNullOrEmpty(sVal))
            {
                this.txtTate.Value = sVal;
                this.txtTate_New.Value = sVal;
            }

            sVal = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_COL).Value;
            if (!string.IsNullOrEmpty(sVal))
            {
                this.txtDispLength.Value = sVal;
                this.txtDispLength_New.Value = sVal;
            }

            sVal = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_ROW).Value;
            if (!string.IsNullOrEmpty(sVal))
            {
                this.txtDispRowCount.Value = sVal;
                this.txtDispRowCount_New.Value = sVal;
            }

            sVal = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_LEFT).Value;
            if (!string.IsNullOrEmpty(sVal))
            {
                this.txtMargin_Left.Value = sVal;
                this.txtMargin_Left_New.Value = sVal;
            }

            sVal = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_TOP).Value;
            if (!string.IsNullOrEmpty(sVal))
            {
                this.txtMargin_Top.Value = sVal;
                this.txtMargin_Top_New.Value = sVal;
            }


            // Stays -1 unless TryParse succeeds. If the text is empty, not a number, or not below
            // the item count, neither combo box is touched.
            int intValue = -1;
            sVal = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FUHD_PRE_FLAG).Value;
            // The stored flag is used directly as a list index. This works only because
            // IniDataToControl adds the "off" item first (index 0) and the "on" item second (index
            // 1). Reordering those items changes which option is selected when a stored flag is
            // loaded.
            if (!string.IsNullOrEmpty(sVal)
                && int.TryParse(sVal, out intValue)
                && cmbFullHDPreview.Items.Count > intValue)
            {
                // For a load-then-save round trip to keep the flag, each item's key must convert
                // to the same integer as its index, because GetValue writes back the converted
                // key, not the index. Example: a stored "1" selects the second item, and saving
                // writes that item's key as an integer, which must again be 1 for the entry to
                // stay "1".
                this.cmbFullHDPreview.SelectedIndex = intValue;
                this.cmbFullHDPreview_New.SelectedIndex = intValue;
            }

        }
        #endregion

        #region デザイナー コード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only designer components. Child controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.txtMargin_Top = new ZaldaNor.CutomControl.cclTextBox();
            this.txtMargin_Left = new ZaldaNor.CutomControl.cclTextBox();
            this.txtDispRowCount = new ZaldaNor.CutomControl.cclTextBox();
            this.txtDispLength = new ZaldaNor.CutomControl.cclTextBox();
            this.txtTate = new ZaldaNor.CutomControl.cclTextBox();
            this.txtYoko = new ZaldaNor.CutomControl.cclTextBox();
            this.txtMargin_Top_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtMargin_Left_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtDispRowCount_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtDispLength_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtTate_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtYoko_New = new ZaldaNor.CutomControl.cclTextBox();
            this.cmbFullHDPreview_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbFullHDPreview = new ZaldaNor.CutomControl.cclComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAuthority = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMain.Controls.Add(this.pnlDescription);
            this.pnlMain.Controls.Add(this.grpMenu);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(753, 305);
            this.pnlMain.TabIndex = 4;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(501, 8);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 278);
            this.pnlDescription.TabIndex = 5;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 278);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【解像度】\r\n  フルHD用にプレビュー表示を行う場合は、「自動縮小する」を選択します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtMargin_Top);
            this.grpMenu.Controls.Add(this.txtMargin_Left);
            this.grpMenu.Controls.Add(this.txtDispRowCount);
            this.grpMenu.Controls.Add(this.txtDispLength);
            this.grpMenu.Controls.Add(this.txtTate);
            this.grpMenu.Controls.Add(this.txtYoko);
            this.grpMenu.Controls.Add(this.txtMargin_Top_New);
            this.grpMenu.Controls.Add(this.txtMargin_Left_New);
            this.grpMenu.Controls.Add(this.txtDispRowCount_New);
            this.grpMenu.Controls.Add(this.txtDispLength_New);
            this.grpMenu.Controls.Add(this.txtTate_New);
            this.grpMenu.Controls.Add(this.txtYoko_New);
            this.grpMenu.Controls.Add(this.cmbFullHDPreview_New);
            this.grpMenu.Controls.Add(this.cmbFullHDPreview);
            this.grpMenu.Controls.Add(this.label12);
            this.grpMenu.Controls.Add(this.label13);
            this.grpMenu.Controls.Add(this.label10);
            this.grpMenu.Controls.Add(this.label11);
            this.grpMenu.Controls.Add(this.label8);
            this.grpMenu.Controls.Add(this.label9);
            this.grpMenu.Controls.Add(this.label6);
            this.grpMenu.Controls.Add(this.label7);
            this.grpMenu.Controls.Add(this.label3);
            this.grpMenu.Controls.Add(this.label5);
            this.grpMenu.Controls.Add(this.label1);
            this.grpMenu.Controls.Add(this.label2);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblAuthority);
            this.grpMenu.Location = new System.Drawing.Point(5, 8);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(490, 278);
            this.grpMenu.TabIndex = 1;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "解像度";
            // 
            // txtMargin_Top
            // 
            this.txtMargin_Top.BackColor = System.Drawing.SystemColors.Control;
            this.txtMargin_Top.DefaultValue = "";
            this.txtMargin_Top.ForeColor = System.Drawing.Color.Black;
            this.txtMargin_Top.Location = new System.Drawing.Point(138, 198);
            this.txtMargin_Top.Name = "txtMargin_Top";
            this.txtMargin_Top.ReadOnly = true;
            this.txtMargin_Top.RelationContorl = null;
            this.txtMargin_Top.Size = new System.Drawing.Size(143, 22);
            this.txtMargin_Top.TabIndex = 10;
            this.txtMargin_Top.TabStop = false;
            this.txtMargin_Top.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargin_Top.Value = "";
            // 
            // txtMargin_Left
            // 
            this.txtMargin_Left.BackColor = System.Drawing.SystemColors.Control;
            this.txtMargin_Left.DefaultValue = "";
            this.txtMargin_Left.ForeColor = System.Drawing.Color.Black;
            this.txtMargin_Left.Location = new System.Drawing.Point(138, 164);
            this.txtMargin_Left.Name = "txtMargin_Left";
            this.txtMargin_Left.ReadOnly = true;
            this.txtMargin_Left.RelationContorl = null;
            this.txtMargin_Left.Size = new System.Drawing.Size(143, 22);
            this.txtMargin_Left.TabIndex = 8;
            this.txtMargin_Left.TabStop = false;
            this.txtMargin_Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargin_Left.Value = "";
            // 
            // txtDispRowCount
            // 
            this.txtDispRowCount.BackColor = System.Drawing.SystemColors.Control;
            this.txtDispRowCount.DefaultValue = "";
            this.txtDispRowCount.ForeColor = System.Drawing.Color.Black;
            this.txtDispRowCount.Location = new System.Drawing.Point(138, 130);
            this.txtDispRowCount.Name = "txtDispRowCount";
            this.txtDispRowCount.ReadOnly = true;
            this.txtDispRowCount.RelationContorl = null;
            this.txtDispRowCount.Size = new System.Drawing.Size(143, 22);
            this.txtDispRowCount.TabIndex = 6;
            this.txtDispRowCount.TabStop = false;
            this.txtDispRowCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDispRowCount.Value = "";
            // 
            // txtDispLength
            // 
            this.txtDispLength.BackColor = System.Drawing.SystemColors.Control;
            this.txtDispLength.DefaultValue = "";
            this.txtDispLength.ForeColor = System.Drawing.Color.Black;
            this.txtDispLength.Location = new System.Drawing.Point(138, 96);
            this.txtDispLength.Name = "txtDispLength";
            this.txtDispLength.ReadOnly = true;
            this.txtDispLength.RelationContorl = null;
            this.txtDispLength.Size = new System.Drawing.Size(143, 22);
            this.txtDispLength.TabIndex = 4;
            this.txtDispLength.TabStop = false;
            this.txtDispLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDispLength.Value = "";
            // 
            // txtTate
            // 
            this.txtTate.BackColor = System.Drawing.SystemColors.Control;
            this.txtTate.DefaultValue = "";
            this.txtTate.ForeColor = System.Drawing.Color.Black;
            this.txtTate.Location = new System.Drawing.Point(138, 62);
            this.txtTate.Name = "txtTate";
            this.txtTate.ReadOnly = true;
            this.txtTate.RelationContorl = null;
            this.txtTate.Size = new System.Drawing.Size(143, 22);
            this.txtTate.TabIndex = 2;
            this.txtTate.TabStop = false;
            this.txtTate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTate.Value = "";
            // 
            // txtYoko
            // 
            this.txtYoko.BackColor = System.Drawing.SystemColors.Control;
            this.txtYoko.DefaultValue = "";
            this.txtYoko.ForeColor = System.Drawing.Color.Black;
            this.txtYoko.Location = new System.Drawing.Point(138, 28);
            this.txtYoko.Name = "txtYoko";
            this.txtYoko.ReadOnly = true;
            this.txtYoko.RelationContorl = null;
            this.txtYoko.Size = new System.Drawing.Size(143, 22);
            this.txtYoko.TabIndex = 0;
            this.txtYoko.TabStop = false;
            this.txtYoko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYoko.Value = "";
            // 
            // txtMargin_Top_New
            // 
            this.txtMargin_Top_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtMargin_Top_New.DefaultValue = "";
            this.txtMargin_Top_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtMargin_Top_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMargin_Top_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMargin_Top_New.IsNumeric = true;
            this.txtMargin_Top_New.Location = new System.Drawing.Point(326, 198);
            this.txtMargin_Top_New.MaxLength = 9;
            this.txtMargin_Top_New.Name = "txtMargin_Top_New";
            this.txtMargin_Top_New.RelationContorl = this.txtMargin_Top;
            this.txtMargin_Top_New.Size = new System.Drawing.Size(143, 22);
            this.txtMargin_Top_New.TabIndex = 11;
            this.txtMargin_Top_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargin_Top_New.Value = "";
            this.txtMargin_Top_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFullHDPreview_New_KeyDown);
            // 
            // txtMargin_Left_New
            // 
            this.txtMargin_Left_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtMargin_Left_New.DefaultValue = "";
            this.txtMargin_Left_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtMargin_Left_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMargin_Left_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMargin_Left_New.IsNumeric = true;
            this.txtMargin_Left_New.Location = new System.Drawing.Point(326, 164);
            this.txtMargin_Left_New.MaxLength = 9;
            this.txtMargin_Left_New.Name = "txtMargin_Left_New";
            this.txtMargin_Left_New.RelationContorl = this.txtMargin_Left;
            this.txtMargin_Left_New.Size = new System.Drawing.Size(143, 22);
            this.txtMargin_Left_New.TabIndex = 9;
            this.txtMargin_Left_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargin_Left_New.Value = "";
            this.txtMargin_Left_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFullHDPreview_New_KeyDown);
            // 
            // txtDispRowCount_New
            // 
            this.txtDispRowCount_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtDispRowCount_New.DefaultValue = "";
            this.txtDispRowCount_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtDispRowCount_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDispRowCount_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDispRowCount_New.IsNumeric = true;
            this.txtDispRowCount_New.Location = new System.Drawing.Point(326, 130);
            this.txtDispRowCount_New.MaxLength = 9;
            this.txtDispRowCount_New.Name = "txtDispRowCount_New";
            this.txtDispRowCount_New.RelationContorl = this.txtDispRowCount;
            this.txtDispRowCount_New.Size = new System.Drawing.Size(143, 22);
            this.txtDispRowCount_New.TabIndex = 7;
            this.txtDispRowCount_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDispRowCount_New.Value = "";
            this.txtDispRowCount_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFullHDPreview_New_KeyDown);
            // 
            // txtDispLength_New
            // 
            this.txtDispLength_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtDispLength_New.DefaultValue = "";
            this.txtDispLength_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtDispLength_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDispLength_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDispLength_New.IsNumeric = true;
            this.txtDispLength_New.Location = new System.Drawing.Point(326, 96);
            this.txtDispLength_New.MaxLength = 9;
            this.txtDispLength_New.Name = "txtDispLength_New";
            this.txtDispLength_New.RelationContorl = this.txtDispLength;
            this.txtDispLength_New.Size = new System.Drawing.Size(143, 22);
            this.txtDispLength_New.TabIndex = 5;
            this.txtDispLength_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDispLength_New.Value = "";
            this.txtDispLength_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFullHDPreview_New_KeyDown);
            // 
            // txtTate_New
            // 
            this.txtTate_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtTate_New.DefaultValue = "";
            this.txtTate_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtTate_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTate_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTate_New.IsNumeric = true;
            this.txtTate_New.Location = new System.Drawing.Point(326, 62);
            this.txtTate_New.MaxLength = 9;
            this.txtTate_New.Name = "txtTate_New";
            this.txtTate_New.RelationContorl = this.txtTate;
            this.txtTate_New.Size = new System.Drawing.Size(143, 22);
            this.txtTate_New.TabIndex = 3;
            this.txtTate_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTate_New.Value = "";
            this.txtTate_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFullHDPreview_New_KeyDown);
            // 
            // txtYoko_New
            // 
            this.txtYoko_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtYoko_New.DefaultValue = "";
            this.txtYoko_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtYoko_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtYoko_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtYoko_New.IsNumeric = true;
            this.txtYoko_New.Location = new System.Drawing.Point(326, 28);
            this.txtYoko_New.MaxLength = 9;
            this.txtYoko_New.Name = "txtYoko_New";
            this.txtYoko_New.RelationContorl = this.txtYoko;
            this.txtYoko_New.Size = new System.Drawing.Size(143, 22);
            this.txtYoko_New.TabIndex = 1;
            this.txtYoko_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYoko_New.Value = "";
            this.txtYoko_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFullHDPreview_New_KeyDown);
            // 
            // cmbFullHDPreview_New
            // 
            this.cmbFullHDPreview_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbFullHDPreview_New.DefaultItemIndex = -1;
            this.cmbFullHDPreview_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbFullHDPreview_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbFullHDPreview_New.FormattingEnabled = true;
            this.cmbFullHDPreview_New.Location = new System.Drawing.Point(326, 232);
            this.cmbFullHDPreview_New.Name = "cmbFullHDPreview_New";
            this.cmbFullHDPreview_New.ReadOnlyInputOff = true;
            this.cmbFullHDPreview_New.RelationContorl = this.cmbFullHDPreview;
            this.cmbFullHDPreview_New.SelectedIndexN = -1;
            this.cmbFullHDPreview_New.SetIncrimentalSarchData = false;
            this.cmbFullHDPreview_New.Size = new System.Drawing.Size(143, 23);
            this.cmbFullHDPreview_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbFullHDPreview_New.TabIndex = 13;
            this.cmbFullHDPreview_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFullHDPreview_New_KeyDown);
            // 
            // cmbFullHDPreview
            // 
            this.cmbFullHDPreview.BackColor = System.Drawing.SystemColors.Window;
            this.cmbFullHDPreview.DefaultItemIndex = -1;
            this.cmbFullHDPreview.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFullHDPreview.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbFullHDPreview.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbFullHDPreview.FormattingEnabled = true;
            this.cmbFullHDPreview.Location = new System.Drawing.Point(138, 232);
            this.cmbFullHDPreview.Name = "cmbFullHDPreview";
            this.cmbFullHDPreview.ReadOnly = true;
            this.cmbFullHDPreview.RelationContorl = null;
            this.cmbFullHDPreview.SelectedIndexN = -1;
            this.cmbFullHDPreview.SetIncrimentalSarchData = false;
            this.cmbFullHDPreview.Size = new System.Drawing.Size(143, 23);
            this.cmbFullHDPreview.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbFullHDPreview.TabIndex = 12;
            this.cmbFullHDPreview.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(294, 235);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(16, 34);
            this.label12.TabIndex = 140;
            this.label12.Text = "→";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(22, 235);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 34);
            this.label13.TabIndex = 139;
            this.label13.Text = "フルＨＤ用\r\nプレビュー表示";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(294, 201);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 34);
            this.label10.TabIndex = 136;
            this.label10.Text = "→";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(22, 201);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 34);
            this.label11.TabIndex = 135;
            this.label11.Text = "トップマージン";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(294, 167);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 34);
            this.label8.TabIndex = 132;
            this.label8.Text = "→";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(22, 167);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 34);
            this.label9.TabIndex = 131;
            this.label9.Text = "左マージン";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(294, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 34);
            this.label6.TabIndex = 128;
            this.label6.Text = "→";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(22, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 34);
            this.label7.TabIndex = 127;
            this.label7.Text = "表示行数";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(294, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 34);
            this.label3.TabIndex = 124;
            this.label3.Text = "→";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(22, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 34);
            this.label5.TabIndex = 123;
            this.label5.Text = "表示桁数";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(294, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 34);
            this.label1.TabIndex = 120;
            this.label1.Text = "→";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(22, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 34);
            this.label2.TabIndex = 119;
            this.label2.Text = "縦";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(294, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 34);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblAuthority
            // 
            this.lblAuthority.Location = new System.Drawing.Point(22, 31);
            this.lblAuthority.Name = "lblAuthority";
            this.lblAuthority.Size = new System.Drawing.Size(110, 34);
            this.lblAuthority.TabIndex = 1;
            this.lblAuthority.Text = "横";
            // 
            // uscDenko_Layout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "uscDenko_Layout";
            this.Size = new System.Drawing.Size(753, 305);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpMenu;
        /// <summary>
        /// Current-value column: read-only, with TabStop off and RelationContorl null. These boxes
        /// are filled only by SetValue or the unsuffixed properties.
        /// </summary>
        private ZaldaNor.CutomControl.cclTextBox txtMargin_Top;
        private ZaldaNor.CutomControl.cclTextBox txtMargin_Left;
        private ZaldaNor.CutomControl.cclTextBox txtDispRowCount;
        private ZaldaNor.CutomControl.cclTextBox txtDispLength;
        private ZaldaNor.CutomControl.cclTextBox txtTate;
        private ZaldaNor.CutomControl.cclTextBox txtYoko;
        /// <summary>
        /// Editable column: numeric, with MaxLength 9. Nine digits, such as 999999999, stay below
        /// int.MaxValue of 2147483647. Each box's RelationContorl points to the matching current
        /// box.
        /// </summary>
        private ZaldaNor.CutomControl.cclTextBox txtMargin_Top_New;
        private ZaldaNor.CutomControl.cclTextBox txtMargin_Left_New;
        private ZaldaNor.CutomControl.cclTextBox txtDispRowCount_New;
        private ZaldaNor.CutomControl.cclTextBox txtDispLength_New;
        private ZaldaNor.CutomControl.cclTextBox txtTate_New;
        private ZaldaNor.CutomControl.cclTextBox txtYoko_New;
        /// <summary>
        /// Last stop in the editable column's tab order at TabIndex 13, after the text boxes at 1
        /// through 11. RelationContorl links it to cmbFullHDPreview.
        /// </summary>
        private ZaldaNor.CutomControl.cclComboBox cmbFullHDPreview_New;
        /// <summary>
        /// Uses the DropDownList style, is ReadOnly, and has no KeyDown handler, unlike
        /// cmbFullHDPreview_New.
        /// </summary>
        private ZaldaNor.CutomControl.cclComboBox cmbFullHDPreview;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAuthority;
        /// <summary>
        /// This panel's width is what COMMENT_WIDTH and SetCommnetOffset change. lblDescription is
        /// docked Fill inside it, so the label's area follows the panel's width.
        /// </summary>
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;

    }
}
