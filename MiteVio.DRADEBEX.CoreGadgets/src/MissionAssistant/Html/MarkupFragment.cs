/*
 * Parses template text written with <$name ...$>...<$/name$> and <$name .../$> tags into a tree of
 * fragments. Construction hashes the body into a digest, splits it by regex into trimmed text runs
 * and recursively built children, then loads the tag itself as XML to read its name and its type,
 * eyesonly and behavior attributes. An Alternative node keeps only the child named by a value in
 * the static SetupParameters list, which all instances share and which must be set before such a
 * node is built. ResolveLinkage then splices Entity children into OuterMarkup references, and Find
 * and FindByName search the tree.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html
{

	/// <summary>
	/// タグ要素を表現します。
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("【Name={Name}】  {GetType()}")]
	internal sealed class MarkupFragment : IEnumerable<MarkupFragment>
	{

		#region Interface
		#region Fields (Group.Definitions)

		private DefinitionType definitionType;
		private FragmentType fragmentType;
		private NotationBehavior notationBehavior;
		private string name;
		/// <summary>
		/// Hash of the body text given to the constructor; an Alternative node replaces it with its
		/// chosen child's digest.
		/// </summary>
		private int digest;
		/// <summary>
		/// Text runs and Markup-type child fragments in document order; Directive children live
		/// only in children, not here.
		/// </summary>
		private object[] fragments;

		#endregion
		#region Properties (Group.QueryAndAccessor)

		public DefinitionType DefinitionType { get { return this.definitionType; } }

		public FragmentType FragmentType { get { return this.fragmentType; } }

		public NotationBehavior NotationBehavior { get { return this.notationBehavior; } }

		public string Name { get { return this.name; } }
		
		public int Digest { get { return this.digest; } }

		public object[] Fragments { get { return this.fragments; } }

		/// <summary>
		/// Copies the sequence into a new static list, so the setting applies to every fragment
		/// built afterwards; assigning null makes the List constructor throw ArgumentNullException.
		/// </summary>
		public static IEnumerable<SetupParameter> SetupParameters { set { MarkupFragment.setupParameters = new List<SetupParameter>(value); } }
				
		public bool IsValid { get { return !string.IsNullOrEmpty(this.name); } }

		/// <summary>
		/// 下位フラグメントの有無。
		/// </summary>
		public bool HasChildren { get { return (this.children.Count) > 0; } }

		#endregion
		#region Constructors (Group.Constructor)

		/// <summary>
		/// nodeMarkup is the tag's inner text without the &lt;$ $&gt; delimiters; an empty one
		/// means bodyMarkup is itself a whole self-closing tag.
		/// </summary>
		public MarkupFragment(string nodeMarkup, string bodyMarkup) { this.Construct(nodeMarkup, bodyMarkup); }
		
		public MarkupFragment(string bodyMarkup) : this(string.Empty, bodyMarkup) { }

		#endregion
		#region Methods (Group.Query)

		/// <summary>
		/// 指定した名前の属性値を返却する。
		/// </summary>
		/// <param name="name">要求する属性値の名前</param>
		/// <returns>指定した名前の属性値</returns>
		public string GetAttribute(string name)
		{ string value; if (attributes.TryGetValue(name, out value)) return value; else return string.Empty; }


		/// <summary>
		/// 指定した条件に該当する小要素を見つける。
		/// </summary>
		/// <param name="condition">条件</param>
		/// <param name="recursive">条件を再帰的に走査するか</param>
		/// <returns>条件に該当する最初の小要素</returns>
		public MarkupFragment Find(Predicate<MarkupFragment> condition, bool recursive)
		{
			// Depth-first: each direct child is tested before descending into it, and only Chamber
			// children are descended; the first hit in that order wins, null if none.
			foreach (MarkupFragment child in this.children)
			{
				// 直接探索対象として見つかればそれを返答する
				if (condition(child)) { return child; }
				// 再帰探索中にかぎり、入れ子コレクションとして見つかった場合はその入れ子コレクションを再探索する
				if (recursive && child.FragmentType == FragmentType.Chamber)
				{ var nextChild = child.Find(condition, recursive); if (nextChild != null) { return nextChild; } }
			}
			return null;
		}

		/// <summary>
		/// 指定した名前と一致する小要素を見つける。
		/// </summary>
		/// <param name="name">名前</param>
		/// <param name="recursive">指定した名前を再帰的に走査するか</param>
		/// <returns>指定した名前と一致する最初の小要素</returns>
		public MarkupFragment FindByName(string name, bool recursive)
		{
			// Same walk as Find, with a case-insensitive name comparison.
			foreach (MarkupFragment child in this.children)
			{
				// 直接探索対象として見つかればそれを返答する
				if (string.Compare(child.Name, name, true) == 0) { return child; }
				// 再帰探索中にかぎり、入れ子コレクションとして見つかった場合はその入れ子コレクションを再探索する
				if (recursive && child.FragmentType == FragmentType.Chamber)
				{ var nextChild = child.FindByName(name, recursive); if (nextChild != null) { return nextChild; } }
			}
			return null;
		}


		#endregion
		#region Methods (Group.Operation)

		/// <summary>
		/// 連携元の外部マークアップを解決する。
		/// </summary>
		public void ResolveLinkage()
		{
			if (this.IsValid)
			{
				// Entity children are the link sources; all other children are scanned for
				// OuterMarkup references.
				var outers = new List<MarkupFragment>();
				var innies = new List<MarkupFragment>();
				foreach (MarkupFragment child in this.children)
				{ if (child.FragmentType == FragmentType.Entity) { outers.Add(child); } else { innies.Add(child); } }
				if (outers.Count > 0)
				{
					foreach (MarkupFragment innie in innies) { this.ResolveLinkage(outers, innie); }
					// Entity children are Directive, so they never entered Fragments; removing
					// them only drops them from the tree and from later searches.
					foreach (MarkupFragment outer in outers) { this.children.Remove(outer); }
				}
			}
		}

		private void ResolveLinkage(List<MarkupFragment> outers, MarkupFragment fragment)
		{
			// Only the direct children of the given fragment are examined; an OuterMarkup nested
			// deeper is not reached from here.
			foreach (MarkupFragment child in fragment)
			{
				if (string.Compare(child.Name, "OuterMarkup", true) == 0)
				{
					// Attribute keys were lowercased at construction, so the lowercase key is
					// needed here.
					string markupName = child.GetAttribute("markup");
					if (string.IsNullOrEmpty(markupName)) { throw new Exception("HTMLテンプレート定義内の、外部マークアップ参照に有効な参照名が指定されていません。"); }
					var outer = outers.Find(item => string.Compare(item.Name, markupName, true) == 0);
					if (outer != null)
					{
						// 再帰的に探索して深いところから連結（replaceに近いですが、循環参照を作成しないように注意すること）
						fragment.ResolveLinkage(outers, outer);
						// The OuterMarkup child takes over the Entity's state; children, fragments
						// and attributes become the same object references, not copies, so later
						// changes to one show in the other.
						child.definitionType = outer.definitionType;
						child.fragmentType = FragmentType.Chamber;
						child.notationBehavior = outer.notationBehavior;
						child.name = outer.name;
						child.digest = outer.digest;
						child.fragments = outer.fragments;
						child.attributes = outer.attributes;
						child.children = outer.children;
					}
				}
			}
		}

		#endregion
		#region Methods (Group.Construction)

		/// <summary>
		/// インスタンスを構築する。
		/// </summary>
		/// <param name="nodeMarkup">ノードDOM文字列</param>
		/// <param name="bodyMarkup">ノードの子要素が属するドキュメントDOM文字列</param>
		private void Construct(string nodeMarkup, string bodyMarkup)
		{
			// For a paired tag this covers only its child markup; for a self-closing tag, the
			// whole tag text.
			this.digest = MarkupFragment.GenerateDigest(bodyMarkup);
			bool singleFormed = string.IsNullOrEmpty(nodeMarkup);
			if (singleFormed)
			{ nodeMarkup = bodyMarkup.Replace("$", string.Empty); }
			else
			{
				// bodyMarkup内の全ての子要素を処理する
				this.BuildMarkupFragments(bodyMarkup);
				// nodeMarkup内はタグ内容だけからなる空要素の形を作る
				nodeMarkup = string.Format("<{0}/>", nodeMarkup);
			}

			try
			{
				var document = new XmlDocument();
				// With no resolver, DTDs or external entities named in the markup are not fetched.
				document.XmlResolver = null;
				document.LoadXml(nodeMarkup);
				var node = document.DocumentElement;

				this.attributes = new Dictionary<string, string>(node.Attributes.Count);
				// Two attributes whose names differ only in case lowercase to one key and make
				// Dictionary.Add throw ArgumentException, which the XmlException handler below
				// does not catch.
				foreach (XmlAttribute attribute in node.Attributes) { attributes.Add(attribute.Name.ToLower(), attribute.Value); }

				this.name = node.Name;
				this.fragmentType = MarkupFragment.ExtractFragmentType(node, singleFormed);
				// Entity fragments are Directive whatever eyesonly says.
				this.definitionType = (this.fragmentType == FragmentType.Entity) ? DefinitionType.Directive : MarkupFragment.ExtractDefinitionType(node);
				this.notationBehavior = MarkupFragment.ExtractNotationBehavior(node);

				// 【重要！】スイッチ要素の場合は、後続のノードのうち、
				// 指定されたキーと一致するノードだけを残し、それ以外のノードをすべて除去する
				if (notationBehavior == NotationBehavior.Alternative)
				{
					// The setup parameter is looked up by this node's own name,
					// case-insensitively, among direct children only.
					string parameter = GetParameterValue(this.name);
					if (string.IsNullOrEmpty(parameter))
					{ throw new Exception("HTMLテンプレートに選択ノードが存在しますが、アプリケーションから選択操作が行われていません。"); }

					var matched = this.Find(child => string.Compare(child.Name, parameter, true) == 0, false);
					if (matched != null)
					{
						if (matched.HasChildren)
						{
							// When the chosen child has children, this node takes over its
							// children, fragments and digest, replacing its own text runs;
							// otherwise only the matched child remains in children and Fragments
							// stays as built.
							this.children = matched.children;
							this.fragments = matched.fragments;
							this.digest = matched.digest;
						}
						else { this.children.RemoveAll(child => !child.Equals(matched)); }
					}// else {無視、見つからないのはエラーではなく、テンプレート使用者の責任範囲と」
				}
			}
			catch (XmlException origin)
			{ throw new Exception(string.Format("XML解析エラーです。HTMLテンプレート定義の記述に誤りがある可能性があります。{1:2}解析試行対象：{0}", nodeMarkup, Environment.NewLine), origin); }
		}

		private void BuildMarkupFragments(string target)
		{
			var childFragments = new List<MarkupFragment>();
			var fragments = new List<object>();
			int nextStart = 0;
			// Singleline lets a tag body span lines; the lazy .*? ends each match at the first
			// closing tag with the same name.
			var match = Regex.Match(target, MarkupFragment.rulerPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
			while (match.Success)
			{
				// Text before each match is trimmed and stored even when empty, where Trim turns
				// it into a line break.
				fragments.Add(MarkupFragment.Trim(target.Substring(nextStart, match.Index - nextStart)));
				// 同じタグに対応するマークアップフラグメントはただ一つを使いまわす。
				MarkupFragment fragment = childFragments.Find(child => MarkupFragment.GenerateDigest(match.Value) == child.Digest);
				if (fragment == null)
				{
					// A paired tag passes its inner tag text and its body; a self-closing tag
					// passes the whole match as body.
					if (match.Groups[Names.ChildNodes].Success) { fragment = new MarkupFragment(match.Groups[Names.TagContent].Value, match.Groups[Names.ChildNodes].Value); }
					else { fragment = new MarkupFragment(match.Value); }
					childFragments.Add(fragment);
				}
				// Example: A<$x/$>B gives fragments A, x, B when x is Markup; a Directive x gives
				// just A and B but is still kept in children.
				if (fragment.DefinitionType == DefinitionType.Markup) { fragments.Add(fragment); }
				nextStart = match.Index + match.Length;
				match = match.NextMatch();
			}
			// The text after the last match is always added, so a body without tags yields one
			// trimmed text element.
			fragments.Add(MarkupFragment.Trim(target.Substring(nextStart)));
			this.fragments = fragments.ToArray();
			this.children = childFragments;
		}



		#endregion
		#region Methods (Group.Extract)

		/// <summary>
		/// 前後の改行以前の空白文字を削除する。
		/// </summary>
		/// <param name="source">ソース文字列</param>
		/// <returns>削除後の文字列</returns>
		private static string Trim(string source)
		{
			// Example: "  \r\n abc \t" becomes "\r\n abc" once spaces and tabs are cut, then "
			// abc" once leading line breaks go; an empty result becomes Environment.NewLine.
			var step1 = source.Trim(new char[] { ' ', '\u3000', '\t' });
			var step2 = step1.TrimStart(new char[] { '\r', '\n' });
			if (!string.IsNullOrEmpty(step2)) { return step2; } else { return Environment.NewLine; }
		}

		/// <summary>
		/// 同一性判定に用いるダイジェストを生成する。
		/// </summary>
		/// <param name="source">ソース文字列</param>
		/// <returns>ダイジェスト</returns>
		private static int GenerateDigest(string source)
		{ return source.GetHashCode(); }

		/// <summary>
		/// 指定した名前のセットアップパラメータの値を取得する。
		/// </summary>
		/// <param name="name">パラメータ名</param>
		/// <returns>パラメータ値（見つからない場合は空文字列）</returns>
		private static string GetParameterValue(string name)
		{
			// Case-insensitive name match; throws NullReferenceException if SetupParameters was
			// never assigned.
			SetupParameter found = setupParameters.Find(parameter => string.Compare(name, parameter.Name, true) == 0);
			if (found == null) { return string.Empty; } else { return found.Value; }
		}

		/// <summary>
		/// 指定した属性値の定義種別を取得する。
		/// </summary>
		/// <param name="node">属性情報スコープ</param>
		/// <returns>指定した属性値の定義種別</returns>
		private static DefinitionType ExtractDefinitionType(XmlNode node)
		{
			// Missing or empty eyesonly means Markup; a value parsed by bool.TryParse as true
			// gives Directive, false gives Markup, and any other text throws.
			string value = XmlHelper.GetAttributeValue(node, "eyesonly");
			if (string.IsNullOrEmpty(value)) { return DefinitionType.Markup; }
			bool result;
			if (bool.TryParse(value, out result))
			{ if (!result) { return DefinitionType.Markup; } else { return DefinitionType.Directive; } }
			else { throw new Exception("HTMLテンプレート定義内に存在するノードに、不正な定義種別が指定されています。"); }
		}

		/// <summary>
		/// 指定した属性値のマークアップタイプを取得する。
		/// </summary>
		/// <param name="node">属性情報スコープ</param>
		/// <returns>指定した属性値のマークアップタイプ</returns>
		private static FragmentType ExtractFragmentType(XmlNode node, bool singleFormed)
		{
			// Without a type attribute a paired tag is a Chamber and a self-closing tag Immediate.
			string value = XmlHelper.GetAttributeValue(node, "type");
			if (string.IsNullOrEmpty(value))
			{ if (!singleFormed) { return FragmentType.Chamber; } else { return FragmentType.Immediate; } }
			try
			{
				var type = (FragmentType)Enum.Parse(typeof(FragmentType), value, true);
				// An explicit type must share a bit with Immediate for a self-closing tag, or with
				// Chamber for a paired one; parse failures and this check both surface as the same
				// generic exception.
				if (singleFormed ? ((type & FragmentType.Immediate) == 0) : ((type & FragmentType.Chamber) == 0))
				{ throw new Exception(); }
				else
				{ return type; }
			}
			catch (Exception) { throw new Exception("HTMLテンプレート定義内に存在するノードに、不正なマークアップタイプが指定されています。"); }
		}

		/// <summary>
		/// 指定した属性値のノードの作用を取得する。
		/// </summary>
		/// <param name="node">属性情報スコープ</param>
		/// <returns>指定した属性値のノードの作用</returns>
		private static NotationBehavior ExtractNotationBehavior(XmlNode node)
		{
			string value = XmlHelper.GetAttributeValue(node, "behavior");
			// No behavior attribute means Selectable; otherwise the name is parsed
			// case-insensitively.
			if (string.IsNullOrEmpty(value)) { return NotationBehavior.Selectable; }
			try { return (NotationBehavior)Enum.Parse(typeof(NotationBehavior), value, true); }
			catch (Exception) { throw new Exception("HTMLテンプレート定義内に存在するノードに、不正なノードの作用が指定されています。"); }
		}


		#endregion
		#region Methods (Group.System)

		/// <summary>
		/// Enumeration yields direct children only.
		/// </summary>
		IEnumerator<MarkupFragment> IEnumerable<MarkupFragment>.GetEnumerator() { return this.children.GetEnumerator(); }

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return ((IEnumerable<MarkupFragment>)this).GetEnumerator(); }

		#endregion
		#region Class (Group.Definitions)

		private static class Names
		{
			public const string TagName = "tag_name";
			public const string TagContent = "tag_content";
			public const string ChildNodes = "child_nodes";
		}


		#endregion
		#region Fields (Group.Mixture)

		private List<MarkupFragment> children = new List<MarkupFragment>();

		private Dictionary<string, string> attributes;

		private static List<SetupParameter> setupParameters;

		private static readonly string rulerPattern;

		/// <summary>
		/// Builds the pattern: the first alternative matches &lt;$Row
		/// id='1'$&gt;body&lt;$/Row$&gt;, capturing tag_name Row, tag_content Row id='1' and
		/// child_nodes body; the second matches a self-closing &lt;$Br/$&gt; with no named groups.
		/// </summary>
		static MarkupFragment()
		{ MarkupFragment.rulerPattern = string.Format("(?:{0}(?<{3}>(?<{2}>\\w+).*?){1}(?<{4}>.*?){0}/\\k<{2}>{1})|({0}\\w+.*?/{1})", Regex.Escape("<$"), Regex.Escape("$>"), Names.TagName, Names.TagContent, Names.ChildNodes); }



		#endregion
		#endregion

	}

}
