/*
 * Supplies an empty page whose ID and display name are both the ID given to the constructor, so
 * that a page opened from the command line has a page to go back to.
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.Client
{
	/// <summary>
	/// 起動引数で開くページの前に、リポジトリにない開く側のページの ID で置く空のページです。
	/// </summary>
	internal sealed class OpenerPage : UserControl, IPage
	{
		private readonly string pageId;

		public OpenerPage(string pageId)
		{
			this.pageId = pageId;
		}

		public string PageId { get { return pageId; } }
		public string PageName { get { return pageId; } }
		public Control Control { get { return this; } }
		public void OnPageChanged(PageChangedEventArgs e) { }
	}
}
