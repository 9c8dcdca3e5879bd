using System;
using System.IO;

namespace DRANERIO.DRANERIO.Module
{
    /// <summary>
    /// 共通定義
    /// </summary>
    public static class ComDef
    {
        /// <summary>
        /// 実行フォルダ
        /// </summary>
        public static readonly string CNST_PATH_APP = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 設定ファイル（接続文字列・フォルダ・出力オプション）
        /// </summary>
        public static readonly string CNST_OPTION_SETTING_PATH = Path.Combine(CNST_PATH_APP, "DRANERIO.ini");

        /// <summary>
        /// HTMLテンプレート格納フォルダ（末尾に区切り文字あり）
        /// </summary>
        public static readonly string CNST_PATH_BASE_HTML = Path.Combine(CNST_PATH_APP, "BaseHtml") + Path.DirectorySeparatorChar;
    }
}
