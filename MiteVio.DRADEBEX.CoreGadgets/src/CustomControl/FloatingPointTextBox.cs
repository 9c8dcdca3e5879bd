/*
 * Numeric text box whose KeyInputMode decides when its text is checked. In Insensitive mode the
 * check runs when focus leaves or when outer code calls TryAssertion, and a valid entry is
 * rewritten as a signed number with one decimal. In Sensitive mode the text is checked before each
 * typed character. Every check goes through InnerValidation, which on failure calls
 * PrimaryGears.ShowWarning, empties the box and raises InputError. The alreadyChecked flag links
 * TryAssertion to OnValidating so that one focus loss is not checked twice.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
    /// <summary>
    /// 浮動小数点形式あるいは整数形式のデータ入力を行います。
    /// </summary>
    public sealed class FloatingPointTextBox : TextBox
    {
        /// <summary>
        /// Only Insensitive and Sensitive are tested in this class, so any other value turns every
        /// check off.
        /// </summary>
        private KeyInputMode keyInputMode;
        /// <summary>
        /// このコントロールのキー入力検証モードを取得もしくは設定します。
        /// </summary>
        [Browsable(true)]
        public KeyInputMode KeyInputMode
        {
            get { return this.keyInputMode; }
            set { this.keyInputMode = value; }
        }
        /// <summary>入力フォーカスの執行を判定します。</summary>
        private bool alreadyChecked = false;
        /// <summary>
        /// このコントロールが表示している数値を取得します。
        /// </summary>
        [Browsable(false)]
        public double Value
        {
            get
            {
                try
                {
                    string returnValue;
                    switch (this.Text[0])
                    {
                        // A leading '+' is dropped before parsing, so "+12.5" gives 12.5; a
                        // leading '-' stays in the text and is parsed as part of the number.
                        case '+':
                            returnValue = this.Text.Substring(1, this.Text.Length - 1);
                            break;
                        case '-':
                        default:
                            returnValue = this.Text;
                            break;
                    }

                    return Convert.ToDouble(returnValue);
                }
                catch
                {
                    return 0;
                }
            }
        }

        private EventHandler inputError = null;
        /// <summary>
        /// フォーマットエラーあるいは有効でないキー入力が行われたときに発生するイベントです。
        /// </summary>
        [Browsable(true)]
        public event EventHandler InputError
        {
            add { inputError += value; }
            remove { inputError -= value; }
        }


        /// <summary>
        /// <see cref="FloatingPointTextBox"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        public FloatingPointTextBox()
        {
            this.TabStop = false;
        }

        private void RaiseInputErrorEvent()
        {
            if(inputError != null)
            {
                inputError(this, EventArgs.Empty);
            }
        }


        private bool InnerValidation(out double value)
        {
            // Accepts an optional sign followed either by digits only, or by digits, at most one
            // dot and at least one more digit. "5", "-12" and "+1.25" pass, while "5.", ".5" and
            // "1.2.3" fail.
            Regex regex    = new Regex(@"^[+-]?(([0-9]+\.?[0-9]+)|[0-9]+)$");
            Match matching = regex.Match(this.Text);
            // The length comparison also rejects a match shorter than Text, as when $ matches just
            // before a trailing newline.
            if(!matching.Success || matching.Value.Length != Text.Length || !double.TryParse(this.Text, out value))
            {
                PrimaryGears.ShowWarning("CRCTRL_MSG01", "有効な整数、あるいは小数の値を入力して下さい。\r\nなお、入力が可能であるのは先頭の符号（+/-）、数値、一つの小数点のみです。");
                Text = string.Empty;
                RaiseInputErrorEvent();

                // The text has already been cleared before InputError is raised, and value is
                // reset so every failure path returns 0.
                value = 0;
                return false;
            }

            return true;
        }
        /// <summary>
        /// フォーカスを失うまでの入力を検証し、整形された数値を再格納します。
        /// この関数は、テキストボックスのフォーカスが外されたときに発火します。
        /// </summary>
        protected bool Validate()
        {
            bool returnValue = true;
            // Only Insensitive mode checks and formats. The other modes have no check to fail and
            // return true.
            if (this.keyInputMode == KeyInputMode.Insensitive)
            {
                double value;
                returnValue = InnerValidation(out value);
                if (returnValue)
                {
                    // 小数点以下第一位までに切り上げを行う
                    int decimalPointPlace = Text.IndexOf('.');
                    if (decimalPointPlace != -1)
                    {
                        // Counts the digits after the dot: "1.25" has its dot at index 1 and
                        // length 4, giving 2.
                        int decimalPlace = Text.Length - (decimalPointPlace + 1);
                        if (decimalPlace >= 2)
                        {
                            // For example, 1.23 gives ceiling(12.3) = 13, so 1.3; for negatives
                            // the ceiling moves toward zero, so -1.25 gives -12, so -1.2.
                            value = Math.Ceiling(value * 10) / 10;  // 第一位をもっとも小さな単位として切り上げ
                        }
                    }
                    // "5" becomes "+5.0", "-3" becomes "-3.0" and 0 becomes "0.0"; the rewritten
                    // text still passes InnerValidation.
                    Text = string.Format("{0}{1:F1}", (value > 0 ? "+" : string.Empty), value);
                }
            }

            return returnValue;
        }
        /// <summary>
        /// <see cref="Validate"/>メソッドを介して、既存の入力値を検証します。
        /// </summary>
        public bool TryAssertion()
        {
            bool returnValue = false;
            if (this.Focused)
            {
                // Set before validating so that the Validating event from the next focus loss
                // skips its own check once.
                alreadyChecked = true;
                returnValue = Validate();
            }
            return returnValue;
        }
        /// <summary>
        /// 管理下にある<see cref="T:System.ComponentModel.CancelEventArgs"/>を発生させます。
        /// </summary>
        /// <param name="e">
        /// 検証イベントデータを格納している<see cref="T:System.ComponentModel.CancelEventArgs"/>。
        /// </param>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!alreadyChecked)
            {
                // MsgBoxを出してから（あるいはユーザの意思によって）フォーカスを戻ると、（マウスクリック）入力フォーカスを失ったとして
                // この処理が走るので、上位で入力値チェックが行われていた場合、戻り値をオーバーライドして返します。
                if (!string.IsNullOrEmpty(this.Text))
                {
                    // An empty box is never checked, so a blank field passes. A failed check
                    // cancels the focus change and leaves the user in the box that InnerValidation
                    // has just emptied.
                    if (!Validate())
                    {
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                alreadyChecked = false;
            }
            base.OnValidating(e);
        }
        /// <summary>
        /// 管理下にある<see cref="T:System.Windows.Forms.TextBox.KeyPress"/>を発生させます。
        /// </summary>
        /// <param name="e">
        /// 検証イベントデータを格納している<see cref="T:System.Windows.Forms.KeyPressEventArgs"/>。
        /// </param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // KeyPress fires before the character is inserted, so this checks the text as it was
            // before this key. Control keys such as Backspace are not checked, nor is text still
            // being typed: empty, a lone sign or ending in a dot.
            if (this.keyInputMode == KeyInputMode.Sensitive && !char.IsControl(e.KeyChar)
                && this.Text.TrimStart('+', '-').Length != 0 && !this.Text.EndsWith("."))
            {
                double value;
                // The result is ignored: failure acts only through InnerValidation's side effects,
                // and e.Handled is not set, so the key is not suppressed here.
                InnerValidation(out value);
            }
            base.OnKeyPress(e);
        }
    }
}
