/*
 * A page host with one fixed page, set only at construction.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
	internal sealed class VirtualPageGuide :IPageHost
	{
		private IPage currentPage;
		/// <summary>
		/// 現在表示されているページを取得します。
		/// </summary>
		public IPage CurrentPage
		{
			get { return currentPage; }
		}

		public VirtualPageGuide(IPage page)
		{
			this.currentPage = page;
		}
	}
}
