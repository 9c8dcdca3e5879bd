/*
 * Converts time records between stored seconds and display text or parts for the "Time" unit.
 * Display values are rounded up to the next whole second and shown as h:mm:ss, m:ss or plain
 * seconds. Two parsers go back to seconds: one takes separate hour, minute and second strings, the
 * other takes a single colon-separated string.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant {
    internal sealed class TimeRecordConverter : EventRecordConverter {

        public override string ConvertToString(decimal value) {
            // -1 and 0 are both treated as no record: ToEmpty returns empty text for either, and
            // otherwise -1 is shown as 0.
            if (zeroDataHandling == ZeroDataHandling.ToEmpty) {
                if (value == new decimal(-1) || value == new decimal(0)) {
                    return string.Empty;
                }
            } else if (value == new decimal(-1)) {
                value = new decimal(0);
            }
            TimeSpan newValue = TimeSpan.FromSeconds(Convert.ToDouble(value));
            // Any fraction rounds up, so 61.2 seconds becomes 62 and is shown as "1:02".
            if (newValue.Milliseconds > 0) {
                newValue = newValue.Add(TimeSpan.FromSeconds(1));
            }

            if (newValue.Hours > 0 || newValue.Days > 0) {
                // TotalHours folds whole days into the hour count. 3725 seconds gives "1:02:05",
                // 125 gives "2:05" and 45 gives "45".
                return string.Format("{0}:{1:00}:{2:00}", (int)newValue.TotalHours, newValue.Minutes, newValue.Seconds);
            } else if (newValue.Minutes > 0) {
                return string.Format("{0}:{1:00}", (int)newValue.TotalMinutes, newValue.Seconds);
            }
            return string.Format("{0}", (int)newValue.TotalSeconds);
        }

        /// <summary>
        /// Always returns three unpadded parts, hours, minutes and seconds, and ignores
        /// ZeroDataHandling. Both 0 and -1 give "0","0","0".
        /// </summary>
        public override string[] ConvertToStringArray(decimal value) {
            if (value == new decimal(-1)) {
                value = new decimal(0);
            }
            TimeSpan newValue = TimeSpan.FromSeconds(Convert.ToDouble(value));
            if (newValue.Milliseconds > 0) {
                newValue = newValue.Add(TimeSpan.FromSeconds(1));
            }
            return new string[] { ((int)newValue.TotalHours).ToString(), newValue.Minutes.ToString(), newValue.Seconds.ToString() };
        }

        public override decimal ConvertToDecimal(params string[] values) {
            TimeSpan recordTime;
            // Parts are read from hours downward: one value is hours, two are hours and minutes,
            // and any values past the third are ignored. {"1","30"} gives 5400.
            switch (values.Length) {
                case 0: recordTime = TimeSpan.Zero;
                    break;
                case 1: recordTime = TimeSpan.FromHours(Convert.ToInt32(values[0]));
                    break;
                case 2: recordTime = new TimeSpan(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]), 0);
                    break;
                default: recordTime = new TimeSpan(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]), Convert.ToInt32(values[2]));
                    break;
            }

            return Convert.ToDecimal(recordTime.TotalSeconds);
        }

        /// <summary>
        /// Here two parts mean minutes and seconds, unlike the params overload. "1:02:05" gives
        /// 3725, "2:05" gives 125, and four or more parts give 0.
        /// </summary>
        public decimal ConvertToDecimal(string value) {
            if (string.IsNullOrEmpty(value)) {
                return new decimal(0);
            }
            decimal dValue = new decimal(0);
            string[] times = value.Split(new char[] { ':' });
            if (times.Length == 3) {
                dValue = (decimal)(Convert.ToInt32(times[0]) * 3600 + Convert.ToInt32(times[1]) * 60 + Convert.ToInt32(times[2]));
            } else if (times.Length == 2) {
                dValue = (decimal)(Convert.ToInt32(times[0]) * 60 + Convert.ToInt32(times[1]));
            } else if (times.Length == 1) {
                dValue = (decimal)Convert.ToInt32(times[0]);
            }
            return dValue;
        }
    }
}
