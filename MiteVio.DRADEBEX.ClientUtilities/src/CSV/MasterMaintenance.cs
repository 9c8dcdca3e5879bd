/*
 * Moves the master data for athletic events, mixed events, laps, categories, comments and
 * locations between Shift-JIS CSV files and the database. Each output method evaluates a select
 * query and writes a header and then one line per result row. The athletic and mixed-event files
 * add a variable number of NO/ID pairs per line, and the simpler masters go through
 * Utility.OutputAsSimpleStyle. Each input method reads its file inside a transaction scope,
 * consumes the first line as a header, and skips blank lines and lines starting with '#'. It
 * validates every remaining row, tries an insert and falls back to an update, reports rows that
 * still fail and carries on. The athletic-event input collects the codes it stored, and the
 * mixed-event input after it accepts only rows for those codes, so the athletic file has to be
 * loaded first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// マスタ保守CSVの入出力を管理するクラスです。
    /// </summary>
    internal static class MasterMaintenance
    {
        /// <summary>ラップ情報タイトル行</summary>
        private const string LAP_TITLE = @",ラップNO1,ラップID1,ラップNO2,ラップID2,ラップNO3,ラップID3,ラップNO4,ラップID4,ラップNO5,ラップID5,ラップNO6,ラップID6,ラップNO7,ラップID7,ラップNO8,ラップID8,ラップNO9,ラップID9,ラップNO10,ラップID10,ラップNO11,ラップID11,ラップNO12,ラップID12,ラップNO13,ラップID13,ラップNO14,ラップID14,ラップNO15,ラップID15,ラップNO16,ラップID16,ラップNO17,ラップID17,ラップNO18,ラップID18,ラップNO19,ラップID19,ラップNO20,ラップID20";

        #region 五大種目登録団体で、英字対応したバージョン
        #region 出力メソッド
        /// <summary>
        /// 陸上種目マスタと混成種目マスタをまとめてCSVファイルに出力します。
        /// </summary>
        /// <param name="data">CSV出力データ</param>
        internal static void OutputAthleticAndMixedEventMaster(ContextData data)
        {
            // Only Paths[0] is read here. Both output file names are derived from it, and no
            // second path is consulted.
            string athleticEventMasterPath = data.Paths[0];

            string directoryName = Path.GetDirectoryName(athleticEventMasterPath);
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(athleticEventMasterPath);
            // Keeps the folder and drops the extension. For example, a chosen path of
            // out\master.csv becomes out\master, and the suffixes below are appended to that.
            string path = Path.Combine(directoryName, fileNameWithoutExtension);

            // Continuing the example, the two files become out\master_SYUMOKU.csv for the athletic
            // events and out\master_KONSEI.csv for the mixed-event members.
            string athleticEventMasterPathYD = path + "_SYUMOKU.csv";
            string mixedEventMasterPathYD = path + "_KONSEI.csv";

            // The athletic query is evaluated only once and shared by both writers. The first
            // writer walks its result table rows and the second enumerates it as typed items, so
            // both files describe the same set of events.
            var athleticEventMaster = new SQL_SELf101();
            DataAccessClient.Evaluate(athleticEventMaster);

            // The athletic file is written and closed before the mixed file is opened. Nothing
            // here catches exceptions, so a failure while writing the first file leaves this
            // method before the second file or the message is produced.
            OutputAthleticEventMaster_Multiple(athleticEventMaster, data, athleticEventMasterPathYD);
            OutputMixedEventMaster_Multiple(athleticEventMaster, data, mixedEventMasterPathYD);

            // Only the file names are shown, not the folders. In the example above, the message
            // lists master_SYUMOKU.csv and master_KONSEI.csv.
            PrimaryGears.ShowInformation(
                string.Empty,
                string.Format("以下のファイルを出力しました。\r\n\r\n  {0}\r\n  {1}",
                 Path.GetFileName(athleticEventMasterPathYD), Path.GetFileName(mixedEventMasterPathYD)));
        }

        /// <summary>
        /// 陸上マスタをCSVファイルに出力します。（英字対応、五大種目登録団体専用）
        /// </summary>
        /// <param name="athleticEventMaster">実行済みの陸上マスタ検索クエリ</param>
        /// <param name="data">出力定義データ</param>
        /// <param name="outputPath">出力ファイルパス</param>
        private static void OutputAthleticEventMaster_Multiple(SQL_SELf101 athleticEventMaster, ContextData data, string outputPath)
        {
            // The progress total is the number of event rows. The loop reports one unit per row,
            // so the bar reaches the total when the last line is written. The mixed-event file
            // written afterwards reports no progress.
            CSVDataAccess.TotalProgress = athleticEventMaster.ResultSet.Tables[0].Rows.Count;

            // FileMode.Create replaces any existing file of that name, and the text is encoded as
            // Shift-JIS.
            using (StreamWriter streamWriter = new StreamWriter(
                File.Open(outputPath, FileMode.Create, FileAccess.Write),
                Encoding.GetEncoding("shift-jis")))
            {
                // The header is the English-capable athletic definition format followed by
                // LAP_TITLE. LAP_TITLE starts with a comma and names twenty NO/ID pairs. The input
                // side compares a file's first line with this exact string to choose its English
                // branch.
                streamWriter.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster_English).Format + LAP_TITLE);

                foreach (DataRow row in athleticEventMaster.ResultSet.Tables[0].Rows)
                {
                    CSVDataAccess.ReportProgress(1);
                    // A new lap query is built and evaluated for every event row, keyed by that
                    // row's SYUMOKUNO. Output therefore costs one extra query evaluation per event
                    // on top of the main select.
                    var lapData = new SQL_SELf102(new SQL_SELf102Parameters());
                    lapData.Parameters.SYUMOKUNO = Convert.ToInt32(row["SYUMOKUNO"]);
                    DataAccessClient.Evaluate(lapData);

                    // The row part is every column of the result row, joined by commas in the
                    // table's column order, before any lap data. The column order comes from the
                    // query, not from the header definition.
                    StringBuilder line = new StringBuilder(string.Join(",", Utility.ExtractColumnDataOfRow(row, row.Table.Columns)));
                    foreach (var unit in lapData)
                    {
                        // Appends one ",NO,ID" pair per lap row, in the order the lap query
                        // returns them, after passing both values through Utility.ReviseValue. An
                        // event with no laps ends right after its own columns. The number of pairs
                        // follows the query result, not the twenty named in the header; for
                        // example, two lap rows add four more fields.
                        line.AppendFormat(",{0},{1}", Utility.ReviseValue(unit.LAPNO), Utility.ReviseValue(unit.ID));
                    }

                    streamWriter.WriteLine(line.ToString());
                }
            }
        }

        /// <summary>
        /// 混成種目マスタをCSVファイルに出力します。（英字対応、五大種目登録団体専用）
        /// </summary>
        /// <param name="athleticEventMaster">実行済みの陸上マスタ検索クエリ</param>
        /// <param name="data">出力定義データ</param>
        /// <param name="outputPath">出力ファイルパス</param>
        private static void OutputMixedEventMaster_Multiple(SQL_SELf101 athleticEventMaster, ContextData data, string outputPath)
        {
            // This also uses FileMode.Create, so an existing mixed-event file is replaced and
            // written as Shift-JIS.
            using (StreamWriter streamWriter = new StreamWriter(
                File.Open(outputPath, FileMode.Create, FileAccess.Write),
                Encoding.GetEncoding("shift-jis")))
            {
                // The header is the mixed-event definition format followed by twenty named NO/ID
                // pairs, written inline instead of through a constant like LAP_TITLE.
                streamWriter.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.MixedEventMaster).Format + @",混成種目NO1,混成種目ID1,混成種目NO2,混成種目ID2,混成種目NO3,混成種目ID3,混成種目NO4,混成種目ID4,混成種目NO5,混成種目ID5,混成種目NO6,混成種目ID6,混成種目NO7,混成種目ID7,混成種目NO8,混成種目ID8,混成種目NO9,混成種目ID9,混成種目NO10,混成種目ID10,混成種目NO11,混成種目ID11,混成種目NO12,混成種目ID12,混成種目NO13,混成種目ID13,混成種目NO14,混成種目ID14,混成種目NO15,混成種目ID15,混成種目NO16,混成種目ID16,混成種目NO17,混成種目ID17,混成種目NO18,混成種目ID18,混成種目NO19,混成種目ID19,混成種目NO20,混成種目ID20");

                // Enumerates the same evaluated athletic query as typed items, so every event is
                // visited once. No progress is reported for this file.
                foreach (var item in athleticEventMaster)
                {
                    // The mixed-event members are fetched per event with a query keyed by the
                    // event's SYUMOKUNO.
                    var mixedEventData = new SQL_SELf103(new SQL_SELf103Parameters());
                    mixedEventData.Parameters.SYUMOKUNO = item.SYUMOKUNO;
                    DataAccessClient.Evaluate(mixedEventData);

                    // An event with no members produces no line at all, so the file holds only
                    // events that have at least one member. For example, if ten events exist and
                    // two of them have members, two data lines follow the header.
                    if (mixedEventData.Items.Length > 0)
                    {
                        // Unlike the athletic file, each line starts with just the event number
                        // and name, not every column of the row.
                        StringBuilder line = new StringBuilder
                            (string.Format("{0},{1}",
                                Utility.ReviseValue(item.SYUMOKUNO),
                                Utility.ReviseValue(item.SYUMOKUMEI)));

                        foreach (var unit in mixedEventData)
                        {
                            // Each member adds a KONSEINO and ID pair, passed through
                            // Utility.ReviseValue, in the order the query returns the members.
                            line.AppendFormat(",{0},{1}",
                                Utility.ReviseValue(unit.KONSEINO),
                                Utility.ReviseValue(unit.ID));
                        }

                        streamWriter.WriteLine(line.ToString());
                    }
                }
            }
        }
        #endregion
        #endregion

        #region 陸上競技種目団体、混成種目団体の場合のバージョン
        #region 出力メソッド
        /// <summary>
        /// 陸上種目マスタと混成種目マスタをまとめてCSVファイルに出力します。
        /// </summary>
        /// <param name="data">CSV出力データ</param>
        internal static void OutputAthleticEventMaster(ContextData data)
        {
            // In this version the athletic file path and the mixed file path come from separate
            // entries. Paths therefore needs at least two entries, while an empty second entry
            // just skips the mixed file.
            string athleticEventMasterPath = data.Paths[0];
            string mixedEventMasterPath = data.Paths[1];

            var athleticEventMaster = new SQL_SELf101();
            DataAccessClient.Evaluate(athleticEventMaster);

            // One progress unit per event row, matching the ReportProgress(1) call inside the
            // loop.
            CSVDataAccess.TotalProgress = athleticEventMaster.ResultSet.Tables[0].Rows.Count;

            using (StreamWriter streamWriter = new StreamWriter(
                File.Open(athleticEventMasterPath, FileMode.Create, FileAccess.Write),
                Encoding.GetEncoding("shift-jis")))
            {
                // The header is identical to the one OutputAthleticEventMaster_Multiple writes:
                // the English-capable athletic format plus LAP_TITLE.
                streamWriter.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster_English).Format + LAP_TITLE);

                foreach (DataRow row in athleticEventMaster.ResultSet.Tables[0].Rows)
                {
                    CSVDataAccess.ReportProgress(1);
                    var lapData = new SQL_SELf102(new SQL_SELf102Parameters());
                    // Laps are queried per event by SYUMOKUNO, as in the multiple version.
                    lapData.Parameters.SYUMOKUNO = Convert.ToInt32(row["SYUMOKUNO"]);
                    DataAccessClient.Evaluate(lapData);

                    // 経過時間データからCSVフォーマットの行でデータ列挙
                    StringBuilder line = new StringBuilder(string.Join(",", Utility.ExtractColumnDataOfRow(row, row.Table.Columns)));
                    foreach (var unit in lapData)
                    {
                        // One ",LAPNO,ID" pair per lap row. The pair count follows the query
                        // result.
                        line.AppendFormat(",{0},{1}", Utility.ReviseValue(unit.LAPNO), Utility.ReviseValue(unit.ID));
                    }

                    // ファイル出力
                    streamWriter.WriteLine(line.ToString());
                }
            }

            // The mixed file is written only when a second path was given. The already evaluated
            // query is handed over, so no second select runs.
            if (!string.IsNullOrEmpty(mixedEventMasterPath))
            {
                OutputMixedEventMaster(athleticEventMaster, mixedEventMasterPath);
            }
        }

        /// <summary>
        /// 混成種目マスタをCSVファイルに出力します。
        /// </summary>
        /// <param name="athleticEventMaster">実行済みの陸上マスタ検索クエリ</param>
        /// <param name="mixedEventMasterPath">混合種目マスタのパス</param>
        private static void OutputMixedEventMaster(SQL_SELf101 athleticEventMaster, string mixedEventMasterPath)
        {
            // FileMode.Create replaces any existing file at the mixed-event path.
            using (StreamWriter streamWriter = new StreamWriter(
                File.Open(mixedEventMasterPath, FileMode.Create, FileAccess.Write),
                Encoding.GetEncoding("shift-jis")))
            {
                streamWriter.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.MixedEventMaster).Format + @",混成種目NO1,混成種目ID1,混成種目NO2,混成種目ID2,混成種目NO3,混成種目ID3,混成種目NO4,混成種目ID4,混成種目NO5,混成種目ID5,混成種目NO6,混成種目ID6,混成種目NO7,混成種目ID7,混成種目NO8,混成種目ID8,混成種目NO9,混成種目ID9,混成種目NO10,混成種目ID10,混成種目NO11,混成種目ID11,混成種目NO12,混成種目ID12,混成種目NO13,混成種目ID13,混成種目NO14,混成種目ID14,混成種目NO15,混成種目ID15,混成種目NO16,混成種目ID16,混成種目NO17,混成種目ID17,混成種目NO18,混成種目ID18,混成種目NO19,混成種目ID19,混成種目NO20,混成種目ID20");

                foreach (var item in athleticEventMaster)
                {
                    var mixedEventData = new SQL_SELf103(new SQL_SELf103Parameters());
                    mixedEventData.Parameters.SYUMOKUNO = item.SYUMOKUNO;
                    DataAccessClient.Evaluate(mixedEventData);

                    // Only events with at least one mixed-event member get a line. The line is the
                    // number and name followed by KONSEINO/ID pairs.
                    if (mixedEventData.Items.Length > 0)
                    {
                        StringBuilder line = new StringBuilder
                            (string.Format("{0},{1}",
                                Utility.ReviseValue(item.SYUMOKUNO),
                                Utility.ReviseValue(item.SYUMOKUMEI)));

                        foreach (var unit in mixedEventData)
                        {
                            line.AppendFormat(",{0},{1}",
                                Utility.ReviseValue(unit.KONSEINO),
                                Utility.ReviseValue(unit.ID));
                        }

                        streamWriter.WriteLine(line.ToString());
                    }
                }
            }
        }
        #endregion
        #endregion

        #region 出力メソッド
        /// <summary>
        /// 部門マスタをCSVファイルから出力します。
        /// </summary>
        /// <param name="data">CSV出力データ</param>
        /// <remarks>
        /// 共通メソッド(単純型)を使います。<see cref="Utility.OutputAsSimpleStyle"/>
        /// </remarks>
        internal static void OutputCategory(ContextData data)
        {
            // The category select is evaluated and its first result table is handed to the shared
            // writer, together with data.Kind and the first path.
            var query = new SQL_SELf104();
            DataAccessClient.Evaluate(query);
            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], query.ResultSet.Tables[0]);
        }

        /// <summary>
        /// コメントマスタをCSVファイルから出力します。
        /// </summary>
        /// <param name="data">CSV出力データ</param>
        /// <remarks>
        /// 共通メソッド(単純型)を使います。<see cref="Utility.OutputAsSimpleStyle"/>
        /// </remarks>
        internal static void OutputComment(ContextData data)
        {
            // Same pattern as OutputCategory: it uses the comment master select, data.Kind,
            // Paths[0] and the first result table.
            var query = new SQL_SELf105();
            DataAccessClient.Evaluate(query);
            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], query.ResultSet.Tables[0]);
        }

        /// <summary>
        /// 所属地マスタをCSVファイルから出力します。
        /// </summary>
        /// <param name="data">CSV出力データ</param>
        /// <remarks>
        /// 共通メソッド(単純型)を使います。<see cref="Utility.OutputAsSimpleStyle"/>
        /// </remarks>
        internal static void OutputBelongingGround(ContextData data)
        {
            // Same pattern as OutputCategory, using the location master select.
            var query = new SQL_SELf106();
            DataAccessClient.Evaluate(query);
            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], query.ResultSet.Tables[0]);
        }

        /// <summary>
        /// ラップ情報をCSVファイルに出力します。
        /// </summary>
        /// <param name="data">ラップ情報フォーマット型</param>
        /// <remarks>
        /// 共通メソッド(単純型)を使います。<see cref="Utility.OutputAsSimpleStyle"/>
        /// </remarks>
        internal static void OutputLapMaster(LapMasterData data)
        {

            var parameters = new SQL_SELf11fParameters();
            // The code of the selected code value becomes the query's KUBUNFLG parameter, so the
            // exported rows depend on which classification the caller picked.
            parameters.KUBUNFLG = data.CodeValue.Code;

            var query = new SQL_SELf11f(parameters);
            DataAccessClient.Evaluate(query);
            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], query.ResultSet.Tables[0]);
        }
        #endregion

        #region 新規 五大種目登録団体固有のロジックに置き換える
        /// <summary>
        /// Loads the athletic and mixed-event masters as a pair of files named the way
        /// OutputAthleticAndMixedEventMaster writes them. It rebuilds both names from whichever
        /// file was chosen and asks the user to confirm. It requires both files to exist before
        /// touching the database. It then loads the athletic events and passes the codes that were
        /// stored on to the mixed-event load. Each of the two loads runs in its own transaction and
        /// commits separately.
        /// </summary>
        internal static void InputAthleticAndMixedEventMaster(ContextData data)
        {

            string athleticEventMasterPath = data.Paths[0];

            // ファイルパスから「_SYUMOKU」と「_KONSEI」を除外する
            string fileName = System.IO.Path.GetFileNameWithoutExtension(data.Paths[0]).Replace("_SYUMOKU", string.Empty).Replace("_KONSEI", string.Empty);
            string directoryName = Path.GetDirectoryName(data.Paths[0]);

            // Every "_SYUMOKU" and "_KONSEI" in the chosen name is removed before the suffixes are
            // added again, so either file of the pair can be picked. For example,
            // out\master_KONSEI.csv gives the base name master and the paths
            // out\master_SYUMOKU.csv and out\master_KONSEI.csv. The removal applies anywhere in
            // the name, not only at its end.
            string athleticEventMasterPathYD = Path.Combine(directoryName, fileName) + "_SYUMOKU.csv";
            string mixedEventMasterPathYD    = Path.Combine(directoryName, fileName) + "_KONSEI.csv";

            //入力するファイルを確認するメッセージ Yes/No
            var dr = PrimaryGears.ShowQuestion(string.Empty, string.Format("ここでの入力に必要なファイルは以下の通りです。\r\n\r\n" +
                                                              "  {0}\r\n" +  //  種目マスタファイル名
                                                              "  {1}\r\n\r\n" + //混成種目マスタファイル名
                                                              "処理を続行しますか？", Path.GetFileName(athleticEventMasterPathYD),
                                                                                   Path.GetFileName(mixedEventMasterPathYD)), MessageBoxButtons.YesNo);
            // Only an explicit No cancels. The dialog offers just Yes and No.
            if (dr == DialogResult.No)
            {
                return;
            }


            // Both files are checked before either is read. A missing mixed-event file therefore
            // stops the run before any athletic row reaches the database, which is why the notice
            // says neither master was loaded.
            if (!File.Exists(athleticEventMasterPathYD))
            {
                CSVDataAccess.ReportNotice("指定した場所に、{0} が存在しないか、ファイル名が異なっています。"
                                           + "\r\nファイルを確認してください。"
                                           + "\r\n現在、種目マスタ、混成種目マスタ共に入力していません。",
                    Path.GetFileName(athleticEventMasterPathYD));
                return;
            }
            if (!File.Exists(mixedEventMasterPathYD))
            {
                CSVDataAccess.ReportNotice("指定した場所に、{0} が存在しないか、ファイル名が異なっています。"
                + "\r\nファイルを確認してください。"
                + "\r\n現在、種目マスタ、混成種目マスタ共に入力していません。",
                Path.GetFileName(mixedEventMasterPathYD));
                return;
            }

            // Receives only the codes of athletic rows whose insert or update succeeded. The
            // mixed-event load that follows stores rows only for these codes, so the athletic load
            // must come first.
            List<int> athleticEventNos = new List<int>();

            // 陸上マスタをCSVファイルから入力
            InputAthleticEventMaster_Multiple(ref athleticEventNos, data, athleticEventMasterPathYD);
            // 混成種目マスタをCSVファイルから入力
            InputMixedEventMaster_Multiple(athleticEventNos, data, mixedEventMasterPathYD);
        }

        /// <summary>
        /// 陸上種目マスタの入力をします。　複数団体バージョン
        /// </summary>
        /// <param name="athleticEventNos">入力されたもの</param>
        /// <param name="data">CSV入力データ</param>
        /// <param name="inputPath">CSVファイルまでのパス</param>
        /// <remarks>
        /// 陸上種目マスタを更新する時は、必ず混成種目マスタを確認する必要があります。
        /// athleticEventNosは混成種目マスタで使います。
        /// </remarks>
        private static void InputAthleticEventMaster_Multiple(ref List<int> athleticEventNos, ContextData data, string inputPath)
        {
            // 入力された行数分ループ
            using (StreamReader streamReader = new StreamReader(
                File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read),
                Encoding.GetEncoding("shift-jis")))
            {
                // One transaction scope covers the whole file. Errors from most row statements are
                // caught and reported, so processing continues to the end. Changes are committed
                // only by the Commit call after both branches.
                using (var transaction = TransactionHelper.Scope)
                {
                    // The progress total is the file length in bytes, cast to int. Each processed
                    // line then reports the UTF-8 byte count of its text.
                    CSVDataAccess.TotalProgress = (int)streamReader.BaseStream.Length;

                    // タイトルを読み飛ばす
                    var line = streamReader.ReadLine();
                    bool ydCheck = false;
                    // The first line is always consumed. It selects the English branch only when
                    // it matches the English athletic format plus LAP_TITLE character for
                    // character, which is the header the output methods write. Any other first
                    // line, including an older header, leads to the legacy branch and is still not
                    // treated as data.
                    if ((DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster_English).Format + LAP_TITLE).Equals(line))
                    {
                        //1行目がヘッダだった場合
                        ydCheck = true;
                    }
                    if (ydCheck)
                    {
                        LogSender.SendTraceLog(TraceType.Information, "種目マスタ CSV入力処理開始（英字対応フォーマット）");
                        //記録信頼度の削除対象を判定する種目コードリスト
                        List<int> syumokuExte = new List<int>();
                        // Collects event codes from SQL_SEL011d before any row is read. A row that
                        // leaves the English name empty and whose code is in this list gets
                        // SQL_DEL0108 evaluated for it further down.
                        var query = new SQL_SEL011d();
                        DataAccessClient.Evaluate(query);
                        foreach (var unit in query)
                        {
                            syumokuExte.Add(unit.SYUMOKUNO);
                        }

                        for (int lines = 1; !streamReader.EndOfStream; lines++)
                        {
                            string line1 = streamReader.ReadLine();
                            // Blank lines and comment lines are skipped without any progress
                            // report or notice. The braces after this statement only group the
                            // per-line work.
                            if (string.IsNullOrEmpty(line1) || line1.StartsWith("#")) { continue; }
                            {
                                CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line1));

                                // Parses with the English athletic layout. The lap column names
                                // are passed along, and InputLap later reads the lap values from
                                // this same map.
                                var data1 = DataFormatter.Parse(DataKind.AthleticEventMaster_English, line1, "ラップNO" , "ラップID" );

                                AthleticEventValue vo;
                                try
                                {
                                    // Any exception from the conversion or from the
                                    // AthleticEventMap lookup turns into a notice naming the line,
                                    // and the row is skipped before anything is written.
                                    vo = AthleticEventMap.GetValue(Utility.ConvertToInt32(data1["種目区分"])); // idは"AthleticEvent"
                                }
                                catch
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の種目区分の値が不正です。",
                                        DataFormatter.GetDataDefinitionOf(data.Kind).Title, lines + 1);
                                    continue;
                                }
                                // The recording class must be one of the recording units allowed
                                // by the event class found above. Otherwise the row is reported
                                // and skipped.
                                if (!Array.Exists(vo.RecordingUnits, codeValue => codeValue.Code == Utility.ConvertToInt32(data1["記録区分"])))
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の記録区分の値が不正です。",
                                        DataFormatter.GetDataDefinitionOf(data.Kind).Title, lines + 1);
                                    continue;
                                }

                                string nameYD = data1["種目名英字"];

                                // A non-empty English name must pass ContainsNonHankakuEisu_Regex.
                                // A failing row is skipped completely, so neither the event
                                // master, the English name nor its laps are written.
                                if (!string.IsNullOrEmpty(nameYD) && CommonFunctions.ContainsNonHankakuEisu_Regex(nameYD))
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の種目名英字に半角英数以外が使用されています。",
                                       DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title, lines + 1);
                                    continue;
                                }

                                string ryakuYD = data1["英字略"];
                                // The abbreviation is checked even when the English name is empty,
                                // although it is stored only together with a non-empty name below.
                                if (!string.IsNullOrEmpty(ryakuYD) && CommonFunctions.ContainsNonHankakuEisu_Regex(ryakuYD))
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の英字略に半角英数以外が使用されています。",
                                       DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title, lines + 1);
                                    continue;
                                }

                                // ここで同一性チェック!
                                int syumokuNo = Utility.ConvertToInt32(data1["種目コード"]);
                                // The insert is tried first, and any exception from it, not only a
                                // duplicate key, sends the row to the update. The code joins
                                // athleticEventNos only after one of the two statements succeeds.
                                try
                                {
                                    // INSERTが成功したら指定データが存在していない
                                    var insert0101 = new SQL_INSf101(new SQL_INSf101Parameters())
                                    {
                                        Parameters =
                                        {
                                            SYUMOKUNO = syumokuNo,
                                            SYUMOKUMEI = data1["種目名"],
                                            SYUMOKUKANA = data1["種目名カナ"],
                                            KONSEIFLG = Utility.ConvertToInt32(data1["混成可否フラグ"]),
                                            KONSEISYUMOKUSUU = Utility.ConvertToInt32(data1["混成種目数"]),
                                            KIROKUKUBUN = Utility.ConvertToInt32(data1["記録区分"]),
                                            SYUMOKUKUBUN = Utility.ConvertToInt32(data1["種目区分"]),
                                            PRINTNO = Utility.ConvertToInt32(data1["出力順"]),
                                            BIKOU = data1["備考"]
                                        }
                                    };

                                    DataAccessClient.Evaluate(insert0101);

                                    athleticEventNos.Add(Utility.ConvertToInt32(data1["種目コード"]));
                                }
                                catch
                                {
                                    // UPDATEが失敗したらデータが存在しないので
                                    try
                                    {
                                        var update0101 = new SQL_UPDf101(new SQL_UPDf101Parameters())
                                        {
                                            Parameters =
                                            {
                                                SYUMOKUNO = syumokuNo,
                                                SYUMOKUMEI = data1["種目名"],
                                                SYUMOKUKANA = data1["種目名カナ"],
                                                KONSEIFLG = Utility.ConvertToInt32(data1["混成可否フラグ"]),
                                                KONSEISYUMOKUSUU = Utility.ConvertToInt32(data1["混成種目数"]),
                                                KIROKUKUBUN = Utility.ConvertToInt32(data1["記録区分"]),
                                                SYUMOKUKUBUN = Utility.ConvertToInt32(data1["種目区分"]),
                                                PRINTNO = Utility.ConvertToInt32(data1["出力順"]),
                                                BIKOU = data1["備考"]
                                            }
                                        };
                                        // If the update also fails, the row is reported with the
                                        // exception message and its code stays out of
                                        // athleticEventNos, so the matching mixed-event row will
                                        // be skipped. The English-name and lap steps below still
                                        // run for this row.
                                        DataAccessClient.Evaluate(update0101);

                                        athleticEventNos.Add(Utility.ConvertToInt32(data1["種目コード"]));
                                    }
                                    catch (Exception ex)
                                    {
                                        CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                            DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title, lines + 1, ex.Message);
                                    }
                                }

                                //▽▽▽英字対応団体の追加処理▽▽▽
                                if (!string.IsNullOrEmpty(nameYD))
                                {
                                    //INSERT文で種目サロゲートキー入力処理
                                    try
                                    {
                                        // The English name and abbreviation go to their own
                                        // statement keyed by the event code, using the same
                                        // insert-then-update pattern. The nine EXTEND fields are
                                        // always written as zero or empty.
                                        var insert0108 = new SQL_INS0108(new SQL_INS0108Parameters())
                                        {
                                            Parameters = 
                                            {
                                                SYUMOKUNO = syumokuNo,
                                                SYUMOKUMEI_E = data1["種目名英字"],
                                                SYUMOKUMEI_RYAKU_E = data1["英字略"],
                                                EXTEND1 = 0,
                                                EXTEND2 = 0,
                                                EXTEND3 = 0,
                                                EXTEND4 = (decimal)0,
                                                EXTEND5 = (decimal)0,
                                                EXTEND6 = (decimal)0,
                                                EXTEND7 = string.Empty,
                                                EXTEND8 = string.Empty,
                                                EXTEND9 = string.Empty
                                            }
                                        };
                                        DataAccessClient.Evaluate(insert0108);
                                    }
                                    catch
                                    {
                                        //UPDATE文で種目サロゲートキー入力処理
                                        try
                                        {
                                            // The update writes the same values as the insert. If
                                            // it fails too, the row is reported and the lap import
                                            // for the row still follows.
                                            var update010b = new SQL_UPD010b(new SQL_UPD010bParameters())
                                            {
                                                Parameters = 
                                                {
                                                SYUMOKUNO = syumokuNo,
                                                SYUMOKUMEI_E = data1["種目名英字"],
                                                SYUMOKUMEI_RYAKU_E = data1["英字略"],
                                                EXTEND1 = 0,
                                                EXTEND2 = 0,
                                                EXTEND3 = 0,
                                                EXTEND4 = (decimal)0,
                                                EXTEND5 = (decimal)0,
                                                EXTEND6 = (decimal)0,
                                                EXTEND7 = string.Empty,
                                                EXTEND8 = string.Empty,
                                                EXTEND9 = string.Empty
                                                }
                                            };
                                            DataAccessClient.Evaluate(update010b);
                                        }
                                        catch (Exception ex)
                                        {
                                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                                DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title, lines + 1, ex.Message);
                                        }
                                    }
                                }
                                // 記録信頼度削除
                                //   ・種目名英字の指定がない時、
                                else if (syumokuExte.FindIndex(syumokuExteSyumokuNo => syumokuExteSyumokuNo == syumokuNo) >= 0)
                                {
                                    //   ・リストに含まれる種目だった場合は削除する
                                    var del0108 = new SQL_DEL0108(new SQL_DEL0108Parameters())
                                    {
                                        Parameters = 
                                        {
                                        SYUMOKUNO = syumokuNo
                                        }
                                    };
                                    // Reached only when the English name is empty and the code is
                                    // in the SEL011d list. Unlike the statements above, this
                                    // evaluation is not inside a try block, so an exception from
                                    // it propagates out of the method before Commit.
                                    DataAccessClient.Evaluate(del0108);
                                }

                                // ラップ情報の個数分ループ
                                InputLap(lines, data1);
                            }
                        }
                    }
                    else
                    {

                        LogSender.SendTraceLog(TraceType.Information, "種目マスタ CSV入力処理開始（旧フォーマット）");
                        var delquery = new SQL_DEL010a();
                        // The legacy branch evaluates SQL_DEL010a once, before any data row is
                        // read. The English branch has no such step.
                        DataAccessClient.Evaluate(delquery);

                        // Counts lines the same way as the English branch, so the reported line
                        // numbers include the header.
                        for (int lines = 1; !streamReader.EndOfStream; lines++)
                        {
                            string line1 = streamReader.ReadLine();
                            if (string.IsNullOrEmpty(line1) || line1.StartsWith("#")) { continue; }

                            CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line1));

                            // Parses with the non-English athletic layout. No English columns are
                            // read or checked in this branch.
                            var data1 = DataFormatter.Parse(DataKind.AthleticEventMaster, line1, "ラップNO", "ラップID");

                            AthleticEventValue vo;
                            try
                            {
                                // The event class lookup and the recording-class check work
                                // exactly as in the English branch.
                                vo = AthleticEventMap.GetValue(Utility.ConvertToInt32(data1["種目区分"])); // idは"AthleticEvent"
                            }
                            catch
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の種目区分の値が不正です。",
                                    DataFormatter.GetDataDefinitionOf(data.Kind).Title, lines + 1);
                                continue;
                            }
                            if (!Array.Exists(vo.RecordingUnits, codeValue => codeValue.Code == Utility.ConvertToInt32(data1["記録区分"])))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の記録区分の値が不正です。",
                                    DataFormatter.GetDataDefinitionOf(data.Kind).Title, lines + 1);
                                continue;
                            }

                            // ここで同一性チェック!
                            try
                            {
                                // INSERTが成功したら指定データが存在していない
                                var insert0101 = new SQL_INSf101(new SQL_INSf101Parameters())
                                {
                                    Parameters =
                                {
                                    SYUMOKUNO = Utility.ConvertToInt32(data1["種目コード"]),
                                    SYUMOKUMEI = data1["種目名"],
                                    SYUMOKUKANA = data1["種目名カナ"],
                                    KONSEIFLG = Utility.ConvertToInt32(data1["混成可否フラグ"]),
                                    KONSEISYUMOKUSUU = Utility.ConvertToInt32(data1["混成種目数"]),
                                    KIROKUKUBUN = Utility.ConvertToInt32(data1["記録区分"]),
                                    SYUMOKUKUBUN = Utility.ConvertToInt32(data1["種目区分"]),
                                    PRINTNO = Utility.ConvertToInt32(data1["出力順"]),
                                    BIKOU = data1["備考"]
                                }
                                };

                                // The insert-then-update handling matches the English branch,
                                // except that the code is converted from the map at each use.
                                DataAccessClient.Evaluate(insert0101);

                                athleticEventNos.Add(Utility.ConvertToInt32(data1["種目コード"]));
                            }
                            catch
                            {
                                // UPDATEが失敗したらデータが存在しないので
                                try
                                {
                                    var update0101 = new SQL_UPDf101(new SQL_UPDf101Parameters())
                                    {
                                        Parameters =
                                    {
                                        SYUMOKUNO = Utility.ConvertToInt32(data1["種目コード"]),
                                        SYUMOKUMEI = data1["種目名"],
                                        SYUMOKUKANA = data1["種目名カナ"],
                                        KONSEIFLG = Utility.ConvertToInt32(data1["混成可否フラグ"]),
                                        KONSEISYUMOKUSUU = Utility.ConvertToInt32(data1["混成種目数"]),
                                        KIROKUKUBUN = Utility.ConvertToInt32(data1["記録区分"]),
                                        SYUMOKUKUBUN = Utility.ConvertToInt32(data1["種目区分"]),
                                        PRINTNO = Utility.ConvertToInt32(data1["出力順"]),
                                        BIKOU = data1["備考"]
                                    }
                                    };
                                    DataAccessClient.Evaluate(update0101);

                                    // Only a successful insert or update adds the code, so rows
                                    // that fail here have their mixed-event members skipped later.
                                    athleticEventNos.Add(Utility.ConvertToInt32(data1["種目コード"]));
                                }
                                catch (Exception ex)
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                        DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title, lines + 1, ex.Message);
                                }
                            }
                            // ラップ情報の個数分ループ
                            InputLap(lines, data1);
                        }
                    }
                    // A single commit serves both branches. A file that holds only a non-matching
                    // header still commits the effect of SQL_DEL010a evaluated above.
                    DataAccessClient.Commit();
                }
            }

        }

        /// <summary>
        /// 混成種目マスタを入力します。　複数団体バージョン
        /// </summary>
        /// <param name="athleticEventNos">入力された陸上競技種目団体リスト</param>
        /// <param name="data">CSV入力データ</param>
        /// <param name="inputPath">CSVファイルまでのパス</param>
        /// <remarks>
        /// 陸上种目マスタとの整合性のため、InputAthleticEventMasterで取得した入力データを使います。
        /// </remarks>
        private static void InputMixedEventMaster_Multiple(List<int> athleticEventNos, ContextData data, string inputPath)
        {
            // 入力された行数分ループ
            using (StreamReader streamReader = new StreamReader(
                File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read),
                Encoding.GetEncoding("shift-jis")))
            {
                // This scope and commit are separate from the athletic load, which has already
                // committed by the time this method runs.
                using (var transaction = TransactionHelper.Scope)
                {
                    // タイトルを読み飛ばす
                    streamReader.ReadLine();

                    // The header line is discarded without checking its content, and this method
                    // reports no progress.
                    for (int lines = 1; !streamReader.EndOfStream; lines++)
                    {
                        string line = streamReader.ReadLine();
                        if (string.IsNullOrEmpty(line) || line.StartsWith("#")) { continue; }

                        // The mixed-event NO/ID column names are passed to the parser.
                        // GroupingDataByPrefix below splits the member values into one map per
                        // member, each read by the keys 混成種目コード and 混成種目ID.
                        var resultMap = DataFormatter.Parse(DataKind.MixedEventMaster, line, "混成種目コード", "混成種目ID");

                        // Rows for codes that the athletic load did not store are skipped without
                        // a notice. This includes codes that failed validation or both statements
                        // there. For example, if the athletic file stored codes 1 and 5, a row for
                        // code 3 is ignored.
                        if (athleticEventNos.Contains(Utility.ConvertToInt32(resultMap["種目コード"])))
                        {
                            // 混成種目の個数分ループ。
                            var mixedEventMaster = DataFormatter.GroupingDataByPrefix(resultMap, "混成種目");
                            // Each member is written on its own, keyed by the event code plus
                            // KONSEINO, with insert falling back to update. A failure loses only
                            // that member and is reported with the exception text.
                            foreach (var unit in mixedEventMaster)
                            {
                                try
                                {
                                    // INSERTが成功したら指定データが存在していない
                                    var insert0107 = new SQL_INSf107(new SQL_INSf107Parameters())
                                    {
                                        Parameters =
                                    {
                                        SYUMOKUNO = Utility.ConvertToInt32(resultMap["種目コード"]),
                                        KONSEINO = Utility.ConvertToInt32(unit["混成種目コード"]),
                                        ID = Utility.ConvertToInt32(unit["混成種目ID"])
                                    }
                                    };

                                    DataAccessClient.Evaluate(insert0107);
                                }
                                catch
                                {
                                    // UPDATEが失敗したらデータが存在しないので
                                    try
                                    {
                                        var update0110 = new SQL_UPDf110(new SQL_UPDf110Parameters())
                                        {
                                            Parameters =
                                        {
                                            SYUMOKUNO = Utility.ConvertToInt32(resultMap["種目コード"]),
                                            KONSEINO = Utility.ConvertToInt32(unit["混成種目コード"]),
                                            ID = Utility.ConvertToInt32(unit["混成種目ID"])
                                        }
                                        };
                                        DataAccessClient.Evaluate(update0110);
                                    }
                                    catch (Exception ex)
                                    {
                                        CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                            DataFormatter.GetDataDefinitionOf(DataKind.MixedEventMaster).Title, lines + 1, ex.Message);
                                    }
                                }
                            }
                        }
                    }
                    // Members that were written are committed even if other rows were reported.
                    DataAccessClient.Commit();
                }
            }
        }
        #endregion

        #region 入力メソッド
        /// <summary>
        /// 陸上種目マスタの入力をします。
        /// </summary>
        /// <param name="data">CSV入力データ</param>
        /// <remarks>
        /// 陸上競技種目団体、混成競技種目団体で実行した場合のメソッドです。
        /// 混成種目マスタも入力するため、混成種目マスタのCSVファイルも探します。
        /// 陸上種目マスタを更新する時は、必ず混成種目マスタを確認する必要があります。
        /// </remarks>
        internal static void InputAthleticEventMaster(ContextData data)
        {
            string athleticEventMasterPath = data.Paths[0];
            // The mixed-event path is optional. When it is empty, only the athletic file is
            // loaded.
            string mixedEventMasterPath = data.Paths[1];

            // 入力された種目コードをラップ情報が確保できるか判断するために、
            // 取得しておく。
            List<int> athleticEventNos = new List<int>();

            // 入力された行数分ループ
            using (StreamReader streamReader = new StreamReader(
                File.Open(athleticEventMasterPath, FileMode.Open, FileAccess.Read, FileShare.Read),
                Encoding.GetEncoding("shift-jis")))
            {
                // The transaction spans only the athletic file. The mixed-event file gets its own
                // scope in InputMixedEvent.
                using (var transaction = TransactionHelper.Scope)
                {
                    CSVDataAccess.TotalProgress = (int)streamReader.BaseStream.Length;

                    // タイトルを読み飛ばす
                    streamReader.ReadLine();

                    for (int lines = 1; !streamReader.EndOfStream; lines++)
                    {
                        string line = streamReader.ReadLine();
                        if (string.IsNullOrEmpty(line) || line.StartsWith("#")) { continue; }

                        CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));

                        // Always parsed with the non-English athletic layout. This method does not
                        // compare the header, so the first line is discarded whatever it contains.
                        var resultMap = DataFormatter.Parse(DataKind.AthleticEventMaster, line, "ラップNO", "ラップID");

                        AthleticEventValue vo;
                        try
                        {
                            // If the event class cannot be resolved, the row is reported and
                            // skipped before any write.
                            vo = AthleticEventMap.GetValue(Utility.ConvertToInt32(resultMap["種目区分"])); // idは"AthleticEvent"
                        }
                        catch
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目の種目区分の値が不正です。",
                                DataFormatter.GetDataDefinitionOf(data.Kind).Title, lines + 1);
                            continue;
                        }
                        // The recording class must be one of the units allowed by that event
                        // class.
                        if (!Array.Exists(vo.RecordingUnits, codeValue => codeValue.Code == Utility.ConvertToInt32(resultMap["記録区分"])))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目の記録区分の値が不正です。",
                                DataFormatter.GetDataDefinitionOf(data.Kind).Title, lines + 1);
                            continue;
                        }

                        // ここで同一性チェック!
                        try
                        {
                            // INSERTが成功したら指定データが存在していない
                            var insert0101 = new SQL_INSf101(new SQL_INSf101Parameters())
                            {
                                Parameters =
                                {
                                    SYUMOKUNO = Utility.ConvertToInt32(resultMap["種目コード"]),
                                    SYUMOKUMEI = resultMap["種目名"],
                                    SYUMOKUKANA = resultMap["種目名カナ"],
                                    KONSEIFLG = Utility.ConvertToInt32(resultMap["混成可否フラグ"]),
                                    KONSEISYUMOKUSUU = Utility.ConvertToInt32(resultMap["混成種目数"]),
                                    KIROKUKUBUN = Utility.ConvertToInt32(resultMap["記録区分"]),
                                    SYUMOKUKUBUN = Utility.ConvertToInt32(resultMap["種目区分"]),
                                    PRINTNO = Utility.ConvertToInt32(resultMap["出力順"]),
                                    BIKOU = resultMap["備考"]
                                }
                            };

                            // Insert first. Any exception falls through to the update, and the
                            // code is collected only after a statement succeeds.
                            DataAccessClient.Evaluate(insert0101);

                            athleticEventNos.Add(Utility.ConvertToInt32(resultMap["種目コード"]));
                        }
                        catch
                        {
                            // UPDATEが失敗したらデータが存在しないので
                            try
                            {
                                var update0101 = new SQL_UPDf101(new SQL_UPDf101Parameters())
                                {
                                    Parameters =
                                    {
                                        SYUMOKUNO = Utility.ConvertToInt32(resultMap["種目コード"]),
                                        SYUMOKUMEI = resultMap["種目名"],
                                        SYUMOKUKANA = resultMap["種目名カナ"],
                                        KONSEIFLG = Utility.ConvertToInt32(resultMap["混成可否フラグ"]),
                                        KONSEISYUMOKUSUU = Utility.ConvertToInt32(resultMap["混成種目数"]),
                                        KIROKUKUBUN = Utility.ConvertToInt32(resultMap["記録区分"]),
                                        SYUMOKUKUBUN = Utility.ConvertToInt32(resultMap["種目区分"]),
                                        PRINTNO = Utility.ConvertToInt32(resultMap["出力順"]),
                                        BIKOU = resultMap["備考"]
                                    }
                                };
                                DataAccessClient.Evaluate(update0101);

                                athleticEventNos.Add(Utility.ConvertToInt32(resultMap["種目コード"]));
                            }
                            catch (Exception ex)
                            {
                                // The row is reported with the exception message. Its code is not
                                // collected, but InputLap below still runs for it.
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                    DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title, lines + 1, ex.Message);
                            }
                        }

                        // ラップ情報の個数分ループ
                        InputLap(lines, resultMap);
                    }
                    // The athletic changes are committed before the mixed file is opened, so a
                    // later failure while reading the mixed file does not undo them.
                    DataAccessClient.Commit();
                }
            }

            // 混成種目マスタの処理
            if (!string.IsNullOrEmpty(mixedEventMasterPath))
            {
                // The codes collected above decide which mixed-event rows are stored.
                InputMixedEvent(mixedEventMasterPath, athleticEventNos);
            }
        }

        /// <summary>
        /// ラップ情報を入力します。
        /// </summary>
        /// <param name="lines">行数</param>
        /// <param name="values">種目とラップのごちゃまぜになった行全体を分割したMap</param>
        private static void InputLap(int lines, Dictionary<string, string> values)
        {
            // The lap master is queried again on every call, which means once per imported
            // athletic row.
            var laps = new SQL_SELf107();
            DataAccessClient.Evaluate(laps);

            // Each grouped map holds one lap's values and is read by the keys ラップNO and ラップID.
            var lapDataMapCollection = DataFormatter.GroupingDataByPrefix(values, "ラップ",
                (resultMap) => string.IsNullOrEmpty(resultMap["ラップNO"])); // ラップNoが入っていないものは対象外(IDは設定画面で設定するため)

            foreach (var lapDataMap in lapDataMapCollection)
            {
                // A lap whose NO does not match any existing LAPNO according to
                // Utility.EqualValues is reported and skipped. The other laps on the same row are
                // still processed.
                if (!Array.Exists(laps.Items, unit => Utility.EqualValues(unit.LAPNO, lapDataMap["ラップNO"])))
                {
                    CSVDataAccess.ReportNotice("{0}： {1}行目のラップNOはマスタに存在しません。",
                        DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title, lines + 1); // 種目情報部分と同じ
                    continue;
                }

                // Each lap entry is keyed by the event code and the lap NO. Any insert failure
                // falls back to the update, and an update failure is reported with the exception
                // text without stopping the remaining laps.
                try
                {
                    //INSERTが成功したら指定データが存在していない
                    var insert0106 = new SQL_INSf106(new SQL_INSf106Parameters())
                    {
                        Parameters =
                        {
                            SYUMOKUNO = Utility.ConvertToInt32(values["種目コード"]),
                            LAPNO = Utility.ConvertToInt32(lapDataMap["ラップNO"]),
                            ID = Utility.ConvertToInt32(lapDataMap["ラップID"])
                        }
                    };

                    DataAccessClient.Evaluate(insert0106);
                }
                catch
                {
                    // UPDATEが失敗したらデータが存在しないので
                    try
                    {
                        var update0106 = new SQL_UPDf106(new SQL_UPDf106Parameters())
                        {
                            Parameters =
                            {
                                SYUMOKUNO = Utility.ConvertToInt32(values["種目コード"]),
                                LAPNO = Utility.ConvertToInt32(lapDataMap["ラップNO"]),
                                ID = Utility.ConvertToInt32(lapDataMap["ラップID"])
                            }
                        };
                        DataAccessClient.Evaluate(update0106);
                    }
                    catch (Exception ex)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目のラップ情報が不正です。{2}",
                            DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title, lines + 1, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 混成種目マスタを入力します。
        /// </summary>
        /// <param name="inputPath">入力データ</param>
        /// <param name="athleticEventNos">陸上種目マスタに存在する、種目コードのリスト</param>
        /// <remarks>
        /// 陸上种目マスタとの整合性のため、InputAthleticEventMasterで取得した入力データを使います。
        /// </remarks>
        private static void InputMixedEvent(string inputPath, IList<int> athleticEventNos)
        {
            // 入力された行数分ループ
            using (StreamReader streamReader = new StreamReader(
                File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read),
                Encoding.GetEncoding("shift-jis")))
            {
                // Same flow as InputMixedEventMaster_Multiple: header discarded, no progress
                // reporting, and its own transaction and commit.
                using (var transaction = TransactionHelper.Scope)
                {
                    // タイトルを読み飛ばす
                    streamReader.ReadLine();

                    for (int lines = 1; !streamReader.EndOfStream; lines++)
                    {
                        string line = streamReader.ReadLine();
                        if (string.IsNullOrEmpty(line) || line.StartsWith("#")) { continue; }

                        var resultMap = DataFormatter.Parse(DataKind.MixedEventMaster, line, "混成種目コード", "混成種目ID");

                        // Only rows whose 種目コード was stored by the preceding athletic load are
                        // processed. Others are dropped silently.
                        if (athleticEventNos.Contains(Utility.ConvertToInt32(resultMap["種目コード"])))
                        {
                            // 混成種目の個数分ループ。
                            var mixedEventMaster = DataFormatter.GroupingDataByPrefix(resultMap, "混成種目");
                            // Each member is written with insert falling back to update, keyed by
                            // the event code and KONSEINO.
                            foreach (var unit in mixedEventMaster)
                            {
                                try
                                {
                                    // INSERTが成功したら指定データが存在していない
                                    var insert0107 = new SQL_INSf107(new SQL_INSf107Parameters())
                                    {
                                        Parameters =
                                        {
                                            SYUMOKUNO = Utility.ConvertToInt32(resultMap["種目コード"]),
                                            KONSEINO = Utility.ConvertToInt32(unit["混成種目コード"]),
                                            ID = Utility.ConvertToInt32(unit["混成種目ID"])
                                        }
                                    };

                                    DataAccessClient.Evaluate(insert0107);
                                }
                                catch
                                {
                                    // UPDATEが失敗したらデータが存在しないので
                                    try
                                    {
                                        var update0110 = new SQL_UPDf110(new SQL_UPDf110Parameters())
                                        {
                                            Parameters =
                                            {
                                                SYUMOKUNO = Utility.ConvertToInt32(resultMap["種目コード"]),
                                                KONSEINO = Utility.ConvertToInt32(unit["混成種目コード"]),
                                                ID = Utility.ConvertToInt32(unit["混成種目ID"])
                                            }
                                        };
                                        DataAccessClient.Evaluate(update0110);
                                    }
                                    catch (Exception ex)
                                    {
                                        CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                            DataFormatter.GetDataDefinitionOf(DataKind.MixedEventMaster).Title, lines + 1, ex.Message);
                                    }
                                }
                            }
                        }
                    }
                    // Commits every member that was written, including when other rows failed.
                    DataAccessClient.Commit();
                }
            }
        }
        #endregion

        #region 単純な処理
        /// <summary>
        /// 部門マスタの入力をします。
        /// </summary>
        /// <param name="data">CSV入力データ</param>
        internal static void InputCategory(ContextData data)
        {
            // The caller's kind drives both parsing and the title shown in notices.
            DataKind kind = data.Kind;
            string inputPath = data.Paths[0];

            // 入力された行数分ループ
            using (StreamReader streamReader = new StreamReader(
                File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read),
                Encoding.GetEncoding("shift-jis")))
            {
                using (var transaction = TransactionHelper.Scope)
                {
                    // Progress is measured in bytes, as in the other input methods.
                    CSVDataAccess.TotalProgress = (int)streamReader.BaseStream.Length;

                    // タイトルを読み飛ばす
                    streamReader.ReadLine();

                    for (int lines = 1; !streamReader.EndOfStream; lines++)
                    {
                        string line = streamReader.ReadLine();
                        if (string.IsNullOrEmpty(line) || line.StartsWith("#")) { continue; }

                        CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));

                        var resultMap = DataFormatter.Parse(kind, line);
                        // An empty map from Parse means the line did not fit the kind's format.
                        // The line is reported and skipped.
                        if (resultMap.Count == 0)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1);
                            continue;
                        }

                        // ここで同一性チェック!
                        try
                        {
                            // INSERTが成功したら指定データが存在していない
                            var insert0102 = new SQL_INSf102(new SQL_INSf102Parameters())
                            {
                                Parameters =
                                {
                                    SYUBETUNO = Utility.ConvertToInt32(resultMap["種別コード"]),
                                    SYUBETUMEI = resultMap["種別名"],
                                    SYUBETUKANA = resultMap["種別名カナ"],
                                    PRINTNO = Utility.ConvertToInt32(resultMap["出力順"])
                                }
                            };

                            // Keyed by SYUBETUNO. Any insert failure triggers the update with the
                            // same four values.
                            DataAccessClient.Evaluate(insert0102);
                        }
                        catch
                        {
                            // UPDATEが失敗したらデータが存在しないので
                            try
                            {
                                var update0102 = new SQL_UPDf102(new SQL_UPDf102Parameters())
                                {
                                    Parameters =
                                    {
                                        SYUBETUNO = Utility.ConvertToInt32(resultMap["種別コード"]),
                                        SYUBETUMEI = resultMap["種別名"],
                                        SYUBETUKANA = resultMap["種別名カナ"],
                                        PRINTNO = Utility.ConvertToInt32(resultMap["出力順"])
                                    }
                                };
                                DataAccessClient.Evaluate(update0102);
                            }
                            catch (Exception ex)
                            {
                                // If both statements fail, the row is reported with the exception
                                // message and the loop continues.
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1, ex.Message);
                            }
                        }
                    }
                    // Rows that were written are committed after the whole file has been read.
                    DataAccessClient.Commit();
                }
            }
        }

        /// <summary>
        /// コメントマスタの入力をします。
        /// </summary>
        /// <param name="data">CSV入力データ</param>
        internal static void InputComment(ContextData data)
        {
            DataKind kind = data.Kind;
            string inputPath = data.Paths[0];

            // 入力された行数分ループ
            using (StreamReader streamReader = new StreamReader(
                File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read),
                Encoding.GetEncoding("shift-jis")))
            {
                using (var transaction = TransactionHelper.Scope)
                {
                    CSVDataAccess.TotalProgress = (int)streamReader.BaseStream.Length;

                    // タイトルを読み飛ばす
                    streamReader.ReadLine();

                    for (int lines = 1; !streamReader.EndOfStream; lines++)
                    {
                        string line = streamReader.ReadLine();
                        if (string.IsNullOrEmpty(line) || line.StartsWith("#")) { continue; }

                        CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));

                        var resultMap = DataFormatter.Parse(kind, line);
                        // Same format check as the category input: an empty parse result skips the
                        // line with a notice.
                        if (resultMap.Count == 0)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1);
                            continue;
                        }

                        // ここで同一性チェック!
                        if (!GenericCodeMap.GroupOf("ClassificationComment").IsDefined(
                            Utility.ConvertToInt32(resultMap["分類"])))
                        {
                            // Reached when the converted 分類 value is not defined in the
                            // ClassificationComment group. The check uses the number, but the raw
                            // string is what gets stored in BUNRUI below.
                            CSVDataAccess.ReportNotice("{0}： {1}行目の分類は正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1);
                            continue;
                        }
                        try
                        {
                            // INSERTが成功したら指定データが存在していない
                            var insert0103 = new SQL_INSf103(new SQL_INSf103Parameters())
                            {
                                Parameters =
                                {
                                    COMMENTNO = Utility.ConvertToInt32(resultMap["コメントコード"]),
                                    COMMENTRYAKU = resultMap["略称"],
                                    BUNRUI = resultMap["分類"],
                                    UTIWAKE = Utility.ConvertToInt32(resultMap["内訳"]),
                                    COMMENTMEI = resultMap["コメント意味"],
                                    PRINTNO = Utility.ConvertToInt32(resultMap["出力順"])
                                }
                            };

                            // Keyed by COMMENTNO. Insert first, then update with the same six
                            // values.
                            DataAccessClient.Evaluate(insert0103);
                        }
                        catch
                        {
                            // UPDATEが失敗したらデータが存在しないので
                            try
                            {
                                var update0103 = new SQL_UPDf103(new SQL_UPDf103Parameters())
                                {
                                    Parameters =
                                    {
                                        COMMENTNO = Utility.ConvertToInt32(resultMap["コメントコード"]),
                                        COMMENTRYAKU = resultMap["略称"],
                                        BUNRUI = resultMap["分類"],
                                        UTIWAKE = Utility.ConvertToInt32(resultMap["内訳"]),
                                        COMMENTMEI = resultMap["コメント意味"],
                                        PRINTNO = Utility.ConvertToInt32(resultMap["出力順"])
                                    }
                                };
                                DataAccessClient.Evaluate(update0103);
                            }
                            catch (Exception ex)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1, ex.Message);
                            }
                        }
                    }
                    // The commit happens once, after the last line.
                    DataAccessClient.Commit();
                }
            }
        }

        /// <summary>
        /// 所属地マスタの入力をします。
        /// </summary>
        /// <param name="data">CSV入力データ</param>
        internal static void InputBelongingGround(ContextData data)
        {
            DataKind kind = data.Kind;
            string inputPath = data.Paths[0];

            // 入力された行数分ループ
            using (StreamReader streamReader = new StreamReader(
                File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read),
                Encoding.GetEncoding("shift-jis")))
            {
                using (var transaction = TransactionHelper.Scope)
                {
                    CSVDataAccess.TotalProgress = (int)streamReader.BaseStream.Length;

                    // タイトルを読み飛ばす
                    string line1 = streamReader.ReadLine();
                    bool ydCheck = false;
                    // When the first line matches the English location format exactly, kind
                    // switches to BelongingGround_English, so every later Parse in this method
                    // uses the English layout. Otherwise the caller's kind stays and the legacy
                    // branch runs. Either way the first line has already been consumed.
                    if(DataFormatter.GetDataDefinitionOf(DataKind.BelongingGround_English).Format.Equals(line1))
                    {
                        //1行目がヘッダだった場合
                        ydCheck = true;
                        kind = DataKind.BelongingGround_English; 
                    }
                    if (ydCheck)
                    {
                        LogSender.SendTraceLog(TraceType.Information, "所属地 CSV入力処理開始（英字対応フォーマット）");
                        //記録信頼度判定区分に使用する所属地コードリスト
                        List<int> shozokutiExte = new List<int>();
                        // Collects location codes from SQL_SEL011e before any row is read. The
                        // list is consulted only for rows whose English name is empty.
                        var query = new SQL_SEL011e();
                        DataAccessClient.Evaluate(query);
                        foreach (var unit in query)
                        {
                            shozokutiExte.Add(unit.SYOZOKUTINO);
                        }

                        for (int lines = 1; !streamReader.EndOfStream; lines++)
                        {
                            string line = streamReader.ReadLine();
                            if (string.IsNullOrEmpty(line) || line.StartsWith("#")) { continue; }

                            CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));

                            var resultMap = DataFormatter.Parse(kind, line);
                            if (resultMap.Count == 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1);
                                continue;
                            }

                            string nameYD = resultMap["所属地名英字"];
                            // A non-empty English name must pass ContainsNonHankakuEisu, the
                            // non-regex variant used here. Failing rows are skipped before any
                            // write, and the notice title comes from the athletic master
                            // definition.
                            if (!string.IsNullOrEmpty(nameYD) && CommonFunctions.ContainsNonHankakuEisu(nameYD))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の所属地名英字に半角英数以外が使用されています。",
                                   DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title, lines + 1);
                                continue;
                            }

                            // ここで同一性チェック!
                            int intShozokuchiiNo = Utility.ConvertToInt32(resultMap["所属地コード"]);
                            // Keyed by the converted location code, which is reused for the
                            // English-name and deletion steps.
                            try
                            {
                                // INSERTが成功したら指定データが存在していない
                                var insert0104 = new SQL_INSf104(new SQL_INSf104Parameters())
                                {
                                    Parameters =
                                    {
                                        SYOZOKUTINO = intShozokuchiiNo,
                                        SYOZOKUTIMEI = resultMap["所属地名"],
                                        SYOZOKUTIKANA = resultMap["所属地名カナ"],
                                        PRINTNO = Utility.ConvertToInt32(resultMap["出力順"])
                                    }
                                };

                                DataAccessClient.Evaluate(insert0104);
                            }
                            catch
                            {
                                // UPDATEが失敗したらデータが存在しないので
                                try
                                {
                                    var update0104 = new SQL_UPDf104(new SQL_UPDf104Parameters())
                                    {
                                        Parameters =
                                        {
                                            SYOZOKUTINO = intShozokuchiiNo,
                                            SYOZOKUTIMEI = resultMap["所属地名"],
                                            SYOZOKUTIKANA = resultMap["所属地名カナ"],
                                            PRINTNO = Utility.ConvertToInt32(resultMap["出力順"])
                                        }
                                    };
                                    DataAccessClient.Evaluate(update0104);
                                }
                                catch (Exception ex)
                                {
                                    // If both statements fail, the row is reported, and the
                                    // English-name step below is still attempted for it.
                                    CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1, ex.Message);
                                }
                            }

                            //▽▽▽英字対応団体の追加処理▽▽▽
                            if (!string.IsNullOrEmpty(nameYD))
                            {
                                //INSERT文で所属地サロゲートキー入力処理
                                try
                                {
                                    // The English name goes to its own statement keyed by the
                                    // location code. The EXTEND fields are always zero or empty.
                                    var insert0109 = new SQL_INS0109(new SQL_INS0109Parameters())
                                    {
                                        Parameters = 
                                        {
                                            SYOZOKUTINO = intShozokuchiiNo,
                                            SYOZOKUTIMEI_E = nameYD,
                                            EXTEND1 = 0,
                                            EXTEND2 = 0,
                                            EXTEND3 = 0,
                                            EXTEND4 = (decimal)0,
                                            EXTEND5 = (decimal)0,
                                            EXTEND6 = (decimal)0,
                                            EXTEND7 = string.Empty,
                                            EXTEND8 = string.Empty,
                                            EXTEND9 = string.Empty
                                        }
                                    };
                                    DataAccessClient.Evaluate(insert0109);
                                    // After the English name is written, continue ends the row
                                    // here. The update and failure paths below also continue, so
                                    // the deletion further down is reached only for rows with an
                                    // empty English name.
                                    continue;
                                }
                                catch
                                {
                                    //UPDATE文で所属地サロゲートキー入力処理
                                    try
                                    {
                                        var update010c = new SQL_UPD010c(new SQL_UPD010cParameters())
                                        {
                                            Parameters = 
                                            {
                                                SYOZOKUTINO = intShozokuchiiNo,
                                                SYOZOKUTIMEI_E = nameYD,
                                                EXTEND1 = 0,
                                                EXTEND2 = 0,
                                                EXTEND3 = 0,
                                                EXTEND4 = (decimal)0,
                                                EXTEND5 = (decimal)0,
                                                EXTEND6 = (decimal)0,
                                                EXTEND7 = string.Empty,
                                                EXTEND8 = string.Empty,
                                                EXTEND9 = string.Empty

                                            }
                                        };
                                        DataAccessClient.Evaluate(update010c);
                                        continue;
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure is reported and the row ends here as well, so
                                        // the deletion step is never reached for a row that has an
                                        // English name.
                                        CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1, ex.Message);
                                        continue;
                                    }
                                }
                            }
                            // 記録信頼度削除
                            //   ・既存の所属地に対してInput処理を実行した時、
                            if (shozokutiExte.FindIndex(syozokutiExteSyozokutiNo => syozokutiExteSyozokutiNo == intShozokuchiiNo) >= 0)
                            {
                                //   ・記録信頼度判定区分に使用する所属地だった場合は削除する
                                var del0109 = new SQL_DEL0109(new SQL_DEL0109Parameters())
                                {
                                    Parameters = 
                                    {
                                       SYOZOKUTINO = intShozokuchiiNo
                                    }
                                };
                                // Runs only for rows without an English name whose code is in the
                                // SEL011e list. This evaluation sits outside any try block, so an
                                // exception leaves the method before Commit.
                                DataAccessClient.Evaluate(del0109);
                            }
                        }  
                    }
                    else
                    {
                        LogSender.SendTraceLog(TraceType.Information, "所属地 CSV入力処理開始（旧フォーマット）");
                        var del = new SQL_DEL010b();
                        // The legacy branch evaluates SQL_DEL010b before any row is read. A file
                        // holding only an unmatched header still triggers it and commits.
                        DataAccessClient.Evaluate(del);

                        for (int lines = 1; !streamReader.EndOfStream; lines++)
                        {
                            string line = streamReader.ReadLine();
                            if (string.IsNullOrEmpty(line) || line.StartsWith("#")) { continue; }

                            CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));

                            // Here kind is still the caller's original kind, because the English
                            // header did not match.
                            var resultMap = DataFormatter.Parse(kind, line);
                            if (resultMap.Count == 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1);
                                continue;
                            }

                            // ここで同一性チェック!
                            try
                            {
                                // INSERTが成功したら指定データが存在していない
                                var insert0104 = new SQL_INSf104(new SQL_INSf104Parameters())
                                {
                                    Parameters =
                                    {
                                        SYOZOKUTINO = Utility.ConvertToInt32(resultMap["所属地コード"]),
                                        SYOZOKUTIMEI = resultMap["所属地名"],
                                        SYOZOKUTIKANA = resultMap["所属地名カナ"],
                                        PRINTNO = Utility.ConvertToInt32(resultMap["出力順"])
                                    }
                                };

                                // Same insert-then-update as the English branch, with the code
                                // converted inline.
                                DataAccessClient.Evaluate(insert0104);
                            }
                            catch
                            {
                                // UPDATEが失敗したらデータが存在しないので
                                try
                                {
                                    var update0104 = new SQL_UPDf104(new SQL_UPDf104Parameters())
                                    {
                                        Parameters =
                                    {
                                        SYOZOKUTINO = Utility.ConvertToInt32(resultMap["所属地コード"]),
                                        SYOZOKUTIMEI = resultMap["所属地名"],
                                        SYOZOKUTIKANA = resultMap["所属地名カナ"],
                                        PRINTNO = Utility.ConvertToInt32(resultMap["出力順"])
                                    }
                                    };
                                    DataAccessClient.Evaluate(update0104);
                                }
                                catch (Exception ex)
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1, ex.Message);
                                }
                            }
                        }
                    }
                    // One commit for whichever branch ran.
                    DataAccessClient.Commit();
                }
            }
        }

        /// <summary>
        /// ラップ情報で指定した区分のコードを使って入力します。
        /// </summary>
        /// <param name="data">ラップ情報フォーマット型</param>
        internal static void InputLapMaster(LapMasterData data)
        {
            DataKind kind = data.Kind;
            string codeKeyName = null;
            string nameColumn = null;
            string kanaNameColumn = null;

            // Each lap-master kind chooses the CSV column names to read for the code, the name and
            // the kana. For example, SectionOnLapMaster reads 中継所コード, 中継所名 and 中継所名カナ. For any
            // other kind the three names stay null.
            if (kind == DataKind.LapOnLapMaster)
            {
                codeKeyName = "ラップコード";
                nameColumn = "ラップ名";
                kanaNameColumn = "ラップ名カナ";
            }
            else if (kind == DataKind.SectionOnLapMaster)
            {
                codeKeyName = "中継所コード";
                nameColumn = "中継所名";
                kanaNameColumn = "中継所名カナ";
            }
            else if (kind == DataKind.GatewayOnLapMaster)
            {
                codeKeyName = "関門コード";
                nameColumn = "関門名";
                kanaNameColumn = "関門名カナ";
            }

            string inputPath = data.Paths[0];
            // The selected code value is both the filter for accepted rows and the title used in
            // the rejection notice.
            GenericCodeValue codeValue = data.CodeValue;

            // 入力された行数分ループ
            using (StreamReader streamReader = new StreamReader(
                File.Open(inputPath, FileMode.Open, FileAccess.Read, FileShare.Read),
                Encoding.GetEncoding("shift-jis")))
            {
                using (var transaction = TransactionHelper.Scope)
                {
                    // Progress total in bytes, reported per processed line.
                    CSVDataAccess.TotalProgress = (int)streamReader.BaseStream.Length;

                    // タイトル行を読み飛ばす
                    streamReader.ReadLine();

                    for (int lines = 1; !streamReader.EndOfStream; lines++)
                    {
                        string line = streamReader.ReadLine();
                        if (string.IsNullOrEmpty(line) || line.StartsWith("#")) { continue; }

                        CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));

                        var resultMap = DataFormatter.Parse(kind, line);
                        // Lines that do not fit the kind's format are reported and skipped before
                        // the classification check.
                        if (resultMap.Count == 0)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1);
                            continue;
                        }
                        // ここで指定区分チェック!
                        if (Utility.ConvertToInt32(resultMap["区分FLG"]) != codeValue.Code)
                        {
                            // A row whose 区分FLG differs from the selected code is reported with
                            // the code value's title and skipped. For example, with selected code
                            // 2, a row carrying 1 is rejected, while a row carrying 2 goes on to
                            // the insert.
                            CSVDataAccess.ReportNotice("{0}： {1}行目は{2}のデータではありません。", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1, codeValue.Title);
                            continue;
                        }
                        // 同一性チェック!
                        try
                        {
                            // All three kinds use the same statements. The number from the
                            // kind-specific code column becomes LAPNO, and KUBUNFLG is taken from
                            // the row, which has just been checked to equal the selected code.
                            var insert0105 = new SQL_INSf105(new SQL_INSf105Parameters())
                            {
                                Parameters =
                                {
                                    LAPNO = Utility.ConvertToInt32(resultMap[codeKeyName]),
                                    LAPMEI = resultMap[nameColumn],
                                    LAPKANA = resultMap[kanaNameColumn],
                                    KUBUNFLG = Utility.ConvertToInt32(resultMap["区分FLG"]),
                                    PRINTNO = Utility.ConvertToInt32(resultMap["出力順"]),
                                    BIKOU = resultMap["備考"]
                                }
                            };

                            DataAccessClient.Evaluate(insert0105);
                        }
                        catch
                        {
                            // UPDATEが失敗したらデータが存在しないので
                            try
                            {
                                // Any insert failure falls back to this update with the same six
                                // values. If it also fails, the row is reported and the loop
                                // continues.
                                var update0105 = new SQL_UPDf105(new SQL_UPDf105Parameters())
                                {
                                    Parameters =
                                    {
                                        LAPNO = Utility.ConvertToInt32(resultMap[codeKeyName]),
                                        LAPMEI = resultMap[nameColumn],
                                        LAPKANA = resultMap[kanaNameColumn],
                                        KUBUNFLG = Utility.ConvertToInt32(resultMap["区分FLG"]),
                                        PRINTNO = Utility.ConvertToInt32(resultMap["出力順"]),
                                        BIKOU = resultMap["備考"]
                                    }
                                };
                                DataAccessClient.Evaluate(update0105);
                            }
                            catch (Exception ex)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, lines + 1, ex.Message);
                            }
                        }
                    }
                    // Rows that were written are committed once the whole file has been read.
                    DataAccessClient.Commit();
                }
            }
        }
        #endregion
    }
}
