using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.Client
{
	/// <summary>
	/// 陸上競技大会運営システム（クライアント）の起動処理です。
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// 作業フォルダの Settings（設定ファイル群）と Pages（ページ DLL）からページホストを作成して実行します。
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
			Application.Run(host);
		}
	}
}
