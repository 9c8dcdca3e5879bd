/*
 * Edits two settings from one section of a settings dictionary: a device model and a COM port.
 * Each setting has a read-only combo box for the current value and an editable "_New" combo box
 * beside it. IniDataToControl fills and clears the combo boxes. SetValue then loads the stored
 * values into both boxes of each pair, and GetValue writes only the "_New" selections back. An
 * empty stored value and each list's blank item map onto each other in both directions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    public class uscKyougikai_LongKeisoku : uscBase
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlMain;
        private Panel pnlDescription;
        private Label lblDescription;
        private GroupBox grpMenu;
        private cclComboBox cmbPortName_New;
        private cclComboBox cmbPortName;
        private Label label22;
        private Label lblPortName;
        private cclComboBox cmbTypeName_New;
        private cclComboBox cmbTypeName;
        private Label label4;
        private Label lblTypeName;

        #region プロパティ
        /// <summary>
        /// Reads and writes the description panel width directly. SetCommnetOffset adds to the
        /// width instead of replacing it.
        /// </summary>
        public int COMMENT_WIDTH
		{
			get
			{
				return pnlDescription.Width;
			}
			set
			{
				pnlDescription.Width = value;
			}
		}

        /// <summary>
        /// The getter converts the selected item's Key with ConvertToInt32. The setter looks up the
        /// index by key text, whereas the port properties match by the displayed Value.
        /// </summary>
        public int LONG_KEISOKU_TYPE_NAME
        {
            get
            {
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbTypeName.SelectedItem).Key);
            }
            set
            {
                cmbTypeName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTypeName, value.ToString());
            }
        }
        /// <summary>
        /// Returns an empty string when nothing is selected, otherwise the displayed Value, such as
        /// "COM3". The setter matches on that same displayed text.
        /// </summary>
        public string LONG_KEISOKU_PORT_NAME
        {
            get
            {
                if (cmbPortName.SelectedItem == null) return string.Empty;
                return ((cclComboBox.ComboBoxCustomItem)cmbPortName.SelectedItem).Value;
            }
            set
            {
                cmbPortName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName, value.ToString());
            }
        }

        /// <summary>
        /// Same key-based lookup as LONG_KEISOKU_TYPE_NAME, but against the editable "_New" combo
        /// box.
        /// </summary>
        public int LONG_KEISOKU_TYPE_NAME_NEW
        {
            get
            {
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbTypeName_New.SelectedItem).Key);
            }
            set
            {
                cmbTypeName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTypeName_New, value.ToString());
            }
        }
        /// <summary>
        /// Same value-based lookup as LONG_KEISOKU_PORT_NAME, against the editable "_New" combo
        /// box.
        /// </summary>
        public string LONG_KEISOKU_PORT_NAME_NEW
        {
            get
            {
                if (cmbPortName_New.SelectedItem == null) return string.Empty;
                return ((cclComboBox.ComboBoxCustomItem)cmbPortName_New.SelectedItem).Value;
            }
            set
            {
                cmbPortName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName_New, value.ToString());
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// InitializeComponent must run first so the combo boxes exist before IniDataToControl
        /// fills them. SectionName and RootNodeName are then set for uscBase to use.
        /// </summary>
        public uscKyougikai_LongKeisoku()
        {
            InitializeComponent();
            this.IniDataToControl(this.Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Runs the same steps as the parameterless constructor.
        /// </summary>
        public uscKyougikai_LongKeisoku(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();

            this.IniDataToControl(this.Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #endregion

        /// <summary>
        /// Enter moves focus to the next tab-stop control inside the parent, and Shift+Enter moves
        /// back, wrapping at either end. Both "_New" combo boxes are wired to this handler.
        /// </summary>
        private void cmbTypeName_New_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

		/// <summary>
		/// The offset accumulates on every call. For example, a width of 214 with an offset of 20
		/// becomes 234, and a negative offset narrows the panel.
		/// </summary>
		public override void SetCommnetOffset(int intParamValue)
		{
			pnlDescription.Width += intParamValue;
		}

		/// <summary>
		/// Reads only the "_New" combo boxes. A box with no selection leaves its dictionary entry
		/// untouched, and the blank item is saved as an empty string. The section key must already
		/// be in the dictionary, because the indexer throws KeyNotFoundException otherwise. Fonts
		/// are reset on all controls afterwards.
		/// </summary>
		public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
		{
			string strTmpValue = string.Empty;
			if (this.cmbTypeName_New.SelectedItem != null)
            {
                strTmpValue = ((cclComboBox.ComboBoxCustomItem)cmbTypeName_New.SelectedItem)._value;
				if (strTmpValue.Equals(nnsConstFile.CS_VALUE_LONG_TYPE_NAME_BLANK))
					strTmpValue = string.Empty;
				dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LONG_TYPE_NAME).Value = strTmpValue;
			}
			if (this.cmbPortName_New.SelectedItem != null)
            {
                strTmpValue = ((cclComboBox.ComboBoxCustomItem)cmbPortName_New.SelectedItem)._value;
				if (strTmpValue.Equals(nnsConstFile.CS_VALUE_LONG_PORT_NAME_BLANK))
					strTmpValue = string.Empty;
				dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LONG_PORT_NAME).Value = strTmpValue;
			}
			this.SetInitialisedFont(this.Controls);
		}

		/// <summary>
		/// Always returns strParamValue; the key argument has no effect on the result.
		/// </summary>
		public static string GetDispName(string strParamKey, string strParamValue)
		{
			string strRetValue = strParamKey;
			strRetValue = strParamValue;
			return strRetValue;
		}

        /// <summary>
        /// Recurses into Panel and GroupBox children. It empties text boxes and resets their
        /// status, and it clears each combo box and refills it according to its Name string.
        /// Renaming a combo box in the designer therefore stops it from being filled here.
        /// </summary>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            cclComboBox.ComboBoxCustomItem comboItemBlank;
            cclComboBox.ComboBoxCustomItem comboItemKG;
            cclComboBox.ComboBoxCustomItem comboItemMS500;
            cclComboBox.ComboBoxCustomItem comboItemBlank1;
            foreach (Control tmpControl in ctrlSource)
            {

                if(tmpControl is Panel || tmpControl is GroupBox)
                    this.IniDataToControl(tmpControl.Controls);
                else if (tmpControl is cclTextBox)
                {
                    ((cclTextBox)tmpControl).SetValueEmpty();
                    ((cclTextBox)tmpControl).Status = cclTextBox.ControlStaus.Default;
                }
                else if (tmpControl is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)tmpControl).SetValueEmpty();
                    ((cclMaskedTextBox)tmpControl).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else if (tmpControl is cclComboBox)
                {
                    ((cclComboBox)tmpControl).Items.Clear();

                    // Adds three items: blank, KG and MS500. All of them use ID 1 and hide their
                    // key code in the displayed text.
                    if (tmpControl.Name.Equals("cmbTypeName_New") || tmpControl.Name.Equals("cmbTypeName"))
                    {
                        comboItemBlank = new cclComboBox.ComboBoxCustomItem();
                        comboItemBlank.DispKeyCode = false;
                        comboItemBlank.ID = 1;
                        comboItemBlank.Key = nnsConstFile.CS_KEY_LONG_TYPE_NAME_BLANK;
                        comboItemBlank.Value = nnsConstFile.CS_VALUE_LONG_TYPE_NAME_BLANK;
                        comboItemKG = new cclComboBox.ComboBoxCustomItem();
                        comboItemKG.DispKeyCode = false;
                        comboItemKG.ID = 1;
                        comboItemKG.Key = nnsConstFile.CS_KEY_LONG_TYPE_NAME_KG;
                        comboItemKG.Value = nnsConstFile.CS_VALUE_LONG_TYPE_NAME_KG;
                        comboItemMS500 = new cclComboBox.ComboBoxCustomItem();
                        comboItemMS500.DispKeyCode = false;
                        comboItemMS500.ID = 1;
                        comboItemMS500.Key = nnsConstFile.CS_KEY_LONG_TYPE_NAME_MS500;
                        comboItemMS500.Value = nnsConstFile.CS_VALUE_LONG_TYPE_NAME_MS500;

                        ((cclComboBox)tmpControl).Items.Add(comboItemBlank);
                        ((cclComboBox)tmpControl).Items.Add(comboItemKG);
                        ((cclComboBox)tmpControl).Items.Add(comboItemMS500);
                    }

                    // The blank item goes in first, at index 0, so each COMn item lands at index
                    // n.
                    if (tmpControl.Name.Equals("cmbPortName_New") || tmpControl.Name.Equals("cmbPortName"))
                    {
                        comboItemBlank1 = new cclComboBox.ComboBoxCustomItem();
                        comboItemBlank1.ID = 1;
                        comboItemBlank1.Key = nnsConstFile.CS_KEY_LONG_PORT_NAME_BLANK;
                        comboItemBlank1.Value = nnsConstFile.CS_VALUE_LONG_PORT_NAME_BLANK;
                        comboItemBlank1.DispKeyCode = false;
                        ((cclComboBox)tmpControl).Items.Add(comboItemBlank1);
                        cclComboBox.ComboBoxCustomItem comboItem;
                        // Runs i from 1 to 255. The list ends up with 256 items, for example Key
                        // "5" with Value "COM5".
                        for (int i = 1; i < 256; i++)
                        {
                            comboItem = new cclComboBox.ComboBoxCustomItem();
                            comboItem.ID = 1;
                            comboItem.Key = i.ToString();
                            comboItem.Value = string.Format("COM{0}", i.ToString());
                            comboItem.DispKeyCode = false;
                            ((cclComboBox)tmpControl).Items.Add(comboItem);
                        }
                    }
                    ((cclComboBox)tmpControl).Status = cclComboBox.ControlStaus.Default;
                    ((cclComboBox)tmpControl).OffSetListItemWidth();
                    ((cclComboBox)tmpControl).ClearSelectedItem();
                }
            }
        }

        /// <summary>
        /// base.SetValue runs first. A null stored value skips that setting entirely. A negative
        /// index from the lookup leaves the current selection unchanged. Both boxes of a pair get
        /// the same stored value, so the "_New" box starts out equal to the current one.
        /// </summary>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            base.SetValue(dcyParamTarget);

            string strValue = string.Empty;

            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LONG_TYPE_NAME).Value;
            if (strValue != null)
            {
                // An empty string is swapped for the blank item's Value so that it can match the
                // blank entry, which is the reverse of the mapping in GetValue.
                if (strValue.Equals(string.Empty)) strValue = nnsConstFile.CS_VALUE_LONG_TYPE_NAME_BLANK;
                int selIdx = nnsCommonFunc.GetSelectedIndexByValue(this.cmbTypeName, strValue);
                if (selIdx >= 0)
                    this.cmbTypeName.SelectedIndex = selIdx;

                selIdx = nnsCommonFunc.GetSelectedIndexByValue(this.cmbTypeName_New, strValue);
                if (selIdx >= 0)
                    this.cmbTypeName_New.SelectedIndex = selIdx;
            }

            // Port matching compares against the displayed "COMn" strings, not the numeric keys.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LONG_PORT_NAME).Value;
            if (strValue != null)
            {
                if (strValue.Equals(string.Empty)) strValue = nnsConstFile.CS_VALUE_LONG_PORT_NAME_BLANK;
                int selIdx = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName, strValue);
                if (selIdx >= 0)
                    this.cmbPortName.SelectedIndex = selIdx;

                selIdx = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName_New, strValue);
                if (selIdx >= 0)
                    this.cmbPortName_New.SelectedIndex = selIdx;
            }
        }

        /// <summary>
        /// Disposes the designer container only during explicit disposal, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a model row and a port row, each reading current box, arrow label, then "_New"
        /// box. The current boxes are read-only DropDownList controls. Each "_New" box points its
        /// RelationContorl at its current box. Layout is suspended while the controls are added and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.pnlDescription = new Panel();
            this.lblDescription = new Label();
            this.grpMenu = new GroupBox();
            this.cmbPortName_New = new cclComboBox();
            this.cmbPortName = new cclComboBox();
            this.label22 = new Label();
            this.lblPortName = new Label();
            this.cmbTypeName_New = new cclComboBox();
            this.cmbTypeName = new cclComboBox();
            this.label4 = new Label();
            this.lblTypeName = new Label();
            this.pnlMain.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BorderStyle = BorderStyle.Fixed3D;
            this.pnlMain.Controls.Add(this.pnlDescription);
            this.pnlMain.Controls.Add(this.grpMenu);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Margin = new Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(705, 130);
            this.pnlMain.TabIndex = 6;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new Point(446, 14);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new Size(214, 102);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Location = new Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(214, 102);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【距離計測機（長さの跳躍）】\r\n  機種とポート名を選択します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbPortName_New);
            this.grpMenu.Controls.Add(this.cmbPortName);
            this.grpMenu.Controls.Add(this.label22);
            this.grpMenu.Controls.Add(this.lblPortName);
            this.grpMenu.Controls.Add(this.cmbTypeName_New);
            this.grpMenu.Controls.Add(this.cmbTypeName);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblTypeName);
            this.grpMenu.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.grpMenu.Location = new Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new Size(437, 112);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "距離計測機（長さの跳躍）";
            // 
            // cmbPortName_New
            // 
            this.cmbPortName_New.BackColor = SystemColors.Window;
            this.cmbPortName_New.DefaultItemIndex = -1;
            this.cmbPortName_New.Font = new Font("MS UI Gothic", 11F);
            this.cmbPortName_New.ForeColor = SystemColors.WindowText;
            this.cmbPortName_New.FormattingEnabled = true;
            this.cmbPortName_New.Location = new Point(274, 69);
            this.cmbPortName_New.Name = "cmbPortName_New";
            this.cmbPortName_New.ReadOnlyInputOff = true;
            this.cmbPortName_New.RelationContorl = this.cmbPortName;
            this.cmbPortName_New.SelectedIndexN = -1;
            this.cmbPortName_New.SetIncrimentalSarchData = false;
            this.cmbPortName_New.Size = new Size(124, 23);
            this.cmbPortName_New.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPortName_New.TabIndex = 100;
            this.cmbPortName_New.KeyDown += new KeyEventHandler(this.cmbTypeName_New_KeyDown);
            // 
            // cmbPortName
            // 
            this.cmbPortName.BackColor = SystemColors.Window;
            this.cmbPortName.DefaultItemIndex = -1;
            this.cmbPortName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPortName.Font = new Font("MS UI Gothic", 11F);
            this.cmbPortName.ForeColor = SystemColors.WindowText;
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new Point(99, 69);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.ReadOnly = true;
            this.cmbPortName.RelationContorl = null;
            this.cmbPortName.SelectedIndexN = -1;
            this.cmbPortName.SetIncrimentalSarchData = false;
            this.cmbPortName.Size = new Size(124, 23);
            this.cmbPortName.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPortName.TabIndex = 99;
            // 
            // label22
            // 
            this.label22.Location = new Point(240, 69);
            this.label22.Margin = new Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(28, 36);
            this.label22.TabIndex = 102;
            this.label22.Text = "→";
            // 
            // lblPortName
            // 
            this.lblPortName.Location = new Point(23, 72);
            this.lblPortName.Margin = new Padding(4, 0, 4, 0);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new Size(69, 34);
            this.lblPortName.TabIndex = 101;
            this.lblPortName.Text = "ポート名";
            // 
            // cmbTypeName_New
            // 
            this.cmbTypeName_New.BackColor = SystemColors.Window;
            this.cmbTypeName_New.DefaultItemIndex = -1;
            this.cmbTypeName_New.Font = new Font("MS UI Gothic", 11F);
            this.cmbTypeName_New.ForeColor = SystemColors.WindowText;
            this.cmbTypeName_New.FormattingEnabled = true;
            this.cmbTypeName_New.Location = new Point(274, 28);
            this.cmbTypeName_New.Name = "cmbTypeName_New";
            this.cmbTypeName_New.ReadOnlyInputOff = true;
            this.cmbTypeName_New.RelationContorl = this.cmbTypeName;
            this.cmbTypeName_New.SelectedIndexN = -1;
            this.cmbTypeName_New.SetIncrimentalSarchData = false;
            this.cmbTypeName_New.Size = new Size(124, 23);
            this.cmbTypeName_New.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTypeName_New.TabIndex = 1;
            this.cmbTypeName_New.KeyDown += new KeyEventHandler(this.cmbTypeName_New_KeyDown);
            // 
            // cmbTypeName
            // 
            this.cmbTypeName.BackColor = SystemColors.Window;
            this.cmbTypeName.DefaultItemIndex = -1;
            this.cmbTypeName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTypeName.Font = new Font("MS UI Gothic", 11F);
            this.cmbTypeName.ForeColor = SystemColors.WindowText;
            this.cmbTypeName.FormattingEnabled = true;
            this.cmbTypeName.Location = new Point(99, 28);
            this.cmbTypeName.Name = "cmbTypeName";
            this.cmbTypeName.ReadOnly = true;
            this.cmbTypeName.RelationContorl = null;
            this.cmbTypeName.SelectedIndexN = -1;
            this.cmbTypeName.SetIncrimentalSarchData = false;
            this.cmbTypeName.Size = new Size(124, 23);
            this.cmbTypeName.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTypeName.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new Point(238, 31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(30, 34);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblTypeName
            // 
            this.lblTypeName.Location = new Point(23, 31);
            this.lblTypeName.Name = "lblTypeName";
            this.lblTypeName.Size = new Size(69, 34);
            this.lblTypeName.TabIndex = 0;
            this.lblTypeName.Text = "機種名";
            // 
            // uscKyougikai_LongKeisoku
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_LongKeisoku";
            this.Size = new Size(705, 130);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
