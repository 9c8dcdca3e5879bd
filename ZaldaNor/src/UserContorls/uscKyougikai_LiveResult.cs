/*
 * Shows and edits the live result settings of one INI section as pairs of combo boxes: a read-only
 * box holding the loaded value and an editable _New box beside it, linked through RelationContorl
 * in the designer code. The constructors fill every combo list through IniDataToControl, and when
 * given a dictionary, SetValue selects the stored key in both boxes of each pair, so each _New box
 * starts equal to its read-only partner. GetValue writes back only the _New selections, as keys,
 * into the same dictionary section. The public properties read and set single boxes directly,
 * while the static GetDispName turns a key name and stored value into display text without
 * touching any control.
 */
namespace ZaldaNor.UserContorls
{
    using ZaldaNor.CutomControl;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// [競技会設定] タブ 〉 [ライブリザルト] UserControl
    /// </summary>
    public partial class uscKyougikai_LiveResult : uscBase
    {
        #region デザイナーで定義したプロパティ

        /// <summary>
        /// コメント部分の幅
        /// </summary>
        /// <remarks></remarks>
        public int COMMENT_WIDTH
        {
            // Reads the live width of the description panel, which the designer places to the
            // right of the settings group at 201 pixels; nothing is cached, so a width changed by
            // SetCommnetOffset is what this returns.
            get
            {
                return this.pnlDescription.Width;
            }
            set
            {
                // Sets an absolute width, unlike SetCommnetOffset, which adds to whatever width
                // the panel already has.
                this.pnlDescription.Width = value;
            }
        }

