/*
 * Shows the false-start device settings as pairs of controls: a read-only current value on the
 * left and an editable new value on the right, covering the use flag, receive port, send host and
 * send port. The constructors call IniDataToControl, which fills each combo with ON and OFF items,
 * clears the selection and empties the text boxes. SetValue then loads one settings section into
 * both sides of each pair, splitting the stored send address at the colon. GetValue writes only
 * the new-side controls back into the same dictionary, joining host and port again. Changing the
 * new use-flag combo enables or disables the group holding the address and port boxes.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

#endregion using

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// フライングスタート装置設定画面
    /// </summary>		
    public partial class uscKyougikai_FalseStart : uscBase
    {
    
        #region property
        /// <summary>
        /// Description幅
        /// </summary>
        public int COMMENT_WIDTH
        {
            get
            {
                return pnlDescription.Width;
            }
            set
            {
                // Sets the description panel width outright, while SetCommnetOffset adds to the
                // current width instead.
                pnlDescription.Width = value;
            }
        }

        /// <summary>
        /// フライングスタート装置設定
        /// </summary>
        public bool FALSE_START_IS_USE
        {
            get
            {
                // Reads the editable new combo, not the read-only current one, so the result
                // reflects what the user has chosen but not yet saved.
                bool retBool = false;
                // When no item is selected, this returns false.
                if (this.cmbIsUse_New.SelectedItem != null
                    && ((cclComboBox.ComboBoxCustomItem)this.cmbIsUse_New.SelectedItem).Key.Equals(nnsConstFile.CS_KEY_START_FALSE_ON))
                {
                    retBool = true;
                }
                return retBool;
            }
            set
            {
                if (value)
                {
                    // The list index is looked up by the item key, so the order of the items in
                    // the combo does not matter.
                    this.cmbIsUse_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbIsUse_New, nnsConstFile.CS_KEY_START_FALSE_ON);
                }
                else
                {
                    // Choosing OFF changes the selected index, which raises
                    // cmbIsUse_New_SelectedIndexChanged and disables grpIsUse.
                    this.cmbIsUse_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbIsUse_New, nnsConstFile.CS_KEY_START_FALSE_OFF);
                }
            }
        }

        /// <summary>
        /// 受信ポート番号
        /// </summary>
        public string FALSE_START_PORT_NO_REC
        {
            get
            {
                // This property and the two after it read the read-only current boxes; the _NEW
                // properties read the editable boxes, which are the only ones GetValue saves.
                return this.txtPortNo_Receive.Value;
            }
            set
            {
                this.txtPortNo_Receive.SetValue(value);
            }
        }

        /// <summary>
        /// 送信ＩＰ
        /// </summary>
        public string FALSE_START_IP_SEND
        {
            get
            {
                return this.txtIP_Send.Value;
            }
            set
            {
                this.txtIP_Send.SetValue(value);
            }
        }

        /// <summary>
        /// 送信ポート番号
        /// </summary>
        public string FALSE_START_PORT_SEND
        {
            get
            {
                return this.txtPortNo_Send.Value;
            }
            set
            {
                this.txtPortNo_Send.SetValue(value);
            }
        }

        /// <summary>
        /// 受信ポート番号
        /// </summary>
        public string FALSE_START_PORT_NO_REC_NEW
        {
            get
            {
                return this.txtPortNo_Receive_New.Value;
            }
            set
            {
                this.txtPortNo_Receive_New.SetValue(value);
            }
        }

        /// <summary>
        /// 送信ＩＰ
        /// </summary>
        public string FALSE_START_IP_SEND_NEW
        {
            get
            {
                return this.txtIP_Send_New.Value;
            }
            set
            {
                this.txtIP_Send_New.SetValue(value);
            }
        }

        /// <summary>
        /// 送信ポート番号
        /// </summary>
        public string FALSE_START_PORT_SEND_NEW
        {
            get
            {
                return this.txtPortNo_Send_New.Value;
            }
            set
            {
                this.txtPortNo_Send_New.SetValue(value);
            }
        }      
        #endregion property

        #region method

        #region constructor
        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public uscKyougikai_FalseStart()
        {
            // InitializeComponent must run first so the controls exist before IniDataToControl
            // fills the combos and empties the text boxes; nothing is selected until SetValue is
            // called.
            InitializeComponent();
            this.IniDataToControl(this.Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        ///  コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget">設定値ディクショナリ</param>
        public uscKyougikai_FalseStart(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The dictionary argument is not read here, so this overload sets up the control
            // exactly like the parameterless one; values arrive later through SetValue.
            InitializeComponent();
            this.IniDataToControl(this.Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #endregion constructor

        #region event
        /// <summary>
        /// 各コントロールのKeyDownイベント
        /// Enter押下でフォーカス移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPortNo_Receive_New_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Shared by the new combo and the three new text boxes. Enter moves to the next
                // tab stop inside the parent and Shift+Enter moves back; the last two arguments
                // let the search enter nested containers and wrap around at the ends.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// フライング判定装置設定コンボボックスのSelectedIndexChangedイベント
        /// フライング判定装置設定に応じて、フライング判定装置のタブを有効無効化する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbIsUse_New_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isEnabled = false;
            // Only the ON key enables the group; OFF or any other key disables it, so the host and
            // port boxes cannot be edited while the device is switched off.
            if (((cclComboBox.ComboBoxCustomItem)this.cmbIsUse_New.SelectedItem).Key.Equals(nnsConstFile.CS_KEY_START_FALSE_ON))
            {
                isEnabled = true;
            }
            this.grpIsUse.Enabled = isEnabled;
        }
        #endregion event

        /// <summary>
        /// Description部のオフセット設定
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // The offset is added, so a negative value narrows the panel; for example, a width of
            // 223 with an offset of 50 becomes 273.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 設定値取得処理
        /// </summary>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {            
            //フライング装置設定

            //無効…０
            //有効…１

            
            if (this.cmbIsUse_New.SelectedItem != null)
            {
                // The selected key is converted to an integer and back to text before storing, so
                // the file gets the key's numeric form. With nothing selected, the stored use flag
                // keeps its earlier value.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_IS_USE).Value = 
                    nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbIsUse_New.SelectedItem).Key).ToString();
            }

            //受信ポート番号
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_REC).Value =
                this.txtPortNo_Receive_New.Value;

            //IP送信アドレス + ポート番号
            //192.168.103.103:33252
            string strAddress = this.txtIP_Send_New.Value + ":" + this.txtPortNo_Send_New.Value ;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_SEND).Value = strAddress;

            //フォント色を戻す
            SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示用に変換した設定名文字列を取得する処理
        /// </summary>
        /// <param name="strParamKey">設定キー</param>
        /// <param name="strParamValue">設定値</param>
        /// <returns>表示文字列</returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Both branches overwrite this initial value. For the use-flag key the result is
            // "value：label", where the label is the ON text only when the value equals the ON key.
            // Any other value gets the OFF text. For all other keys the value is returned
            // unchanged.
            string strDispName = strParamKey;
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_IS_USE))
            {
                strDispName = string.Format("{0}：{1}", strParamValue , nnsConstFile.CS_VALUE_START_FALSE_OFF);
                if (strParamValue.Equals(nnsConstFile.CS_KEY_START_FALSE_ON))
                {
                    strDispName = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_START_FALSE_ON);
                }
            }
            else
            {
                strDispName = strParamValue;
            }

            return strDispName;
        }

        /// <summary>
        /// 表示処理前に設定ファイルからの取得値を表示値に設定する処理
        /// </summary>
        /// <param name="ctrlSource">取得設定値</param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Recursing into Panel and GroupBox reaches the fields nested as pnlMain, then
            // grpMenu, then grpIsUse. Controls inside any other kind of container are not visited.
            foreach (Control obj in ctrlSource)
            {
                if (obj is Panel || obj is GroupBox)
                {
                    IniDataToControl(obj.Controls);
                }
                else
                {
                    if (obj is cclCheckbox && obj.Name.Equals("chkIsUse"))
                    {
                        if (((cclCheckbox)obj).Checked)
                        {
                            this.grpIsUse.Enabled = true;
                        }
                        else
                        {
                            this.grpIsUse.Enabled = false;
                        }
                    }

                    // Text boxes are emptied and set back to Default status, so an edit from an
                    // earlier load is not carried over.
                    if (obj is cclTextBox)
                    {
                        ((cclTextBox)obj).SetValueEmpty();
                        ((cclTextBox)obj).Status = cclTextBox.ControlStaus.Default;
                    }
                    else if (obj is cclMaskedTextBox)
                    {
                        ((cclMaskedTextBox)obj).SetValueEmpty();
                        ((cclMaskedTextBox)obj).Status = cclMaskedTextBox.ControlStaus.Default;
                    }
                    else if (obj is cclComboBox)
                    {
                        //不具合ケ所３(NSSMS2.5.1対応)
                        ((cclComboBox)obj).Items.Clear();
                        //フライング装置有効
                        cclComboBox.ComboBoxCustomItem sItem1 = new cclComboBox.ComboBoxCustomItem();
                        // Both items get ID 1; they differ only by Key, which is what
                        // GetSelectedIndexByKey and the change handler compare. Clearing Items
                        // first keeps repeated calls from adding duplicates, and adding ON before
                        // OFF puts ON at index 0.
                        sItem1.ID = 1;
                        sItem1.Key = nnsConstFile.CS_KEY_START_FALSE_ON;
                        sItem1.Value = nnsConstFile.CS_VALUE_START_FALSE_ON;

                        //フライング装置無効
                        cclComboBox.ComboBoxCustomItem sItem2 = new cclComboBox.ComboBoxCustomItem();
                        // The OFF item is added second, so it sits at index 1.
                        sItem2.ID = 1;
                        sItem2.Key = nnsConstFile.CS_KEY_START_FALSE_OFF;
                        sItem2.Value = nnsConstFile.CS_VALUE_START_FALSE_OFF;

                        ((cclComboBox)obj).Items.Add(sItem1);
                        ((cclComboBox)obj).Items.Add(sItem2);

                        ((cclComboBox)obj).OffSetListItemWidth();
                        ((cclComboBox)obj).Status = cclComboBox.ControlStaus.Default;
                        ((cclComboBox)obj).ClearSelectedItem();
                    }
                }
            }
        }

        /// <summary>
        /// 画面エレメントに表示値を設定する処理
        /// </summary>
        /// <param name="dcyParamTarget">設定値ディクショナリ</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The one stored value is written to both the current and the new control, so each
            // pair starts out equal until the user edits the new side.
            base.SetValue(dcyParamTarget);

            string strGetValue = string.Empty;
            int intSelectIndex = -1;

            //フライング判定装置
            strGetValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_IS_USE).Value;
            // A missing or empty use flag, or a key not found in the list (index below 0), leaves
            // both combos with whatever selection they already had.
            if (string.IsNullOrEmpty(strGetValue) == false)
            {
                intSelectIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbIsUse, strGetValue);
                if (intSelectIndex >= 0)
                {
                    this.cmbIsUse.SelectedIndex = intSelectIndex;
                }

                intSelectIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbIsUse_New, strGetValue);
                if (intSelectIndex >= 0)
                {
                    this.cmbIsUse_New.SelectedIndex = intSelectIndex;
                }
            }

            //受信ポート番号
            strGetValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_REC).Value;
            // The receive port is copied to both boxes as-is, even when it is empty.
            this.txtPortNo_Receive.SetValue(strGetValue);
            this.txtPortNo_Receive_New.SetValue(strGetValue);

            //IP送信アドレス + ポート番号
            //192.168.103.103:33252
            strGetValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_SEND).Value;
            if (string.IsNullOrEmpty(strGetValue) == false)
            {
                string[] strAddressArr = strGetValue.Split(':');
                if (strAddressArr.Length > 0)
                {
                    this.txtIP_Send.SetValue(strAddressArr[0]);
                    this.txtIP_Send_New.SetValue(strAddressArr[0]);                  
                    if (strAddressArr.Length > 1)
                    {
                        this.txtPortNo_Send.SetValue(strAddressArr[1]);
                        this.txtPortNo_Send_New.SetValue(strAddressArr[1]);
                    }
                }
            }
        }       
        #endregion method
    }
}
