/*
 * Starts the client by building a page host from the Settings, Templates and Pages folders of the
 * working folder, then running it until it closes. If at least two arguments other than "-l:" ones
 * are given, OpenPage runs once the host is shown. It puts an empty placeholder page in front,
 * under the first ID. It then stores the remaining KEY=value arguments as shared data for the page
 * named by the second ID, and shows that page either in the host or as a dialog. For dialogs,
 * Print writes the result and the returned values to standard output as KEY=value lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.Client
{
	/// <summary>
	/// 陸上競技大会運営システム（クライアント）の起動処理です。
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// 作業フォルダの Settings（設定ファイル群）と Pages（ページ DLL）からページホストを作成して実行します。
		/// 引数 &lt;開く側のページID&gt; &lt;ページID&gt; [...] があれば、ホストの表示後に <see cref="OpenPage"/> でそのページを開きます。
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// ページのイベント処理から漏れた例外は表示して続行します（.NET の既定のダイアログと同じ扱い）。
			Application.ThreadException += (sender, e) => PrimaryGears.ShowError("System", e.Exception.Message);

			InitialParameters parameters = new InitialParameters();
			parameters.CommandLine = args;
			parameters.PrivateProfilesPath = "Settings";
			parameters.FixedConfigurationPath = "Settings";
			parameters.AppStatusPath = "Settings";
			parameters.TemplatesPath = "Templates";
			parameters.MHtmlTemplatesPath = "Templates";
			parameters.PageDefinitionPaths.Add("Pages");

			Form host;
			try
			{
				host = PrimaryGears.CreateMasterHost(parameters);
			}
			catch (Exception ex)
			{
				// 起動に失敗した理由（データベースに接続できない等）を表示して終了します。
				PrimaryGears.ShowError("System", "起動に失敗しました。" + Environment.NewLine + ex.Message);
				return;
			}
			// ローカルモードの指定（-l:）以外の引数
			string[] opening = Array.FindAll(args, delegate(string value) { return !value.Contains("-l:"); });
			// Opening waits for Shown so that OpenPage runs only after the host window is visible.
			// Two entries are the minimum because OpenPage reads opening[0] and opening[1]. For
			// example, {"-l:x", "CM01600", "CM01700", "MEET=3"} becomes {"CM01600", "CM01700",
			// "MEET=3"}.
			if (opening.Length >= 2) host.Shown += delegate { OpenPage(opening); };
			Application.Run(host);
		}

		/// <summary>
		/// リポジトリにない開く側のページの役目だけを行い、ページを開きます。
		/// 引数は &lt;開く側のページID&gt; &lt;ページID&gt; [MEET=n] [KEY=値 | KEY=@型 | KEY.PROP=値 ...]。
		/// 開く側のページ ID の空のページを前に置き（ページの戻る先と GetSharedData(開く側のページID) のため）、
		/// MEET=n は大会 n を選択中の競技会に、KEY=値 は文字列、KEY=@型 は ClientUtilities.SharedDataSchema の型の新しいオブジェクト、
		/// KEY.PROP=値 はそのプロパティとしてページの共有データ（Volatilly）に置き、ShowPage で開きます。
		/// ダイアログのページは ShowDialog で開き、その結果と、ページが返した値（同じキーか、先頭だけ大文字のキー）を出力します。
		/// </summary>
		internal static void OpenPage(string[] args)
		{
			// The cast requires the current host to be a PageHostForm, or it throws inside the
			// Shown handler.
			PageHostForm host = (PageHostForm)PrimaryGears.CurrentPageHost;
			OpenerPage opener = new OpenerPage(args[0]);
			// The placeholder records the page that was showing and the host. It then becomes the
			// current page, so the target page treats args[0] as the page it was opened from.
			ExtendedAttributes.Of(opener).PrevioousPage = host.CurrentPage;
			ExtendedAttributes.Of(opener).Owner = host;
			host.ChangePage(opener);

			// The values are collected by their top-level key in argument order, so a later
			// KEY=value replaces an earlier one.
			Dictionary<string, object> values = new Dictionary<string, object>();
			// The loop starts at 2 because args[0] is the opener ID and args[1] is the target ID.
			for (int i = 2; i < args.Length; i++)
			{
				// A limit of 2 keeps any later '=' inside the value: "NAME=a=b" gives "NAME" and
				// "a=b". Every branch below reads pair[1], so each argument needs an '='.
				string[] pair = args[i].Split(new char[] { '=' }, 2);
				// "DATA.KYOGINO=5" gives {"DATA", "KYOGINO"}. Only key[0] and key[1] are used.
				string[] key = pair[0].Split('.');
				if (key[0] == "MEET")
				{
					// MEET=3 loads competition 3 and copies its title, stadium, number, state and
					// period into the current competition.
					Competition meet = CompetitionBundler.GetCompetitionOf(Convert.ToInt32(pair[1]));
					CompetitionBundler.Current.Update(meet.Title, meet.StadiumName, meet.Number, meet.State, meet.StartPeriod, meet.EndPeriod);
				}
				else if (key.Length > 1)
				{
					// A KEY.PROP argument needs an earlier KEY=@type argument, because otherwise
					// values[key[0]] has no entry and the lookup throws.
					PropertyInfo property = values[key[0]].GetType().GetProperty(key[1]);
					// Convert.ChangeType turns the text into the property's type. For example, "5"
					// becomes the int 5 for an int property.
					property.SetValue(values[key[0]], Convert.ChangeType(pair[1], property.PropertyType), null);
				}
				else if (pair[1].StartsWith("@"))
				{
					// "DATA=@CM01700AndCM02000Data" creates that type with its parameterless
					// constructor. The type is looked up in the assembly and namespace of
					// MN00500AndCM01700Data, and the lookup throws if the name is unknown there.
					values[key[0]] = Activator.CreateInstance(typeof(MN00500AndCM01700Data).Assembly.GetType(typeof(MN00500AndCM01700Data).Namespace + "." + pair[1].Substring(1), true));
				}
				else values[key[0]] = pair[1];
			}
			// The values are placed before the page is shown, so the page can read them when it
			// opens.
			SharedData shared = PrimaryGears.GetSharedData(args[1]);
			foreach (KeyValuePair<string, object> value in values) shared.Volatilly.SetValue(value.Key, value.Value);

			// A page whose control is not a Form is shown in the host, and nothing is printed.
			if (!(PrimaryGears.GetPageControl(args[1]) is Form))
			{
				PrimaryGears.ShowPage(args[1]);
				return;
			}
			// The dialog result is printed first, for example "OK".
			Console.WriteLine(PrimaryGears.ShowDialog(args[1]));
			foreach (string key in values.Keys)
			{
				// Each key is looked up as given and with all but its first character lowered:
				// "DATA" is tried as both "DATA" and "Data".
				foreach (string name in new string[] { key, key.Substring(0, 1) + key.Substring(1).ToLower() })
				{
					if (shared.Volatilly.ContainsKey(name)) Print(name, shared.Volatilly[name]);
				}
			}
		}

		/// <summary>
		/// 値を KEY=値 の形で出力します。一覧は KEY[i]、SharedDataSchema の型はプロパティごとに KEY.PROP として出力します。
		/// </summary>
		private static void Print(string name, object value)
		{
			// Strings are excluded because a string is itself IEnumerable and would otherwise be
			// printed character by character.
			if (value is IEnumerable && !(value is string))
			{
				int i = 0;
				// Items are printed recursively with an index: a two-item LIST gives "LIST[0]=..."
				// and "LIST[1]=...".
				foreach (object item in (IEnumerable)value) Print(name + "[" + i++ + "]", item);
			}
			else if (value != null && value.GetType().Namespace == typeof(MN00500AndCM01700Data).Namespace)
			{
				// Each public property of a schema object is printed recursively, for example
				// "DATA.KYOGINO=5".
				foreach (PropertyInfo property in value.GetType().GetProperties()) Print(name + "." + property.Name, property.GetValue(value, null));
			}
			else Console.WriteLine(name + "=" + value);
		}
	}
}
