/*
 * A Label that starts with navy text; callers can still change ForeColor afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl {
	public sealed class CustomLabel : Label {
        public CustomLabel() {
            this.ForeColor = Color.Navy;
        }
	}
}
