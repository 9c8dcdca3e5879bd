/*
 * Static hub that starts the application and serves pages for the rest of the program.
 * ApplySettings resolves the startup paths, reads the INI profiles (possibly switching to a
 * per-machine folder on the database server's share), loads the code definitions and connects
 * DataAccessClient. CreateMasterHost then loads the device settings and page assemblies and builds
 * the first PageHostForm. The pageHosts stack is shared by every navigation method: its top is the
 * current host, and ShowPageOnAnotherForm and ShowDialog push a host for the length of a modal
 * form. CreateMasterHost must succeed before the page methods are used, because pageHosts and
 * pageObjectProvider stay null until then.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Collections;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.Utilities.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets
{
	/// <summary>
	/// システムコアの全般的な機能を提供する静的クラスです。
	/// </summary>
	public static class PrimaryGears
	{
		#region コンフィギュレーションに関する定数の宣言

		// ファイル名
		private const string mainSettingsName = "SYVORIA.ini";
		/// <summary>
		/// Profile names are combined with PrivateProfilesPath in ApplySettings, so after a switch
		/// to the server share they resolve there; CheckNansServerIniFiles requires them, together
		/// with two names written inline, before the share is used.
		/// </summary>
		private const string missionSettingsName = "KYOUGIKAI.ini";
		private const string printSettingsName = "PRINT.ini";
		private const string print2SettingsName = "PRINT_OBSERVER.ini";
		/// <summary>
		/// Combined with AppStatusPath, not PrivateProfilesPath, so the status file is never moved
		/// to the server share.
		/// </summary>
		private const string appStatusName = "APPSTATUS.dat";
		/// <summary>
		/// Both XML names resolve against FixedConfigurationPath, which ApplySettings never
		/// redirects.
		/// </summary>
		private const string configurationFileName = "FixedConfiguration.xml";
		private const string deviceSettingsName = "DeviceConfiguration.xml";

		#endregion

		#region 印刷監視状態を保存するためのデータキーの宣言

		/// <summary>
		/// These keys are passed as NAME to GetGlobalProperty and UpdateGlobalProperty; the flag is
		/// stored as bool.ToString text, and the output class as int.ToString text.
		/// </summary>
		private const string PrintingObserverStateKey = "PrintingState";
		private const string PrintingObserverRoundResultOutputKbn = "PrintingRoundResultOutputKbn";

		#endregion

		#region プレス書出し状態を保存するためのデータキーの宣言

		/// <summary>
		/// Stored in the same global property table as the printing keys, as bool.ToString text.
		/// </summary>
		private const string PressWritingStateKey = "PressWriting";

		#endregion

		// オブジェクトプロバイダ
		private static PageObjectProvider pageObjectProvider;

		#region 設定ファイル群に関する変数の宣言

		// PrimaryGears が操作する個別設定セット
		private static PrivateProfile mainSettings = new PrivateProfile();
		/// <summary>
		/// Each profile object is created once here and never reassigned; ApplySettings only calls
		/// ReadProfile on these same instances, so references returned by the properties stay the
		/// same objects.
		/// </summary>
		private static PrivateProfile missionSettings = new PrivateProfile();
		private static PrivateProfile printSettings = new PrivateProfile();
		private static PrivateProfile print2Settings = new PrivateProfile();
		/// <summary>
		/// Filled by SetJPNToENGData, keyed by the NAME column with the VALUE column as value.
		/// </summary>
		private static Hashtable htbJPNToENG = new Hashtable();
		/// <summary>
		/// Set in ApplySettings after any switch to the server share, so they point at the folder
		/// the profiles were actually read from.
		/// </summary>
		private static string printSettingsPath;
		private static string print2SettingsPath;
		private static string templatesPath;

		// 外部デバイス制御情報セット
		internal static IMachinerySettings MachinerySettings
		{
			// Null until CreateMasterHost has run ImportAll.
			get { return machinerySettings; }
		}

		private static IMachinerySettings machinerySettings;	// 外部デバイスセットアップ情報

		/// <summary>
		/// DBSetting/Server value from the local main INI; ApplySettings uses it as the ping target
		/// and as the host of the management share path.
		/// </summary>
		private static string nansServer_ipaddr = string.Empty;

		#endregion

		#region 章ドキュメント系の定数/変数の宣言

		private static string mhtmlTemplatesPath;

		#endregion

		/// <summary>
		/// Set true only in AnalyzeCommandLine, after a file named by the -l: argument was found.
		/// </summary>
		private static bool localMode;

		#region 特別な初期化命令の監禁スペース

		// アプリケーションバージョン
		private static string applicationVersion;

		// データベースバージョン
		private static string databaseVersion;

		// 起動パラメータ
		private static InitialParameters initialParameters;

		// ページホストのバンドルスタック
		private static Stack<IPageHost> pageHosts;

		#endregion

		#region とりあえず一側面機能の監禁スペース

		/// <summary>
		/// Cleared at the start of every ApplySettings and set true only when the server share
		/// folder passes CheckNansServerIniFiles.
		/// </summary>
		private static bool kanriMode = false;
		/// <summary>
		/// Set true when the share folder exists but at least one required file is missing;
		/// ApplySettings does not clear it.
		/// </summary>
		private static bool kariModeErr = false;
		private static string privateProfilesPath = string.Empty;

		/// <summary>
		/// Loaded by ConfigureAppStatus when AppStatusPath is given; read and written through
		/// LoadAppStatusValue and SaveAppStatusValues.
		/// </summary>
		private static PrivateProfile appStatus = new PrivateProfile();

		// 組分登録画面の終了確認を省略するかどうか
		private static bool cm01700_CloseFlg = false;

		// ページホストが完全に初期化されたときに通知されるイベント
		public static event PageHostEventHandler Initialized
		{
			// Handlers are chained onto bk, which CreateMasterHost invokes once with HostCreated
			// after the master host is pushed.
			add { bk += value; }
			remove { bk -= value; }
		}

		// 初期化完了を通知するハンドラ
		private static PageHostEventHandler bk;

		#endregion

		#region システム共通情報プロパティ群

		/// <summary>
		/// ページオブジェクトを提供するページオブジェクトプロバイダにアクセスするためのプロパティです。
		/// </summary>
		internal static PageObjectProvider PageObjectProvider { get { return pageObjectProvider; } }

		/// <summary>
		/// システム主設定値を参照する <see cref="PrivateProfile"/> オブジェクトを取得します。
		/// </summary>
		public static PrivateProfile MainSettings { get { return mainSettings; } }

		/// <summary>
		/// 競技会設定値を参照する <see cref="PrivateProfile"/> オブジェクトを取得します。
		/// </summary>
		/// <remarks>
		/// 競技会運営中における自由入力可能な設定を保持するための専用の設定ファイルを取り扱います。
		/// </remarks>
		public static PrivateProfile MissionSettings { get { return missionSettings; } }

		/// <summary>
		/// システム印刷設定値を参照する <see cref="PrivateProfile"/> オブジェクトを取得します。
		/// </summary>
		public static PrivateProfile PrintSettings { get { return printSettings; } }

		/// <summary>
		/// システム印刷設定ファイルの格納場所を取得します。
		/// </summary>
		public static string PrintSettingsPath
		{
			get { return printSettingsPath; }
		}

		/// <summary>
		/// 印刷監視設定値を参照する <see cref="PrivateProfile"/> オブジェクトを取得します。
		/// </summary>
		public static PrivateProfile Print2Settings { get { return print2Settings; } }

		/// <summary>
		/// 印刷監視設定ファイルの格納場所を取得します。
		/// </summary>
		public static string Print2SettingsPath
		{
			get { return print2SettingsPath; }
		}

		/// <summary>
		/// テンプレートファイルの格納場所を取得します。
		/// </summary>
		public static string TemplatesPath
		{
			get { return templatesPath; }
		}

		/// <summary>
		/// 成績入力用のHTMLテンプレートファイルの格納場所を取得します。
		/// </summary>
		public static string MHtmlTemplatesPath {
			get { return mhtmlTemplatesPath; }
		}

		/// <summary>
		/// システムがローカルで起動したかどうかを保持します。
		/// </summary>
		public static bool LocalMode { get { return localMode; } }

		#region 初期化に関する上位プロパティ

		/// <summary>
		/// アプリケーションのバージョンを取得します。
		/// </summary>
		public static string ApplicationVersion
		{
			// Set in CreateMasterHost from Application.ProductVersion.
			get { return applicationVersion; }
		}

		/// <summary>
		/// データベースのバージョンを取得および設定します。
		/// </summary>
		public static string DatabaseVersion
		{
			// Filled in CreateMasterHost from the DB_VERSION global property; the setter changes
			// only this cached value, not the database.
			get { return databaseVersion; }
			set { databaseVersion = value; }
		}

		/// <summary>
		/// Empty until SetJPNToENGData is called.
		/// </summary>
		public static Hashtable JPNToENG {
			get { return htbJPNToENG; }
		}

		public static string NansServerIPAddr {
			get { return nansServer_ipaddr; }
		}

		public static bool KanriMode {
			get { return kanriMode; }
			set { kanriMode = value; }
		}

		public static bool KariModeErr {
			get { return kariModeErr; }
			set { kariModeErr = value; }
		}

		/// <summary>
		/// ApplySettings assigns it after the server check, so it holds either the local profile
		/// folder or the share folder.
		/// </summary>
		public static string PrivateProfilesPath {
			get { return privateProfilesPath; }
			set { privateProfilesPath = value; }
		}

		public static string HostName {
			// Used by ApplySettings as the last folder name of the management share path, giving
			// each machine its own folder.
			get { return System.Environment.MachineName; }
		}

		public static string SplashImagePath {
			// Resolved against the executable's folder, independent of TemplatesPath.
			get {return Path.Combine(Application.StartupPath, @"Resources\splash.png");}
		}

		public static string StadiumImagePath {
			get { return Path.Combine(Application.StartupPath, @"Resources\StadiumImage.png"); }
		}

		public static bool MSExcelExists
		{
			// GetTypeFromProgID returns null when the ProgID is not registered. The registry is
			// checked on every access. Mono has no COM registry and throws instead: no Excel there.
			get { try { return Type.GetTypeFromProgID("Excel.Application") != null; } catch (NotImplementedException) { return false; } }
		}

		/// <summary>
		/// Same ProgID test as MSExcelExists, run on every access.
		/// </summary>
		public static bool MSWordExists
		{
			get { try { return Type.GetTypeFromProgID("Word.Application") != null; } catch (NotImplementedException) { return false; } }
		}
		#endregion

		#endregion

		#region ページオブジェクトホストの提供インターフェース

		/// <summary>
		/// 表示中のページに対して操作を行うための窓口となるページホストを返却します。
		/// </summary>
		public static IPageHost CurrentPageHost
		{
			// Throws NullReferenceException before CreateMasterHost has created the stack, and
			// InvalidOperationException if it is empty.
			get { return pageHosts.Peek(); }
		}

		/// <summary>
		/// マスターとして使われているページホストを新規に作成し、操作を行うための窓口を提供します。
		/// </summary>
		/// <param name="parameters">
		/// マスターページの作成に関する詳細情報を保持する <see cref="InitialParameters"/> オブジェクト。
		/// </param>
		/// <returns>
		/// 操作を行うための窓口を提供する <see cref="Form"/>。既に作成済みの場合は null。
		/// </returns>
		public static Form CreateMasterHost(InitialParameters parameters)
		{
			// A non-null provider means a master host already exists, so a second call returns
			// null; the catch block below resets the provider, so a failed attempt can be retried.
			if (pageObjectProvider != null) return null;
			PageHostForm ah = null;

			try
			{
				// Runs first because it makes the paths used below absolute, and because
				// GetGlobalProperty further down queries through DataAccessClient, which
				// ApplySettings connects when CheckingDbConnection is true.
				ApplySettings(parameters);

				// 外部デバイス情報のセットアップ
				machinerySettings = new XmlMachinerySettings(Path.Combine(parameters.FixedConfigurationPath, deviceSettingsName));
				// Reads the device XML at once; an error here goes to the catch block, which
				// resets the host state and rethrows.
				machinerySettings.ImportAll();

				//テンプレートのロード
				DocumentFactories.LoadTemplates(mhtmlTemplatesPath);

				//バージョン情報
				applicationVersion = Application.ProductVersion;
				//DBからデータベースバージョンの情報を取得
				databaseVersion = GetGlobalProperty("DB_VERSION");

				pageObjectProvider = new PageObjectProvider();
				pageObjectProvider.EnableCache = true;
				// EnableCache is set before the page definition assemblies are loaded from the
				// normalized paths.
				pageObjectProvider.LoadAssemblies(parameters.PageDefinitionPaths);

				ah = new PageHostForm();
				// The top page is looked up only when the form raises Load, after this method has
				// returned, so a missing TopPage definition throws from the Load event rather than
				// inside this try block.
				ah.Load += delegate(object sender, EventArgs e)
				{
					IPage openingPage = pageObjectProvider.GetPageOfTypeData(delegate(PageTypeData data)
					{
						return data.PageDefinition.PageType == PageType.TopPage;
					});
					if (openingPage == null)
					{
						LogSender.SendTraceLog(TraceType.Debug, "トップページとして定義されたページが見つかりません。");
						throw new Exception("トップページとして定義されたページが見つかりません。");
					}

					ah.AssignPage(openingPage);
					// CurrentPageHost resolves to ah here because ah was pushed onto the new stack
					// before the caller could show the form.
					ExtendedAttributes.Of(openingPage).Owner = CurrentPageHost;
				};

				// The stack is created fresh with the master form at its bottom; later pushes by
				// dialogs always sit above it.
				pageHosts = new Stack<IPageHost>();
				pageHosts.Push(ah);

				// Stored only after every earlier step succeeded, so a failure leaves it null.
				initialParameters = parameters;

				// 初期化を完了したことを全ハンドラーに通知する
				if (bk != null) bk(new PageHostEventArgs(PageHostEvent.HostCreated));
			}
			catch (Exception ex)
			{
				// Resets the fields that mark a created host so the guard at the top lets a later
				// call try again; the settings and machinerySettings are left as loaded.
				pageObjectProvider = null;
				pageHosts = null;
				initialParameters = null;
				ah = null;
				LogSender.SendTraceLog(TraceType.Error, ex);
				throw;
			}
    
			return ah;
		}
		#endregion

        #region システム主設定ファイル操作系

		/// <summary>
		/// 指定された <see cref="InitialParameters"/> オブジェクトから、
		/// システムに共通するインスタンスを生成するための環境を整えます。
		/// </summary>
		/// <param name="parameters">
		/// 指定する <see cref="InitialParameters"/> オブジェクト。
		/// 通常、<see cref="MainFramework.ProcessAssignment"/>
		/// メソッドによって生成されたものを毎回引き渡します。
		/// </param>
		public static void ApplySettings(InitialParameters parameters)
		{
			// Rewrites the paths in the caller's parameters object, so every Path.Combine below
			// works on absolute paths.
			AdjustParameters(parameters);

			// This first read from the local profile folder only supplies the DBSetting/Server
			// value; mainSettings is read again below from the file that is finally chosen.
			mainSettings.ReadProfile(Path.Combine(parameters.PrivateProfilesPath, mainSettingsName));
			nansServer_ipaddr = mainSettings.GetValue("DBSetting", "Server");

			// コマンドライン引数の解析
			string pTmpCurrentFileName = AnalyzeCommandLine(parameters);

			KanriMode = false;
			bool pingflg = false;
			// In local mode the server is pinged before looking for the share; otherwise it is
			// assumed reachable. A Server value containing "local", such as a host named
			// localhost, skips the ping, leaving pingflg false, so no share lookup follows.
			if(LocalMode)
			{
				//ローカルモードが指定された場合
				if ( !String.IsNullOrEmpty(NansServerIPAddr) && !NansServerIPAddr.Contains("local") ) {
					//設定値がlocalではなくIPアドレスが設定されていることにより追加印刷にて動かすための設定をしているのでそれでいいかをチェックを行う
					try {
						// At most two pings; the loop breaks on the first success, so an
						// unreachable server costs two Send timeouts.
						for (int i = 0; i < 2; ++i) {
							//2回実行する
							Ping pingSender = new Ping();
							PingReply pingReply = pingSender.Send(NansServerIPAddr);
							if (pingReply.Status == IPStatus.Success) {
								//Ping結果がOKであった場合
								pingflg = true;
							}
							// Ping errors such as a port conflict are caught below and logged, and
							// pingflg keeps its value, so startup continues with local settings.
							pingSender.Dispose();
							if (pingflg) {
								//成功していた場合はそれ以上のPINGを行わない
								break;
							}
						}
					} catch (Exception ex) {
						// ポートの競合等が起きた場合
						// 失敗したことにして本体のみで動作させる
						LogSender.SendTraceLog(TraceType.Error, ex);
					}
				}
			}
			else
			{
				//ローカルモードの指定がされなかった場合
				pingflg = true;
			}

			// Builds \\<Server>\Manegement\<HostName>: for Server "SRV" and machine "PC01",
			// Path.Combine gives "SRV\Manegement\PC01", and the prefix makes it a UNC path.
			if ( pingflg && !String.IsNullOrEmpty(NansServerIPAddr) ) {
				string path = Path.Combine(NansServerIPAddr, @"Manegement");
				path = @"\\" + Path.Combine(path, HostName);

				//書庫内に "管理モードフラグファイル" が存在するか判定
				if(Directory.Exists(path))
				{
					//_Server 側にも "フラグファイル" が存在するかどうかを確認
					if( CheckNansServerIniFiles(path) )
					{
						//設定値をNansServerに向ける
						parameters.PrivateProfilesPath = path;
						// Changes the caller's PrivateProfilesPath, so every later profile read in
						// this method, and the PrivateProfilesPath property, use the share folder.
						KanriMode = true;
					} 
					else 
					{
						// お守りの意味
						//設定値をローカル本体に向ける
						KariModeErr = true;
					}
				}
			}

			// In management mode only the file name of the chosen profile is kept and looked up in
			// the share: "-l:SYVORIALocal.ini" reads SYVORIALocal.ini from the share, which is why
			// CheckNansServerIniFiles requires that file next to SYVORIA.ini.
			if(KanriMode)
			{
				//nansServer側の設定値で情報を取得
				string kanriPCKekaiFileName = Path.GetFileName(pTmpCurrentFileName);
				mainSettings.ReadProfile(Path.Combine(parameters.PrivateProfilesPath, kanriPCKekaiFileName));
			} 
			else 
			{
				//通常通り本体側の設定値を取得
				mainSettings.ReadProfile(pTmpCurrentFileName);
			}
			//以下、読み込んでいたファイルタイプによる切り替えを行い通常処理とする
			PrivateProfilesPath = parameters.PrivateProfilesPath;
			// The remaining profiles come from whichever folder was settled on above.
			missionSettings.ReadProfile(Path.Combine(parameters.PrivateProfilesPath, missionSettingsName));
			printSettings.ReadProfile(Path.Combine(parameters.PrivateProfilesPath, printSettingsName));
			printSettingsPath = Path.Combine(parameters.PrivateProfilesPath, printSettingsName);
            templatesPath = parameters.TemplatesPath;

			// 印刷監視設定ファイルの確保
			print2SettingsPath = Path.Combine(parameters.PrivateProfilesPath, print2SettingsName);
			// The observer profile path is kept so callers can reach the same file through
			// Print2SettingsPath.
			print2Settings.ReadProfile(print2SettingsPath);

			//成績入力用HTMLテンプレートファイル格納パスの確保
			mhtmlTemplatesPath = parameters.MHtmlTemplatesPath;

			// AppStatusPath is not redirected, so the status file stays local even in management
			// mode.
			ConfigureAppStatus(parameters);
			// Loads the CodeDefinitions node into GenericCodeMap;
			// GetPrintingObserverRoundResultOutputKbn reads its range limits from these
			// definitions.
			GenericCodeMap.Import(XmlHelper.ExtractNode(Path.Combine(parameters.FixedConfigurationPath, configurationFileName),"CodeDefinitions"));

			// データベース接続情報（SqlConnection）を構築して受け渡し
			if(parameters.CheckingDbConnection)
			{
				// The connection values are read from mainSettings after the second read, so in
				// management mode the share's file supplies the server, database and credentials.
				DataAccessClient.BreakIn(
					mainSettings.GetValue("DBSetting", "Server"),
					mainSettings.GetValue("DBSetting", "Database"),
					mainSettings.GetValue("DBSetting", "UserId"),
					mainSettings.GetValue("DBSetting", "Password")
					);
			}
		}

		/// <summary>
		/// Every one of the six files is checked without stopping early; one missing file is enough
		/// to return false.
		/// </summary>
		private static bool CheckNansServerIniFiles(string path) {

			bool pOk = true;

			if (!File.Exists(Path.Combine(path, PrimaryGears.mainSettingsName))) {
				pOk = false;
			}
			if (!File.Exists(Path.Combine(path, @"SYVORIALocal.ini"))) {
				pOk = false;
			}
			if (!File.Exists(Path.Combine(path, PrimaryGears.missionSettingsName))) {
				pOk = false;
			}
			if (!File.Exists(Path.Combine(path, PrimaryGears.printSettingsName))) {
				pOk = false;
			}
			if (!File.Exists(Path.Combine(path, PrimaryGears.print2SettingsName))) {
				pOk = false;
			}
			if (!File.Exists(Path.Combine(path, @"Denko.ini"))) {
				pOk = false;
			}
			return pOk;
		}

		/// <summary>
		/// 設定ファイルや各パスの状態を正規化し、不正な状態を検出した場合に例外を投げます。
		/// </summary>
		/// <param name="parameters">
		/// 渡された情報に基づいて調整作業を行います。
		/// </param>
		private static void AdjustParameters(InitialParameters parameters)
		{
			try
			{
				// GetFullPath resolves a relative path against the process's current directory;
				// any exception from these calls ends in the catch block below.
				parameters.PrivateProfilesPath = Path.GetFullPath(parameters.PrivateProfilesPath);
				parameters.FixedConfigurationPath = Path.GetFullPath(parameters.FixedConfigurationPath);
				// The two template paths are optional and are normalized only when set.
				if (!string.IsNullOrEmpty(parameters.TemplatesPath)) parameters.TemplatesPath = Path.GetFullPath(parameters.TemplatesPath);
				if (!string.IsNullOrEmpty(parameters.MHtmlTemplatesPath )) parameters.MHtmlTemplatesPath = Path.GetFullPath(parameters.MHtmlTemplatesPath);

				var paths = parameters.PageDefinitionPaths;

				// Rewrites the list entries in place; rooted entries are kept as given.
				for (int i = 0; i < paths.Count; ++i)
				{
					if (!Path.IsPathRooted(paths[i])) paths[i] = Path.GetFullPath(paths[i]);
				}
			}
			catch
			{
				// The user sees a dialog before the exception propagates; CreateMasterHost then
				// logs and rethrows it again.
				ShowError("System", "設定ファイル、またはテンプレートの格納パスが正しく設定されていません。");
				throw;
			}
		}

		/// <summary>
		/// 渡されたパラメータから、使用する Private Profile ファイルを確定・解析します。
		/// </summary>
		/// <param name="parameters">
		/// 生成情報を取得する対象とする <see cref="InitialParameters"/> オブジェクト。
		/// </param>
		/// <returns>
		/// 使用する設定ファイルのパス。
		/// </returns>
		/// <exception cref="IOException">
		/// コマンドラインにて指定されたローカルモード設定ファイルが存在しなかった場合。
		/// </exception>
		private static string AnalyzeCommandLine(InitialParameters parameters)
		{
			// Default when no usable -l: argument is present: SYVORIA.ini in the profile folder.
			string pFileName = Path.Combine(parameters.PrivateProfilesPath, mainSettingsName);

			// コマンドライン引数からローカルモード設定ファイルの格納位置を取得する
			if (parameters.CommandLine.Length >= 0)
			{
				string signalHeader = "-l:";
			    // Takes the first argument that contains "-l:" anywhere in it, not only at its
			    // start.
			    string arg = Array.Find<string>(parameters.CommandLine, delegate(string value) { return value.Contains(signalHeader); });

				if (arg != null)
				{
					// RemoveEmptyEntries means "-l:Local.ini" yields ["Local.ini"], while a bare
					// "-l:" yields an empty array and keeps the default file and mode.
					string[] args = arg.Split(new string[] { signalHeader }, StringSplitOptions.RemoveEmptyEntries);

					if (args.Length > 0)
					{
						//設定ファイル確定
						pFileName = Path.Combine(parameters.PrivateProfilesPath,args[0]);

						//　オープン条件スイッチ―
						//ローカルモード（本体のみ）
						if (!File.Exists(pFileName)) throw new IOException("コマンドラインにて指定されたローカルモード設定ファイルが、規定のフォルダに存在しません。");
						// Set only after the existence check, so a missing file throws IOException
						// out of ApplySettings without turning on local mode.
						localMode = true;
					}
				}
			}
			return pFileName;
		}
		/// <summary>
		/// アプリケーションステータスファイルのオープンを設定します。
		/// ファイルが存在しない場合は、ファイルを新規に作成します。
		/// </summary>
		/// <param name="parameters">
		/// 各パスが格納された <see cref="InitialParameters"/> オブジェクト。
		/// </param>
		private static void ConfigureAppStatus(InitialParameters parameters)
		{
			// An empty AppStatusPath skips the status file entirely, leaving appStatus unloaded.
			if (!string.IsNullOrEmpty(parameters.AppStatusPath))
			{
				string statusFile = Path.Combine(parameters.AppStatusPath, appStatusName);

				// A missing file is created with a single Shift-JIS comment line, so ReadProfile
				// below always has a file to open.
				if (!File.Exists(statusFile))
				{
					string directory = Path.GetDirectoryName(statusFile);
					if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);

					// ディレクトリの確認が取れてからファイルストリームを生成する
					using (StreamWriter sw = new StreamWriter(statusFile, false, Encoding.GetEncoding("shift-jis")))
						sw.WriteLine("; ※このファイルはシステム用ファイルです。内容の変更が行われた場合の動作は保証されないことにご注意下さい。\r\n");
				}
				appStatus.ReadProfile(statusFile);
			}
		}
		/// <summary>
		/// 日本語名と英語名の対応表をデータベースから読み込みます。
		/// </summary>
		public static void SetJPNToENGData() {
			// The query runs before the table is cleared, so a failing query leaves the previous
			// entries in place.
			SQL_SELb728 pEvaluator = new SQL_SELb728();
			DataAccessClient.Evaluate(pEvaluator);

			// Clearing first makes a repeated call replace the table; a duplicate NAME makes
			// Hashtable.Add throw, leaving the rows read so far in the table.
			JPNToENG.Clear();
			for (int i = 0; i < pEvaluator.ResultSet.Tables[0].Rows.Count; i++) {
				string jpn = pEvaluator.ResultSet.Tables[0].Rows[i]["NAME"].ToString();
				string eng = pEvaluator.ResultSet.Tables[0].Rows[i]["VALUE"].ToString();

				JPNToENG.Add(jpn, eng);
			}
		}
		#endregion

		#region システムステータスファイル操作系

		/// <summary>
		/// Any exception from GetValue is swallowed, so a failed read and a stored empty value both
		/// return an empty string.
		/// </summary>
		public static string LoadAppStatusValue(string sectionName, string dataName)
		{
			try
			{
				return appStatus.GetValue(sectionName, dataName);
			}
			catch
			{
				return string.Empty;
			}
		}

		public static void SaveAppStatusValues(string sectionName, string dataName, params string[] values)
		{
			// Write runs once after all SetValue calls, even when no values are passed.
			foreach (string value in values) appStatus.SetValue(sectionName, dataName, value);
			appStatus.Write();
		}
		#endregion

		#region ページオブジェクトに対して公開するサービスセット

		/// <summary>
		/// 指定された相対ページ ID に関連する共有データを取得します。
		/// 共有データは IDE 上のページに付随する属性設定、もしくは IDE よりパスを指定しロードされます。
		/// IDE 上のページに付随する属性は <see cref="SharedDataFactory.Configure"/> <see cref="SharedDataFactory"/>
		/// に、IDE よりのデータ・ソースの設定は <see cref="SharedDataFactory.Load"/> メソッドに依存します。
		/// </summary>
		/// <param name="relativePageId">
		/// 取得対象となるページの相対 ID。
		/// </param>
		/// <returns>
		/// 共有データを格納した <see cref="SharedData"/> オブジェクト（型保証あり）、
		/// もしくはそのいづれも存在しなかった場合は <see cref="SharedData.Empty"/>。
		/// </returns>
		public static SharedData GetSharedData(string relativePageId)
		{
			// The relative ID is resolved against the current host's page; with no current page
			// the shared Empty object is returned.
			if (CurrentPageHost.CurrentPage != null) return SharedDataPool.GetSharedData(CurrentPageHost.CurrentPage.PageId, relativePageId);
			return SharedData.Empty;
		}


		/// <summary>
		/// 指定された相対ページ ID に関連する共有データを、型保証付きで取得します。
		/// 共有データは IDE 上のページに付随する属性設定、もしくは IDE よりパスを指定しロードされます。
		/// IDE 上のページに付随する属性は <see cref="SharedDataFactory.Configure"/> <see cref="SharedDataFactory"/>
		/// に、IDE よりのデータ・ソースの設定は <see cref="SharedDataFactory.Load"/> メソッドに依存します。
		/// </summary>
		/// <param name="relativePageId">
		/// 取得対象となるページの相対 ID。
		/// </param>
		/// <returns>
		/// 共有データを格納した <see cref="SharedData"/> オブジェクト（型保証あり）、
		/// もしくはそのいづれも存在しなかった場合通常の <see cref="SharedData"/>、
		/// さらにもしくは <see cref="SharedData.Empty"/>。
		/// </returns>
		public static SharedData<DataType> GetSharedData<DataType>(string relativePageId) where DataType : class
		{
			// Typed form of the lookup above, with SharedData<DataType>.Empty when there is no
			// current page.
			if (CurrentPageHost.CurrentPage != null) return SharedDataPool.GetSharedData<DataType>(CurrentPageHost.CurrentPage.PageId, relativePageId);
			return SharedData<DataType>.Empty;
		}

		/// <summary>
		/// システムに共通する大域的なデータを指す <see cref="SharedData"/> オブジェクトを取得します。
		/// </summary>
		/// <returns>
		/// システムに共通のデータを格納した、唯一の <see cref="SharedData"/> オブジェクト。
		/// </returns>
		public static SharedData GetRootSharedData()
		{
			return SharedDataPool.GetRootSharedData();
		}

		/// <summary>
		/// 指定された ID に対するページの表示制御を行います。表示処理はバックグラウンドで実行されます。
		/// </summary>
		/// <param name="pageId">
		/// 表示するページの ID。
		/// </param>
		public static void ShowPage(string pageId)
		{
			// When the top host is not a PageHostForm, for example the guide pushed by ShowDialog,
			// the cast gives null and nothing happens.
			PageHostForm currentHost = pageHosts.Peek() as PageHostForm;

			// The ignoreCase argument is true, so asking for the current page under a differently
			// cased ID does not navigate.
			if (currentHost != null && string.Compare(currentHost.CurrentPage.PageId, pageId, true) != 0)
			{
				IPage nextPage = pageObjectProvider.ProvidePage(pageId);
				ExtendedAttributes attributes = ExtendedAttributes.Of(nextPage);

				// Records the page being left and its host; BackToPrevious follows these links to
				// return.
				attributes.PrevioousPage = currentHost.CurrentPage;
				attributes.Owner = currentHost;
				currentHost.ChangePage(nextPage);
			}
		}

		/// <summary>
		/// 指定された ID に対するページの表示制御を行います。表示処理はダイアログによってハンドルされます。
		/// </summary>
		/// <param name="pageId">
		/// 表示するページの ID。
		/// </param>
		public static void ShowPageOnAnotherForm(string pageId)
		{
			// Unlike ShowPage, any host type on top of the stack is accepted here.
			IPageHost host = pageHosts.Peek();

			if (host != null && string.Compare(host.CurrentPage.PageId, pageId, true) != 0)
			{
				IPage page = pageObjectProvider.ProvidePage(pageId);

				// The current page is told it is deactivated before the new form exists, and
				// reactivated at the end after the form is gone.
				host.CurrentPage.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageDeactivated, pageId));

				PageHostForm anotherPage = new PageHostForm();
				// The page is attached when the form loads, that is, once ShowDialog below starts
				// showing it.
				anotherPage.Load += delegate(object sender, EventArgs e)
				{
					anotherPage.AssignPage(page);
				};

				ExtendedAttributes attributes = ExtendedAttributes.Of(page);

				attributes.PrevioousPage = host.CurrentPage;
				attributes.Owner = host;

				// Pushed before ShowDialog blocks, so CurrentPageHost and ShowPage inside the
				// modal form act on the new form.
				pageHosts.Push(anotherPage);
				anotherPage.ShowDialog(host as IWin32Window);

				// After the form closes, the page's links are replaced with PseudoPage.Object and
				// null.
				attributes.PrevioousPage = PseudoPage.Object;
				attributes.Owner = null;

				anotherPage.Dispose();
				// Popping after disposal makes the caller's host current again before the
				// reactivation event fires.
				pageHosts.Pop();

				host.CurrentPage.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageActivated, pageId));
			}
		}

		/// <summary>
		/// 指定された ID に対するページをダイアログとして表示し、
		/// ダイアログが閉じられるまで現在の処理を停止させます。
		/// マルチスレッドでは使用できません。
		/// </summary>
		/// <param name="pageId">
		/// ダイアログとして表示するページの ID。
		/// </param>
		/// <returns>
		/// ダイアログボックスに対する操作の方法を説明する <see cref="DialogResult"/> 値。
		/// </returns>
		public static DialogResult ShowDialog(string pageId)
		{
			// GetPageControl goes through the page provider; a page whose control is not a Form
			// throws PageControlException before the host checks below run.
			Form dialogForm = GetPageControl(pageId) as Form;

			if (dialogForm == null) throw new PageControlException("ページ \"" + pageId + "\" はダイアログとして使用できません。");
			Trace.WriteLine(string.Format(">>> Show Dialog of {0}.", pageId));

			IPage nextPage = dialogForm as IPage;
			IPageHost host = pageHosts.Peek();

			// 以下二つのケースでメソッドを抜けます。
			// 1. 無効な状態にある呼び出し元 (<code>host</code>) が null である (nothing is activated).
			// 2. 現在アクティブなページと同じページの呼び出し (recursive).
			if (host == null || string.Compare(host.CurrentPage.PageId, pageId, true) == 0) return DialogResult.None;

			// 現在の親ページを非アクティブに設定し、新しくページの親情報を設定します。
			host.CurrentPage.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageDeactivated, pageId));

			ExtendedAttributes attributes = ExtendedAttributes.Of(nextPage);

			attributes.PrevioousPage = host.CurrentPage;
			attributes.Owner = host;

			// 次のフレームを実行する前に、ホストスタックに偽のホストを積んでおきます。
			pageHosts.Push(new VirtualPageGuide(nextPage));
    
			// ダイアログが破棄されるまでに偽のホストが現行のホストとして適用され、
			// ダイアログの処理が終わった時点で偽のホストを破棄して元に戻します。
			IWin32Window window = host as IWin32Window;
			// When the host is not a window, for example a guide from an outer dialog, the current
			// page's control is used as owner.
			if (window == null) window = host.CurrentPage.Control;
			DialogResult result = dialogForm.ShowDialog(window);

			// The dialog page is deactivated and its guide popped before the parent page gets its
			// PageActivated event.
			nextPage.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageDeactivated, host.CurrentPage.PageId));
			pageHosts.Pop();

			// 親ページを再びアクティブにします。
			host.CurrentPage.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageActivated, pageId));
			return result;
		}

		/// <summary>
		/// 現在のページの一つ前のページを表示します。一つ前のページがない場合は影響はありません。
		/// </summary>
		public static void BackToPrevious()
		{
			// Uses the top host, so inside a dialog this acts on the guide or form that ShowDialog
			// or ShowPageOnAnotherForm pushed.
			IPageHost pageHost = pageHosts.Peek();

			// Exact, case-sensitive match on "CM01700": only that page asks for confirmation, and
			// only when cm01700_CloseFlg is false.
			if (pageHost.CurrentPage.PageId.CompareTo("CM01700") == 0) {
				// 組分登録確認OFは[CM01700]に対してのみ
				if (cm01700_CloseFlg == false) {
					DialogResult res = MessageBox.Show(
							"組分登録を実行していない場合、" + "編集情報はクリアされます。" + "\r\n"
							+ "前画面に戻りますか？" + "\r\n"
							+ "全削除ボタン押下による削除処理は実行されます。",
							"登録確認",
							MessageBoxButtons.OKCancel,
							MessageBoxIcon.Warning,
							MessageBoxDefaultButton.Button2);

					// Cancelling the confirmation stops here, with no navigation.
					if (res != DialogResult.OK) {
						cm01700_CloseFlg = false;
						return;
					}
				}
				// Cleared in both branches, so a skip requested by RequestBackToPrevious applies
				// to a single call.
				cm01700_CloseFlg = false;
			}

			// A page reached without ShowPage or a dialog has no previous link, and the call has
			// no effect.
			IPage targetPage = ExtendedAttributes.Of(pageHost.CurrentPage).PrevioousPage;
			if (targetPage != null)
			{
				// A previous page owned by this same host means in-form navigation, so the form
				// swaps back to it; otherwise the current page is in a modal window, and setting
				// DialogResult closes it and returns control to the ShowDialog call that opened
				// it.
				if (ExtendedAttributes.Of(targetPage).Owner.Equals(pageHost))
				{
					ExtendedAttributes.Of(pageHost.CurrentPage).PrevioousPage = null;
					(pageHost as PageHostForm).ChangePage(targetPage);
				}
				else if (pageHost is VirtualPageGuide)
				{
					(pageHost.CurrentPage.Control as Form).DialogResult = DialogResult.Cancel;
				}
				else (pageHost as PageHostForm).DialogResult = DialogResult.Cancel;
			}
		}

		/// <summary>
		/// 呼び出し元に対して <see cref="BackToPrevious"/> メソッドの実行呼び出しを
		/// 要求します。ただし BackToPrevious メソッドは UI スレッドのコンテキスト上で
		/// 動作するため、UI が終了した時点で動作しない場合があります。
		/// </summary>
		/// <seealso cref="BackToPrevious"/>
		public static void RequestBackToPrevious()
		{
			//Foreachで切替が出来ない為0固定

			if (Application.OpenForms.Count > 0) {
				// Sets the flag so a CM01700 confirmation is skipped, then queues BackToPrevious
				// on the UI thread of the first open form; BeginInvoke returns without waiting.
				cm01700_CloseFlg = true;
				Application.OpenForms[0].BeginInvoke(new MethodInvoker(BackToPrevious));
			}
		}

		/// <summary>
		/// 指定された ID に対するページの Control オブジェクトを取得します。
		/// このメソッドで返却されるオブジェクトはフレームワーク側で保持するため、
		/// クライアント側で様々な目的で利用している場合呼び出し区切りの度に null を
		/// 指定するなどして不要オブジェクトを開放するようにしてください。
		/// </summary>
		/// <param name="pageId">
		/// ページに関連する ID。
		/// </param>
		/// <returns>
		/// 指定された ID に対するページの <see cref="Control"/> オブジェクト。
		/// </returns>
		public static Control GetPageControl(string pageId)
		{
			// A null page from the provider gives a null control.
			IPage page = pageObjectProvider.ProvidePage(pageId);
			return (page != null) ? page.Control : null;
		}

		/// <summary>
		/// プロバイダが保持するデータの中に指定された ID のページが含まれているかどうかを
		/// 返却します。
		/// </summary>
		/// <param name="pageId">ページに関連する ID。</param>
		/// <returns>一致する ID のページが見つかった場合は true、見つからなかった場合は false。</returns>
		public static bool IsAvailablePage(string pageId)
		{
			// Asks the provider whether the ID is known.
			return pageObjectProvider.IsKnownPage(pageId);
		}
		#endregion

		#region データベースに対するアプリケーション共通操作サービスセット

		/// <summary>
		/// 指定された名前の全域プロパティの値を取得します。
		/// </summary>
		/// <param name="propertyName">
		/// 取得を行うプロパティ名。
		/// </param>
		/// <returns>
		/// 取得された値を格納する <see cref="string"/> オブジェクト。
		/// 全域プロパティが確認できなかった場合は空の文字列。
		/// </returns>
		public static string GetGlobalProperty(string propertyName)
		{
			// Filters by NAME and returns VALUE of the first row, or an empty string when no row
			// matches, so a missing property and an empty value look alike.
			SQL_SELf126 _evaluator = new SQL_SELf126(new SQL_SELf126Parameters());
			_evaluator.Parameters.NAME = propertyName;
			DataAccessClient.Evaluate(_evaluator);

			return _evaluator.Items.Length > 0 ? _evaluator.Items[0].VALUE : string.Empty;
		}

		/// <summary>
		/// 指定された名前の全域プロパティを更新します。
		/// </summary>
		/// <param name="propertyName">更新を行うプロパティ名。</param>
		/// <param name="value">更新を行うプロパティ値。</param>
		public static void UpdateGlobalProperty(string propertyName, string value)
		{
			SQL_UPDf114 _evalSetter = new SQL_UPDf114(new SQL_UPDf114Parameters());
			_evalSetter.Parameters.NAME = propertyName;
			_evalSetter.Parameters.VALUE = value;

			// An update that changes zero rows is taken to mean the property does not exist yet,
			// and a row is inserted instead.
			if (DataAccessClient.Evaluate(_evalSetter) == 0)
			{
				SQL_SELf127 _evalGetter = new SQL_SELf127();
				DataAccessClient.Evaluate(_evalGetter);

				SQL_INSf118 _evalInserter = new SQL_INSf118(new SQL_INSf118Parameters());
				// The new row's NO is taken from the first item that SQL_SELf127 returns.
				_evalInserter.Parameters.NO = _evalGetter.Items[0].NO;
				_evalInserter.Parameters.NAME = propertyName;
				_evalInserter.Parameters.VALUE = value;
				DataAccessClient.Evaluate(_evalInserter);
			}
		}

		/// <summary>
		/// 現在印刷監視中かどうかを示す値を取得します。
		/// </summary>
		public static bool IsUnderObservationForPrinting
		{
			get
			{
				// A missing or empty value reads as false; text that bool.TryParse rejects, such
				// as "yes", also gives false and logs a warning.
				string value = GetGlobalProperty(PrintingObserverStateKey);
				bool result = false;

				if (!string.IsNullOrEmpty(value) && !bool.TryParse(value, out result))
				{
					result = false;
					LogSender.SendTraceLog(TraceType.Warning, "印刷監視状態を保存するデータとして不正な値が格納されています。");
				}
				return result;
			}
		}
		/// <summary>
		/// 印刷監視状態の可否を更新します。
		/// </summary>
		/// <param name="valid">
		/// 印刷監視の状態。
		/// </param>
		public static void UpdatePrintingObserverState(bool valid)
		{
			// Stored as "True" or "False", which the getter's TryParse reads back.
			UpdateGlobalProperty(PrintingObserverStateKey, valid.ToString());
		}
		/// <summary>
		/// 印刷の監視デフォルト値を取得します。
		/// </summary>
		public static int GetPrintingObserverRoundResultOutputKbn()
		{
			// Starts from 1 and keeps it when the property is missing or empty.
			int value = 1; //デフォルト出力区分は「新出」
			string result = GetGlobalProperty(PrintingObserverRoundResultOutputKbn);

			if (!string.IsNullOrEmpty(result))
			{
				// Convert.ToInt32 throws FormatException on non-numeric text.
				int result2 = Convert.ToInt32(result);

				// The stored value is used only when it lies between the codes "Shinsyutu" and
				// "All" of the code group loaded by ApplySettings, inclusive; anything outside
				// keeps 1.
				if (GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["Shinsyutu"].Code <= result2 && result2 <= GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["All"].Code)
				{
					value = result2;
				}
			}
			return value;
		}
		/// <summary>
		/// 印刷の監視デフォルト値を設定します。
		/// </summary>
		/// <param name="value">
		/// 出力区分値。
		/// </param>
		public static void UpdatePrintingObserverRoundResultOutputKbn(int value)
		{
			// Written as decimal text for the getter above to parse.
			UpdateGlobalProperty(PrintingObserverRoundResultOutputKbn, value.ToString());
		}
		/// <summary>
		/// まだプレスが実行中もしくは検出中かどうかを示す値を取得します。
		/// </summary>
		public static bool IsUnderObservationForPressWriting
		{
			get
			{
				// Same rules as IsUnderObservationForPrinting: missing or empty is false,
				// unparsable text is false with a warning.
				string value = GetGlobalProperty(PressWritingStateKey);
				bool result = false;

				if (!string.IsNullOrEmpty(value) && !bool.TryParse(value, out result))
				{
					result = false;
					LogSender.SendTraceLog(TraceType.Warning, "プレス出力状態を保存するデータとして不正な値が格納されています。");
				}
				return result;
			}
		}
		/// <summary>
		/// プレス状態の可否を訂正・更新します。
		/// </summary>
		/// <param name="valid">
		/// プレスの状態。
		/// </param>
		public static void UpdatePressWritingState(bool valid)
		{
			// Stored as "True" or "False" under the press-writing key.
			UpdateGlobalProperty(PressWritingStateKey, valid.ToString());
		}
		#endregion

		#region システムに共通するユーティリティセット

		/// <summary>
		/// 任意のバイトデータをバイナリダンプ形式に整形します。
		/// </summary>
		/// <param name="data">
		/// ダンプ文字列生成の元とするバイト配列。
		/// </param>
		/// <returns>
		/// バイナリ・ダンプされた文字列。
		/// </returns>
		public static string ToBinaryDumpString(byte[] data)
		{
			// Same dump without the character column.
			return ToBinaryDumpString(data, null);
		}
		
		/// <summary>
		/// 任意のバイトデータをバイナリダンプ形式に整形し、指定されたエンコードで変換された文字を
		/// 対応するルーチンに沿って表示するための文字作成を行います。
		/// </summary>
		/// <param name="data">
		/// ダンプ文字列生成の元とするバイト配列。
		/// </param>
		/// <param name="outputEncoding">
		/// 同じ配列に対するバイトデータの文字としての値を表示するための文字エンコーディング。
		/// この値を指定しない場合は null。
		/// </param>
		/// <returns>
		/// バイナリ・ダンプされた文字列。
		/// </returns>
		public static string ToBinaryDumpString(byte[] data, Encoding outputEncoding)
		{
			// Null or empty input returns an empty string, without even the header.
			if (data == null || data.Length == 0) return string.Empty;

			StringBuilder result = new StringBuilder();
			// The header gains a character column heading when an encoding is given.
			if (outputEncoding != null)
			{
				result
					.AppendLine(" address   00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F  0123456789ABCDEF")
					.AppendLine(" ---------------------------------------------------------------------------");
			}
			else
			{
				result
					.AppendLine(" address   00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F")
					.AppendLine(" ---------------------------------------------------------");
			}
			// The dump reads the data in 16-byte rows.
			using (BinaryReader reader = new BinaryReader(new MemoryStream(data)))
			{
				byte[] chunk;
				int address;

				// The loop ends after the first row shorter than 16 bytes.
				do
				{
					chunk = reader.ReadBytes(16);
					// Addition binds tighter than &, so the position after the read is rounded up
					// to a multiple of 16 and one row subtracted: with 20 bytes, the first read
					// ends at 16 and gives 0, the second ends at 20, (35 & ~15) - 16 = 16.
					address = ((int)reader.BaseStream.Position + 15 & ~15) - 16;

					if (outputEncoding != null)
					{
						// Width -47 pads the hex column to 16 bytes times 3 minus one, so the
						// character column stays aligned on a short last row; CR and LF become
						// dots and tabs become spaces to keep each row on one line.
						result.AppendFormat(
							" {0:X8}  {1,-47}  {2}\r\n",
							address, BitConverter.ToString(chunk).Replace('-', ' '),
							outputEncoding
								.GetString(chunk)
								.Replace('\r', '.')
								.Replace('\n', '.')
								.Replace('\t', ' ')
							);
					}
					else
					{
						result.AppendFormat(" {0:X8}  {1}\r\n", address, BitConverter.ToString(chunk).Replace('-', ' '));
					}
				} 
				while (chunk.Length >= 16);
			}
			// Removes the line break after the last row.
			return result.ToString().TrimEnd('\r', '\n');
		}
		#endregion
        
		#region ユーザーへの通知メッセージ処理系

		/// <summary>
		/// 情報ダイアログを表示します。
		/// </summary>
		/// <param name="messageId">
		/// 情報メッセージの ID。
		/// </param>
		/// <param name="message">
		/// ダイアログ上に表示するメッセージ。
		/// </param>
		public static void ShowInformation(string messageId, string message)
		{
			// The caption is fixed per message kind; messageId does not appear in the dialog.
			MessageBox.Show(message, "INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 警告ダイアログを表示します。
		/// </summary>
		/// <param name="messageId">
		/// 警告メッセージの ID。
		/// </param>
		/// <param name="message">
		/// ダイアログ上に表示するメッセージ。
		/// </param>
		public static void ShowWarning(string messageId, string message)
		{
			MessageBox.Show(message, "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// エラーダイアログを表示します。
		/// </summary>
		/// <param name="messageId">
		/// エラーメッセージの ID。
		/// </param>
		/// <param name="message">
		/// ダイアログ上に表示するメッセージ。
		/// </param>
		public static void ShowError(string messageId, string message)
		{
			MessageBox.Show(message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// ユーザーの応答を要求する質問ダイアログを表示します。
		/// </summary>
		/// <param name="messageId">
		/// 質問メッセージの ID。
		/// </param>
		/// <param name="message">
		/// ダイアログ上に表示するメッセージ。
		/// </param>
		/// <param name="requiredButtons">
		/// 表示させるボタンを定義する <see cref="MessageBoxButtons"/> 値。
		/// </param>
		/// <returns>
		/// どのボタンが押下されたかを説明する <see cref="DialogResult"/> 値。
		/// </returns>
		public static DialogResult ShowQuestion(string messageId, string message, MessageBoxButtons requiredButtons)
		{
			// Button2 is the default, so pressing Enter picks the second button, for example No in
			// YesNo.
			return MessageBox.Show(message, "INFORMATION", requiredButtons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
		}

		/// <summary>
		/// 警告形式の質問ダイアログを表示します。
		/// </summary>
		public static DialogResult ShowCriticalQuestion(string messageId, string message, MessageBoxButtons requiredButtons)
		{
			// Same default button as ShowQuestion, with a warning icon and caption.
			return MessageBox.Show(message, "WARNING", requiredButtons, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
		}

		#endregion
        
		#region ダイアログもどき

		/// <summary>
		/// 指定された日時情報の文字列表現を "yyyy/MM/dd HH:mm:ss" 形式に変換します。
		/// </summary>
		/// <param name="source">変換する日時を格納した文字列。</param>
		/// <returns>変換された日時を格納した文字列。</returns>
		public static string FormatDateTime(string source)
		{
			// The three helpers differ only in the format passed to FormatDateTime(source,
			// format).
			return FormatDateTime(source, "yyyy/MM/dd HH:mm:ss");
		}
		/// <summary>
		/// 指定された日時情報の文字列表現を "yyyy/MM/dd" 形式に変換します。
		/// </summary>
		/// <param name="source">変換する日時を格納した文字列。</param>
		/// <returns>変換された日付を格納した文字列。</returns>
		public static string FormatDate(string source)
		{
			return FormatDateTime(source, "yyyy/MM/dd");
		}
		/// <summary>
		/// 指定された日時情報の文字列表現を "HH:mm:ss" 形式に変換します。
		/// </summary>
		/// <param name="source">変換する日時を格納した文字列。</param>
		/// <returns>変換された時刻を格納した文字列。</returns>
		public static string FormatTime(string source)
		{
			return FormatDateTime(source, "HH:mm:ss");
		}
		/// <summary>
		/// 指定された日時情報の文字列表現を指定された形式に変換します。
		/// </summary>
		/// <param name="source">変換する日時を格納した文字列。</param>
		/// <param name="format">変換形式。</param>
		/// <returns>日時が format 引数で指定された形式で格納された文字列。</returns>
		public static string FormatDateTime(string source, string format)
		{
			string result = string.Empty;

			try
			{
				// DateTime.Parse uses the current culture; text it cannot parse gives an empty
				// string, while a null source raises ArgumentNullException, which this catch does
				// not handle.
				result = DateTime.Parse(source).ToString(format);
			}
			catch (FormatException) { }
			return result;
		}
		#endregion

		#region 操作ログ関連処理

		/// <summary>
		/// 操作ログ登録判別用構造体へ、初期値を設定する
		/// </summary>
		public static void SetDefaultLogInf(ref SQL_INSf12bParameters SQL_INSf12bParams)
		{
			// Numeric fields are zeroed, text fields emptied, and MACHINE_NAME is set from
			// Environment.MachineName.
			SQL_INSf12bParams.KINOU_CATEGORY_KB = 0;
			SQL_INSf12bParams.SOUSA_KB = 0;
			SQL_INSf12bParams.MACHINE_NAME = Environment.MachineName;
			SQL_INSf12bParams.LOG_NAIYOU = string.Empty;
			SQL_INSf12bParams.TAIKAINO = 0;
			SQL_INSf12bParams.KYOGINO = 0;
			SQL_INSf12bParams.SUBNO = 0;
			SQL_INSf12bParams.ROUNDNO = 0;
			SQL_INSf12bParams.KUMINO = 0;
			SQL_INSf12bParams.LANE = 0;
			SQL_INSf12bParams.KYOGISYANO = 0;
			SQL_INSf12bParams.CHYOUYOUNO = 0;

			SQL_INSf12bParams.EXTEND1 = 0; 
			SQL_INSf12bParams.EXTEND2 = 0;
			SQL_INSf12bParams.EXTEND3 = 0;
			SQL_INSf12bParams.EXTEND4 = 0;
			SQL_INSf12bParams.EXTEND5 = 0;
			SQL_INSf12bParams.EXTEND6 = 0;
			SQL_INSf12bParams.EXTEND7 = string.Empty;
			SQL_INSf12bParams.EXTEND8 = string.Empty;
			SQL_INSf12bParams.EXTEND9 = string.Empty;
		}

		/// <summary>
		/// 操作ログ登録判別用構造体へ、各種条件を設定し初期値に突っ込む
		/// </summary>
		public static void SetDefaultLogInf_Def(
			Int32 intParamKinouCategoryKB,
			Int32 intParamSousaKB,
			string strParamLogNaiyou,
			ref SQL_INSf12bParameters SQL_INSf12bParams)
		{
			// Each overload calls the one with fewer arguments first, then sets its extra fields;
			// the chain runs Def, DefT, Result, Print, so unset fields keep the defaults from
			// SetDefaultLogInf.
			SetDefaultLogInf(ref SQL_INSf12bParams);
			SQL_INSf12bParams.KINOU_CATEGORY_KB = intParamKinouCategoryKB;
			SQL_INSf12bParams.SOUSA_KB = intParamSousaKB;
			SQL_INSf12bParams.MACHINE_NAME = Environment.MachineName;
			SQL_INSf12bParams.LOG_NAIYOU = strParamLogNaiyou;
		}

		/// <summary>
		/// 操作ログ登録判別用構造体へ、各種条件を設定し初期値に突っ込む
		/// </summary>
		public static void SetDefaultLogInf_DefT(
			Int32 intParamKinouCategoryKB,
			Int32 intParamSousaKB,
			string strParamLogNaiyou,
			Int32 intParamTaikaiNo,
			ref SQL_INSf12bParameters SQL_INSf12bParams)
		{
			SetDefaultLogInf_Def(
						intParamKinouCategoryKB,
						intParamSousaKB,
						strParamLogNaiyou,
						ref SQL_INSf12bParams);
			// Adds the TAIKAINO value on top of the defaults set through SetDefaultLogInf_Def.
			SQL_INSf12bParams.TAIKAINO = intParamTaikaiNo;
		}

		/// <summary>
		/// 操作ログ登録判別用構造体へ、各種条件を設定し初期値に突っ込む
		/// </summary>
		public static void SetDefaultLogInf_Result(
			Int32 intParamKinouCategoryKB,
			Int32 intParamSousaKB,
			string strParamLogNaiyou,
			Int32 intParamTaikaiNo,
			Int32 intParamKyougiNo,
			Int32 intParamSubNo,
			Int32 intParamRoundNo,
			Int32 intParamKumiNo,
			Int32 intParamLane,
			Int32 intParamKyougishaNo,
			ref SQL_INSf12bParameters SQL_INSf12bParams)
		{
			SetDefaultLogInf_DefT(
						intParamKinouCategoryKB,
						intParamSousaKB,
						strParamLogNaiyou,
						intParamTaikaiNo,
						ref SQL_INSf12bParams);
			// Adds the position fields on top of SetDefaultLogInf_DefT.
			SQL_INSf12bParams.KYOGINO = intParamKyougiNo;
			SQL_INSf12bParams.SUBNO = intParamSubNo;
			SQL_INSf12bParams.ROUNDNO = intParamRoundNo;
			SQL_INSf12bParams.KUMINO = intParamKumiNo;
			SQL_INSf12bParams.LANE = intParamLane;
			SQL_INSf12bParams.KYOGISYANO = intParamKyougishaNo;
		}

		/// <summary>
		/// 操作ログ登録判別用構造体へ、各種条件を設定し初期値に突っ込む
		/// </summary>
		public static void SetDefaultLogInf_Print(
			Int32 intParamKinouCategoryKB,
			Int32 intParamSousaKB,
			string strParamLogNaiyou,
			Int32 intParamTaikaiNo,
			Int32 intParamKyougiNo,
			Int32 intParamSubNo,
			Int32 intParamRoundNo,
			Int32 intParamKumiNo,
			Int32 intParamLane,
			Int32 intParamKyougishaNo,
			Int32 intParamChouhyouNo,
			ref SQL_INSf12bParameters SQL_INSf12bParams)
		{
			SetDefaultLogInf_Result(
						intParamKinouCategoryKB,
						intParamSousaKB,
						strParamLogNaiyou,
						intParamTaikaiNo,
						intParamKyougiNo,
						intParamSubNo,
						intParamRoundNo,
						intParamKumiNo,
						intParamLane,
						intParamKyougishaNo,
						ref SQL_INSf12bParams);
			// The print variant adds CHYOUYOUNO last.
			SQL_INSf12bParams.CHYOUYOUNO = intParamChouhyouNo;
		}
		#endregion

		#region 日付形式系ローカルクリーン

		/// <summary>
		/// "yyyyMMddHHmmss" の状態の long 格納値を "yyyy/MM/dd HH:mm:ss" 形式の文字列に直します。
		/// 桁数が一致しない場合はそのままの文字列表現を返します。
		/// </summary>
		/// <param name="intParamSource">変換する日時を格納した値。</param>
		/// <returns>"yyyy/MM/dd HH:mm:ss" 形式で格納された文字列。</returns>
		public static string LongDateTimeToDateTimeString(long intParamSource)
		{
			// The digits are split by position with no validation: 12345678901234 becomes
			// "1234/56/78 90:12:34".
			string rtnString = intParamSource.ToString();

			// The two conditions together mean exactly 14 characters; any other length, including
			// a negative value's leading minus, is returned as plain digits.
			if (rtnString.Length >= 14 && rtnString.Length <= 14) {

				string strTmpYear = rtnString.Substring(0, 4);
				string strTmpMonth = rtnString.Substring(4, 2);
				string strTmpDay = rtnString.Substring(6, 2);
				string strTmpHour = rtnString.Substring(8, 2);
				string strTmpMinute = rtnString.Substring(10, 2);
				string strTmpSecond = rtnString.Substring(12, 2);

				rtnString = strTmpYear + "/" + strTmpMonth + "/" + strTmpDay + " " +
							strTmpHour + ":" + strTmpMinute + ":" + strTmpSecond;
			}
			return rtnString;
		}

		/// <summary>
		/// 指定された日時を "yyyyMMddHHmmss" 形式の long 値に変換します。
		/// </summary>
		/// <param name="dtmParaSource">変換する日時。</param>
		/// <returns>"yyyyMMddHHmmss" 形式で格納された値。</returns>
		public static Int64 DateTimeToLongDateTime(System.DateTime dtmParaSource)
		{
			Int64 lngRtn = 0;
			// Years 1000 to 9999 give 14 digits, which LongDateTimeToDateTimeString turns back
			// into slashed form.
			string rtnString = dtmParaSource.ToString("yyyyMMddHHmmss");
			lngRtn = Convert.ToInt64(rtnString);
			return lngRtn;
		}
		#endregion
    }
}
