/*
 * Edits up to seven record-judgement condition strings for one INI section, each kept in a slot
 * panel that holds a read-only box showing the loaded value and an editable box for the new value.
 * SetValue fills the slots from the settings map and shows one panel for each key that is present.
 * The add button calls DispCond, which reveals the first hidden slot. A delete button hides its
 * own panel, and ClearNewCond then empties and disables every hidden slot. GetValue writes back
 * the editable text of each enabled, non-empty slot and writes "-1" for every other slot. Panel
 * Visible marks a slot as in use, while Enabled decides whether its text is saved, so the handlers
 * change the two together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// Kyougikai_RecordsパラメータセットUserContol
    /// </summary>
    public partial class uscKyougikai_Records : uscBase
    {
        #region メンバ

        /// <summary>コメント領域幅</summary>
        public int COMMENT_WIDTH
        {
            // Width of the description panel on the right; the getter and setter act on
            // pnlDescription directly, while SetCommnetOffset adds to the current width instead of
            // replacing it.
            get { return pnlDescription.Width; }
            set { pnlDescription.Width = value; }
        }

        /// <summary>あれば歴代判定条件①Value</summary>
        public string COND1
        {
            // Read-only box of slot 1, which SetValue fills with the loaded string; GetValue reads
            // only the editable boxes, so a value set here is shown but not written back.
            get { return txtCond1.Value; }
            set { txtCond1.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件②Value</summary>
        public string COND2
        {
            get { return txtCond2.Value; }
            // Like every slot property, the setter goes through the custom text box's SetValue
            // rather than assigning Value.
            set { txtCond2.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件③Value</summary>
        public string COND3
        {
            get { return txtCond3.Value; }
            set { txtCond3.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件④Value</summary>
        public string COND4
        {
            get { return txtCond4.Value; }
            set { txtCond4.SetValue(value); }
        }
        
        /// <summary>あれば歴代判定条件⑤Value</summary>
        public string COND5
        {
            get { return txtCond5.Value; }
            set { txtCond5.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件⑥Value</summary>
        public string COND6
        {
            get { return txtCond6.Value; }
            set { txtCond6.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件⑦Value</summary>
        public string COND7
        {
            get { return txtCond7.Value; }
            set { txtCond7.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件①Value</summary>
        public string COND1_NEW
        {
            // Editable box of slot 1. This is the text GetValue saves, and only while pnlSettei1
            // is enabled and the box is not empty.
            get { return txtCond1_New.Value; }
            set { txtCond1_New.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件②Value</summary>
        public string COND2_NEW
        {
            get { return txtCond2_New.Value; }
            set { txtCond2_New.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件③Value</summary>
        public string COND3_NEW
        {
            get { return txtCond3_New.Value; }
            set { txtCond3_New.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件④Value</summary>
        public string COND4_NEW
        {
            get { return txtCond4_New.Value; }
            set { txtCond4_New.SetValue(value); }
        }
        
        /// <summary>あれば歴代判定条件⑤Value</summary>
        public string COND5_NEW
        {
            get { return txtCond5_New.Value; }
            set { txtCond5_New.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件⑥Value</summary>
        public string COND6_NEW
        {
            get { return txtCond6_New.Value; }
            set { txtCond6_New.SetValue(value); }
        }

        /// <summary>あれば歴代判定条件⑦Value</summary>
        public string COND7_NEW
        {
            // Slot 7 is the last slot; once its panel and all six before it are visible, DispCond
            // reports failure.
            get { return txtCond7_New.Value; }
            set { txtCond7_New.SetValue(value); }
        }

        #endregion

        #region 基本イベント

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_Records()
        {
            // The controls must exist before IniDataToControl walks them, so InitializeComponent
            // runs first; the walk empties every condition box but leaves the example boxes in the
            // description panel as the designer set them.
            InitializeComponent();
            this.IniDataToControl(Controls);
            // Section and root names are set after the reset; SetValue and GetValue index the
            // settings map by the same section constant.
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget">反映する値を保持したハッシュマップ</param>
        public uscKyougikai_Records(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Same setup steps, in the same order, as the parameterless constructor.
            InitializeComponent();
            this.IniDataToControl(Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        #endregion       

        #region 各イベント

        /// <summary>
        /// 歴代判定条件を１つ追加します
        /// </summary>
        private void btnAddCond_Click(object sender, EventArgs e)
        {
            // DispCond returns true only when all seven panels are already visible. Example: with
            // panels 1 to 7 shown, no branch is free, the flag stays true, and an eighth add shows
            // the error box.
            if (this.DispCond())
            {
                // An OK-only error box; its result is not checked and nothing else changes.
                MessageBox.Show(nnsConstFile.CS_MSG_KYOUGIKAI_RECORDS_ERROR,
                                nnsConstFile.CS_MSG_KYOUGIKAI_RECORDS_ERROR_TITLE,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 歴代判定条件を削除します
        /// </summary>
        private void btnConfDel1_Click(object sender, EventArgs e)
        {
            // One handler serves all seven delete buttons; choosing Cancel in the confirmation
            // returns before any panel is touched.
            if (MessageBox.Show(nnsConstFile.CS_MSG_KYOUGIKAI_RECORDS_QUESTION_COMD_DELETE,
                                nnsConstFile.CS_MSG_KYOUGIKAI_RECORDS_QUESTION_COMD_DELETE_TITLE,
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question).Equals(DialogResult.Cancel))
            {
                return;
            }

            ((Panel)((Button)sender).Parent).Visible = false;
            // The sender's panel is hidden first because ClearNewCond picks slots by Visible ==
            // false; in the other order, the slot just deleted would stay enabled and GetValue
            // would still save its text. Example: deleting slot 3 hides pnlSettei3, then
            // ClearNewCond resets txtCond3_New and disables pnlSettei3, so GetValue later writes
            // -1 for slot 3.
            this.ClearNewCond();
        }

        /// <summary>
        /// 歴代詳細条件New項目エンターキー
        /// </summary>
        private void txtCond1_New_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Shared KeyDown handler for all seven editable boxes; keys other than Enter pass
            // through untouched.
            if (e.KeyCode == Keys.Enter)
            {
                // Focus moves from this control's ActiveControl within its parent: forward on
                // Enter and backward on Shift+Enter. Only tab stops are visited, nested containers
                // are searched, and the search wraps around at either end.
                Parent.SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        #endregion

        #region アクション

        /// <summary>
        /// コメント領域にオフセットを加算する
        /// </summary>
        /// <param name="intParamValue">コメント領域オフセット値</param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // The offset is added to the current width, so repeated calls accumulate. Example: a
            // width of 302 with an offset of 50 becomes 352, and a negative offset narrows the
            // panel.
            pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// Control値を取得します
        /// </summary>
        /// <param name="dcyParamTarget">反映する値を保持したハッシュマップ</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // A slot is saved only when its panel is enabled and its editable box has text;
            // otherwise "-1" is stored. Example: slot 1 shown with text A saves A, while slot 1
            // deleted, and so disabled by ClearNewCond, saves -1. The section must already be in
            // the map, since the Dictionary indexer throws KeyNotFoundException for a missing key.
            if (pnlSettei1.Enabled && (!txtCond1_New.IsEmpty))
            {
                // When the section lacks this key, an entry is first added using the editable
                // box's Tag as its name, and then the key constant is looked up and assigned
                // below.
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond1_New.Tag.ToString(), txtCond1_New.Value);
                }
                // The assignment runs whether or not the entry was just added, so an existing
                // entry is overwritten with the current editable text.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1).Value = txtCond1_New.Value;
            }
            else
            {
                // A disabled or empty slot goes through the same add-then-assign steps, but with
                // "-1" in place of the box text, so the key is kept with that marker rather than
                // removed.
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond1_New.Tag.ToString(), "-1");
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1).Value = "-1";
            }

            // Slots 2 to 7 repeat slot 1's rule, each with its own panel, editable box and key
            // constant; the seven blocks must stay alike for every slot to be saved the same way.
            if (pnlSettei2.Enabled && (!txtCond2_New.IsEmpty))
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond2_New.Tag.ToString(), txtCond2_New.Value);
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2).Value = txtCond2_New.Value;
            }
            else
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond2_New.Tag.ToString(), "-1");
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2).Value = "-1";
            }

            if (pnlSettei3.Enabled && (!txtCond3_New.IsEmpty))
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond3_New.Tag.ToString(), txtCond3_New.Value);
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3).Value = txtCond3_New.Value;
            }
            else
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond3_New.Tag.ToString(), "-1");
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3).Value = "-1";
            }

            // Slot 4: the panel must be enabled and txtCond4_New must be non-empty, otherwise -1.
            if (pnlSettei4.Enabled && (!txtCond4_New.IsEmpty))
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond4_New.Tag.ToString(), txtCond4_New.Value);
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4).Value = txtCond4_New.Value;
            }
            else
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond4_New.Tag.ToString(), "-1");
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4).Value = "-1";
            }

            if (pnlSettei5.Enabled && (!txtCond5_New.IsEmpty))
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond5_New.Tag.ToString(), txtCond5_New.Value);
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5).Value = txtCond5_New.Value;
            }
            else
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond5_New.Tag.ToString(), "-1");
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5).Value = "-1";
            }

            // Slot 6: the same test against pnlSettei6 and txtCond6_New.
            if (pnlSettei6.Enabled && (!txtCond6_New.IsEmpty))
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond6_New.Tag.ToString(), txtCond6_New.Value);
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6).Value = txtCond6_New.Value;
            }
            else
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond6_New.Tag.ToString(), "-1");
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6).Value = "-1";
            }
            // Slot 7 follows the same rule; after this block every slot has had its key either
            // written or created.
            if (pnlSettei7.Enabled && (!txtCond7_New.IsEmpty))
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond7_New.Tag.ToString(), txtCond7_New.Value);
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7).Value = txtCond7_New.Value;
            }
            else
            {
                if (!dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7))
                {
                    dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                        .SetValue(txtCond7_New.Tag.ToString(), "-1");
                }
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7).Value = "-1";
            }

            // SetInitialisedFont is applied to the whole control tree once all seven slots have
            // been written back.
            this.SetInitialisedFont(Controls);
        }

        /// <summary>
        /// 設定表示用の行を取得します
        /// </summary>
        /// <param name="strParamKey">設定キー</param>
        /// <param name="strParamValue">設定値</param>
        /// <returns>生成した設定表示用の行</returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The result is strParamValue as passed in. Example: key COND1 with value abc returns
            // abc.
            string strResult = strParamKey;

            strResult = strParamValue;

            return strResult;
        }

        /// <summary>
        /// コントロールの状態を初期化します
        /// </summary>
        internal override void ClearValue()
        {
            // The base reset runs first. Then all seven panels are hidden, so that ClearCond,
            // which acts only on hidden slots, resets both boxes of every slot and disables every
            // panel.
            base.ClearValue();
            pnlSettei1.Visible = false;
            pnlSettei2.Visible = false;
            pnlSettei3.Visible = false;
            pnlSettei4.Visible = false;
            pnlSettei5.Visible = false;
            pnlSettei6.Visible = false;
            pnlSettei7.Visible = false;
            this.ClearCond();
        }

        /// <summary>
        /// 追加
        /// </summary>
        /// <returns>false :成功, true:　失敗（上限以上の追加）</returns>
        private bool DispCond()
        {
            // false means a slot was shown; the flag becomes true only when no hidden panel is
            // left.
            bool blnResult = false;

            // The first hidden panel in order 1 to 7 is taken, so a gap left by a delete is filled
            // before later slots. Example: with panels 1, 2 and 4 visible, the next add shows slot
            // 3, and the add after that shows slot 5.
            if (!pnlSettei1.Visible)
            {
                pnlSettei1.Visible = true;
                // The panel is enabled as well as shown because GetValue saves a slot only while
                // its panel is enabled; both boxes of the slot then get SetEmpty(false).
                pnlSettei1.Enabled = true;
                txtCond1.SetEmpty(false);
                txtCond1_New.SetEmpty(false);
            }
            else if (!pnlSettei2.Visible)
            {
                pnlSettei2.Visible = true;
                pnlSettei2.Enabled = true;
                txtCond2.SetEmpty(false);
                txtCond2_New.SetEmpty(false);
            }
            else if (!pnlSettei3.Visible)
            {
                pnlSettei3.Visible = true;
                pnlSettei3.Enabled = true;
                txtCond3.SetEmpty(false);
                txtCond3_New.SetEmpty(false);
            }
            else if (!pnlSettei4.Visible)
            {
                pnlSettei4.Visible = true;
                pnlSettei4.Enabled = true;
                txtCond4.SetEmpty(false);
                txtCond4_New.SetEmpty(false);
            }
            else if (!pnlSettei5.Visible)
            {
                pnlSettei5.Visible = true;
                pnlSettei5.Enabled = true;
                txtCond5.SetEmpty(false);
                txtCond5_New.SetEmpty(false);
            }
            else if (!pnlSettei6.Visible)
            {
                pnlSettei6.Visible = true;
                pnlSettei6.Enabled = true;
                txtCond6.SetEmpty(false);
                txtCond6_New.SetEmpty(false);
            }
            else if (!pnlSettei7.Visible)
            {
                pnlSettei7.Visible = true;
                pnlSettei7.Enabled = true;
                txtCond7.SetEmpty(false);
                txtCond7_New.SetEmpty(false);
            }
            else
            {
                //ここに来たら失敗
                blnResult = true;
            }

            // The add button treats true as the seven-slot limit having been reached.
            return blnResult;
        }

        /// <summary>
        /// DispCondで表示したコントロールをクリア
        /// </summary>
        private void ClearCond()
        {
            // Only hidden slots are reset, so visible slots keep their loaded and edited text;
            // each reset slot is also disabled so GetValue writes -1 for it.
            if (this.pnlSettei1.Visible == false)
            {
                this.txtCond1.SetEmpty(false);
                this.txtCond1_New.SetEmpty(false);
                pnlSettei1.Enabled = false;
            }
            if (this.pnlSettei2.Visible == false)
            {
                this.txtCond2.SetEmpty(false);
                this.txtCond2_New.SetEmpty(false);
                pnlSettei2.Enabled = false;
            }
            if (this.pnlSettei3.Visible == false)
            {
                this.txtCond3.SetEmpty(false);
                this.txtCond3_New.SetEmpty(false);
                pnlSettei3.Enabled = false;
            }
            if (this.pnlSettei4.Visible == false)
            {
                this.txtCond4.SetEmpty(false);
                this.txtCond4_New.SetEmpty(false);
                pnlSettei4.Enabled = false;
            }
            if (this.pnlSettei5.Visible == false)
            {
                this.txtCond5.SetEmpty(false);
                this.txtCond5_New.SetEmpty(false);
                pnlSettei5.Enabled = false;
            }
            if (this.pnlSettei6.Visible == false)
            {
                this.txtCond6.SetEmpty(false);
                this.txtCond6_New.SetEmpty(false);
                pnlSettei6.Enabled = false;
            }
            if (this.pnlSettei7.Visible == false)
            {
                this.txtCond7.SetEmpty(false);
                this.txtCond7_New.SetEmpty(false);
                pnlSettei7.Enabled = false;
            }
        }

        /// <summary>
        /// 新しい歴代判定が表示されているときにキャンセルしたらクリア
        /// </summary>
        private void ClearNewCond()
        {
            // For each hidden slot the editable box is reset and the panel disabled; visible slots
            // are left as they are, so deleting one slot does not disturb the others.
            if (this.pnlSettei1.Visible == false)
            {
                this.txtCond1_New.SetEmpty(false);
                pnlSettei1.Enabled = false;
            }
            if (this.pnlSettei2.Visible == false)
            {
                this.txtCond2_New.SetEmpty(false);
                pnlSettei2.Enabled = false;
            }
            if (this.pnlSettei3.Visible == false)
            {
                this.txtCond3_New.SetEmpty(false);
                pnlSettei3.Enabled = false;
            }
            if (this.pnlSettei4.Visible == false)
            {
                this.txtCond4_New.SetEmpty(false);
                pnlSettei4.Enabled = false;
            }
            if (this.pnlSettei5.Visible == false)
            {
                this.txtCond5.SetEmpty(false);
                this.txtCond5_New.SetEmpty(false);
                pnlSettei5.Enabled = false;
            }
            if (this.pnlSettei6.Visible == false)
            {
                this.txtCond6_New.SetEmpty(false);
                pnlSettei6.Enabled = false;
            }
            if (this.pnlSettei7.Visible == false)
            {
                this.txtCond7_New.SetEmpty(false);
                pnlSettei7.Enabled = false;
            }
        }

        /// <summary>
        /// パラメータセットのINIの値をコントロールにセット
        /// </summary>
        /// <param name="ctrlSource">INIデータをセットするコントロール</param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Walks the control tree recursively, descending into panels and group boxes, so the
            // text boxes in the slot panels inside grpMenu and in pnlDescription are all reached.
            foreach (Control ctrl in ctrlSource)
            {
                if (ctrl is Panel || ctrl is GroupBox)
                {
                    this.IniDataToControl(ctrl.Controls);
                }
                else if (ctrl is CutomControl.cclTextBox)
                {
                    // Text boxes directly inside pnlDescription hold the fixed example strings set
                    // in the designer and are skipped; every other custom text box is emptied and
                    // its status set to Default.
                    if (!ctrl.Parent.Equals(pnlDescription))
                    {
                        ((CutomControl.cclTextBox)ctrl).SetValueEmpty();
                        ((CutomControl.cclTextBox)ctrl).Status
                            = CutomControl.cclTextBox.ControlStaus.Default;
                    }
                }
                else if (ctrl is CutomControl.cclMaskedTextBox)
                {
                    ((CutomControl.cclMaskedTextBox)ctrl).SetValueEmpty();
                    ((CutomControl.cclMaskedTextBox)ctrl).Status
                         = CutomControl.cclMaskedTextBox.ControlStaus.Default;
                }
            }
        }

        /// <summary>
        /// コントロールに値をセットする
        /// </summary>
        /// <param name="dcyParamTarget">反映する値を保持したハッシュマップ</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base handling runs first; after it, each slot is shown or hidden according to
            // whether its key is in the section.
            base.SetValue(dcyParamTarget);

            string strWork = string.Empty;

            // A present key fills both boxes of the slot with the same string and shows and
            // enables the panel, so an untouched, non-empty slot is written back unchanged by
            // GetValue. A missing key hides and disables the panel. Example: a section with keys
            // for slots 1 and 3 only shows panels 1 and 3, which leaves slot 2 as the first gap
            // for DispCond.
            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1))
            {
                strWork = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                             .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1).Value;
                txtCond1.SetValue(strWork);
                txtCond1_New.SetValue(strWork);

                pnlSettei1.Visible = true;
                pnlSettei1.Enabled = true;
            }
            else
            {
                // A hidden slot is also disabled here, matching the state that GetValue saves as
                // -1.
                pnlSettei1.Visible = false;
                pnlSettei1.Enabled = false;
            }

            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2))
            {
                strWork = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                            .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2).Value;
                txtCond2.SetValue(strWork);
                txtCond2_New.SetValue(strWork);

                pnlSettei2.Visible = true;
                pnlSettei2.Enabled = true;
            }
            else
            {
                pnlSettei2.Visible = false;
                pnlSettei2.Enabled = false;
            }

            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3))
            {
                strWork = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                            .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3).Value;
                txtCond3.SetValue(strWork);
                txtCond3_New.SetValue(strWork);

                pnlSettei3.Visible = true;
                pnlSettei3.Enabled = true;
            }
            else
            {
                pnlSettei3.Visible = false;
                pnlSettei3.Enabled = false;
            }

            // Slot 4 is read the same way; each key is checked on its own, so a section holding
            // slot 4 but not slot 3 shows panel 4 alone after panels 1 and 2.
            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4))
            {
                strWork = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                            .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4).Value;
                txtCond4.SetValue(strWork);
                txtCond4_New.SetValue(strWork);

                pnlSettei4.Visible = true;
                pnlSettei4.Enabled = true;
            }
            else
            {
                pnlSettei4.Visible = false;
                pnlSettei4.Enabled = false;
            }

            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5))
            {
                strWork = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                            .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5).Value;
                txtCond5.SetValue(strWork);
                txtCond5_New.SetValue(strWork);

                pnlSettei5.Visible = true;
                pnlSettei5.Enabled = true;
            }
            else
            {
                pnlSettei5.Visible = false;
                pnlSettei5.Enabled = false;
            }

            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6))
            {
                strWork = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                            .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6).Value;
                txtCond6.SetValue(strWork);
                txtCond6_New.SetValue(strWork);

                pnlSettei6.Visible = true;
                pnlSettei6.Enabled = true;
            }
            else
            {
                pnlSettei6.Visible = false;
                pnlSettei6.Enabled = false;
            }

            // Slot 7 follows the same rule; the section itself must be in the map, or the indexer
            // throws before any panel changes.
            if (dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                    .ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7))
            {
                strWork = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS]
                            .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7).Value;
                txtCond7.SetValue(strWork);
                txtCond7_New.SetValue(strWork);

                pnlSettei7.Visible = true;
                pnlSettei7.Enabled = true;
            }
            else
            {
                pnlSettei7.Visible = false;
                pnlSettei7.Enabled = false;
            }
        }

        #endregion
    }
}
