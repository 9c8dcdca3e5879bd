/*
 * Holds the values describing one image-linked data item: six integer numbers locating it, three
 * kind values, a target file path, an extra data string and three flags. Each property reads or
 * writes only its own private field, with no checks, conversion or side effects, so any value,
 * including a negative number or a null string, is stored and returned unchanged. There is no
 * constructor, so a new instance starts with zeros, false, null strings and the default value of
 * each kind type until a caller sets them. Nothing is shared between instances.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage
{
	/// <summary>
	/// 画像連動データを表すクラスです。
	/// </summary>
	#region プロパティアクセス修飾子: public
	public sealed class ExtraImageData 
	#endregion
	{
		#region メンバ変数宣言

		/// <summary>大会NO.</summary>
		#region プロパティアクセス修飾子: private
		private int competitionNo;
		#endregion
		/// <summary>競技NO.</summary>
		#region プロパティアクセス修飾子: private
		private int eventNo;
		#endregion
		/// <summary>副NO.</summary>
		#region プロパティアクセス修飾子: private
		private int subNo;
		#endregion
		/// <summary>ラウンドNO.</summary>
		#region プロパティアクセス修飾子: private
		private int roundNo;
		#endregion
		/// <summary>グループNO.</summary>
		#region プロパティアクセス修飾子: private
		private int groupNo;
		#endregion
		/// <summary>セクションNO.</summary>
		#region プロパティアクセス修飾子: private
		private int sectionNo;
		#endregion
		/// <summary>データ種別</summary>
		#region プロパティアクセス修飾子: private
		private DataType dataType;
		#endregion
		/// <summary>要求種別</summary>
		#region プロパティアクセス修飾子: private
		private RequestType requestType;
		#endregion
		/// <summary>要求種別詳細</summary>
		#region プロパティアクセス修飾子: private
		private RequestSubType requestSubType;
		#endregion
		/// <summary>対象のファイル(フルパス)</summary>
		#region プロパティアクセス修飾子: private
		private string targetFilePath;
		#endregion
		/// <summary>付加データ</summary>
		#region プロパティアクセス修飾子: private
		private string optionalData;
		#endregion
		/// <summary>改訂の場合はtrue</summary>
		#region プロパティアクセス修飾子: private
		private bool kaiteiFlg;
		#endregion
		/// <summary>再印刷の場合はtrue</summary>
		#region プロパティアクセス修飾子: private
		private bool rePrintFlg;
		#endregion
		/// <summary>通過情報を表示しない場合はtrue</summary>
		#region プロパティアクセス修飾子: private
		private bool tukaInfoNonDispFlg;
		#endregion

		#endregion

		#region プロパティ細部宣言

		/// <summary>
		/// 大会NO.を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public int CompetitionNo
		#endregion
		{
			get
			{
				// Returns 0 for an instance whose number was never set, because the setter below
				// is the only place that writes the field.
				return this.competitionNo;
			}
			set
			{
				// Stores the value as given; zero and negative numbers are accepted, so any range
				// rule must be kept by whoever fills the object.
				this.competitionNo = value;
			}

		}

		/// <summary>
		/// 競技NO.を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public int EventNo
		#endregion
		{
			get
			{
				return this.eventNo;
			}
			set
			{
				this.eventNo = value;
			}

		}

		/// <summary>
		/// 副NO.を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public int SubNo
		#endregion
		{
			get
			{
				return this.subNo;
			}
			set
			{
				this.subNo = value;
			}

		}

		/// <summary>
		/// ラウンドNO.を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public int RoundNo
		#endregion
		{
			get
			{
				return this.roundNo;
			}
			set
			{
				// The value is taken without comparing it with the other numbers, so an
				// inconsistent combination is stored unchanged.
				this.roundNo = value;
			}

		}

		/// <summary>
		/// グループNO.を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public int GroupNo
		#endregion
		{
			get
			{
				return this.groupNo;
			}
			set
			{
				this.groupNo = value;
			}

		}

		/// <summary>
		/// セクションNO.を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public int SectionNo
		#endregion
		{
			get
			{
				return this.sectionNo;
			}
			set
			{
				this.sectionNo = value;
			}

		}

		/// <summary>
		/// データ種別を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public DataType DataType
		#endregion
		{
			get
			{
				// Until set, this yields the default value of its type, because no constructor or
				// field initializer assigns it.
				return this.dataType;
			}
			set
			{
				this.dataType = value;
			}

		}

		/// <summary>
		/// 要求種別を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public RequestType RequestType
		#endregion
		{
			get
			{
				return this.requestType;
			}
			set
			{
				this.requestType = value;
			}

		}

		/// <summary>
		/// 要求種別詳細を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public RequestSubType RequestSubType
		#endregion
		{
			get
			{
				return this.requestSubType;
			}
			set
			{
				// Not checked against RequestType, so keeping the two kinds consistent is left to
				// the code that sets them.
				this.requestSubType = value;
			}

		}

		/// <summary>
		/// 対象のファイル(フルパス)を取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public string TargetFilePath
		#endregion
		{
			get
			{
				// Returns null when the path was never assigned.
				return this.targetFilePath;
			}
			set
			{
				// The path is stored without checking that it is absolute or that the file exists.
				this.targetFilePath = value;
			}

		}

		/// <summary>
		/// 付加データを取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public string OptionalData
		#endregion
		{
			get
			{
				// Null until assigned; the string is kept as given, with no parsing or format
				// check here.
				return this.optionalData;
			}
			set
			{
				this.optionalData = value;
			}

		}

		/// <summary>
		/// 改訂の場合はtrueを取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public bool KaiteiFlg
		#endregion
		{
			get
			{
				return this.kaiteiFlg;
			}
			set
			{
				// The three flags are independent: setting one does not clear or change the
				// others, and each starts false.
				this.kaiteiFlg = value;
			}

		}

		/// <summary>
		/// 再印刷の場合はtrueを取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public bool RePrintFlg
		#endregion
		{
			get
			{
				return this.rePrintFlg;
			}
			set
			{
				this.rePrintFlg = value;
			}

		}

		/// <summary>
		/// 通過情報を表示しない場合はtrueを取得または設定します。
		/// </summary>
		#region プロパティアクセス修飾子: public
		public bool TukaInfoNonDispFlg
		#endregion
		{
			get
			{
				return this.tukaInfoNonDispFlg;
			}
			set
			{
				// As with every setter here, assigning a value only updates the field and triggers
				// no other work.
				this.tukaInfoNonDispFlg = value;
			}

		}


		#endregion

	}
}
