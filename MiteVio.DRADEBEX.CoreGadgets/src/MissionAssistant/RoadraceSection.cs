/*
 * One numbered section of a road race record, holding start and end offsets in minutes from race
 * start, with decimal.MinValue marking an unset time; derived values combine them with the
 * parent's base time and an advancing adjustment.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
	/// <summary>
	/// ロードレースの通過記録の内部を分割した区分です。
	/// </summary>
	public sealed class RoadraceSection
	{
		/// <summary>
		/// Marks an unrecorded time; IsValid needs both times to differ from it.
		/// </summary>
		private const decimal InvalidValue = decimal.MinValue;

		private int number;
		private decimal startTimePeriod;
		private decimal recordTime;
		private decimal advancingTimeSpan;
		private bool isAdvancing;
		private RoadraceRecord parent;

		/// <summary>
		/// この区分が何区分目かを表す数値を取得します。
		/// </summary>
		public int Number
		{
			get { return number; }
		}

		/// <summary>
		/// レースの開始時刻を0とした時の、区分の開始時刻を表す小数値(min)を取得または設定します。
		/// </summary>
		public decimal StartTimePeriod
		{
			get { return startTimePeriod; }
			internal set { this.startTimePeriod = value; }
		}

		/// <summary>
		/// レースの開始時刻を0とした時の、区分の終了時刻を表す小数値(min)を取得または設定します。
		/// </summary>
		public decimal RecordTime
		{
			get { return recordTime; }
			internal set { this.recordTime = value; }
		}

		/// <summary>
		/// 選手が速いと報告された時間(min)を取得または設定します。
		/// </summary>
		internal decimal AdvancingTimeSpan
		{
			get { return advancingTimeSpan; }
			set { this.advancingTimeSpan = value; }
		}

		/// <summary>
		/// 当該区分において選手が速いラップタイムを報告したかどうかを取得または設定します。
		/// </summary>
		public bool IsAdvancing
		{
			get { return isAdvancing; }
			internal set { isAdvancing = value; }
		}

		/// <summary>
		/// 記録時間部分が有効な値であるかどうかを取得します。
		/// </summary>
		public bool IsValid
		{
			get { return ((startTimePeriod != InvalidValue) && (recordTime != InvalidValue)); }
		}

		/// <summary>
		/// 実際の時刻での区分の開始時刻を表す小数値(min)を取得します。
		/// </summary>
		public decimal StartTime
		{
			// Needs a parent; BaseTime 600 and StartTimePeriod 12.5 give 612.5.
			get { return parent.BaseTime + startTimePeriod; }
		}

		/// <summary>
		/// この区分の記録を表す小数値(min)を取得します。
		/// </summary>
		public decimal SectionRecord
		{
			get
			{
				// Meaningful only when IsValid; start 12.5 and record 15.0 give 2.5, and a record
				// earlier than the start gives 0.
				decimal r = recordTime - startTimePeriod;
				if (r < 0)
					r = 0;

				return r;
			}
		}

		/// <summary>
		/// 調整後の記録時間を表す小数値(min)を取得します。
		/// </summary>
		public decimal RealRecordTime
		{
			get { return recordTime + advancingTimeSpan; }
		}

		public RoadraceSection(RoadraceRecord parent, int number)
		{
			this.startTimePeriod = InvalidValue;
			this.recordTime = InvalidValue;

			this.parent = parent;

			this.number = number;
			// The first section starts at race start, so it becomes valid once its RecordTime is
			// set.
			if (number == 1)
			{
				this.startTimePeriod = 0;
			}
		}

	}
}
