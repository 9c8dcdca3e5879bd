/*
 * Lets the user review and change a field wind direction and speed meter's model and COM port,
 * stored in one settings section. Each setting has a read-only combo box on the left showing the
 * stored value and an editable "_New" combo box on the right holding the replacement. The
 * constructor builds the layout, then IniDataToControl fills every combo box with fixed model
 * items or with COM1 to COM255. SetValue copies the stored strings into both combo boxes of each
 * pair, and GetValue writes back only the "_New" selections. In both directions the blank display
 * item stands for an empty stored string.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 【面内風向風速計】（共通項目）
    /// </summary>
    public class uscKyougikai_FieldWind : uscBase
    {
        #region "デザイナ"
        private IContainer components;
        private Panel pnlMain;
        private Panel pnlDescription;
        private Label lblDescription;
        private GroupBox grpMenu;
        private CutomControl.cclComboBox cmbPortName_New;
        private CutomControl.cclComboBox cmbPortName;
        private Label label22;
        private Label lblPortName;
        private CutomControl.cclComboBox cmbTypeName_New;
        private CutomControl.cclComboBox cmbTypeName;
        private Label label4;
        private Label lblTypeName;

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this check is what keeps the
            // call from running on null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the stored-value combo boxes at x=99 as read-only drop-down lists and the "_New"
        /// combo boxes at x=274, with an arrow label between each pair. Each "_New" box points at
        /// its left partner through RelationContorl. The same KeyDown handler is wired to both
        /// "_New" boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.pnlDescription = new Panel();
            this.lblDescription = new Label();
            this.grpMenu = new GroupBox();
            this.cmbPortName_New = new CutomControl.cclComboBox();
            this.cmbPortName = new CutomControl.cclComboBox();
            this.label22 = new Label();
            this.lblPortName = new Label();
            this.cmbTypeName_New = new CutomControl.cclComboBox();
            this.cmbTypeName = new CutomControl.cclComboBox();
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
            this.pnlMain.Size = new Size(683, 127);
            this.pnlMain.TabIndex = 6;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new Point(446, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new Size(214, 100);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Location = new Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(214, 100);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【フィールド風向風速計】\r\n  機種とポート名を選択します。";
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
            this.grpMenu.Size = new Size(437, 107);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "フィールド風向風速計";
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
            this.cmbPortName_New.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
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
            this.cmbPortName.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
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
            this.lblPortName.Size = new Size(69, 20);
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
            this.cmbTypeName_New.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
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
            this.cmbTypeName.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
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
            // uscKyougikai_FieldWind
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_FieldWind";
            this.Size = new Size(683, 127);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region "プロパティ"
        /// <summary>
        /// コメント幅プロパティ
        /// </summary>
        /// <returns></returns>
        public int COMMENT_WIDTH
        {
            // Sets the description panel's width as an absolute value, whereas SetCommnetOffset
            // adds to the current width.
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
        /// 機種名
        /// </summary>
        /// <returns></returns>
        public int FWIND_TYPE_NAME
        {
            // Returns -1 when nothing is selected; otherwise it converts the selected item's Key,
            // not its display Value, to an int.
            get
            {
                if (cmbTypeName.SelectedItem == null)
                {
                    return -1;
                }
                return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTypeName.SelectedItem).Key);
            }
            // Looks up the item by Key text, so 3 is matched as "3"; what happens on no match
            // depends on GetSelectedIndexByKey.
            set
            {
                cmbTypeName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTypeName, value.ToString());
            }
        }

        /// <summary>
        /// ポート名
        /// </summary>
        /// <returns></returns>
        public string FWIND_PORT_NAME
        {
            // Returns the display Value, for example "COM3" for the item whose Key is "3", or an
            // empty string when nothing is selected.
            get
            {
                if (cmbPortName.SelectedItem == null)
                {
                    return string.Empty;
                }
                return ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbPortName.SelectedItem).Value;
            }
            // Unlike the model setter, this matches on the display Value, so pass "COM3" rather
            // than "3". A null value throws at ToString.
            set
            {
                cmbPortName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName, value.ToString());
            }
        }

        /// <summary>
        /// 機種名
        /// </summary>
        /// <returns></returns>
        public int FWIND_TYPE_NAME_NEW
        {
            // Same as FWIND_TYPE_NAME, but reads the editable "_New" box; GetValue also reads from
            // this box.
            get
            {
                if (cmbTypeName_New.SelectedItem == null)
                {
                    return -1;
                }
                return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTypeName_New.SelectedItem).Key);
            }
            set
            {
                cmbTypeName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTypeName_New, value.ToString());
            }
        }

        /// <summary>
        /// ポート名
        /// </summary>
        /// <returns></returns>
        public string FWIND_PORT_NAME_NEW
        {
            // Same as FWIND_PORT_NAME, but reads and writes the editable "_New" box.
            get
            {
                if (cmbPortName_New.SelectedItem == null)
                {
                    return string.Empty;
                }
                return ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbPortName_New.SelectedItem).Value;
            }
            set
            {
                cmbPortName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName_New, value.ToString());
            }
        }

        #endregion

        #region  "コンストラクタ"
        public uscKyougikai_FieldWind()
        {
            // InitializeComponent has to run first, because IniDataToControl walks this.Controls
            // and finds the combo boxes by name.
            this.InitializeComponent();

            // 初期化データ作成
            IniDataToControl(this.Controls);

            // SectionName and RootNodeName are set only after the combo boxes are filled.
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// Goes through the same steps as the parameterless constructor.
        /// </summary>
        public uscKyougikai_FieldWind(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            this.InitializeComponent();

            // 初期化データ作成
            IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #endregion

        /// <summary>
        /// 【面内風向風速計】機種名入力キー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTypeName_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control and Shift+Enter to the previous one, because
            // forward is !e.Shift. Only tab-stop controls are chosen, nested controls are
            // included, and the search wraps at the ends.
            if (e.KeyCode == Keys.Return)
            {
                Parent.SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        #region "メソッド"
        /// <summary>
        /// コメントエリア幅調整
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // コメントエリア幅調整
            pnlDescription.Width = pnlDescription.Width + intParamValue;
        }

        /// <summary>
        /// 表示名を取得
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="strParamValue"></param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            return strParamValue;
        }

        /// <summary>
        /// 指定コントロール配下のコントロールに初期化データをセット
        /// </summary>
        /// <param name="ctrlSource"></param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Recurses through Panel and GroupBox containers so the combo boxes inside grpMenu are
            // reached. Each combo box is cleared before it is refilled, so a second call does not
            // duplicate its items.
            foreach (Control ctrlTarget in ctrlSource)
            {
                // Panel, GroupBoxだった場合、呼び出し
                if (ctrlTarget is Panel || ctrlTarget is GroupBox)
                {
                    IniDataToControl(ctrlTarget.Controls);
                }
                // cclTextBoxだった場合
                else if (ctrlTarget is CutomControl.cclTextBox)
                {
                    ((CutomControl.cclTextBox)ctrlTarget).SetValueEmpty();
                    ((CutomControl.cclTextBox)ctrlTarget).Status = CutomControl.cclTextBox.ControlStaus.Default;

                }// cclMaskedTextBoxだった場合
                else if (ctrlTarget is CutomControl.cclMaskedTextBox)
                {
                    ((CutomControl.cclMaskedTextBox)ctrlTarget).SetValueEmpty();
                    ((CutomControl.cclMaskedTextBox)ctrlTarget).Status = CutomControl.cclMaskedTextBox.ControlStaus.Default;

                }// cclComboBoxだった場合
                else if (ctrlTarget is CutomControl.cclComboBox)
                {
                    // アイテムをクリア
                    ((CutomControl.cclComboBox)ctrlTarget).Items.Clear();

                    // 面内風向風速計機種名
                    if (ctrlTarget.Name.Equals("cmbTypeName_New") || ctrlTarget.Name.Equals("cmbTypeName"))
                    {
                        // Items are added in the order blank, MS201, MS222, S_WG, so the blank
                        // item is always at index 0. All four use ID 1 and hide the key code.
                        CutomControl.cclComboBox.ComboBoxCustomItem cmbItemTypeBlank = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        cmbItemTypeBlank.DispKeyCode = false;
                        cmbItemTypeBlank.ID = 1;
                        cmbItemTypeBlank.Key = nnsConstFile.CS_KEY_FWIND_TYPE_NAME_BLANK;
                        cmbItemTypeBlank.Value = nnsConstFile.CS_VALUE_FWIND_TYPE_NAME_BLANK;

                        CutomControl.cclComboBox.ComboBoxCustomItem cmbItemTypeMS201 = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        cmbItemTypeMS201.DispKeyCode = false;
                        cmbItemTypeMS201.ID = 1;
                        cmbItemTypeMS201.Key = nnsConstFile.CS_KEY_FWIND_TYPE_NAME_MS201;
                        cmbItemTypeMS201.Value = nnsConstFile.CS_VALUE_FWIND_TYPE_NAME_MS201;

                        CutomControl.cclComboBox.ComboBoxCustomItem cmbItemTypeMS222 = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        cmbItemTypeMS222.DispKeyCode = false;
                        cmbItemTypeMS222.ID = 1;
                        cmbItemTypeMS222.Key = nnsConstFile.CS_KEY_FWIND_TYPE_NAME_MS222;
                        cmbItemTypeMS222.Value = nnsConstFile.CS_VALUE_FWIND_TYPE_NAME_MS222;

                        CutomControl.cclComboBox.ComboBoxCustomItem cmbItemTypeS_WG = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        cmbItemTypeS_WG.DispKeyCode = false;
                        cmbItemTypeS_WG.ID = 1;
                        cmbItemTypeS_WG.Key = nnsConstFile.CS_KEY_FWIND_TYPE_NAME_S_WG;
                        cmbItemTypeS_WG.Value = nnsConstFile.CS_VALUE_FWIND_TYPE_NAME_S_WG;

                        ((CutomControl.cclComboBox)ctrlTarget).Items.Add(cmbItemTypeBlank);
                        ((CutomControl.cclComboBox)ctrlTarget).Items.Add(cmbItemTypeMS201);
                        ((CutomControl.cclComboBox)ctrlTarget).Items.Add(cmbItemTypeMS222);
                        ((CutomControl.cclComboBox)ctrlTarget).Items.Add(cmbItemTypeS_WG);
                    }
                    // 面内風向風速計ポート名
                    if (ctrlTarget.Name.Equals("cmbPortName_New") || ctrlTarget.Name.Equals("cmbPortName"))
                    {
                        // The port list starts with a blank item at index 0, which the loop below
                        // follows.
                        CutomControl.cclComboBox.ComboBoxCustomItem cmbItemPortBlank = new CutomControl.cclComboBox.ComboBoxCustomItem();
                        cmbItemPortBlank.ID = 1;
                        cmbItemPortBlank.Key = nnsConstFile.CS_KEY_FWIND_PORT_NAME_BLANK;
                        cmbItemPortBlank.Value = nnsConstFile.CS_VALUE_FWIND_PORT_NAME_BLANK;
                        cmbItemPortBlank.DispKeyCode = false;
                        ((CutomControl.cclComboBox)ctrlTarget).Items.Add(cmbItemPortBlank);

                        // Runs for i = 1 through 255, so index i holds Key "i" and Value "COMi".
                        // For example, index 4 is Key "4" and Value "COM4".
                        for (int i = 1; i < 256; i++)
                        {
                            CutomControl.cclComboBox.ComboBoxCustomItem cmbItemPort = new CutomControl.cclComboBox.ComboBoxCustomItem();
                            cmbItemPort.ID = 1;
                            cmbItemPort.Key = i.ToString();
                            cmbItemPort.Value = string.Format("COM{0}", i.ToString());
                            cmbItemPort.DispKeyCode = false;
                            ((CutomControl.cclComboBox)ctrlTarget).Items.Add(cmbItemPort);
                        }
                    }

                    ((CutomControl.cclComboBox)ctrlTarget).Status = CutomControl.cclComboBox.ControlStaus.Default;
                    ((CutomControl.cclComboBox)ctrlTarget).OffSetListItemWidth();
                    ((CutomControl.cclComboBox)ctrlTarget).ClearSelectedItem();
                }
            }
        }

        /// <summary>
        /// 画面への値セット
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 元プロパティの読込み
            base.SetValue(dcyParamTarget);

            string strValue = string.Empty;

            // 面内風向風速計名
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FWIND_TYPE_NAME).Value;
            // A null stored value leaves both model boxes unchanged. An empty string is replaced
            // by the blank display value so that the blank item gets selected. The dictionary
            // indexer throws KeyNotFoundException if the section is missing.
            if (strValue != null)
            {
                // 値が無ければブランクを表示させる
                if (strValue.Equals(string.Empty))
                {
                    strValue = nnsConstFile.CS_VALUE_FWIND_TYPE_NAME_BLANK;
                }

                // 「面内風向風速計」-「機種」
                int intIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbTypeName, strValue);
                // A negative index means there was no match, and the current selection is then
                // left as it is.
                if (intIndex >= 0)
                {
                    cmbTypeName.SelectedIndex = intIndex;
                }

                // 「面内風向風速計」-「機種」
                intIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbTypeName_New, strValue);
                if (intIndex >= 0)
                {
                    cmbTypeName_New.SelectedIndex = intIndex;
                }
            }

            // 面内風向風速計ポート名
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FWIND_PORT_NAME).Value;
            // Uses the same null, empty and no-match handling as the model name, matched on the
            // display Value, for example "COM7".
            if (strValue != null)
            {
                // 値が無ければブランクを表示させる
                if (strValue.Equals(string.Empty))
                {
                    strValue = nnsConstFile.CS_VALUE_FWIND_PORT_NAME_BLANK;
                }

                // 面内風向風速計「ポート名」
                int intIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName, strValue);
                if (intIndex >= 0)
                {
                    cmbPortName.SelectedIndex = intIndex;
                }

                // 面内風向風速計「ポート名」
                intIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName_New, strValue);
                if (intIndex >= 0)
                {
                    cmbPortName_New.SelectedIndex = intIndex;
                }
            }
        }

        /// <summary>
        /// 画面から値を取得
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Reads only the "_New" boxes. A box with nothing selected leaves its dictionary entry
            // untouched.
            string strValue = string.Empty;

            // 面内風速風向計
            if (!(cmbTypeName_New.SelectedItem == null))
            {
                // 機種名
                strValue = ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTypeName_New.SelectedItem)._value;
                // Turns the blank display item back into an empty string, the reverse of the
                // mapping in SetValue.
                if (strValue.Equals(nnsConstFile.CS_VALUE_FWIND_TYPE_NAME_BLANK))
                {
                    strValue = string.Empty;
                }
                // Assigning Value sets that entry's Modified flag to true, even when the string is
                // unchanged.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FWIND_TYPE_NAME).Value = strValue;
            }

            // ポート名
            if (!(cmbPortName_New.SelectedItem == null))
            {
                strValue = ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbPortName_New.SelectedItem)._value;
                if (strValue.Equals(nnsConstFile.CS_VALUE_FWIND_PORT_NAME_BLANK))
                {
                    strValue = string.Empty;
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FWIND_PORT_NAME).Value = strValue;
            }

            // 未編集文字表示
            SetInitialisedFont(this.Controls);
        }

        #endregion
    }
}
