/*
 * A single shared IPage with an empty PageId and PageName, a null Control, and an OnPageChanged
 * that does nothing.
 */
using System;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder {
	internal sealed class PseudoPage : IPage {
		#region -- fields & constants --

		private static readonly PseudoPage instance = new PseudoPage();

		#endregion
		#region -- constructor --
		
		private PseudoPage() {}

		#endregion
		#region -- public static property --

		public static PseudoPage Object {
			get { return instance; }
		}

		#endregion
		#region -- IPage implements --

		public String PageId {
			get { return String.Empty; }
		}
		public String PageName {
			get { return String.Empty; }
		}
		/// <summary>
		/// This is null, so any caller that invokes through a page's Control, like the serial
		/// receive handler, throws when given this page.
		/// </summary>
		public Control Control {
			get { return null; }
		}
		
		#endregion
		#region -- public method --
		
		public void OnPageChanged(PageChangedEventArgs e) {}
		
		#endregion

	}
}
