/*
 * Edits the model and port settings of one INI section as two pairs of combo boxes: a read-only
 * pair that shows the loaded model and port, and an editable _New pair for the replacement values.
 * The constructors build the controls and then fill every combo through IniDataToControl. That
 * call clears and rebuilds the item lists, so it must run before any value is selected. SetValue
 * copies the section's model and port strings from the shared dictionary into both pairs, matching
 * items by value, and GetValue writes the _New pair's selections back into the same dictionary
 * entries. An empty stored string and the blank item's value are converted into each other in both
 * directions, so a cleared setting survives a load and save round trip.
 */
#region Set Namespace

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

#endregion

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// User control derived from uscBase; the SectionName and RootNodeName set in the constructors
    /// tie it to the same section constant that SetValue and GetValue use to index the dictionary.
    /// </summary>
    public class uscKyougikai_ShashinHantei : uscBase
    {
        #region Define Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_ShashinHantei()
        {
            // InitializeComponent must come first, because IniDataToControl walks this.Controls,
            // which stays empty until the panels, group box and combos have been created and
            // added.
            InitializeComponent();

            //初期値設定
            IniDataToControl(this.Controls);

            // セクション名設定
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI;

            // ルート名設定
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_ShashinHantei(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Runs the same steps as the parameterless constructor; no value is selected here, so
            // the combos stay unselected until SetValue is called.
            InitializeComponent();

            //初期値設定
            IniDataToControl(this.Controls);

            // セクション名設定
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI;

            // ルート名設定
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        #endregion

        #region Define Protrety

        /// <summary>
        /// 説明コメント領域のOffXサイズ
        /// </summary>
        public int COMMENT_WIDTH
        {
            get
            {
                // Reads and writes the description panel width as an absolute value, while
                // SetCommnetOffset changes the same width relative to its current size.
                return this.pnlDescription.Width;
            }
            set
            {
                this.pnlDescription.Width = value;
            }
        }

        /// <summary>
        /// 写真判定機 機種名
        /// メンバから設定する
        /// </summary>
        public int SHAHAN_TYPE_NAME
        {
            get
            {
                // With no selection, which is the state right after IniDataToControl, the getter
                // returns -1 instead of failing on the cast below.
                if (this.cmbTypeName.SelectedItem == null)
                {
                    return -1;
                }

                // The model is identified by the item's Key converted to int, not by its Value, so
                // the result is the numeric key constant of the chosen entry.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTypeName.SelectedItem).Key);
            }
            set
            {
                // The int is turned back into its string form and matched against item keys, the
                // reverse of the getter; what index comes back for an unknown key depends on
                // GetSelectedIndexByKey.
                this.cmbTypeName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTypeName, value.ToString());
            }
        }

        /// <summary>
        /// 写真判定機 ポート名
        /// メンバから設定する
        /// </summary>
        public string SHAHAN_PORT_NAME
        {
            get
            {
                // With nothing selected the port reads as an empty string rather than the blank
                // item's value.
                if (this.cmbPortName.SelectedItem == null)
                {
                    return string.Empty;
                }

                // Returns the item's Value, not its Key: for the item built with i = 3 this is
                // "COM3", not "3"; the setter matches by value in the same way.
                return ((cclComboBox.ComboBoxCustomItem)this.cmbPortName.SelectedItem).Value;
            }
            set
            {
                this.cmbPortName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName, value.ToString());
            }
        }

        /// <summary>
        /// 写真判定機 機種名
        /// 更新用
        /// </summary>
        public int SHAHAN_TYPE_NAME_NEW
        {
            get
            {
                // Same rules as SHAHAN_TYPE_NAME, applied to the editable combo whose selection
                // GetValue saves.
                if (this.cmbTypeName_New.SelectedItem == null)
                {
                    return -1;
                }

                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTypeName_New.SelectedItem).Key);
            }
            set
            {
                this.cmbTypeName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTypeName_New, value.ToString());
            }
        }

        /// <summary>
        /// 写真判定機 ポート名
        /// 更新用
        /// </summary>
        public string SHAHAN_PORT_NAME_NEW
        {
            get
            {
                // Same rules as SHAHAN_PORT_NAME, applied to the editable port combo that GetValue
                // saves.
                if (this.cmbPortName_New.SelectedItem == null)
                {
                    return string.Empty;
                }

                return ((cclComboBox.ComboBoxCustomItem)this.cmbPortName_New.SelectedItem).Value;
            }
            set
            {
                this.cmbPortName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName_New, value.ToString());
            }
        }

        #endregion

        #region Function Events

        /// <summary>
        /// KeyDownイベント：Combo用
        /// （エンター押下時の移動先を指定する）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTypeName_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to both _New combos: Enter moves focus to the next control in the parent's tab
            // order, and Shift+Enter moves it back, because the forward flag is !e.Shift.
            if (e.KeyCode == Keys.Return)
            {
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        #endregion

        #region Define Function

        /// <summary>
        /// 説明コメント領域のOffXサイズ補正関数
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Relative change: a width of 214 with intParamValue 20 becomes 234, and a negative
            // value narrows the panel.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 画面の設定値を引き数に設定するメソッド
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 写真判定機 機種名
            if (this.cmbTypeName_New.SelectedItem != null)
            {
                // Only the editable _New combos are saved; the read-only pair is never written
                // back. A combo with no selection leaves its dictionary entry holding whatever it
                // had before.
                string strCcomboValue = ((cclComboBox.ComboBoxCustomItem)this.cmbTypeName_New.SelectedItem)._value.ToString();
                // The blank item's value is stored as an empty string, which undoes the
                // empty-to-blank mapping that SetValue applies on load.
                if (strCcomboValue.Equals(nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_BLANK) == true)
                {
                    strCcomboValue = string.Empty;
                }
                // The dictionary indexer throws KeyNotFoundException if dcyParamTarget has no
                // entry for this section; otherwise the entry returned for the model key gets its
                // Value overwritten.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_TYPE_NAME).Value = strCcomboValue;
            }

            // 写真判定機 ポート名
            if (this.cmbPortName_New.SelectedItem != null)
            {
                // The port is saved like the model: the stored string is the item's value, such as
                // "COM3", or empty for the blank item.
                string strCcomboValue = ((cclComboBox.ComboBoxCustomItem)this.cmbPortName_New.SelectedItem)._value.ToString();
                if (strCcomboValue.Equals(nnsConstFile.CS_VALUE_SHAHAN_PORT_NAME_BLANK) == true)
                {
                    strCcomboValue = string.Empty;
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_PORT_NAME).Value = strCcomboValue;
            }

            // コントロール情報更新
            //------------------------------
            // 各コントロールの初期化（DisplayTextのみをリセット）
            //------------------------------
            SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// Dictionary型のkeyとvalueを引数に受け、valueをそのまま返却する。
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="strParamValue"></param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The result is always strParamValue; strRet takes strParamKey first and is then
            // overwritten, so the key never reaches the caller.
            string strRet = strParamKey;

            strRet = strParamValue;

            return strRet;
        }

        /// <summary>
        /// 各種入力情報入力欄の状態を整える
        /// 初期化、機器フラグ、機器数設定、New行状態初期化
        /// </summary>
        /// <param name="ctrlSource"></param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Handles one collection level. Panels and group boxes recurse, so the combos inside
            // grpMenu, which sits in pnlMain, are reached. Combo items are cleared before they are
            // added again, so a repeated call rebuilds the lists instead of duplicating them.
            foreach (Control ctrlTarget in ctrlSource)
            {
                //-------------------------------
                // PanelとGrpboxの場合は再帰的処理（内包するコントロールも初期化）
                //-------------------------------
                if (ctrlTarget is Panel || ctrlTarget is GroupBox)
                {
                    IniDataToControl(ctrlTarget.Controls);
                }

                //-------------------------------
                // cclTextBoxの場合
                //-------------------------------
                else if (ctrlTarget is cclTextBox)
                {
                    //----------------
                    // 値、フォント、色の初期化
                    //----------------
                    ((cclTextBox)ctrlTarget).SetValueEmpty();
                    ((cclTextBox)ctrlTarget).Status = cclTextBox.ControlStaus.Default;
                }

                //-------------------------------
                // cclMaskedTextBoxの場合
                //-------------------------------
                else if (ctrlTarget is cclMaskedTextBox)
                {
                    //----------------
                    // 値、フォント、色の初期化
                    //----------------
                    ((cclMaskedTextBox)ctrlTarget).SetValueEmpty();
                    ((cclMaskedTextBox)ctrlTarget).Status = cclMaskedTextBox.ControlStaus.Default;
                }

                //-------------------------------
                // cclComboBoxの場合
                //-------------------------------                    
                else if (ctrlTarget is cclComboBox)
                {
                    //----------------
                    // アイテムすべて削除、値、フォント、色の初期化
                    //----------------
                    ((cclComboBox)ctrlTarget).Items.Clear();

                    // 【写真判定機】機種名
                    if (ctrlTarget.Name.Equals("cmbTypeName_New") || ctrlTarget.Name.Equals("cmbTypeName"))
                    {
                        // 空白
                        cclComboBox.ComboBoxCustomItem newitem1 = new cclComboBox.ComboBoxCustomItem();
                        // Model list: a blank entry first, then ten model entries, eleven items in
                        // all, each with ID 1 and DispKeyCode false; Key and Value come from
                        // paired constants. The current and the _New combo get identical lists, so
                        // SetValue can select the same value in each.
                        newitem1.DispKeyCode = false;
                        newitem1.ID = 1;
                        newitem1.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_BLANK;
                        newitem1.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_BLANK;

                        // NMF200
                        cclComboBox.ComboBoxCustomItem newitem10 = new cclComboBox.ComboBoxCustomItem();
                        newitem10.DispKeyCode = false;
                        newitem10.ID = 1;
                        newitem10.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_MF200;
                        newitem10.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_MF200;

                        // NMF300
                        cclComboBox.ComboBoxCustomItem newitem11 = new cclComboBox.ComboBoxCustomItem();
                        newitem11.DispKeyCode = false;
                        newitem11.ID = 1;
                        newitem11.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_MF300;
                        newitem11.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_MF300;

                        // NMF300S
                        cclComboBox.ComboBoxCustomItem newitem12 = new cclComboBox.ComboBoxCustomItem();
                        newitem12.DispKeyCode = false;
                        newitem12.ID = 1;
                        newitem12.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_MF300S;
                        newitem12.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_MF300S;


                        // NMF500
                        cclComboBox.ComboBoxCustomItem newitem13 = new cclComboBox.ComboBoxCustomItem();
                        newitem13.DispKeyCode = false;
                        newitem13.ID = 1;
                        newitem13.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_MF500;
                        newitem13.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_MF500;

                        
                        // NMF700
                        cclComboBox.ComboBoxCustomItem newitem14 = new cclComboBox.ComboBoxCustomItem();
                        newitem14.DispKeyCode = false;
                        newitem14.ID = 1;
                        newitem14.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_MF700;
                        newitem14.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_MF700;

                         // NMF700V
                        cclComboBox.ComboBoxCustomItem newitem15 = new cclComboBox.ComboBoxCustomItem();
                        newitem15.DispKeyCode = false;
                        newitem15.ID = 1;
                        newitem15.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_MF700V;
                        newitem15.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_MF700V;

                        // NMF700V
                        cclComboBox.ComboBoxCustomItem newitem16 = new cclComboBox.ComboBoxCustomItem();
                        newitem16.DispKeyCode = false;
                        newitem16.ID = 1;
                        newitem16.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_MF700V_1_1000;
                        newitem16.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_MF700V_1_1000;

                        // NMF900
                        cclComboBox.ComboBoxCustomItem newitem17 = new cclComboBox.ComboBoxCustomItem();
                        newitem17.DispKeyCode = false;
                        newitem17.ID = 1;
                        newitem17.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_MF900;
                        newitem17.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_MF900;

                        // NMF1000
                        cclComboBox.ComboBoxCustomItem newitem18 = new cclComboBox.ComboBoxCustomItem();
                        newitem18.DispKeyCode = false;
                        newitem18.ID = 1;
                        newitem18.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_MF1000;
                        newitem18.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_NMF1000;

                        // S-HD
                        cclComboBox.ComboBoxCustomItem newitem19 = new cclComboBox.ComboBoxCustomItem();
                        newitem19.DispKeyCode = false;
                        newitem19.ID = 1;
                        newitem19.Key = nnsConstFile.CS_KEY_SHAHAN_TYPE_NAME_S_HD;
                        newitem19.Value = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_S_HD;

                        // 追加
                        ((cclComboBox)ctrlTarget).Items.Add(newitem1);
                        ((cclComboBox)ctrlTarget).Items.Add(newitem10);
                        ((cclComboBox)ctrlTarget).Items.Add(newitem11);
                        ((cclComboBox)ctrlTarget).Items.Add(newitem12);
                        ((cclComboBox)ctrlTarget).Items.Add(newitem13);
                        ((cclComboBox)ctrlTarget).Items.Add(newitem14);
                        ((cclComboBox)ctrlTarget).Items.Add(newitem15);
                        ((cclComboBox)ctrlTarget).Items.Add(newitem16);
                        ((cclComboBox)ctrlTarget).Items.Add(newitem17);
                        ((cclComboBox)ctrlTarget).Items.Add(newitem18);
                        ((cclComboBox)ctrlTarget).Items.Add(newitem19);
                    }

                    // 【写真判定機】ポート名
                    if (ctrlTarget.Name.Equals("cmbPortName_New") || ctrlTarget.Name.Equals("cmbPortName"))
                    {
                        // 空白
                        cclComboBox.ComboBoxCustomItem newitem21 = new cclComboBox.ComboBoxCustomItem();
                        // Port list: the blank entry is added first, then the loop appends one
                        // entry per COM number, giving 256 items.
                        newitem21.ID = 1;
                        newitem21.Key = nnsConstFile.CS_KEY_SHAHAN_PORT_NAME_BLANK;
                        newitem21.Value = nnsConstFile.CS_VALUE_SHAHAN_PORT_NAME_BLANK;
                        newitem21.DispKeyCode = false;

                        // COM
                        ((cclComboBox)ctrlTarget).Items.Add(newitem21);
                        // i runs from 1 up to 255 inclusive; Key holds the bare number and Value
                        // the prefixed text, so i = 12 gives Key "12" and Value "COM12".
                        for (int i = 1; i < 256; i++)
                        {
                            cclComboBox.ComboBoxCustomItem newitem = new cclComboBox.ComboBoxCustomItem();
                            newitem.ID = 1;
                            newitem.Key = i.ToString();
                            newitem.Value = string.Format("COM{0}", i.ToString());
                            newitem.DispKeyCode = false;

                            ((cclComboBox)ctrlTarget).Items.Add(newitem);
                        }
                    }

                    ((cclComboBox)ctrlTarget).Status = cclComboBox.ControlStaus.Default;
                    ((cclComboBox)ctrlTarget).OffSetListItemWidth();

                    //----------------
                    // 現在のアイテムの選択をキャンセル（値のみ削除）
                    //----------------
                    ((cclComboBox)ctrlTarget).ClearSelectedItem();
                }
            }
            return;
        }

        /// <summary>
        /// 各リソースの値をコントロールに設定するメソッド
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base class processes the dictionary first; afterwards the model and port are
            // selected here from this control's own section.
            base.SetValue(dcyParamTarget);

            string strTargetValue = string.Empty;

            // 【写真判定機】機種名
            strTargetValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_TYPE_NAME).Value;
            // A null value leaves both model combos as they are. An empty string is replaced by
            // the blank item's value, so it can match the blank entry that IniDataToControl added.
            if (strTargetValue != null)
            {
                if (strTargetValue.Equals(string.Empty))
                {
                    strTargetValue = nnsConstFile.CS_VALUE_SHAHAN_TYPE_NAME_BLANK;
                }

                // Both the read-only and the editable combo receive the stored value, so before
                // editing the _New combo shows the current setting. A negative index (no match)
                // leaves that combo's selection untouched, which after initialisation means no
                // selection.
                int intTargetIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbTypeName, strTargetValue);
                if (intTargetIndex >= 0)
                {
                    this.cmbTypeName.SelectedIndex = intTargetIndex;
                }

                intTargetIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbTypeName_New, strTargetValue);
                if (intTargetIndex >= 0)
                {
                    this.cmbTypeName_New.SelectedIndex = intTargetIndex;
                }
            }

            // 【写真判定機】ポート名
            strTargetValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_PORT_NAME).Value;
            // The port follows the same rules: a stored "COM3" selects the item built with i = 3
            // in both port combos, while a name outside COM1 to COM255 matches nothing and changes
            // no selection.
            if (strTargetValue != null)
            {
                if (strTargetValue.Equals(string.Empty))
                {
                    strTargetValue = nnsConstFile.CS_VALUE_SHAHAN_PORT_NAME_BLANK;
                }

                int intTargetIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName, strTargetValue);
                if (intTargetIndex >= 0)
                {
                    this.cmbPortName.SelectedIndex = intTargetIndex;
                }
                intTargetIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbPortName_New, strTargetValue);
                if (intTargetIndex >= 0)
                {
                    this.cmbPortName_New.SelectedIndex = intTargetIndex;
                }
            }
        }

        #endregion

        #region 自動生成

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose (disposing true), before the base
            // class releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // 親クラスのDispose処理呼び出し
            base.Dispose(disposing);

            return;
        }
        /// <summary>
        /// メンバ初期化メソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.cmbPortName_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbPortName = new ZaldaNor.CutomControl.cclComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblPortName = new System.Windows.Forms.Label();
            this.cmbTypeName_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTypeName = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTypeName = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(717, 129);
            this.pnlMain.TabIndex = 4;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(446, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(214, 102);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(214, 102);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【写真判定機】\r\n  機種とポート名を選択します。";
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
            this.grpMenu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 110);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "写真判定機";
            // 
            // cmbPortName_New
            // 
            this.cmbPortName_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPortName_New.DefaultItemIndex = -1;
            this.cmbPortName_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPortName_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPortName_New.FormattingEnabled = true;
            this.cmbPortName_New.Location = new System.Drawing.Point(274, 69);
            this.cmbPortName_New.Name = "cmbPortName_New";
            this.cmbPortName_New.ReadOnlyInputOff = true;
            this.cmbPortName_New.RelationContorl = this.cmbPortName;
            this.cmbPortName_New.SelectedIndexN = -1;
            this.cmbPortName_New.SetIncrimentalSarchData = false;
            this.cmbPortName_New.Size = new System.Drawing.Size(124, 23);
            this.cmbPortName_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPortName_New.TabIndex = 100;
            this.cmbPortName_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTypeName_New_KeyDown);
            // 
            // cmbPortName
            // 
            this.cmbPortName.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPortName.DefaultItemIndex = -1;
            this.cmbPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortName.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPortName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new System.Drawing.Point(99, 69);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.ReadOnly = true;
            this.cmbPortName.RelationContorl = null;
            this.cmbPortName.SelectedIndexN = -1;
            this.cmbPortName.SetIncrimentalSarchData = false;
            this.cmbPortName.Size = new System.Drawing.Size(124, 23);
            this.cmbPortName.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPortName.TabIndex = 99;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(240, 69);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 36);
            this.label22.TabIndex = 102;
            this.label22.Text = "→";
            // 
            // lblPortName
            // 
            this.lblPortName.Location = new System.Drawing.Point(23, 72);
            this.lblPortName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(69, 34);
            this.lblPortName.TabIndex = 101;
            this.lblPortName.Text = "ポート名";
            // 
            // cmbTypeName_New
            // 
            this.cmbTypeName_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTypeName_New.DefaultItemIndex = -1;
            this.cmbTypeName_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTypeName_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTypeName_New.FormattingEnabled = true;
            this.cmbTypeName_New.Location = new System.Drawing.Point(274, 28);
            this.cmbTypeName_New.Name = "cmbTypeName_New";
            this.cmbTypeName_New.ReadOnlyInputOff = true;
            this.cmbTypeName_New.RelationContorl = this.cmbTypeName;
            this.cmbTypeName_New.SelectedIndexN = -1;
            this.cmbTypeName_New.SetIncrimentalSarchData = false;
            this.cmbTypeName_New.Size = new System.Drawing.Size(124, 23);
            this.cmbTypeName_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTypeName_New.TabIndex = 1;
            this.cmbTypeName_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTypeName_New_KeyDown);
            // 
            // cmbTypeName
            // 
            this.cmbTypeName.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTypeName.DefaultItemIndex = -1;
            this.cmbTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeName.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTypeName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTypeName.FormattingEnabled = true;
            this.cmbTypeName.Location = new System.Drawing.Point(99, 28);
            this.cmbTypeName.Name = "cmbTypeName";
            this.cmbTypeName.ReadOnly = true;
            this.cmbTypeName.RelationContorl = null;
            this.cmbTypeName.SelectedIndexN = -1;
            this.cmbTypeName.SetIncrimentalSarchData = false;
            this.cmbTypeName.Size = new System.Drawing.Size(124, 23);
            this.cmbTypeName.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTypeName.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(238, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 34);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblTypeName
            // 
            this.lblTypeName.Location = new System.Drawing.Point(23, 31);
            this.lblTypeName.Name = "lblTypeName";
            this.lblTypeName.Size = new System.Drawing.Size(69, 34);
            this.lblTypeName.TabIndex = 0;
            this.lblTypeName.Text = "機種名";
            // 
            // uscKyougikai_ShashinHantei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_ShashinHantei";
            this.Size = new System.Drawing.Size(717, 129);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Define Member

        //-----------------
        // Basicメンバ群
        //-----------------
        private System.ComponentModel.IContainer components;

        //-----------------
        // Panelメンバ群
        //-----------------
        private System.Windows.Forms.Panel pnlMain;

        //-----------------
        // Panelメンバ群
        //-----------------
        private System.Windows.Forms.Panel pnlDescription;

        //-----------------
        // Labelメンバ群（説明コメント用）
        //-----------------
        private System.Windows.Forms.Label lblDescription;

        //-----------------
        // グループボックスメンバ群
        //-----------------
        private System.Windows.Forms.GroupBox grpMenu;

        //-----------------
        // クラス内部コントロールメンバ群
        //-----------------
        private CutomControl.cclComboBox cmbTypeName_New;
        /// <summary>
        /// Left column of each row: cmbTypeName and cmbPortName are read-only drop-down lists that
        /// show the loaded value and have no RelationContorl of their own.
        /// </summary>
        private CutomControl.cclComboBox cmbTypeName;
        /// <summary>
        /// label4 and label22 are the arrow labels placed between the current combo and the new
        /// combo on each row.
        /// </summary>
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTypeName;
        /// <summary>
        /// cmbPortName_New, like cmbTypeName_New, is the editable right-hand combo whose
        /// RelationContorl points at the read-only combo beside it; GetValue saves only these two.
        /// </summary>
        private CutomControl.cclComboBox cmbPortName_New;
        private CutomControl.cclComboBox cmbPortName;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblPortName;

        #endregion
    }
}
