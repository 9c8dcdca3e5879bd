/*
 * Converts CSV text to integers or to the type of a value it is compared with, turns DataTable
 * rows into comma-joined text, and writes whole tables to Shift-JIS CSV files. It also checks
 * input strings for their Shift-JIS byte length and for characters outside printable ASCII. Both
 * table writers go through OutputTable. OutputTable first sets CSVDataAccess.TotalProgress to the
 * row count and writes the header line for the data kind. It then reports one progress step per
 * row, turning each row into text with ExtractColumnDataOfRow.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// CSV 入出力の共通処理（値の変換と単純な出力）です。
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// 文字列を整数にします。空文字列や数値でない文字列は 0 です。
        /// </summary>
        internal static int ConvertToInt32(string value)
        {
            int result;
            // TryParse uses the current culture and integer style, so " 7 " gives 7, while "1.5",
            // "abc", null and "3000000000" (overflow) all give 0.
            return int.TryParse(value, out result) ? result : 0;
        }

        /// <summary>
        /// 文字列を整数にします。空文字列や数値でない文字列は null です。
        /// </summary>
        internal static int? ConvertToNullableInt32(string value)
        {
            int result;
            // The (int?) cast lets the conditional mix int and null, so "0" gives 0 but "" gives
            // null.
            return int.TryParse(value, out result) ? (int?)result : null;
        }

        /// <summary>
        /// 値と CSV の文字列が同じ値かどうか。文字列が値の型に変換できないときは false です。
        /// </summary>
        internal static bool EqualValues<T>(T value, string text)
        {
            try
            {
                // Parses the text in the invariant culture. Any exception, such as a parse
                // failure, overflow, null text for a value type, or a null value, gives false. For
                // example, EqualValues(5, "5") is true and EqualValues(5, "5.0") is false.
                return value.Equals((T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 行の各列の値を CSV に書く文字列にします。DB の NULL は空文字列です。
        /// </summary>
        internal static string[] ExtractColumnDataOfRow(DataRow row, DataColumnCollection columns)
        {
            string[] values = new string[columns.Count];
            for (int i = 0; i < columns.Count; i++)
            {
                // Checking IsNull first writes DBNull as empty text, and the invariant culture
                // writes decimals as "1.5" under any locale. The array keeps the column order.
                values[i] = row.IsNull(columns[i]) ? string.Empty : Convert.ToString(row[columns[i]], CultureInfo.InvariantCulture);
            }
            return values;
        }

        /// <summary>
        /// 値をダブルクォートで囲みます（カンマを含む値を 1 列として書くため）。
        /// </summary>
        internal static string JoinDoubleQuate(string value)
        {
            return "\"" + value + "\"";
        }

        /// <summary>
        /// 行オブジェクトの数値を CSV に書く文字列にします。DB の NULL（int.MinValue）は空文字列です。
        /// </summary>
        internal static string ReviseValue(int value)
        {
            // int.MinValue stands for a DB NULL, so -2147483648 itself can never be written.
            return value == int.MinValue ? string.Empty : value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 行オブジェクトの文字列を CSV に書く文字列にします。null は空文字列です。
        /// </summary>
        internal static string ReviseValue(string value)
        {
            return value ?? string.Empty;
        }

        /// <summary>
        /// 表をデータ種別のヘッダ行に続けてそのまま Shift-JIS の CSV に書きます。
        /// </summary>
        internal static void OutputAsSimpleStyle(DataKind kind, string path, DataTable table)
        {
            // A null column name means no column gets quoted.
            OutputTable(kind, path, table, null);
        }

        /// <summary>
        /// 所属の表を CSV に書きます。カンマを含む所属名英字はダブルクォートで囲みます（入力側で外します）。
        /// </summary>
        internal static void OutputShozokuInf(DataKind kind, string path, DataTable table)
        {
            OutputTable(kind, path, table, "SYOZOKUMEI_E");
        }

        private static void OutputTable(DataKind kind, string path, DataTable table, string quotedColumn)
        {
            // The total is set before any row is reported, so the steps reported by
            // ReportProgress(1) add up to the row count.
            CSVDataAccess.TotalProgress = table.Rows.Count;
            // FileMode.Create truncates an existing file. Disposing the writer closes the stream.
            using (StreamWriter writer = new StreamWriter(File.Open(path, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                // The first line is the format of the kind's data definition, not the table's
                // column names.
                writer.WriteLine(DataFormatter.GetDataDefinitionOf(kind).Format);
                // IndexOf gives -1 when the column is absent, which turns quoting off.
                int quoted = quotedColumn == null ? -1 : table.Columns.IndexOf(quotedColumn);
                foreach (DataRow row in table.Rows)
                {
                    CSVDataAccess.ReportProgress(1);
                    string[] values = ExtractColumnDataOfRow(row, table.Columns);
                    // Only values that contain a comma are wrapped. For example, "A,B" becomes
                    // "\"A,B\"", while "AB" stays bare.
                    if (quoted >= 0 && values[quoted].Contains(","))
                    {
                        values[quoted] = JoinDoubleQuate(values[quoted]);
                    }
                    writer.WriteLine(string.Join(",", values));
                }
            }
        }
    }

    /// <summary>
    /// 入力値の検査です。
    /// </summary>
    internal static class CommonFunctions
    {
        /// <summary>
        /// 文字列の Shift-JIS でのバイト数が上限以内かどうか（半角 1、全角 2 バイト）。
        /// </summary>
        internal static bool CheckByteCounts(string value, int maxBytes)
        {
            // A null string passes. Shift-JIS counts "a" as 1 byte and "あ" as 2 bytes, so "aあ" is
            // 3 bytes.
            return value == null || Encoding.GetEncoding("shift-jis").GetByteCount(value) <= maxBytes;
        }

        /// <summary>
        /// 文字列に半角英数記号（空白を含む ASCII の印字可能文字）以外が含まれているとき true を返します。
        /// </summary>
        internal static bool ContainsNonHankakuEisu(string value)
        {
            foreach (char c in value)
            {
                // The range 0x20–0x7E is space through tilde. A tab (0x09) or "é" returns true,
                // and an empty string returns false.
                if (c < 0x20 || c > 0x7E)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// <see cref="ContainsNonHankakuEisu"/> と同じ判定を正規表現で行います。
        /// </summary>
        internal static bool ContainsNonHankakuEisu_Regex(string value)
        {
            // Uses the same character range, so an empty string does not match.
            return System.Text.RegularExpressions.Regex.IsMatch(value, "[^\\x20-\\x7E]");
        }
    }
}
