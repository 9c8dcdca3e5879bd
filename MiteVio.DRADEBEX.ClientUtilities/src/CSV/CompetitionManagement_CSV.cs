/*
 * Imports a Shift-JIS athlete CSV file into one competition: each data row is checked, then
 * athlete and entry records are written through DataAccessClient inside one transaction scope that
 * is committed at the end. InputAthletes first loads three lookups for the competition: sqlsel109
 * for event-code checks, sqlsel10a for affiliation codes and sqlsel113 for matching existing
 * athletes. It then compares the header line with the expected English-format header and picks one
 * of two row loops: the English-format loop when the header matches exactly, the legacy loop for
 * any other header. In both loops the first failing check posts a notice and the row is skipped. A
 * row that passes is inserted, falling back to an update when the insert throws, and is then
 * handed to InputEntryEvent. Rows whose 競技者NO MatchAthletes already finds set a flag that produces
 * one overwrite notice after the loop.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using System.Windows.Forms;
using Microsoft.VisualBasic;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    internal static partial class CompetitionManagement
    {
        /// <summary>
        /// 競技者情報を登録する。
        /// </summary>
        /// <param name="ctdParamInsTargetData">登録対象ﾃﾞｰﾀ</param>
        internal static void InputAthletes(ContextData ctdParamInsTargetData)
        {
            // These message strings receive column names from the validation helpers' out
            // parameters, and those names are spliced into the notice text so the user sees which
            // column failed.
            string strMessage = string.Empty;
            string strOpensankaMessage = string.Empty;
            string strKirokuFlagMessage = string.Empty;
            string strKokusekiMessage = string.Empty;

            // The competition number is passed to every lookup, delete, insert, update and
            // default-setting call in this method.
            int intTaikaiNo = ctdParamInsTargetData.CompetitionNo;
            // Only the first entry of Paths is read, so any further paths in the context data are
            // ignored.
            string strPath = ctdParamInsTargetData.Paths[0];
            
            // The competition is checked before the lookups run and before the file is opened; if
            // this call throws, nothing below executes.
            AssertCompetition(intTaikaiNo);

            // Loaded once for the whole file and passed to IsValidKyougiNo for every row, instead
            // of being queried again per row.
            SQL_SELf109 sqlsel109 = new SQL_SELf109(new SQL_SELf109Parameters());
            sqlsel109.Parameters.TAIKAINO = intTaikaiNo;
            DataAccessClient.Evaluate(sqlsel109);

            // Its Items are searched for a matching SYOZOKUNO when 所属コード1 and 所属コード2 are checked
            // on each row.
            SQL_SELf10a sqlsel10a = new SQL_SELf10a(new SQL_SELf10aParameters());
            sqlsel10a.Parameters.TAIKAINO = intTaikaiNo;
            DataAccessClient.Evaluate(sqlsel10a);

            // Passed to MatchAthletes to classify each row's 競技者NO as a team, a known athlete or
            // NotFound. It is evaluated once before any row is written, so a number inserted
            // earlier in this same file is still NotFound for later rows.
            SQL_SELf113 sqlsel113 = new SQL_SELf113(new SQL_SELf113Parameters());
            sqlsel113.Parameters.TAIKAINO = intTaikaiNo;
            DataAccessClient.Evaluate(sqlsel113);



            // Holds one entry of (file line number, 競技者NO) for every parsed row, including rows
            // that are rejected later; the legacy loop searches it for duplicate numbers.
            List<InputKyogishaInf> InputKyogishaList = new List<InputKyogishaInf>();

            // The file is opened read-only with FileShare.Read and decoded as Shift-JIS; the ナンバー
            // check below also measures widths with this same encoding.
            using (StreamReader cStreamReader = new StreamReader(File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // Every write in both loops, including the legacy deletes, runs inside this scope.
                // DataAccessClient.Commit at the end is reached only when no exception escapes the
                // loops.
                using (TransactionScopeHolder transactionScope = TransactionHelper.Scope)
                {
                    // The progress total is the file size in bytes. Each processed data line later
                    // adds its UTF-8 byte count, while the header, blank lines and # lines add
                    // nothing.
                    CSVDataAccess.TotalProgress = (int)cStreamReader.BaseStream.Length;

                    // The header is consumed here, so both loops start at the first data line. Its
                    // text decides the format branch and whether PB/SB columns are used.
                    string strRead1stLine = cStreamReader.ReadLine();

                    // pbSbUse starts from configuration: the PbSb section and its UsePbSb key must
                    // both exist, and the value must convert to exactly 1.
                    bool pbSbUse = false;
                    if (MissionSettings.ContainsSection("PbSb") && MissionSettings["PbSb"].ContainsKey("UsePbSb") && Convert.ToInt32(MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
                    {
                        pbSbUse = true;
                    }
                    // Even with the setting on, a header without the 参加競技-PB記録 title turns PB/SB
                    // off, so the four PB/SB columns are not parsed or checked. For example,
                    // setting 1 plus a header lacking that title gives pbSbUse false.
                    if (!strRead1stLine.Contains("参加競技-PB記録"))
                    {
                        pbSbUse = false;
                    }

                    // 引数のデータ種別と１行目のタイトル部比較による、英字対応データ判定有無
                    bool blnVersionCheck = strRead1stLine.Contains(CS_CSV_TITLE_KYOUGISHAMEI_E);

                    // The expected English header depends on pbSbUse. For example, a header with
                    // PB/SB columns read while the setting is off is compared with the definition
                    // without PB/SB, does not match, and goes to the legacy loop.
                    string kyougishaEnglishHeaderDef = GetKyougishaEnglishHeaderDef(pbSbUse);
                    // This is an exact comparison of the whole line, so any extra column, spacing
                    // or order difference sends the file to the legacy loop.
                    bool headerFormatResult = kyougishaEnglishHeaderDef.Equals(strRead1stLine);
                    // Set as soon as MatchAthletes finds a row's 競技者NO, even if that row is
                    // rejected later; it only controls the single overwrite notice after the loop.
                    bool dataMatched = false;

                    // 引数のデータ種別＋英字出力
                    if (headerFormatResult)
                    {
                        // Only the trace message differs here; the loop below is the same whether
                        // PB/SB is on or off, apart from the pbSbUse checks inside it.
                        if (pbSbUse) 
                        {
                            LogSender.SendTraceLog(TraceType.Information, "競技者情報PBSB使用する CSV入力処理開始（英字対応フォーマット）");
                        }
                        else
                        {
                            LogSender.SendTraceLog(TraceType.Information, "競技者情報PBSB使用しない CSV入力処理開始（英字対応フォーマット）");
                        }


                        for (int index = 1; !cStreamReader.EndOfStream; index++)
                        {
                            // strMessage holds the raw line only until IsNumericKyougiNo
                            // overwrites it below with a column name through its out parameter.
                            strMessage = cStreamReader.ReadLine();
                            // Blank lines and lines starting with # are skipped without progress,
                            // list entry or validation.
                            if (!string.IsNullOrEmpty(strMessage) && !strMessage.StartsWith("#"))
                            {
                                CSVDataAccess.ReportProgress(System.Text.Encoding.UTF8.GetByteCount(strMessage));

                                Dictionary<string, string> dcyCellValues = null;
                                if (pbSbUse)
                                {
                                    // The extra names are the per-event participation columns.
                                    // When PB/SB is on, four more names are passed for the PB and
                                    // SB records and their flag columns.
                                    dcyCellValues = DataFormatter.Parse(DataKind.Athletes_English_PbSb, strMessage, "参加競技-競技コード", "参加競技-自己記録", "参加競技-オープン参加FLG", "参加競技-記録FLG", "参加競技-PB記録", "参加競技-記録FLG_PB", "参加競技-SB記録", "参加競技-記録FLG_SB");
                                }
                                else
                                {
                                    dcyCellValues = DataFormatter.Parse(DataKind.Athletes_English, strMessage, "参加競技-競技コード", "参加競技-自己記録", "参加競技-オープン参加FLG", "参加競技-記録FLG");
                                }

                                int intKyogishaNo = Utility.ConvertToInt32(dcyCellValues["競技者NO"]);
                                // The row is recorded before any check runs, so the list also
                                // contains rows that are rejected below.
                                InputKyogishaList.Add(new InputKyogishaInf(index + 1, intKyogishaNo));
                                
                                // 現在読み込んでいる行の情報が競技者情報に存在したとき、
                                // 足りないカラム情報-NullAbleカラム情報はDefaultセット。リストに追加。
                                // 存在しない時は競技者情報を追加しｖリストにも追加。
                                if (MatchAthletes(sqlsel113, Utility.ConvertToInt32(dcyCellValues["競技者NO"])) == AthleteDataMatchingResult.DataAsTeam)
                                {
                                    // A number already registered as a team is never overwritten
                                    // by an athlete row; the whole row is skipped, and nothing is
                                    // written for it.
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「競技者NO」は、既に競技者ではなくチームとして登録されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                    continue;
                                }

                                // The lookup repeats the call above. Any result other than
                                // NotFound, with teams already excluded, marks the file as
                                // overwriting existing athletes.
                                if (MatchAthletes(sqlsel113, Utility.ConvertToInt32(dcyCellValues["競技者NO"])) != AthleteDataMatchingResult.NotFound)
                                {
                                    dataMatched = true;
                                }
                                
                                // 競技コードチェック。
                                if (!IsNumericKyougiNo(dcyCellValues, true, out strMessage))
                                {
                                    // IsNumericKyougiNo supplies the offending column name in
                                    // strMessage, and that name is inserted into the notice text;
                                    // the raw line it replaced is no longer needed at this point.
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strMessage + "」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, index + 1);
                                }
                                else if (!IsValidKyougiNo(sqlsel109, dcyCellValues, out strMessage))
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strMessage + "」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                }
                                else
                                {
                                    // オープン参加FLGに入力された値が適正な値かどうかチェック。
                                    strOpensankaMessage = string.Empty;
                                    // Defaults are written into dcyCellValues before
                                    // IsValidOpenSankaFlag runs, so the check and the later writes
                                    // see the defaulted values rather than only the raw cells.
                                    SetDefaultValueOpenSankaFlag(intTaikaiNo, Convert.ToInt32(dcyCellValues["競技者NO"]), dcyCellValues);
                                    if (!IsValidOpenSankaFlag(dcyCellValues, out strOpensankaMessage))
                                    {
                                        CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strOpensankaMessage + "」に、無効な値が入力されています。指定可能な値は「0：通常 1：オープン」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                    }
                                    // 記録測定区分の値が正しく入力されてるかどうか
                                    else
                                    {
                                        strKirokuFlagMessage = string.Empty;
                                        // Defaultの記録測定区分値をセットする
                                        SetDefaultValueKirokuFlag(intTaikaiNo, Convert.ToInt32(dcyCellValues["競技者NO"]), dcyCellValues);
                                        // SetDefaultValueKirokuFlag has already updated
                                        // dcyCellValues, so this check judges the values after
                                        // defaulting, just as the open-entry check does.
                                        if (!IsValidKirokuFlag(dcyCellValues, out strKirokuFlagMessage))
                                        {
                                            CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strKirokuFlagMessage + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                        }
                                        else
                                        {
                                            // PB,SBカラムの存在してるとき、記録測定区分チェック
                                            if (pbSbUse)
                                            {
                                                // Only when PB/SB is on: the PB and SB flag columns
                                                // are checked separately, and either failure skips
                                                // the row with continue, which has the same effect
                                                // as the else-chain used elsewhere.
                                                if (!IsValidPBKirokuFlag(dcyCellValues, out strKirokuFlagMessage))
                                                {
                                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strKirokuFlagMessage + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                    continue;
                                                }

                                                if (!IsValidSBKirokuFlag(dcyCellValues, out strKirokuFlagMessage))
                                                {
                                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strKirokuFlagMessage + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                    continue;
                                                }
                                            }

                                            // Sex is checked in two steps: the cell must parse as
                                            // an int, and then it must be defined in the Sexes
                                            // code group. For example, 'M' fails the parse, while
                                            // '9' fails only if the Sexes group does not define 9.
                                            int intResult = -1;
                                            // 性別コードチェック
                                            if (!int.TryParse(dcyCellValues["性別"].ToString(), out intResult))
                                            {
                                                CSVDataAccess.ReportNotice("{0}： {1}行目の「性別コード」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                            }
                                            // 性別コードチェック
                                            else if (!GenericCodeMap.GroupOf("Sexes").IsDefined(Utility.ConvertToInt32(dcyCellValues["性別"])))
                                            {
                                                CSVDataAccess.ReportNotice("{0}： {1}行目の「性別コード」が不正です。指定可能な値は「1：男子 2：女子」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                            }
                                            else
                                            {
                                                // AdjustDate receives the birth year and may rewrite
                                                // strGappi by reference. The adjusted value, not the
                                                // raw 月日 cell, is the one stored in GAPPI.
                                                string strGappi = dcyCellValues["月日"];
                                                if (!AdjustDate(dcyCellValues["生年"], ref strGappi))
                                                {
                                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「月日」に誤った日時の値が存在します。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                }
                                                // ナンバーチェック
                                                else if (dcyCellValues["ナンバー"].Length != System.Text.Encoding.GetEncoding("shift-jis").GetByteCount(dcyCellValues["ナンバー"]))
                                                {
                                                    // Reached when the cell's character count differs
                                                    // from its Shift-JIS byte count, that is, when at
                                                    // least one character takes two bytes. For example,
                                                    // '12A' has 3 chars and 3 bytes and passes, while
                                                    // full-width '１２' has 2 chars and 4 bytes and is
                                                    // rejected.
                                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「ナンバー」は半角英数字でなければなりません。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                }
                                                else
                                                {
                                                    // An empty ナンバー2 is accepted; a non-empty value must
                                                    // parse as an int.
                                                    intResult = -1;
                                                    // ナンバー２チェック。
                                                    if (!dcyCellValues["ナンバー2"].ToString().Equals(string.Empty) && !int.TryParse(dcyCellValues["ナンバー2"].ToString(), out intResult))
                                                    {
                                                        CSVDataAccess.ReportNotice("{0}： {1}行目の「ナンバー２」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                    }
                                                    // 所属コードチェック。
                                                    else
                                                    {
                                                        intResult = -1;
                                                        // An empty 所属コード1 passes this numeric test, but the
                                                        // next branch still requires some SYOZOKUNO in
                                                        // sqlsel10a that Utility.EqualValues treats as equal
                                                        // to the cell.
                                                        if (!dcyCellValues["所属コード1"].ToString().Equals(string.Empty) && !int.TryParse(dcyCellValues["所属コード1"].ToString(), out intResult))
                                                        {
                                                            CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード1」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                        }
                                                        else if (!Array.Exists(sqlsel10a.Items, unit => Utility.EqualValues(unit.SYOZOKUNO, dcyCellValues["所属コード1"])))
                                                        {
                                                            CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード1」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                        }
                                                        else
                                                        {
                                                            intResult = -1;
                                                            // Unlike 所属コード1, an empty 所属コード2 also skips the
                                                            // registry lookup in the next branch, so the second
                                                            // affiliation is optional.
                                                            if (!dcyCellValues["所属コード2"].ToString().Equals(string.Empty) && !int.TryParse(dcyCellValues["所属コード2"].ToString(), out intResult))
                                                            {
                                                                CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード2」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                            }
                                                            else if (!string.IsNullOrEmpty(dcyCellValues["所属コード2"]) && !Array.Exists(sqlsel10a.Items, unit => Utility.EqualValues(unit.SYOZOKUNO, dcyCellValues["所属コード2"])))
                                                            {
                                                                CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード2」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                            }
                                                            else
                                                            {
                                                                // The English name is read under the same title
                                                                // constant that set blnVersionCheck. An empty name
                                                                // is accepted; a non-empty one must contain only
                                                                // half-width alphanumerics.
                                                                string strKyogisyamei = dcyCellValues[CS_CSV_TITLE_KYOUGISHAMEI_E];
                                                                if (!string.IsNullOrEmpty(strKyogisyamei) && CommonFunctions.ContainsNonHankakuEisu(strKyogisyamei))
                                                                {
                                                                    CSVDataAccess.ReportNotice("{0}： {1}行目の競技者名英字に半角英数以外が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                                }
                                                                else
                                                                {
                                                                    // An empty nationality becomes CS_KOKUSEKI_JAPAN. A
                                                                    // non-empty value must be half-width alphanumeric
                                                                    // and pass the length check below, or else continue
                                                                    // skips the row before any write.
                                                                    string strKokuseki = dcyCellValues["国籍"];

                                                                    if (!string.IsNullOrEmpty(strKokuseki))
                                                                    {
                                                                        if (CommonFunctions.ContainsNonHankakuEisu(strKokuseki))
                                                                        {
                                                                            CSVDataAccess.ReportNotice("{0}： {1}行目の国籍に半角英数以外が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                                            continue;
                                                                        }
                                                                        else if (strKokuseki.Length > 6)
                                                                        {
                                                                            // The limit applied is six characters: 'JPN' passes,
                                                                            // while a seven-character value such as 'ABCDEFG' is
                                                                            // rejected.
                                                                            CSVDataAccess.ReportNotice("{0}： {1}行目の国籍が3文字以上使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1);
                                                                            continue;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        strKokuseki = CS_KOKUSEKI_JAPAN;
                                                                    }

                                                                    // The insert is tried first. Any exception from it,
                                                                    // whatever the cause, makes the same values go out
                                                                    // as an update, and only a failed update is
                                                                    // reported.
                                                                    try
                                                                    {
                                                                        // SYOZOKUNO2 is the only nullable conversion here,
                                                                        // which fits the rule that 所属コード2 may be empty.
                                                                        // KYOGISYAFLG is 0 for every row loaded by this
                                                                        // method.
                                                                        DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = intTaikaiNo, KYOGISYANO = Utility.ConvertToInt32(dcyCellValues["競技者NO"]), SYOZOKUNO1 = Utility.ConvertToInt32(dcyCellValues["所属コード1"]), SYOZOKUNO2 = Utility.ConvertToNullableInt32(dcyCellValues["所属コード2"]), NUMBER1 = dcyCellValues["ナンバー"], NUMBER2 = Utility.ConvertToInt32(dcyCellValues["ナンバー2"]), KYOGISYAMEI = dcyCellValues["競技者名"], KYOGISYAKANA = dcyCellValues["競技者名カナ"], KYOGISYARYAKU = dcyCellValues["競技者名略称"], SEIBETU = Utility.ConvertToInt32(dcyCellValues["性別"]), GAKUNEN = dcyCellValues["学年"], SEINEN = dcyCellValues["生年"], GAPPI = strGappi, KOJINSYOZOKUTIMEI = dcyCellValues["個人所属地名"], RIKUREN = dcyCellValues["陸連コード"], KYOGISYAFLG = 0 }));
                                                                    }
                                                                    catch
                                                                    {
                                                                        try
                                                                        {
                                                                            // The update carries exactly the same field values
                                                                            // as the insert that failed.
                                                                            DataAccessClient.Evaluate(new SQL_UPDf10b(new SQL_UPDf10bParameters { TAIKAINO = intTaikaiNo, KYOGISYANO = Utility.ConvertToInt32(dcyCellValues["競技者NO"]), SYOZOKUNO1 = Utility.ConvertToInt32(dcyCellValues["所属コード1"]), SYOZOKUNO2 = Utility.ConvertToNullableInt32(dcyCellValues["所属コード2"]), NUMBER1 = dcyCellValues["ナンバー"], NUMBER2 = Utility.ConvertToInt32(dcyCellValues["ナンバー2"]), KYOGISYAMEI = dcyCellValues["競技者名"], KYOGISYAKANA = dcyCellValues["競技者名カナ"], KYOGISYARYAKU = dcyCellValues["競技者名略称"], SEIBETU = Utility.ConvertToInt32(dcyCellValues["性別"]), GAKUNEN = dcyCellValues["学年"], SEINEN = dcyCellValues["生年"], GAPPI = strGappi, KOJINSYOZOKUTIMEI = dcyCellValues["個人所属地名"], RIKUREN = dcyCellValues["陸連コード"], KYOGISYAFLG = 0 }));
                                                                        }
                                                                        catch (Exception e)
                                                                        {
                                                                            // The failure is reported with the exception
                                                                            // message, but the row still continues to
                                                                            // InputEntryEvent and to the English-name write
                                                                            // below.
                                                                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1, e.Message);
                                                                        }
                                                                    }

                                                                    // Called for every row that reaches this point, even
                                                                    // when both the insert and the update failed. It
                                                                    // receives index, not index + 1, together with
                                                                    // pbSbUse, which also decided which columns Parse
                                                                    // returned.
                                                                    InputEntryEvent(intTaikaiNo, index, dcyCellValues, pbSbUse);

                                                                    // 競技者情報.英字系登録処理開始
                                                                    try
                                                                    {
                                                                        // The English-format loop alone makes this second
                                                                        // write: the English name and nationality, with
                                                                        // KOJINSYOZOKUTIMEI_E and all EXTEND fields set to
                                                                        // empty or zero.
                                                                        DataAccessClient.Evaluate(new SQL_INS020d(new SQL_INS020dParameters()
                                                                        {
                                                                            TAIKAINO = intTaikaiNo
                                                                            , KYOGISYANO = Utility.ConvertToInt32(dcyCellValues["競技者NO"])
                                                                            , KYOGISYAMEI_E = strKyogisyamei
                                                                            , COUNTRY = strKokuseki
                                                                            , KOJINSYOZOKUTIMEI_E = string.Empty
                                                                            , EXTEND1 = 0
                                                                            , EXTEND2 = 0
                                                                            , EXTEND3 = 0
                                                                            , EXTEND4 = 0
                                                                            , EXTEND5 = 0
                                                                            , EXTEND6 = 0
                                                                            , EXTEND7 = string.Empty
                                                                            , EXTEND8 = string.Empty
                                                                            , EXTEND9 = string.Empty
                                                                        }));
                                                                    }
                                                                    catch
                                                                    {
                                                                        // As with the main record, a failed insert falls
                                                                        // back to an update with the same values. The update
                                                                        // therefore also resets KOJINSYOZOKUTIMEI_E and the
                                                                        // EXTEND fields of an existing record.
                                                                        try
                                                                        {
                                                                            DataAccessClient.Evaluate(new SQL_UPD0208(new SQL_UPD0208Parameters()
                                                                            {
                                                                                TAIKAINO = intTaikaiNo
                                                                                , KYOGISYANO = Utility.ConvertToInt32(dcyCellValues["競技者NO"])
                                                                                , KYOGISYAMEI_E = strKyogisyamei
                                                                                , COUNTRY = strKokuseki
                                                                                , KOJINSYOZOKUTIMEI_E = string.Empty
                                                                                , EXTEND1 = 0
                                                                                , EXTEND2 = 0
                                                                                , EXTEND3 = 0
                                                                                , EXTEND4 = 0
                                                                                , EXTEND5 = 0
                                                                                , EXTEND6 = 0
                                                                                , EXTEND7 = string.Empty
                                                                                , EXTEND8 = string.Empty
                                                                                , EXTEND9 = string.Empty
                                                                            }));
                                                                        }
                                                                        catch (Exception e)
                                                                        {
                                                                            // The failure is reported for this line only; the
                                                                            // loop then moves on to the next line.
                                                                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, index + 1, e.Message);
                                                                        }
                                                                    }
                                                                    // 競技者情報.英字系登録処理終了
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // 上記以外は競技者情報(旧)。ファイル内容を（データ種別の）DBに入れて、データ種別を出力。フォーマットは旧ver
                    else
                    {
                        // PBSB使用する/PBSB使用しな/旧フォーマット
                        string logText = "競技者情報{0} CSV入力処理開始（旧フォーマット）";
                        // blnVersionCheck changes only the log text. A header that contains the
                        // English-name title but did not equal the expected English header is
                        // logged as an unknown new format and then read with the legacy layout.
                        if (blnVersionCheck)
                        {
                            logText = "競技者情報{0} CSV入力処理開始（新フォーマットだがフォーマット不明状態となっているため旧フォーマット扱い）";
                        }
                        if (pbSbUse)
                        {
                            logText = string.Format(logText, "PBSB使用する");
                            LogSender.SendTraceLog(TraceType.Information, logText);
                        }
                        else
                        {
                            logText = string.Format(logText, "PBSB使用しない");
                            LogSender.SendTraceLog(TraceType.Information, logText);

                            // This delete by competition number runs only when PB/SB is off,
                            // before any row is read and inside the transaction scope.
                            SQL_DEL1906 delete = new SQL_DEL1906(new SQL_DEL1906Parameters { TAIKAINO = intTaikaiNo });
                            DataAccessClient.Evaluate(delete);
                        }

                        // Runs for both PB/SB settings, after the conditional delete above and
                        // before the first row is processed; the English-format branch performs no
                        // deletes.
                        SQL_DEL190c sqldel190c = new SQL_DEL190c(new SQL_DEL190cParameters { TAIKAINO = intTaikaiNo, });
                        DataAccessClient.Evaluate(sqldel190c);

                        // Line numbering matches the English-format loop: index counts every line
                        // after the header, and index + 1 is the line shown in notices.
                        for (int index = 1; !cStreamReader.EndOfStream; index++)
                        {
                            //競技者情報データ取得
                            strMessage = cStreamReader.ReadLine();
                            if (!string.IsNullOrEmpty(strMessage) && !strMessage.StartsWith("#"))
                            {
                                // Progress is reported only for lines that are neither blank nor
                                // comments, as in the English-format loop.
                                CSVDataAccess.ReportProgress(System.Text.Encoding.UTF8.GetByteCount(strMessage));

                                Dictionary<string, string> dcyCellValues = null;

                                if (pbSbUse)
                                {
                                    // The column names are the same as in the English-format loop,
                                    // but they are parsed with the legacy DataKind.Athletes
                                    // layout.
                                    dcyCellValues = DataFormatter.Parse(DataKind.Athletes, strMessage, "参加競技-競技コード", "参加競技-自己記録", "参加競技-オープン参加FLG", "参加競技-記録FLG", "参加競技-PB記録", "参加競技-記録FLG_PB", "参加競技-SB記録", "参加競技-記録FLG_SB");
                                }
                                else
                                {
                                    dcyCellValues = DataFormatter.Parse(DataKind.Athletes, strMessage, "参加競技-競技コード", "参加競技-自己記録", "参加競技-オープン参加FLG", "参加競技-記録FLG");
                                }


                                int intKyogishaNo = Utility.ConvertToInt32(dcyCellValues["競技者NO"]);
                                // The row is recorded before any check, so the duplicate search
                                // below can also match earlier rows that were themselves rejected.
                                InputKyogishaList.Add(new InputKyogishaInf(index + 1, intKyogishaNo));

                                // 現在読み込んでいる行の情報が競技者情報に存在したとき、
                                // 足りないカラム情報-NullAbleカラム情報はDefaultセット。リストに追加。
                                // 存在しない時は競技者情報を追加しｖリストにも追加。
                                if (MatchAthletes(sqlsel113, Utility.ConvertToInt32(dcyCellValues["競技者NO"])) == AthleteDataMatchingResult.DataAsTeam)
                                {
                                    // The team check comes before the duplicate check, so a team
                                    // number repeated in the file is reported as a team on each
                                    // line rather than as a duplicate.
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「競技者NO」は、既に競技者ではなくチームとして登録されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, index + 1);
                                    continue;
                                }

                                int kyogishaNoKB = ExistKyougishaInfByKyougishaNo( index + 1, intKyogishaNo, InputKyogishaList);

                                if (kyogishaNoKB > 0)
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「競技者NO」が、{2}行目の「競技者NO」と重複して入力されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, index + 1, kyogishaNoKB.ToString());
                                    continue;
                                }
                                
                                // Duplicates inside the file are skipped above, so here
                                // dataMatched reflects only numbers already present in the
                                // sqlsel113 result from before the import.
                                if (MatchAthletes(sqlsel113, Utility.ConvertToInt32(dcyCellValues["競技者NO"])) != AthleteDataMatchingResult.NotFound)
                                {
                                    dataMatched = true;
                                }

                                // 競技コードチェック
                                if (!IsNumericKyougiNo(dcyCellValues, true, out strMessage))
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strMessage + "」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, index + 1);
                                }
                                else if (!IsValidKyougiNo(sqlsel109, dcyCellValues, out strMessage))
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strMessage + "」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, index + 1);
                                }
                                else
                                {
                                    // オープン参加FLGに入力された値が適正な値かどうかチェック。
                                    strOpensankaMessage = string.Empty;
                                    SetDefaultValueOpenSankaFlag(intTaikaiNo, Convert.ToInt32(dcyCellValues["競技者NO"]), dcyCellValues);
                                    if (!IsValidOpenSankaFlag(dcyCellValues, out strOpensankaMessage))
                                    {
                                        CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strOpensankaMessage + "」に、無効な値が入力されています。指定可能な値は「0：通常 1：オープン」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, index + 1);
                                    }
                                    else
                                    {
                                        strKirokuFlagMessage = string.Empty;
                                        // Defaultの記録測定区分値をセットする
                                        SetDefaultValueKirokuFlag(intTaikaiNo, Convert.ToInt32(dcyCellValues["競技者NO"]), dcyCellValues);
                                        if (!IsValidKirokuFlag(dcyCellValues, out strKirokuFlagMessage))
                                        {
                                            CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strKirokuFlagMessage + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, index + 1);
                                        }
                                        else
                                        {
                                            // These are the same PB/SB flag checks as in the
                                            // English-format loop, applied to columns parsed with
                                            // the legacy layout.
                                            if (pbSbUse)
                                            {
                                                if (!IsValidPBKirokuFlag(dcyCellValues, out strKirokuFlagMessage))
                                                {
                                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strKirokuFlagMessage + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, index + 1);
                                                    continue;
                                                }

                                                if (!IsValidSBKirokuFlag(dcyCellValues, out strKirokuFlagMessage))
                                                {
                                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「" + strKirokuFlagMessage + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, index + 1);
                                                    continue;
                                                }
                                            }

                                            int intResult = -1;
                                            // 性別コードチェック
                                            if (!int.TryParse(dcyCellValues["性別"].ToString(), out intResult))
                                            {
                                                CSVDataAccess.ReportNotice("{0}： {1}行目の「性別コード」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, index + 1);
                                            }
                                            // 性別コードチェック
                                            else if (!GenericCodeMap.GroupOf("Sexes").IsDefined(Utility.ConvertToInt32(dcyCellValues["性別"])))
                                            {
                                                CSVDataAccess.ReportNotice("{0}： {1}行目の「性別コード」が不正です。指定可能な値は「1：男子 2：女子」です。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, index + 1);
                                            }
                                            else
                                            {
                                                // As in the English-format loop, the date adjusted
                                                // by AdjustDate is the one stored.
                                                string strGappi = dcyCellValues["月日"];
                                                if (!AdjustDate(dcyCellValues["生年"], ref strGappi))
                                                {
                                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「月日」に誤った日時の値が存在します。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, index + 1);
                                                }
                                                // ナンバーチェック
                                                else if (dcyCellValues["ナンバー"].Length != System.Text.Encoding.GetEncoding("shift-jis").GetByteCount(dcyCellValues["ナンバー"]))
                                                {
                                                    CSVDataAccess.ReportNotice("{0}： {1}行目の「ナンバー」は半角英数字でなければなりません。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, index + 1);
                                                }
                                                else
                                                {
                                                    intResult = -1;
                                                    // ナンバー２チェック。
                                                    if (!dcyCellValues["ナンバー2"].ToString().Equals(string.Empty) && !int.TryParse(dcyCellValues["ナンバー2"].ToString(), out intResult))
                                                    {
                                                        CSVDataAccess.ReportNotice("{0}： {1}行目の「ナンバー２」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, index + 1);
                                                    }
                                                    // 所属コードチェック。
                                                    else
                                                    {
                                                        intResult = -1;
                                                        // As above, an empty 所属コード1 passes the numeric test
                                                        // but still has to match a SYOZOKUNO in sqlsel10a.
                                                        if (!dcyCellValues["所属コード1"].ToString().Equals(string.Empty) && !int.TryParse(dcyCellValues["所属コード1"].ToString(), out intResult))
                                                        {
                                                            CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード1」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, index + 1);
                                                        }
                                                        else if (!Array.Exists(sqlsel10a.Items, unit => Utility.EqualValues(unit.SYOZOKUNO, dcyCellValues["所属コード1"])))
                                                        {
                                                            CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード1」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, index + 1);
                                                        }
                                                        else
                                                        {
                                                            intResult = -1;
                                                            // An empty 所属コード2 skips both this test and the
                                                            // registry lookup that follows.
                                                            if (!dcyCellValues["所属コード2"].ToString().Equals(string.Empty) && !int.TryParse(dcyCellValues["所属コード2"].ToString(), out intResult))
                                                            {
                                                                CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード2」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, index + 1);
                                                            }
                                                            else if (!string.IsNullOrEmpty(dcyCellValues["所属コード2"]) && !Array.Exists(sqlsel10a.Items, unit => Utility.EqualValues(unit.SYOZOKUNO, dcyCellValues["所属コード2"])))
                                                            {
                                                                CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード2」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, index + 1);
                                                            }
                                                            else
                                                            {

                                                                // Legacy rows write only the main athlete record,
                                                                // with the same insert-then-update fallback. No
                                                                // English-name record is written, and the English
                                                                // name and nationality are not checked in this loop.
                                                                try
                                                                {
                                                                    DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = intTaikaiNo, KYOGISYANO = Utility.ConvertToInt32(dcyCellValues["競技者NO"]), SYOZOKUNO1 = Utility.ConvertToInt32(dcyCellValues["所属コード1"]), SYOZOKUNO2 = Utility.ConvertToNullableInt32(dcyCellValues["所属コード2"]), NUMBER1 = dcyCellValues["ナンバー"], NUMBER2 = Utility.ConvertToInt32(dcyCellValues["ナンバー2"]), KYOGISYAMEI = dcyCellValues["競技者名"], KYOGISYAKANA = dcyCellValues["競技者名カナ"], KYOGISYARYAKU = dcyCellValues["競技者名略称"], SEIBETU = Utility.ConvertToInt32(dcyCellValues["性別"]), GAKUNEN = dcyCellValues["学年"], SEINEN = dcyCellValues["生年"], GAPPI = strGappi, KOJINSYOZOKUTIMEI = dcyCellValues["個人所属地名"], RIKUREN = dcyCellValues["陸連コード"], KYOGISYAFLG = 0 }));
                                                                }
                                                                catch
                                                                {
                                                                    // The update is tried with the same values whenever
                                                                    // the insert throws; only its own failure is
                                                                    // reported.
                                                                    try
                                                                    {
                                                                        DataAccessClient.Evaluate(new SQL_UPDf10b(new SQL_UPDf10bParameters { TAIKAINO = intTaikaiNo, KYOGISYANO = Utility.ConvertToInt32(dcyCellValues["競技者NO"]), SYOZOKUNO1 = Utility.ConvertToInt32(dcyCellValues["所属コード1"]), SYOZOKUNO2 = Utility.ConvertToNullableInt32(dcyCellValues["所属コード2"]), NUMBER1 = dcyCellValues["ナンバー"], NUMBER2 = Utility.ConvertToInt32(dcyCellValues["ナンバー2"]), KYOGISYAMEI = dcyCellValues["競技者名"], KYOGISYAKANA = dcyCellValues["競技者名カナ"], KYOGISYARYAKU = dcyCellValues["競技者名略称"], SEIBETU = Utility.ConvertToInt32(dcyCellValues["性別"]), GAKUNEN = dcyCellValues["学年"], SEINEN = dcyCellValues["生年"], GAPPI = strGappi, KOJINSYOZOKUTIMEI = dcyCellValues["個人所属地名"], RIKUREN = dcyCellValues["陸連コード"], KYOGISYAFLG = 0 }));
                                                                    }
                                                                    catch (Exception e)
                                                                    {
                                                                        CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, index + 1, e.Message);
                                                                    }
                                                                }

                                                                // Runs for every row that reaches this point,
                                                                // including rows whose insert and update both
                                                                // failed, with index passed as in the English-format
                                                                // loop.
                                                                InputEntryEvent(intTaikaiNo, index, dcyCellValues, pbSbUse);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // One notice for the whole file, issued when at least one row's 競技者NO was
                    // found by MatchAthletes, whatever that row's validation outcome.
                    if (dataMatched)
                    {
                        // This notice uses the DataKind.Athletes title for both formats.
                        CSVDataAccess.ReportNotice("{0}：ファイル内に重複した競技者が存在したため、競技者情報を上書きしました。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title);
                    }

                    // Commit is the last step inside the scope. Exceptions from the per-row
                    // inserts and updates are caught above, so a failed row does not stop the
                    // other rows from being committed.
                    DataAccessClient.Commit();
                }
            }
        }
    }
}
