/*
 * Imports CSV files into the competition-management database for a single competition.
 * InputBelonging reads a Shift-JIS belonging CSV and checks each row's belonging-place code
 * against the master. It then upserts the competition's belonging row: an insert is tried first
 * and an update is used if the insert throws. When the header matches the English definition, it
 * also writes or removes each belonging's extension row with its English name.
 * InputSuccessiveRecord asks for confirmation and requires three sibling files sharing one base
 * name, then upserts the record file's rows inside one transaction. It collects the record codes
 * it wrote and hands them to the lap and mixed-event importers.
 */
#region 클래스 임포트

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

#endregion

//-- ログ定義 -----------------------------------------------------------
// 頭文字 [CM]
// ～Insert ....... 追加
// ～Update ....... 更新
// ～Delete ....... 削除
// ～Info ......... 情報
// ～Warning ...... 警告
// ～Error ........ エラー
//-----------------------------------------------------------------------

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// CSVの取込みを行います（大会管理）．
    /// </summary>
    internal static partial class CompetitionManagement
    {
        /// <summary>
        /// 大会管理に[所属マスタ]を取り込みます．
        /// </summary>
        internal static void InputBelonging(ContextData ctdParamInsTargetData)
        {
            // kind starts as the caller's value and is replaced only when the header matches the
            // English definition; every Parse call and notice title below uses whichever kind is
            // current.
            DataKind kind = ctdParamInsTargetData.Kind;
            int taikaiNo = ctdParamInsTargetData.CompetitionNo;
            // Only the first path is read; the belonging import works from a single file.
            string stringTargetFile = ctdParamInsTargetData.Paths[0];
            // Called before the master is queried and before the file is opened.
            AssertCompetition(taikaiNo);


            //--> 所属地マスタを取得します．
            SQL_SELf106 sql106 = new SQL_SELf106();
            // The belonging-place master is loaded once here and reused by both row loops for the
            // place-code check, so it is not re-queried per row.
            DataAccessClient.Evaluate(sql106);

            // The file is decoded as Shift-JIS and opened with FileShare.Read so other readers are
            // not blocked; the reader and the transaction scope are disposed together at the end
            // of this block, after the commit.
            using (StreamReader sr = new StreamReader(File.Open(stringTargetFile, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            using (TransactionScopeHolder scoper = TransactionHelper.Scope)
            {
                // The progress total is the file length in bytes, cast to int; each accepted data
                // line later adds its own UTF-8 byte count toward it.
                CSVDataAccess.TotalProgress = (int)sr.BaseStream.Length;
                // The header text is kept in temp because both format flags below are derived from
                // it.
                string temp = sr.ReadLine(); // ヘッダ行読み（処理には関係ない情報なので、必ず先頭行はスルー）

                // isShozoku6Format only selects which log message the old-format branch writes; it
                // does not change how rows are parsed.
                bool isShozoku6Format = temp.Contains(CS_CSV_TITLE_SHOZOKUMEI_E);
                // The English format is chosen only on an exact match of the whole header with the
                // English definition's format string. A header that contains the English name
                // column but differs anywhere else takes the old-format branch.
                bool isEnglish = DataFormatter.GetDataDefinitionOf(DataKind.Belonging_English).Format.Equals(temp);
                if (isEnglish)//-> フォーマットは項目名レベルでチェックしている
                {
                    isEnglish = true;
                    kind = DataKind.Belonging_English;
                }

                // The English branch upserts the belonging row and then keeps the extension table
                // in step with the row's English name. The old-format branch only upserts the
                // belonging row.
                if (isEnglish)
                {
                    LogSender.SendTraceLog(TraceType.Information, "所属 CSV入力処理開始（英字対応フォーマット）");
                    #region 英字対応フォーマットの所属CSVの場合、大会所属の拡張情報を書き込むのでフローが違う

                    // Belonging numbers already returned for this competition are read once,
                    // before any row is written. Belongings inserted by this import are therefore
                    // not in the list when the deletion check runs.
                    List<int> competitionList = new List<int>();
                    SQL_SEL0266 sql0266 = new SQL_SEL0266(new SQL_SEL0266Parameters());
                    sql0266.Parameters.TAIKAINO = taikaiNo;
                    DataAccessClient.Evaluate(sql0266);
                    foreach (SQL_SEL0266Unit unit in sql0266)
                    {
                        competitionList.Add(unit.SYOZOKUNO);
                    }

                    int index = 1;
                    while (!sr.EndOfStream)
                    {
                        string recentLine = sr.ReadLine();
                        // Blank lines are skipped silently, with no notice and no progress report.
                        if (string.IsNullOrEmpty(recentLine))
                        {
                            index++;
                            continue;
                        }
                        // Lines starting with '#' are treated as comments and skipped the same
                        // way.
                        if (recentLine.StartsWith("#"))
                        {
                            index++;
                            continue;
                        }
                        CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(recentLine));

                        // An empty dictionary means the line did not fit the definition for kind;
                        // the row is reported and nothing is written for it.
                        Dictionary<string, string> values = DataFormatter.Parse(kind, recentLine);
                        if (values.Count == 0)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                            index++;
                            continue;
                        }
                        // The place code from the CSV is compared with each master entry via
                        // Utility.EqualValues; a row whose code has no match is reported and
                        // skipped before any write.
                        if (!Array.Exists<SQL_SELf106Unit>(sql106.Items, unit => { return Utility.EqualValues(unit.SYOZOKUTINO, values["所属地コード"]); }))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目の所属地コードはマスタに存在しません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                            index++;
                            continue;
                        }

                        // The English name decides the last step for this row: an empty name leads
                        // to deleting the extension row, a non-empty one to upserting it.
                        string s_englishName = values[CS_CSV_TITLE_SHOZOKUMEI_E];
                        // A non-empty name containing anything other than half-width letters and
                        // digits rejects the whole row, so its belonging row is not written
                        // either.
                        if (!string.IsNullOrEmpty(s_englishName) && CommonFunctions.ContainsNonHankakuEisu(s_englishName))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目の所属名英字に半角英数以外が使用されています。",
                                DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                            index++;
                            continue;
                        }

                        //-> 仕様変更に伴い、所属名英字の最初と最後の要素がダブルクオーテーションであるなら削除するロジックを追加。
                        if (s_englishName.Contains(","))
                        {
                            // Only names containing a comma are unwrapped: one leading and one
                            // trailing double quote are removed, so "Tokyo, Club" wrapped in
                            // quotes becomes Tokyo, Club. A quoted name without a comma keeps its
                            // quotes.
                            if (s_englishName[0].ToString().Equals("\""))
                                s_englishName = s_englishName.Remove(0, 1);
                            if (s_englishName[s_englishName.Length - 1].ToString().Equals("\""))
                                s_englishName = s_englishName.Remove(s_englishName.Length - 1);
                        }

                        // The belonging number is converted once and shared by the base upsert,
                        // the deletion check and the extension upsert.
                        int intShozokuNo = Utility.ConvertToInt32(values["所属コード"]);

                        //--> 本大会所属テーブルにすでにデータが無ければ 【INSERT】 を行い、既にあれば【UPDATE】を行います
                        try
                        {
                            // Any exception from the insert is swallowed and the update is tried
                            // with the same values. If the update also fails, a notice is sent but
                            // the row still goes on to the extension step below.
                            DataAccessClient.Evaluate(new SQL_INSf109(new SQL_INSf109Parameters())
                            {
                                Parameters =
                                {
                                    TAIKAINO = taikaiNo,
                                    SYOZOKUNO = intShozokuNo,
                                    SYOZOKUTINO = Utility.ConvertToInt32(values["所属地コード"]),
                                    SYOZOKUMEI = values["所属名"],
                                    SYOZOKUKANA = values["所属名カナ"],
                                    SYOZOKURYAKU = values["所属名略称"],
                                    SYOZOKUSEISIKI = values["所属名正式名称"],
                                }
                            });
                        }
                        catch
                        {
                            try
                            {
                                DataAccessClient.Evaluate(new SQL_UPDf108(new SQL_UPDf108Parameters())
                                {
                                    Parameters =
                                {
                                    TAIKAINO = taikaiNo,
                                    SYOZOKUNO = intShozokuNo,
                                    SYOZOKUTINO = Utility.ConvertToInt32(values["所属地コード"]),
                                    SYOZOKUMEI = values["所属名"],
                                    SYOZOKUKANA = values["所属名カナ"],
                                    SYOZOKURYAKU = values["所属名略称"],
                                    SYOZOKUSEISIKI = values["所属名正式名称"],
                                }
                                });
                            }
                            catch (Exception ex)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                    DataFormatter.GetDataDefinitionOf(kind).Title, index + 1, ex.Message);
                            }
                        }

                        //この所属の英字ありなしで分岐。
                        if (string.IsNullOrEmpty(s_englishName))
                        {
                            //本大会所属のリストにあるなら拡張情報を削除しに行く
                            int i_result = competitionList.FindIndex(syozkuExteSyozokuNo =>
                                (syozkuExteSyozokuNo == intShozokuNo));
                            // The extension row is deleted only when the belonging number was in
                            // the list read before the loop.
                            if (0 <= i_result)
                            {
                                DataAccessClient.Evaluate(new SQL_DEL190d(new SQL_DEL190dParameters())
                                {
                                    Parameters =
                                    {
                                        TAIKAINO = taikaiNo,
                                        SYOZOKUNO = intShozokuNo,
                                    }
                                });
                            }
                            //リストにないなら何もしない

                            index++;
                            // Rows with no English name end here, so the extension upsert below
                            // never runs with an empty name.
                            continue;
                        }

                        //本大会所属拡張テーブルにすでにデータが無ければ【INSERT】 を行い、既にあれば 【UPDATE】を行います
                        try
                        {
                            // The extension row is written with EXTEND1 to EXTEND6 set to 0 and
                            // EXTEND7 to EXTEND9 empty. The update path sends the same values, so
                            // re-importing an existing belonging resets those fields.
                            DataAccessClient.Evaluate(new SQL_INS020e(new SQL_INS020eParameters())
                            {
                                Parameters =
                                {
                                    TAIKAINO = taikaiNo,
                                    SYOZOKUNO = intShozokuNo,
                                    SYOZOKUMEI_E = s_englishName,
                                    EXTEND1 = 0,
                                    EXTEND2 = 0,
                                    EXTEND3 = 0,
                                    EXTEND4 = 0,
                                    EXTEND5 = 0,
                                    EXTEND6 = 0,
                                    EXTEND7 = string.Empty,
                                    EXTEND8 = string.Empty,
                                    EXTEND9 = string.Empty,
                                }
                            });
                        }
                        catch
                        {
                            try
                            {
                                // Reached when the extension insert throws for any reason; a
                                // failure here is reported and the loop moves to the next line.
                                DataAccessClient.Evaluate(new SQL_UPD020a(new SQL_UPD020aParameters())
                                {
                                    Parameters =
                                {
                                    TAIKAINO = taikaiNo,
                                    SYOZOKUNO = intShozokuNo,
                                    SYOZOKUMEI_E = s_englishName,
                                    EXTEND1 = 0,
                                    EXTEND2 = 0,
                                    EXTEND3 = 0,
                                    EXTEND4 = 0,
                                    EXTEND5 = 0,
                                    EXTEND6 = 0,
                                    EXTEND7 = string.Empty,
                                    EXTEND8 = string.Empty,
                                    EXTEND9 = string.Empty,
                                }
                                });
                            }
                            catch (Exception ex)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                    DataFormatter.GetDataDefinitionOf(kind).Title, index + 1, ex.Message);
                            }
                        }

                        // Incremented for every row that reaches the end, whether or not its
                        // writes succeeded.
                        index++;
                    }
                    #endregion 英字対応フォーマットの所属CSVの場合、大会所属の拡張情報を書き込むのでフローが違う
                }
                else
                {
                    // Headers that carry the English name column but failed the exact English
                    // match get their own log text, then are processed exactly like the old
                    // format.
                    string stringDoText = "所属 CSV入力処理開始（旧フォーマット）";
                    if (isShozoku6Format)
                    {
                        stringDoText = "所属 CSV入力処理開始（新フォーマットだがフォーマット不明状態となっているため旧フォーマット扱い）";
                    }
                    // This branch never writes extension rows; the only extension-table action is
                    // the competition-wide delete issued before the loop.
                    LogSender.SendTraceLog(TraceType.Information, stringDoText);
                    #region 旧フォーマットの所属CSVの場合の要素を付加する以外のフローは今のコードのフローから特に変更点はない

                    //--> 大会所属拡張テーブルをクリアします．
                    //-> 仕様変更で200323挿入していた大会所属拡張テーブルのクリアをここで行う
                    DataAccessClient.Evaluate(new SQL_DEL190e(new SQL_DEL190eParameters())
                    {
                        Parameters = { TAIKAINO = taikaiNo }
                    });


                    // Same line numbering as the English branch: index + 1 is the file line of the
                    // current row.
                    int index = 1;
                    while (!sr.EndOfStream)
                    {
                        string recentLine = sr.ReadLine();
                        if (string.IsNullOrEmpty(recentLine))
                        {
                            index++;
                            continue;
                        }
                        if (recentLine.StartsWith("#"))
                        {
                            index++;
                            continue;
                        }
                        // The skip, parse and place-code checks below match the English branch,
                        // minus the English-name check.
                        CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(recentLine));

                        Dictionary<string, string> values = DataFormatter.Parse(kind, recentLine);
                        if (values.Count == 0)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                            index++;
                            continue;
                        }
                        if (!Array.Exists<SQL_SELf106Unit>(sql106.Items, unit => { return Utility.EqualValues(unit.SYOZOKUTINO, values["所属地コード"]); }))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目の所属地コードはマスタに存在しません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                            index++;
                            continue;
                        }

                        //--> 本大会所属テーブルにすでにデータが無ければ 【INSERT】 を行い、既にあれば【UPDATE】を行います
                        try
                        {
                            // Insert first, update on any exception. A row where both fail is only
                            // reported, and the loop continues.
                            DataAccessClient.Evaluate(new SQL_INSf109(new SQL_INSf109Parameters())
                            {
                                Parameters =
                                {
                                    TAIKAINO = taikaiNo,
                                    SYOZOKUNO = Utility.ConvertToInt32(values["所属コード"]),
                                    SYOZOKUTINO = Utility.ConvertToInt32(values["所属地コード"]),
                                    SYOZOKUMEI = values["所属名"],
                                    SYOZOKUKANA = values["所属名カナ"],
                                    SYOZOKURYAKU = values["所属名略称"],
                                    SYOZOKUSEISIKI = values["所属名正式名称"],
                                }
                            });
                        }
                        catch
                        {
                            try
                            {
                                DataAccessClient.Evaluate(new SQL_UPDf108(new SQL_UPDf108Parameters())
                                {
                                    Parameters =
                                {
                                    TAIKAINO = taikaiNo,
                                    SYOZOKUNO = Utility.ConvertToInt32(values["所属コード"]),
                                    SYOZOKUTINO = Utility.ConvertToInt32(values["所属地コード"]),
                                    SYOZOKUMEI = values["所属名"],
                                    SYOZOKUKANA = values["所属名カナ"],
                                    SYOZOKURYAKU = values["所属名略称"],
                                    SYOZOKUSEISIKI = values["所属名正式名称"],
                                }
                                });
                            }
                            catch (Exception ex)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                    DataFormatter.GetDataDefinitionOf(kind).Title, index + 1, ex.Message);
                            }
                        }

                        // Counts the row as consumed whatever the outcome of its writes.
                        index++;
                    }
                    #endregion 旧フォーマットの所属CSVの場合の要素を付加する以外のフローは今のコードのフローから特に変更点はない
                }
                // Commit runs once after the whole loop, inside the scope. Rows written
                // successfully are committed together, while skipped or failed rows only produced
                // notices.
                DataAccessClient.Commit();
            }
        }

        /// <summary>
        /// 大会管理に[連続新記録データ]を取り込みます．
        /// </summary>
        internal static void InputSuccessiveRecord(ContextData ctdParamInsTargetData)
        {
            // Only the competition number and the first path are taken from the context; the other
            // two file paths are derived from the first.
            int taikaiNo = ctdParamInsTargetData.CompetitionNo;
            string stringTargetFile = ctdParamInsTargetData.Paths[0];
            // (1) 記録CSVファイル、ラップCSVファイル、混成ファイルのファイル名を取得しチェック
            //  「_REKIDAI」「_REKIDAI_LAP」「_REKIDAI_KONSEI」は順不同
            //    ex)	國体_REKIDAI.csv ⇒	國体
            string inputFileName = Path.GetFileNameWithoutExtension(ctdParamInsTargetData.Paths[0])
                                    .Replace("_REKIDAI_LAP", string.Empty)
                                    .Replace("_REKIDAI_KONSEI", string.Empty)
                                    .Replace("_REKIDAI", string.Empty);
            // The two longer suffixes are removed before _REKIDAI. Removing _REKIDAI first would
            // turn 國体_REKIDAI_LAP into 國体_LAP. Because of this order, choosing any of the three
            // files yields the same base, for example 國体.
            string pathBaseFile = Path.Combine(Path.GetDirectoryName(ctdParamInsTargetData.Paths[0])
                                , inputFileName);

            // The three required paths are rebuilt from the base, so a selected file whose name
            // has none of the suffixes is still expected to have all three siblings.
            string pathRecordFile = pathBaseFile + "_REKIDAI.csv";
            string pathLapFile = pathBaseFile + "_REKIDAI_LAP.csv";
            string pathConsFile = pathBaseFile + "_REKIDAI_KONSEI.csv";
            // =⇒ _REKIDAI.csv…記録CSVファイル
            //   =⇒ _REKIDAI_LAP.csv…ラップCSVファイル
            //   =⇒ _REKIDAI_KONSEI.csv…混成CSVファイル
            DialogResult userChoice = PrimaryGears.ShowQuestion(string.Empty, string.Format(
                "ここでの入力に必要なファイルは以下の通りです。\r\n\r\n  {0}\r\n  {1}\r\n  {2}\r\n\r\n処理を続行しますか？",
                Path.GetFileName(pathRecordFile), Path.GetFileName(pathLapFile), Path.GetFileName(pathConsFile)),
                MessageBoxButtons.YesNo);
            // Only an explicit No stops here, before any database access.
            if (userChoice == DialogResult.No)
            {
                return;
            }
            // Each missing file name is appended with a CRLF, so the notice lists one per line. If
            // any file is missing, nothing is imported, not even the files that do exist.
            string notFoundFiles = string.Empty;
            if (!File.Exists(pathRecordFile))
            {
                notFoundFiles = Path.GetFileName(pathRecordFile) + "\r\n";
            }
            if (!File.Exists(pathLapFile))
            {
                notFoundFiles = notFoundFiles + Path.GetFileName(pathLapFile) + "\r\n";
            }
            if (!File.Exists(pathConsFile))
            {
                notFoundFiles = notFoundFiles + Path.GetFileName(pathConsFile) + "\r\n";
            }
            if (!string.IsNullOrEmpty(notFoundFiles))
            {
                CSVDataAccess.ReportNotice(string.Format(
                    "指定した場所に、以下のファイルが存在しないか、ファイル名が異なっています。\r\n{0}ファイルを確認してください。\r\n現在、歴代記録に関連する全ての情報を入力していません"
                    , notFoundFiles));
                return;
            }

            // The record file is parsed with the SuccessiveRecord definition; the lap and mixed
            // files are handled by their own importers.
            DataKind kind = DataKind.SuccessiveRecord;
            // Runs only after the confirmation and the file-existence checks have passed.
            AssertCompetition(taikaiNo);

            // The events registered for this competition are loaded once and used to validate each
            // row's event code.
            SQL_SELf109 sql109 = new SQL_SELf109(new SQL_SELf109Parameters());
            sql109.Parameters.TAIKAINO = taikaiNo;
            DataAccessClient.Evaluate(sql109);

            // The comment master is loaded once; it serves both the existence check and the PB/SB
            // rejection.
            SQL_SELf105 sql105 = new SQL_SELf105();
            DataAccessClient.Evaluate(sql105);
            // Collects the record codes whose insert or update succeeded. Rejected or failed rows
            // are never added, and a code repeated in the CSV is added once per successful write.
            List<int> rekidaiNoList = new List<int>();

            using (StreamReader sr = new StreamReader(File.Open(pathRecordFile, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            using (TransactionScopeHolder scoper = TransactionHelper.Scope)
            {
                // As in the belonging import, the total is the file length in bytes and each data
                // line adds its UTF-8 byte count.
                CSVDataAccess.TotalProgress = (int)sr.BaseStream.Length;
                sr.ReadLine(); // ヘッダ行読み（処理には関係ない情報なので、必ず先頭行はスルー）

                // Reloaded once inside the scope before any record value is converted, and again
                // after the commit for the lap and mixed imports.
                RecordAdapter.ReloadMasterData();
                int index = 1;
                while (!sr.EndOfStream)
                {
                    string recentLine = sr.ReadLine();
                    if (string.IsNullOrEmpty(recentLine))
                    {
                        index++;
                        continue;
                    }
                    if (recentLine.StartsWith("#"))
                    {
                        index++;
                        continue;
                    }
                    CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(recentLine));

                    Dictionary<string, string> values = DataFormatter.Parse(kind, recentLine);
                    if (values.Count == 0)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。",
                            DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        index++;
                        continue;
                    }

                    // A measurement division passes if the MeasurementDivision group defines it or
                    // if it is 0. For example, 0 is accepted and an undefined 7 is rejected.
                    int wRecordDivision = Utility.ConvertToInt32(values["測定区分"]);
                    if (!GenericCodeMap.GroupOf("MeasurementDivision").IsDefined(wRecordDivision) && wRecordDivision != 0) // 0は未使用なので除く
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目の測定区分は正しくありません。",
                            DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        index++;
                        continue;
                    }
                    // Both codes must exist: the event among this competition's events and the
                    // comment in the comment master. Failing either rejects the row with one
                    // shared notice.
                    if (!Array.Exists<SQL_SELf109Unit>(sql109.Items, unit => { return Utility.EqualValues(unit.KYOGINO, values["競技コード"]); })
                        || !Array.Exists<SQL_SELf105Unit>(sql105.Items, unit => { return Utility.EqualValues(unit.COMMENTNO, values["コメントコード"]); }))
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目の競技コード、あるいはコメントコードはマスタに存在しません。",
                            DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                        index++;
                        continue;
                    }
                    // break only leaves the inner foreach, so this flag carries the rejection out
                    // to skip the row in the outer loop.
                    bool whetherContinue = false;
                    foreach (SQL_SELf105Unit unit in sql105.Items)
                    {
                        if (unit.COMMENTNO.Equals(System.Convert.ToInt32(values["コメントコード"])))
                        {
                            // Any comment entry with the row's code whose abbreviation is PB or SB
                            // rejects the row.
                            if (unit.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_PB) || unit.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_SB))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目のｺﾒﾝﾄｺｰﾄﾞに該当するｺﾒﾝﾄﾏｽﾀが「PB」あるいは「SB」です。歴代記録に「PB」あるいは「SB」を登録することが出来ません。",
                                    DataFormatter.GetDataDefinitionOf(kind).Title, index + 1);
                                whetherContinue = true;
                                break;
                            }
                        }
                    }
                    if (whetherContinue)
                    {
                        index++;
                        continue;
                    }

                    // Any exception from the event lookup, the record conversion or an unhandled
                    // write path lands in the outer catch. There the row is reported and skipped.
                    SQL_SELa70a sql0a70 = new SQL_SELa70a(new SQL_SELa70aParameters());
                    try
                    {
                        sql0a70.Parameters.TAIKAINO = taikaiNo;
                        sql0a70.Parameters.KYOGINO = Utility.ConvertToInt32(values["競技コード"]);
                        DataAccessClient.Evaluate(sql0a70);
                        SQL_SELa70aUnit _unit = sql0a70.Items[0];
                        decimal? kiroku;
                        // Event type 8 with a non-zero sub number converts the record through the
                        // mixed-event code keyed by the sub number. Type 8 with sub number 0, or
                        // any other type, converts through the event code.
                        if (_unit.SYUMOKUKUBUN == 8 && Utility.ConvertToInt32(values["サブNO"]) != 0) // 混成 かつ サブNoが設定されている時
                        {
                            kiroku = RecordAdapter.ConvertToDecimal(values["記録"], CodeCategory.MixedEventCode, values["サブNO"], values["測定区分"]);
                        }
                        else
                        {
                            kiroku = RecordAdapter.ConvertToDecimal(values["記録"], CodeCategory.EventCode, values["競技コード"], values["測定区分"]);
                        }

                        //-->  歴代記録テーブルにすでにデータが無ければ 【INSERT】を行い、既にあれば【UPDATE】を行います
                        try
                        {
                            // The code is added to the list only after the insert returns, and on
                            // the update path only after the update returns. A row where both fail
                            // is reported but not added.
                            DataAccessClient.Evaluate(new SQL_INSf10a(new SQL_INSf10aParameters())
                            {
                                Parameters =
                                {
                                    TAIKAINO = taikaiNo,
                                    REKIDAINO = Utility.ConvertToInt32(values["歴代記録コード"]),
                                    KYOGINO = Utility.ConvertToInt32(values["競技コード"]),
                                    SABUNO = Utility.ConvertToInt32(values["サブNO"]),
                                    KIROKU = kiroku,
                                    SENSYUMEI = values["競技者名(チーム名)"],
                                    SYOZOKUMEI = values["所属"],
                                    HIDUKE = values["記録日付"],
                                    SOKUTEI = Utility.ConvertToInt32(values["測定区分"]),
                                    KOJINSYOZOKUTIMEI = values["個人所属地名"],
                                    COMMENTNO = Utility.ConvertToInt32(values["コメントコード"]),
                                }
                            });
                            rekidaiNoList.Add(Utility.ConvertToInt32(values["歴代記録コード"]));
                        }
                        catch
                        {
                            try
                            {
                                DataAccessClient.Evaluate(new SQL_UPDf109(new SQL_UPDf109Parameters())
                                {
                                    Parameters =
                                {
                                    TAIKAINO = taikaiNo,
                                    REKIDAINO = Utility.ConvertToInt32(values["歴代記録コード"]),
                                    KYOGINO = Utility.ConvertToInt32(values["競技コード"]),
                                    SABUNO = Utility.ConvertToInt32(values["サブNO"]),
                                    KIROKU = kiroku,
                                    SENSYUMEI = values["競技者名(チーム名)"],
                                    SYOZOKUMEI = values["所属"],
                                    HIDUKE = values["記録日付"],
                                    SOKUTEI = Utility.ConvertToInt32(values["測定区分"]),
                                    KOJINSYOZOKUTIMEI = values["個人所属地名"],
                                    COMMENTNO = Utility.ConvertToInt32(values["コメントコード"]),
                                }
                                });
                                rekidaiNoList.Add(Utility.ConvertToInt32(values["歴代記録コード"]));
                            }
                            catch (Exception ex)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                    DataFormatter.GetDataDefinitionOf(kind).Title
                                    , index + 1, ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This notice carries only the exception message, without the "invalid"
                        // wording used for write failures.
                        CSVDataAccess.ReportNotice("{0}： {1}行目。{2}",
                            DataFormatter.GetDataDefinitionOf(kind).Title, index + 1, ex.Message);
                        index++;
                        continue;
                    }

                    index++;
                }
                // Record rows are committed here. The lap and mixed imports run after this scope
                // is disposed, so they are not part of this transaction.
                DataAccessClient.Commit();
            }
            //--------------------------------------------------------
            // ※ラップCSV、混成CSVの取込みのため和暦マスタの再取得
            //--------------------------------------------------------
            RecordAdapter.ReloadMasterData();

            // The lap file is imported with the competition number and the list of record codes
            // written above.
            if (!string.IsNullOrEmpty(pathLapFile))
            {
                //---------------------------
                //　ラップCSVの取込み
                //---------------------------
                InputSuccessiveLapRecord(pathLapFile, rekidaiNoList, taikaiNo);
            }

            // The mixed-event file is imported after the lap file and receives the same
            // record-code list.
            if (!string.IsNullOrEmpty(pathConsFile))
            {
                //--- 混成CSVの取込み
                InputSuccessiveMixedRecord(pathConsFile, rekidaiNoList, taikaiNo);
            }
        }
    }
}
