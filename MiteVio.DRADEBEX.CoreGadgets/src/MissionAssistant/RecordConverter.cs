/*
 * Routes conversions between stored record values and display text to a converter chosen by
 * recording unit. A unit code is mapped through the "RecordingUnits" code group to an Id, and that
 * Id selects one of five converter instances built once in the static constructor. Each call then
 * writes RecordMethod, and for the string conversions ZeroDataHandling, onto that shared instance
 * before converting. Any failure is logged as an error trace and rethrown.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant {
    /// <summary>
    /// 記録関連の変換機能を扱います。
    /// </summary>
    public static class RecordConverter {
        /// <summary>
        /// One instance per unit is shared by all callers, so the settings written by each call
        /// stay on that instance until the next call changes them.
        /// </summary>
        private static Dictionary<string, EventRecordConverter> converters;
        private static CodeMap.GenericCodeGroup recordUnitGroup;

        /// <summary>
        /// The keys must equal the Ids that the "RecordingUnits" code group returns; an Id missing
        /// here makes the indexer below throw KeyNotFoundException.
        /// </summary>
        static RecordConverter() {
            converters = new Dictionary<string, EventRecordConverter>();
            converters.Add("Seconds", new ShortTimeRecordConverter());
            converters.Add("Time", new TimeRecordConverter());
            converters.Add("StrictTime", new StrictTimeRecordConverter());
            converters.Add("Meters", new RangeRecordConverter());
            converters.Add("Score", new ScoreRecordConverter());
            recordUnitGroup = CodeMap.GenericCodeMap.GroupOf("RecordingUnits");
        }

        /// <summary>
        /// データベースに格納されている記録情報を文字列に変換します。
        /// </summary>
        /// <param name="recordUnit">記録単位値(CD_RECORDSTYLEf051)</param>
        /// <param name="recordMethod">記録方法(RECORDSYSTEM)</param>
        /// <param name="value">記録情報</param>
        /// <param name="zeroDataHandling">記録値が０の場合の処理に関する定義</param>
        /// <returns>記録を表す文字列</returns>
        public static string ConvertToString(int recordUnit, int recordMethod, decimal value, ZeroDataHandling zeroDataHandling) {
            EventRecordConverter converter;

            try {
                converter = converters[recordUnitGroup.GetValue(recordUnit).Id];
                // Integers not defined in EventRecordMethod fall back to Forward, so an unknown
                // method code still converts and does not fail.
                converter.RecordMethod = (Enum.IsDefined(typeof(EventRecordMethod), recordMethod)) ? (EventRecordMethod)recordMethod : EventRecordMethod.Forward;
                converter.ZeroDataHandling = zeroDataHandling;
                return converter.ConvertToString(value);
            } catch (Exception ex) {
                Utilities.LogSender.SendTraceLog(Utilities.TraceType.Error, ex);
                // A bare throw rethrows the original exception with its stack trace, after the
                // trace log has recorded it.
                throw;
            }
        }

        /// <summary>
        /// データベースに格納されている記録情報を文字列に変換します。
        /// 値が０の場合、空文字列「''」を返します。
        /// </summary>
        /// <param name="recordUnit">記録単位値(CD_RECORDSTYLEf051)</param>
        /// <param name="recordMethod">記録方法(RECORDSYSTEM)</param>
        /// <param name="value">記録情報</param>
        /// <returns>記録を表す文字列</returns>
        public static string ConvertToString(int recordUnit, int recordMethod, decimal value) {
            // Defaults to ToEmpty, so a stored zero becomes empty text for converters that honour
            // that setting.
            return ConvertToString(recordUnit, recordMethod, value, ZeroDataHandling.ToEmpty);
        }

        /// <summary>
        /// データベースに格納されている記録情報を文字列配列に変換します。
        /// </summary>
        /// <param name="recordUnit">記録単位値(CD_RECORDSTYLEf051)</param>
        /// <param name="recordMethod">記録方法(RECORDSYSTEM)</param>
        /// <param name="value">記録情報</param>
        /// <param name="zeroDataHandling">記録値が０の場合の処理に関する定義</param>
        /// <returns>記録を表す文字列の配列</returns>
        public static string[] ConvertToStringArray(int recordUnit, int recordMethod, decimal value, ZeroDataHandling zeroDataHandling) {
            EventRecordConverter converter;

            try {
                converter = converters[recordUnitGroup.GetValue(recordUnit).Id];
                converter.RecordMethod = (Enum.IsDefined(typeof(EventRecordMethod), recordMethod)) ? (EventRecordMethod)recordMethod : EventRecordMethod.Forward;
                converter.ZeroDataHandling = zeroDataHandling;
                return converter.ConvertToStringArray(value);
            } catch (Exception ex) {
                Utilities.LogSender.SendTraceLog(Utilities.TraceType.Error, ex);
                throw;
            }
        }
        /// <summary>
        /// データベースに格納されている記録情報を文字列配列に変換します。
        /// </summary>
        /// <param name="recordUnit">記録単位値(CD_RECORDSTYLEf051)</param>
        /// <param name="recordMethod">記録方法(RECORDSYSTEM)</param>
        /// <param name="value">記録情報</param>
        /// <returns>記録を表す文字列の配列</returns>
        public static string[] ConvertToStringArray(int recordUnit, int recordMethod, decimal value) {
            return ConvertToStringArray(recordUnit, recordMethod, value, ZeroDataHandling.ToEmpty);
        }

        /// <summary>
        /// ユーザーが入力した記録を表す文字列をデータベースに格納できる10進数値に変換
        /// </summary>
        /// <param name="recordUnit">記録単位値(CD_RECORDSTYLEf051)</param>
        /// <param name="recordMethod">記録方法(RECORDSYSTEM)</param>
        /// <param name="values">10進数値に変換前の記録配列</param>
        /// <returns>データベースに格納できる記録</returns>
        public static decimal ConvertToDecimal(int recordUnit, int recordMethod, params string[] values) {
            EventRecordConverter converter;

            try {
                // ZeroDataHandling is not set on this path, so the converter keeps whatever value
                // the last string conversion left on it.
                converter = converters[recordUnitGroup.GetValue(recordUnit).Id];
                converter.RecordMethod = (Enum.IsDefined(typeof(EventRecordMethod), recordMethod)) ? (EventRecordMethod)recordMethod : EventRecordMethod.Forward;
                return converter.ConvertToDecimal(values);
            } catch (Exception ex) {
                Utilities.LogSender.SendTraceLog(Utilities.TraceType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Always parses colon-separated time text, whatever the unit. A fresh TimeRecordConverter
        /// is used, so the shared converters' settings are not involved.
        /// </summary>
        public static decimal ConvertToDecimal(string value) {
            try {
                TimeRecordConverter converter = new TimeRecordConverter();
                return converter.ConvertToDecimal(value);
            } catch (Exception ex) {
                Utilities.LogSender.SendTraceLog(Utilities.TraceType.Error, ex);
                throw;
            }
        }
    }
}
