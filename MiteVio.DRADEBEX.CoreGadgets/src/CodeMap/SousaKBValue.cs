/*
 * Extends a code entry with a second entry, looked up in the HyoujiFlag group using this element's
 * HyoujiFlag attribute, after the base constructor has parsed Id, Code, Title and options.
 */
using System.Xml;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
	/// <summary>
	/// 操作対象毎固有の表示制御文字列を持つ区分値情報です。
	/// </summary>
	public sealed class SousaKBValue : GenericCodeValue
	{
		private GenericCodeValue m_HyoujiFlag;
		/// <summary>
		/// 操作対象毎固有の表示制御文字列を取得する
		/// </summary>
		public GenericCodeValue HyoujiFlag
		{
			get { return m_HyoujiFlag; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="node">解析対象のXmlNode</param>
		public SousaKBValue(XmlNode node)
			:base(node)
		{
			m_HyoujiFlag = GenericCodeMap.GroupOf("HyoujiFlag").GetValue(XmlHelper.GetNodeValueString(node,"@HyoujiFlag"));
		}
	}
}
