/*
 * Shows and edits four condition settings of one section of a parameter map: weather, weather
 * kana, wind direction and wind direction kana. Each setting has a read-only box that shows the
 * loaded value and an editable box below it, joined by an arrow label. Both constructors first
 * build the controls and then clear every text box, walking down through the nested panels and the
 * group box. SetValue is called by the second constructor, or by the caller after the first one.
 * It hands the map to the base class and fills both boxes of each pair. GetValue later copies the
 * four editable values into the same section keys of the caller's map. The description panel's
 * width can be set outright through COMMENT_WIDTH or shifted by an offset through
 * SetCommnetOffset.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldaNor.CutomControl;
namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 競艇場のコンディション設定情報の読み込みと書き込みを行うユーザコントロール
    /// </summary>
    public class uscKyougikai_Condition : uscBase
    {
        /// <summary>
        /// コメント欄の列の幅
        /// </summary>
        public int COMMENT_WIDTH
        {
            // This reads or sets the absolute width, unlike SetCommnetOffset, which changes it by
            // a relative amount.
            get { return pnlDescription.Width; }
            set { this.pnlDescription.Width = value; }
        }
        /// <summary>
        /// 天気
        /// </summary>
        public string CONDITION_TENKI
        {
            // Reads the read-only box, which shows the value from the last SetValue. The editable
            // value comes from CONDITION_TENKI_NEW.
            get { return this.txtCondition_Tenki.Value; }
            // Assigning null throws a NullReferenceException at the ToString call, so callers must
            // pass a string, even an empty one.
            set { this.txtCondition_Tenki.SetValue(value.ToString()); }
        }
        /// <summary>
        /// 天気New(変更後)
        /// </summary>
        public string CONDITION_TENKI_NEW
        {
            // This is the box that GetValue copies into the map, so assigning it here changes what
            // is saved.
            get { return this.txtCondition_Tenki_New.Value; }
            set { this.txtCondition_Tenki_New.SetValue(value.ToString()); }
        }

        /// <summary>
        /// 競艇場のコンディション設定情報の読み込みと書き込みを行うユーザコントロールのコンストラクタ
        /// </summary>
        public uscKyougikai_Condition()
        {
            // Must come first, because IniDataToControl walks Controls, and that collection is
            // empty until the designer code adds pnlMain.
            InitializeComponent();

            // Every box is cleared to empty with Default status before any parameters are loaded.
            // SetValue then fills them.
            IniDataToControl(Controls);
            // The section and root names tell the base class where these values belong in the
            // settings.
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        /// <summary>
        /// 競艇場のコンディション設定情報の読み込みと書き込みを行うユーザコントロールのコンストラクタ(引数あり)
        /// </summary>
        /// <param name="dcyParamTarget">読み込み対象のパラメータ情報</param>
        public uscKyougikai_Condition(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Runs the same steps as the parameterless constructor and then loads the given map.
            InitializeComponent();

            IniDataToControl(Controls);
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
            // Loading comes last, so the values it writes are not wiped by the clearing step
            // above. An exception thrown while loading escapes from the constructor.
            SetValue(dcyParamTarget);
        }

        /// <summary>
        /// Enterキーでのフォーカス移動を制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCondition_Tenki_New_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Enter入力時はFocus移動
            if (e.KeyCode == Keys.Enter)
            {
                // This handler is shared by all four editable boxes. The parent walks the tab
                // order (the editable boxes have TabIndex 0 to 3), skips the read-only boxes
                // because their TabStop is false, descends into nested containers and wraps
                // around. Shift+Enter moves backward.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// コメントのオフセットの変更
        /// </summary>
        /// <param name="intParamValue">オフセット</param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // The offset is added to the current width, so repeated calls add up. For example, 223
            // plus 20 gives 243, and a negative value narrows the panel.
            pnlDescription.Width += intParamValue;
        }
        /// <summary>
        /// 入力された情報を返却する
        /// </summary>
        /// <param name="dcyParamTarget">返却先のパラメータ情報</param>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            //天気
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHER).Value = this.txtCondition_Tenki_New.Value;
            //天気カナ
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHERKANA).Value = this.txtCondition_TenkiKana_New.Value;
            //風向き
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTION).Value = this.txtCondition_Kazamuki_New.Value;
            //風向きカナ
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION]
                .GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTIONKANA).Value = this.txtCondition_KazamukiKana_New.Value;


            // Only the editable boxes are written back. The read-only boxes keep showing the value
            // that was loaded.
            SetInitialisedFont(base.Controls);
        }

        /// <summary>
        /// 表示名称の取得
        /// </summary>
        /// <param name="strParamKey">パラメータのキー情報</param>
        /// <param name="strParamValue">パラメータの値情報</param>
        /// <returns>表示名</returns>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The result is the value argument, whatever the key. For example, GetDispName("k",
            // "x") returns "x", and a null value returns null.
            string strRetValue = strParamKey;

            strRetValue = strParamValue;

            return strRetValue;
        }

        /// <summary>
        /// 再帰的にContorlを巡回し、テキストボックスの値と状態を初期化する
        /// </summary>
        /// <param name="ctrlSource">探索対象のコントロールコレクション</param>
        internal override void IniDataToControl(ControlCollection ctrlSource)
        {
            // コントロールがパネルの場合再帰的に巡回
            foreach (Control target in ctrlSource)
            {
                // The text boxes sit inside grpMenu, which sits inside pnlMain, so without this
                // recursion none of them would be cleared.
                if (target is Panel || target is GroupBox)
                {
                    // pnlDescription is also a Panel, so its description label is visited too.
                    // Labels match none of the branches and keep their text.
                    this.IniDataToControl(target.Controls);
                }
                // コントロールがテキストボックスの場合値を空にし、状態を既定に戻す
                else if (target is cclTextBox)
                {
                    ((cclTextBox)target).SetValueEmpty();
                    ((cclTextBox)target).Status = cclTextBox.ControlStaus.Default;
                }
                // コントロールがマスク付きテキストボックスの場合値を空にし、状態を既定に戻す
                else if (target is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)target).SetValueEmpty();
                    ((cclMaskedTextBox)target).Status = cclMaskedTextBox.ControlStaus.Default;
                }
            }
        }


        /// <summary>
        /// コントロールにパラメータ情報を展開する(直下のコントロールのみ展開する)
        /// </summary>
        /// <param name="dcyParamTarget">読み込み対象のパラメータ情報</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            //そのままストア
            base.SetValue(dcyParamTarget);

            // The same variable is reused for each key in turn: weather, weather kana, wind
            // direction, then wind direction kana.
            string strParam = string.Empty;

            //天気
            strParam = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION].
                GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHER).Value;
            // The dictionary indexer throws KeyNotFoundException when the section is missing, so
            // the map must already hold the condition section.
            this.txtCondition_Tenki.SetValue(strParam);
            // The current box and the editable box get the same value, so a field left untouched
            // writes back exactly what was read.
            this.txtCondition_Tenki_New.SetValue(strParam);
            //天気カナ
            strParam = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION].
                GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHERKANA).Value;
            this.txtCondition_TenkiKana.SetValue(strParam);
            this.txtCondition_TenkiKana_New.SetValue(strParam);

            //風向き
            strParam = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION].
                GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTION).Value;
            // Every lookup indexes the same section key, so all four values come from one
            // nnsPrivateProfileValueMap entry. GetValue writes them back there in the same order.
            this.txtCondition_Kazamuki.SetValue(strParam);
            this.txtCondition_Kazamuki_New.SetValue(strParam);
            //風向きカナ
            strParam = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION].
                GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTIONKANA).Value;
            this.txtCondition_KazamukiKana.SetValue(strParam);
            this.txtCondition_KazamukiKana_New.SetValue(strParam);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The base class is disposed on both paths, and only after the designer container.
            base.Dispose(disposing);
        }
        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// pnlMain fills the control and scrolls. It holds grpMenu (580 wide) and, to its right at
        /// x 589, pnlDescription, whose label docks Fill so it follows any width change. Each row
        /// places a caption at x 22 and the read-only box at (90, y). About 29 pixels lower it
        /// places the arrow label at x 88 and the editable box at x 106. The editable boxes take at
        /// most 256 characters, have TabIndex 0 to 3 and share one KeyDown handler. Each one's
        /// RelationContorl points to its read-only partner. SuspendLayout and ResumeLayout wrap the
        /// setup so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtCondition_Tenki = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCondition_Tenki_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCondition_Tenki = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.txtCondition_KazamukiKana = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCondition_KazamukiKana_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCondition_KazamukiKana = new System.Windows.Forms.Label();
            this.txtCondition_Kazamuki = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCondition_Kazamuki_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCondition_Kazamuki = new System.Windows.Forms.Label();
            this.txtCondition_TenkiKana = new ZaldaNor.CutomControl.cclTextBox();
            this.txtCondition_TenkiKana_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCondition_TenkiKana = new System.Windows.Forms.Label();
            this.pnlDescription.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(589, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 147);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 147);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【コンディション】\r\n  コンディション入力時に選択する天気および\r\n  風向きを設定します。\r\n  ※カンマ区切りで入力してください";
            // 
            // txtCondition_Tenki
            // 
            this.txtCondition_Tenki.BackColor = System.Drawing.SystemColors.Control;
            this.txtCondition_Tenki.DefaultValue = "";
            this.txtCondition_Tenki.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCondition_Tenki.ForeColor = System.Drawing.Color.Black;
            this.txtCondition_Tenki.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCondition_Tenki.IsEmptyError = true;
            this.txtCondition_Tenki.Location = new System.Drawing.Point(90, 25);
            this.txtCondition_Tenki.Name = "txtCondition_Tenki";
            this.txtCondition_Tenki.ReadOnly = true;
            this.txtCondition_Tenki.RelationContorl = null;
            this.txtCondition_Tenki.Size = new System.Drawing.Size(453, 22);
            this.txtCondition_Tenki.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Default;
            this.txtCondition_Tenki.TabIndex = 129;
            this.txtCondition_Tenki.TabStop = false;
            this.txtCondition_Tenki.Value = "";
            // 
            // txtCondition_Tenki_New
            // 
            this.txtCondition_Tenki_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCondition_Tenki_New.DefaultValue = "";
            this.txtCondition_Tenki_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCondition_Tenki_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCondition_Tenki_New.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCondition_Tenki_New.IsEmptyError = true;
            this.txtCondition_Tenki_New.Location = new System.Drawing.Point(106, 54);
            this.txtCondition_Tenki_New.MaxLength = 256;
            this.txtCondition_Tenki_New.Name = "txtCondition_Tenki_New";
            this.txtCondition_Tenki_New.RelationContorl = this.txtCondition_Tenki;
            this.txtCondition_Tenki_New.Size = new System.Drawing.Size(453, 22);
            this.txtCondition_Tenki_New.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Default;
            this.txtCondition_Tenki_New.TabIndex = 0;
            this.txtCondition_Tenki_New.Value = "";
            this.txtCondition_Tenki_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCondition_Tenki_New_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(88, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblCondition_Tenki
            // 
            this.lblCondition_Tenki.Location = new System.Drawing.Point(22, 31);
            this.lblCondition_Tenki.Name = "lblCondition_Tenki";
            this.lblCondition_Tenki.Size = new System.Drawing.Size(71, 20);
            this.lblCondition_Tenki.TabIndex = 1;
            this.lblCondition_Tenki.Text = "天気";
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
            this.pnlMain.Size = new System.Drawing.Size(838, 325);
            this.pnlMain.TabIndex = 5;
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtCondition_KazamukiKana);
            this.grpMenu.Controls.Add(this.txtCondition_KazamukiKana_New);
            this.grpMenu.Controls.Add(this.label6);
            this.grpMenu.Controls.Add(this.lblCondition_KazamukiKana);
            this.grpMenu.Controls.Add(this.txtCondition_Kazamuki);
            this.grpMenu.Controls.Add(this.txtCondition_Kazamuki_New);
            this.grpMenu.Controls.Add(this.label3);
            this.grpMenu.Controls.Add(this.lblCondition_Kazamuki);
            this.grpMenu.Controls.Add(this.txtCondition_TenkiKana);
            this.grpMenu.Controls.Add(this.txtCondition_TenkiKana_New);
            this.grpMenu.Controls.Add(this.label1);
            this.grpMenu.Controls.Add(this.lblCondition_TenkiKana);
            this.grpMenu.Controls.Add(this.txtCondition_Tenki);
            this.grpMenu.Controls.Add(this.txtCondition_Tenki_New);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblCondition_Tenki);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(580, 300);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "コンディション";
            // 
            // txtCondition_KazamukiKana
            // 
            this.txtCondition_KazamukiKana.BackColor = System.Drawing.SystemColors.Control;
            this.txtCondition_KazamukiKana.DefaultValue = "";
            this.txtCondition_KazamukiKana.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCondition_KazamukiKana.ForeColor = System.Drawing.Color.Black;
            this.txtCondition_KazamukiKana.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCondition_KazamukiKana.IsEmptyError = true;
            this.txtCondition_KazamukiKana.Location = new System.Drawing.Point(90, 232);
            this.txtCondition_KazamukiKana.Name = "txtCondition_KazamukiKana";
            this.txtCondition_KazamukiKana.ReadOnly = true;
            this.txtCondition_KazamukiKana.RelationContorl = null;
            this.txtCondition_KazamukiKana.Size = new System.Drawing.Size(453, 22);
            this.txtCondition_KazamukiKana.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Default;
            this.txtCondition_KazamukiKana.TabIndex = 141;
            this.txtCondition_KazamukiKana.TabStop = false;
            this.txtCondition_KazamukiKana.Value = "";
            // 
            // txtCondition_KazamukiKana_New
            // 
            this.txtCondition_KazamukiKana_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCondition_KazamukiKana_New.DefaultValue = "";
            this.txtCondition_KazamukiKana_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCondition_KazamukiKana_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCondition_KazamukiKana_New.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCondition_KazamukiKana_New.IsEmptyError = true;
            this.txtCondition_KazamukiKana_New.Location = new System.Drawing.Point(106, 261);
            this.txtCondition_KazamukiKana_New.MaxLength = 256;
            this.txtCondition_KazamukiKana_New.Name = "txtCondition_KazamukiKana_New";
            this.txtCondition_KazamukiKana_New.RelationContorl = this.txtCondition_KazamukiKana;
            this.txtCondition_KazamukiKana_New.Size = new System.Drawing.Size(453, 22);
            this.txtCondition_KazamukiKana_New.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Default;
            this.txtCondition_KazamukiKana_New.TabIndex = 3;
            this.txtCondition_KazamukiKana_New.Value = "";
            this.txtCondition_KazamukiKana_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCondition_Tenki_New_KeyDown);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(88, 265);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 20);
            this.label6.TabIndex = 139;
            this.label6.Text = "→";
            // 
            // lblCondition_KazamukiKana
            // 
            this.lblCondition_KazamukiKana.Location = new System.Drawing.Point(22, 238);
            this.lblCondition_KazamukiKana.Name = "lblCondition_KazamukiKana";
            this.lblCondition_KazamukiKana.Size = new System.Drawing.Size(71, 20);
            this.lblCondition_KazamukiKana.TabIndex = 138;
            this.lblCondition_KazamukiKana.Text = "風向きカナ";
            // 
            // txtCondition_Kazamuki
            // 
            this.txtCondition_Kazamuki.BackColor = System.Drawing.SystemColors.Control;
            this.txtCondition_Kazamuki.DefaultValue = "";
            this.txtCondition_Kazamuki.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCondition_Kazamuki.ForeColor = System.Drawing.Color.Black;
            this.txtCondition_Kazamuki.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCondition_Kazamuki.IsEmptyError = true;
            this.txtCondition_Kazamuki.Location = new System.Drawing.Point(90, 163);
            this.txtCondition_Kazamuki.Name = "txtCondition_Kazamuki";
            this.txtCondition_Kazamuki.ReadOnly = true;
            this.txtCondition_Kazamuki.RelationContorl = null;
            this.txtCondition_Kazamuki.Size = new System.Drawing.Size(453, 22);
            this.txtCondition_Kazamuki.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Default;
            this.txtCondition_Kazamuki.TabIndex = 137;
            this.txtCondition_Kazamuki.TabStop = false;
            this.txtCondition_Kazamuki.Value = "";
            // 
            // txtCondition_Kazamuki_New
            // 
            this.txtCondition_Kazamuki_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCondition_Kazamuki_New.DefaultValue = "";
            this.txtCondition_Kazamuki_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCondition_Kazamuki_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCondition_Kazamuki_New.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCondition_Kazamuki_New.IsEmptyError = true;
            this.txtCondition_Kazamuki_New.Location = new System.Drawing.Point(106, 192);
            this.txtCondition_Kazamuki_New.MaxLength = 256;
            this.txtCondition_Kazamuki_New.Name = "txtCondition_Kazamuki_New";
            this.txtCondition_Kazamuki_New.RelationContorl = this.txtCondition_Kazamuki;
            this.txtCondition_Kazamuki_New.Size = new System.Drawing.Size(453, 22);
            this.txtCondition_Kazamuki_New.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Default;
            this.txtCondition_Kazamuki_New.TabIndex = 2;
            this.txtCondition_Kazamuki_New.Value = "";
            this.txtCondition_Kazamuki_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCondition_Tenki_New_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(88, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 20);
            this.label3.TabIndex = 135;
            this.label3.Text = "→";
            // 
            // lblCondition_Kazamuki
            // 
            this.lblCondition_Kazamuki.Location = new System.Drawing.Point(22, 169);
            this.lblCondition_Kazamuki.Name = "lblCondition_Kazamuki";
            this.lblCondition_Kazamuki.Size = new System.Drawing.Size(71, 20);
            this.lblCondition_Kazamuki.TabIndex = 134;
            this.lblCondition_Kazamuki.Text = "風向き";
            // 
            // txtCondition_TenkiKana
            // 
            this.txtCondition_TenkiKana.BackColor = System.Drawing.SystemColors.Control;
            this.txtCondition_TenkiKana.DefaultValue = "";
            this.txtCondition_TenkiKana.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCondition_TenkiKana.ForeColor = System.Drawing.Color.Black;
            this.txtCondition_TenkiKana.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCondition_TenkiKana.IsEmptyError = true;
            this.txtCondition_TenkiKana.Location = new System.Drawing.Point(90, 95);
            this.txtCondition_TenkiKana.Name = "txtCondition_TenkiKana";
            this.txtCondition_TenkiKana.ReadOnly = true;
            this.txtCondition_TenkiKana.RelationContorl = null;
            this.txtCondition_TenkiKana.Size = new System.Drawing.Size(453, 22);
            this.txtCondition_TenkiKana.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Default;
            this.txtCondition_TenkiKana.TabIndex = 133;
            this.txtCondition_TenkiKana.TabStop = false;
            this.txtCondition_TenkiKana.Value = "";
            // 
            // txtCondition_TenkiKana_New
            // 
            this.txtCondition_TenkiKana_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtCondition_TenkiKana_New.DefaultValue = "";
            this.txtCondition_TenkiKana_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtCondition_TenkiKana_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCondition_TenkiKana_New.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCondition_TenkiKana_New.IsEmptyError = true;
            this.txtCondition_TenkiKana_New.Location = new System.Drawing.Point(106, 124);
            this.txtCondition_TenkiKana_New.MaxLength = 256;
            this.txtCondition_TenkiKana_New.Name = "txtCondition_TenkiKana_New";
            this.txtCondition_TenkiKana_New.RelationContorl = this.txtCondition_TenkiKana;
            this.txtCondition_TenkiKana_New.Size = new System.Drawing.Size(453, 22);
            this.txtCondition_TenkiKana_New.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Default;
            this.txtCondition_TenkiKana_New.TabIndex = 1;
            this.txtCondition_TenkiKana_New.Value = "";
            this.txtCondition_TenkiKana_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCondition_Tenki_New_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(88, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 20);
            this.label1.TabIndex = 131;
            this.label1.Text = "→";
            // 
            // lblCondition_TenkiKana
            // 
            this.lblCondition_TenkiKana.Location = new System.Drawing.Point(22, 101);
            this.lblCondition_TenkiKana.Name = "lblCondition_TenkiKana";
            this.lblCondition_TenkiKana.Size = new System.Drawing.Size(71, 20);
            this.lblCondition_TenkiKana.TabIndex = 130;
            this.lblCondition_TenkiKana.Text = "天気カナ";
            // 
            // uscKyougikai_Condition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_Condition";
            this.Size = new System.Drawing.Size(838, 325);
            this.pnlDescription.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so it stays null and the null
        /// check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Width is what COMMENT_WIDTH reads and writes and what SetCommnetOffset adds to. It
        /// starts at 223.
        /// </summary>
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// Top-level child of the control. IniDataToControl reaches every text box by descending
        /// from here into grpMenu.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpMenu;
        /// <summary>
        /// Read-only partner of txtCondition_Tenki_New. SetValue fills both, and GetValue reads
        /// only the editable one.
        /// </summary>
        private ZaldaNor.CutomControl.cclTextBox txtCondition_Tenki;
        private ZaldaNor.CutomControl.cclTextBox txtCondition_Tenki_New;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCondition_Tenki;
        /// <summary>
        /// Like the other read-only boxes, it has TabStop false, so Enter navigation passes over
        /// it.
        /// </summary>
        private ZaldaNor.CutomControl.cclTextBox txtCondition_KazamukiKana;
        private ZaldaNor.CutomControl.cclTextBox txtCondition_KazamukiKana_New;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCondition_KazamukiKana;
        private ZaldaNor.CutomControl.cclTextBox txtCondition_Kazamuki;
        private ZaldaNor.CutomControl.cclTextBox txtCondition_Kazamuki_New;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCondition_Kazamuki;
        /// <summary>
        /// Read-only weather kana box. Its editable partner is txtCondition_TenkiKana_New, which
        /// comes second in the tab order.
        /// </summary>
        private ZaldaNor.CutomControl.cclTextBox txtCondition_TenkiKana;
        private ZaldaNor.CutomControl.cclTextBox txtCondition_TenkiKana_New;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCondition_TenkiKana;
    }
}
