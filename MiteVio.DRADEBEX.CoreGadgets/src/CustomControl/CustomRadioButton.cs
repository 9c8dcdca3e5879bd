/*
 * A radio button that starts with TabStop off, so Tab skips it.
 */
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
	public sealed class CustomRadioButton :RadioButton
	{
		public CustomRadioButton()
		{
			this.TabStop = false;
		}
	}
}
