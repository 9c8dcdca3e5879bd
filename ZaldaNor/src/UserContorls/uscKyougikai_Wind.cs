/*
 * A settings control for track wind measurement that pairs each setting with two combo boxes: a
 * read-only one showing the stored value (cmbTypeName, cmbPortName) and an editable "_New" one
 * that the designer links to it through RelationContorl. Both constructors first build the
 * controls, then IniDataToControl fills every combo with its fixed item list and clears the
 * selections. SetValue then loads the stored type and port from the settings dictionary into both
 * combos of each pair, so the new choice starts equal to the current one. GetValue writes only the
 * "_New" selections back into the same section of that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// usc共義会風力測定
    /// </summary>
    public partial class uscKyougikai_Wind : uscBase
    {
        #region stracture *******************************

        /// <summary> コメントセクション幅</summary> 
        public int COMMENT_WIDTH
        {
            // Reads and writes the description panel's width directly; the designer starts it at
            // 214.
            get { return this.pnlDescription.Width; }
            set { pnlDescription.Width = value; }
        }

        /// <summary>
        /// 機種名
        /// </summary>
        public int WIND_TYPE_NAME
        {
            get
            {
                // Precondition: an item must be selected, since a null SelectedItem makes the cast
                // yield null and the Key access throw.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTypeName.SelectedItem).Key);
            }
            set
            {
                // Matches by Key, the numeric-style code, unlike WIND_PORT_NAME, which matches by
                // the displayed Value.
                this.cmbTypeName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTypeName, value.ToString());
            }
        }
        /// <summary>
        /// ポート名
        /// </summary>
        public string WIND_PORT_NAME
        {
            get
            {
                // With no selection this returns an empty string, not the blank placeholder item's
                // text.
                if (cmbPortName.SelectedItem == null)
                    return string.Empty;

                // Returns the display text, e.g. "COM3" for the item built with key "3".
                return ((cclComboBox.ComboBoxCustomItem)this.cmbPortName.SelectedItem).Value;
            }
            set
            {
                // Looks up by display text, so callers must pass the "COMn" form or the blank
                // placeholder value, not the bare port number.
                this.cmbPortName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName, value.ToString());
            }
        }

        /// <summary>
        /// 機種名
        /// </summary>
        public int WIND_TYPE_NAME_NEW
        {
            get
            {
                // Same precondition as WIND_TYPE_NAME: an item must be selected in the editable
                // combo.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTypeName_New.SelectedItem).Key);
            }
            set
            {
                this.cmbTypeName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTypeName_New, value.ToString());
            }
        }
        /// <summary>
        /// ポート名
        /// </summary>
        public string WIND_PORT_NAME_NEW
        {
            get
            {
                if (cmbPortName_New.SelectedItem == null)
                    return string.Empty;

                return ((cclComboBox.ComboBoxCustomItem)this.cmbPortName_New.SelectedItem).Value;
            }
            set
            {
                // Selects in the editable port combo by display text, mirroring the WIND_PORT_NAME
                // setter.
                this.cmbPortName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName_New, value.ToString());
            }
        }

        #endregion recurit

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_Wind()
        {
            // InitializeComponent must run first because IniDataToControl walks the Controls
            // collection that it creates.
            this.InitializeComponent();
            IniDataToControl(Controls);

            // set initail value
            SectionName   = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI;
            // The section and root names are assigned only after the combos are filled.
            base.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public uscKyougikai_Wind(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Runs the same initialisation sequence as the parameterless constructor.
            this.InitializeComponent();

            IniDataToControl(Controls);

            // set initail value
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI;
            base.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        private void cmbTypeName_New_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus like Tab within the parent, and Shift+Enter moves it backward;
                // the trailing arguments restrict the move to tab stops, include nested controls
                // and wrap around. The designer attaches this handler to both "_New" combos.
                Parent.SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds the offset to the current width, so a negative value narrows the panel: 214 +
            // 50 gives 264.
            pnlDescription.Width = pnlDescription.Width + intParamValue;
        }

        #region uscInterface

        /// <summary>
        /// iniファイルデータ取得
        /// </summary>
        /// <param name="dcyParamTarget"> Dictionary</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 機種名
            if(this.cmbTypeName_New.SelectedItem != null)
            {
                // Reads the item's _value field, which holds the display text stored by SetValue's
                // matching.
                string selectedValue = ((cclComboBox.ComboBoxCustomItem)this.cmbTypeName_New.SelectedItem)._value;
                // The blank placeholder is saved as an empty string, the inverse of SetValue
                // turning an empty string into the placeholder.
                if (selectedValue.Equals(nnsConstFile.CS_VALUE_WIND_TYPE_NAME_BLANK))
                    selectedValue = string.Empty;

                // When no item is selected this whole block is skipped and the dictionary entry
                // keeps its previous value.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI
                    ].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WIND_TYPE_NAME).Value = selectedValue;
            }

            // Port handling follows the same rules as the type name: a placeholder becomes an
            // empty string, and with no selection nothing is written.
            if (this.cmbPortName_New.SelectedItem != null)
            {
                string selectedValue = ((cclComboBox.ComboBoxCustomItem)this.cmbPortName_New.SelectedItem)._value;
                if (selectedValue.Equals(nnsConstFile.CS_VALUE_WIND_PORT_NAME_BLANK))
                    selectedValue = string.Empty;

                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI
                    ].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WIND_PORT_NAME).Value = selectedValue;
            }

            // set initialized font
            SetInitialisedFont(Controls);
        }

        /// <summary>
        /// 表示名を取得する
        /// </summary>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The result is always strParamValue; the initial assignment from the key is replaced
            // on the next line.
            string returnString = strParamKey;

            returnString = strParamValue;

            return returnString;
        }

        #endregion uscInterface

        /// <summary>
        /// iniファイル情報をコントロールに設定
        /// </summary>
        /// <param name="ctrlSource"></param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // -----------------------
            // set initial control
            // -----------------------
            foreach (Control ctrl in ctrlSource)
            {
                #region control Initialize ***************

                // --------------------
                // Panel or GroupBox
                if (ctrl is Panel || ctrl is GroupBox)
                {
                    // Panels and group boxes are recursed into, so combos nested in grpMenu under
                    // pnlMain are reached.
                    IniDataToControl(ctrl.Controls);
                    continue;
                }

                // TEXTBOX
                if (ctrl is cclTextBox)
                {
                    ((cclTextBox)ctrl).SetValueEmpty();
                    ((cclTextBox)ctrl).Status = cclTextBox.ControlStaus.Default;
                    continue;
                }

                // MASKTEXTBOX
                if (ctrl is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrl).SetValueEmpty();
                    ((cclMaskedTextBox)ctrl).Status = cclMaskedTextBox.ControlStaus.Default;
                    continue;
                }

                // Every cclComboBox is cleared before any items are added, so calling this again
                // rebuilds the lists instead of appending duplicates; combos whose names match
                // neither pair stay empty but still get their status reset.
                if (ctrl is cclComboBox)
                {
                    ((cclComboBox)ctrl).Items.Clear();

                    //-------------------------------------
                    // set comboItem
                    //-------------------------------------
                    //---風力測定機種名---
                    if (ctrl.Name.Equals("cmbTypeName_New") ||
                        ctrl.Name.Equals("cmbTypeName"))
                    {
                        // Type-name list holds four items in fixed order: the blank placeholder
                        // first, then the MS201, MS222 and S_WG entries.
                        cclComboBox.ComboBoxCustomItem typeNameBlank = new cclComboBox.ComboBoxCustomItem();
                        typeNameBlank.DispKeyCode = false;
                        typeNameBlank.ID = 1;
                        typeNameBlank.Key = nnsConstFile.CS_KEY_WIND_TYPE_NAME_BLANK;
                        typeNameBlank.Value = nnsConstFile.CS_VALUE_WIND_TYPE_NAME_BLANK;

                        cclComboBox.ComboBoxCustomItem typeNameMS201 = new cclComboBox.ComboBoxCustomItem();
                        typeNameMS201.DispKeyCode = false;
                        typeNameMS201.ID = 1;
                        typeNameMS201.Key = nnsConstFile.CS_KEY_WIND_TYPE_NAME_MS201;
                        typeNameMS201.Value = nnsConstFile.CS_VALUE_WIND_TYPE_NAME_MS201;

                        cclComboBox.ComboBoxCustomItem typeNameMS222 = new cclComboBox.ComboBoxCustomItem();
                        typeNameMS222.DispKeyCode = false;
                        typeNameMS222.ID = 1;
                        typeNameMS222.Key = nnsConstFile.CS_KEY_WIND_TYPE_NAME_MS222;
                        typeNameMS222.Value = nnsConstFile.CS_VALUE_WIND_TYPE_NAME_MS222;

                        cclComboBox.ComboBoxCustomItem typeNameS_WG = new cclComboBox.ComboBoxCustomItem();
                        typeNameS_WG.DispKeyCode = false;
                        typeNameS_WG.ID = 1;
                        typeNameS_WG.Key = nnsConstFile.CS_KEY_WIND_TYPE_NAME_S_WG;
                        typeNameS_WG.Value = nnsConstFile.CS_VALUE_WIND_TYPE_NAME_S_WG;

                        ((cclComboBox)ctrl).Items.Add(typeNameBlank);
                        ((cclComboBox)ctrl).Items.Add(typeNameMS201);
                        ((cclComboBox)ctrl).Items.Add(typeNameMS222);
                        ((cclComboBox)ctrl).Items.Add(typeNameS_WG);
                    }

                    //---風力測定ポート名---
                    if (ctrl.Name.Equals("cmbPortName_New") ||
                        ctrl.Name.Equals("cmbPortName"))
                    {
                        // The port list starts with the blank placeholder item.
                        cclComboBox.ComboBoxCustomItem tmpCmbItem = new cclComboBox.ComboBoxCustomItem();
                        tmpCmbItem.ID = 1;
                        tmpCmbItem.Key = nnsConstFile.CS_KEY_WIND_PORT_NAME_BLANK;
                        tmpCmbItem.Value = nnsConstFile.CS_VALUE_WIND_PORT_NAME_BLANK;
                        tmpCmbItem.DispKeyCode = false;

                        ((cclComboBox)ctrl).Items.Add(tmpCmbItem);

                        // idx runs from 1 to 255, adding COM1 through COM255, so the combo holds
                        // 256 items including the placeholder; idx 3 gives Key "3" and Value
                        // "COM3".
                        for (int idx = 1; idx < 256; idx++)
                        {
                            cclComboBox.ComboBoxCustomItem tmpCmbItem2 = new cclComboBox.ComboBoxCustomItem();
                            tmpCmbItem2.ID = 1;
                            tmpCmbItem2.Key = idx.ToString();
                            tmpCmbItem2.Value = string.Format("COM{0}", idx.ToString());
                            tmpCmbItem2.DispKeyCode = false;

                            ((cclComboBox)ctrl).Items.Add(tmpCmbItem2);
                        }
                    }

                    ((cclComboBox)ctrl).Status = cclComboBox.ControlStaus.Default;
                    ((cclComboBox)ctrl).OffSetListItemWidth();
                    ((cclComboBox)ctrl).ClearSelectedItem();

                    // The selection is cleared after filling, so no item is selected until
                    // SetValue runs.
                    continue;
                }

                #endregion control Initialize ***************
            }
            // -----------------------
            // set initial control
            // -----------------------
        }

        /// <summary>
        ///  取得したINIファイル情報を各コントロールにセットする
        /// </summary>
        /// <param name="dcyParamTarget">取得したINIファイル情報</param>
        public override void SetValue(System.Collections.Generic.Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base class handles its own part of the dictionary before this control reads its
            // section.
            base.SetValue(dcyParamTarget);

            // The section lookup uses the dictionary indexer, so a missing section throws
            // KeyNotFoundException rather than being skipped.
            string iniValue = string.Empty;

            // 風力測定機種名
            iniValue = dcyParamTarget[
                nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI].GetValue(
                nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WIND_TYPE_NAME).Value;

            // A null value leaves both type combos as they are; only a non-null value, including
            // an empty one, is applied.
            if (iniValue != null)
            {
                // An empty stored value is mapped to the placeholder text so that the blank item
                // gets selected.
                if (iniValue.Equals(string.Empty))
                    iniValue = nnsConstFile.CS_VALUE_WIND_TYPE_NAME_BLANK;

                // Matching is by display Value; a negative index means no match, and the current
                // selection is then left unchanged.
                int intindex = nnsCommonFunc.GetSelectedIndexByValue(cmbTypeName, iniValue);
                if (intindex >= 0)
                    this.cmbTypeName.SelectedIndex = intindex;

                // The editable combo gets the same value, so an unchanged save writes back what
                // was loaded.
                intindex = nnsCommonFunc.GetSelectedIndexByValue(cmbTypeName_New, iniValue);
                if (intindex >= 0)
                    this.cmbTypeName_New.SelectedIndex = intindex;
            }

            // 風力ポート名
            iniValue = dcyParamTarget[
                nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI].GetValue(
                nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WIND_PORT_NAME).Value;

            // The port value follows the same rules: null is skipped, and empty selects the blank
            // placeholder.
            if (iniValue != null)
            {
                if (iniValue.Equals(string.Empty))
                    iniValue = nnsConstFile.CS_VALUE_WIND_PORT_NAME_BLANK;

                // A stored "COM3" matches the item with key "3"; a value outside COM1 to COM255
                // finds no match and leaves the selection unchanged.
                int intindex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName, iniValue);
                if (intindex >= 0)
                    this.cmbPortName.SelectedIndex = intindex;

                // The editable port combo is set to the same value as the read-only one.
                intindex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName_New, iniValue);
                if (intindex >= 0)
                    this.cmbPortName_New.SelectedIndex = intindex;
            }
        }
    }
}
