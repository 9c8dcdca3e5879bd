/*
 * Holds the application's startup settings as plain get/set properties with no checks: the command
 * line, page definition file paths, several folder and file paths, and whether to test the
 * database connection at startup. The class only stores and returns these values and does nothing
 * with them itself. Paths not given a default stay null until a caller sets them.
 */
using System.Data.SqlClient;
using System.Drawing.Text;
using System.Collections.Specialized;
using System.Windows.Forms;

using System.Timers;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;

using System.ServiceProcess;

using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CoreGadgets {
    /// <summary>
    /// アプリケーションの初期パラメータを表します。
    /// </summary>
    /// <version> Ver1.0.0  2008/12/30 </version>
    /// <since> Ver1.0.0 </since>
    public sealed class InitialParameters {
        /// <summary>
        /// アプリケーションに対して渡された起動時のパラメータを取得または設定します。
        /// </summary>
        public string[] CommandLine {
            get { return commandLine; }
            set { commandLine = value; }
        }
        /// <summary>
        /// Starts as an empty array, not null, so a caller that never sets it can still read Length
        /// or enumerate it; the setter still accepts null.
        /// </summary>
        private string[] commandLine = new string[0];

        /// <summary>
        /// 画面情報を予め読み込む定義ファイルへのパスを取得または設定します。
        /// </summary>
        /// <value>
        /// 行区切りの文字列コレクションを格納します。
        /// </value>
        public StringCollection PageDefinitionPaths {
            get { return pageDefinitionPaths; }
            set { pageDefinitionPaths = value; }
        }
        /// <summary>
        /// Starts as an empty collection; the setter swaps in a different instance, so code holding
        /// the earlier collection no longer sees what this property returns.
        /// </summary>
        private StringCollection pageDefinitionPaths = new StringCollection();

        /// <summary>
        /// プライベートセッティングの格納フォルダへのパスを取得または設定します。
        /// </summary>
        public string PrivateProfilesPath {
            get { return privateProfilesPath; }
            set { privateProfilesPath = value; }
        }
        /// <summary>
        /// This and the other string path fields below have no initializer and remain null until
        /// assigned.
        /// </summary>
        private string privateProfilesPath;

        /// <summary>
        /// システム共通設定ファイルへのパスを取得または設定します。
        /// </summary>
        public string FixedConfigurationPath {
            get { return fixedConfigurationPath; }
            set { fixedConfigurationPath = value; }
        }
        private string fixedConfigurationPath;

        /// <summary>
        /// テンプレートファイルの格納フォルダへのパスを取得または設定します。
        /// </summary>
        public string TemplatesPath {
            get { return templatesPath; }
            set { templatesPath = value; }
        }
        private string templatesPath;

        /// <summary>
        /// ステータスファイルの格納フォルダへのパスを取得または設定します。
        /// </summary>
        public string AppStatusPath {
            get { return appStatusPath; }
            set { appStatusPath = value; }
        }
        private string appStatusPath;

        /// <summary>
        /// 起動時にデータベースへの接続可否を確認するかどうかを取得または設定します。
        /// </summary>
        public bool CheckingDbConnection {
            get { return checkingDbConnection; }
            set { checkingDbConnection = value; }
        }
        /// <summary>
        /// Defaults to true, so the connection check stays on unless a caller turns it off.
        /// </summary>
        private bool checkingDbConnection = true;

        /// <summary>
        /// メール作成で使用するテンプレートファイルの格納フォルダへのパスを取得または設定します。
        /// </summary>
        public string MHtmlTemplatesPath {
            get { return mhtmlTemplatesPath; }
            set { mhtmlTemplatesPath = value; }
        }
        private string mhtmlTemplatesPath;
    }
}
