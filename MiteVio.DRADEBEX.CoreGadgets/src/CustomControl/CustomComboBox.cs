/*
 * A drop-down list that users can only pick from and that Tab skips, with a tooltip showing the
 * current text.
 */
using System;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl {
	public sealed class CustomComboBox : ComboBox {
		private ToolTip toolTip = new ToolTip();
		public CustomComboBox() {
            this.TabStop = false;
            DropDownStyle = ComboBoxStyle.DropDownList;
		}
        protected override void OnDropDown(EventArgs e) {
            // The tooltip is blank while the list is open and is set only when it closes, so it
            // stays empty until the list first closes.
            toolTip.SetToolTip(this, string.Empty);
            base.OnDropDown(e);
        }
        protected override void OnDropDownClosed(EventArgs e) {
            toolTip.SetToolTip(this, this.Text);
            base.OnDropDownClosed(e);
        }
    }
}
