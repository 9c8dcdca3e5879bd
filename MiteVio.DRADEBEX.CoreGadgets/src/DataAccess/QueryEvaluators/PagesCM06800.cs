/*
 * Supplies the SQL text and the parameter and row shapes for a time-race results list. The list
 * covers a meet's events and rounds, whether an event already has totals, the state of each heat,
 * relay running orders, the competitors of a round and comment abbreviations. Each Parameters
 * class has properties named like the statement's @ placeholders, and each Unit class has
 * properties named like the selected columns or their aliases. SQL_SEL0e07 and SQL_SEL0e0a both
 * build their SQL from the shared Select and OrderBy strings, so their columns and sorting stay
 * identical. The two differ only in the extra OPENFLG condition.
 */
using System;

// 006 CM06800（タイムレース集計結果一覧）が使う評価子です（TimeraceTotal。歴代記録の SEL0607 は PagesCM02300.cs、
// コメントマスタの SEL060a は PagesCM03000.cs のもの）。
// タイムレースの集計結果は TBL_TIMERACE（競技者 SENSYUNO が走った組 KUMI・レーン LANE と、タイムレース全体の順位 JYUNI）
// にあり、行があれば集計済みです。組ごとの記録・着順は TBL_RESULT、リレーの走順は TBL_ORDER です。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>競技一覧：大会の競技とそのラウンド（種目区分・記録区分は種目マスタ）。</summary>
	public class SQL_SEL0e01 : QueryEvaluator<SQL_SEL0e01Parameters, SQL_SEL0e01Unit>
	{
		public SQL_SEL0e01() { }
		public SQL_SEL0e01(SQL_SEL0e01Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The INNER JOIN to TBL_ROUND yields one row per round, so an event with three
				// rounds gives three rows and an event with no round rows does not appear. The
				// LEFT JOIN to the event master keeps an event whose SYUMOKUNO has no master row.
				// Rows come out grouped by event number, then SUBNO, then ROUNDNO.
				return "SELECT K.KYOGIMEI, K.KYOGINO, R.SUBNO, R.ROUNDNO, S.SYUMOKUKUBUN, S.KIROKUKUBUN, K.KIROKUFLGA FROM TBL_KYOGI K"
					+ " INNER JOIN TBL_ROUND R ON R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO"
					+ " LEFT JOIN TBL_SYUMOKU_MASTER S ON S.SYUMOKUNO = K.SYUMOKUNO"
					+ " WHERE K.TAIKAINO = @TAIKAINO ORDER BY K.KYOGINO, R.SUBNO, R.ROUNDNO";
			}
		}
	}
	public class SQL_SEL0e01Parameters
	{
		public int TAIKAINO { get; set; }
	}
	public class SQL_SEL0e01Unit
	{
		public string KYOGIMEI { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int SYUMOKUKUBUN { get; set; }
		public int KIROKUKUBUN { get; set; }
		public int KIROKUFLGA { get; set; }
	}

	/// <summary>集計済みかどうか：競技のタイムレース集計結果の件数（列名なし）。</summary>
	public class SQL_SEL0e02 : QueryEvaluator<SQL_SEL0e02Parameters, SQL_SEL0e02Unit>
	{
		public SQL_SEL0e02() { }
		public SQL_SEL0e02(SQL_SEL0e02Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// COUNT(*) returns one row even when nothing matches, so the caller reads 0
				// instead of getting an empty result. The count spans every TBL_TIMERACE row of
				// the event across all heats. For example, two totalled heats of eight lanes give
				// 16.
				return "SELECT COUNT(*) FROM TBL_TIMERACE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
			}
		}
	}
	public class SQL_SEL0e02Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL0e02Unit
	{
		/// <summary>
		/// Receives the single count value of SEL0e02; there is no column alias in the SQL to name
		/// it.
		/// </summary>
		public int Column1 { get; set; }
	}

	/// <summary>ラウンドの各組の競技状態。</summary>
	public class SQL_SEL0e03 : QueryEvaluator<SQL_SEL0e03Parameters, SQL_SEL0e03Unit>
	{
		public SQL_SEL0e03() { }
		public SQL_SEL0e03(SQL_SEL0e03Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Returns one row per heat of a single round, sorted by heat number, with that
				// heat's KYOGIFLG state.
				return "SELECT KUMINO, KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = @ROUNDNO ORDER BY KUMINO";
			}
		}
	}
	public class SQL_SEL0e03Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SEL0e03Unit
	{
		public int KUMINO { get; set; }
		public int KYOGIFLG { get; set; }
	}

	/// <summary>リレー・駅伝のオーダー：組・レーンのチームの走者（走順の順）。</summary>
	public class SQL_SEL0e06 : QueryEvaluator<SQL_SEL0e06Parameters, SQL_SEL0e06Unit>
	{
		public SQL_SEL0e06() { }
		public SQL_SEL0e06(SQL_SEL0e06Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The INNER JOIN drops order entries whose competitor has no TBL_KYOGISYA row. The
				// LEFT JOIN keeps runners without a matching affiliation, leaving SYOZOKUMEI and
				// SYOZOKUKANA null. Affiliation comes from SYOZOKUNO1 only, and rows follow
				// running order SOUJUN.
				return "SELECT O.SOUJUN, O.KYOGISYANO, P.KYOGISYAMEI, P.KYOGISYAKANA, P.NUMBER1, P.NUMBER2, P.GAKUNEN, P.SEINEN,"
					+ " P.SEIBETU, S.SYOZOKUMEI, S.SYOZOKUKANA, P.KOJINSYOZOKUTIMEI FROM TBL_ORDER O"
					+ " INNER JOIN TBL_KYOGISYA P ON P.TAIKAINO = O.TAIKAINO AND P.KYOGISYANO = O.KYOGISYANO"
					+ " LEFT JOIN TBL_SYOZOKU S ON S.TAIKAINO = P.TAIKAINO AND S.SYOZOKUNO = P.SYOZOKUNO1"
					+ " WHERE O.TAIKAINO = @TAIKAINO AND O.KYOGINO = @KYOGINO AND O.SUBNO = @SUBNO AND O.ROUNDNO = @ROUNDNO"
					+ " AND O.KUMINO = @KUMINO AND O.LANE = @LANE ORDER BY O.SOUJUN";
			}
		}
	}
	public class SQL_SEL0e06Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}
	public class SQL_SEL0e06Unit
	{
		public int SOUJUN { get; set; }
		public int KYOGISYANO { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string GAKUNEN { get; set; }
		public string SEINEN { get; set; }
		public int SEIBETU { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
	}

	/// <summary>
	/// タイムレース集計結果の選手一覧（SEL0e07 と SEL0e0a が共用する列と結合）：ラウンドの各レーンの競技者、
	/// タイムレース順位（TBL_TIMERACE.JYUNI）、組での記録・着順・コメント、組の風力。記録・順位の無いものは 0。
	/// </summary>
	internal static class TimeraceResultStatement
	{
		/// <summary>
		/// The query is driven by TBL_LANE, so every lane assignment in the round with the
		/// requested SYUKKETU appears, even without a result or time-race row. ISNULL turns a
		/// missing open flag, time-race rank, record or heat rank into 0. The time-race row must
		/// match heat, lane and competitor at once. The string ends right after the SYUKKETU
		/// condition, so callers can append further AND conditions before OrderBy.
		/// </summary>
		internal const string Select = "SELECT L.KYOGISYANO, P.NUMBER1, P.NUMBER2, P.KYOGISYAMEI, P.KYOGISYAKANA, S.SYOZOKUMEI,"
			+ " S.SYOZOKUKANA, P.KOJINSYOZOKUTIMEI, L.SYUKKETU, ISNULL(A.OPENFLG, 0) AS OPENFLG, ISNULL(T.JYUNI, 0) AS JYUNI,"
			+ " ISNULL(R.KIROKU, 0) AS KIROKU, R.EXTEND2, M.KIROKUKUBUN, U.FURYOKU AS KAZE, R.RCOMMENT AS COMMENT,"
			+ " ISNULL(R.JYUNI, 0) AS PRESYUKEIJYUNI, L.KUMINO AS PRESYUKEIKUMI, L.LANE AS PRESYUKEILANE FROM TBL_LANE L"
			+ " INNER JOIN TBL_KYOGISYA P ON P.TAIKAINO = L.TAIKAINO AND P.KYOGISYANO = L.KYOGISYANO"
			+ " LEFT JOIN TBL_SYOZOKU S ON S.TAIKAINO = P.TAIKAINO AND S.SYOZOKUNO = P.SYOZOKUNO1"
			+ " LEFT JOIN TBL_KUMI U ON U.TAIKAINO = L.TAIKAINO AND U.KYOGINO = L.KYOGINO AND U.SUBNO = L.SUBNO AND U.ROUNDNO = L.ROUNDNO"
			+ " AND U.KUMINO = L.KUMINO"
			+ " LEFT JOIN TBL_RESULT R ON R.TAIKAINO = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND R.SUBNO = L.SUBNO AND R.ROUNDNO = L.ROUNDNO"
			+ " AND R.KUMINO = L.KUMINO AND R.LANE = L.LANE"
			+ " LEFT JOIN TBL_SANKAKYOGI A ON A.TAIKAINO = L.TAIKAINO AND A.KYOGISYANO = L.KYOGISYANO AND A.KYOGINO = L.KYOGINO"
			+ " LEFT JOIN TBL_TIMERACE T ON T.TAIKAINO = L.TAIKAINO AND T.KYOGINO = L.KYOGINO AND T.KUMI = L.KUMINO AND T.LANE = L.LANE"
			+ " AND T.SENSYUNO = L.KYOGISYANO"
			+ " LEFT JOIN TBL_KYOGI K ON K.TAIKAINO = L.TAIKAINO AND K.KYOGINO = L.KYOGINO"
			+ " LEFT JOIN TBL_SYUMOKU_MASTER M ON M.SYUMOKUNO = K.SYUMOKUNO"
			+ " WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.ROUNDNO = @ROUNDNO"
			+ " AND L.SYUKKETU = @SYUKKETU";
		/// <summary>
		/// ISNULL makes competitors with no time-race rank sort as 0, ahead of rank 1. For example,
		/// JYUNI values null, 2, 1 come out as null, 1, 2. Equal ranks are ordered by heat, then
		/// lane.
		/// </summary>
		internal const string OrderBy = " ORDER BY ISNULL(T.JYUNI, 0), L.KUMINO, L.LANE";
	}

	/// <summary>タイムレース集計結果：指定の出欠・OP 区分の競技者。</summary>
	public class SQL_SEL0e07 : QueryEvaluator<SQL_SEL0e07Parameters, SQL_SEL0e07Unit>
	{
		public SQL_SEL0e07() { }
		public SQL_SEL0e07(SQL_SEL0e07Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The filter repeats the ISNULL, so a competitor with no TBL_SANKAKYOGI row
				// matches when @OPENFLG is 0. It is placed between Select and OrderBy because
				// ORDER BY must close the statement.
				return TimeraceResultStatement.Select + " AND ISNULL(A.OPENFLG, 0) = @OPENFLG" + TimeraceResultStatement.OrderBy;
			}
		}
	}
	public class SQL_SEL0e07Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int SYUKKETU { get; set; }
		public int OPENFLG { get; set; }
	}
	public class SQL_SEL0e07Unit
	{
		public int KYOGISYANO { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public int SYUKKETU { get; set; }
		public int OPENFLG { get; set; }
		public int JYUNI { get; set; }
		/// <summary>
		/// The record in the heat from TBL_RESULT, or 0 when the lane has no result row.
		/// </summary>
		public decimal KIROKU { get; set; }
		/// <summary>記録フラグ（計測方法）</summary>
		public string EXTEND2 { get; set; }
		public int KIROKUKUBUN { get; set; }
		/// <summary>
		/// The wind comes from the heat row (TBL_KUMI.FURYOKU), so all competitors of one heat
		/// carry the same value.
		/// </summary>
		public string KAZE { get; set; }
		public string COMMENT { get; set; }
		/// <summary>
		/// The finish position within the heat from TBL_RESULT, or 0 without a result. It differs
		/// from JYUNI, which is the rank across the whole time race.
		/// </summary>
		public int PRESYUKEIJYUNI { get; set; }
		public int PRESYUKEIKUMI { get; set; }
		/// <summary>
		/// PRESYUKEIKUMI and PRESYUKEILANE are the heat and lane from TBL_LANE, so they are filled
		/// even when no result or time-race row exists.
		/// </summary>
		public int PRESYUKEILANE { get; set; }
	}

	/// <summary>タイムレース集計結果：指定の出欠の競技者（OP 区分を問わない）。</summary>
	public class SQL_SEL0e0a : QueryEvaluator<SQL_SEL0e0aParameters, SQL_SEL0e0aUnit>
	{
		public SQL_SEL0e0a() { }
		public SQL_SEL0e0a(SQL_SEL0e0aParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Without the OPENFLG condition, open and regular competitors are mixed in one
				// list under the same rank, heat and lane order.
				return TimeraceResultStatement.Select + TimeraceResultStatement.OrderBy;
			}
		}
	}
	public class SQL_SEL0e0aParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int SYUKKETU { get; set; }
	}
	/// <summary>SEL0e07 と同じ列です。</summary>
	public class SQL_SEL0e0aUnit : SQL_SEL0e07Unit
	{
	}

	/// <summary>コメント略称。</summary>
	public class SQL_SEL0e0c : QueryEvaluator<SQL_SEL0e0cParameters, SQL_SEL0e0cUnit>
	{
		public SQL_SEL0e0c() { }
		public SQL_SEL0e0c(SQL_SEL0e0cParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Looks up a single comment number and returns no row when that number is not in
				// TBL_COMMENT.
				return "SELECT COMMENTNO, COMMENTRYAKU FROM TBL_COMMENT WHERE COMMENTNO = @COMMENTNO";
			}
		}
	}
	public class SQL_SEL0e0cParameters
	{
		public int COMMENTNO { get; set; }
	}
	public class SQL_SEL0e0cUnit
	{
		public int COMMENTNO { get; set; }
		public string COMMENTRYAKU { get; set; }
	}
}
