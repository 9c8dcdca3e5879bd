/*
 * Converts distance records held as integers whose last two digits follow the m, e.g. 1234 as
 * 12m34, to text or to a two-part array, and parses parts back into that integer.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
	/// <summary>
	/// 距離単位の記録を変換する機能を提供します。
	/// </summary>
	internal sealed class RangeRecordConverter : EventRecordConverter
	{

		#region 変換処理（下位に処理を投げるだけ）

			public override string ConvertToString(decimal value)
			{
				// ゼロ記録ハンドリング
				if (this.zeroDataHandling == ZeroDataHandling.FormAsBlank)
				{
					if (value == decimal.MinValue || value == new decimal(0))
					{ return string.Empty; }
				}
				else
				{
					if (value == decimal.MinValue) { value = new decimal(0); }
				}
				
				int digits;
				// The cast drops any fraction before splitting, e.g. 1234.9 gives 12 and 34.
				int result = Math.DivRem((int)value, 100, out digits);
				return string.Format("{0}m{1:00}", result, digits);

			}


			/// <summary>
			/// 内部データを文字列配列に変換する。
			/// </summary>
			/// <param name="value">内部データ</param>
			/// <returns>文字列配列に変換されたデータ</returns>
			public override string[] ConvertToStringArray(decimal value)
			{
				// 未計測値が入り込むと成立しないため、この場合は0に変える
				if (value == decimal.MinValue) { value = new decimal(0); }
				int digits;
				int result = Math.DivRem((int)value, 100, out digits);
				return new string[]{ result.ToString(), digits.ToString()};
				
			}


			/// <summary>
			/// 入力データを内部データに変換する。
			/// </summary>
			/// <param name="values">入力データ</param>
			/// <returns>内部データ</returns>
			public override decimal ConvertToDecimal(params string[] values)
			{
				int result;
				// No parts gives 0, one part counts as the leading number only, and from two parts
				// on the third and later are ignored; ["12","34"] gives 1234.
				switch (values.Length)
				{
					case 0  : result = 0; break;
					case 1  : result = Convert.ToInt32(values[0]) * 100; break;
					default : result = Convert.ToInt32(values[0]) * 100 + Convert.ToInt32(values[1]); break;
				}
				return Convert.ToDecimal(result);
			}

		#endregion

	}

}
