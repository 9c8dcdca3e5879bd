/*
 * Pairs a page type with its PageDefinitionAttribute, which is required, and its
 * PageLinkageAttribute, which is optional. Equality and hashing go by the type alone, so instances
 * for the same type collapse in hash-based collections even when InstantiatedByPageLinkage
 * differs.
 */
using System;


namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
	/// <summary>
	/// ページオブジェクトの型と、それに付属するページビルダ用の属性情報を保持します。
	/// </summary>
	internal sealed class PageTypeData
	{

		#region 各種プロパティ処理

			public Type Type { get { return this.type; } }

			public PageDefinitionAttribute PageDefinition { get { return this.pageDefinition; } }

			public PageLinkageAttribute PageLinkage { get { return this.pageLinkage; } }


			public bool InstantiatedByPageLinkage { get { return this.instantiatedByPageLinkage; } set { this.instantiatedByPageLinkage = value; } }
			#endregion

		#region コンストラクタ

			public PageTypeData(Type source)
			{
				this.type = source;

				// 必須属性であるページビルダ用属性を取得する
				object[] values = type.GetCustomAttributes(typeof(PageDefinitionAttribute), false);
				// GetCustomAttributes is called with inherit false, so an attribute declared only
				// on a base class does not count and this throws.
				if (values.Length == 0)
				{ throw new Exception(string.Format("ページオブジェクト定義には PageDefinitionAttribute 属性が必要ですが、それが付属していません。{1:2}Type={0}", source.FullName, Environment.NewLine)); }
				// Only the first attribute is used if several are declared.
				this.pageDefinition = values[0] as PageDefinitionAttribute;

				// 任意属性であるページ連携情報用属性を取得する
				values = type.GetCustomAttributes(typeof(PageLinkageAttribute), false);
				// A missing linkage attribute is replaced by one built from an empty array, so
				// PageLinkage is never null.
				this.pageLinkage = (values.Length > 0) ? values[0] as PageLinkageAttribute : new PageLinkageAttribute(new string[0]);
			}


		#endregion

		#region 物理的同一性比較

		/// <summary>
		/// 指定された値と、物理的に同一であるかを判定します。
		/// </summary>
		/// <param name="value">指定される値</param>
		/// <returns>同一であるものとして、紐付いている型直接比較結果。</returns>
		public override bool Equals(object value)
		{
			PageTypeData other = value as PageTypeData;
			return other != null && this.type.Equals(other.Type);
		}


		/// <summary>
		/// 同一性比較に際するハッシュコードを取得します。
		/// </summary>
		/// <returns>同一性比較に際するハッシュコード</returns>
		public override int GetHashCode()
		{ return this.type.GetHashCode(); }

		#endregion

		#region 非公開（メンバ）

		private Type type;
		private PageDefinitionAttribute pageDefinition;
		private PageLinkageAttribute pageLinkage;
		private bool instantiatedByPageLinkage;

		#endregion

	}


}
