/*
 * Converts record strings between CSV and DB values by resolving a code to a record unit
 * (KIROKUKUBUN) and passing it to RecordConverter. Three static maps hold the lookup state:
 * SYUMOKUNO to KIROKUKUBUN, KYOGINO to SYUMOKUNO for the current CompetitionNo, and REKIDAINO to
 * KYOGINO. RecordUnitOf walks these maps according to the CodeCategory. CompetitionNo must be set
 * and ReloadMasterData run before any conversion. Until then the maps are empty and every lookup
 * throws. The state is static and shared by all callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 記録のコードが何の番号か（記録区分をどこから引くか）を表します。
    /// </summary>
    internal enum CodeCategory
    {
        /// <summary>大会の競技番号（KYOGINO → 種目 → 記録区分）</summary>
        EventCode,
        /// <summary>種目コード（SYUMOKUNO → 記録区分）</summary>
        AthleticEventCode,
        /// <summary>混成の各種目の種目コード（SYUMOKUNO → 記録区分）</summary>
        MixedEventCode,
        /// <summary>歴代記録コード（REKIDAINO → 競技番号 → 種目 → 記録区分）</summary>
        LegacyCode,
    }

    /// <summary>
    /// CSV の記録の文字列と DB の記録値の変換です。記録区分（種目マスタの KIROKUKUBUN）を引いて
    /// 017 の <see cref="RecordConverter"/> に渡します。CSV では記録の区切り「:」を「.」で書きます（距離は「7m30」のまま）。
    /// </summary>
    internal static class RecordAdapter
    {
        /// <summary>
        /// Each map is swapped for a newly built one on reload rather than cleared and refilled.
        /// </summary>
        private static Dictionary<int, int> recordUnits = new Dictionary<int, int>();
        private static Dictionary<int, int> eventsOfCompetition = new Dictionary<int, int>();
        private static Dictionary<int, int> eventsOfLegacy = new Dictionary<int, int>();

        /// <summary>
        /// 処理中の大会番号（<see cref="CSVDataAccess"/> が入出力の前に設定します）。
        /// </summary>
        internal static int CompetitionNo { get; set; }

        /// <summary>
        /// 種目マスタ、処理中の大会の競技と歴代記録を読み直します。
        /// </summary>
        internal static void ReloadMasterData()
        {
            SQL_SELf101 master = new SQL_SELf101();
            DataAccessClient.Evaluate(master);
            // Goes through ImportAthleticEventMaster, so callers that have already run the event
            // master query can fill recordUnits without a reload.
            ImportAthleticEventMaster(master);

            // Reads CompetitionNo at call time. Changing it afterwards does not refresh the maps
            // until this method runs again.
            SQL_SELf109 events = new SQL_SELf109(new SQL_SELf109Parameters { TAIKAINO = CompetitionNo });
            DataAccessClient.Evaluate(events);
            eventsOfCompetition = new Dictionary<int, int>();
            foreach (SQL_SELf109Unit unit in events)
            {
                // If a KYOGINO appears more than once, the last row wins.
                eventsOfCompetition[unit.KYOGINO] = unit.SYUMOKUNO;
            }

            SQL_SELf10b legacies = new SQL_SELf10b(new SQL_SELf10bParameters { TAIKAINO = CompetitionNo });
            DataAccessClient.Evaluate(legacies);
            eventsOfLegacy = new Dictionary<int, int>();
            foreach (SQL_SELf10bUnit unit in legacies)
            {
                // Maps REKIDAINO to KYOGINO only. RecordUnitOf then goes through
                // eventsOfCompetition to reach the SYUMOKUNO.
                eventsOfLegacy[unit.REKIDAINO] = unit.KYOGINO;
            }
        }

        /// <summary>
        /// 実行済みの種目マスタ検索から種目ごとの記録区分を取り込みます。
        /// </summary>
        internal static void ImportAthleticEventMaster(SQL_SELf101 master)
        {
            Dictionary<int, int> units = new Dictionary<int, int>();
            foreach (SQL_SELf101Unit unit in master)
            {
                units[unit.SYUMOKUNO] = unit.KIROKUKUBUN;
            }
            recordUnits = units;
        }

        /// <summary>
        /// DB の記録値を CSV に書く文字列にします。DB の NULL（decimal.MinValue）は空文字列です。
        /// </summary>
        internal static string ConvertToString(decimal value, CodeCategory category, int code)
        {
            // decimal.MinValue is the DB NULL marker, so it is written as an empty cell and never
            // converted.
            if (value == decimal.MinValue)
            {
                return string.Empty;
            }
            // Output always uses the Forward method, whatever measurement the record had.
            return RecordConverter.ConvertToString(RecordUnitOf(category, code), (int)EventRecordMethod.Forward, value);
        }

        /// <summary>
        /// CSV の記録の文字列を DB の記録値にします。空のときは null です。
        /// </summary>
        /// <param name="value">記録（「.」「:」または「m」区切り）</param>
        /// <param name="category">code の種類</param>
        /// <param name="code">番号</param>
        /// <param name="measurement">測定区分（1 手動、2 電気。省略または空は区別なし）</param>
        internal static decimal? ConvertToDecimal(string value, CodeCategory category, string code, string measurement = null)
        {
            // Whitespace-only input also counts as empty and returns null before the code is
            // checked.
            if (string.IsNullOrEmpty(value) || value.Trim().Length == 0)
            {
                return null;
            }
            int number;
            // A non-numeric code throws even when the measurement is valid.
            if (!int.TryParse(code, out number))
            {
                throw new Exception(string.Format("記録「{0}」のコード「{1}」が数値ではありません。", value, code));
            }
            int method;
            // A missing, empty, non-numeric or undefined measurement falls back to Forward.
            if (!int.TryParse(measurement, out method) || !Enum.IsDefined(typeof(EventRecordMethod), method))
            {
                method = (int)EventRecordMethod.Forward;
            }
            int recordUnit = RecordUnitOf(category, number);
            // "7m30" splits to [7, 30] and "1.49.850" to [1, 49, 850]. Mixed separators such as
            // "1:49.850" split the same way.
            string[] parts = value.Trim().Split('.', ':', 'm');
            // 時間は右から読む（「1.49.850」は 1 分 49 秒 850）。017 は左から時、分、秒、秒の端数と読むので前を 0 で埋める
            string unitId = GenericCodeMap.GroupOf("RecordingUnits").GetValue(recordUnit).Id;
            // Worked example for Time: "49.850" gives 2 parts, so one "0" is prepended to make [0,
            // 49, 850]. For StrictTime, "1.49.850" becomes [0, 1, 49, 850]. Math.Max stops padding
            // when there are already enough parts. Other units get no padding because width is 0.
            int width = unitId == "Time" ? 3 : unitId == "StrictTime" ? 4 : 0;
            return RecordConverter.ConvertToDecimal(recordUnit, method, Enumerable.Repeat("0", Math.Max(width - parts.Length, 0)).Concat(parts).ToArray());
        }

        /// <summary>
        /// EventCode goes KYOGINO to SYUMOKUNO to unit. LegacyCode first goes REKIDAINO to KYOGINO
        /// and then follows the same path. AthleticEventCode and MixedEventCode use the code
        /// directly as the SYUMOKUNO. Each missing step throws with the code that failed.
        /// </summary>
        private static int RecordUnitOf(CodeCategory category, int code)
        {
            int eventNo = code;
            if (category == CodeCategory.LegacyCode && !eventsOfLegacy.TryGetValue(code, out eventNo))
            {
                throw new Exception(string.Format("歴代記録コード【{0}】の歴代記録が見つかりません。", code));
            }
            int athleticEventNo = eventNo;
            if ((category == CodeCategory.EventCode || category == CodeCategory.LegacyCode) && !eventsOfCompetition.TryGetValue(eventNo, out athleticEventNo))
            {
                throw new Exception(string.Format("競技コード【{0}】の競技が見つかりません。", eventNo));
            }
            int recordUnit;
            // A KIROKUKUBUN of int.MinValue is a DB NULL and is treated the same as a missing
            // entry.
            if (!recordUnits.TryGetValue(athleticEventNo, out recordUnit) || recordUnit == int.MinValue)
            {
                throw new Exception(string.Format("種目コード【{0}】の記録区分が見つかりません。", athleticEventNo));
            }
            return recordUnit;
        }
    }
}
