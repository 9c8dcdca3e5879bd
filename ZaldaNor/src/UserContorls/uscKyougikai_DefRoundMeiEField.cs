/*
 * A settings panel that shows six comma-separated round-name strings from one INI section, each as
 * a read-only current value beside an editable new value. SetValue loads each key into both boxes
 * of its pair, and GetValue writes back only the editable boxes, so each read-only box keeps the
 * loaded value for comparison. Both constructors build the layout, then clear every text box
 * through IniDataToControl, then set the section and root names used for lookup. Enter in any
 * editable box moves focus forward, and Shift+Enter moves it back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZaldaNor;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 共通設定 - ＤＥＦ設定
    /// 遊技機解析ツール側の入力規制に合わせるべく値のバリデータはあえて実装していない
    /// </summary>
    public class uscKyougikai_DefRoundMeiEField : uscBase
    {
        #region プロパティ
        /// <summary>
        /// 説明テキストエリアの横幅
        /// </summary>
        public int COMMENT_WIDTH {
            // Reads and writes the description panel width directly; lblDescription is docked
            // Fill, so the text area follows it. Setting it replaces the width (designer default
            // 223), unlike SetCommnetOffset, which adds to it.
            get { return this.pnlDescription.Width; }
            set { this.pnlDescription.Width = value; }
        }
        
        #region 変更前
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数１）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_1
        {
            // These six properties read and write the read-only boxes that hold the value last
            // loaded by SetValue; the _NEW properties below use the editable boxes.
            get { return this.txtRoundCount_1.Value; }
            // value.ToString() is called before SetValue, so a null value throws
            // NullReferenceException here; callers must pass a non-null string.
            set { this.txtRoundCount_1.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数２）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_2
        {
            get { return this.txtRoundCount_2.Value; }
            set { this.txtRoundCount_2.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数３）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_3
        {
            get { return this.txtRoundCount_3.Value; }
            set { this.txtRoundCount_3.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数４）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_4
        {
            get { return this.txtRoundCount_4.Value; }
            set { this.txtRoundCount_4.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数５）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_5
        {
            get { return this.txtRoundCount_5.Value; }
            set { this.txtRoundCount_5.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数６）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_6
        {
            get { return this.txtRoundCount_6.Value; }
            set { this.txtRoundCount_6.SetValue(value.ToString()); }
        }
        #endregion

        #region 変更後
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数１）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_1_NEW
        {
            // The _NEW properties read the boxes whose contents GetValue writes back to the
            // dictionary.
            get { return this.txtRoundCount_1_New.Value; }
            set { this.txtRoundCount_1_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数２）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_2_NEW
        {
            get { return this.txtRoundCount_2_New.Value; }
            set { this.txtRoundCount_2_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数３）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_3_NEW
        {
            get { return this.txtRoundCount_3_New.Value; }
            set { this.txtRoundCount_3_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数４）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_4_NEW
        {
            get { return this.txtRoundCount_4_New.Value; }
            set { this.txtRoundCount_4_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数５）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_5_NEW
        {
            get { return this.txtRoundCount_5_New.Value; }
            set { this.txtRoundCount_5_New.SetValue(value.ToString()); }
        }
        /// <summary>
        /// ラウンド数別のラウンド名称（ラウンド数６）
        /// </summary>
        public string DEFROUNDMEI_ROUNDCOUNT_6_NEW
        {
            get { return this.txtRoundCount_6_New.Value; }
            set { this.txtRoundCount_6_New.SetValue(value.ToString()); }
        }
        #endregion

        #endregion
        
        #region 初期化処理
        /// <summary>
        /// Designerサポート用のコンストラクタ
        /// </summary>
        public uscKyougikai_DefRoundMeiEField()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because the text boxes it clears exist only
            // once that method has run; each box gets an empty value and the Default status.
            this.IniDataToControl(this.Controls);
            // The same section constant is the dictionary key that SetValue and GetValue read and
            // write, so this panel handles only that one section.
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        public uscKyougikai_DefRoundMeiEField(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();

            this.IniDataToControl(this.Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #endregion

        #region イベント系

        /// <summary>
        /// テキストフィールドでのキーが押下された時発生するイベント 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRoundCount_1_New_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is attached to the KeyDown event of all six _New boxes; other keys are
            // ignored.
            if (e.KeyCode == Keys.Enter)
            {
                // Arguments are forward, tabStopOnly, nested and wrap. forward = !e.Shift, so
                // Enter goes to the next control and Shift+Enter to the previous one. tabStopOnly
                // = true skips the read-only boxes, which have TabStop false, so focus moves
                // between editable boxes. wrap = true jumps from the last box back to the first.
                this.Parent.SelectNextControl(this.ActiveControl,
                    !e.Shift, true, true, true);
            }
        } 
        #endregion

        // ==============================
        // ここがロジック系イベント
        // ==============================

        #region ロジック系イベント
        #region HandlerOffset処理

        /// <summary>
        /// 説明エリアの横幅にオフセットを加算する処理（基底クラスオーバーライド）
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds to the current width, so calls add up, and a negative offset narrows the panel:
            // 223 plus 40 gives 263, and a second call with 40 gives 303.
            this.pnlDescription.Width += intParamValue;
        }
        #endregion

        // ------------------------------
        // 独自処理 
        // ------------------------------

        #region 設定時ファイル保存処理前後の事前処理

        /// <summary>
        /// 情報のセットを行います。
        /// </summary>
        /// <param name="dcyParamTarget">設定値が格納されたDictionary</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // ラウンド名称の設定
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1).Value = this.txtRoundCount_1_New.Value;
            // Together with the line above and the four below, this stores only the _New box
            // values under keys 1 to 6. The section and each key must already be in the
            // dictionary; a missing section makes the Dictionary indexer throw
            // KeyNotFoundException.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2).Value = this.txtRoundCount_2_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3).Value = this.txtRoundCount_3_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4).Value = this.txtRoundCount_4_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5).Value = this.txtRoundCount_5_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6).Value = this.txtRoundCount_6_New.Value;

            // 初期フォント設定情報のセットを行います
            this.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 設定値からDispタグ取得
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="strParamValue"></param>
        /// <returns></returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The result is always strParamValue as passed; GetDispName("k", "R1,R2") returns
            // "R1,R2".
            string strValue = strParamKey;
            strValue = strParamValue;
            return strValue;
        }
        #endregion 

        #region コントロール初期化処理
        /// <summary>
        /// iniデータをコントロールにセットする処理（全コントロール）
        /// </summary>
        /// <param name="ctrlSource">探索コントロールコレクション</param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Walks the control tree depth first, so boxes inside containers are reached: pnlMain,
            // then pnlDescription and grpMenu, then the text boxes in grpMenu.
            foreach (Control ctrlTarget in ctrlSource)
            {
                // Only Panel and GroupBox are searched recursively. Labels and other control types
                // fall through to the empty else branch and are left unchanged.
                if (ctrlTarget is Panel || ctrlTarget is GroupBox)
                {
                    this.IniDataToControl(ctrlTarget.Controls);
                }
                else if (ctrlTarget is cclTextBox)
                {
                    ((cclTextBox)ctrlTarget).SetValueEmpty();
                    ((cclTextBox)ctrlTarget).Status = cclTextBox.ControlStaus.Default;
                }
                else if (ctrlTarget is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrlTarget).SetValueEmpty();
                    ((cclMaskedTextBox)ctrlTarget).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else
                { }
            }
        } 
        #endregion

        /// <summary>
        /// 値設定処理 
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // 基本処理
            base.SetValue(dcyParamTarget);

            // 独自処理
            string Value = string.Empty;

            #region 項目設定
            #region ラウンド数別のラウンド名称

            // base.SetValue runs first. Then each key is loaded into both boxes of its pair, so
            // the current and new values start out equal. For example, if key 1 holds "R1,R2",
            // both txtRoundCount_1 and txtRoundCount_1_New show "R1,R2". If the user then types
            // "A,B" into the new box, GetValue writes "A,B" and the read-only box still shows
            // "R1,R2". The section and all six keys must exist, or the dictionary lookup throws
            // KeyNotFoundException.
            Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1).Value;
            this.txtRoundCount_1.SetValue(Value);
            // The other five keys repeat this pattern in order, each with its own pair of boxes.
            this.txtRoundCount_1_New.SetValue(Value);

            Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2).Value;
            this.txtRoundCount_2.SetValue(Value);
            this.txtRoundCount_2_New.SetValue(Value);

            Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3).Value;
            this.txtRoundCount_3.SetValue(Value);
            this.txtRoundCount_3_New.SetValue(Value);

            Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4).Value;
            this.txtRoundCount_4.SetValue(Value);
            this.txtRoundCount_4_New.SetValue(Value);

            Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5).Value;
            this.txtRoundCount_5.SetValue(Value);
            this.txtRoundCount_5_New.SetValue(Value);

            Value = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6).Value;
            this.txtRoundCount_6.SetValue(Value);
            this.txtRoundCount_6_New.SetValue(Value);
            #endregion
            #endregion
        }
        #endregion

        #region コンポーネント

        /// <summary>
        /// Dispose releases this container only when it is non-null and disposing is true.
        /// </summary>
        private IContainer components;
        private Panel pnlMain;
        private Panel pnlDescription;
        private Label lblDescription;
        private GroupBox grpMenu;
        /// <summary>
        /// Each round count N has a pair of boxes. txtRoundCount_N is read-only, has TabStop false
        /// and shows the loaded value. txtRoundCount_N_New is editable, has MaxLength 64, uses
        /// ImeMode KatakanaHalf, and has RelationContorl set to its read-only partner. The labels
        /// with "→" sit between the two boxes of a pair.
        /// </summary>
        private cclTextBox txtRoundCount_6_New;
        private cclTextBox txtRoundCount_6;
        private cclTextBox txtRoundCount_5_New;
        private cclTextBox txtRoundCount_5;
        private Label label7;
        private Label lblRoundCount_6;
        private Label label9;
        private Label lblRoundCount_5;
        private cclTextBox txtRoundCount_4_New;
        private cclTextBox txtRoundCount_4;
        private cclTextBox txtRoundCount_3_New;
        private cclTextBox txtRoundCount_3;
        private Label label2;
        private Label lblRoundCount_4;
        private Label label5;
        private Label lblRoundCount_3;
        private cclTextBox txtRoundCount_2_New;
        private cclTextBox txtRoundCount_2;
        private cclTextBox txtRoundCount_1_New;
        private cclTextBox txtRoundCount_1;
        private Label label1;
        private Label lblRoundCount_2;
        private Label label4;
        private Label lblRoundCount_1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call (disposing true); on the
            // finalizer path only base.Dispose runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Always called, so the child controls added through Controls are still released by
            // the base class even when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.pnlDescription = new Panel();
            this.lblDescription = new Label();
            this.grpMenu = new GroupBox();
            this.txtRoundCount_6_New = new cclTextBox();
            this.txtRoundCount_6 = new cclTextBox();
            this.txtRoundCount_5_New = new cclTextBox();
            this.txtRoundCount_5 = new cclTextBox();
            this.label7 = new Label();
            this.lblRoundCount_6 = new Label();
            this.label9 = new Label();
            this.lblRoundCount_5 = new Label();
            this.txtRoundCount_4_New = new cclTextBox();
            this.txtRoundCount_4 = new cclTextBox();
            this.txtRoundCount_3_New = new cclTextBox();
            this.txtRoundCount_3 = new cclTextBox();
            this.label2 = new Label();
            this.lblRoundCount_4 = new Label();
            this.label5 = new Label();
            this.lblRoundCount_3 = new Label();
            this.txtRoundCount_2_New = new cclTextBox();
            this.txtRoundCount_2 = new cclTextBox();
            this.txtRoundCount_1_New = new cclTextBox();
            this.txtRoundCount_1 = new cclTextBox();
            this.label1 = new Label();
            this.lblRoundCount_2 = new Label();
            this.label4 = new Label();
            this.lblRoundCount_1 = new Label();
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
            this.pnlMain.Size = new Size(760, 516);
            this.pnlMain.TabIndex = 7;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new Point(519, 11);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new Size(223, 156);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Location = new Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(223, 156);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【ラウンド名カナ（英字ーフィールド用）】\r\n  各ラウンド数に応じたラウンド名称（英字）を\r\n\u3000設定します。\r\n  ※ラウンド毎にカンマで区切ってください。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtRoundCount_6_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_5_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_6);
            this.grpMenu.Controls.Add(this.txtRoundCount_5);
            this.grpMenu.Controls.Add(this.label7);
            this.grpMenu.Controls.Add(this.lblRoundCount_6);
            this.grpMenu.Controls.Add(this.label9);
            this.grpMenu.Controls.Add(this.lblRoundCount_5);
            this.grpMenu.Controls.Add(this.txtRoundCount_4_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_3_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_4);
            this.grpMenu.Controls.Add(this.txtRoundCount_3);
            this.grpMenu.Controls.Add(this.label2);
            this.grpMenu.Controls.Add(this.lblRoundCount_4);
            this.grpMenu.Controls.Add(this.label5);
            this.grpMenu.Controls.Add(this.lblRoundCount_3);
            this.grpMenu.Controls.Add(this.txtRoundCount_2_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_1_New);
            this.grpMenu.Controls.Add(this.txtRoundCount_2);
            this.grpMenu.Controls.Add(this.txtRoundCount_1);
            this.grpMenu.Controls.Add(this.label1);
            this.grpMenu.Controls.Add(this.lblRoundCount_2);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblRoundCount_1);
            this.grpMenu.Location = new Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new Size(507, 434);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "ラウンド名カナ（英字ーフィールド用）";
            // 
            // txtRoundCount_6_New
            // 
            this.txtRoundCount_6_New.BackColor = SystemColors.Window;
            this.txtRoundCount_6_New.DefaultValue = "";
            this.txtRoundCount_6_New.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_6_New.ForeColor = SystemColors.WindowText;
            this.txtRoundCount_6_New.ImeMode = ImeMode.KatakanaHalf;
            this.txtRoundCount_6_New.Location = new Point(114, 393);
            this.txtRoundCount_6_New.MaxLength = 64;
            this.txtRoundCount_6_New.Name = "txtRoundCount_6_New";
            this.txtRoundCount_6_New.RelationContorl = this.txtRoundCount_6;
            this.txtRoundCount_6_New.Size = new Size(369, 22);
            this.txtRoundCount_6_New.TabIndex = 11;
            this.txtRoundCount_6_New.Value = "";
            this.txtRoundCount_6_New.KeyDown += new KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_6
            // 
            this.txtRoundCount_6.BackColor = SystemColors.Control;
            this.txtRoundCount_6.DefaultValue = "";
            this.txtRoundCount_6.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_6.ForeColor = Color.Black;
            this.txtRoundCount_6.ImeMode = ImeMode.NoControl;
            this.txtRoundCount_6.Location = new Point(97, 360);
            this.txtRoundCount_6.Name = "txtRoundCount_6";
            this.txtRoundCount_6.ReadOnly = true;
            this.txtRoundCount_6.RelationContorl = null;
            this.txtRoundCount_6.Size = new Size(369, 22);
            this.txtRoundCount_6.TabIndex = 10;
            this.txtRoundCount_6.TabStop = false;
            this.txtRoundCount_6.Value = "";
            // 
            // txtRoundCount_5_New
            // 
            this.txtRoundCount_5_New.BackColor = SystemColors.Window;
            this.txtRoundCount_5_New.DefaultValue = "";
            this.txtRoundCount_5_New.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_5_New.ForeColor = SystemColors.WindowText;
            this.txtRoundCount_5_New.ImeMode = ImeMode.KatakanaHalf;
            this.txtRoundCount_5_New.Location = new Point(114, 327);
            this.txtRoundCount_5_New.MaxLength = 64;
            this.txtRoundCount_5_New.Name = "txtRoundCount_5_New";
            this.txtRoundCount_5_New.RelationContorl = this.txtRoundCount_5;
            this.txtRoundCount_5_New.Size = new Size(369, 22);
            this.txtRoundCount_5_New.TabIndex = 9;
            this.txtRoundCount_5_New.Value = "";
            this.txtRoundCount_5_New.KeyDown += new KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_5
            // 
            this.txtRoundCount_5.BackColor = SystemColors.Control;
            this.txtRoundCount_5.DefaultValue = "";
            this.txtRoundCount_5.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_5.ForeColor = Color.Black;
            this.txtRoundCount_5.ImeMode = ImeMode.NoControl;
            this.txtRoundCount_5.Location = new Point(97, 292);
            this.txtRoundCount_5.Name = "txtRoundCount_5";
            this.txtRoundCount_5.ReadOnly = true;
            this.txtRoundCount_5.RelationContorl = null;
            this.txtRoundCount_5.Size = new Size(369, 22);
            this.txtRoundCount_5.TabIndex = 8;
            this.txtRoundCount_5.TabStop = false;
            this.txtRoundCount_5.Value = "";
            // 
            // label7
            // 
            this.label7.Location = new Point(95, 397);
            this.label7.Name = "label7";
            this.label7.Size = new Size(30, 20);
            this.label7.TabIndex = 110;
            this.label7.Text = "→";
            // 
            // lblRoundCount_6
            // 
            this.lblRoundCount_6.Location = new Point(23, 366);
            this.lblRoundCount_6.Name = "lblRoundCount_6";
            this.lblRoundCount_6.Size = new Size(69, 17);
            this.lblRoundCount_6.TabIndex = 109;
            this.lblRoundCount_6.Text = "ラウンド数６";
            // 
            // label9
            // 
            this.label9.Location = new Point(95, 331);
            this.label9.Name = "label9";
            this.label9.Size = new Size(30, 20);
            this.label9.TabIndex = 108;
            this.label9.Text = "→";
            // 
            // lblRoundCount_5
            // 
            this.lblRoundCount_5.Location = new Point(22, 298);
            this.lblRoundCount_5.Name = "lblRoundCount_5";
            this.lblRoundCount_5.Size = new Size(70, 17);
            this.lblRoundCount_5.TabIndex = 106;
            this.lblRoundCount_5.Text = "ラウンド数５";
            // 
            // txtRoundCount_4_New
            // 
            this.txtRoundCount_4_New.BackColor = SystemColors.Window;
            this.txtRoundCount_4_New.DefaultValue = "";
            this.txtRoundCount_4_New.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_4_New.ForeColor = SystemColors.WindowText;
            this.txtRoundCount_4_New.ImeMode = ImeMode.KatakanaHalf;
            this.txtRoundCount_4_New.Location = new Point(114, 256);
            this.txtRoundCount_4_New.MaxLength = 64;
            this.txtRoundCount_4_New.Name = "txtRoundCount_4_New";
            this.txtRoundCount_4_New.RelationContorl = this.txtRoundCount_4;
            this.txtRoundCount_4_New.Size = new Size(369, 22);
            this.txtRoundCount_4_New.TabIndex = 7;
            this.txtRoundCount_4_New.Value = "";
            this.txtRoundCount_4_New.KeyDown += new KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_4
            // 
            this.txtRoundCount_4.BackColor = SystemColors.Control;
            this.txtRoundCount_4.DefaultValue = "";
            this.txtRoundCount_4.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_4.ForeColor = Color.Black;
            this.txtRoundCount_4.ImeMode = ImeMode.NoControl;
            this.txtRoundCount_4.Location = new Point(97, 223);
            this.txtRoundCount_4.Name = "txtRoundCount_4";
            this.txtRoundCount_4.ReadOnly = true;
            this.txtRoundCount_4.RelationContorl = null;
            this.txtRoundCount_4.Size = new Size(369, 22);
            this.txtRoundCount_4.TabIndex = 6;
            this.txtRoundCount_4.TabStop = false;
            this.txtRoundCount_4.Value = "";
            // 
            // txtRoundCount_3_New
            // 
            this.txtRoundCount_3_New.BackColor = SystemColors.Window;
            this.txtRoundCount_3_New.DefaultValue = "";
            this.txtRoundCount_3_New.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_3_New.ForeColor = SystemColors.WindowText;
            this.txtRoundCount_3_New.ImeMode = ImeMode.KatakanaHalf;
            this.txtRoundCount_3_New.Location = new Point(114, 189);
            this.txtRoundCount_3_New.MaxLength = 64;
            this.txtRoundCount_3_New.Name = "txtRoundCount_3_New";
            this.txtRoundCount_3_New.RelationContorl = this.txtRoundCount_3;
            this.txtRoundCount_3_New.Size = new Size(369, 22);
            this.txtRoundCount_3_New.TabIndex = 5;
            this.txtRoundCount_3_New.Value = "";
            this.txtRoundCount_3_New.KeyDown += new KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_3
            // 
            this.txtRoundCount_3.BackColor = SystemColors.Control;
            this.txtRoundCount_3.DefaultValue = "";
            this.txtRoundCount_3.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_3.ForeColor = Color.Black;
            this.txtRoundCount_3.ImeMode = ImeMode.NoControl;
            this.txtRoundCount_3.Location = new Point(97, 156);
            this.txtRoundCount_3.Name = "txtRoundCount_3";
            this.txtRoundCount_3.ReadOnly = true;
            this.txtRoundCount_3.RelationContorl = null;
            this.txtRoundCount_3.Size = new Size(369, 22);
            this.txtRoundCount_3.TabIndex = 4;
            this.txtRoundCount_3.TabStop = false;
            this.txtRoundCount_3.Value = "";
            // 
            // label2
            // 
            this.label2.Location = new Point(95, 260);
            this.label2.Name = "label2";
            this.label2.Size = new Size(30, 20);
            this.label2.TabIndex = 102;
            this.label2.Text = "→";
            // 
            // lblRoundCount_4
            // 
            this.lblRoundCount_4.Location = new Point(23, 229);
            this.lblRoundCount_4.Name = "lblRoundCount_4";
            this.lblRoundCount_4.Size = new Size(69, 17);
            this.lblRoundCount_4.TabIndex = 101;
            this.lblRoundCount_4.Text = "ラウンド数４";
            // 
            // label5
            // 
            this.label5.Location = new Point(95, 193);
            this.label5.Name = "label5";
            this.label5.Size = new Size(30, 20);
            this.label5.TabIndex = 100;
            this.label5.Text = "→";
            // 
            // lblRoundCount_3
            // 
            this.lblRoundCount_3.Location = new Point(22, 162);
            this.lblRoundCount_3.Name = "lblRoundCount_3";
            this.lblRoundCount_3.Size = new Size(70, 17);
            this.lblRoundCount_3.TabIndex = 98;
            this.lblRoundCount_3.Text = "ラウンド数３";
            // 
            // txtRoundCount_2_New
            // 
            this.txtRoundCount_2_New.BackColor = SystemColors.Window;
            this.txtRoundCount_2_New.DefaultValue = "";
            this.txtRoundCount_2_New.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_2_New.ForeColor = SystemColors.WindowText;
            this.txtRoundCount_2_New.ImeMode = ImeMode.KatakanaHalf;
            this.txtRoundCount_2_New.Location = new Point(114, 123);
            this.txtRoundCount_2_New.MaxLength = 64;
            this.txtRoundCount_2_New.Name = "txtRoundCount_2_New";
            this.txtRoundCount_2_New.RelationContorl = this.txtRoundCount_2;
            this.txtRoundCount_2_New.Size = new Size(369, 22);
            this.txtRoundCount_2_New.TabIndex = 3;
            this.txtRoundCount_2_New.Value = "";
            this.txtRoundCount_2_New.KeyDown += new KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_2
            // 
            this.txtRoundCount_2.BackColor = SystemColors.Control;
            this.txtRoundCount_2.DefaultValue = "";
            this.txtRoundCount_2.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_2.ForeColor = Color.Black;
            this.txtRoundCount_2.ImeMode = ImeMode.NoControl;
            this.txtRoundCount_2.Location = new Point(97, 90);
            this.txtRoundCount_2.Name = "txtRoundCount_2";
            this.txtRoundCount_2.ReadOnly = true;
            this.txtRoundCount_2.RelationContorl = null;
            this.txtRoundCount_2.Size = new Size(369, 22);
            this.txtRoundCount_2.TabIndex = 2;
            this.txtRoundCount_2.TabStop = false;
            this.txtRoundCount_2.Value = "";
            // 
            // txtRoundCount_1_New
            // 
            this.txtRoundCount_1_New.BackColor = SystemColors.Window;
            this.txtRoundCount_1_New.DefaultValue = "";
            this.txtRoundCount_1_New.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_1_New.ForeColor = SystemColors.WindowText;
            this.txtRoundCount_1_New.ImeMode = ImeMode.KatakanaHalf;
            this.txtRoundCount_1_New.Location = new Point(114, 58);
            this.txtRoundCount_1_New.MaxLength = 64;
            this.txtRoundCount_1_New.Name = "txtRoundCount_1_New";
            this.txtRoundCount_1_New.RelationContorl = this.txtRoundCount_1;
            this.txtRoundCount_1_New.Size = new Size(369, 22);
            this.txtRoundCount_1_New.TabIndex = 1;
            this.txtRoundCount_1_New.Value = "";
            this.txtRoundCount_1_New.KeyDown += new KeyEventHandler(this.txtRoundCount_1_New_KeyDown);
            // 
            // txtRoundCount_1
            // 
            this.txtRoundCount_1.BackColor = SystemColors.Control;
            this.txtRoundCount_1.DefaultValue = "";
            this.txtRoundCount_1.Font = new Font("MS UI Gothic", 11F);
            this.txtRoundCount_1.ForeColor = Color.Black;
            this.txtRoundCount_1.ImeMode = ImeMode.NoControl;
            this.txtRoundCount_1.Location = new Point(97, 25);
            this.txtRoundCount_1.Name = "txtRoundCount_1";
            this.txtRoundCount_1.ReadOnly = true;
            this.txtRoundCount_1.RelationContorl = null;
            this.txtRoundCount_1.Size = new Size(369, 22);
            this.txtRoundCount_1.TabIndex = 0;
            this.txtRoundCount_1.TabStop = false;
            this.txtRoundCount_1.Value = "";
            // 
            // label1
            // 
            this.label1.Location = new Point(95, 127);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 20);
            this.label1.TabIndex = 92;
            this.label1.Text = "→";
            // 
            // lblRoundCount_2
            // 
            this.lblRoundCount_2.Location = new Point(23, 96);
            this.lblRoundCount_2.Name = "lblRoundCount_2";
            this.lblRoundCount_2.Size = new Size(69, 17);
            this.lblRoundCount_2.TabIndex = 91;
            this.lblRoundCount_2.Text = "ラウンド数２";
            // 
            // label4
            // 
            this.label4.Location = new Point(95, 62);
            this.label4.Name = "label4";
            this.label4.Size = new Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblRoundCount_1
            // 
            this.lblRoundCount_1.Location = new Point(22, 31);
            this.lblRoundCount_1.Name = "lblRoundCount_1";
            this.lblRoundCount_1.Size = new Size(70, 17);
            this.lblRoundCount_1.TabIndex = 1;
            this.lblRoundCount_1.Text = "ラウンド数１";
            // 
            // uscKyougikai_DefRoundMeiEField
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_DefRoundMeiEField";
            this.Size = new Size(760, 516);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
