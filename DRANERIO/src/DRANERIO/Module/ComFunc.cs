/*
 * Collects helpers for the output tool: error dialogs, reading the connection string from the
 * settings INI, and writing files under an HTML output folder. Set_BASE_HTML must run before
 * GetPathSHtml or OutputJson are used. Until it runs, the folder is the empty string and output
 * paths resolve against the current directory. OutputJson and FileCopy both leave an existing
 * target untouched unless the force flag is set.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace DRANERIO.DRANERIO.Module
{
    /// <summary>
    /// 共通関数
    /// </summary>
    public static class ComFunc
    {
        /// <summary>
        /// HTML格納フォルダ（出力先、末尾に区切り文字あり）
        /// </summary>
        private static string PPathSHtml = "";

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        /// <param name="p_strMessage">メッセージ</param>
        public static void ErrorMessage(string p_strMessage)
        {
            MessageBox.Show(p_strMessage, "DRANERIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// DB接続文字列取得（設定ファイル [DB] ConnectionString）
        /// </summary>
        public static string GetConnectionString()
        {
            return ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "DB", "ConnectionString");
        }

        /// <summary>
        /// HTML格納フォルダの設定（設定ファイル [Folder] OutputHtml、相対パスは実行フォルダ基準）
        /// </summary>
        public static void Set_BASE_HTML()
        {
            // If OutputHtml is rooted, Path.Combine returns it unchanged. If it is empty, the
            // result is the application folder itself. For example, "html" becomes "<app>\html".
            string strPath = Path.Combine(ComDef.CNST_PATH_APP, ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Folder", "OutputHtml"));
            // The trailing separator lets callers append file names directly.
            if (!strPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                strPath += Path.DirectorySeparatorChar;
            }
            // The folder is created at once, and nothing happens if it already exists.
            Directory.CreateDirectory(strPath);
            PPathSHtml = strPath;
        }

        /// <summary>
        /// HTML格納フォルダ取得
        /// </summary>
        public static string GetPathSHtml()
        {
            return PPathSHtml;
        }

        /// <summary>
        /// Json出力
        /// </summary>
        /// <param name="p_htbBody">出力内容（キー毎に値・DataTable）</param>
        /// <param name="p_strFolder">HTML格納フォルダ配下の出力フォルダ（nullは直下）</param>
        /// <param name="p_strFileName">ファイル名</param>
        /// <param name="p_bolForcedFlg">ファイル上書きの有無</param>
        public static void OutputJson(Hashtable p_htbBody, string p_strFolder, string p_strFileName, bool p_bolForcedFlg)
        {
            // Null writes at the top of the HTML folder, while "sub" writes into "<html>\sub".
            string strFolder = p_strFolder == null ? GetPathSHtml() : Path.Combine(GetPathSHtml(), p_strFolder);
            string strPath = Path.Combine(strFolder, p_strFileName);
            // An existing file is skipped without any message when overwriting is off.
            if (File.Exists(strPath) && !p_bolForcedFlg)
            {
                return;
            }
            // The folder is empty only when Set_BASE_HTML has not run and p_strFolder is null. In
            // that case the call is skipped, because Directory.CreateDirectory rejects an empty
            // path.
            if (strFolder.Length > 0)
            {
                Directory.CreateDirectory(strFolder);
            }
            // UTF8Encoding(false) writes no byte-order mark. The Hashtable is serialized as one
            // JSON object keyed by its keys.
            File.WriteAllText(strPath, JsonConvert.SerializeObject(p_htbBody), new UTF8Encoding(false));
        }

        /// <summary>
        /// ファイルコピー
        /// </summary>
        /// <param name="p_strSrc">コピー元</param>
        /// <param name="p_strDest">コピー先</param>
        /// <param name="p_bolForcedFlg">ファイル上書きの有無</param>
        public static void FileCopy(string p_strSrc, string p_strDest, bool p_bolForcedFlg)
        {
            if (File.Exists(p_strDest) && !p_bolForcedFlg)
            {
                return;
            }
            // GetFullPath comes first so that a bare file name still yields the current directory
            // rather than an empty directory name.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(p_strDest)));
            // Overwrite is passed as true because the check above has already decided whether
            // copying may proceed.
            File.Copy(p_strSrc, p_strDest, true);
        }
    }
}