        /// <summary>
        /// 送出間隔
        /// </summary>
        /// <remarks></remarks>
        public int LIVERESULT_SEND_INTERVAL
        {
            // Works on the read-only box of the pair. The result comes from the selected item's
            // Key, not its display Value, converted with ConvertToInt32; -1 marks no selection,
            // which is the state IniDataToControl leaves every box in.
            get
            {
                if (this.cmbSendInterval.SelectedItem == null)
                {
                    return -1;
                }
                else
                {
                    return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbSendInterval.SelectedItem).Key);
                }
            }
            set
            {
                // The number is turned into text and matched against item keys, e.g. 5 becomes
                // "5". Whatever GetSelectedIndexByKey returns is assigned directly, whereas
                // SetValue only assigns indexes of 0 or more.
                this.cmbSendInterval.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbSendInterval, value.ToString());
            }
        }

        /// <summary>
        /// コメント表示
        /// </summary>
        /// <remarks></remarks>
        public string LIVERESULT_DISP_COMMENT
        {
            // Unlike the interval property, this returns the selected item's display Value rather
            // than its Key; an empty string means nothing is selected.
            get
            {
                if (this.cmbDispComment.SelectedItem == null)
                {
                    return string.Empty;
                }
                else
                {
                    return ((cclComboBox.ComboBoxCustomItem)this.cmbDispComment.SelectedItem).Value;
                }
            }
            set
            {
                // Matches by display Value, so it expects the same text the getter returns, not
                // the key form that SetValue reads and GetValue writes.
                this.cmbDispComment.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbDispComment, value.ToString());
            }
        }

        /// <summary>
        /// 同タイムの表示、切替送信
        /// </summary>
        /// <remarks></remarks>
        public string LIVERESULT_CHANGE_SEND
        {
            // Same Value-based read as LIVERESULT_DISP_COMMENT, here for the read-only same-time
            // display switch box.
            get
            {
                if (this.cmbChangeSend.SelectedItem == null)
                {
                    return string.Empty;
                }
                else
                {
                    return ((cclComboBox.ComboBoxCustomItem)this.cmbChangeSend.SelectedItem).Value;
                }
            }
            set
            {
                // Value-based lookup, the counterpart of the getter above.
                this.cmbChangeSend.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbChangeSend, value.ToString());
            }
        }

        /// <summary>
        /// 終了／停止後強制計算、確定後の送信継続
        /// </summary>
        /// <remarks></remarks>
        public string LIVERESULT_RESULT_SEND_CONTINUE_FLAG
        {
            // Returns the display Value of the read-only continue-sending box, or an empty string
            // when it has no selection.
            get
            {
                if (this.cmbResultSendContinueFlag.SelectedItem == null)
                {
                    return string.Empty;
                }
                else
                {
                    return ((cclComboBox.ComboBoxCustomItem)this.cmbResultSendContinueFlag.SelectedItem).Value;
                }
            }
            set
            {
                // Looks the text up among display Values of the read-only box.
                this.cmbResultSendContinueFlag.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbResultSendContinueFlag, value.ToString());
            }
        }

        /// <summary>
        /// 終了／停止後の同タイム表示単位
        /// </summary>
        /// <remarks></remarks>
        public string LIVERESULT_RESULT_STOP_DISP_KB
        {
            // Returns the display Value of the read-only unit box for same-time display after
            // finish or stop; empty when unselected.
            get
            {
                if (this.cmbResultStopDispKB.SelectedItem == null)
                {
                    return string.Empty;
                }
                else
                {
                    return ((cclComboBox.ComboBoxCustomItem)this.cmbResultStopDispKB.SelectedItem).Value;
                }
            }
            set
            {
                // Value-based lookup against the read-only unit box.
                this.cmbResultStopDispKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbResultStopDispKB, value.ToString());
            }
        }

        /// <summary>
        /// 新データ用 / 送出間隔
        /// </summary>
        /// <remarks></remarks>
        public int LIVERESULT_SEND_INTERVAL_NEW
        {
            // Reads the editable _New box, the one GetValue writes out; same Key-to-int conversion
            // as LIVERESULT_SEND_INTERVAL, with -1 for no selection.
            get
            {
                if (this.cmbSendInterval_New.SelectedItem == null)
                {
                    return -1;
                }
                else
                {
                    return nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbSendInterval_New.SelectedItem).Key);
                }
            }
            set
            {
                // Selects by Key text in the editable box.
                this.cmbSendInterval_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbSendInterval_New, value.ToString());
            }
        }

        /// <summary>
        /// 新データ用 / コメント表示
        /// </summary>
        /// <remarks></remarks>
        public string LIVERESULT_DISP_COMMENT_NEW
        {
            // Display Value of the editable comment box, empty when unselected.
            get
            {
                if (this.cmbDispComment_New.SelectedItem == null)
                {
                    return string.Empty;
                }
                else
                {
                    return ((cclComboBox.ComboBoxCustomItem)this.cmbDispComment_New.SelectedItem).Value;
                }
            }
            set
            {
                this.cmbDispComment_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbDispComment_New, value.ToString());
            }
        }

        /// <summary>
        /// 新データ用 / 同タイムの表示、切替送信
        /// </summary>
        /// <remarks></remarks>
        public string LIVERESULT_CHANGE_SEND_NEW
        {
            // Display Value of the editable same-time switch box, empty when unselected.
            get
            {
                if (this.cmbChangeSend_New.SelectedItem == null)
                {
                    return string.Empty;
                }
                else
                {
                    return ((cclComboBox.ComboBoxCustomItem)this.cmbChangeSend_New.SelectedItem).Value;
                }
            }
            set
            {
                this.cmbChangeSend_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbChangeSend_New, value.ToString());
            }
        }

        /// <summary>
        /// 新データ用 / 終了／停止後強制計算、確定後の送信継続
        /// </summary>
        /// <remarks></remarks>
        public string LIVERESULT_RESULT_SEND_CONTINUE_FLAG_NEW
        {
            // Display Value of the editable continue-sending box, empty when unselected.
            get
            {
                if (this.cmbResultSendContinueFlag_New.SelectedItem == null)
                {
                    return string.Empty;
                }
                else
                {
                    return ((cclComboBox.ComboBoxCustomItem)this.cmbResultSendContinueFlag_New.SelectedItem).Value;
                }
            }
            set
            {
                this.cmbResultSendContinueFlag_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbResultSendContinueFlag_New, value.ToString());
            }
        }

        /// <summary>
        /// 新データ用 / 終了／停止後の同タイム表示単位
        /// </summary>
        /// <remarks></remarks>
        public string LIVERESULT_RESULT_STOP_DISP_KB_NEW
        {
            // Display Value of the editable unit box, empty when unselected.
            get
            {
                if (this.cmbResultStopDispKB_New.SelectedItem == null)
                {
                    return string.Empty;
                }
                else
                {
                    return ((cclComboBox.ComboBoxCustomItem)this.cmbResultStopDispKB_New.SelectedItem).Value;
                }
            }
            set
            {
                this.cmbResultStopDispKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(this.cmbResultStopDispKB_New, value.ToString());
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks></remarks>
        public uscKyougikai_LiveResult()
        {
            // InitializeComponent must run first so the combo fields exist; IniDataToControl then
            // clears and fills every combo list and leaves each box without a selection.
            this.InitializeComponent();
            this.IniDataToControl(this.Controls);
            // The section and root names are stored on the base control; this constructor loads no
            // values, so every box stays unselected until SetValue is called.
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget">
        /// 値の設定元データ
        /// </param>
        /// <remarks></remarks>
        public uscKyougikai_LiveResult(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Same setup as the parameterless constructor, followed by loading the values.
            this.InitializeComponent();
            this.IniDataToControl(this.Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
            // SetValue must come last because it looks keys up in the item lists IniDataToControl
            // has just filled; run earlier, its lookups would meet empty lists, and
            // IniDataToControl would afterwards clear the lists and selections anyway.
            this.SetValue(dcyParamTarget);
        }

        #endregion

        /// <summary>
        /// KeyDownイベント
        /// </summary>
        ///<remarks></remarks>
        private void cmbSendInterval_New_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Shared KeyDown handler: the designer wires it to all five _New combo boxes, not only
            // the send interval one. Only Enter is acted on; other keys keep the combo box's
            // normal behaviour.
            if (e.KeyCode == Keys.Enter)
            {
                // Moves focus among the parent's controls starting from this control's
                // ActiveControl: forward on Enter and backward on Shift+Enter, because the
                // direction flag is the negated Shift state. The remaining arguments keep to tab
                // stops, include nested controls and wrap around at the end of the tab order.
                this.Parent.SelectNextControl(this.ActiveControl, !(e.Shift), true, true, true);
            }
        }

        /// <summary>
        /// コメント部分の幅を調整する
        /// </summary>
        /// <param name="intParamValue">オフセット値</param>
        /// <remarks></remarks>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds the offset to the current width, so a negative value narrows the panel and
            // calls accumulate: 201 plus 20 gives 221, and another call with 20 gives 241.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// パラメータに値をセットする
        /// </summary>
        /// <param name="dcyParamTarget">
        /// パラメータの入ったDictionary (配列で値を返却する代わり)
        /// </param>
        /// <remarks></remarks>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // (新データ)送出間隔をセット
            if (this.cmbSendInterval_New.SelectedItem != null)
            {
                // Only the editable _New boxes are written; the read-only boxes never reach the
                // dictionary. A box with no selection is skipped, so the value already in the
                // dictionary stays. The selected Key goes through ConvertToInt32 and is stored as
                // that integer's text. The dictionary indexer throws KeyNotFoundException if the
                // live result section is absent.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_INTERVAL)
                    .Value = nnsCommonFunc.ConvertToInt32(
                        ((cclComboBox.ComboBoxCustomItem)this.cmbSendInterval_New.SelectedItem).Key).ToString();
            }

            // (新データ)コメント表示をセット
            if (this.cmbDispComment_New.SelectedItem != null)
            {
                // Stored in key form, while the LIVERESULT_DISP_COMMENT properties read and match
                // the display Value, so the INI data and those properties carry different forms of
                // the same choice.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_DISP_COMMENT)
                    .Value = nnsCommonFunc.ConvertToInt32(
                        ((cclComboBox.ComboBoxCustomItem)this.cmbDispComment_New.SelectedItem).Key).ToString();
            }

            // (新データ)同タイムの表示、切替送信をセット
            if (this.cmbChangeSend_New.SelectedItem != null)
            {
                // Same key-form write for the same-time switch; skipped when the _New box is
                // unselected.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_CHANGE_SEND)
                    .Value = nnsCommonFunc.ConvertToInt32(
                        ((cclComboBox.ComboBoxCustomItem)this.cmbChangeSend_New.SelectedItem).Key).ToString();
            }

            // (新データ)終了／停止後強制計算、確定後の送信継続をセット
            if (this.cmbResultSendContinueFlag_New.SelectedItem != null)
            {
                // Same key-form write for the continue-sending flag.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_CONTINUE_FLAG)
                    .Value = nnsCommonFunc.ConvertToInt32(
                        ((cclComboBox.ComboBoxCustomItem)this.cmbResultSendContinueFlag_New.SelectedItem).Key).ToString();
            }

            // (新データ)終了／停止後の同タイム表示単位をセット
            if (this.cmbResultStopDispKB_New.SelectedItem != null)
            {
                // Last of the five writes, for the display unit after finish or stop.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_STOP_DISP_KB)
                    .Value = nnsCommonFunc.ConvertToInt32(
                        ((cclComboBox.ComboBoxCustomItem)this.cmbResultStopDispKB_New.SelectedItem).Key).ToString();
            }

            // 書き出し時は入力不可にする情報もセットする
            this.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示名を返却する
        /// </summary>
        /// <param name="strParamKey">
        /// パラメータKEY
        /// </param>
        /// <param name="strParamValue">
        /// パラメータVALUE
        /// </param>
        /// <returns>
        /// 表示名
        /// </returns>
        /// <remarks></remarks>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Static and independent of any control. The key name is the default result, so an
            // unhandled key, or an OFF/ON key whose value matches neither option, comes back as
            // the key name rather than the value. strParamKey must not be null because Equals is
            // called on it.
            string strRetusn = strParamKey;

            // Interval values are not checked against the option list: any value is shown with
            // CS_TIME_TEXT appended after a space, e.g. "5" becomes "5 " followed by that text.
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_INTERVAL))
            {
                strRetusn = string.Format("{0} {1}", strParamValue, nnsConstFile.CS_TIME_TEXT);
            }
            else
            {

                // The remaining keys are tested with separate ifs rather than else-if; strParamKey
                // can equal only one constant, so at most one block changes the result.
                // strParamValue is dereferenced only inside a matching block. Each block compares
                // the value with the same key constants IniDataToControl gives its combo items and
                // formats value, full-width colon, label.
                if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_DISP_COMMENT))
                {
                    // OFF is checked before ON; a value equal to neither leaves the key name as
                    // the result.
                    if (strParamValue.Equals(nnsConstFile.CS_KEY_LIVE_RESULT_DISP_COMMENT_OFF))
                    {
                        strRetusn = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_LIVE_RESULT_DISP_COMMENT_OFF);
                    }
                    if (strParamValue.Equals(nnsConstFile.CS_KEY_LIVE_RESULT_DISP_COMMENT_ON))
                    {
                        strRetusn = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_LIVE_RESULT_DISP_COMMENT_ON);
                    }
                }

                // Same-time display switch: maps the OFF and ON keys to their labels.
                if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_CHANGE_SEND))
                {
                    if (strParamValue.Equals(nnsConstFile.CS_KEY_LIVE_RESULT_CHANGE_SEND_OFF))
                    {
                        strRetusn = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_LIVE_RESULT_CHANGE_SEND_OFF);
                    }
                    if (strParamValue.Equals(nnsConstFile.CS_KEY_LIVE_RESULT_CHANGE_SEND_ON))
                    {
                        strRetusn = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_LIVE_RESULT_CHANGE_SEND_ON);
                    }
                }
                // Continue-sending flag: maps the OFF and ON keys to their labels.
                if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_CONTINUE_FLAG))
                {
                    if (strParamValue.Equals(nnsConstFile.CS_KEY_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_OFF))
                    {
                        strRetusn = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_OFF);
                    }
                    if (strParamValue.Equals(nnsConstFile.CS_KEY_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_ON))
                    {
                        strRetusn = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_ON);
                    }
                }
                // Display unit after finish or stop: maps the 1/100 and 1/1000 keys to their
                // labels.
                if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_STOP_DISP_KB))
                {
                    if (strParamValue.Equals(nnsConstFile.CS_KEY_LIVE_RESULT_RESULT_STOP_DISP_KB_1_100))
                    {
                        strRetusn = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_LIVE_RESULT_RESULT_STOP_DISP_KB_1_100);
                    }
                    if (strParamValue.Equals(nnsConstFile.CS_KEY_LIVE_RESULT_RESULT_STOP_DISP_KB_1_1000))
                    {
                        strRetusn = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_LIVE_RESULT_RESULT_STOP_DISP_KB_1_1000);
                    }
                }
            }

            // Either the formatted text or, when nothing matched, the key name from the first
            // line.
            return strRetusn;
        }

        /// <summary>
        /// iniデータをコントロールに記載する
        /// </summary>
        /// <param name="ctrlSource">
        /// Control.ControlCollectionを格納するデータ
        /// </param>
        /// <remarks></remarks>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Walks the given collection recursively; the constructors pass this.Controls, which
            // reaches grpMenu and pnlDescription through pnlMain.
            foreach (Control obj in ctrlSource)
            {
                // Containers are descended into rather than reset; labels match no branch and are
                // left untouched.
                if (obj is Panel || obj is GroupBox)
                {
                    // Recursion handles any nesting depth, here pnlMain holding grpMenu holding
                    // the combo boxes.
                    this.IniDataToControl(obj.Controls);
                    continue;
                }
                else if (obj is cclTextBox)
                {
                    ((cclTextBox)obj).SetValueEmpty();
                    ((cclTextBox)obj).Status = cclTextBox.ControlStaus.Default;
                    // Text boxes are emptied and set back to Default status; the designer code of
                    // this control creates none, so for its own fields only the combo branch acts.
                    continue;
                }
                else if (obj is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)obj).SetValueEmpty();
                    ((cclMaskedTextBox)obj).Status = cclMaskedTextBox.ControlStaus.Default;
                    // Masked text boxes get the same empty-and-Default reset.
                    continue;
                }
                else if (obj is cclComboBox)
                {
                    ((cclComboBox)obj).Items.Clear();

                    // Each list is cleared before refilling, so repeated calls never duplicate
                    // items. Items are chosen by control Name, and each read-only box and its _New
                    // partner get identical lists in identical order, keeping indexes comparable
                    // between them; a combo whose name matches none of the checks stays empty.
                    // Every combo, matched or not, then gets Default status, an adjusted list
                    // width and a cleared selection, so nothing is selected until SetValue runs.
                    if (obj.Name.Equals("cmbSendInterval_New") || obj.Name.Equals("cmbSendInterval"))
                    {
                        // 送出間隔
                        //   1秒, 3秒, 5秒, 7秒, 10秒
                        cclComboBox.ComboBoxCustomItem cciData_010
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                DispKeyCode = false,
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_SEND_INTERVAL_1,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_SEND_INTERVAL_1
                            };

                        // All items in this method carry ID 1, so ID does not tell items apart;
                        // lookups go by Key or Value instead.
                        cclComboBox.ComboBoxCustomItem cciData_020
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                DispKeyCode = false,
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_SEND_INTERVAL_3,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_SEND_INTERVAL_3
                            };

                        // Third of five interval options, which are added in ascending order.
                        cclComboBox.ComboBoxCustomItem cciData_030
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                DispKeyCode = false,
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_SEND_INTERVAL_5,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_SEND_INTERVAL_5
                            };

                        cclComboBox.ComboBoxCustomItem cciData_040
                             = new cclComboBox.ComboBoxCustomItem
                             {
                                 DispKeyCode = false,
                                 ID = 1,
                                 Key = nnsConstFile.CS_KEY_LIVE_RESULT_SEND_INTERVAL_7,
                                 Value = nnsConstFile.CS_VALUE_LIVE_RESULT_SEND_INTERVAL_7
                             };

                        // Last interval option; a stored interval outside these five cannot be
                        // selected by SetValue.
                        cclComboBox.ComboBoxCustomItem cciData_050
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                DispKeyCode = false,
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_SEND_INTERVAL_10,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_SEND_INTERVAL_10
                            };

                        ((cclComboBox)obj).Items.Add(cciData_010);
                        ((cclComboBox)obj).Items.Add(cciData_020);
                        ((cclComboBox)obj).Items.Add(cciData_030);
                        ((cclComboBox)obj).Items.Add(cciData_040);
                        ((cclComboBox)obj).Items.Add(cciData_050);
                    }

                    // Two items, OFF then ON; these lists leave DispKeyCode at the
                    // ComboBoxCustomItem default, while the interval list sets it to false
                    // explicitly.
                    if (obj.Name.Equals("cmbDispComment_New") || obj.Name.Equals("cmbDispComment"))
                    {
                        // コメント表示
                        //   OFF, ON
                        cclComboBox.ComboBoxCustomItem cciData_010
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_DISP_COMMENT_OFF,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_DISP_COMMENT_OFF
                            };

                        cclComboBox.ComboBoxCustomItem cciData_020
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_DISP_COMMENT_ON,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_DISP_COMMENT_ON
                            };

                        ((cclComboBox)obj).Items.Add(cciData_010);
                        ((cclComboBox)obj).Items.Add(cciData_020);
                    }

                    // Same OFF-then-ON pair for the same-time switch boxes.
                    if (obj.Name.Equals("cmbChangeSend_New") || obj.Name.Equals("cmbChangeSend"))
                    {
                        // 同タイムの表示、切替送信
                        //   OFF, ON
                        cclComboBox.ComboBoxCustomItem cciData_010
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_CHANGE_SEND_OFF,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_CHANGE_SEND_OFF
                            };

                        cclComboBox.ComboBoxCustomItem cciData_020
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_CHANGE_SEND_ON,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_CHANGE_SEND_ON
                            };

                        ((cclComboBox)obj).Items.Add(cciData_010);
                        ((cclComboBox)obj).Items.Add(cciData_020);
                    }

                    // Same OFF-then-ON pair for the continue-sending boxes.
                    if (obj.Name.Equals("cmbResultSendContinueFlag_New") || obj.Name.Equals("cmbResultSendContinueFlag"))
                    {
                        // 終了／停止後強制計算、確定後の送信継続
                        //   OFF, ON
                        cclComboBox.ComboBoxCustomItem cciData_010
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_OFF,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_OFF
                            };

                        cclComboBox.ComboBoxCustomItem cciData_020
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_ON,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_ON
                            };

                        ((cclComboBox)obj).Items.Add(cciData_010);
                        ((cclComboBox)obj).Items.Add(cciData_020);
                    }

                    // Two unit options, 1/100 first and 1/1000 second, for both unit boxes.
                    if (obj.Name.Equals("cmbResultStopDispKB_New") || obj.Name.Equals("cmbResultStopDispKB"))
                    {
                        // 終了／停止後の同タイム表示単位
                        //   1/100, 1/1000
                        cclComboBox.ComboBoxCustomItem cciData_010
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_RESULT_STOP_DISP_KB_1_100,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_RESULT_STOP_DISP_KB_1_100
                            };

                        cclComboBox.ComboBoxCustomItem cciData_020
                            = new cclComboBox.ComboBoxCustomItem
                            {
                                ID = 1,
                                Key = nnsConstFile.CS_KEY_LIVE_RESULT_RESULT_STOP_DISP_KB_1_1000,
                                Value = nnsConstFile.CS_VALUE_LIVE_RESULT_RESULT_STOP_DISP_KB_1_1000
                            };

                        ((cclComboBox)obj).Items.Add(cciData_010);
                        ((cclComboBox)obj).Items.Add(cciData_020);
                    }

                    ((cclComboBox)obj).Status = cclComboBox.ControlStaus.Default;
                    ((cclComboBox)obj).OffSetListItemWidth();
                    ((cclComboBox)obj).ClearSelectedItem();
                }
            }
        }

        /// <summary>
        /// パラメータの内容を表示する
        /// </summary>
        /// <param name="dcyParamTarget">
        /// パラメータの入ったDictionary
        /// </param>
        /// <remarks></remarks>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 各パラメータの内、基底画面からのコントロールをセットする
            base.SetValue(dcyParamTarget);

            // base.SetValue has already set the controls uscBase handles; the five settings below
            // are matched by Key, the same form GetValue writes.
            string strValueSerch = string.Empty;

            // 送出間隔
            strValueSerch = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_INTERVAL).Value;

            // A null or empty stored value is skipped, leaving both boxes as they were, which
            // after IniDataToControl means unselected.
            if (!string.IsNullOrEmpty(strValueSerch))
            {
                // 通常データ
                int intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbSendInterval, strValueSerch);

                // Only a found index is applied; a stored key not in the list, e.g. an interval
                // outside the five options, leaves the read-only box unchanged.
                if (intSelectedIndex >= 0)
                {
                    this.cmbSendInterval.SelectedIndex = intSelectedIndex;
                }

                // 新データ
                intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbSendInterval_New, strValueSerch);

                // The _New box is set from the same stored value, so before editing both sides
                // show the same choice and GetValue without edits writes that choice back.
                if (intSelectedIndex >= 0)
                {
                    this.cmbSendInterval_New.SelectedIndex = intSelectedIndex;
                }
            }

            // Comment display setting, handled like the interval above.
            strValueSerch = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_DISP_COMMENT).Value;

            // Skipped when empty, as for the interval.
            if (!string.IsNullOrEmpty(strValueSerch))
            {
                // 通常データ
                int intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbDispComment, strValueSerch);

                if (intSelectedIndex >= 0)
                {
                    this.cmbDispComment.SelectedIndex = intSelectedIndex;
                }

                // 新データ
                intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbDispComment_New, strValueSerch);

                if (intSelectedIndex >= 0)
                {
                    this.cmbDispComment_New.SelectedIndex = intSelectedIndex;
                }
            }

            // Same-time switch setting, same pattern.
            strValueSerch = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_CHANGE_SEND).Value;

            if (!string.IsNullOrEmpty(strValueSerch))
            {
                // 通常データ
                int intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbChangeSend, strValueSerch);

                if (intSelectedIndex >= 0)
                {
                    this.cmbChangeSend.SelectedIndex = intSelectedIndex;
                }

                // 新データ
                intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbChangeSend_New, strValueSerch);

                if (intSelectedIndex >= 0)
                {
                    this.cmbChangeSend_New.SelectedIndex = intSelectedIndex;
                }
            }

            // Continue-sending flag, same pattern.
            strValueSerch = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_CONTINUE_FLAG).Value;

            if (!string.IsNullOrEmpty(strValueSerch))
            {
                // 通常データ
                int intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbResultSendContinueFlag, strValueSerch);

                if (intSelectedIndex >= 0)
                {
                    this.cmbResultSendContinueFlag.SelectedIndex = intSelectedIndex;
                }

                // 新データ
                intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbResultSendContinueFlag_New, strValueSerch);

                if (intSelectedIndex >= 0)
                {
                    this.cmbResultSendContinueFlag_New.SelectedIndex = intSelectedIndex;
                }
            }

            // Display unit after finish or stop, the last of the five.
            strValueSerch = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_STOP_DISP_KB).Value;

            if (!string.IsNullOrEmpty(strValueSerch))
            {
                // 通常データ
                int intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbResultStopDispKB, strValueSerch);

                if (intSelectedIndex >= 0)
                {
                    this.cmbResultStopDispKB.SelectedIndex = intSelectedIndex;
                }

                // 新データ
                intSelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbResultStopDispKB_New, strValueSerch);

                if (intSelectedIndex >= 0)
                {
                    // As with every pair, the _New box only changes when its own lookup finds the
                    // key.
                    this.cmbResultStopDispKB_New.SelectedIndex = intSelectedIndex;
                }
            }
        }
    }
}
