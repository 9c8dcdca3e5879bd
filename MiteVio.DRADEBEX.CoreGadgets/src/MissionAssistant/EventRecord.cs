/*
 * Holds a competition record as a decimal and converts it to and from text through converters
 * chosen per recording unit. A static table maps Ids from the "RecordingUnits" code group to
 * converter instances. ToString, ToStringArray and FromStringArray resolve the unit, then set
 * RecordMethod (and, for output, ZeroDataHandling) on that converter before converting. The
 * converters are static and shared by every EventRecord, so these settings stay on an instance
 * until the next call changes them. The largest negative decimal marks "no record"; the Value
 * setter stores it as 0.
 */
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
    /// <summary>
    /// 競技成績の記録値を柔軟に操作できるデータ構造体です。
    /// </summary>
    public sealed class EventRecord
    {
        private decimal value;
        /// <summary>
        /// この構造体が保持している値を取得、設定します。
        /// 記録無しを示す値（decimal.MinValue）が設定された場合は、0として保持します。
        /// </summary>
        public decimal Value
        {
            get { return value; }
            // new decimal(-1, -1, -1, true, 0) has all 96 mantissa bits set, a negative sign and
            // scale 0, which makes it decimal.MinValue.
            set { this.value = value == new decimal(-1, -1, -1, true, 0) ? new decimal(0) : value; }
        }

        private ZeroDataHandling zeroDataHandling;
        /// <summary>
        /// ゼロ値記録の扱いを定義した値を取得、設定します。
        /// </summary>
        public ZeroDataHandling ZeroDataHandling
        {
            get { return zeroDataHandling; }
            set { zeroDataHandling = value; }
        }


        /// <summary>
        /// Keyed by the Id of a RecordingUnits code value. A unit whose Id is not one of these five
        /// keys makes the lookup throw KeyNotFoundException, which the callers log and rethrow.
        /// </summary>
        private static Dictionary<string, EventRecordConverter> converters = new Dictionary<string, EventRecordConverter>();
        private static GenericCodeGroup recordUnitGroup;

        static EventRecord()
        {
            converters.Add("Seconds",    new ShortTimeRecordConverter());
            converters.Add("Time",       new TimeRecordConverter());
            converters.Add("StrictTime", new StrictTimeRecordConverter());
            converters.Add("Meters",     new RangeRecordConverter());
            converters.Add("Score",      new ScoreRecordConverter());
            recordUnitGroup = GenericCodeMap.GroupOf("RecordingUnits");
        }

        /// <summary>
        /// <see cref="EventRecord"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        public EventRecord()
        {
        }
        /// <summary>
        /// <see cref="EventRecord"/>クラスの新しいインスタンスを指定された記録値で初期化します。
        /// </summary>
        /// <param name="value">記録値</param>
        public EventRecord(decimal value)
        {
            Value = value;
        }
        /// <summary>
        /// <see cref="EventRecord"/>クラスの新しいインスタンスを指定された情報で初期化します。
        /// </summary>
        /// <param name="recordUnit">記録単位</param>
        /// <param name="recordMethod">記録方式</param>
        /// <param name="values">記録情報</param>
        public EventRecord(int recordUnit, int recordMethod, params string[] values)
        {
            // Unlike the other constructors, this one can throw, because FromStringArray logs and
            // rethrows lookup and parse failures.
            FromStringArray(recordUnit, recordMethod, values);
        }

        /// <summary>
        /// 記録値、記録方式を考慮した文字列を返却します。
        /// </summary>
        /// <param name="recordUnit">文字列の表現を決定する記録単位</param>
        /// <param name="recordMethod">文字列の表現を決定する記録方式</param>
        /// <returns>合理化した後の文字列が返却されます。</returns>
        public string ToString(int recordUnit, int recordMethod)
        {
            try
            {
                // recordUnit is resolved to its code Id, so an Id of "Seconds" selects the
                // ShortTimeRecordConverter instance.
                EventRecordConverter converter = converters[recordUnitGroup.GetValue(recordUnit).Id];
                // A recordMethod number that EventRecordMethod does not define falls back to
                // ReturnAsIs instead of failing.
                converter.RecordMethod      = Enum.IsDefined(typeof(EventRecordMethod), recordMethod) ? (EventRecordMethod)recordMethod : EventRecordMethod.ReturnAsIs;
                // Set on every call because the shared converter may still carry another record's
                // setting.
                converter.ZeroDataHandling = zeroDataHandling;
 
                return converter.ConvertToString(value);
            }
            catch (Exception exception)
            {
                // The exception is logged with type Error and rethrown unchanged, so callers still
                // see the original failure.
                LogSender.SendTraceLog(TraceType.Error, exception);
                throw;
            }
        }
        /// <summary>
        /// 記録値、記録単位と一致する文字列をもつ配列を返却します。
        /// </summary>
        /// <param name="recordUnit">配列の表現を決定する記録単位</param>
        /// <param name="recordMethod">配列の表現を決定する記録方式</param>
        /// <returns>合理化した後の文字列が返却されます。</returns>
        public string[] ToStringArray(int recordUnit, int recordMethod)
        {
            try
            {
                EventRecordConverter converter = converters[recordUnitGroup.GetValue(recordUnit).Id];
                converter.RecordMethod      = Enum.IsDefined(typeof(EventRecordMethod), recordMethod) ? (EventRecordMethod)recordMethod : EventRecordMethod.ReturnAsIs;
                converter.ZeroDataHandling = zeroDataHandling;

                // On ShortTimeRecordConverter this path ignores zero handling and always renders
                // no-record as zeros.
                return converter.ConvertToStringArray(value);
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
                throw;
            }
        }
        /// <summary>
        /// 記録単位、記録方式、配列の文字列から記録値を設定します。
        /// </summary>
        /// <param name="recordUnit">配列の表現を決定する記録単位</param>
        /// <param name="recordMethod">配列の表現を決定する記録方式</param>
        /// <param name="values">記録情報</param>
        public void FromStringArray(int recordUnit, int recordMethod, params string[] values)
        {
            try
            {
                EventRecordConverter converter = converters[recordUnitGroup.GetValue(recordUnit).Id];
                converter.RecordMethod = Enum.IsDefined(typeof(EventRecordMethod), recordMethod) ? (EventRecordMethod)recordMethod : EventRecordMethod.ReturnAsIs;
                // Writes the field directly, so the Value setter's replacement of the no-record
                // marker does not apply to parsed values. ZeroDataHandling is not pushed to the
                // converter on this path.
                value = converter.ConvertToDecimal(values);
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
                throw;
            }
        }
    }

    /// <summary> 
    /// 秒単位の記録値を変換します。
    /// </summary>
    internal sealed class ShortTimeRecordConverter : EventRecordConverter
    {
        private EventRecordMethod recordMethod;
        public override EventRecordMethod RecordMethod
        {
            get { return recordMethod; }
            set { recordMethod = value; }
        }


        // 記録値、記録単位と一致する文字列を返却します。
        public override string ConvertToString(decimal value)
        {
            // With Booleligible, both no-record and 0 render as an empty string; otherwise
            // no-record is shown as 0 and formatted below.
            if (zeroDataHandling == ZeroDataHandling.Booleligible)
            {
                if (value == new decimal(-1, -1, -1, true, 0) || value == new decimal(0))
                {
                    return string.Empty;
                }
            }
            else
            {
                if (value == new decimal(-1, -1, -1, true, 0))
                {
                    value = new decimal(0);
                }
            }

            // For 12.341: ReturnAsIs and Unrelated give "12.341", Automatic rounds up to
            // hundredths giving "12.35", Manual and any unlisted method round up to tenths giving
            // "12.4", and Byou gives "12".
            switch (recordMethod)
            {
                case EventRecordMethod.ReturnAsIs:
                    return value.ToString();
                case EventRecordMethod.Unrelated:
                    return value.ToString("0.000");
                case EventRecordMethod.Automatic:
                    decimal automaticUnits = decimal.Divide(decimal.Ceiling(decimal.Multiply(value, 100)), 100);
                    return automaticUnits.ToString("0.00");
                case EventRecordMethod.Manual:
                    decimal manualUnits = decimal.Divide(decimal.Ceiling(decimal.Multiply(value, 10)), 10);
                    return manualUnits.ToString("0.0");
                case EventRecordMethod.Byou:
                    return ToTimeStringForIrregularCase2(value);
                default:
                    return decimal.Divide(decimal.Ceiling(decimal.Multiply(value, 10)), 10).ToString("0.0");
            }
        }

        // 記録値、記録単位と一致する文字列をもつ配列を返却します。
        public override string[] ConvertToStringArray(decimal value)
        {
            // No-record always becomes 0 here, whatever the zero handling, so the array form never
            // comes back empty.
            if (value == new decimal(-1, -1, -1, true, 0))
            {
                value = new decimal(0);
            }

            TimeSpan recordTime = TimeSpan.FromSeconds(Convert.ToDouble(value));

            bool recordShapeMattersFlag = false;
            string defaultWeedOutRefference = string.Empty;
            string[] values                 = new string[2];

            switch (recordMethod)
            {
                case EventRecordMethod.ReturnAsIs:
                    // Keeps the decimal's own fractional digits: 12.50 gives {"12","50"} and 12
                    // gives {"12","0"}. Whole seconds include minutes, so 75.3 gives "75".
                    string[] rawValues = value.ToString().Split('.');
                    string secondaryValue = rawValues.Length > 1 ? rawValues[1] : "0";
                    return new string[] { ((int)recordTime.TotalSeconds).ToString(), secondaryValue };
                case EventRecordMethod.Unrelated:
                    return new string[] { ((int)recordTime.TotalSeconds).ToString(), recordTime.Milliseconds.ToString("000") };
                case EventRecordMethod.Automatic:
                    values[0]                 = ((int)recordTime.TotalSeconds).ToString();
                    // Hundredths are rounded up from milliseconds: 341 ms gives ceiling(34.1) =
                    // 35, so "35". 995 ms gives "100", which the carry step below turns into "00"
                    // plus one second.
                    values[1]                 = Math.Ceiling(recordTime.Milliseconds / 10f).ToString("00");
                    recordShapeMattersFlag      = true;
                    defaultWeedOutRefference  = "00";
                    break;
                case EventRecordMethod.Manual:
                default: // Unknown (entry marks) rounds up and carries as Manual: 24.97 gives {"25","0"}
                    values[0]                 = ((int)recordTime.TotalSeconds).ToString();
                    values[1]                 = Math.Ceiling(recordTime.Milliseconds / 100f).ToString("0");
                    recordShapeMattersFlag      = true;
                    defaultWeedOutRefference  = "0";
                    break;
            }

            if (recordShapeMattersFlag)
            {
                // 記録方式に「Automatic」「Manual」が指定された場合、
                // 切り上げによる桁上がりを処理する。

                int weedOutIndex = 0;
                if (recordMethod == EventRecordMethod.Automatic)
                {
                    weedOutIndex = 2;
                }
                else
                {
                    weedOutIndex = 1;
                }
                // A fraction longer than its allowed 2 (Automatic) or 1 (Manual) digits can only
                // come from rounding up to a full second. So it is reset and the seconds are
                // incremented: 12 s and 995 ms under Automatic gives {"13","00"}.
                if (weedOutIndex < values[1].Length)
                {
                    values[1] = defaultWeedOutRefference; // 小数部が桁あふれした場合、リセットを行う
                    int valueRefference = Convert.ToInt32(values[0]); ;
                    valueRefference++; // 繰り上がり処理
                    values[0] = valueRefference.ToString();
                }
            }

            return values;
        }

        // 記録単位、記録方式、配列の文字列から記録値を返却します。
        public override decimal ConvertToDecimal(params string[] values)
        {
            // No parts gives 0, and one part is parsed as is. With two or more parts, only the
            // first two are joined with a dot, so {"12","5"} gives 12.5 and {"12","05"} gives
            // 12.05.
            switch (values.Length)
            {
                case 0:
                    return new decimal(0);
                case 1:
                    return Convert.ToDecimal(values[0]);
                default:
                    return Convert.ToDecimal(values[0] + "." + values[1]);
            }
        }

        // 指定された時間に関して、桁上がり喪失を配慮しない時刻文字列形式に変換して返却します。           
        private string ToTimeStringForIrregularCase2(decimal value)
        {
            // Only whole seconds are shown; the fraction is dropped, not rounded.
            TimeSpan recordTime = TimeSpan.FromSeconds(Convert.ToDouble(value));

            // Days are folded into the hour count through TotalHours: 3725.6 gives "1:02:05" and
            // 90000 gives "25:00:00".
            if (recordTime.Hours > 0 || recordTime.Days > 0)
            {
                return string.Format("{0}:{1:00}:{2:00}", (int)recordTime.TotalHours, recordTime.Minutes, recordTime.Seconds);
            }
            else
            {
                if (recordTime.Minutes > 0)
                {
                    // Under an hour with at least one minute, 75.3 gives "1:15"; under a minute
                    // only the whole seconds are shown.
                    return string.Format("{0}:{1:00}", (int)recordTime.TotalMinutes, recordTime.Seconds);
                }
                else
                {
                    return string.Format("{0}", (int)recordTime.TotalSeconds);
                }
            }
        }
    }
}
