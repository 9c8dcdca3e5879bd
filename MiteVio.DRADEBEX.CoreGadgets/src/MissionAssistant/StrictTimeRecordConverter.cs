/*
 * Converts time records held as seconds in a decimal to display text, to an
 * hours/minutes/seconds/fraction string array, and from such an array back to seconds. The
 * RecordMethod value, read on every call, picks how the fraction is rounded up and how many digits
 * are shown. ConvertToString also honours the inherited zero handling setting.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
	/// <summary>
	/// 標準的なサブ秒を展開するタイプの記録を変換する機能を提供します。
	/// </summary>
	internal sealed class StrictTimeRecordConverter : EventRecordConverter
	{

		#region 各種プロパティ処理（上書き用）


			/// <summary>
			/// Backed by the private field read by both string conversions, so a change applies
			/// from the next call.
			/// </summary>
			public override EventRecordMethod RecordMethod
			{
				get { return this.recordMethod; }
				set { this.recordMethod = value; }
			}

			#endregion


		#region 変換処理（下位に処理を投げるだけ）

			public override string ConvertToString(decimal value)
			{
				// ゼロ記録ハンドリング
				if (this.zeroDataHandling == ZeroDataHandling.FormAsBlank)
				{
					// FormAsBlank prints decimal.MinValue and zero as empty; otherwise MinValue is
					// shown as zero.
					if (value == decimal.MinValue || value == new decimal(0))
					{ return string.Empty; }
				}
				else
				{
					if (value == decimal.MinValue) { value = new decimal(0); }
				}
				// Cases go by the enum values, not the inline labels: Automatic rounds up to
				// hundredths, e.g. 12.341 becomes 12.35; Manual and default round up to tenths;
				// Unrelated keeps three digits; ReturnAsIs prints the decimal's own fraction
				// digits; Byou drops the fraction.
				switch (this.recordMethod)
				{
					case EventRecordMethod.ReturnAsIs    /* 無加工 */ : return this.ToTimeStringForIrregularCase(value);
					case EventRecordMethod.Unrelated     /* 自動時 */ : return this.ToTimeString(value, 3);
					case EventRecordMethod.Automatic     /* 手動時 */ : return this.ToTimeString(decimal.Divide(decimal.Ceiling(decimal.Multiply(value, new decimal(100))), new decimal(100)), 2);
					case EventRecordMethod.Manual        /* 自動成績 */ : return this.ToTimeString(decimal.Divide(decimal.Ceiling(decimal.Multiply(value, new decimal(10))), new decimal(10)), 1);
					case EventRecordMethod.Byou          /* 手動成績 */ : return this.ToTimeStringForIrregularCase2(value);
					default                              /* 自動成績＋手動時 */ : return this.ToTimeString(decimal.Divide(decimal.Ceiling(decimal.Multiply(value, new decimal(10))), new decimal(10)), 1);
				}
			}

			/// <summary x-tag="build" x-date="20101204">
			/// 記録データを表現する文字列配列に変換します。変換配列に含まれる項目はその単位ごとに区切られます。
			/// </summary>
			/// <param name="value">入力する記録データ</param>
			/// <returns>変換された文字列配列</returns>
			public override string[] ConvertToStringArray(decimal value)
			{
				// 未計測値が入り込むと成立しないため、この場合は0に変える
				if (value == decimal.MinValue) { value = new decimal(0); }
				// デシマルデータをタイム化し、コントロールに最適化されたインスタンスを取得します
				TimeSpan time = TimeSpan.FromSeconds(System.Convert.ToDouble(value));
				// 小数部の加工のため、最初は強制的に文字列配列
				string[] hms = new string[] { ((int)time.TotalHours).ToString(), time.Minutes.ToString(), time.Seconds.ToString(), time.Milliseconds.ToString() };
				// Rounding up can reach the next whole unit, e.g. 995 ms under Automatic gives
				// 100, so correction resets the fraction and carries one second.
				bool correction = false;
				string replace = string.Empty;
				// Byou has no case here and falls to default, giving one fraction digit.
				switch (recordMethod)
				{
					case EventRecordMethod.ReturnAsIs    /* 無加工 */ :
						// Uses the decimal's own fraction text, not the milliseconds, so no
						// rounding happens.
						string[] values = value.ToString().Split('.');
						hms[3] = (values.Length > 1) ? values[1] : "0";
						break;
					case EventRecordMethod.Unrelated    /* 自動時 */ :
						hms[3] = time.Milliseconds.ToString("000");
						break;
					case EventRecordMethod.Automatic    /* 手動時 */ :
						hms[3] = ((double)Math.Ceiling(time.Milliseconds / 10.0f)).ToString("00");
						correction = true; replace = "00";
						break;
					case EventRecordMethod.Manual    /* 自動成績 */ :
						hms[3] = ((double)Math.Ceiling(time.Milliseconds / 100.0f)).ToString("0");
						correction = true; replace = "0";
						break;
					default                              /* 自動成績＋手動時 */ :
						hms[3] = ((double)Math.Ceiling(time.Milliseconds / 100.0f)).ToString("0");
						correction = true; replace = "0";
						break;
				}
				if (correction)
				{
					int maxDigits = 0;
					if (recordMethod == EventRecordMethod.Automatic) { maxDigits = 2; }
					else { maxDigits = 1; }
					// Carry example under Manual: 59.96 s gives fraction 10, longer than one
					// digit, so it becomes 0, seconds 59 wrap to 0 and minutes 0 become 1, giving
					// [0, 1, 0, 0].
					if (maxDigits < hms[3].Length)
					{
						hms[3] = replace;
						// Parts are unpadded integers, so comparing with the text 59 detects a
						// full minute.
						if (hms[2].CompareTo("59") == 0)
						{
							hms[2] = "0";
							if (hms[1].CompareTo("59") == 0)
							{
								hms[1] = "0";
								int hour = Convert.ToInt32(hms[0]);
								hour++;
								hms[0] = hour.ToString();
							}
							else
							{
								int minute = Convert.ToInt32(hms[1]);
								minute++;
								hms[1] = minute.ToString();
							}
						}
						else
						{
							int second = Convert.ToInt32(hms[2]);
							second++;
							hms[2] = second.ToString();
						}
					}
				}
				return hms;
			}

			/// <summary x-tag="build" x-date="20101202">
			/// 記録データを表現する文字列配列を、数値に変換します。
			/// </summary>
			/// <param name="values">文字列配列の記録</param>
			/// <returns>変換された数値</returns>
			public override decimal ConvertToDecimal(params string[] values)
			{
				// Parts are read as hours, minutes, seconds and fraction digits;
				// ["0","1","5","25"] gives 65.25, and parts after the fourth are ignored.
				TimeSpan time;
				switch (values.Length)
				{
					case 0  : time = TimeSpan.Zero; break;
					case 1  : time = TimeSpan.FromHours(Convert.ToInt32(values[0])); break;
					case 2  : time = new TimeSpan(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]), 0); break;
					case 3  : time = new TimeSpan(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]), Convert.ToInt32(values[2])); break;
					default : 
						time = new TimeSpan(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]), Convert.ToInt32(values[2]));
						// The fraction text is prefixed with 0. and parsed, so "5" means half a
						// second rather than five milliseconds.
						time += TimeSpan.FromSeconds(Convert.ToDouble("0." + values[3]));
						break;
				}
				return Convert.ToDecimal(time.TotalSeconds);
			}


			/// <summary>
			/// タイム系の記録を、文字列に変換する。
			/// </summary>
			/// <param name="value">記録</param>
			/// <param name="figureOfMS">ミリ秒部分の変換桁数</param>
			/// <returns>変換した文字列</returns>
			private string ToTimeString(decimal value, int figureOfMS)
			{
				TimeSpan time = TimeSpan.FromSeconds(Convert.ToDouble(value));
				// The format is built per call: 0.ToString("D2") yields 00, giving 00.00 for the
				// seconds, so 3725.5 s with two digits prints 1:02:05.50; TotalHours keeps whole
				// days inside the hour count.
				if (time.Hours > 0 || time.Days > 0)
				{
					// *****:**:**.### 形式　（ミリ秒の桁数はフォーマットEXで指定した値＋１桁している）
					return string.Format("{0}:{1:00}:{2:00." + 0.ToString("D" + figureOfMS) + "}", (int)time.TotalHours, time.Minutes, time.Seconds + ((float)time.Milliseconds / 1000.0f));
				}
				else if (time.Minutes > 0)
				{
					// **:**.###　形式　（ミリ秒の桁数はフォーマットEXで指定した値＋１桁している）
					return string.Format("{0}:{1:00." + 0.ToString("D" + figureOfMS) + "}", (int)time.TotalMinutes, time.Seconds + ((float)time.Milliseconds / 1000.0f));
				}
				else
				{
					// **.###　形式　（ミリ秒の桁数はフォーマットEXで指定した値＋１桁している）
					return string.Format("{0:0." + 0.ToString("D" + figureOfMS) + "}", time.TotalSeconds);
				}
			}


			/// <summary>
			/// Prints the fraction exactly as the decimal's text carries it, trailing zeros
			/// included, so 65.120 prints 1:05.120 while 65.12 prints 1:05.12.
			/// </summary>
			private string ToTimeStringForIrregularCase(decimal value)
			{
				TimeSpan time = TimeSpan.FromSeconds(Convert.ToDouble(value));	// デシマルデータをタイム化し、コントロールに最適化されたインスタンスを取得します

				string[] values = value.ToString().Split('.');
				string millisec = (values.Length > 1) ? values[1] : "0";

				if (time.Hours > 0 || time.Days > 0)
				{
					// *****:**:**.### 形式　（ミリ秒の桁数はフォーマットEXで指定した値＋１桁している）
					return string.Format("{0}:{1:00}:{2:00}.{3}",
						(int)time.TotalHours, time.Minutes, time.Seconds, millisec
					);
				}
				else if (time.Minutes > 0)
				{
					// **:**.###　形式　（ミリ秒の桁数はフォーマットEXで指定した値＋１桁している）
					return string.Format("{0}:{1:00}.{2}",
						(int)time.TotalMinutes, time.Seconds, millisec
					);
				}
				else
				{
					// **.###　形式　（ミリ秒の桁数はフォーマットEXで指定した値＋１桁している）
					return string.Format("{0}.{1}",
						(int)time.TotalSeconds, millisec
					);
				}
			}

			/// <summary>
			/// Drops the fraction without rounding: 125.9 prints 2:05 and 59.9 prints 59.
			/// </summary>
			private string ToTimeStringForIrregularCase2(decimal value)
			{
				TimeSpan time = TimeSpan.FromSeconds(Convert.ToDouble(value));
				if (time.Hours > 0 || time.Days > 0)
				{
					// *****:**:**.### 形式　（ミリ秒の桁数はフォーマットEXで指定した値＋１桁している）
					return string.Format("{0}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);
				}
				else if (time.Minutes > 0)
				{
					// **:**.###　形式　（ミリ秒の桁数はフォーマットEXで指定した値＋１桁している）
					return string.Format("{0}:{1:00}", (int)time.TotalMinutes, time.Seconds);
				}
				else
				{
					// **.###　形式　（ミリ秒の桁数はフォーマットEXで指定した値＋１桁している）
					return string.Format("{0}", (int)time.TotalSeconds);
				}
			}

		#endregion

		#region 非公開（メンバ）

		/// <summary>
		/// Read by both string conversions; holds the enum's default value until RecordMethod is
		/// set.
		/// </summary>
		private EventRecordMethod recordMethod;

		#endregion

	}

}
