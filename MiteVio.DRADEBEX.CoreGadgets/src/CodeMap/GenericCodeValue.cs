/*
 * Builds one code entry from an XML element: the Id, Code and Title attributes, plus any child
 * Option elements, which become a name-to-value map. After construction the entry is read-only.
 * Option lookups fall back to an empty sequence or an empty string when the element had no Option
 * children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
	/// <summary>
	/// 区分値情報を表すクラスです。
	/// </summary>
	public class GenericCodeValue
	{
		/// <summary>
		/// This stays null when the element has no Option children, and both option accessors test
		/// for that before using it.
		/// </summary>
		private Dictionary<string,string> options;
		private string id;
		private int code;
		private string title;

		/// <summary>
		/// オプション値の一覧を取得する
		/// </summary>
		public IEnumerable<string> OptionalValues
		{
			get {
				if(options == null){
					yield break;
				}
				foreach(KeyValuePair<string,string> option in options){
					yield return option.Value;
				}
			}
		}

		/// <summary>
		/// 識別子を取得する
		/// </summary>
		public string Id
		{
			get { return id; }
		}

		/// <summary>
		/// コード値を取得する
		/// </summary>
		public int Code
		{
			get { return code; }
		}

		/// <summary>
		/// 表示名称を取得する
		/// </summary>
		public virtual string Title
		{
			get { return title; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="node">解析対象のXmlNode</param>
		internal GenericCodeValue(XmlNode node)
		{
			id = XmlHelper.GetNodeValueString(node,"@Id");
			// Convert.ToInt32 throws FormatException for text that is not a number, such as "A1",
			// so a malformed Code attribute stops construction.
			code = Convert.ToInt32(XmlHelper.GetNodeValueString(node,"@Code"));
			title = XmlHelper.GetNodeValueString(node,"@Title");
			XmlNodeList optionNodes = node.SelectNodes("Option");
			if(optionNodes.Count > 0){
				options = new Dictionary<string,string>(optionNodes.Count);
				foreach(XmlNode optionNode in optionNodes){
					// Dictionary.Add throws ArgumentException when two Option elements share a
					// Name, so names must be unique within one entry.
					options.Add(XmlHelper.GetNodeValueString(optionNode,"@Name"),XmlHelper.GetNodeValueString(optionNode,"@Value"));
				}
			}
		}

		/// <summary>
		/// 指定した名称のオプション値を取得する
		/// </summary>
		/// <param name="name">オプション名</param>
		/// <returns>オプション値。存在しない場合は空文字列</returns>
		public string OptionalValueOf(string name)
		{
			string value;
			if(options == null || !options.TryGetValue(name,out value)){
				return string.Empty;
			}
			return value;
		}
	}
}
