/*
 * Imports CSV rows of lap and mixed-event successive records and registers athletes' and teams'
 * event entries, with optional PB/SB data. The two record importers load a master list, read a
 * Shift-JIS file while skipping its header, blank lines and "#" lines, and validate each row
 * against code maps and the master. They then convert the record text to a decimal and try an
 * insert, falling back to an update with the same values. A rejected row is reported through
 * CSVDataAccess.ReportNotice and skipped, and the transaction is committed once after the last
 * line. The entry methods use the same insert-then-update pattern and pass PB/SB values to
 * InputEntryEventForExte.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    internal static partial class CompetitionManagement
    {
        #region 歴代記録V3-CSV入力

        /// <summary>
        /// Imports one lap-record CSV file for the competition intParamTaikaiNo. A row is written
        /// only when its 歴代記録コード is in lstParamSuccessiveRecordNos; valid rows with other codes are
        /// dropped without a notice.
        /// </summary>
        private static void InputSuccessiveLapRecord(string strParamInputPath, List<int> lstParamSuccessiveRecordNos, int intParamTaikaiNo)
        {
            DataKind dtkSuccessiveRecord = DataKind.SuccessiveLapRecord;

            // The lap master is queried once, before the file is opened and outside the
            // transaction scope, and every row is checked against its Items.
            SQL_SELf107 obj750f = new SQL_SELf107();
            DataAccessClient.Evaluate(obj750f);
            // The file is decoded as Shift-JIS, and FileShare.Read lets other readers open the
            // file while the import runs.
            using (StreamReader srdSrc = new StreamReader(File.Open(strParamInputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // All inserts and updates run inside this scope. Commit is reached only if the
                // loop finishes without an exception escaping, for example from a missing
                // dictionary key.
                using (TransactionScopeHolder holder = TransactionHelper.Scope)
                {
                    // Discards the header line. On an empty file this returns null, the loop never
                    // runs, and Commit still executes.
                    srdSrc.ReadLine();
                    for (int intLineIndex = 1; !srdSrc.EndOfStream; intLineIndex++)
                    {
                        string strLine = srdSrc.ReadLine();
                        // Empty lines and lines starting with "#" are ignored without any notice.
                        if (!string.IsNullOrEmpty(strLine) && !strLine.StartsWith("#"))
                        {
                            Dictionary<string, string> dcyCellValues = DataFormatter.Parse(dtkSuccessiveRecord, strLine);
                            // An empty dictionary is treated as a line that did not match the
                            // column format.
                            if (dcyCellValues.Count == 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(dtkSuccessiveRecord).Title, intLineIndex + 1);
                                continue;
                            }

                            int intMeasureKind = Utility.ConvertToInt32(dcyCellValues["測定区分"]);
                            // A measurement kind of 0 is accepted even when it is not defined in
                            // the "MeasurementDivision" group. Any other undefined value rejects
                            // the row, so 0 passes, while a value missing from the group, such as
                            // 99, is reported.
                            if (!GenericCodeMap.GroupOf("MeasurementDivision").IsDefined(intMeasureKind) && 0 != intMeasureKind)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の測定区分は正しくありません。", DataFormatter.GetDataDefinitionOf(dtkSuccessiveRecord).Title, intLineIndex + 1);
                                continue;
                            }

                            // Only the row's lap code is compared, against the LAPNO of each
                            // master item, and the first match is enough.
                            if (false == Array.Exists(obj750f.Items, (p) => { return Utility.EqualValues(p.LAPNO, dcyCellValues["ラップコード"]); }))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の歴代記録コード、あるいはラップコードはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(dtkSuccessiveRecord).Title, intLineIndex + 1);
                                continue;
                            }

                            // Rows that pass validation are filtered here. A row is validated and
                            // reported even when its record code is not selected.
                            if (lstParamSuccessiveRecordNos.Contains(Utility.ConvertToInt32(dcyCellValues["歴代記録コード"])))
                            {
                                decimal? dcmRecord;
                                try
                                {
                                    // The record text is interpreted under the legacy-code
                                    // category, keyed by the record code and the measurement kind.
                                    // A conversion failure reports the exception message and skips
                                    // the row.
                                    dcmRecord = RecordAdapter.ConvertToDecimal(dcyCellValues["記録"], CodeCategory.LegacyCode, dcyCellValues["歴代記録コード"], dcyCellValues["測定区分"]);
                                }
                                catch (Exception e)
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(dtkSuccessiveRecord).Title, intLineIndex + 1, e.Message);
                                    continue;
                                }

                                try
                                {
                                    // The insert is tried first. Any exception, not only a
                                    // duplicate key, sends control to the update with identical
                                    // parameters.
                                    DataAccessClient.Evaluate(new SQL_INSf10b(new SQL_INSf10bParameters() { TAIKAINO = intParamTaikaiNo, REKIDAINO = Utility.ConvertToInt32(dcyCellValues["歴代記録コード"]), LAPNO = Utility.ConvertToInt32(dcyCellValues["ラップコード"]), ID = Utility.ConvertToInt32(dcyCellValues["ID"]), KIROKU = dcmRecord, SOKUTEI = Utility.ConvertToInt32(dcyCellValues["測定区分"]) }));
                                }
                                catch
                                {
                                    try
                                    {
                                        // If the update also fails, the row is reported. No
                                        // continue is needed because this is the last step for the
                                        // row.
                                        DataAccessClient.Evaluate(new SQL_UPDf10a(new SQL_UPDf10aParameters() { TAIKAINO = intParamTaikaiNo, REKIDAINO = Utility.ConvertToInt32(dcyCellValues["歴代記録コード"]), LAPNO = Utility.ConvertToInt32(dcyCellValues["ラップコード"]), ID = Utility.ConvertToInt32(dcyCellValues["ID"]), KIROKU = dcmRecord, SOKUTEI = Utility.ConvertToInt32(dcyCellValues["測定区分"]) }));
                                    }
                                    catch (Exception e)
                                    {
                                        CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(dtkSuccessiveRecord).Title, intLineIndex + 1, e.Message);
                                    }
                                }
                            }
                        }
                    }
                    // A single commit covers every row written from the file, including rows after
                    // lines that were reported.
                    DataAccessClient.Commit();
                }
            }
        }

        #endregion

        #region 混成歴代記録V3-CSV入力

        /// <summary>
        /// Mixed-event counterpart of InputSuccessiveLapRecord with the same flow, line numbering
        /// and insert-then-update fallback. It uses the mixed master, checks 混成種目コード instead of the
        /// lap code, and converts records under MixedEventCode.
        /// </summary>
        private static void InputSuccessiveMixedRecord(string strParamInputPath, List<int> lstParamSuccessiveRecordNos, int intParamTaikaiNo)
        {
            DataKind dtkSuccessiveRecord = DataKind.SuccessiveMixedRecord;

            // Loaded once, like the lap master. Its SYUMOKUNO values are the only codes a row may
            // use.
            SQL_SELf101 obj750f = new SQL_SELf101();
            DataAccessClient.Evaluate(obj750f);
            using (StreamReader srdSrc = new StreamReader(File.Open(strParamInputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                using (TransactionScopeHolder holder = TransactionHelper.Scope)
                {
                    srdSrc.ReadLine();
                    for (int intLineIndex = 1; !srdSrc.EndOfStream; intLineIndex++)
                    {
                        string strLine = srdSrc.ReadLine();
                        if (!string.IsNullOrEmpty(strLine) && !strLine.StartsWith("#"))
                        {
                            Dictionary<string, string> dcyCellValues = DataFormatter.Parse(dtkSuccessiveRecord, strLine);
                            if (dcyCellValues.Count == 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(dtkSuccessiveRecord).Title, intLineIndex + 1);
                                continue;
                            }

                            int intMeasureKind = Utility.ConvertToInt32(dcyCellValues["測定区分"]);
                            if (!GenericCodeMap.GroupOf("MeasurementDivision").IsDefined(intMeasureKind) && 0 != intMeasureKind)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の測定区分は正しくありません。", DataFormatter.GetDataDefinitionOf(dtkSuccessiveRecord).Title, intLineIndex + 1);
                                continue;
                            }

                            // Only the mixed event code is checked against the master here. The
                            // record code is filtered separately, against the caller's list.
                            if (false == Array.Exists(obj750f.Items, (p) => { return Utility.EqualValues(p.SYUMOKUNO, dcyCellValues["混成種目コード"]); }))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の歴代記録コード、あるいは種目コードはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(dtkSuccessiveRecord).Title, intLineIndex + 1);
                                continue;
                            }

                            if (lstParamSuccessiveRecordNos.Contains(Utility.ConvertToInt32(dcyCellValues["歴代記録コード"])))
                            {
                                decimal? dcmRecord;
                                try
                                {
                                    // Conversion is keyed by the mixed event code rather than the
                                    // record code, together with the measurement kind.
                                    dcmRecord = RecordAdapter.ConvertToDecimal(dcyCellValues["記録"], CodeCategory.MixedEventCode, dcyCellValues["混成種目コード"], dcyCellValues["測定区分"]);
                                }
                                catch (Exception e)
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(dtkSuccessiveRecord).Title, intLineIndex + 1, e.Message);
                                    continue;
                                }

                                try
                                {
                                    // The target row is identified by competition, record code,
                                    // event code and ID. A failed insert falls back to the
                                    // matching update.
                                    DataAccessClient.Evaluate(new SQL_INSf119(new SQL_INSf119Parameters() { TAIKAINO = intParamTaikaiNo, REKIDAINO = Utility.ConvertToInt32(dcyCellValues["歴代記録コード"]), SYUMOKUNO = Utility.ConvertToInt32(dcyCellValues["混成種目コード"]), ID = Utility.ConvertToInt32(dcyCellValues["ID"]), KIROKU = dcmRecord, SOKUTEI = Utility.ConvertToInt32(dcyCellValues["測定区分"]) }));
                                }
                                catch
                                {
                                    try
                                    {
                                        DataAccessClient.Evaluate(new SQL_UPDf115(new SQL_UPDf115Parameters() { TAIKAINO = intParamTaikaiNo, REKIDAINO = Utility.ConvertToInt32(dcyCellValues["歴代記録コード"]), SYUMOKUNO = Utility.ConvertToInt32(dcyCellValues["混成種目コード"]), ID = Utility.ConvertToInt32(dcyCellValues["ID"]), KIROKU = dcmRecord, SOKUTEI = Utility.ConvertToInt32(dcyCellValues["測定区分"]) }));
                                    }
                                    catch (Exception e)
                                    {
                                        CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(dtkSuccessiveRecord).Title, intLineIndex + 1, e.Message);
                                    }
                                }
                            }
                        }
                    }
                    // Commits every write from this file in one step.
                    DataAccessClient.Commit();
                }
            }
        }
        #endregion

        #region 競技者登録V3-数字コード版-入力

        /// <summary>
        /// Registers one parsed athlete row's event entries. intParamLineIndex is used only in
        /// notices, shown as intParamLineIndex + 1, and blnIsUsePBSB decides whether PB/SB data is
        /// also written through InputEntryEventForExte.
        /// </summary>
        private static void InputEntryEvent(int intParamTaikaiNo, int intParamLineIndex, Dictionary<string, string> dcyParamCellValues, bool blnIsUsePBSB)
        {
            //マスタ整合性チェック競技者
            SQL_SELf109 SQL_SELf109obj = new SQL_SELf109(new SQL_SELf109Parameters());
            // The event master is queried on each call and filtered to this competition, so every
            // event code in the row is checked against that competition's events.
            SQL_SELf109obj.Parameters.TAIKAINO = intParamTaikaiNo;
            DataAccessClient.Evaluate(SQL_SELf109obj);
            //競技者参加競技情報
            IEnumerable<Dictionary<string, string>> itrEntryMaps = DataFormatter.GroupingDataByPrefix(dcyParamCellValues, "参加競技", (value) => { return string.IsNullOrEmpty(value["参加競技-競技コード"]); });

            //記録取得オブジェクトの初期化
            RecordAdapter.ReloadMasterData();

            // Each event group is handled independently. A failure reported inside one group moves
            // on to the next group and does not abort the athlete.
            foreach (var dcyEntryMap in itrEntryMaps)
            {
                //マスタ整合性チェック競技者
                if (false == Array.Exists(SQL_SELf109obj.Items, (unit) => { return Utility.EqualValues(unit.KYOGINO, dcyEntryMap["参加競技-競技コード"]); }))
                {
                    // A failed event code skips only this group. Other groups for the same athlete
                    // are still registered.
                    CSVDataAccess.ReportNotice("{0}： {1}行目の参加競技の競技NOはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1);
                    continue;
                }

                //記録取得
                decimal? dcmRecord;
                try
                {
                    // The personal record is converted under the event-code category for this
                    // event. When no value results, 0 is stored instead of null.
                    dcmRecord = RecordAdapter.ConvertToDecimal(dcyEntryMap["参加競技-自己記録"], CodeCategory.EventCode, dcyEntryMap["参加競技-競技コード"]);
                    if (false == dcmRecord.HasValue)
                    {
                        dcmRecord = 0;
                    }
                }
                catch (Exception e)
                {
                    CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, e.Message);
                    continue;
                }

                //オープン参加FLGチェック
                int heveOpenEntry = Utility.ConvertToInt32(dcyEntryMap["参加競技-オープン参加FLG"]);
                // Only values above 1 are replaced, so 2 becomes 0 with a notice. Values of 0, 1
                // and negative numbers are stored as they are.
                if (1 < heveOpenEntry) //「何もコードがセットされてない」と「0」との是非は競技会側の判断
                {
                    heveOpenEntry = 0; //ゼロ化
                    CSVDataAccess.ReportNotice("{0}： {1}行目のオープン参加FLG に 2以上の値が記述されています。0に置き換えて登録しました。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1);
                }

                // The basic entry is inserted, or updated if the insert throws, before any PB/SB
                // step. A later PB/SB failure therefore leaves the basic entry written.
                try
                {
                    //DB参加競技情報登録
                    DataAccessClient.Evaluate(new SQL_INSf10d(new SQL_INSf10dParameters() { TAIKAINO = intParamTaikaiNo, KYOGINO = Utility.ConvertToInt32(dcyEntryMap["参加競技-競技コード"]), KYOGISYANO = Utility.ConvertToInt32(dcyParamCellValues["競技者NO"]), KIROKU = dcmRecord, OPENFLG = heveOpenEntry, KIROKUFLG = Utility.ConvertToInt32(dcyEntryMap["参加競技-記録FLG"]) }));
                }
                catch //インサートミスの場合はアップデート
                {
                    try
                    {
                        //DB参加競技情報更新
                        DataAccessClient.Evaluate(new SQL_UPDf10c(new SQL_UPDf10cParameters() { TAIKAINO = intParamTaikaiNo, KYOGINO = Utility.ConvertToInt32(dcyEntryMap["参加競技-競技コード"]), KYOGISYANO = Utility.ConvertToInt32(dcyParamCellValues["競技者NO"]), KIROKU = dcmRecord, OPENFLG = heveOpenEntry, KIROKUFLG = Utility.ConvertToInt32(dcyEntryMap["参加競技-記録FLG"]) }));
                    }
                    catch (Exception e)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目の参加競技情報が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, e.Message);
                    }
                }

                //PB/SB利用フラグが「1」なら
                if (true == blnIsUsePBSB)
                {
                    //PBタイム記録取得
                    decimal? dcmRecord_PB;
                    // A PB conversion error skips the PB/SB data for this event only, through
                    // continue, and the basic entry written above stays.
                    try
                    {
                        dcmRecord_PB = RecordAdapter.ConvertToDecimal(dcyEntryMap["参加競技-PB記録"], CodeCategory.EventCode, dcyEntryMap["参加競技-競技コード"]);
                        if (false == dcmRecord_PB.HasValue)
                        {
                            // A PB with no value is stored as 0, the same as the basic record.
                            dcmRecord_PB = 0;
                        }
                    }
                    catch (Exception e)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目。（参加競技-PB記録変換エラー）{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, e.Message);
                        continue;
                    }

                    //記録区分取得
                    int? intRecordFlag_PB;
                    try
                    {
                        // A null or empty cell becomes 0; Convert.ToInt32 throws for a
                        // non-numeric one. In that case the error is reported and the extended
                        // data for this event is skipped.
                        intRecordFlag_PB = string.IsNullOrEmpty(dcyEntryMap["参加競技-記録FLG_PB"]) ? (int?)null : Convert.ToInt32(dcyEntryMap["参加競技-記録FLG_PB"]);
                        // Null here comes only from an empty cell, and it is stored as flag 0.
                        if (false == intRecordFlag_PB.HasValue)
                        {
                            intRecordFlag_PB = 0;
                        }
                    }
                    catch (Exception e)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目。（参加競技-記録FLG_P変換エラーB）{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, e.Message);
                        continue;
                    }

                    //SBタイム記録取得
                    decimal? dcmRecord_SB;
                    try
                    {
                        // The SB value is converted under the same event-code rules as PB, and a
                        // failure likewise skips only this event's extended data.
                        dcmRecord_SB = RecordAdapter.ConvertToDecimal(dcyEntryMap["参加競技-SB記録"], CodeCategory.EventCode, dcyEntryMap["参加競技-競技コード"]);
                        if (false == dcmRecord_SB.HasValue)
                        {
                            dcmRecord_SB = 0;
                        }
                    }
                    catch (Exception e)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目。（参加競技-SB記録変換エラー）{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, e.Message);
                        continue;
                    }

                    //記録区分取得
                    int? intRecordFlag_SB;
                    try
                    {
                        // Same rule as the PB flag: an empty cell becomes 0, and a non-numeric
                        // cell throws and is reported.
                        intRecordFlag_SB = string.IsNullOrEmpty(dcyEntryMap["参加競技-記録FLG_SB"]) ? (int?)null : Convert.ToInt32(dcyEntryMap["参加競技-記録FLG_SB"]);
                        if (false == intRecordFlag_SB.HasValue)
                        {
                            intRecordFlag_SB = 0;
                        }
                    }
                    catch (Exception e)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目。（参加競技-記録FLG_SB変換エラー）{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, e.Message);
                        continue;
                    }

                    // 基本情報登録
                    InputEntryEventForExte(intParamTaikaiNo, Utility.ConvertToInt32(dcyEntryMap["参加競技-競技コード"]), Utility.ConvertToInt32(dcyParamCellValues["競技者NO"]), dcmRecord_PB, intRecordFlag_PB, dcmRecord_SB, intRecordFlag_SB, 0, 0, 0, 0, 0, 0, string.Empty, string.Empty, string.Empty, intParamLineIndex);
                }
            }
        }

        /// <summary>
        /// Writes the PB/SB and extension columns of one entry, inserting first and updating when
        /// the insert throws. The update always resets EXTEND1 to EXTEND9 to 0 or empty, whatever
        /// values were passed. A non-negative intParamLineIndex marks a CSV caller and selects a
        /// notice; a negative one makes a failure throw.
        /// </summary>
        private static void InputEntryEventForExte(int intParamTaikaiNo, int intParamKyougiNo, int intParamKyougishaNo, decimal? dcmParamRecord_PB, int? intParamKirokuFlag_PB, decimal? dcmParamRecord_SB, int? intParamKirokuFlag_SB, int? intParamExtend1, int? intParamExtend2, int? intParamExtend3, decimal? dcmParamExtend4, decimal? dcmParamExtend5, decimal? dcmParamExtend6, string strParamExtend7, string strParamExtend8, string strParamExtend9, int intParamLineIndex)
        {
            try
            {
                //DB参加競技情報登録
                DataAccessClient.Evaluate(new SQL_INS030f(new SQL_INS030fParameters() { TAIKAINO = intParamTaikaiNo, KYOGINO = intParamKyougiNo, KYOGISYANO = intParamKyougishaNo, PERSONALBESTKIROKU = dcmParamRecord_PB, KIROKUFLG_PB = intParamKirokuFlag_PB, SEASONBESTKIROKU = dcmParamRecord_SB, KIROKUFLG_SB = intParamKirokuFlag_SB, EXTEND1 = intParamExtend1, EXTEND2 = intParamExtend2, EXTEND3 = intParamExtend3, EXTEND4 = dcmParamExtend4, EXTEND5 = dcmParamExtend5, EXTEND6 = dcmParamExtend6, EXTEND7 = strParamExtend7, EXTEND8 = strParamExtend8, EXTEND9 = strParamExtend9 }));
            }
            catch //インサートミスの場合はアップデート
            {
                // Reached after any insert exception. The PB/SB values and flags from the
                // parameters are carried into the update unchanged.
                try
                {
                    //DB参加競技情報更新
                    DataAccessClient.Evaluate(new SQL_UPD0647(new SQL_UPD0647Parameters() { TAIKAINO = intParamTaikaiNo, KYOGINO = intParamKyougiNo, KYOGISYANO = intParamKyougishaNo, PERSONALBESTKIROKU = dcmParamRecord_PB, KIROKUFLG_PB = intParamKirokuFlag_PB, SEASONBESTKIROKU = dcmParamRecord_SB, KIROKUFLG_SB = intParamKirokuFlag_SB, EXTEND1 = 0, EXTEND2 = 0, EXTEND3 = 0, EXTEND4 = 0, EXTEND5 = 0, EXTEND6 = 0, EXTEND7 = string.Empty, EXTEND8 = string.Empty, EXTEND9 = string.Empty }));
                }
                catch (Exception e)
                {
                    // CSV callers pass a line index of 0 or more, so a failure is reported and the
                    // import continues. The team path passes -1, so the same failure becomes an
                    // exception for its caller.
                    if (0 <= intParamLineIndex)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目の参加競技情報が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, e.Message);
                    }
                    else
                    {
                        throw new Exception("更新エラー：" + "参加競技情報が不正です。" + e.Message);
                    }
                }
            }
        }

        //チーム競技情報登録
        private static void InputEntryEventForTeam(int intParamTaikaiNo, AthleteTeam ahtParamObj)
        {
            //マスタ整合性チェック競技者
            if (null == ahtParamObj.EventNo)
            {
                // A team without an event number writes nothing, not even PB/SB data.
                return;
            }

            SQL_SELf109 SQL_SELf109obj;
            SQL_SELf109obj = new SQL_SELf109(new SQL_SELf109Parameters());
            SQL_SELf109obj.Parameters.TAIKAINO = intParamTaikaiNo;
            // Unlike the CSV path, a team whose event is not in this competition's master causes
            // an exception rather than a notice.
            DataAccessClient.Evaluate(SQL_SELf109obj);
            if (false == Array.Exists(SQL_SELf109obj.Items, delegate(SQL_SELf109Unit unit) { return unit.KYOGINO == ahtParamObj.EventNo; }))
            {
                throw new Exception("参加競技の競技NOがマスタに存在しません。");
            }

            // The team number is stored in the athlete-number column, so a team entry shares the
            // key space of individual entries.
            try
            {
                //DB参加競技情報登録
                DataAccessClient.Evaluate(new SQL_INSf10d(new SQL_INSf10dParameters() { TAIKAINO = intParamTaikaiNo, KYOGINO = ahtParamObj.EventNo.Value, KYOGISYANO = ahtParamObj.TeamNo, KIROKU = ahtParamObj.Record, OPENFLG = ahtParamObj.OpenEntryCode, KIROKUFLG = ahtParamObj.RecordCode }));
            }
            catch //インサートミスの場合はアップデート
            {
                try
                {
                    //DB参加競技情報更新
                    SQL_UPDf10c SQL_UPDf10cobj = new SQL_UPDf10c(new SQL_UPDf10cParameters());
                    SQL_UPDf10cobj.Parameters.TAIKAINO = intParamTaikaiNo;
                    SQL_UPDf10cobj.Parameters.KYOGINO = ahtParamObj.EventNo.Value;
                    SQL_UPDf10cobj.Parameters.KYOGISYANO = ahtParamObj.TeamNo;
                    SQL_UPDf10cobj.Parameters.KIROKU = ahtParamObj.Record;
                    SQL_UPDf10cobj.Parameters.OPENFLG = ahtParamObj.OpenEntryCode;
                    // A null RecordCode stays null; otherwise it is converted to decimal? for the
                    // update parameter.
                    SQL_UPDf10cobj.Parameters.KIROKUFLG = (null == ahtParamObj.RecordCode) ? null : (decimal?)ahtParamObj.RecordCode;
                    DataAccessClient.Evaluate(SQL_UPDf10cobj);
                }
                catch (Exception e)
                {
                    // An update failure is rethrown with the original message appended, and the
                    // PB/SB step below is not reached.
                    throw new Exception("参加競技情報が不正です。" + e.Message);
                }
            }

            //その他登録
            bool blnIsUsePBSB = false;

            // The short-circuit checks stop lookups when the section or key is missing. Only the
            // exact value 1 enables PB/SB, and a non-numeric value makes Convert.ToInt32 throw.
            if (MissionSettings.ContainsSection("PbSb") && MissionSettings["PbSb"].ContainsKey("UsePbSb") && Convert.ToInt32(MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
            {
                blnIsUsePBSB = true;
            }

            // PB/SB利用フラグが「1」なら
            if (blnIsUsePBSB)
            {
                // 基本情報登録
                InputEntryEventForExte(intParamTaikaiNo, ahtParamObj.EventNo.Value, ahtParamObj.TeamNo, ahtParamObj.PersonalBest, ahtParamObj.KirokuFlag_PB, ahtParamObj.SeesonBest, ahtParamObj.KirokuFlag_SB, 0, 0, 0, 0, 0, 0, string.Empty, string.Empty, string.Empty, -1);
            }
        }
        #endregion

        #region 競技者登録V3-英字コード版-入力
        /// <summary>
        /// Builds the athlete column definition by appending five numbered event groups, 1 to 5, to
        /// the base format. With PB/SB each group adds 8 columns, 40 in total; without it each adds
        /// 4, 20 in total. For i = 1 the first appended name is 参加競技-競技コード1.
        /// </summary>
        private static string GetKyougishaEnglishHeaderDef(bool blnParamIsUsePBSB)
        {
            string strColumnDef = DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Format;

            for (int i = 1; i < 6; i++)
            {
                if (true == blnParamIsUsePBSB)
                {
                    strColumnDef += ",参加競技-競技コード" + i + ",参加競技-自己記録" + i + ",参加競技-オープン参加FLG" + i + ",参加競技-記録FLG" + i + ",参加競技-PB記録" + i + ",参加競技-記録FLG_PB" + i + ",参加競技-SB記録" + i + ",参加競技-記録FLG_SB" + i;
                }
                else
                {
                    strColumnDef += ",参加競技-競技コード" + i + ",参加競技-自己記録" + i + ",参加競技-オープン参加FLG" + i + ",参加競技-記録FLG" + i;
                }
            }
            return strColumnDef;
        }

        #endregion

        //競技者データ合致判定
        private static AthleteDataMatchingResult MatchAthletes(SQL_SELf113 self113ParamData, int intParamKyougishaNo)
        {
            // NotFound is returned when no unit carries the athlete number, including when the
            // query returned no rows.
            AthleteDataMatchingResult resSituation = AthleteDataMatchingResult.NotFound;
            foreach (SQL_SELf113Unit unit in self113ParamData)
            {
                if (unit.KYOGISYANO == intParamKyougishaNo)
                {
                    // The first matching unit decides the result. A KYOGISYAFLG of 1 means a team,
                    // and any other value, 0 included, means an individual athlete.
                    resSituation = (1 == unit.KYOGISYAFLG) ? AthleteDataMatchingResult.DataAsTeam : AthleteDataMatchingResult.DataAsAthlete;
                    break;
                }
            }
            return resSituation;
        }
    }
}
