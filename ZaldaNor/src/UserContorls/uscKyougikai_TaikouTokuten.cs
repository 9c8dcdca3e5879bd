/*
 * Shows eight rank scores as pairs of boxes: a read-only current box (txtJyuni_N) and an editable
 * new box (txtJyuni_N_New), which the designer links to its current box through RelationContorl.
 * Both constructors first clear every text box through IniDataToControl, then set the INI section
 * and root names on the base class. SetValue then loads each rank's stored value into both boxes
 * of its pair. GetValue writes only the new boxes back under the same section and keys, so the two
 * methods make a round trip over the same eight entries. The public properties read or overwrite
 * single boxes directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 競技会_対抗戦得点 用ユーザコントロール
    /// </summary>
    public partial class uscKyougikai_TaikouTokuten : uscBase
    {

        #region プロパティ
        /// <summary>コメント枠幅</summary>
        public int COMMENT_WIDTH
        {
            get
            {
                // Width of the description panel on the right. The designer sets it to 190.
                return this.pnlDescription.Width;
            }
            set
            {
                // Replaces the width outright, whereas SetCommnetOffset adds to the current width.
                this.pnlDescription.Width = value;
            }
        }

        /// <summary>【対抗戦得点】１位(現行値)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_1
        {
            get
            {
                // Returns the current box's Value as held by cclTextBox. After SetValue this is
                // the stored value for rank 1.
                return this.txtJyuni_1.Value;
            }
            set
            {
                // The setter calls ToString on a string, which returns the same string, so a null
                // value throws before reaching the box. The same holds for every setter below.
                this.txtJyuni_1.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】２位(現行値)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_2
        {
            get
            {
                return this.txtJyuni_2.Value;
            }
            set
            {
                this.txtJyuni_2.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】３位(現行値)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_3
        {
            get
            {
                return this.txtJyuni_3.Value;
            }
            set
            {
                this.txtJyuni_3.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】４位(現行値)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_4
        {
            get
            {
                return this.txtJyuni_4.Value;
            }
            set
            {
                this.txtJyuni_4.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】５位(現行値)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_5
        {
            get
            {
                return this.txtJyuni_5.Value;
            }
            set
            {
                this.txtJyuni_5.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】６位(現行値)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_6
        {
            get
            {
                return this.txtJyuni_6.Value;
            }
            set
            {
                this.txtJyuni_6.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】７位(現行値)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_7
        {
            get
            {
                return this.txtJyuni_7.Value;
            }
            set
            {
                this.txtJyuni_7.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】８位(現行値)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_8
        {
            get
            {
                // Rank 8 is the last rank shown; the control has no ninth pair.
                return this.txtJyuni_8.Value;
            }
            set
            {
                this.txtJyuni_8.SetValue(value.ToString());
            }
        }


        /// <summary>【対抗戦得点】１位(修正後)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_1_NEW
        {
            get
            {
                // Reads the editable box, so this reflects user edits rather than the stored
                // value. GetValue writes the same Value to the dictionary.
                return this.txtJyuni_1_New.Value;
            }
            set
            {
                this.txtJyuni_1_New.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】２位(修正後)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_2_NEW
        {
            get
            {
                return this.txtJyuni_2_New.Value;
            }
            set
            {
                this.txtJyuni_2_New.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】３位(修正後)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_3_NEW
        {
            get
            {
                return this.txtJyuni_3_New.Value;
            }
            set
            {
                this.txtJyuni_3_New.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】４位(修正後)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_4_NEW
        {
            get
            {
                return this.txtJyuni_4_New.Value;
            }
            set
            {
                this.txtJyuni_4_New.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】５位(修正後)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_5_NEW
        {
            get
            {
                return this.txtJyuni_5_New.Value;
            }
            set
            {
                this.txtJyuni_5_New.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】６位(修正後)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_6_NEW
        {
            get
            {
                return this.txtJyuni_6_New.Value;
            }
            set
            {
                this.txtJyuni_6_New.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】７位(修正後)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_7_NEW
        {
            get
            {
                return this.txtJyuni_7_New.Value;
            }
            set
            {
                this.txtJyuni_7_New.SetValue(value.ToString());
            }
        }

        /// <summary>【対抗戦得点】８位(修正後)</summary>
        public string TAIKOU_TOKUTEN_JYUNI_8_NEW
        {
            get
            {
                return this.txtJyuni_8_New.Value;
            }
            set
            {
                // Setting a new box directly does not touch its current box, so the pair can
                // differ without any user edit.
                this.txtJyuni_8_New.SetValue(value.ToString());
            }
        }


        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public uscKyougikai_TaikouTokuten()
        {
            // 設計コンポーネント初期化
            this.InitializeComponent();
            //テキストボック類の初期化
            this.IniDataToControl(this.Controls);

            //共通クラスのプロパティへ格納セクション情報
            base.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN;

            //共通クラスのプロパティへ格納RootNode
            base.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;

        }

        /// <summary>
        /// 必須引数込コンストラクタ
        /// </summary>
        /// <param name="dcyParamTarget">パラメータ情報</param>
        public uscKyougikai_TaikouTokuten(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 設計コンポーネント初期化
            this.InitializeComponent();

            //テキストボック類の初期化
            this.IniDataToControl(this.Controls);

            //共通クラスのプロパティへ格納セクション情報
            base.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN;

            //共通クラスのプロパティへ格納RootNode
            base.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;

        }

        #endregion



        /// <summary>
        /// Conrtol.KeyDownイベント処理
        /// Enterキー押下時に次のコントロールへフォーカスを移動する
        /// </summary>
        /// <param name="sender">ControlKeyDown発生時のフォーカスを持っていたコントロールオブジェクト</param>
        /// <param name="e">キーダウン情報</param>
        private void txtJyuni_1_New_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer wires the KeyDown of all eight new boxes to this handler, not only rank
            // 1. Only Return is handled; other keys pass through unchanged.
            if (e.KeyCode == Keys.Return)
            {
                // Forward is !e.Shift, so Shift+Enter moves backwards. With tabStopOnly true, the
                // read-only boxes are skipped because their TabStop is false. For example, Enter
                // on txtJyuni_1_New (TabIndex 1) goes to txtJyuni_2_New (TabIndex 3), not to
                // txtJyuni_2 (TabIndex 2). The search runs through nested containers and wraps. It
                // needs the control to have a parent.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// 適用前タブ、もしくは適用後タブの幅調整
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds to the width instead of replacing it, so a negative offset shrinks the panel.
            // For example, width 190 with an offset of 30 becomes 220. Repeated calls accumulate.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 画面上の修正後の値を格納コレクションへ設定
        /// </summary>
        /// <param name="dcyParamTarget">読込情報格納コレクション</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {

            //【対抗戦得点 情報格納コレクション】
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_1).Value = this.txtJyuni_1_New.Value;
            // Each rank's new-box value goes to the key SetValue reads it from. The current boxes
            // are never written here. The section must already be in the dictionary, or the
            // Dictionary indexer throws KeyNotFoundException.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_2).Value = this.txtJyuni_2_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_3).Value = this.txtJyuni_3_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_4).Value = this.txtJyuni_4_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_5).Value = this.txtJyuni_5_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_6).Value = this.txtJyuni_6_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_7).Value = this.txtJyuni_7_New.Value;
            // After all eight writes, SetInitialisedFont is run over the whole control tree, as
            // the following comment states.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_8).Value = this.txtJyuni_8_New.Value;

            //画面上でのParameter変更後値の適用
            base.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 画面表示名取得
        /// </summary>
        /// <param name="strParamKey">パラメータキー</param>
        /// <param name="strParamValue">パラメータ値</param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            string strRet = strParamKey;

            // The constant is concatenated into the format string itself, so any brace in it would
            // be read as a format item. For example, strParamValue "10" yields "10 " followed by
            // CS_TOKUTEN_TEXT. The result depends only on strParamValue.
            strRet = String.Format("{0} " + nnsConstFile.CS_TOKUTEN_TEXT, strParamValue);

            // The returned string is what the caller gets as the display name.
            return strRet;
        }

        /// <summary>
        /// Iniから読込んだ値を初期化し、画面表示する。
        /// </summary>        
        /// <param name="ctrlSource">初期化対象コンテナ</param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {

            //コンテナ内のコントロールへ処理の振り分け
            foreach (Control ctrlItem in ctrlSource)
            {
                //コンテナ内にコンテナがあれば再帰処理
                if (ctrlItem is Panel | ctrlItem is GroupBox)
                {
                    // Only Panel and GroupBox are descended into; boxes inside any other container
                    // type are left untouched. Here pnlMain is visited first, then grpMenu and
                    // pnlDescription inside it. The single | evaluates both type checks, which
                    // gives the same result as ||.
                    this.IniDataToControl(ctrlItem.Controls);
                }
                //テキストボックスだったら処理を振り分け
                else if (ctrlItem is cclTextBox)
                {

                    //値を空白にし、
                    ((cclTextBox)ctrlItem).SetValueEmpty();
                    //表示ステータスをDefaultにする。
                    ((cclTextBox)ctrlItem).Status = cclTextBox.ControlStaus.Default;

                }
                //マスクテキストボックスだったら処理を振り分け
                else if (ctrlItem is cclMaskedTextBox)
                {

                    //値を空白にし、
                    ((cclMaskedTextBox)ctrlItem).SetValueEmpty();

                    //表示ステータスをDefaultにする。
                    ((cclMaskedTextBox)ctrlItem).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                //その他のコントロール
                else
                {
                    //処理なし
                }
            }
        }

        /// <summary>
        /// 取得した設定iniファイルのSection配下の値を、ユーザコントロール上に設定する
        /// </summary>
        /// <param name="dcyParamTarget">設定情報格納ユーザコントロール</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {

            // 共通処理の実行
            base.SetValue(dcyParamTarget);

            // base.SetValue runs first, then each rank is read once from the section and copied
            // into both boxes of its pair.
            string strValue = string.Empty;

            //　対抗戦得点：対抗戦得点１位
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_1).Value;
            // The current box and the new box receive the same string, so the new value starts
            // equal to the stored one until the user edits it.
            this.txtJyuni_1.SetValue(strValue);
            // Because of this, calling GetValue right after SetValue writes back the values that
            // were just loaded.
            this.txtJyuni_1_New.SetValue(strValue);

            //　対抗戦得点：対抗戦得点２位
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_2).Value;
            this.txtJyuni_2.SetValue(strValue);
            this.txtJyuni_2_New.SetValue(strValue);

            //　対抗戦得点：対抗戦得点３位
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_3).Value;
            this.txtJyuni_3.SetValue(strValue);
            this.txtJyuni_3_New.SetValue(strValue);

            //　対抗戦得点：対抗戦得点４位
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_4).Value;
            this.txtJyuni_4.SetValue(strValue);
            this.txtJyuni_4_New.SetValue(strValue);

            //　対抗戦得点：対抗戦得点５位
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_5).Value;
            this.txtJyuni_5.SetValue(strValue);
            this.txtJyuni_5_New.SetValue(strValue);

            //　対抗戦得点：対抗戦得点６位
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_6).Value;
            this.txtJyuni_6.SetValue(strValue);
            this.txtJyuni_6_New.SetValue(strValue);

            //　対抗戦得点：対抗戦得点７位
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_7).Value;
            this.txtJyuni_7.SetValue(strValue);
            this.txtJyuni_7_New.SetValue(strValue);

            //　対抗戦得点：対抗戦得点８位
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_8).Value;
            this.txtJyuni_8.SetValue(strValue);
            // Rank 8 finishes the load; no key beyond JYUNI_8 is read from the section.
            this.txtJyuni_8_New.SetValue(strValue);

        }



    }
}
