/*
 * Marks a class, and only a class, with a page type and a page ID. Both are fixed by the
 * constructor and exposed read-only, so code that reads the attribute through reflection gets
 * exactly the values written in the declaration.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
	/// <summary>
	/// 画面パターンクラスであることを宣言する属性。
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class PageDefinitionAttribute : Attribute
	{
        private PageType pageType;
        /// <summary>
        /// 自身のクラスの画面種別を取得します。
        /// </summary>
        public PageType PageType
        {
            get
            {
                return pageType;
            }
        }

        private string pageId;
        /// <summary>
        /// 自身のクラスの画面ＩＤを取得します。
        /// </summary>
        public string PageId
        {
            get
            {
                return pageId;
            }
        }

        /// <summary>
        /// <see cref="PageDefinitionAttribute"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="pageType">このクラスの画面種別</param>
        /// <param name="pageId">このクラスの画面ＩＤ</param>
        public PageDefinitionAttribute(PageType pageType, string pageId)
		{
			this.pageType = pageType;
            // Stored as given, with no check for null or empty.
            this.pageId   = pageId;
		}
	}
}
