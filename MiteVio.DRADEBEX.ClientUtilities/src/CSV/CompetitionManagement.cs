/*
 * Exports data for one competition number to Shift-JIS CSV files: event standards, affiliations,
 * successive records (base, lap and mixed), athletes and teams. Most exporters follow the same
 * steps. They run a query through DataAccessClient.Evaluate, set CSVDataAccess.TotalProgress to
 * the row count and report one step per row. They write a header from DataFormatter's definition
 * for a data kind, then write each row as comma-joined column text. Record values become display
 * strings through RecordAdapter.ConvertToString, with a code category and number chosen per
 * exporter, and any ":" in them becomes ".". OutputAthletes and OutputTeam read the PbSb setting
 * to choose between the normal and PB/SB layouts, and OutputSuccessiveRecord writes its base file
 * before calling the lap and mixed exporters.
 */
using System.Data;
using System.IO;
using System.Text;
using System;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.ClientUtilities.CSV {
    internal static partial class CompetitionManagement {

        /// <summary>
        /// 競技者CSV基準記録OＢ列
        /// </summary>
        private const int CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_A = 7;


        /// <summary>
        /// 競技者CSV基準記録OＢ列
        /// </summary>
        private const int CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_B = 8;

        /// <summary>
        /// 連勝記録OO列
        /// </summary>
        private const int CS_REKIDAI_CSV_KIROKU_KB = 3;

        /// <summary>
        /// 連勝RAP記録OO列
        /// </summary>
        private const int CS_REKIDAI_RAP_CSV_KIROKU_KB = 3;

        /// <summary>
        /// 連勝混成記録OO列
        /// </summary>
        private const int CS_REKIDAI_KONSEI_CSV_KIROKU_KB = 3;

        /// <summary>
        /// チームCSV自己記録列
        /// </summary>
        private const int CS_TEAM_CSV_JIKO_KIROKU_KB = 12;

        /// <summary>
        /// カリキュラムコメント略称(PB)
        /// </summary>
        private const string CS_COMMENTRYAKU_PB = "PB";

        /// <summary>
        /// カリキュラムコメント略称(SB)
        /// </summary>
        private const string CS_COMMENTRYAKU_SB = "SB";

        /// <summary>
        /// チームCSV自己記録列(PB&SB)
        /// </summary>
        private const int CS_TEAM_CSV_PBSB_JIKO_KIROKU_KB = 12;

        /// <summary>
        /// チームCSVPB記録列(PB&SB)
        /// </summary>
        private const int CS_TEAM_CSV_PBSB_PERSONAL_BEST_KIROKU_KB = 15;

        /// <summary>
        /// チームCSVSB記録列(PB&SB)
        /// </summary>
        private const int CS_TEAM_CSV_PBSB_SEASONAL_BEST_KIROKU_KB = 17;

        /// <summary>
        /// 国籍"6"
        /// </summary>
        private const int CS_KOKUSEKI_6 = 6;

        /// <summary>
        /// 国籍"日本"
        /// </summary>
        private const string CS_KOKUSEKI_JAPAN = @"JPN";

        /// <summary>
        /// CSVヘッダタイトル文言（競技者名英字）
        /// </summary>
        private const string CS_CSV_TITLE_KYOUGISHAMEI_E = @"競技者名英字";

        /// <summary>
        /// CSVヘッダタイトル文言（チーム名英字）
        /// </summary>
        private const string CS_CSV_TITLE_TEAMMEI_E = @"チーム名英字";

        /// <summary>
        /// CSVヘッダタイトル文言（所属名英字）
        /// </summary>
        private const string CS_CSV_TITLE_SHOZOKUMEI_E = @"所属名英字";

        /// <summary>
        /// カラム名（チーム名英字）
        /// </summary>
        private const string CS_CSV_COLNAME_TEAMMEI_E = @"TEAMMEI_E";

        /// <summary>
        /// Writes the event CSV to the first path for the context's competition number. The header
        /// comes from the definition of the context's own Kind, not from a fixed kind.
        /// </summary>
        internal static void OutputAthleticEvent(ContextData ctdParamOutputData) {
            var drvKind = ctdParamOutputData.Kind;
            var strPath = ctdParamOutputData.Paths[0];
            var intTaikaiNo = ctdParamOutputData.CompetitionNo;
            // The query takes only the competition number, and each row of its first result table
            // becomes one CSV line.
            var ev = new SQL_SELf109(new SQL_SELf109Parameters());

            ev.Parameters.TAIKAINO = intTaikaiNo;
            // Evaluate runs the query and fills ev.ResultSet; only Tables[0] is read after it.
            DataAccessClient.Evaluate(ev);
            var table = ev.ResultSet.Tables[0];
            // The progress total is the row count, and the loop reports one step per row, so the
            // progress display reaches its total when the last row is written.
            CSVDataAccess.TotalProgress = table.Rows.Count;
            // FileMode.Create truncates an existing file, so a second export replaces the file
            // instead of appending to it.
            using (var sw = new StreamWriter(File.Open(strPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis"))) {
                // The header line is written before any master reload or data row, so it is always
                // the first line even when the query returns no rows.
                sw.WriteLine(DataFormatter.GetDataDefinitionOf(drvKind).Format);

                // マスター記録を更新する
                RecordAdapter.ReloadMasterData();

                // ReloadMasterData runs once, after the header and before the loop, so every row's
                // record conversion uses the same freshly loaded master data.
                foreach (DataRow row in table.Rows) {
                    CSVDataAccess.ReportProgress(1);

                    // ExtractColumnDataOfRow gives one string per result column in column order.
                    // Indexes 7 and 8 are then overwritten with the formatted standard records A
                    // and B.
                    var columns = Utility.ExtractColumnDataOfRow(row, row.Table.Columns);
                    // 標準記録は種目の記録区分で記録の文字列にする（取込みは RecordAdapter.ConvertToDecimal で読む）
                    var syumokuNo = Convert.ToInt32(row["SYUMOKUNO"]);
                    // A null KIROKUA is passed as decimal.MinValue, so ConvertToString always
                    // receives a decimal. The row's SYUMOKUNO chooses the format under
                    // AthleticEventCode.
                    columns[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_A] = RecordAdapter.ConvertToString(row.IsNull("KIROKUA") ? decimal.MinValue : Convert.ToDecimal(row["KIROKUA"]), CodeCategory.AthleticEventCode, syumokuNo);
                    // Same conversion for KIROKUB, into column 8.
                    columns[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_B] = RecordAdapter.ConvertToString(row.IsNull("KIROKUB") ? decimal.MinValue : Convert.ToDecimal(row["KIROKUB"]), CodeCategory.AthleticEventCode, syumokuNo);

                    // 記録の記号を「.」に変換する
                    if (!string.IsNullOrEmpty(columns[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_A])) {
                        // Only non-empty values are rewritten, and every colon is replaced; for
                        // example "1:02:30" becomes "1.02.30".
                        columns[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_A] = columns[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_A].Replace(":", ".");
                    }

                    // 記録の記号を「.」に変換する
                    if (!string.IsNullOrEmpty(columns[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_B])) {
                        columns[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_B] = columns[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_B].Replace(":", ".");
                    }

                    // Fields are joined with "," as they are, and no quoting is added here.
                    sw.WriteLine(String.Join(",", columns));
                }
            }
        }

        /// <summary>
        /// 所属名CSVを出力する。
        /// </summary>
        internal static void OutputBelonging(ContextData ctdParamOutputData) {
            var taikaino = ctdParamOutputData.CompetitionNo;

            // Only the query runs in this method. It sets no progress total itself and passes the
            // kind, first path and result table to Utility.OutputShozokuInf, which writes the
            // file.
            var ev = new SQL_SELf10a(new SQL_SELf10aParameters());

            ev.Parameters.TAIKAINO = taikaino;

            DataAccessClient.Evaluate(ev);
            var dt = ev.ResultSet.Tables[0];

            Utility.OutputShozokuInf(ctdParamOutputData.Kind, ctdParamOutputData.Paths[0], dt);
        }

        /// <summary>
        /// 記録連勝CSVを出力する。
        /// </summary>
        internal static void OutputSuccessiveRecord(ContextData ctdParamOutputData) {
            var taikaiNo = ctdParamOutputData.CompetitionNo;

            var filepath = ctdParamOutputData.Paths[0];
            // The extension of the first path is dropped and three suffixed names are built next
            // to it. For example, "rec.csv" gives directory "" and base "rec", so the files are
            // rec_REKIDAI.csv, rec_REKIDAI_LAP.csv and rec_REKIDAI_KONSEI.csv.
            var dir = Path.GetDirectoryName(filepath);
            var filenameWithoutExt = Path.GetFileNameWithoutExtension(filepath);
            var file = Path.Combine(dir, filenameWithoutExt);

            //各ファイルパス情報の設定
            var strFilePathbase = file + "_REKIDAI.csv";
            var strFilePathLap = file + "_REKIDAI_LAP.csv";
            var strFilePathMix = file + "_REKIDAI_KONSEI.csv";

            // This is the base successive-record query; the lap and mixed exporters below run
            // their own queries.
            var ev = new SQL_SELf10b(new SQL_SELf10bParameters());

            ev.Parameters.TAIKAINO = taikaiNo;
            DataAccessClient.Evaluate(ev);
            var table = ev.ResultSet.Tables[0];

            // Each of the three exports sets its own total, so progress starts again for the lap
            // file and again for the mixed file.
            CSVDataAccess.TotalProgress = table.Rows.Count;
            using (var sw = new StreamWriter(File.Open(strFilePathbase, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis"))) {
                // The header uses the fixed SuccessiveRecord definition, not the context's Kind.
                sw.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.SuccessiveRecord).Format);

                // マスター記録を更新する
                RecordAdapter.ReloadMasterData();

                // The master data is reloaded once per file before its loop; the lap and mixed
                // exporters reload it again for themselves.
                foreach (DataRow row in table.Rows) {
                    CSVDataAccess.ReportProgress(1);

                    var columns = Utility.ExtractColumnDataOfRow(row, row.Table.Columns);
                    // 記録は取込みと同じく、混成でサブNOのある行は混成種目コード、ほかは競技の記録区分で記録の文字列にする
                    var kubun = new SQL_SELa70a(new SQL_SELa70aParameters { TAIKAINO = taikaiNo, KYOGINO = Convert.ToInt32(row["KYOGINO"]) });
                    // A second query runs for each row, looking up the row's KYOGINO to read its
                    // SYUMOKUKUBUN, so this export costs one extra query per row.
                    DataAccessClient.Evaluate(kubun);
                    // Items[0] is read with no count check, so the lookup must return at least one
                    // item. A row is mixed only when SYUMOKUKUBUN is 8 and SABUNO is present and
                    // non-zero. For example, 8 with SABUNO 3 is mixed, while a null or 0 SABUNO,
                    // or any other SYUMOKUKUBUN, is not.
                    var mixed = kubun.Items[0].SYUMOKUKUBUN == 8 && !row.IsNull("SABUNO") && Convert.ToInt32(row["SABUNO"]) != 0;
                    // Mixed rows are formatted under MixedEventCode keyed on SABUNO, and other
                    // rows under EventCode keyed on KYOGINO; for example, the SABUNO 3 row above
                    // uses mixed-event code 3. A null KIROKU goes in as decimal.MinValue.
                    columns[CS_REKIDAI_CSV_KIROKU_KB] = RecordAdapter.ConvertToString(row.IsNull("KIROKU") ? decimal.MinValue : Convert.ToDecimal(row["KIROKU"]), mixed ? CodeCategory.MixedEventCode : CodeCategory.EventCode, Convert.ToInt32(row[mixed ? "SABUNO" : "KYOGINO"]));

                    // Colons become dots only in a non-empty column 3.
                    if (!string.IsNullOrEmpty(columns[CS_REKIDAI_CSV_KIROKU_KB]))
                    {
                        columns[CS_REKIDAI_CSV_KIROKU_KB] = columns[CS_REKIDAI_CSV_KIROKU_KB].Replace(":", ".");
                    }

                    sw.WriteLine(String.Join(",", columns));
                }
            }

            // RAP連勝記録CSVを出力する。
            if (!string.IsNullOrEmpty(strFilePathLap)) {
                // Both suffixed paths end in a literal and so are never empty. The lap file is
                // therefore written after every base export, with its own query, header and
                // progress total.
                OutputSuccessiveLapRecord(strFilePathLap, taikaiNo);
            }

            // 混成連勝記録CSVを出力する。
            if (!string.IsNullOrEmpty(strFilePathMix)) {
                // Runs after the lap export. It also opens its file with FileMode.Create, so
                // output from any earlier run is replaced.
                OutputSuccessiveMixedRecord(strFilePathMix, taikaiNo);
            }

            // 出力完了メッセージを表示する。
            PrimaryGears.ShowInformation(
                string.Empty
                , string.Format("以下のファイルを出力しました。\r\n\r\n  {0}\r\n  {1}\r\n  {2}"
                    , Path.GetFileName(strFilePathbase)
                    , Path.GetFileName(strFilePathLap)
                    , Path.GetFileName(strFilePathMix)));
        }

        /// <summary>
        /// RAP連勝記録CSVを出力する。
        /// </summary>
        /// <param name="strParamOutputPath">出力する際のパス</param>
        /// <param name="intParamTaikaiNo">大会番号</param>
        private static void OutputSuccessiveLapRecord(string strParamOutputPath, int intParamTaikaiNo) {
            // Lap rows come from their own query, filtered only by competition number.
            var ev = new SQL_SELf10c(new SQL_SELf10cParameters());

            // 検索条件の設定を行う。
            ev.Parameters.TAIKAINO = intParamTaikaiNo;

            DataAccessClient.Evaluate(ev);
            var table = ev.ResultSet.Tables[0];

            // Resets the progress total to this query's row count, so progress restarts after the
            // base file.
            CSVDataAccess.TotalProgress = table.Rows.Count;
            using (var sw = new StreamWriter(File.Open(strParamOutputPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis"))) {
                // The header uses the fixed SuccessiveLapRecord definition.
                sw.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.SuccessiveLapRecord).Format);

                // マスター記録を更新する
                RecordAdapter.ReloadMasterData();

                // The master data is reloaded before the loop, just as in the base export.
                foreach (DataRow row in table.Rows) {
                    CSVDataAccess.ReportProgress(1);

                    // Column 3 is replaced next, formatted under LegacyCode and keyed by the row's
                    // REKIDAINO instead of an event number. A null KIROKU goes in as
                    // decimal.MinValue.
                    var columns = Utility.ExtractColumnDataOfRow(row, row.Table.Columns);
                    // 記録は取込みと同じく、歴代記録の競技の記録区分で記録の文字列にする
                    columns[CS_REKIDAI_RAP_CSV_KIROKU_KB] = RecordAdapter.ConvertToString(row.IsNull("KIROKU") ? decimal.MinValue : Convert.ToDecimal(row["KIROKU"]), CodeCategory.LegacyCode, Convert.ToInt32(row["REKIDAINO"]));

                    // Colons become dots only when the formatted record is non-empty.
                    if (!string.IsNullOrEmpty(columns[CS_REKIDAI_RAP_CSV_KIROKU_KB])) {
                        columns[CS_REKIDAI_RAP_CSV_KIROKU_KB] = columns[CS_REKIDAI_RAP_CSV_KIROKU_KB].Replace(":", ".");
                    }

                    // 出力
                    sw.WriteLine(String.Join(",", columns));
                }
            }
        }

        /// <summary>
        /// 混成連勝記録CSVを出力する。
        /// </summary>
        /// <param name="strParamOutputPath">出力する際のパス</param>
        /// <param name="intParamTaikaiNo">大会番号</param>
        private static void OutputSuccessiveMixedRecord(string strParamOutputPath, int intParamTaikaiNo) {
            // Mixed rows come from their own query, filtered only by competition number.
            var ev = new SQL_SELf128(new SQL_SELf128Parameters());

            // 検索条件の設定を行う。
            ev.Parameters.TAIKAINO = intParamTaikaiNo;

            DataAccessClient.Evaluate(ev);
            var table = ev.ResultSet.Tables[0];

            // Resets the progress total for the third file.
            CSVDataAccess.TotalProgress = table.Rows.Count;
            using (var sw = new StreamWriter(File.Open(strParamOutputPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis"))) {
                // The header uses the fixed SuccessiveMixedRecord definition.
                sw.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.SuccessiveMixedRecord).Format);

                // マスター記録を更新する
                RecordAdapter.ReloadMasterData();

                foreach (DataRow row in table.Rows) {
                    CSVDataAccess.ReportProgress(1);

                    // Column 3 is formatted under MixedEventCode and keyed by SYUMOKUNO. A null
                    // KIROKU goes in as decimal.MinValue.
                    var columns = Utility.ExtractColumnDataOfRow(row, row.Table.Columns);
                    // 記録は取込みと同じく、混成種目コードの記録区分で記録の文字列にする
                    columns[CS_REKIDAI_KONSEI_CSV_KIROKU_KB] = RecordAdapter.ConvertToString(row.IsNull("KIROKU") ? decimal.MinValue : Convert.ToDecimal(row["KIROKU"]), CodeCategory.MixedEventCode, Convert.ToInt32(row["SYUMOKUNO"]));

                    // Colons become dots only when the formatted record is non-empty.
                    if (!string.IsNullOrEmpty(columns[CS_REKIDAI_KONSEI_CSV_KIROKU_KB])) {
                        columns[CS_REKIDAI_KONSEI_CSV_KIROKU_KB] = columns[CS_REKIDAI_KONSEI_CSV_KIROKU_KB].Replace(":", ".");
                    }

                    // 出力
                    sw.WriteLine(String.Join(",", columns));
                }
            }
        }

        /// <summary>
        /// 競技者CSVを出力する。
        /// </summary>
        internal static void OutputAthletes(ContextData ctdParamOutputData) {
            // The normal layout is the default. PB/SB is chosen only when section PbSb exists, has
            // the key UsePbSb, and that value converts to exactly 1; a missing section, a missing
            // key, or a value of 0 or 2 keeps the normal layout.
            bool isUsePbSb = false;
            // PB&SB機能設定ファイル利用チェック
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb")) {
                if (PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb")) {
                    if (Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1) {
                        isUsePbSb = true;
                    }
                }
            }
            // Both layouts take the same context and write to its first path; the query and the
            // per-event columns differ.
            if (isUsePbSb) {
                OutputAthletesForPBSB(ctdParamOutputData);
            } else {
                OutputAthletesNomal(ctdParamOutputData);
            }
        }

        /// <summary>
        /// チームCSVを出力する。
        /// </summary>
        internal static void OutputTeam(ContextData ctdParamOutputData) {
            // Uses the same three-step PbSb check as OutputAthletes, repeated here, so any change
            // to the setting rule has to be made in both places.
            bool isUsePbSb = false;
            // PB&SB機能設定ファイル利用チェック
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb")) {
                if (PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb")) {
                    if (Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1) {
                        isUsePbSb = true;
                    }
                }

            }

            // Both team layouts take the same context; the PB/SB one appends four header names and
            // converts two more record columns.
            if (isUsePbSb) {
                OutputTeamNomalForPBSB(ctdParamOutputData);
            } else {
                OutputTeamNomal(ctdParamOutputData);
            }
        }

        /// <summary>
        /// 競技者CSVを出力する。
        /// </summary>
        internal static void OutputAthletesNomal(ContextData ctdParamOutputData) {
            var taikaiNo = ctdParamOutputData.CompetitionNo;
            var filepath = ctdParamOutputData.Paths[0];

            var evOfSqlSelf10d = new SQL_SELf10d(new SQL_SELf10dParameters());

            evOfSqlSelf10d.Parameters.TAIKAINO = taikaiNo;
            // KYOGISYAFLG is fixed at 0; the PB/SB athlete export uses the same filter and query.
            evOfSqlSelf10d.Parameters.KYOGISYAFLG = 0;
            DataAccessClient.Evaluate(evOfSqlSelf10d);

            // Progress counts athletes, not entered events.
            CSVDataAccess.TotalProgress = evOfSqlSelf10d.ResultSet.Tables[0].Rows.Count;
            // The header is the definition's columns plus five groups of four entry columns (event
            // code, personal record, open flag, record flag), making twenty extra names.
            using (var sw = new StreamWriter(File.Open(filepath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis"))) {
                //32+5の列数
                sw.WriteLine(DataFormatter.GetDataDefinitionOf(ctdParamOutputData.Kind).Format
                    + ",参加競技-競技コード1,参加競技-自己記録1,参加競技-オープン参加FLG1,参加競技-記録FLG1,参加競技-競技コード2,参加競技-自己記録2,参加競技-オープン参加FLG2,参加競技-記録FLG2"
                    + ",参加競技-競技コード3,参加競技-自己記録3,参加競技-オープン参加FLG3,参加競技-記録FLG3,参加競技-競技コード4,参加競技-自己記録4,参加競技-オープン参加FLG4,参加競技-記録FLG4"
                    + ",参加競技-競技コード5,参加競技-自己記録5,参加競技-オープン参加FLG5,参加競技-記録FLG5");

                // For each athlete row, a second query fetches that athlete's entered events by
                // KYOGISYANO.
                foreach (DataRow row in evOfSqlSelf10d.ResultSet.Tables[0].Rows) {
                    CSVDataAccess.ReportProgress(1);

                    var evOfSqlSelf10e = new SQL_SELf10e(new SQL_SELf10eParameters());

                    evOfSqlSelf10e.Parameters.TAIKAINO = taikaiNo;
                    evOfSqlSelf10e.Parameters.KYOGISYANO = Convert.ToInt32(row["KYOGISYANO"]);
                    DataAccessClient.Evaluate(evOfSqlSelf10e);

                    // The athlete's base columns are joined first, and each entered event then
                    // appends its fields to this builder.
                    var columns = new StringBuilder(String.Join(",", Utility.ExtractColumnDataOfRow(row, row.Table.Columns)));

                    // One group of four fields is appended per returned event, with no padding to
                    // the header's five groups and no cap. For example, an athlete with two events
                    // gets eight extra fields against twenty extra header names. Records use
                    // EventCode keyed by each event's KYOGINO, and colons become dots.
                    foreach (SQL_SELf10eUnit unit in evOfSqlSelf10e) {
                        columns.AppendFormat(
                            ",{0},{1},{2},{3}"
                            , Utility.ReviseValue(unit.KYOGINO)
                            , RecordAdapter.ConvertToString(unit.KIROKU, CodeCategory.EventCode, unit.KYOGINO).Replace(":", ".")
                            , Utility.ReviseValue(unit.OPENFLG)
                            , Utility.ReviseValue(unit.KIROKUFLG)
                        );
                    }

                    // Each athlete becomes exactly one line, whatever its number of events.
                    sw.WriteLine(columns.ToString());
                }
            }
        }

        /// <summary>
        /// 競技者CSVを出力する。
        /// </summary>
        internal static void OutputAthletesForPBSB(ContextData ctdParamOutputData) {
            var taikaiNo = ctdParamOutputData.CompetitionNo;
            var filepath = ctdParamOutputData.Paths[0];

            var evOfSqlSelf10d = new SQL_SELf10d(new SQL_SELf10dParameters());

            evOfSqlSelf10d.Parameters.TAIKAINO = taikaiNo;
            // Same athlete query and filter as the normal layout; only the per-athlete event query
            // differs.
            evOfSqlSelf10d.Parameters.KYOGISYAFLG = 0;
            DataAccessClient.Evaluate(evOfSqlSelf10d);

            CSVDataAccess.TotalProgress = evOfSqlSelf10d.ResultSet.Tables[0].Rows.Count;
            // The header adds five groups of eight: the four normal columns plus PB record, PB
            // flag, SB record and SB flag, making forty extra names.
            using (var sw = new StreamWriter(File.Open(filepath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis"))) {
                //32+20の列数
                sw.WriteLine(DataFormatter.GetDataDefinitionOf(ctdParamOutputData.Kind).Format
                    + ",参加競技-競技コード1,参加競技-自己記録1,参加競技-オープン参加FLG1,参加競技-記録FLG1,参加競技-PB記録1,参加競技-記録FLG_PB1,参加競技-SB記録1,参加競技-記録FLG_SB1"
                    + ",参加競技-競技コード2,参加競技-自己記録2,参加競技-オープン参加FLG2,参加競技-記録FLG2,参加競技-PB記録2,参加競技-記録FLG_PB2,参加競技-SB記録2,参加競技-記録FLG_SB2"
                    + ",参加競技-競技コード3,参加競技-自己記録3,参加競技-オープン参加FLG3,参加競技-記録FLG3,参加競技-PB記録3,参加競技-記録FLG_PB3,参加競技-SB記録3,参加競技-記録FLG_SB3"
                    + ",参加競技-競技コード4,参加競技-自己記録4,参加競技-オープン参加FLG4,参加競技-記録FLG4,参加競技-PB記録4,参加競技-記録FLG_PB4,参加競技-SB記録4,参加競技-記録FLG_SB4"
                    + ",参加競技-競技コード5,参加競技-自己記録5,参加競技-オープン参加FLG5,参加競技-記録FLG5,参加競技-PB記録5,参加競技-記録FLG_PB5,参加競技-SB記録5,参加競技-記録FLG_SB5");

                foreach (DataRow row in evOfSqlSelf10d.ResultSet.Tables[0].Rows) {
                    CSVDataAccess.ReportProgress(1);

                    // SQL_SELb718 takes the place of SQL_SELf10e here and supplies the PB and SB
                    // values for each event.
                    var evOfSqlSelb718 = new SQL_SELb718(new SQL_SELb718Parameters());

                    evOfSqlSelb718.Parameters.TAIKAINO = taikaiNo;
                    evOfSqlSelb718.Parameters.KYOGISYANO = Convert.ToInt32(row["KYOGISYANO"]);
                    DataAccessClient.Evaluate(evOfSqlSelb718);

                    var columns = new StringBuilder(String.Join(",", Utility.ExtractColumnDataOfRow(row, row.Table.Columns)));

                    // Each event appends eight fields. The personal, PB and SB records are all
                    // formatted with EventCode and the event's KYOGINO, with colons turned into
                    // dots; again there is no padding to the header's five groups.
                    foreach (SQL_SELb718Unit unit in evOfSqlSelb718) {
                        columns.AppendFormat(
                            ",{0},{1},{2},{3},{4},{5},{6},{7}"
                            , Utility.ReviseValue(unit.KYOGINO)
                            , RecordAdapter.ConvertToString(unit.KIROKU, CodeCategory.EventCode, unit.KYOGINO).Replace(":", ".")
                            , Utility.ReviseValue(unit.OPENFLG)
                            , Utility.ReviseValue(unit.KIROKUFLG)
                            , RecordAdapter.ConvertToString(unit.PERSONALBESTKIROKU, CodeCategory.EventCode, unit.KYOGINO).Replace(":", ".")
                            , Utility.ReviseValue(unit.KIROKUFLG_PB)
                            , RecordAdapter.ConvertToString(unit.SEASONBESTKIROKU, CodeCategory.EventCode, unit.KYOGINO).Replace(":", ".")
                            , Utility.ReviseValue(unit.KIROKUFLG_SB)
                        );
                    }

                    sw.WriteLine(columns.ToString());
                }
            }
        }

        /// <summary>
        /// チームCSVのファイルを出力する。
        /// </summary>
        internal static void OutputTeamNomal(ContextData ctdParamOutputData) {
            DataKind drvKind = ctdParamOutputData.Kind;     // ﾃﾞｰﾀ種別

            // The -1 start values make the first row count as a new team, unless a TEAMNO is
            // itself -1.
            int intTeamNoZenkai = -1;                       // 前回チーム番号

            int intKyougiNoZenkai = -1;                     // 前回競技番号

            int intTaikaiNo = ctdParamOutputData.CompetitionNo;                                               // 大会番号

            string strPath = ctdParamOutputData.Paths[0];   // 出力パス

            var ev = new SQL_SELf111(new SQL_SELf111Parameters());

            // 検索条件を設定する
            ev.Parameters.TAIKAINO = intTaikaiNo;

            // チームCSV情報検索SQLの実行
            DataAccessClient.Evaluate(ev);

            // Holds the result table itself. Its rows are read by index alongside ev's items
            // below, so both must list the same records in the same order.
            var intCountData = ev.ResultSet.Tables[0];              // Data行数

            // 進捗状況画面への通信
            CSVDataAccess.TotalProgress = intCountData.Rows.Count;

            // The file is opened with FileMode.Create, so earlier output is replaced.
            using (var sw = new StreamWriter(File.Open(strPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis"))) {
                //ヘッダー名を出力
                sw.WriteLine(DataFormatter.GetDataDefinitionOf(drvKind).Format);

                // The loop bound is ev.Items.Length, and the same index reads intCountData.Rows,
                // which relies on the items and table rows matching one for one.
                for (int intIndex = 0; intIndex < ev.Items.Length; intIndex++) {
                    // For the English team kind, a TEAMMEI_E that contains a comma is wrapped by
                    // Utility.JoinDoubleQuate and written back into the table cell. This has to
                    // happen before ExtractColumnDataOfRow reads the row, or the unwrapped name
                    // would be written.
                    if (drvKind.Equals(DataKind.Team_English))
                    {
                        string tempValue = ev[intIndex].TEAMMEI_E;
                        if (tempValue.Contains(","))
                        {
                            intCountData.Rows[intIndex][CS_CSV_COLNAME_TEAMMEI_E] = Utility.JoinDoubleQuate(ev[intIndex].TEAMMEI_E);
                        }
                    }

                    // 進捗状況画面への通信
                    CSVDataAccess.ReportProgress(1);

                    // チーム番号が前回と異なる場合
                    if (ev[intIndex].TEAMNO != intTeamNoZenkai) {
                        // 前回チーム番号に値をセット
                        intTeamNoZenkai = ev[intIndex].TEAMNO;

                        // 前回種目番号に値をセット
                        intKyougiNoZenkai = ev[intIndex].KYOGINO;
                    }

                    // A row is written only when its KYOGINO equals the first KYOGINO seen for the
                    // current team, so each team keeps only rows of its first event in query
                    // order. For example, rows (team 1, event 10), (1, 10), (1, 20), (2, 30) write
                    // the first, second and fourth. Skipped rows still report progress.
                    if (ev[intIndex].KYOGINO == intKyougiNoZenkai) {
                        // 自己記録の記号を「.」に変換する
                        var data = Utility.ExtractColumnDataOfRow(intCountData.Rows[intIndex], intCountData.Columns);
                        // Column 12 holds the team's own record; only its colons are rewritten.
                        if (!string.IsNullOrEmpty(data[CS_TEAM_CSV_JIKO_KIROKU_KB])) {
                            data[CS_TEAM_CSV_JIKO_KIROKU_KB]
                                = data[CS_TEAM_CSV_JIKO_KIROKU_KB].Replace(":", ".");
                        }
                        // The extracted values, including any wrapped English name, are joined
                        // with plain commas.
                        sw.WriteLine(String.Join(","
                                        , data));
                    }

                }
            }
        }



        /// <summary>
        /// チームCSVのファイルを出力する。
        /// </summary>
        internal static void OutputTeamNomalForPBSB(ContextData ctdParamOutputData) {
            DataKind drvKind = ctdParamOutputData.Kind;     // ﾃﾞｰﾀ種別

            int intTeamNoZenkai = -1;                       // 前回チーム番号

            int intKyougiNoZenkai = -1;                     // 前回競技番号

            int intTaikaiNo = ctdParamOutputData.CompetitionNo;                                               // 大会番号

            string strPath = ctdParamOutputData.Paths[0];   // 出力パス

            // SQL_SELb723 supplies the extra PB and SB columns; otherwise the flow, including the
            // team and event filter, matches OutputTeamNomal.
            var ev = new SQL_SELb723(new SQL_SELb723Parameters());

            // 検索条件を設定する
            ev.Parameters.TAIKAINO = intTaikaiNo;

            // チームCSV情報検索SQLの実行
            DataAccessClient.Evaluate(ev);

            var intCountData = ev.ResultSet.Tables[0];              // Data行数

            // 進捗状況画面への通信
            CSVDataAccess.TotalProgress = intCountData.Rows.Count;

            // The header appends PB record, PB flag, SB record and SB flag names to the
            // definition's columns.
            using (var sw = new StreamWriter(File.Open(strPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis"))) {
                //ヘッダー名を出力
                sw.WriteLine(DataFormatter.GetDataDefinitionOf(drvKind).Format + ",参加競技-PB記録,参加競技-記録FLG_PB,参加競技-SB記録,参加競技-記録FLG_SB");
                // As in the normal team export, items and table rows are paired by index.
                for (int intIndex = 0; intIndex < ev.Items.Length; intIndex++) {
                    if (drvKind.Equals(DataKind.Team_English))
                    {
                        string tempValue = ev[intIndex].TEAMMEI_E;
                        if (tempValue.Contains(","))
                        {
                            // The quoted English name is written back into the table before
                            // extraction, for the same reason as in the normal export.
                            intCountData.Rows[intIndex][CS_CSV_COLNAME_TEAMMEI_E] = Utility.JoinDoubleQuate(ev[intIndex].TEAMMEI_E);
                        }
                    }
                    // 進捗状況画面への通信
                    CSVDataAccess.ReportProgress(1);

                    // チーム番号が前回と異なる場合
                    if (ev[intIndex].TEAMNO != intTeamNoZenkai) {
                        // 前回チーム番号に値をセット
                        intTeamNoZenkai = ev[intIndex].TEAMNO;

                        // 前回種目番号に値をセット
                        intKyougiNoZenkai = ev[intIndex].KYOGINO;
                    }

                    // The same first-event-per-team rule as OutputTeamNomal decides which rows are
                    // written.
                    if (ev[intIndex].KYOGINO == intKyougiNoZenkai) {
                        // 自己記録の記号を「.」に変換する
                        var data = Utility.ExtractColumnDataOfRow(intCountData.Rows[intIndex], intCountData.Columns);
                        // Column 12 uses the same index as the normal team export; the PB/SB
                        // constant for it has the same value.
                        if (!string.IsNullOrEmpty(data[CS_TEAM_CSV_JIKO_KIROKU_KB])) {
                            data[CS_TEAM_CSV_JIKO_KIROKU_KB] = data[CS_TEAM_CSV_JIKO_KIROKU_KB].Replace(":", ".");
                        }

                        // PB記録の記号を「.」に変換する
                        if (!string.IsNullOrEmpty(data[CS_TEAM_CSV_PBSB_PERSONAL_BEST_KIROKU_KB])) {
                            // Column 15 holds the PB record and column 17 the SB record, per this
                            // class's constants; each is rewritten only when non-empty.
                            data[CS_TEAM_CSV_PBSB_PERSONAL_BEST_KIROKU_KB]
                                = data[CS_TEAM_CSV_PBSB_PERSONAL_BEST_KIROKU_KB].Replace(":", ".");
                        }
                        // SB記録の記号を「.」に変換する
                        if (!string.IsNullOrEmpty(data[CS_TEAM_CSV_PBSB_SEASONAL_BEST_KIROKU_KB])) {
                            data[CS_TEAM_CSV_PBSB_SEASONAL_BEST_KIROKU_KB]
                                = data[CS_TEAM_CSV_PBSB_SEASONAL_BEST_KIROKU_KB].Replace(":", ".");
                        }
                        // Each kept row is written with the three record columns converted.
                        sw.WriteLine(String.Join(","
                                , data));
                    }

                }
            }
        }
    }
}
