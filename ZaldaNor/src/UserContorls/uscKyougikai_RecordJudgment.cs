/*
 * A Windows Forms user control that shows the stored best-record judgment criterion for long jumps
 * and lets the user choose a replacement. The constructor builds the layout and then fills both
 * combo boxes with the same two choices through IniDataToControl. SetValue then reads one key from
 * the ini dictionary and selects it in both boxes, so the new-value box starts out equal to the
 * current one. GetValue writes only the new-value box back to that same section and key.
 * GetDispName is a static helper that turns a stored key and value into display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls {
    /// <summary>
    /// 跳躍_最高記録判定基準を扱うUserコントロール
    /// </summary>
    public class uscKyougikai_RecordJudgment : uscBase {

        private System.ComponentModel.IContainer components = null;
        private Panel pnlMain;
        private Label lblRecordJudgment;
        private cclComboBox cmbRecordJudgment;
        private Label label12;
        private cclComboBox cmbRecordJudgment_New;
        private GroupBox grpMenu;
        private Panel pnlDescription;
        private Label lblDescription;


        /// <summary>
        /// Releases the designer container only when disposing is true and it exists, then always
        /// defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // ※ 修正・保存しないでください
        private void InitializeComponent() {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.cmbRecordJudgment_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbRecordJudgment = new ZaldaNor.CutomControl.cclComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblRecordJudgment = new System.Windows.Forms.Label();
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
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(758, 111);
            this.pnlMain.TabIndex = 5;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(500, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 76);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 76);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【最高記録判定基準】\r\n 長さの跳躍競技における最高記録判定\r\n 基準を選択します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbRecordJudgment_New);
            this.grpMenu.Controls.Add(this.cmbRecordJudgment);
            this.grpMenu.Controls.Add(this.label12);
            this.grpMenu.Controls.Add(this.lblRecordJudgment);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(490, 85);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "最高記録判定基準";
            // 
            // cmbRecordJudgment_New
            // 
            this.cmbRecordJudgment_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbRecordJudgment_New.DefaultItemIndex = -1;
            this.cmbRecordJudgment_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbRecordJudgment_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbRecordJudgment_New.FormattingEnabled = true;
            this.cmbRecordJudgment_New.Location = new System.Drawing.Point(333, 29);
            this.cmbRecordJudgment_New.Name = "cmbRecordJudgment_New";
            this.cmbRecordJudgment_New.ReadOnlyInputOff = true;
            this.cmbRecordJudgment_New.RelationContorl = this.cmbRecordJudgment;
            this.cmbRecordJudgment_New.SelectedIndexN = -1;
            this.cmbRecordJudgment_New.SetIncrimentalSarchData = false;
            this.cmbRecordJudgment_New.Size = new System.Drawing.Size(127, 23);
            this.cmbRecordJudgment_New.TabIndex = 14;
            this.cmbRecordJudgment_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbRecordJudgment_New_KeyDown);
            // 
            // cmbRecordJudgment
            // 
            this.cmbRecordJudgment.BackColor = System.Drawing.SystemColors.Control;
            this.cmbRecordJudgment.DefaultItemIndex = -1;
            this.cmbRecordJudgment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecordJudgment.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbRecordJudgment.ForeColor = System.Drawing.Color.Black;
            this.cmbRecordJudgment.FormattingEnabled = true;
            this.cmbRecordJudgment.Location = new System.Drawing.Point(159, 30);
            this.cmbRecordJudgment.Name = "cmbRecordJudgment";
            this.cmbRecordJudgment.ReadOnly = true;
            this.cmbRecordJudgment.RelationContorl = null;
            this.cmbRecordJudgment.SelectedIndexN = -1;
            this.cmbRecordJudgment.SetIncrimentalSarchData = false;
            this.cmbRecordJudgment.Size = new System.Drawing.Size(127, 23);
            this.cmbRecordJudgment.TabIndex = 7;
            this.cmbRecordJudgment.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(302, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(16, 17);
            this.label12.TabIndex = 140;
            this.label12.Text = "→";
            // 
            // lblRecordJudgment
            // 
            this.lblRecordJudgment.Location = new System.Drawing.Point(28, 30);
            this.lblRecordJudgment.Name = "lblRecordJudgment";
            this.lblRecordJudgment.Size = new System.Drawing.Size(125, 47);
            this.lblRecordJudgment.TabIndex = 139;
            this.lblRecordJudgment.Text = "長さの跳躍競技における\r\n最高記録判定基準";
            // 
            // uscKyougikai_RecordJudgment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_RecordJudgment";
            this.Size = new System.Drawing.Size(758, 111);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region プロパティ

        /// <summary>
        /// コメント欄の幅を取得/設定します。
        /// </summary>
        public int COMMENT_WIDTH {
            // Gives direct access to the description panel's absolute width, while
            // SetCommnetOffset changes it by a relative amount.
            get {
                return pnlDescription.Width;
            }

            set {
                pnlDescription.Width = value;
            }
        }

        /// <summary>
        /// 現在の最高記録判定基準のキーを取得/設定します。
        /// </summary>
        public int RECORD_JUGEMENT {
            get {
                // Casts the selected entry to ComboBoxCustomItem and converts its Key to an int
                // with nnsCommonFunc.ConvertToInt32.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbRecordJudgment.SelectedItem).Key);
            }
            set {
                // Looks up the list position by the key's string form and selects that position.
                cmbRecordJudgment.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbRecordJudgment, value.ToString());
            }
        }

        /// <summary>
        /// 変更後の最高記録判定基準のキーを取得/設定します。
        /// </summary>
        public int RECORD_JUGEMENT_NEW {
            get {
                // Reads the new-value box the same way as RECORD_JUGEMENT reads the current box.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbRecordJudgment_New.SelectedItem).Key);
            }
            set {
                cmbRecordJudgment_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbRecordJudgment_New, value.ToString());
            }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public uscKyougikai_RecordJudgment() {
            // InitializeComponent must run first, because IniDataToControl fills the combo boxes
            // it creates.
            InitializeComponent();

            IniDataToControl(Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// パラメータ付きコンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public uscKyougikai_RecordJudgment(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget) {
            // Runs the same initialization sequence as the default constructor.
            InitializeComponent();

            IniDataToControl(Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #endregion

        #region メソッド

        private void cmbRecordJudgment_New_KeyDown(object sender, KeyEventArgs e) {
            // Enter moves focus to the next control in tab order, and Shift+Enter moves it back,
            // because the forward flag is !e.Shift.
            if(e.KeyCode == Keys.Return) {
                Parent.SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// 指定したパネル幅のオフセットを調整する需の機能を実装します。
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue) {
            // Adds the offset to the current width, so a negative value narrows the panel.
            pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 全コントロールの内部データをiniファイルのコレクションに反映します。
        /// </summary>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget) {
            // With no selection, nothing is written and the dictionary keeps its earlier value.
            // Converting the key to an int and back to a string normalizes the text that gets
            // stored.
            if(cmbRecordJudgment_New.SelectedItem !=null) { 
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RECORD_JUGEMENT_JUMP_OF_LEN)
                    .Value = nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbRecordJudgment_New.SelectedItem).Key).ToString();
            }
            // Runs whether or not a value was written.
            SetInitialisedFont(Controls);
        }

        /// <summary>
        /// KEYに対してVALUEと概要をセットにします
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="strParamValue"></param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue) {
            // Starts from the key, so a matching key with an unrecognized value returns the key
            // name itself.
            string strReturn = strParamKey;

            if(strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RECORD_JUGEMENT_JUMP_OF_LEN)) {
                if(strParamValue.Equals(nnsConstFile.CS_KEY_RECORD_JUGEMENT_JUMP_OF_LEN_WIND)) {
                    // If the value equals the wind key, the result is that key, a full-width
                    // colon, then the wind description.
                    strReturn = string.Format("{0}：{1}",
                        nnsConstFile.CS_KEY_RECORD_JUGEMENT_JUMP_OF_LEN_WIND, nnsConstFile.CS_VALUE_RECORD_JUGEMENT_JUMP_OF_LEN_WIND);
                }
                else if(strParamValue.Equals(nnsConstFile.CS_KEY_RECORD_JUGEMENT_JUMP_OF_LEN_KOUNIN)) {
                    strReturn = string.Format("{0}：{1}",
                        nnsConstFile.CS_KEY_RECORD_JUGEMENT_JUMP_OF_LEN_KOUNIN, nnsConstFile.CS_VALUE_RECORD_JUGEMENT_JUMP_OF_LEN_KOUNIN);
                }
            }
            else {
                // For any other key, the value is returned unchanged.
                strReturn = strParamValue;
            }

            return strReturn;
        }

        internal override void IniDataToControl(Control.ControlCollection ctrlSource) {
            cclComboBox.ComboBoxCustomItem comboItem1;
            cclComboBox.ComboBoxCustomItem comboItem2;

            // Recurses into Panel and GroupBox children, which is how it reaches the combo boxes
            // nested in pnlMain and then grpMenu.
            foreach(Control ctrl in ctrlSource) {
                if(ctrl is Panel || ctrl is GroupBox) {
                    IniDataToControl(ctrl.Controls);
                }
                else if(ctrl is cclTextBox) {
                    ((cclTextBox)ctrl).SetValueEmpty();
                    ((cclTextBox)ctrl).Status = cclTextBox.ControlStaus.Default;
                }
                else if(ctrl is cclMaskedTextBox) {
                    ((cclMaskedTextBox)ctrl).SetValueEmpty();
                    ((cclMaskedTextBox)ctrl).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else if(ctrl is cclComboBox) {

                    (ctrl as cclComboBox).Items.Clear();

                    // Creates fresh item objects for each combo box visited, so both boxes hold
                    // the same two choices as separate instances. Existing items are cleared
                    // first, and ClearSelectedItem then leaves the box with no selection.
                    comboItem1 = new cclComboBox.ComboBoxCustomItem();
                    comboItem1.ID = 1;
                    comboItem1.Key = nnsConstFile.CS_KEY_RECORD_JUGEMENT_JUMP_OF_LEN_WIND;
                    comboItem1.Value = nnsConstFile.CS_VALUE_RECORD_JUGEMENT_JUMP_OF_LEN_WIND;
                    comboItem2 = new cclComboBox.ComboBoxCustomItem();
                    comboItem2.ID = 1;
                    comboItem2.Key = nnsConstFile.CS_KEY_RECORD_JUGEMENT_JUMP_OF_LEN_KOUNIN;
                    comboItem2.Value = nnsConstFile.CS_VALUE_RECORD_JUGEMENT_JUMP_OF_LEN_KOUNIN;

                    (ctrl as cclComboBox).Items.Add(comboItem1);
                    (ctrl as cclComboBox).Items.Add(comboItem2);
                    (ctrl as cclComboBox).OffSetListItemWidth();
                    (ctrl as cclComboBox).Status = cclComboBox.ControlStaus.Default;
                    (ctrl as cclComboBox).ClearSelectedItem();
                }
            }
        }

        /// <summary>
        /// 全コントロールに内部データをiniファイルのコレクションから反映します。
        /// </summary>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget) {
            // Lets the base class apply its part first, before this control reads its own section.
            base.SetValue(dcyParamTarget);

            string strKey = string.Empty;
            int intIndex;

            // Indexes the dictionary directly, so the record-judgment section must exist in
            // dcyParamTarget or Dictionary throws KeyNotFoundException.
            strKey = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RECORD_JUGEMENT_JUMP_OF_LEN).Value;

            // An empty or null stored key leaves both boxes without a selection, as
            // IniDataToControl left them.
            if(string.IsNullOrEmpty(strKey) == false) {
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbRecordJudgment, strKey);
                // A negative index means the key matches neither item, and the box keeps its
                // current selection.
                if(intIndex >= 0) {
                    cmbRecordJudgment.SelectedIndex = intIndex;
                }

                // Selects the same stored key in the new-value box, so an unchanged save writes
                // back the value that was read.
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbRecordJudgment_New, strKey);
                if(intIndex >= 0) {
                    cmbRecordJudgment_New.SelectedIndex = intIndex;
                }
            }
        }

        #endregion




    }
}
