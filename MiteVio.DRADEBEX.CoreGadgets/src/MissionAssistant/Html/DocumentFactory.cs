/*
 * Turns an HTML template that carries a <@DeclareTemplate ... @> declaration into text. Assigning
 * the template takes the id from the declaration and keeps the rest as a buffer. Setup then parses
 * that buffer into a MarkupFragment tree and drops the raw text. Callers fill the DataHolderSlot
 * returned by CreateDataSlot and pass it to Materialize or MaterializeToFile, which walk the tree
 * to emit literal text and active holder values.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html
{
	/// <summary>
	/// HTMLテンプレートから文書を生成するクラスです。
	/// </summary>
	public sealed class DocumentFactory
	{
		private string templateId;
		/// <summary>
		/// テンプレートのエイリアスを取得する。
		/// </summary>
		public string TemplateId
		{
			get { return templateId; }
		}

		/// <summary>
		/// 文字列化の用意ができているかを取得する
		/// </summary>
		public bool IsReady
		{
			get { return !(rootFragment==null); }
		}


		internal string Template
		{
			set {
				// The pattern is <@DeclareTemplate.*?@>. Singleline lets the declaration span
				// lines, and the lazy match stops at the first @>.
				string pattern = string.Format("{0}{2}.*?{1}",Regex.Escape("<@"),Regex.Escape("@>"),"DeclareTemplate");
				Match match = Regex.Match(value,pattern,RegexOptions.Singleline);
				if(!match.Success){
					throw new Exception("HTMLテンプレートとして読み込まれたファイルに、規定の宣言が存在しません。");
				}
				// 識別子の取得
				templateId = ExtractTemplateId(match.Value);
				// Every copy of the declaration text is removed, and leading and trailing CR/LF
				// are trimmed, so only the body remains for Setup.
				templateBuffer = value.Replace(match.Value,string.Empty).Trim(new char[]{'\r','\n'});
			}
		}
		private string templateBuffer;
		private MarkupFragment rootFragment;

		private DocumentFactory(){}

		internal DocumentFactory(string template)
		{
			Template = template;
		}

		public void Setup(params SetupParameter[] parameters)
		{
			// An empty buffer means either the body was empty or Setup already ran, since a
			// successful run clears it. A second call therefore keeps the existing tree.
			if(string.IsNullOrEmpty(templateBuffer)){
				return;
			}
			// The parameters are stored in a static member of MarkupFragment before the root is
			// built, so they apply to every factory that runs Setup afterwards.
			try {
				// セットアップパラメータを登録
				MarkupFragment.SetupParameters = parameters;

				// ルートとなるフラグメントを構築
				rootFragment = new MarkupFragment("root",templateBuffer);
				rootFragment.ResolveLinkage();

				// テンプレートバッファは消去
				templateBuffer = null;
			}catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.Error,ex);
				throw;
			}
		}

		public void ReloadTemplate()
		{
			if(templateId!=null) {
				Template = DocumentFactories.GetTemplateOf(templateId);
			}
		}

		public DocumentFactory Duplicate()
		{
			// The copy shares only the id. It reloads its own template text and has no fragment
			// tree until Setup is run on it.
			DocumentFactory doc = new DocumentFactory();
			doc.templateId = this.templateId;
			doc.ReloadTemplate();
			return doc;
		}

		public DataHolderSlot CreateDataSlot()
		{
			try {
				return IsReady ? new DataHolderSlot(rootFragment) : null;
			}catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.Error,ex);
				throw;
			}
		}

		public string Materialize(DataHolderSlot dataSlot)
		{
			StringBuilder buf = new StringBuilder();
			if(dataSlot!=null) {
				try {
					// Each stage is one row of holders, and the whole fragment sequence is emitted
					// once per stage. A slot with three stages repeats its markup three times.
					foreach(DataHolder[] matrix in dataSlot.Stages){
						foreach(object item in dataSlot.BaseDefinition.Fragments){
							// MarkupFragmentだったら対となっているDataHolderを検索してその値を
							// そうでなければ選択肢をそのまま
							if(item is MarkupFragment){
								MarkupFragment markup = (MarkupFragment)item;
								// Finds the holder whose definition is this fragment. A fragment
								// with no holder, or with an inactive one, produces no output.
								DataHolder holder = Array.Find<DataHolder>(matrix,delegate(DataHolder candidate){ return candidate.BaseDefinition.Equals(markup); });
								// 表示されている場合
								if(holder!=null && holder.IsActive){
									DataHolderSlot slotHoleder = holder as DataHolderSlot;
									if(slotHoleder!=null){
										// Nested slots recurse. Each level catches, logs and
										// rethrows, so one failure is logged once per nesting
										// level.
										buf.Append(Materialize(slotHoleder));
									}else{
										buf.Append(holder.DisplayValue);
									}
								}
							}else{
								buf.Append(item);
							}
						}//end of foreach
					}//end of foreach
				}catch(Exception ex) {
					LogSender.SendTraceLog(TraceType.Error,ex);
					throw;
				}
			}
			return buf.ToString();
		}

		public void MaterializeToFile(string outputPath,DataHolderSlot dataSlot)
		{
			// FileMode.Create overwrites an existing file. The text is encoded as Shift-JIS, and
			// WriteLine adds a trailing newline.
			using(StreamWriter writer = new StreamWriter(File.Open(outputPath,FileMode.Create,FileAccess.Write,FileShare.Read),Encoding.GetEncoding("shift-jis"))){
				writer.WriteLine(Materialize(dataSlot));
			}
		}

		private static string ExtractTemplateId(string nodeString)
		{
			XmlDocument doc = new XmlDocument();
			// Removing every '@' turns the declaration into markup that XmlDocument can load, so
			// its id attribute can be read.
			doc.LoadXml(nodeString.Replace("@",string.Empty));
			string id = XmlHelper.GetAttributeValue(doc.DocumentElement,"id");
			if(string.IsNullOrEmpty(id)){
				throw new Exception("HTMLテンプレート宣言中に識別子が指定されていません。");
			}
			return id;
		}

		/// <summary>
		/// ドキュメント中で使用可能なMarkup名称の列挙を表す文字列を生成する
		/// </summary>
		/// <returns></returns>
		public string EnumerateMarkupNames()
		{
			return this.EnumerateMarkupNames(rootFragment,string.Empty);
		}

		private string EnumerateMarkupNames(MarkupFragment fragment,string parentName)
		{
			StringBuilder buf = new StringBuilder();
			foreach(MarkupFragment child in fragment){
				if(child.FragmentType == FragmentType.Chamber){
					// A chamber lists itself and then its children, using its own name as their
					// parent. At the top level the parent is empty, which gives lines such as " /
					// header".
					buf.AppendLine(string.Format("{0} / {1}",parentName,child.Name));
					buf.AppendLine(EnumerateMarkupNames(child,child.Name));
				}else{
					string format = child.GetAttribute("format");
					if(string.IsNullOrEmpty(format)){
						buf.AppendLine(string.Format("{0} / {1}",parentName,child.Name));
					}else{
						buf.AppendLine(string.Format("{0} / {1}  format=\"{2}\"",parentName,child.Name,format));
					}
				}
			}
			return buf.ToString();
		}
	}

	/// <summary>
	/// セットアップ・パラメータを表現するクラスです。
	/// </summary>
	public sealed class SetupParameter
	{
		/// <summary>
		/// セットアップ・パラメータ名を取得する。
		/// </summary>
		public string Name
		{
			get { return name; }
		}
		private string name;

		/// <summary>
		/// セットアップ・パラメータ値を取得する。
		/// </summary>
		public string Value
		{
			get { return value; }
		}
		private string value;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="name">パラメータ名</param>
		/// <param name="value">値</param>
		public SetupParameter(string name,string value) 
		{
			this.name = name;
			this.value = value;
		}
	}
}
