/*
 * A text box that, in Sensitive mode, blocks non-digit keystrokes and rejects non-digit text on
 * validation by warning, clearing the text and raising InputError. Value and Int64Value parse the
 * text and fall back to 0. TryAssertion lets callers validate early, and a flag makes the next
 * Validating event skip the repeat check.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
	public sealed class NumeralTextBox :TextBox
	{
		private KeyInputMode keyInputMode;
		/// <summary>
		/// Set by TryAssertion and cleared by the next OnValidating, so one explicit check is not
		/// followed by a second automatic one.
		/// </summary>
		private bool alreadyChecked = false;

		[Browsable(true)]
		public KeyInputMode KeyInputMode
		{
			get { return keyInputMode; }
			set { this.keyInputMode = value; }
		}

		[Browsable(false)]
		public int Value
		{
			get
			{
				try
				{
					return Convert.ToInt32(this.Text);
				}
				catch
				{
					// Empty, non-numeric or out-of-range text all give 0, so a real 0 and a failed
					// parse look the same.
					return 0;
				}
			}
		}

		[Browsable(false)]
		public long Int64Value
		{
			get
			{
				try
				{
					return Convert.ToInt64(this.Text);
				}
				catch
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// メッセージに「入力が可能であるのは〜のみです。」等の不正であるニュアンスを含んだ
		/// メッセージ出力・記録を契機としてリフレクトされる必要のある他コントロールが記録及び
		/// 出力を行う際に呼ばれるイベントです。
		/// </summary>
		[Browsable(true)]
		public event EventHandler InputError;

		/// <summary>
		/// <see cref="NumeralTextBox"/>クラスのインスタンスを初期化します。
		/// </summary>
		public NumeralTextBox()
		{
			//ページ構成関係で複雑になるためタブを止めます。
			this.TabStop = false;
		}

		private void RaiseInputErrorEvent()
		{
			if (InputError != null)
				InputError(this, EventArgs.Empty);
		}

		protected bool Validate()
		{
			bool success = true; // only Sensitive has a check to fail; the other modes pass

			if (keyInputMode == KeyInputMode.Sensitive)
			{
				//対象文字のみが入っているかチェックして
				System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex("[0-9]*");
				System.Text.RegularExpressions.Match m = pattern.Match(this.Text);
				// [0-9]* always matches at the start, possibly empty, so comparing lengths accepts
				// only all-digit text: "12a" matches "12", length 2 against 3, and fails, while
				// empty text passes.
				success = (m.Success && m.Value.Length == this.Text.Length);
				
				//入ってないときはエラー
				if (!success)
				{
					//警告表示
					PrimaryGears.ShowWarning("CRCTRL_MSG04", "入力が可能であるのは数値のみです。");
					//入力テキスト削除
					this.Text = string.Empty;
					//InputErrorイベント発生
					RaiseInputErrorEvent();
				}

			}

			return success;
		}

		/// <summary>
		/// 部外者向け。
		/// アプリケーション側でコントロールへの入力チェックを実行します。
		/// </summary>
		/// <returns>有効な入力が行われていると判断できた場合は<c>true</c>、それ以外は<c>false</c></returns>
		public bool TryAssertion()
		{
			// Returns false without checking when the box lacks focus.
			bool success = false;
			if (this.Focused)
			{
				alreadyChecked = true;
				success = Validate();
			}
			return success;
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			if (!alreadyChecked)
			{
				//空文字列はチェックしない。
				if (!string.IsNullOrEmpty(this.Text) && !Validate())
				{
					e.Cancel = true;
				}
			}
			else
			{
				//フラグを戻す。
				this.alreadyChecked = false;
			}
		   
			base.OnValidating(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			
			//入力が可能であるのは〜のみです。
			if ((keyInputMode == KeyInputMode.Sensitive) && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				//警告表示
				PrimaryGears.ShowWarning("CRCTRL_MSG04", "入力が可能であるのは数値のみです。");
				e.Handled = true; //OnKeyPressさせずにイベント終了
				//InputErrorイベント発生
				RaiseInputErrorEvent();
			}
			base.OnKeyPress(e);
		}
	}
}
