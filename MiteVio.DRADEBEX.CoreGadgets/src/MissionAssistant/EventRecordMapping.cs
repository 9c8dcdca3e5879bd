/*
 * Converts between decimal scores and text, with decimal.MinValue meaning no value;
 * ScoreRecordConverter writes whole numbers and reads only the first string.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
	internal abstract class EventRecordConverter
	{
		protected ZeroDataHandling zeroDataHandling;
		/// <summary>
		/// 0の扱い方を取得または設定します。
		/// </summary>
		public ZeroDataHandling ZeroDataHandling
		{
			get { return zeroDataHandling; }
			set { this.zeroDataHandling = value; }
		}

		/// <summary>
		/// 記録方法を取得または設定します。
		/// </summary>
		public virtual EventRecordMethod RecordMethod
		{
			// The base reports Unknown and ignores assignments unless a subclass overrides it.
			get { return EventRecordMethod.Unknown; }
			set { }
		}

		/// <summary>
		/// デシマル値を文字列に変換します。競技の得点が対象となります。
		/// </summary>
		public abstract string ConvertToString(decimal value);

		public abstract string[] ConvertToStringArray(decimal value);

		/// <summary>
		/// 文字列をデシマル値に変換します。競技の得点、記録が対象となります。
		/// </summary>
		public abstract decimal ConvertToDecimal(params string[] values);
	}

	internal sealed class ScoreRecordConverter : EventRecordConverter
	{
		public override string ConvertToString(decimal value)
		{
			// With Invisible, both MinValue and 0 become an empty string; otherwise MinValue is
			// shown as "0".
			if (zeroDataHandling == ZeroDataHandling.Invisible)
			{
				if (value == decimal.MinValue ||
					value == 0)
					return string.Empty;
			}
			else
			{
				if (value == decimal.MinValue)
					value = 0;
			}
			return value.ToString("0");
		}

		public override string[] ConvertToStringArray(decimal value)
		{
			// Ignores zeroDataHandling, so MinValue and 0 both give "0" here.
			return new string[]{
				(value == decimal.MinValue) ? "0" : value.ToString("0")
			};
		}

		public override decimal ConvertToDecimal(params string[] values)
		{
			// An empty array reads as 0, and extra elements are ignored.
			string temp = (values.Length >= 1) ? values[0] : "0";
			return Convert.ToDecimal(temp);
		}
	}
}
