/*
 * Page control error whose message prefixes the caller's text.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets
{
	public class PageControlException : Exception
	{
		public PageControlException(string message)
			: base("ページコントロールエラーです。" + message)
		{
		}
	}
}
