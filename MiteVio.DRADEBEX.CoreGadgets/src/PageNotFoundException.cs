/*
 * Raised for an unloaded page; the message quotes its id.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets
{
	public class PageNotFoundException : Exception
	{
		public PageNotFoundException(string pageId)
			: base("指定されたページ \"" + pageId + "\" は読み込まれていません。")
		{}
	}
}
