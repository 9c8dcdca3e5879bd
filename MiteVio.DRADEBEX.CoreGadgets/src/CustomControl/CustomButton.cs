using System.Drawing;
using System.Windows.Forms;
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
    /// <summary>
    /// フォーカスに関した不都合を防止する Buttonです。
    /// </summary>
    public sealed class CustomButton : Button
    {
        /// <summary>
        /// <see cref="CustomButton"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CustomButton()
        {
            // With TabStop off, the Tab key never moves focus onto this button.
            this.TabStop = false;
        }

        /// <summary>
        ///  Overridden to follow changes of the Enabled state.
        /// </summary>
        /// <param name="e">
        ///  Event information
        /// </param>
        /// <remarks>
        ///  The font is made bold while the button is enabled and regular while it is disabled.
        /// </remarks>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // The new Font copies the current family and size and changes only the style.
            Font = new Font(this.Font, (this.Enabled ? FontStyle.Bold : FontStyle.Regular));

            base.OnEnabledChanged(e);
        }
    }
}
