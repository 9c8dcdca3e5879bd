/*
 * Appends tab-separated lines (time, level, message) to a file per day in the folder set by
 * [Folder] Log. The folder is resolved once, when the logger is constructed. Each write creates
 * the folder if needed and holds a lock shared by every instance.
 */
using System;
using System.IO;
using System.Text;

namespace DRANERIO.DRANERIO.Module
{
    /// <summary>
    /// ログ出力管理クラス
    /// 設定ファイル [Folder] Log のフォルダへ日毎のファイル（DRANERIO_yyyyMMdd.log）で出力する
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// The lock is static, so loggers created separately still do not interleave writes within
        /// one process.
        /// </summary>
        private static readonly object PLock = new object();

        private string PLogFolder;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Logger()
        {
            // A rooted setting replaces the application folder, and an empty one logs into the
            // application folder itself.
            PLogFolder = Path.Combine(ComDef.CNST_PATH_APP, ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Folder", "Log"));
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="p_strMessage">メッセージ</param>
        public void OutputLog(string p_strMessage)
        {
            Write("INFO", p_strMessage);
        }

        /// <summary>
        /// エラーログ出力
        /// </summary>
        /// <param name="p_strMessage">メッセージ</param>
        /// <param name="p_exp">例外</param>
        public void ErrorLog(string p_strMessage, Exception p_exp)
        {
            // Exception.ToString adds the exception type, message and stack trace after the tab.
            Write("ERROR", p_strMessage + "\t" + p_exp);
        }

        private void Write(string p_strLevel, string p_strMessage)
        {
            // The time is read once, so the file date and the line's timestamp agree even around
            // midnight.
            DateTime dtNow = DateTime.Now;
            lock (PLock)
            {
                Directory.CreateDirectory(PLogFolder);
                File.AppendAllText(Path.Combine(PLogFolder, "DRANERIO_" + dtNow.ToString("yyyyMMdd") + ".log"),
                    dtNow.ToString("yyyy/MM/dd HH:mm:ss.fff") + "\t" + p_strLevel + "\t" + p_strMessage + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
