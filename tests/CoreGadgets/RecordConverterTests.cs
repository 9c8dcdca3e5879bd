/*
 * Pins how three record converters turn database decimals into display text and back:
 * TimeRecordConverter for whole-second times, RangeRecordConverter for distances held in
 * centimetres, and StrictTimeRecordConverter, whose rounding and layout follow RecordMethod. Each
 * test builds its own converter, so changing ZeroDataHandling or RecordMethod in one test never
 * affects another.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace Tests.CoreGadgets
{
    /// <summary>
    /// The record converters of 017 (MissionAssistant): DB decimal <-> display text of a record.
    /// </summary>
    public class RecordConverterTests
    {
        [Fact]
        public void TimeRecordConverter_FormatsAndParsesHoursMinutesSeconds()
        {
            var converter = new TimeRecordConverter();
            // A fraction rounds up to the next whole second.
            Assert.Equal("1:02", converter.ConvertToString(61.2m));
            // 3725 is 1 h 2 min 5 s, shown as h:mm:ss. Below an hour the hours part is dropped, so
            // 61.2, rounded up to 62, shows as "1:02".
            Assert.Equal("1:02:05", converter.ConvertToString(3725m));
            // The array form gives the hour, minute and second parts without zero padding.
            Assert.Equal(new[] { "1", "2", "5" }, converter.ConvertToStringArray(3725m));

            Assert.Equal(3725m, converter.ConvertToDecimal("1:02:05"));
            // Two parts are read as minutes and seconds: 2×60+5 = 125.
            Assert.Equal(125m, converter.ConvertToDecimal("2:05"));
            // Three separate arguments are hours, minutes and seconds: 3600+120+3 = 3723.
            Assert.Equal(3723m, converter.ConvertToDecimal("1", "2", "3"));
        }

        [Fact]
        public void TimeRecordConverter_ZeroAndUnmeasuredFollowZeroDataHandling()
        {
            var converter = new TimeRecordConverter();
            // ToEmpty blanks both zero and negative values.
            converter.ZeroDataHandling = ZeroDataHandling.ToEmpty;
            Assert.Equal("", converter.ConvertToString(0m));
            Assert.Equal("", converter.ConvertToString(-1m));

            converter.ZeroDataHandling = ZeroDataHandling.ForceConverting;
            // ForceConverting shows a negative value as "0" rather than as a negative time.
            Assert.Equal("0", converter.ConvertToString(-1m));
        }

        [Fact]
        public void TimeRecordConverter_MalformedInput()
        {
            var converter = new TimeRecordConverter();
            // Empty text and more than three colon-separated parts both give 0 without throwing,
            // while a non-numeric part throws FormatException.
            Assert.Equal(0m, converter.ConvertToDecimal(""));
            Assert.Equal(0m, converter.ConvertToDecimal("1:2:3:4"));
            Assert.Throws<FormatException>(() => converter.ConvertToDecimal("1:xx"));
            Assert.Throws<FormatException>(() => converter.ConvertToDecimal("a", "b", "c"));
        }

        [Fact]
        public void RangeRecordConverter_MetersAndCentimeters()
        {
            var converter = new RangeRecordConverter();
            // 1234 cm is shown as metres and two-digit centimetres.
            Assert.Equal("12m34", converter.ConvertToString(1234m));
            Assert.Equal(new[] { "12", "34" }, converter.ConvertToStringArray(1234m));
            // A one-digit centimetre part counts as 5 cm, not 50: 12×100+5 = 1205.
            Assert.Equal(1205m, converter.ConvertToDecimal("12", "5"));
            // A lone argument is whole metres: 7 becomes 700.
            Assert.Equal(700m, converter.ConvertToDecimal("7"));
            Assert.Throws<FormatException>(() => converter.ConvertToDecimal("12m", "5"));
        }

        [Fact]
        public void RangeRecordConverter_ZeroIsBlankUnlessForced()
        {
            var converter = new RangeRecordConverter();
            // The default handling (ToEmpty) blanks zero and "no record".
            Assert.Equal("", converter.ConvertToString(0m));
            Assert.Equal("", converter.ConvertToString(decimal.MinValue));

            converter.ZeroDataHandling = ZeroDataHandling.ForceConverting;
            // Forced, decimal.MinValue is shown as zero metres with two zero centimetre digits.
            Assert.Equal("0m00", converter.ConvertToString(decimal.MinValue));
        }

        [Fact]
        public void StrictTimeRecordConverter_RoundsByRecordMethod()
        {
            var converter = new StrictTimeRecordConverter();
            converter.RecordMethod = EventRecordMethod.Automatic;
            // Automatic rounds up to hundredths (10.231 → 10.24), Manual up to tenths (10.21 →
            // 10.3), Unrelated shows m:ss.fff, and ReturnAsIs keeps the value's own two decimals.
            Assert.Equal("10.24", converter.ConvertToString(10.231m));
            converter.RecordMethod = EventRecordMethod.Manual;
            Assert.Equal("10.3", converter.ConvertToString(10.21m));
            converter.RecordMethod = EventRecordMethod.Unrelated;
            Assert.Equal("1:15.500", converter.ConvertToString(75.5m));
            converter.RecordMethod = EventRecordMethod.ReturnAsIs;
            Assert.Equal("10.50", converter.ConvertToString(10.50m));
        }

        [Fact]
        public void StrictTimeRecordConverter_CarriesRoundedFractionIntoMinutes()
        {
            var converter = new StrictTimeRecordConverter();
            converter.RecordMethod = EventRecordMethod.Automatic;
            // 59.995 rounds up to 60.00, and the carry turns into one minute: hours 0, minutes 1,
            // seconds 0, fraction "00".
            Assert.Equal(new[] { "0", "1", "0", "00" }, converter.ConvertToStringArray(59.995m));
        }

        [Fact]
        public void StrictTimeRecordConverter_UnknownMethodCarriesRoundedTenthIntoSeconds()
        {
            // Unknown rounds up to tenths as ConvertToString does ("11.0").
            var converter = new StrictTimeRecordConverter();
            // The array holds hours, minutes, seconds and a fraction, which has one digit under
            // this method.
            Assert.Equal(new[] { "0", "0", "11", "0" }, converter.ConvertToStringArray(10.95m));
        }

        [Fact]
        public void StrictTimeRecordConverter_ParsesAndRejectsMalformedInput()
        {
            var converter = new StrictTimeRecordConverter();
            // Four parts are hours, minutes, seconds and hundredths: 60+5+0.23 = 65.23.
            Assert.Equal(65.23m, converter.ConvertToDecimal("0", "1", "5", "23"));
            Assert.Throws<FormatException>(() => converter.ConvertToDecimal("0", "x", "5"));

            // Zero is blank under the default handling, shown when forced.
            Assert.Equal("", converter.ConvertToString(0m));
            converter.ZeroDataHandling = ZeroDataHandling.ForceConverting;
            converter.RecordMethod = EventRecordMethod.Manual;
            // Forced under Manual, decimal.MinValue shows as zero with one decimal, matching
            // Manual's tenths.
            Assert.Equal("0.0", converter.ConvertToString(decimal.MinValue));
        }
    }
}
