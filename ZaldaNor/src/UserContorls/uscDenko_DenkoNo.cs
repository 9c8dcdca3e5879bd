/*
 * Provides a settings panel for one INI section of the electronic bulletin board (電光掲示板)
 * configuration: which board is used, the serial COM port, and one or two VGA socket-server
 * targets. Each setting has a read-only "old" control beside an editable "_New" control. SetValue
 * fills both from the profile dictionary, and GetValue writes only the "_New" values back into the
 * same dictionary. The SOCKSERVER key is packed as "host:port" with an optional ",host2:port2"
 * suffix. Choosing a board in cmbDenkoNo_New decides whether the serial group or the VGA group is
 * editable, and chkVGA2 gates the second VGA target.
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
    public class uscDenko_DenkoNo : uscBase
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscDenko_DenkoNo()
        {
            // InitializeComponent must run first because IniDataToControl walks this.Controls;
            // that walk also fills the board and port lists, which SetValue later searches by key
            // or value.
            InitializeComponent();

            // Resets every text box and combo box and leaves the serial and VGA groups disabled
            // while no board is selected.
            this.IniDataToControl(this.Controls);

            //iniファイルの書込み設定
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_DENKO;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public uscDenko_DenkoNo(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Same start-up order as the parameterless constructor: create the controls, fill the
            // lists, then name the INI section and file.
            InitializeComponent();

            this.IniDataToControl(this.Controls);

            //iniファイルの書込み設定
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_DENKO;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// コメントの横幅
        /// </summary>
        public int COMMENT_WIDTH
        {
            // Sets the width of the description panel on the right, e.g. 223 by default from the
            // designer.
            set
            {
                this.pnlDescription.Width = value;
            }
            get
            {
                return this.pnlDescription.Width;
            }
        }

        /// <summary>
        /// 電光掲示板会名
        /// </summary>
        public int DENKOU_NO
        {
            set
            {
                // The int is turned into its decimal string and matched against item Keys, not the
                // visible Values.
                this.cmbDenkoNo.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbDenkoNo, value.ToString());
            }
            get
            {
                // With no selection the getter returns -1 instead of converting a Key.
                if (this.cmbDenkoNo.SelectedItem == null)
                    return -1;

                // Converts the selected item's Key string to an int through the shared helper.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbDenkoNo.SelectedItem).Key);
            }
        }

        /// <summary>
        /// ポート名
        /// </summary>
        public string PORT_NAME
        {
            set
            {
                // Matching is by item Value, so the caller passes text such as "COM5", not the
                // bare number "5" held in the Key.
                this.cmbPortName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName, value.ToString());
            }
            get
            {
                if (this.cmbPortName.SelectedItem == null)
                    return string.Empty;

                // Returns the display Value, e.g. "COM5" for the item whose Key is "5".
                return ((cclComboBox.ComboBoxCustomItem)this.cmbPortName.SelectedItem).Value;
            }
        }

        /// <summary>
        ///VGAホスト名
        /// </summary>
        public string VGA_HOST_NAME
        {
            set
            {
                // Writes to the read-only "old" host field; the editable one is VGA_HOST_NAME_NEW.
                this.txtVGAHostName.SetValue(value);
            }
            get
            {
                return this.txtVGAHostName.Value;
            }
        }

        /// <summary>
        /// VGAポート番号
        /// </summary>
        public string VGA_PORT_NO
        {
            set
            {
                this.txtVGAPortNo.SetValue(value);
            }
            get
            {
                return this.txtVGAPortNo.Value;
            }
        }

        /// <summary>
        ///VGAホスト名
        /// </summary>
        public string VGA_HOST_NAME2
        {
            set
            {
                this.txtVGAHostName2.SetValue(value);
            }
            get
            {
                return this.txtVGAHostName2.Value;
            }
        }

        /// <summary>
        /// VGAポート番号
        /// </summary>
        public string VGA_PORT_NO2
        {
            set
            {
                this.txtVGAPortNo2.SetValue(value);
            }
            get
            {
                return this.txtVGAPortNo2.Value;
            }
        }

        /// <summary>
        /// 【新値】電光掲示板会名
        /// </summary>
        public int DENKOU_NO_NEW
        {
            set
            {
                // Setting SelectedIndex here raises cmbDenkoNo_New_SelectedIndexChanged, so the
                // serial/VGA groups are re-enabled to match the new board.
                this.cmbDenkoNo_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbDenkoNo_New, value.ToString());
            }
            get
            {
                if (this.cmbDenkoNo_New.SelectedItem == null)
                    return -1;

                // Same rule as DENKOU_NO: -1 when nothing is selected, otherwise the Key as an
                // int.
                return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)cmbDenkoNo_New.SelectedItem).Key);
            }
        }

        /// <summary>
        /// 【新値】ポート名
        /// </summary>
        public string PORT_NAME_NEW
        {
            set
            {
                // Matched by Value such as "COM12", the same form that GetValue stores under the
                // COMPORT key.
                this.cmbPortName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName_New, value.ToString());
            }
            get
            {
                if (this.cmbPortName_New.SelectedItem == null)
                    return string.Empty;

                return ((cclComboBox.ComboBoxCustomItem)cmbPortName_New.SelectedItem).Value;
            }
        }

        /// <summary>
        /// 【新値】VGAホスト名
        /// </summary>
        public string VGA_HOST_NAME_NEW
        {
            set
            {
                // Editable first VGA host; GetValue reads it to build the "host:port" SOCKSERVER
                // string.
                this.txtVGAHostName_New.SetValue(value);
            }
            get
            {
                return this.txtVGAHostName_New.Value;
            }
        }

        /// <summary>
        /// 【新値】VGAポート番号
        /// </summary>
        public string VGA_PORT_NO_NEW
        {
            set
            {
                this.txtVGAPortNo_New.SetValue(value);
            }
            get
            {
                return this.txtVGAPortNo_New.Value;
            }
        }

        /// <summary>
        /// 【新値】VGAホスト名
        /// </summary>
        public string VGA_HOST_NAME2_NEW
        {
            set
            {
                // Editable second VGA host; SetStatusByVGAChecked empties it whenever chkVGA2 is
                // unchecked.
                this.txtVGAHostName2_New.SetValue(value);
            }
            get
            {
                return this.txtVGAHostName2_New.Value;
            }
        }

        /// <summary>
        /// 【新値】VGAポート番号
        /// </summary>
        public string VGA_PORT_NO2_NEW
        {
            set
            {
                this.txtVGAPortNo2_New.SetValue(value);
            }
            get
            {
                return this.txtVGAPortNo2_New.Value;
            }
        }
        #endregion

        #region イベント
        /// <summary>
        /// Enterキーで次のコントロールへ移動する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDenkoNo_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by cmbDenkoNo_New and all four editable VGA text boxes: Enter moves focus
            // forward through tab stops in the parent, and Shift+Enter moves backward because
            // forward is !e.Shift; the search wraps and enters nested containers.
            if (e.KeyCode == Keys.Enter)
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
        }

        /// <summary>
        /// VGA2表示先の表示チェック状態をを変更した場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkVGA2_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every check change, including ones raised by ClearValue and SetValue, except
            // while SetStatusByVGASelectted has this handler detached.
            this.SetStatusByVGAChecked();
        }

        /// <summary>
        /// 電光掲示盤会名を変更した場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDenkoNo_New_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is the board combo box; SetStatusByVGASelectted reads its selected item
            // to choose which groups to enable.
            this.SetStatusByVGASelectted(sender);
        }
        #endregion

        #region 汎用メソッド
        /// <summary>
        /// コメント幅をオフセット
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds a signed offset to the current width, e.g. 223 + 20 gives 243 and 223 + (-30)
            // gives 193.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// ディクショナリの値を返却する
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            //【DENKOU】DENKO_NO
            if (this.cmbDenkoNo_New.SelectedItem != null)
            {
                // Written only when a board is selected, so with no selection the dictionary keeps
                // its earlier DENKONO value; the Key is passed through ConvertToInt32 and back to
                // a string before storing.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO].
                    GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_DENKONO).Value = nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbDenkoNo_New.SelectedItem).Key).ToString();
            }

            //【DENKOU】COMPORT
            if (this.cmbPortName_New.SelectedItem != null)
            {
                // Stores the display Value such as "COM3", which SetValue later matches by Value.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO].
                          GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_COMPORT).Value = ((cclComboBox.ComboBoxCustomItem)this.cmbPortName_New.SelectedItem).Value;
            }

            // The first target is always formatted, so empty host and port produce ":" rather than
            // an empty string.
            string strVGA = string.Format("{0}:{1}", this.txtVGAHostName_New.Value, this.txtVGAPortNo_New.Value);
            string strVGA2 = string.Empty;

            // The second target is considered only while chkVGA2 is ticked; otherwise strVGA2
            // stays empty and nothing is appended.
            if (this.chkVGA2.Checked)
            {
                strVGA2 = string.Format("{0}:{1}", this.txtVGAHostName2_New.Value, this.txtVGAPortNo2_New.Value);
            }

            // Stripping the colon drops a second target whose host and port are both empty; e.g.
            // ":" becomes "" and is skipped, while "pc2:" still has length 3 and is appended.
            if (strVGA2.TrimEnd().Trim().Replace(":", string.Empty).Length > 0)
            {
                // Produces e.g. "pc1:5000,pc2:6000", the comma form that SetValue splits again.
                strVGA += "," + strVGA2;
            }

            //【DENKOU】SOCKSERVER
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO].
                       GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER).Value = strVGA;

            //編集したコントロールの書体を変更
            base.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// INIファイルのキーに応じて、表示用のテキストを返却する
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="strParamValue"></param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Starts from the key itself, so an unmatched key or an unknown board code is shown as
            // the bare key name.
            string dispName = strParamKey;

            #region 電光掲示板会名
            // For the board key, strParamValue must be non-null because its instance Equals is
            // called directly.
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_DENKONO))
            {
                // The checks are separate ifs rather than else-if, so every constant is compared
                // and the last match decides; a match shows as "code：name" with a full-width
                // colon.
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_HAM))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_1);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_KUM))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_2);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_MIE))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_3);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_OIT))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_4);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_HAMANK))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_5);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_KAS))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_6);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_KASANK))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_7);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_KUS))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_8);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_AST))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_9);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_MYG))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_10);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_HRS))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_11);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_HRSANK))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_12);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_KOSE))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_13);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_KOSEANK))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_14);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_KUM7))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_15);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_HRSE))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_16);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_FUSE))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_17);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_FUSEANK))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_18);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_IWAKU))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_20);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_HKT))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_48);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_OTH))
                {
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_99);
                }
                if (strParamValue.Equals(nnsConstFile.CS_DENKO_NO_NAME_TEXT_VGA))
                {
                    // Same code/name pairs as the 22 items that IniDataToControl loads into the
                    // board combo boxes.
                    dispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_DENKO_NO_NAME_TEXT_100);
                }

            }
            #endregion
            #region ポート名
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_COMPORT))
            {
                // The port is already stored in display form such as "COM3", so it is shown
                // unchanged.
                dispName = strParamValue;
            }
            #endregion
            #region VGA
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER))
            {
                // The packed "host:port[,host2:port2]" string is shown as stored.
                dispName = strParamValue;
            }
            #endregion

            // Any other key falls through to the key name set at the start.
            return dispName;
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        internal override void ClearValue()
        {
            // Resets the inherited controls first; unchecking chkVGA2 afterwards raises
            // CheckedChanged when the box was ticked, which disables grpVGA2 and empties the
            // editable second host and port.
            base.ClearValue();
            this.chkVGA2.Checked = false;
        }

        /// <summary>
        /// パラメータをクラスに適応させる
        /// </summary>
        /// <param name="ctrlSource"></param>
        internal override void IniDataToControl(ControlCollection ctrlSource)
        {
            //コンポーネントが存在する
            foreach (Control ctrl in ctrlSource)
            {
                //【子コンポーネント】にかたまりがある場合
                if (ctrl is Panel || ctrl is GroupBox)
                {
                    // Panels and group boxes are walked recursively so that controls nested in
                    // grpMenu, grpSerial, grpVGA and grpVGA2 are reached.
                    this.IniDataToControl(ctrl.Controls);
                }
                else if (ctrl is cclTextBox)
                {
                    ((cclTextBox)ctrl).SetValueEmpty();
                    ((cclTextBox)ctrl).Status = cclTextBox.ControlStaus.Default;
                }
                else if (ctrl is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrl).SetValueEmpty();
                    ((cclMaskedTextBox)ctrl).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else if (ctrl is cclComboBox)
                {
                    ((cclComboBox)ctrl).Items.Clear();

                    // The lists are chosen by control Name string, so renaming these combo boxes
                    // in the designer would leave them empty after the Items.Clear above.
                    if (ctrl.Name.Equals("cmbDenkoNo_New") || ctrl.Name.Equals("cmbDenkoNo"))
                    {
                        //新データ
                        cclComboBox.ComboBoxCustomItem new1 = new cclComboBox.ComboBoxCustomItem();
                        // Every item gets ID 1; items are told apart only by Key, which the
                        // lookups by key use, and by Value.
                        new1.ID = 1;
                        new1.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_HAM;
                        new1.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_1;
                        cclComboBox.ComboBoxCustomItem new2 = new cclComboBox.ComboBoxCustomItem();
                        new2.ID = 1;
                        new2.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_KUM;
                        new2.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_2;
                        cclComboBox.ComboBoxCustomItem new3 = new cclComboBox.ComboBoxCustomItem();
                        new3.ID = 1;
                        new3.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_MIE;
                        new3.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_3;
                        cclComboBox.ComboBoxCustomItem new4 = new cclComboBox.ComboBoxCustomItem();
                        new4.ID = 1;
                        new4.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_OIT;
                        new4.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_4;
                        cclComboBox.ComboBoxCustomItem new5 = new cclComboBox.ComboBoxCustomItem();
                        new5.ID = 1;
                        new5.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_HAMANK;
                        new5.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_5;
                        cclComboBox.ComboBoxCustomItem new6 = new cclComboBox.ComboBoxCustomItem();
                        new6.ID = 1;
                        new6.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_KAS;
                        new6.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_6;
                        cclComboBox.ComboBoxCustomItem new7 = new cclComboBox.ComboBoxCustomItem();
                        new7.ID = 1;
                        new7.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_KASANK;
                        new7.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_7;
                        cclComboBox.ComboBoxCustomItem new8 = new cclComboBox.ComboBoxCustomItem();
                        new8.ID = 1;
                        new8.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_KUS;
                        new8.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_8;
                        cclComboBox.ComboBoxCustomItem new9 = new cclComboBox.ComboBoxCustomItem();
                        new9.ID = 1;
                        new9.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_AST;
                        new9.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_9;
                        cclComboBox.ComboBoxCustomItem new10 = new cclComboBox.ComboBoxCustomItem();
                        new10.ID = 1;
                        new10.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_MYG;
                        new10.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_10;
                        cclComboBox.ComboBoxCustomItem new11 = new cclComboBox.ComboBoxCustomItem();
                        new11.ID = 1;
                        new11.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_HRS;
                        new11.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_11;
                        cclComboBox.ComboBoxCustomItem new12 = new cclComboBox.ComboBoxCustomItem();
                        new12.ID = 1;
                        new12.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_HRSANK;
                        new12.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_12;
                        cclComboBox.ComboBoxCustomItem new13 = new cclComboBox.ComboBoxCustomItem();
                        new13.ID = 1;
                        new13.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_KOSE;
                        new13.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_13;
                        cclComboBox.ComboBoxCustomItem new14 = new cclComboBox.ComboBoxCustomItem();
                        new14.ID = 1;
                        new14.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_KOSEANK;
                        new14.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_14;
                        cclComboBox.ComboBoxCustomItem new15 = new cclComboBox.ComboBoxCustomItem();
                        new15.ID = 1;
                        new15.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_KUM7;
                        new15.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_15;
                        cclComboBox.ComboBoxCustomItem new16 = new cclComboBox.ComboBoxCustomItem();
                        new16.ID = 1;
                        new16.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_HRSE;
                        new16.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_16;
                        cclComboBox.ComboBoxCustomItem new17 = new cclComboBox.ComboBoxCustomItem();
                        new17.ID = 1;
                        new17.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_FUSE;
                        new17.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_17;
                        cclComboBox.ComboBoxCustomItem new18 = new cclComboBox.ComboBoxCustomItem();
                        new18.ID = 1;
                        new18.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_FUSEANK;
                        new18.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_18;
                        cclComboBox.ComboBoxCustomItem new20 = new cclComboBox.ComboBoxCustomItem();
                        new20.ID = 1;
                        new20.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_IWAKU;
                        new20.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_20;
                        cclComboBox.ComboBoxCustomItem new48 = new cclComboBox.ComboBoxCustomItem();
                        new48.ID = 1;
                        new48.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_HKT;
                        new48.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_48;
                        cclComboBox.ComboBoxCustomItem new99 = new cclComboBox.ComboBoxCustomItem();
                        new99.ID = 1;
                        new99.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_OTH;
                        new99.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_99;
                        cclComboBox.ComboBoxCustomItem new100 = new cclComboBox.ComboBoxCustomItem();
                        new100.ID = 1;
                        new100.Key = nnsConstFile.CS_DENKO_NO_NAME_TEXT_VGA;
                        // Twenty-two items are added in this order: codes 1 to 18, then 20, 48, 99
                        // and 100.
                        new100.Value = nnsConstFile.CS_DENKO_NO_NAME_TEXT_100;
                        ((cclComboBox)ctrl).Items.Add(new1);
                        ((cclComboBox)ctrl).Items.Add(new2);
                        ((cclComboBox)ctrl).Items.Add(new3);
                        ((cclComboBox)ctrl).Items.Add(new4);
                        ((cclComboBox)ctrl).Items.Add(new5);
                        ((cclComboBox)ctrl).Items.Add(new6);
                        ((cclComboBox)ctrl).Items.Add(new7);
                        ((cclComboBox)ctrl).Items.Add(new8);
                        ((cclComboBox)ctrl).Items.Add(new9);
                        ((cclComboBox)ctrl).Items.Add(new10);
                        ((cclComboBox)ctrl).Items.Add(new11);
                        ((cclComboBox)ctrl).Items.Add(new12);
                        ((cclComboBox)ctrl).Items.Add(new13);
                        ((cclComboBox)ctrl).Items.Add(new14);
                        ((cclComboBox)ctrl).Items.Add(new15);
                        ((cclComboBox)ctrl).Items.Add(new16);
                        ((cclComboBox)ctrl).Items.Add(new17);
                        ((cclComboBox)ctrl).Items.Add(new18);
                        ((cclComboBox)ctrl).Items.Add(new20);
                        ((cclComboBox)ctrl).Items.Add(new48);
                        ((cclComboBox)ctrl).Items.Add(new99);
                        ((cclComboBox)ctrl).Items.Add(new100);                        
                    }

                    // Both port combo boxes get the same list, filled after the Clear above.
                    if (ctrl.Name.Equals("cmbPortName_New") || ctrl.Name.Equals("cmbPortName"))
                    {
                        //新データ
                        for (int i = 1; i < 256; i++)
                        {
                            // Loops i = 1..255, giving 255 items; e.g. i = 7 gives Key "7" and
                            // Value "COM7".
                            cclComboBox.ComboBoxCustomItem newPorts = new cclComboBox.ComboBoxCustomItem();
                            newPorts.ID = 1;
                            newPorts.Key = i.ToString();
                            newPorts.Value = string.Format("COM{0}", i.ToString());
                            // Turns DispKeyCode off so that the key code is not shown next to the
                            // port text.
                            newPorts.DispKeyCode = false;
                            ((cclComboBox)ctrl).Items.Add(newPorts);
                        }
                    }


                    //デフォルト色
                    ((cclComboBox)ctrl).Status = cclComboBox.ControlStaus.Default;

                    ((cclComboBox)ctrl).OffSetListItemWidth();
                    ((cclComboBox)ctrl).ClearSelectedItem();
                }
            }

            //デフォルトでは入力不可
            if (this.grpSerial.Enabled || this.grpVGA.Enabled)
            {
                // Tests the read-only cmbDenkoNo, not cmbDenkoNo_New; when it has no selection
                // both groups are disabled until a board is chosen.
                if (this.cmbDenkoNo.SelectedIndex < 0) 
                {
                    this.grpSerial.Enabled = false;
                    this.grpVGA.Enabled = false;
                }
            }

        }

        /// <summary>
        /// パラメータをクラスに適応させる
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base class handles its own part of the load before this control reads the three
            // DENKO keys below.
            base.SetValue(dcyParamTarget);

            string strValue = string.Empty; 

            #region 電光掲示板会名

            // The dictionary indexer throws KeyNotFoundException if the DENKO section is missing
            // from dcyParamTarget.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO].
                       GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_DENKONO).Value;

            // A null or empty value leaves both board combo boxes as they are.
            if (!string.IsNullOrEmpty(strValue))
            {
                //旧領域
                int index = nnsCommonFunc.GetSelectedIndexByKey(cmbDenkoNo, strValue);
                // An index below zero means no item has that key, so the current selection is kept
                // rather than cleared.
                if (index >= 0)
                {
                    this.cmbDenkoNo.SelectedIndex = index;
                }

                //新領域
                index = nnsCommonFunc.GetSelectedIndexByKey(cmbDenkoNo_New, strValue);
                if (index >= 0)
                {
                    // This assignment raises SelectedIndexChanged, which enables the serial or VGA
                    // group and may untick chkVGA2 before the SOCKSERVER fields below are loaded.
                    this.cmbDenkoNo_New.SelectedIndex = index;
                }
            }

	        #endregion

            #region ポート名

            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO].
                       GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_COMPORT).Value;

            // Port lookup is by Value because the INI stores the display text, e.g. "COM3".
            if (!string.IsNullOrEmpty(strValue))
            {
                //旧領域
                int index = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName, strValue);
                if (index >= 0)
                {
                    this.cmbPortName.SelectedIndex = index;
                }

                //新領域
                index = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName_New, strValue);
                if (index >= 0)
                {
                    this.cmbPortName_New.SelectedIndex = index;
                }
            }

	        #endregion

            #region VGA

            // SOCKSERVER is read after the board so that chkVGA2 ticked here is not reset by the
            // board selection event above.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO].
                       GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER).Value;

            if (!string.IsNullOrEmpty(strValue))
            {
                // E.g. "pc1:5000,pc2:6000" splits into "pc1:5000" and "pc2:6000"; any parts after
                // the second are not read.
                string[] strSockServer = strValue.Split(new char[] {','});

                if (strSockServer.Length > 0)
                {
                    //旧領域
                    string[] strVGA = strSockServer[0].Split(new char[] { ':' });
                    // E.g. "pc1:5000" gives host "pc1" and port "5000"; a value without a colon
                    // sets only the host and leaves the port fields as they were.
                    if (strVGA.Length > 0)
                    {
                        this.txtVGAHostName.SetValue(strVGA[0]);
                        //新領域
                        this.txtVGAHostName_New.SetValue(strVGA[0]);

                        if (strVGA.Length > 1)
                        {
                            //旧領域
                            this.txtVGAPortNo.SetValue(strVGA[1]);
                            //新領域
                            this.txtVGAPortNo_New.SetValue(strVGA[1]);
                        }
                    }

                    //追加あり
                    if (strSockServer.Length > 1)
                    {
                        //VGA２にチェックを入れる
                        this.chkVGA2.Checked = true;

                        //旧領域
                        string[] strVGA2 = strSockServer[1].Split(new char[] { ':' });

                        // Ticking chkVGA2 above runs SetStatusByVGAChecked through the reattached
                        // handler, so grpVGA2 is enabled before the second host and port are
                        // filled here.
                        if (strVGA2.Length > 0)
                        {
                            this.txtVGAHostName2.SetValue(strVGA2[0]);
                            //新領域
                            this.txtVGAHostName2_New.SetValue(strVGA2[0]);

                            if (strVGA2.Length > 1)
                            {
                                //旧領域
                                this.txtVGAPortNo2.SetValue(strVGA2[1]);
                                //新領域
                                this.txtVGAPortNo2_New.SetValue(strVGA2[1]);
                            }
                        }
                    }
                }
            }
	        #endregion
        }

        /// <summary>
        /// VGA２の表示チェックよって状態を変更する 
        /// </summary>
        private void SetStatusByVGAChecked()
        {
            //VGA２の表示チェックがONの場合
            if (this.chkVGA2.Checked)
            {
                //コンテナを編集可能にする
                grpVGA2.Enabled = chkVGA2.Checked;
            }
            else
            {
                //コンテナを編集不可にする
                grpVGA2.Enabled = chkVGA2.Checked;

                //VGA２の値を空白に
                this.txtVGAHostName2_New.SetEmpty(true);
                // Unticking discards the editable second target, so GetValue will not write it;
                // the read-only "old" second target fields are left untouched.
                this.txtVGAPortNo2_New.SetEmpty(true);
            }
        }

        /// <summary>
        /// 電光掲示名の値よって状態を変更する
        /// </summary>
        /// <param name="sender"></param>
        private void SetStatusByVGASelectted(object sender)
        {
            // With no selection both groups are disabled and the method returns before the handler
            // is detached, so no reattach is needed.
            if (((cclComboBox)sender).SelectedItem == null)
            {
                this.grpSerial.Enabled = false;
                this.grpVGA.Enabled = false;
                return;
            }

            // Detached so that unticking chkVGA2 below does not run SetStatusByVGAChecked in the
            // middle; it is run once at the end instead, after the group states are set.
            this.chkVGA2.CheckedChanged -= new EventHandler(chkVGA2_CheckedChanged);

            // The finally block reattaches the handler even if Convert.ToInt32 throws a
            // FormatException on a non-numeric Key.
            try
            {
                //「VGA」が選択された場合                    
                if (Convert.ToInt32(((cclComboBox.ComboBoxCustomItem)((cclComboBox)sender).SelectedItem).Key).
                    Equals(Convert.ToInt32(nnsConstFile.CS_DENKO_NO_NAME_TEXT_VGA)))
                {
                    //新値がない場合は表示チェックを消す
                    if (this.txtVGAHostName2_New.IsEmpty || this.txtVGAPortNo2_New.IsEmpty)
                    {
                        // Either second field being empty unticks the box; the explicit
                        // SetStatusByVGAChecked call below then empties the other field too, e.g.
                        // host2 "pc2" with an empty port2 leaves both blank.
                        this.chkVGA2.Checked = false;
                    }
                    //コンテナの有効状態を変更
                    grpVGA.Enabled = true;
                    // A VGA board makes the VGA group editable and the serial group read-only;
                    // grpVGA2 is switched off here and then set to match chkVGA2 below.
                    grpSerial.Enabled = false;
                    grpVGA2.Enabled = false;
                }
                else
                {
                    //コンテナの有効状態を変更
                    grpSerial.Enabled = true;
                    grpVGA.Enabled = false;
                    grpVGA2.Enabled = false;

                    //新値がない場合は表示チェックを消す
                    if (this.txtVGAHostName2_New.IsEmpty || this.txtVGAPortNo2_New.IsEmpty)
                    {
                        this.chkVGA2.Checked = false;
                    }
                }

                // Sets grpVGA2.Enabled from chkVGA2 and, when unticked, empties the editable
                // second host and port; in the serial branch grpVGA2 can end up enabled but stays
                // unusable because its parent grpVGA is disabled.
                this.SetStatusByVGAChecked();
            }
            finally
            {
                // Reattaches exactly the handler removed above, so later clicks on chkVGA2 again
                // update grpVGA2.
                this.chkVGA2.CheckedChanged += new EventHandler(chkVGA2_CheckedChanged);
            }
        }
        #endregion

        #region コンポーネント デザイナーで生成されたコード
        private IContainer components;
        private Panel pnlMain;
        /// <summary>
        /// Holds the explanation label; COMMENT_WIDTH and SetCommnetOffset resize it.
        /// </summary>
        private Panel pnlDescription;
        private Label lblDescription;
        private GroupBox grpMenu;
        /// <summary>
        /// Read-only display of the stored board; the designer links cmbDenkoNo_New to it through
        /// RelationContorl.
        /// </summary>
        private cclComboBox cmbDenkoNo;
        private Label label4;
        private Label lblDenkoNo;
        /// <summary>
        /// Holds the first VGA target, chkVGA2 and grpVGA2; SetStatusByVGASelectted enables it only
        /// for the VGA board code.
        /// </summary>
        private GroupBox grpVGA;
        private Label lblVGAPortNo;
        private Label lblVGAHostName;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Editable board selection; its SelectedIndexChanged drives which groups are enabled, and
        /// GetValue reads its Key.
        /// </summary>
        private cclComboBox cmbDenkoNo_New;
        /// <summary>
        /// Holds the second VGA target; it is enabled only while chkVGA2 is ticked.
        /// </summary>
        private GroupBox grpVGA2;
        private Label label3;
        private Label label5;
        private cclTextBox txtVGAHostName2;
        private Label label6;
        private Label label7;
        /// <summary>
        /// Gates the second VGA target; GetValue appends ",host2:port2" only while it is ticked.
        /// </summary>
        private CheckBox chkVGA2;
        /// <summary>
        /// Holds the COM port combo boxes; it is enabled for any board code other than VGA.
        /// </summary>
        private GroupBox grpSerial;
        private cclComboBox cmbPortName_New;
        private cclComboBox cmbPortName;
        private Label label22;
        private Label lblPortName;
        private cclTextBox txtVGAPortNo_New;
        private cclTextBox txtVGAPortNo2_New;
        private cclTextBox txtVGAPortNo;
        private cclTextBox txtVGAHostName_New;
        private cclTextBox txtVGAHostName;
        private cclTextBox txtVGAPortNo2;
        private cclTextBox txtVGAHostName2_New;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when disposing explicitly; the base class
            // then disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.pnlDescription = new Panel();
            this.lblDescription = new Label();
            this.grpMenu = new GroupBox();
            this.grpSerial = new GroupBox();
            this.cmbPortName_New = new cclComboBox();
            this.cmbPortName = new cclComboBox();
            this.label22 = new Label();
            this.lblPortName = new Label();
            this.cmbDenkoNo_New = new cclComboBox();
            this.cmbDenkoNo = new cclComboBox();
            this.grpVGA = new GroupBox();
            this.txtVGAPortNo_New = new cclTextBox();
            this.txtVGAPortNo = new cclTextBox();
            this.chkVGA2 = new CheckBox();
            this.grpVGA2 = new GroupBox();
            this.txtVGAPortNo2_New = new cclTextBox();
            this.txtVGAPortNo2 = new cclTextBox();
            this.label3 = new Label();
            this.txtVGAHostName2_New = new cclTextBox();
            this.txtVGAHostName2 = new cclTextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label2 = new Label();
            this.txtVGAHostName_New = new cclTextBox();
            this.txtVGAHostName = new cclTextBox();
            this.label1 = new Label();
            this.lblVGAPortNo = new Label();
            this.lblVGAHostName = new Label();
            this.label4 = new Label();
            this.lblDenkoNo = new Label();
            this.pnlMain.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.grpSerial.SuspendLayout();
            this.grpVGA.SuspendLayout();
            this.grpVGA2.SuspendLayout();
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
            this.pnlMain.Size = new Size(753, 390);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new Point(510, 11);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new Size(223, 247);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Location = new Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(223, 247);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【出力先】\r\n  電光掲示板を選択し、ホスト名\r\n  、ポート番号を入力します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.grpSerial);
            this.grpMenu.Controls.Add(this.cmbDenkoNo_New);
            this.grpMenu.Controls.Add(this.grpVGA);
            this.grpMenu.Controls.Add(this.cmbDenkoNo);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblDenkoNo);
            this.grpMenu.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.grpMenu.Location = new Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new Size(499, 369);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "出力先";
            // 
            // grpSerial
            // 
            this.grpSerial.Controls.Add(this.cmbPortName_New);
            this.grpSerial.Controls.Add(this.cmbPortName);
            this.grpSerial.Controls.Add(this.label22);
            this.grpSerial.Controls.Add(this.lblPortName);
            this.grpSerial.Location = new Point(13, 64);
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.Size = new Size(471, 72);
            this.grpSerial.TabIndex = 2;
            this.grpSerial.TabStop = false;
            this.grpSerial.Text = "シリアル接続";
            // 
            // cmbPortName_New
            // 
            this.cmbPortName_New.BackColor = SystemColors.Window;
            this.cmbPortName_New.DefaultItemIndex = -1;
            this.cmbPortName_New.Font = new Font("MS UI Gothic", 11F);
            this.cmbPortName_New.ForeColor = SystemColors.WindowText;
            this.cmbPortName_New.FormattingEnabled = true;
            this.cmbPortName_New.Location = new Point(326, 31);
            this.cmbPortName_New.Name = "cmbPortName_New";
            this.cmbPortName_New.ReadOnlyInputOff = true;
            this.cmbPortName_New.RelationContorl = this.cmbPortName;
            this.cmbPortName_New.SelectedIndexN = -1;
            this.cmbPortName_New.SetIncrimentalSarchData = false;
            this.cmbPortName_New.Size = new Size(124, 23);
            this.cmbPortName_New.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPortName_New.TabIndex = 2;
            // 
            // cmbPortName
            // 
            this.cmbPortName.BackColor = SystemColors.Window;
            this.cmbPortName.DefaultItemIndex = -1;
            this.cmbPortName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPortName.Font = new Font("MS UI Gothic", 11F);
            this.cmbPortName.ForeColor = SystemColors.WindowText;
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new Point(151, 31);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.ReadOnly = true;
            this.cmbPortName.RelationContorl = null;
            this.cmbPortName.SelectedIndexN = -1;
            this.cmbPortName.SetIncrimentalSarchData = false;
            this.cmbPortName.Size = new Size(124, 23);
            this.cmbPortName.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPortName.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.Location = new Point(292, 31);
            this.label22.Margin = new Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(28, 36);
            this.label22.TabIndex = 98;
            this.label22.Text = "→";
            // 
            // lblPortName
            // 
            this.lblPortName.Location = new Point(22, 34);
            this.lblPortName.Margin = new Padding(4, 0, 4, 0);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new Size(176, 34);
            this.lblPortName.TabIndex = 97;
            this.lblPortName.Text = "ポート名";
            // 
            // cmbDenkoNo_New
            // 
            this.cmbDenkoNo_New.BackColor = SystemColors.Window;
            this.cmbDenkoNo_New.DefaultItemIndex = -1;
            this.cmbDenkoNo_New.Font = new Font("MS UI Gothic", 11F);
            this.cmbDenkoNo_New.ForeColor = SystemColors.WindowText;
            this.cmbDenkoNo_New.FormattingEnabled = true;
            this.cmbDenkoNo_New.Location = new Point(339, 28);
            this.cmbDenkoNo_New.Name = "cmbDenkoNo_New";
            this.cmbDenkoNo_New.ReadOnlyInputOff = true;
            this.cmbDenkoNo_New.RelationContorl = this.cmbDenkoNo;
            this.cmbDenkoNo_New.SelectedIndexN = -1;
            this.cmbDenkoNo_New.SetIncrimentalSarchData = false;
            this.cmbDenkoNo_New.Size = new Size(124, 23);
            this.cmbDenkoNo_New.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbDenkoNo_New.TabIndex = 1;
            this.cmbDenkoNo_New.SelectedIndexChanged += new EventHandler(this.cmbDenkoNo_New_SelectedIndexChanged);
            this.cmbDenkoNo_New.KeyDown += new KeyEventHandler(this.cmbDenkoNo_New_KeyDown);
            // 
            // cmbDenkoNo
            // 
            this.cmbDenkoNo.BackColor = SystemColors.Window;
            this.cmbDenkoNo.DefaultItemIndex = -1;
            this.cmbDenkoNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDenkoNo.Font = new Font("MS UI Gothic", 11F);
            this.cmbDenkoNo.ForeColor = SystemColors.WindowText;
            this.cmbDenkoNo.FormattingEnabled = true;
            this.cmbDenkoNo.Location = new Point(164, 28);
            this.cmbDenkoNo.Name = "cmbDenkoNo";
            this.cmbDenkoNo.ReadOnly = true;
            this.cmbDenkoNo.RelationContorl = null;
            this.cmbDenkoNo.SelectedIndexN = -1;
            this.cmbDenkoNo.SetIncrimentalSarchData = false;
            this.cmbDenkoNo.Size = new Size(124, 23);
            this.cmbDenkoNo.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbDenkoNo.TabIndex = 0;
            // 
            // grpVGA
            // 
            this.grpVGA.Controls.Add(this.txtVGAPortNo_New);
            this.grpVGA.Controls.Add(this.chkVGA2);
            this.grpVGA.Controls.Add(this.grpVGA2);
            this.grpVGA.Controls.Add(this.label2);
            this.grpVGA.Controls.Add(this.txtVGAPortNo);
            this.grpVGA.Controls.Add(this.txtVGAHostName_New);
            this.grpVGA.Controls.Add(this.label1);
            this.grpVGA.Controls.Add(this.txtVGAHostName);
            this.grpVGA.Controls.Add(this.lblVGAPortNo);
            this.grpVGA.Controls.Add(this.lblVGAHostName);
            this.grpVGA.Location = new Point(13, 141);
            this.grpVGA.Name = "grpVGA";
            this.grpVGA.Size = new Size(471, 215);
            this.grpVGA.TabIndex = 2;
            this.grpVGA.TabStop = false;
            this.grpVGA.Text = "VGA接続";
            // 
            // txtVGAPortNo_New
            // 
            this.txtVGAPortNo_New.BackColor = SystemColors.Window;
            this.txtVGAPortNo_New.DefaultValue = "";
            this.txtVGAPortNo_New.Font = new Font("MS UI Gothic", 11F);
            this.txtVGAPortNo_New.ForeColor = SystemColors.WindowText;
            this.txtVGAPortNo_New.ImeMode = ImeMode.Disable;
            this.txtVGAPortNo_New.IsEmptyError = false;
            this.txtVGAPortNo_New.IsNumeric = true;
            this.txtVGAPortNo_New.Location = new Point(326, 62);
            this.txtVGAPortNo_New.MaxLength = 9;
            this.txtVGAPortNo_New.Name = "txtVGAPortNo_New";
            this.txtVGAPortNo_New.RelationContorl = this.txtVGAPortNo;
            this.txtVGAPortNo_New.Size = new Size(124, 22);
            this.txtVGAPortNo_New.TabIndex = 3;
            this.txtVGAPortNo_New.TextAlign = HorizontalAlignment.Right;
            this.txtVGAPortNo_New.Value = "";
            this.txtVGAPortNo_New.KeyDown += new KeyEventHandler(this.cmbDenkoNo_New_KeyDown);
            // 
            // txtVGAPortNo
            // 
            this.txtVGAPortNo.BackColor = SystemColors.Control;
            this.txtVGAPortNo.DefaultValue = "";
            this.txtVGAPortNo.ForeColor = Color.Black;
            this.txtVGAPortNo.Location = new Point(151, 62);
            this.txtVGAPortNo.Name = "txtVGAPortNo";
            this.txtVGAPortNo.ReadOnly = true;
            this.txtVGAPortNo.RelationContorl = null;
            this.txtVGAPortNo.Size = new Size(124, 22);
            this.txtVGAPortNo.TabIndex = 1;
            this.txtVGAPortNo.TabStop = false;
            this.txtVGAPortNo.TextAlign = HorizontalAlignment.Right;
            this.txtVGAPortNo.Value = "";
            // 
            // chkVGA2
            // 
            this.chkVGA2.AutoSize = true;
            this.chkVGA2.Location = new Point(33, 99);
            this.chkVGA2.Name = "chkVGA2";
            this.chkVGA2.Size = new Size(136, 19);
            this.chkVGA2.TabIndex = 4;
            this.chkVGA2.Text = "表示先を追加する";
            this.chkVGA2.UseVisualStyleBackColor = true;
            this.chkVGA2.CheckedChanged += new EventHandler(this.chkVGA2_CheckedChanged);
            // 
            // grpVGA2
            // 
            this.grpVGA2.Controls.Add(this.txtVGAPortNo2_New);
            this.grpVGA2.Controls.Add(this.label3);
            this.grpVGA2.Controls.Add(this.txtVGAPortNo2);
            this.grpVGA2.Controls.Add(this.txtVGAHostName2_New);
            this.grpVGA2.Controls.Add(this.label5);
            this.grpVGA2.Controls.Add(this.txtVGAHostName2);
            this.grpVGA2.Controls.Add(this.label6);
            this.grpVGA2.Controls.Add(this.label7);
            this.grpVGA2.Location = new Point(25, 102);
            this.grpVGA2.Name = "grpVGA2";
            this.grpVGA2.Size = new Size(434, 100);
            this.grpVGA2.TabIndex = 3;
            this.grpVGA2.TabStop = false;
            // 
            // txtVGAPortNo2_New
            // 
            this.txtVGAPortNo2_New.BackColor = SystemColors.Window;
            this.txtVGAPortNo2_New.DefaultValue = "";
            this.txtVGAPortNo2_New.Font = new Font("MS UI Gothic", 11F);
            this.txtVGAPortNo2_New.ForeColor = SystemColors.WindowText;
            this.txtVGAPortNo2_New.ImeMode = ImeMode.Disable;
            this.txtVGAPortNo2_New.IsEmptyError = false;
            this.txtVGAPortNo2_New.IsNumeric = true;
            this.txtVGAPortNo2_New.Location = new Point(301, 57);
            this.txtVGAPortNo2_New.MaxLength = 9;
            this.txtVGAPortNo2_New.Name = "txtVGAPortNo2_New";
            this.txtVGAPortNo2_New.RelationContorl = this.txtVGAPortNo2;
            this.txtVGAPortNo2_New.Size = new Size(124, 22);
            this.txtVGAPortNo2_New.TabIndex = 23;
            this.txtVGAPortNo2_New.TextAlign = HorizontalAlignment.Right;
            this.txtVGAPortNo2_New.Value = "";
            this.txtVGAPortNo2_New.KeyDown += new KeyEventHandler(this.cmbDenkoNo_New_KeyDown);
            // 
            // txtVGAPortNo2
            // 
            this.txtVGAPortNo2.BackColor = SystemColors.Control;
            this.txtVGAPortNo2.DefaultValue = "";
            this.txtVGAPortNo2.ForeColor = Color.Black;
            this.txtVGAPortNo2.Location = new Point(126, 57);
            this.txtVGAPortNo2.Name = "txtVGAPortNo2";
            this.txtVGAPortNo2.ReadOnly = true;
            this.txtVGAPortNo2.RelationContorl = null;
            this.txtVGAPortNo2.Size = new Size(124, 22);
            this.txtVGAPortNo2.TabIndex = 1;
            this.txtVGAPortNo2.TabStop = false;
            this.txtVGAPortNo2.TextAlign = HorizontalAlignment.Right;
            this.txtVGAPortNo2.Value = "";
            // 
            // label3
            // 
            this.label3.Location = new Point(265, 60);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 34);
            this.label3.TabIndex = 137;
            this.label3.Text = "→";
            // 
            // txtVGAHostName2_New
            // 
            this.txtVGAHostName2_New.BackColor = SystemColors.Window;
            this.txtVGAHostName2_New.DefaultValue = "";
            this.txtVGAHostName2_New.Font = new Font("MS UI Gothic", 11F);
            this.txtVGAHostName2_New.ForeColor = SystemColors.WindowText;
            this.txtVGAHostName2_New.ImeMode = ImeMode.NoControl;
            this.txtVGAHostName2_New.Location = new Point(301, 22);
            this.txtVGAHostName2_New.MaxLength = 70;
            this.txtVGAHostName2_New.Name = "txtVGAHostName2_New";
            this.txtVGAHostName2_New.RelationContorl = this.txtVGAHostName2;
            this.txtVGAHostName2_New.Size = new Size(124, 22);
            this.txtVGAHostName2_New.TabIndex = 22;
            this.txtVGAHostName2_New.Value = "";
            this.txtVGAHostName2_New.KeyDown += new KeyEventHandler(this.cmbDenkoNo_New_KeyDown);
            // 
            // txtVGAHostName2
            // 
            this.txtVGAHostName2.BackColor = SystemColors.Control;
            this.txtVGAHostName2.DefaultValue = "";
            this.txtVGAHostName2.ForeColor = Color.Black;
            this.txtVGAHostName2.Location = new Point(126, 22);
            this.txtVGAHostName2.Name = "txtVGAHostName2";
            this.txtVGAHostName2.ReadOnly = true;
            this.txtVGAHostName2.RelationContorl = null;
            this.txtVGAHostName2.Size = new Size(124, 22);
            this.txtVGAHostName2.TabIndex = 0;
            this.txtVGAHostName2.TabStop = false;
            this.txtVGAHostName2.Value = "";
            // 
            // label5
            // 
            this.label5.Location = new Point(265, 25);
            this.label5.Name = "label5";
            this.label5.Size = new Size(30, 34);
            this.label5.TabIndex = 134;
            this.label5.Text = "→";
            // 
            // label6
            // 
            this.label6.Location = new Point(17, 60);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(122, 34);
            this.label6.TabIndex = 131;
            this.label6.Text = "ポート番号";
            // 
            // label7
            // 
            this.label7.Location = new Point(17, 25);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(122, 34);
            this.label7.TabIndex = 130;
            this.label7.Text = "ホスト名";
            // 
            // label2
            // 
            this.label2.Location = new Point(290, 65);
            this.label2.Name = "label2";
            this.label2.Size = new Size(30, 34);
            this.label2.TabIndex = 121;
            this.label2.Text = "→";
            // 
            // txtVGAHostName_New
            // 
            this.txtVGAHostName_New.BackColor = SystemColors.Window;
            this.txtVGAHostName_New.DefaultValue = "";
            this.txtVGAHostName_New.Font = new Font("MS UI Gothic", 11F);
            this.txtVGAHostName_New.ForeColor = SystemColors.WindowText;
            this.txtVGAHostName_New.ImeMode = ImeMode.NoControl;
            this.txtVGAHostName_New.Location = new Point(326, 27);
            this.txtVGAHostName_New.MaxLength = 70;
            this.txtVGAHostName_New.Name = "txtVGAHostName_New";
            this.txtVGAHostName_New.RelationContorl = this.txtVGAHostName;
            this.txtVGAHostName_New.Size = new Size(124, 22);
            this.txtVGAHostName_New.TabIndex = 2;
            this.txtVGAHostName_New.Value = "";
            this.txtVGAHostName_New.KeyDown += new KeyEventHandler(this.cmbDenkoNo_New_KeyDown);
            // 
            // txtVGAHostName
            // 
            this.txtVGAHostName.BackColor = SystemColors.Control;
            this.txtVGAHostName.DefaultValue = "";
            this.txtVGAHostName.ForeColor = Color.Black;
            this.txtVGAHostName.Location = new Point(151, 27);
            this.txtVGAHostName.Name = "txtVGAHostName";
            this.txtVGAHostName.ReadOnly = true;
            this.txtVGAHostName.RelationContorl = null;
            this.txtVGAHostName.Size = new Size(124, 22);
            this.txtVGAHostName.TabIndex = 0;
            this.txtVGAHostName.TabStop = false;
            this.txtVGAHostName.Value = "";
            // 
            // label1
            // 
            this.label1.Location = new Point(290, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 34);
            this.label1.TabIndex = 118;
            this.label1.Text = "→";
            // 
            // lblVGAPortNo
            // 
            this.lblVGAPortNo.Location = new Point(22, 65);
            this.lblVGAPortNo.Margin = new Padding(4, 0, 4, 0);
            this.lblVGAPortNo.Name = "lblVGAPortNo";
            this.lblVGAPortNo.Size = new Size(122, 34);
            this.lblVGAPortNo.TabIndex = 111;
            this.lblVGAPortNo.Text = "ポート番号";
            // 
            // lblVGAHostName
            // 
            this.lblVGAHostName.Location = new Point(22, 30);
            this.lblVGAHostName.Margin = new Padding(4, 0, 4, 0);
            this.lblVGAHostName.Name = "lblVGAHostName";
            this.lblVGAHostName.Size = new Size(122, 34);
            this.lblVGAHostName.TabIndex = 106;
            this.lblVGAHostName.Text = "ホスト名";
            // 
            // label4
            // 
            this.label4.Location = new Point(303, 31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(30, 34);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblDenkoNo
            // 
            this.lblDenkoNo.Location = new Point(17, 31);
            this.lblDenkoNo.Name = "lblDenkoNo";
            this.lblDenkoNo.Size = new Size(124, 34);
            this.lblDenkoNo.TabIndex = 0;
            this.lblDenkoNo.Text = "電光掲示盤";
            // 
            // uscDenko_DenkoNo
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new Padding(4);
            this.Name = "uscDenko_DenkoNo";
            this.Size = new Size(753, 390);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpSerial.ResumeLayout(false);
            this.grpVGA.ResumeLayout(false);
            this.grpVGA.PerformLayout();
            this.grpVGA2.ResumeLayout(false);
            this.grpVGA2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
