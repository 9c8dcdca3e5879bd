/*
 * Extends the standard text box with colour-coded states, an optional digits-only input mode and a
 * link to a partner text box for spotting changed values. Setting Status picks a colour routine,
 * and OnEnter, OnLeave and OnEnabledChanged call the same routines, so focus and enable changes
 * repaint the box too. The allowed-character list that IsNumeric installs is shared by OnKeyPress
 * and the paste handler in WndProc, which both reject other input while the list is non-null. The
 * colours captured in the constructor are what SetDefaultStatus restores.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace ZaldaNor.CutomControl
{
    /// <summary>
    /// Value, GetValue and SetValue all read or write Text, and Value is what the partner
    /// comparisons in IsDiffValue and ExecuteLeaveEvent use.
    /// </summary>
    public class cclTextBox : TextBox
    {
        #region Constant Definition
        /// <summary>
        /// Win32 WM_PASTE message number; WndProc intercepts it to screen clipboard text before the
        /// base control inserts it.
        /// </summary>
        private const int CS_WM_PASTE = 0x0302;
        #endregion

        #region Enum
        /// <summary>
        /// States accepted by the Status setter; Erorr, Focused, Default, ForcedDefault and
        /// ReadOnly each run a colour routine, while Modified only stores the value and leaves the
        /// appearance as it is.
        /// </summary>
        public enum ControlStaus : int
        {
            Default = 0,
            Erorr = 1,
            Focused = 2,
            Modified = 3,
            ForcedDefault = 4,
            ReadOnly = 5,
        }
        #endregion

        #region Private Menber
        /// <summary>
        /// Null means no input filter. When non-null, typed digits and control characters still
        /// pass, any other typed character must appear in this array, and pasted text must consist
        /// of digits only.
        /// </summary>
        private char[] _allowKeyChars;
        bool m_IsNumeric;
        ControlStaus m_stsStatus;
        /// <summary>
        /// Reference value that IsDiffValue compares with the partner's DefaultValue.
        /// </summary>
        string m_strValue_Def = string.Empty;
        bool m_IsEmptyError = true;
        #region フィールド
        /// <summary>
        /// 初期値を保持するフィールドす
        /// </summary>
        Color m_clrBackColor_Def;
        /// <summary>
        /// 初期値を保持するフィールドす
        /// </summary>
        Color m_clrForeColor_Def;
        /// <summary>
        /// Partner control whose Value is compared on leave and in IsDiffValue; only a cclTextBox
        /// partner has any effect.
        /// </summary>
        Control m_RelationControl;
        bool m_IsFoceDispToolTip;
        /// <summary>
        /// Tooltip that OnMouseMove fills with the text of a read-only box.
        /// </summary>
        ToolTip m_ttpInfomation = new ToolTip();
        private System.ComponentModel.IContainer components;
        #endregion
        #endregion

        #region Public Menber
        #region プロパティ
        [Category("動作")]
        [DefaultValue(false)]
        [Description("入力規則を数字のみするかどうかを設定します。")]
        public bool IsNumeric
        {
            get
            {
                return m_IsNumeric;
            }
            set
            {
                m_IsNumeric = value;
                // Turning numeric mode on disables the IME, installs a list holding only backspace
                // so that every other non-digit typed character is cancelled, and right-aligns the
                // text.
                if (m_IsNumeric)
                {
                    this.ImeMode = ImeMode.Disable;

                    SetAllowKeyChars(new char[] { '\b' });

                    this.TextAlign = HorizontalAlignment.Right;
                }
                else
                {
                    // Turning it off restores normal IME handling; the text alignment set in
                    // numeric mode is left unchanged.
                    this.ImeMode = ImeMode.NoControl;
                    if (this._allowKeyChars != null && _allowKeyChars.Length > 0)
                    {
                        // Clearing the list lets typing and pasting run unrestricted again once
                        // IsNumeric is set back to false.
                        this.SetAllowKeyChars(null);
                    }
                }
            }
        }

        private void SetAllowKeyChars(char[] keyChars)
        {
            this._allowKeyChars = keyChars;
        }

        private char[] GetAllowKeyChars()
        {
            return this._allowKeyChars;
        }

        [Category("動作")]
        [DefaultValue(false)]
        [Description("初期値を保持しておくプロパティす")]
        public string DefaultValue
        {
            get
            {
                return m_strValue_Def;
            }
            set
            {
                m_strValue_Def = value;
            }
        }

        [Category("動作")]
        [DefaultValue(ControlStaus.Default)]
        [Description("状態を表すプロパティす")]
        public ControlStaus Status
        {
            get
            {
                return m_stsStatus;
            }
            set
            {
                // The value is stored before the colour routine runs. For example, setting
                // ForcedDefault on a read-only box calls SetDefaultStatus(true), which clears
                // ReadOnly as well as resetting colours.
                m_stsStatus = value;

                if (value.Equals(ControlStaus.Erorr))
                {
                    this.SetErrorStatus();
                }

                if (value.Equals(ControlStaus.Focused))
                {
                    this.SetFocusedStatus();
                }

                if (value.Equals(ControlStaus.Default))
                {
                    this.SetDefaultStatus(false);
                }

                if (value.Equals(ControlStaus.ForcedDefault))
                {
                    this.SetDefaultStatus(true);
                }

                if (value.Equals(ControlStaus.ReadOnly))
                {
                    // This state also sets the control's ReadOnly flag, not just its colours.
                    this.SetReadOnlyStatus(true);
                }
            }
        }

        [Category("動作")]
        [DefaultValue(true)]
        [Description("未入力時エラーとするかの指標を表すプロパティす")]
        public bool IsEmptyError
        {
            get
            {
                return m_IsEmptyError;
            }
            set
            {
                m_IsEmptyError = value;
            }
        }

        [Category("動作")]
        [DefaultValue(false)]
        [Description("テキスト領域が空かどうかを表す読取専用プロパティす")]
        public bool IsEmpty
        {
            get
            {
                bool blnRetTF = false;
                // Text is compared with the empty string, so a box holding only spaces does not
                // count as empty.
                if (this.Value.Equals(string.Empty))
                {
                    blnRetTF = true;
                }
                return blnRetTF;
            }
        }

        public string Value
        {
            get
            {
                return GetValue();
            }
            set
            {
                this.SetValue(value);
            }
        }

        public int ValueInt
        {
            get
            {
                return this.GetValueInt();
            }
        }

        [Category("動作")]
        [DefaultValue(false)]
        [Description("対になるコントロールを設定するプロパティす")]
        public Control RelationContorl
        {
            get
            {
                return m_RelationControl;
            }
            set
            {
                // Only a direct two-way pair is refused: if B already points to A, setting A's
                // partner to B throws. A longer loop such as A to B to C to A is not detected, and
                // partners that are not cclTextBox are accepted without any check.
                if ((value is cclTextBox) && ((cclTextBox)value).RelationContorl != null && ((cclTextBox)value).RelationContorl.Equals(this))
                {
                    throw new Exception("相互参照になるため設定できません。");
                }
                m_RelationControl = value;
            }
        }

        [Category("動作")]
        [DefaultValue(false)]
        [Description("対になるコントロールの値と差異があるかどうかを表すプロパティす")]
        public bool IsDiffValue
        {
            get
            {
                bool blnRetTF = false;

                //対になるコントロールが未設定の場合は処理しない。
                //処理対象がcclTextBoxではなかった場合は処理しない。
                if (this.RelationContorl != null && this.RelationContorl is cclTextBox)
                {
                    // Either a differing Value or a differing DefaultValue counts; e.g. both
                    // Values "10" but DefaultValues "5" and "" still returns true.
                    if (!((cclTextBox)this.RelationContorl).Value.Equals(this.Value) || (!((cclTextBox)this.RelationContorl).DefaultValue.Equals(this.DefaultValue)))
                    {
                        blnRetTF = true;
                    }
                }
                return blnRetTF;
            }
        }

        
        /// <summary>
        /// 読み取り専用の場合にテキスト内容のツールチップを必ず表示するかを表します
        /// 基本読み取り専用の場合にテキストの内容を表示するようにしてますが、それ以外の用途でツールチップとして表示する場合Trueにします
        /// </summary>
        [Category("動作")]
        [DefaultValue(false)]
        [Description("基本読み取り専用の場合にテキストの内容を表示するようにしてますが、それ以外の用途でツールチップとして表示する場合Trueにします")]
        public bool IsFoceDispToolTip
        {
            get { return m_IsFoceDispToolTip; }
            set { m_IsFoceDispToolTip = value; }
        }


        #endregion
        #endregion

        #region .Ctor
        public cclTextBox()
            : base()
        {
            // InitializeComponent only creates the component container, so the colours read
            // afterwards are the control's starting colours and become the baseline
            // SetDefaultStatus restores.
            InitializeComponent();

            //初期値保持
            this.m_clrBackColor_Def = this.BackColor;
            this.m_clrForeColor_Def = this.ForeColor;
        }

        #endregion

        #region Event Process
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == CS_WM_PASTE)
            {
                // With a filter active, a paste is dropped without reaching the base control
                // unless the clipboard text is one or more digits: "123" pastes, while "12a", "-5"
                // or "" does not. If the clipboard holds no text format, the message falls through
                // to the base control.
                if (this._allowKeyChars != null)
                {
                    IDataObject data = Clipboard.GetDataObject();
                    if ((data != null) && data.GetDataPresent(DataFormats.Text))
                    {
                        string clipboardText = (string)data.GetData(DataFormats.Text);
                        if (Regex.IsMatch(clipboardText, @"^[0-9]+$") == false)
                        {
                            //ペースト時に数字以外が含まれていたらキャンセル
                            return;
                        }
                    }
                }
                else
                {
                    // Without a filter the paste goes straight to the base control.
                    base.WndProc(ref m);
                    return;
                }
            }

            base.WndProc(ref m);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            // Selecting after base handling makes a double-click highlight the whole value rather
            // than a single word.
            this.SelectAll();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Base handlers run before the filtering below. Digits skip the list check entirely;
            // for another character, such as '-' in numeric mode, IndexOf returns -1 and the key
            // is cancelled. With no list, every character is accepted.
            base.OnKeyPress(e);

            //Enter・Escapeを通常押下に変更
            if (e.KeyChar == '\r' || e.KeyChar == (char)Keys.Escape)
            {
                // Enter arrives as '\r'; both it and Escape are consumed before any other rule,
                // whatever the filter.
                e.Handled = true;
                return;
            }
            //Controlキーを押した際の動作
            if (System.Char.IsControl(e.KeyChar))
            {
                // Remaining control characters such as backspace pass untouched, so the filter
                // does not block editing keys; pasting is screened separately in WndProc.
                e.Handled = false;
                return;
            }
            //数字を押した際の動作

            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                //押されたキーが、受け入れ可能かどうかを調べる
                if (this._allowKeyChars != null && Array.IndexOf(_allowKeyChars, e.KeyChar) < 0)
                {
                    //入力キャンセル
                    e.Handled = true;
                    return;
                }
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            // Leave-time colour and font are decided in ExecuteLeaveEvent, which callers can also
            // invoke directly.
            ExecuteLeaveEvent();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            this.SetFocusedStatus();

            // Refresh repaints immediately so the focus colour appears as soon as focus arrives.
            this.Refresh();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            //無効化時はエラー状態をデフォルトに戻す。
            if (this.Enabled == false)
            {
                // With the non-forced flag, a read-only box gets the control colours, and any
                // other box returns to its captured colours and regular font.
                this.SetDefaultStatus(false);
            }
        }


        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // With forced display on, this handler leaves the tooltip alone. Otherwise a read-only
            // box re-sets its tooltip to the current text on every move, so text changed in code
            // shows up.
            if (this.m_IsFoceDispToolTip)
            {
                return;
            }
            if (this.ReadOnly)
            {
                m_ttpInfomation.SetToolTip(this, this.Text);
                return;
            }
        }

        #endregion

        #region Public Function
        /// <summary>
        /// エラー部品であることをわかるように背景色、文字色を変更する。
        /// </summary>
        public void SetErrorStatus()
        {
            // Read-only or disabled boxes do not show the error colour; they get the system
            // control background with black text.
            if ((this.ReadOnly) || (this.Enabled == false))
            {
                this.BackColor = System.Drawing.SystemColors.Control;
                this.ForeColor = Color.Black;
            }
            else
            {
                Color clrBack = nnsConstFile.CS_RGB_FAILED;
                this.BackColor = clrBack;
                this.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// デフォルトの部品であることをわかるように背景色、文字色を変更する。
        /// </summary>
        public void SetDefaultStatus(bool IsParamForced)
        {
            //強制指示でない場合は処理しない。
            if ((IsParamForced == false) && (this.ReadOnly))
            {
                // Without the forced flag, a read-only box gets the control colours and keeps its
                // font. With the flag, ReadOnly is cleared first and the box reverts fully; that
                // path resets the font to regular 11-point MS UI Gothic, which undoes the bold set
                // in ExecuteLeaveEvent.
                this.BackColor = System.Drawing.SystemColors.Control;
                this.ForeColor = Color.Black;
                return;
            }

            //強制指示で、読み取りモードの場合は解除する
            if (IsParamForced && this.ReadOnly)
            {
                this.ReadOnly = false;
            }
            this.BackColor = this.m_clrBackColor_Def;
            this.ForeColor = this.m_clrForeColor_Def;
            this.Font = new Font("MS UI Gothic", 11F);
        }

        public void SetReadOnlyStatus(bool IsParamForced)
        { 
            // Applies the same neutral colours used elsewhere for non-editable boxes, then makes
            // the box read-only.
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ForeColor = Color.Black;
            this.ReadOnly = true;
        }

        public void SetFocusedStatus()
        {
            if ((this.ReadOnly) || (this.Enabled == false))
            {
                this.BackColor = System.Drawing.SystemColors.Control;
                this.ForeColor = Color.Black;
            }
            else
            {
                // Editable, enabled boxes get the focus colour constant; the text is black in both
                // branches.
                this.BackColor = nnsConstFile.CS_RGB_CONTORL_FORCUSED;
                this.ForeColor = Color.Black;
            }
        }

        public string GetValue()
        {
            return this.Text;
        }

        public int GetValueInt()
        {
            // Conversion of the raw Text is handed to nnsCommonFunc.ConvertToInt32.
            return nnsCommonFunc.ConvertToInt32(this.Text);
        }

        public void SetValue(string strParamValue)
        {
            string strSetValue = strParamValue;

            if (this.IsNumeric)
            {
                int intTemp = -1;
                if (int.TryParse(strParamValue, out intTemp))
                {
                    strSetValue = strParamValue;
                }
            }
            this.Text = strSetValue;
        }

        public void SetEmpty(bool IsValueZero)
        {
            if (this.IsNumeric)
            {
                if (IsValueZero)
                {
                    this.SetValue("0");
                }
            }
            this.SetValue(string.Empty);
        }



        public void ExecuteLeaveEvent()
        {
            // Read-only and disabled boxes keep their colours and font on leave.
            if (this.ReadOnly || (this.Enabled == false)) { return; }
            this.BackColor = Color.White;

            // Example: the partner holds "3" and this box holds "5", so the background is white
            // and the font bold. When both hold "5", SetDefaultStatus(false) restores the captured
            // colours and the regular font. Without a cclTextBox partner, the box simply turns
            // white.
            if (this.m_RelationControl != null && m_RelationControl is cclTextBox)
            {
                //対になるコントロールの値と異なる場合修正前起動か修正後起動を判断する。
                if (!((cclTextBox)this.m_RelationControl).Value.Equals(this.Value))
                {
                    //テキストを太字で表示して修正起動であることを表示する。
                    this.Font = new Font("MS UI Gothic", 11F, FontStyle.Bold);
                }
                else
                {
                    //修正起動前、修正起動後の値が一緒だった場合処理しない。
                    this.SetDefaultStatus(false);
                }
            }
        }

        public void SetValueEmpty()
        {
            // Same as setting Value to empty; uscSyvoria_Authority.IniDataToControl uses it to
            // clear boxes.
            SetValue(string.Empty);
        }


        #endregion

        #region Component
        protected override void Dispose(bool disposing)
        {
            // Disposes the container created in InitializeComponent before the base text box is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
