using System.Data.SqlClient;
using System.Windows.Forms;

namespace SYVORIADataBase復元バックアップツール
{
    /// <summary>
    /// Holds the fixed names and paths used by the tool, plus the two connection strings. Both
    /// strings start empty and must be assigned through their setters before any DataBaseManager
    /// connects.
    /// </summary>
    public static class DataUnit
    {
        /// <summary>
        /// データベースの接続文字列
        /// </summary>
        private static string m_DataBaseConnectionString = string.Empty;      // データベースの接続文字列

        /// <summary>
        /// マスターデータベースの接続文字列
        /// </summary>
        private static string m_DataBaseConnectionString_Master = string.Empty;      // データベースの接続文字列

        /// <summary>
        /// ニコニコサービスのサーバー名
        /// </summary>
        private static string m_ServerName_Nans = "(local)";                  // サーバ名（ローカルホストで接続する）

        /// <summary>
        /// ニコニコサービスのデータベース名
        /// </summary>
        private static string m_DataBaseName_Nans = "SYVORIA";                // データベース名

        /// <summary>
        /// ニコニコサービスのデータベースのユーザ名
        /// </summary>
        private static string m_DataBaseUser_Nans = "sa";                     // データベースのユーザ名

        /// <summary>
        /// ニコニコサービスのデータベースのパスワード
        /// </summary>
        private static string m_DataBasePass_Nans = "YOUR_DB_PASSWORD";       // データベースのパスワード

        /// <summary>
        /// マスターデータベースのmdfファイルのパス(nansユーザ権限)
        /// </summary>
        private static string m_DataBaseFilePath_Mdf = @"C:\Program Files\Microsoft SQL Server\MSSQL.1\MSSQL\Data\SYVORIA.mdf";

        /// <summary>
        /// マスターデータベースのmdfファイルのパス(sa権限)
        /// </summary>
        private static string m_DataBaseFilePath_Mdf2 = @"C:\alvavex\SYVORIA\DB\Data\SYVORIA.mdf";

        /// <summary>
        /// リストア用データベースのファイルパス
        /// </summary>
        private static string m_DataBaseFilePath_Restore = string.Empty;

        /// <summary>
        /// リストア用データベースのファイル名
        /// </summary>
        private static string m_DataBaseFileName_Restore = string.Empty;
        
        /// <summary>
        /// データベースファイルのフォルダパス(連番退避データベース)
        /// </summary>
        private static string m_DataBaseFolderPath = @"C:\バックアップ"; // データベースファイルのフォルダパス

        /// <summary>
        /// データベースファイルのフォルダパス(バックアップ専用)
        /// </summary>
        private static string m_DataBaseFolderPath_BackUp = string.Empty;                // データベースファイルのフォルダパス


        /// <summary>
        /// データベースフォルダのファイルパスをプロパティへ格納
        /// </summary>
        public static string NANS_DB_FOLDER_PATH
        {
            // BackUp writes into this folder. It is also the folder of the fixed file that Restore
            // reads, so changing it here makes the two point to different places.
            get { return (m_DataBaseFolderPath); }
        }

        /// <summary>
        /// データベースフォルダのディレクトリパスをプロパティへ格納
        /// </summary>
        public static string NANS_DB_MDF_FILE_PATH
        {
            // The Restore statement does not use this path.
            get { return (m_DataBaseFilePath_Mdf); }
        }

        /// <summary>
        /// データベースフォルダのディレクトリパスをプロパティへ格納
        /// </summary>
        public static string NANS_DB_MDF_FILE_PATH_2
        {
            // This is the same path as the data file target in the MOVE clause of Restore. Keep
            // the two in step.
            get { return (m_DataBaseFilePath_Mdf2); }
        }

        /// <summary>
        /// ニコニコサービスのサーバー名のアクセサ
        /// </summary>
        public static string NANS_SRVIP
        {
            // "(local)" addresses the default SQL Server instance on this machine.
            get { return (m_ServerName_Nans); }
        }

        /// <summary>
        /// ニコニコサービスのデータベース名のアクセサ
        /// </summary>
        public static string NANS_DB
        {
            get { return (m_DataBaseName_Nans); }
        }

        /// <summary>
        /// ニコニコサービスのデータベースのユーザ名のアクセサ
        /// </summary>
        public static string NANS_USER
        {
            get { return (m_DataBaseUser_Nans); }
        }

        /// <summary>
        /// ニコニコサービスのデータベースのパスワードのアクセサ
        /// </summary>
        public static string NANS_PASS
        {
            get { return (m_DataBasePass_Nans); }
        }

        /// <summary>
        /// データベースの接続文字列のアクセサ
        /// </summary>
        public static string DB_CONNECTION_STR
        {
            // Empty by default. While it stays empty, Connect leaves the connection unset.
            get { return (m_DataBaseConnectionString); }
            set { m_DataBaseConnectionString = value; }
        }

        /// <summary>
        /// マスターデータベースの接続文字列のアクセサ
        /// </summary>
        public static string DB_MASTER_CONNECTION_STR
        {
            // AlterDatabase, Delete and Restore connect with this string, because they act on
            // SYVORIA from outside it. It is empty by default, with the same effect as above.
            get { return (m_DataBaseConnectionString_Master); }
            set { m_DataBaseConnectionString_Master = value; }
        }



        /// <summary>
        /// リストア用データベースのファイルパスアクセサ
        /// </summary>
        public static string DB_RESTORE_FILE_PATH
        {
            get { return (m_DataBaseFilePath_Restore); }
            set { m_DataBaseFilePath_Restore = value; }
        }

        /// <summary>
        /// リストア用データベースのファイル名アクセサ
        /// </summary>
        public static string DB_RESTORE_FILE_NAME
        {
            get { return (m_DataBaseFileName_Restore); }
            set { m_DataBaseFileName_Restore = value; }
        }

        /// <summary>
        /// バックアップ用データベースのファイルパス
        /// </summary>
        public static string DB_BACKUP_FOLDRE_PATH
        {
            get { return (m_DataBaseFolderPath_BackUp); }
            set { m_DataBaseFolderPath_BackUp = value; }
        }
    }
}
