/*
 * Reads one value from an INI file decoded as code page 932, scanning lines in order. Blank lines
 * and lines starting with ';' are skipped, each section header switches whether the keys after it
 * count, and the first matching key wins. A missing file and a missing key both return "".
 */
using System;
using System.IO;
using System.Text;

namespace DRANERIO.DRANERIO.Module
{
    /// <summary>
    /// INIファイル読込（Shift-JIS）
    /// </summary>
    public static class ComIni
    {
        /// <summary>
        /// INIの値取得
        /// </summary>
        /// <param name="p_strPath">INIファイルパス</param>
        /// <param name="p_strSection">セクション</param>
        /// <param name="p_strKey">キー</param>
        /// <returns>値（ファイル・セクション・キーが無い場合は空文字）</returns>
        public static string GetIniValue(string p_strPath, string p_strSection, string p_strKey)
        {
            if (!File.Exists(p_strPath))
            {
                return "";
            }

            bool bolInSection = false;
            foreach (string strRow in File.ReadAllLines(p_strPath, Encoding.GetEncoding(932)))
            {
                string strLine = strRow.Trim();
                if (strLine.Length == 0 || strLine.StartsWith(";"))
                {
                    continue;
                }
                if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                {
                    // Section names are trimmed and compared ignoring case, so "[ db ]" matches
                    // "DB".
                    bolInSection = string.Equals(strLine.Substring(1, strLine.Length - 2).Trim(), p_strSection, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int intPos = strLine.IndexOf('=');
                // The condition intPos > 0 skips lines with no '=' or with an empty key. "Log =
                // logs" gives "logs", and "a=b=c" gives "b=c" for key "a".
                if (bolInSection && intPos > 0 && string.Equals(strLine.Substring(0, intPos).Trim(), p_strKey, StringComparison.OrdinalIgnoreCase))
                {
                    return strLine.Substring(intPos + 1).Trim();
                }
            }
            return "";
        }
    }
}
