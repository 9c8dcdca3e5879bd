using System;
using System.Diagnostics.CodeAnalysis;
namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
	/// <summary>
	/// ページ動画作成時にポートが画面遷移情報を持つ事を示すカスタム属性です。
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class PageLinkageAttribute: Attribute
	{
		/// <summary>
		/// ページ画面遷移時に対象となる画面のSymbol Path Stringのリストを取得する
		/// </summary>
		public string[] NextPagesFromThis
		{
			// Returns the stored array itself, so callers can change its elements.
			get { return nextPagesFromThis; }
		}
		private string[] nextPagesFromThis;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="nextPagesFromThis">遷移化となりうるSymbol Path Stringを列挙。可変パラメータです。</param>
		public PageLinkageAttribute(params string[] nextPagesFromThis)
		{
			// With no arguments this is an empty array.
			this.nextPagesFromThis = nextPagesFromThis;
		}
	}
}//end of namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
