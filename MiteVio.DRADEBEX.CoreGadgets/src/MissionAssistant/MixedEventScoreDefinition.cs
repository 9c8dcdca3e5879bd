/*
 * Holds the scoring parameters of one event within a mixed event: an integer event division and
 * recording unit, three decimal coefficients and a correction value. Each property reads or writes
 * its private field directly, without validation, and the empty constructor leaves every value at
 * zero until set. No formula combining the coefficients is applied in this class; it only carries
 * them for code that computes scores.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
	/// <summary>
	/// 混成競技の種目の採点情報を表すクラスです。
	/// </summary>
	#region プロパティアクセス修飾子: internal
	internal sealed class MixedEventScoreDefinition
	#endregion
	{
		#region メンバ変数宣言

		/// <summary>種目区分</summary>
		#region プロパティアクセス修飾子: private
		private int eventDivision;
		#endregion
		/// <summary>採点単位</summary>
		#region プロパティアクセス修飾子: private
		private int recordingUnit;
		#endregion
		/// <summary>A係数</summary>
		#region プロパティアクセス修飾子: private
		private decimal quantumA;
		#endregion
		/// <summary>B係数</summary>
		#region プロパティアクセス修飾子: private
		private decimal quantumB;
		#endregion
		/// <summary>C係数</summary>
		#region プロパティアクセス修飾子: private
		private decimal quantumC;
		#endregion
		/// <summary>補正値</summary>
		#region プロパティアクセス修飾子: private
		private decimal revision;
		#endregion
		/// <summary>
		/// このクラスの新規インスタンスを初期化します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public MixedEventScoreDefinition()
		#endregion
		{
			// 処理無し
		}

		#endregion

		#region プロパティ細部宣言

		/// <summary>
		/// 種目区分を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public int EventDivision
		#endregion
		{
			get
			{
				return this.eventDivision;
			}
			set
			{
				// Any integer is accepted; nothing here ties the division to the coefficients
				// stored below.
				this.eventDivision = value;
			}

		}

		/// <summary>
		/// 採点単位を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public int RecordingUnit
		#endregion
		{
			get
			{
				return this.recordingUnit;
			}
			set
			{
				// Stored without a check, so a unit of zero or a negative unit is kept as given.
				this.recordingUnit = value;
			}

		}

		/// <summary>
		/// A係数を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public decimal QuantumA
		#endregion
		{
			get
			{
				return this.quantumA;
			}
			set
			{
				// Decimal keeps a coefficient such as 0.1 exact, avoiding the binary rounding a
				// double would add.
				this.quantumA = value;
			}

		}

		/// <summary>
		/// B係数を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public decimal QuantumB
		#endregion
		{
			get
			{
				return this.quantumB;
			}
			set
			{
				this.quantumB = value;
			}

		}

		/// <summary>
		/// C係数を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public decimal QuantumC
		#endregion
		{
			get
			{
				return this.quantumC;
			}
			set
			{
				this.quantumC = value;
			}

		}

		/// <summary>
		/// 補正値を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public decimal Revision
		#endregion
		{
			get
			{
				return this.revision;
			}
			set
			{
				// Stored as given; zero is both a valid correction and the value of an instance
				// never set.
				this.revision = value;
			}

		}


		#endregion

	}
}
