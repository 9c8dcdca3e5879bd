/*
 * A command-line tool that reads one 大会No's data from a database and writes each result table as a
 * Shift-JIS CSV into an output folder. Main checks the arguments, connects with defaults for the
 * optional server, user, password and database name, and calls each reader in turn. Every
 * DataTable a reader returns goes through WriteCsv, and the rows are counted. The process returns
 * 2 for bad arguments, 1 when an exception is caught in the try block, and 0 otherwise, including
 * when no rows were found.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace 記録公認申請用CSVデータ作成ソフト
{
    /// <summary>
    /// 記録公認申請用CSVデータ作成ソフトの起動
    /// 使い方: 記録公認申請用CSVデータ作成ソフト.exe 大会No 出力フォルダ [サーバー [ユーザー [パスワード [DB名]]]]
    /// </summary>
    static class Program
    {
        internal static int Main(string[] args)
        {
            // Fewer than two arguments, or a first argument that is not an integer (for example
            // "abc out"), prints the usage and returns 2.
            if (args.Length < 2 || !int.TryParse(args[0], out int taikaiNo))
            {
                Console.Error.WriteLine("使い方: 記録公認申請用CSVデータ作成ソフト.exe 大会No 出力フォルダ [サーバー [ユーザー [パスワード [DB名]]]]");
                return 2;
            }
            string outDir = args[1];
            // arg(i, def) returns args[i] when it was given and def otherwise; with three
            // arguments, arg(3, "sa") gives "sa".
            Func<int, string, string> arg = (i, def) => args.Length > i ? args[i] : def;

            PelremexDB_Connecter db = new PelremexDB_Connecter();
            db.DBConnect(arg(2, "(local)"), arg(3, "sa"), arg(4, ""), arg(5, "SYVORIA"));

            // 大会Noだけで大会全体を読むメソッド。結果の列名(SQLの別名)がそのままCSVの見出しになる
            var readers = new (string name, Func<int, DataSet> get)[]
            {
                ("GetTaikaiInfo", db.GetTaikaiInfo),
                ("GetCommonData_maga", db.GetCommonData_maga),
                ("GetCommonData_maga_SyubetuTaikai", db.GetCommonData_maga_SyubetuTaikai),
                ("GetCondition_maga", db.GetCondition_maga),
                ("GetTimetable", db.GetTimetable),
                ("GetTimetable_forSyubetuTaikai", db.GetTimetable_forSyubetuTaikai),
                ("GetKyogiList", db.GetKyogiList),
                ("GetKonseiList_maga", db.GetKonseiList_maga),
                ("GetTaikousenList_maga", db.GetTaikousenList_maga),
            };
            try
            {
                Directory.CreateDirectory(outDir);
                int rows = 0;
                foreach (var r in readers)
                {
                    DataSet ds = r.get(taikaiNo);
                    foreach (DataTable dt in ds.Tables)
                    {
                        // With one table the file is name.csv; with two tables named A and B it is
                        // name_A.csv and name_B.csv.
                        string file = Path.Combine(outDir, r.name + (ds.Tables.Count > 1 ? "_" + dt.TableName : "") + ".csv");
                        WriteCsv(dt, file);
                        rows += dt.Rows.Count;
                        Console.WriteLine("{0}: {1}件", file, dt.Rows.Count);
                    }
                }
                // When nothing was found, the files still hold their header lines, and the exit
                // code stays 0.
                if (rows == 0)
                {
                    Console.WriteLine("大会No {0} のデータはありません（見出しのみ出力しました）", taikaiNo);
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Only the exception message is printed, to standard error.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// DataTableを見出し付きのCSV(Shift-JIS)で書き出す
        /// </summary>
        static void WriteCsv(DataTable dt, string file)
        {
            Func<object, string> q = v =>
            {
                // Null and DBNull become an empty cell.
                string s = v == null || v == DBNull.Value ? "" : v.ToString();
                // A value containing a comma, quote, CR or LF is quoted with its inner quotes
                // doubled, so a"b,c becomes "a""b,c".
                return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
            };
            // Passing false overwrites any existing file; code page 932 is Shift-JIS.
            using (StreamWriter sw = new StreamWriter(file, false, Encoding.GetEncoding(932)))
            {
                // The header comes from the column names and is quoted by the same rule as the
                // data.
                sw.WriteLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => q(c.ColumnName))));
                foreach (DataRow row in dt.Rows)
                {
                    // Each value is turned into text with ToString, so numbers and dates follow
                    // the current culture.
                    sw.WriteLine(string.Join(",", row.ItemArray.Select(q)));
                }
            }
        }
    }
}
