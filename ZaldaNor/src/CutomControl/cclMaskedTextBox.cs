/*
 * A MaskedTextBox that recolours itself by state and compares its text with a partner control.
 * Setting Status picks one of the Set*Status methods, and entering or leaving the box calls the
 * focus colouring and the leave check, so colours follow focus without callers doing anything.
 * Every colour method first checks ReadOnly, and the error and focus methods also check Enabled,
 * painting such a box grey instead of its state colour. Value, GetValue and SetValue all read or
 * write Text directly. The leave check and IsDiffValue compare Value with a cclMaskedTextBox
 * partner set through RelationContorl.
 */
namespace ZaldaNor.CutomControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class cclMaskedTextBox : MaskedTextBox
    {
        private IContainer components;
        private ControlStaus m_stsStatus;
        private string m_strValue_Def = string.Empty;
        /// <summary>
        /// SetDefaultStatus restores these colours for an editable box; the constructor sets them
        /// to white and black, and nothing else in the class changes them.
        /// </summary>
        private Color m_clrBackColor_Def;
        private Color m_clrForeColor_Def;
        private bool m_IsEmptyError = true;
        private Control m_RelationControl;
        private bool m_IsFoceDispToolTip;

        /// <summary>
        /// One ToolTip per box, reused by OnMouseMove to show the current Text.
        /// </summary>
        ToolTip m_ttpInfomation = new ToolTip();

        /// <summary>
        /// 初期値を保持しておくプロパティす
        /// </summary>
        [Category("動作"), Description("初期値を保持しておくプロパティす")]
        public string DefaultValue
        {
            get { return this.m_strValue_Def; }
            set { this.m_strValue_Def = value; }
        }

        /// <summary>
        /// 状態を表すプロパティす
        /// </summary>
        [Category("動作"), Description("状態を表すプロパティす"), DefaultValue(ControlStaus.Default)]
        public ControlStaus Status
        {
            get { return this.m_stsStatus; }
            set
            {
                this.m_stsStatus = value;
                // The field is stored before the colour method runs, so Status reads back the
                // requested value even when a read-only or disabled box gets grey colours instead.
                // For example, ForcedDefault on a read-only box clears ReadOnly through
                // SetDefaultStatus(true).
                if (value.Equals(ControlStaus.Erorr)) { SetErrorStatus(); }
                if (value.Equals(ControlStaus.Focused)) { SetFocusedStatus(); }
                if (value.Equals(ControlStaus.Default)) { SetDefaultStatus(false); }
                if (value.Equals(ControlStaus.ForcedDefault)) { SetDefaultStatus(true); }
            }
        }
        /// <summary>
        /// 未入力時エラーとするかの指標を表すプロパティす
        /// </summary>
        [Category("動作"), DefaultValue(true), Description("未入力時エラーとするかの指標を表すプロパティす")]
        public bool IsEmptyError
        {
            get { return this.m_IsEmptyError; }
            set { this.m_IsEmptyError = value; }
        }
        /// <summary>
        /// テキスト領域が空かどうかを表すプロパティす
        /// </summary>
        [Category("動作"), DefaultValue(false), Description("テキスト領域が空かどうかを表すプロパティす")]
        public bool IsEmpty
        {
            get
            {
                bool rtnVal = false;
                // True only when Text is exactly empty, because Value returns Text unchanged.
                if (this.Value.Equals(string.Empty)) { rtnVal = true; }
                return rtnVal;
            }
        }

        /// <summary>
        /// 独自の内部値です
        /// </summary>
        [Category("動作"), DefaultValue(false), Description("独自の内部値です")]
        public string Value
        {
            get { return GetValue(); }
            set { SetValue(value); }
        }
         /// <summary>
        /// テキスト領域が空かどうかを表すプロパティす
        /// </summary>
        [Category("動作"), DefaultValue(false), Description("テキスト領域が空かどうかを表すプロパティす")]
        public int ValueInt
        {
            // Converts Text through nnsCommonFunc.ConvertToInt32 on each read; nothing is cached.
            get { return GetValueInt(); }
        }
        
        /// <summary>
        /// 対になるコントロールを設定するプロパティす
        /// </summary>
        [Category("動作"), DefaultValue(false), Description("対になるコントロールを設定するプロパティす")]
        public Control RelationContorl
        {
            get { return this.m_RelationControl; }
            set
            {
                if (value is cclTextBox)
                {
                    // Refuses a pair that would point at each other; only a cclTextBox partner is
                    // checked, and a partner with a null RelationContorl is accepted.
                    if (this.Equals(((cclTextBox)value).RelationContorl))
                    {
                        throw new Exception("相互参照になるため設定できません。");
                    }
                }
                this.m_RelationControl = value;
            }
        }

        /// <summary>
        /// 対になるコントロールの値と差異があるかどうかを表すプロパティす
        /// </summary>
        [Category("動作"), DefaultValue(false), Description("対になるコントロールの値と差異があるかどうかを表すプロパティす")]
        public bool IsDiffValue
        {
            get
            {
                bool rtnVal = false;
                // False when there is no partner or the partner is not a cclMaskedTextBox, so a
                // cclTextBox partner never reports a difference.
                if (this.RelationContorl != null)
                {
                    if (this.RelationContorl is cclMaskedTextBox)
                    {
                        if (!((cclMaskedTextBox)this.RelationContorl).Value.Equals(this.Value))
                        {
                            rtnVal = true;
                        }
                    }
                }
                return rtnVal;
            } 
        }

        [Category("動作"), DefaultValue(false), Description("基本読み取り専用の場合にテキストの内容を表示するようにしてますが、それ以外の用途でツールチップとして表示する場合Trueにします")]
        public bool IsFoceDispToolTip
        {
            get { return this.m_IsFoceDispToolTip; }
            set { this.m_IsFoceDispToolTip = value; }
        }

        /// <summary>
        /// Builds the component container and sets the default colours, then makes unfilled mask
        /// positions show as spaces rather than the MaskedTextBox default underscore.
        /// </summary>
        public cclMaskedTextBox()
        {
            InitializeComponent();
            m_clrBackColor_Def = Color.White;
            m_clrForeColor_Def = Color.Black;

            //MaskTextBox固有処理
            this.PromptChar = ' ';
        }

        #region オーバーライド
        /// <summary>
        /// OnPaintのオーバーライド。
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// OnLeaveをオーバーライド
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // The partner check runs after the base Leave handling, so handlers attached to Leave
            // still see the colours from before the check.
            ExecuteLeaveEvent();
        }

        /// <summary>
        /// OnEnterをオーバーライド
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Focus colours are applied after the base Enter handling, and Refresh then repaints
            // the box at once with them.
            SetFocusedStatus();
            Refresh();
        }
        /// <summary>
        /// OnEnabledChangedをオーバーライド
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Disabling calls SetDefaultStatus(false), so a read-only box turns grey and any other
            // box gets the default colours and font. Re-enabling changes nothing here.
            if (!this.Enabled) { SetDefaultStatus(false); }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // With forced display on, every box shows the tooltip. Otherwise only a read-only box
            // whose PasswordChar equals nnsConstFile.CS_PASSWORD_CHAR_EMPTY gets one, so editable
            // boxes and password boxes show none.
            if (!m_IsFoceDispToolTip)      //これがfalseの場合はデータ入力型の以下のコントロールとみなして処理する
            {
                if (!ReadOnly) { return; }       //入力型はReadOnlyじゃないから帰る
                if (!PasswordChar.Equals(nnsConstFile.CS_PASSWORD_CHAR_EMPTY)) { return; } //仕様の確認。パスワードは平文を表示しないようにする
            }

            // The text is set again on every mouse move, so the tooltip tracks Text changes made
            // while the box is shown.
            m_ttpInfomation.SetToolTip(this, Text);
        }
        #endregion

        #region Destanse
        /// <summary>
        /// 使用したコントロールの解放処理。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windowsフォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
        #endregion

        #region public
        /// <summary>
        /// ステータス列挙
        /// </summary>
        public enum ControlStaus
        {
            Default,
            Erorr,
            Focused,
            ForcedDefault,
        }

        #region ステータス設定
        /// <summary>
        /// Errorのグラフィックを設定する
        /// </summary>
        public void SetErrorStatus()
        {
            //読み取りのみの場合ステータスは変えない
            if (ReadOnly || !this.Enabled)
            {
                // A read-only or disabled box gets grey and black whatever state was asked for.
                // Only an editable, enabled box takes the nnsConstFile.CS_RGB_FAILED background
                // with white text.
                this.BackColor = SystemColors.Control;
                this.ForeColor = Color.Black;
                return;
            }
         
            Color clrTarget = nnsConstFile.CS_RGB_FAILED;
            this.BackColor = clrTarget;
            this.ForeColor = Color.White;
        }

        /// <summary>
        /// デフォルトのグラフィックを設定する
        /// </summary>
        public void SetDefaultStatus(bool IsParamForced)
        {
            //読み取りのみの場合ステータスは変えない
            if (!IsParamForced && ReadOnly)
            {
                // Unlike the error and focus methods, this check ignores Enabled, so a disabled
                // but editable box still gets the default colours. The early return also leaves
                // the font as it was.
                this.BackColor = SystemColors.Control;
                this.ForeColor = Color.Black;
                return;
            }
            // Forcing clears ReadOnly first, so ForcedDefault makes a read-only box editable
            // again. A box made read-only by SetReadOnlyStatus comes back white and black with
            // ReadOnly false.
            if (IsParamForced && ReadOnly) { ReadOnly = false; }
            this.BackColor = m_clrBackColor_Def;
            // The font that follows is a new regular 11-point font on each call, which also drops
            // the bold set by ExecuteLeaveEvent.
            this.ForeColor = m_clrForeColor_Def;
            //fontをデフォルトに
            this.Font = new Font("MS UI Gothic", 11);
        }

        /// <summary>
        /// フォーカスのグラフィックを設定する
        /// </summary>
        public void SetFocusedStatus()
        {
            //読み取りのみの場合ステータスは変えない
            if (ReadOnly || !this.Enabled)
            {
                this.BackColor = SystemColors.Control;
                this.ForeColor = Color.Black;
                return;
            }
            // An editable, enabled box gets the nnsConstFile.CS_RGB_CONTORL_FORCUSED background
            // with black text.
            Color clrTarget = nnsConstFile.CS_RGB_CONTORL_FORCUSED;
            this.BackColor = clrTarget;
            this.ForeColor = Color.Black;
        }

        /// <summary>
        /// フリーズのグラフィックを設定する
        /// </summary>
        public void SetReadOnlyStatus(bool IsParamForced)
        {
            this.BackColor = SystemColors.Control;
            this.ForeColor = Color.Black;
            // Once ReadOnly is true, the focus, error and non-forced default methods all keep
            // these grey colours; only SetDefaultStatus(true) undoes it.
            this.ReadOnly = true;
        }
        #endregion
        /// <summary>
        /// 値の取得
        /// </summary>
        public string GetValue()
        {
            return this.Text;
        }

        /// <summary>
        /// 文字列プロパティから数値にしたもを返却する。
        /// </summary>
        /// <returns></returns>
        public int GetValueInt()
        {
            return nnsCommonFunc.ConvertToInt32(this.Text);
        }

        /// <summary>
        /// 値の設定
        /// </summary>
        /// <param name="strParamValue"></param>
        public void SetValue(string strParamValue)
        {
            // Value, SetEmpty and SetValueEmpty all write through this assignment.
            this.Text = strParamValue;
        }

        /// <summary>
        /// 空を設定
        /// </summary>
        public void SetEmpty()
        {
            SetValue(string.Empty);
        }

        /// <summary>
        /// フォーカス離脱時。各バリデータ。
        /// </summary>
        public void ExecuteLeaveEvent()
        {
            // Read-only or disabled boxes keep their colours. Otherwise the focus background
            // becomes white at once. With a cclMaskedTextBox partner, a different Value (e.g.
            // "123" against "124") makes the font bold, and an equal one calls
            // SetDefaultStatus(false) to restore the default colours and regular font. Without
            // such a partner the font stays as it was.
            if (ReadOnly || !this.Enabled) { return; }
            BackColor = Color.White;
            if (this.m_RelationControl != null)
            {
                if (this.m_RelationControl is cclMaskedTextBox)
                {
                    if (!((cclMaskedTextBox)this.m_RelationControl).Value.Equals(this.Value))
                    {
                        this.Font = new Font("MS UI Gothic", 11, FontStyle.Bold);
                    }
                    else
                    {
                        SetDefaultStatus(false);
                    }
                }
            }
        }
        #endregion

        public void SetValueEmpty()
        {
            // Same effect as SetEmpty; IniDataToControl in the settings controls calls this one.
            this.SetValue(string.Empty);
        }
    }
}
