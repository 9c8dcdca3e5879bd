/*
 * Supplies the SQL and row shapes for a combined-events totals screen. It lists a meet's combined
 * events, the component events of one of them with the least advanced heat state, the stored
 * totals, and the per-component score of each competitor. It also reads the comment master, the
 * breakdown of a historical record, and entrants not yet in the totals. A component's number links
 * the queries: it is the SUBNO of that component's rounds and the SYUMOKUNO passed to SEL1208.
 * SEL1208Unit exposes the stored score-state code as the ScoreStatus enum defined at the end.
 */
using System;

// 007 CM06900（混成集計結果）が使う評価子です（MixedTotal。歴代記録の SEL0607 は PagesCM02300.cs のもの）。
// 混成競技は TBL_KYOGI の種目が混成（TBL_SYUMOKU_MASTER.SYUMOKUKUBUN 混成）の競技で、構成種目は TBL_KONSEI_MASTER
// （ID 順）、各構成種目のラウンドは SUBNO = 構成種目の SYUMOKUNO、集計は TBL_KONSEI_SYUKEI、種目別の得点は
// TBL_KONSEI_KOBETU です。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>混成競技一覧：大会の、種目区分が混成の競技。</summary>
	public class SQL_SEL1201 : QueryEvaluator<SQL_SEL1201Parameters, SQL_SEL1201Unit>
	{
		public SQL_SEL1201() { }
		public SQL_SEL1201(SQL_SEL1201Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The INNER JOIN to the event master excludes events whose SYUMOKUNO has no master
				// row. The caller passes the combined-event category code in @SYUMOKUKUBUN.
				return "SELECT K.KYOGINO, K.KYOGIMEI FROM TBL_KYOGI K INNER JOIN TBL_SYUMOKU_MASTER S ON S.SYUMOKUNO = K.SYUMOKUNO"
					+ " WHERE K.TAIKAINO = @TAIKAINO AND S.SYUMOKUKUBUN = @SYUMOKUKUBUN ORDER BY K.KYOGINO";
			}
		}
	}
	public class SQL_SEL1201Parameters
	{
		public int TAIKAINO { get; set; }
		public int SYUMOKUKUBUN { get; set; }
	}
	public class SQL_SEL1201Unit
	{
		public int KYOGINO { get; set; }
		public string KYOGIMEI { get; set; }
	}

	/// <summary>混成競技組合せ：混成競技の構成種目（順に）と、その種目のラウンドの組の競技状態（最も進んでいない組）。</summary>
	public class SQL_SEL1202 : QueryEvaluator<SQL_SEL1202Parameters, SQL_SEL1202Unit>
	{
		public SQL_SEL1202() { }
		public SQL_SEL1202(SQL_SEL1202Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The correlated subquery takes the lowest KYOGIFLG over every heat of every round
				// whose SUBNO is the component number. For example, heat states 2, 2 and 1 report
				// 1. It yields NULL when the component has no heat rows. Components follow the
				// master's ID order.
				return "SELECT M.KONSEINO AS SYUMOKUNO, S.SYUMOKUMEI, S.KIROKUKUBUN, (SELECT MIN(U.KYOGIFLG) FROM TBL_KUMI U WHERE"
					+ " U.TAIKAINO = K.TAIKAINO AND U.KYOGINO = K.KYOGINO AND U.SUBNO = M.KONSEINO) AS KYOGIFLG FROM TBL_KYOGI K"
					+ " INNER JOIN TBL_KONSEI_MASTER M ON M.SYUMOKUNO = K.SYUMOKUNO INNER JOIN TBL_SYUMOKU_MASTER S ON S.SYUMOKUNO ="
					+ " M.KONSEINO WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO ORDER BY M.ID";
			}
		}
	}
	public class SQL_SEL1202Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL1202Unit
	{
		/// <summary>
		/// Aliased from KONSEINO; this is the component event number used as SUBNO of its rounds
		/// and as SEL1208's SYUMOKUNO.
		/// </summary>
		public int SYUMOKUNO { get; set; }
		public string SYUMOKUMEI { get; set; }
		public int KIROKUKUBUN { get; set; }
		public int KYOGIFLG { get; set; }
	}

	/// <summary>混成集計競技者：混成競技の集計（順位・総得点・コメント）と競技者、所属、オープン参加。</summary>
	public class SQL_SEL1205 : QueryEvaluator<SQL_SEL1205Parameters, SQL_SEL1205Unit>
	{
		public SQL_SEL1205() { }
		public SQL_SEL1205(SQL_SEL1205Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The query is driven by the totals table, and the LEFT JOINs keep total rows
				// whose competitor or affiliation is missing, with null names. A missing entry row
				// gives OPENFLG 0. Rows are sorted by competitor number, not by rank.
				return "SELECT KS.KYOGISYANO, KS.JYUNI, KS.TOKUTEN, KS.RCOMMENT, P.NUMBER1, P.NUMBER2, P.KYOGISYAMEI, P.KYOGISYAKANA,"
					+ " P.KOJINSYOZOKUTIMEI, Z.SYOZOKUMEI, Z.SYOZOKUKANA, ISNULL(SK.OPENFLG, 0) AS OPENFLG FROM TBL_KONSEI_SYUKEI KS"
					+ " LEFT JOIN TBL_KYOGISYA P ON P.TAIKAINO = KS.TAIKAINO AND P.KYOGISYANO = KS.KYOGISYANO LEFT JOIN TBL_SYOZOKU Z"
					+ " ON Z.TAIKAINO = P.TAIKAINO AND Z.SYOZOKUNO = P.SYOZOKUNO1 LEFT JOIN TBL_SANKAKYOGI SK ON SK.TAIKAINO ="
					+ " KS.TAIKAINO AND SK.KYOGINO = KS.KYOGINO AND SK.KYOGISYANO = KS.KYOGISYANO WHERE KS.TAIKAINO = @TAIKAINO AND"
					+ " KS.KYOGINO = @KYOGINO ORDER BY KS.KYOGISYANO";
			}
		}
	}
	public class SQL_SEL1205Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL1205Unit
	{
		public int KYOGISYANO { get; set; }
		public int JYUNI { get; set; }
		public int TOKUTEN { get; set; }
		public string RCOMMENT { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
		public int OPENFLG { get; set; }
	}

	/// <summary>コメントマスタ（番号と略称）。</summary>
	public class SQL_SEL1206 : QueryEvaluator<NoParameters, SQL_SEL1206Unit>
	{
		public SQL_SEL1206() { }
		protected override string Statement
		{
			get
			{
				// Reads the whole comment master in number order with no filter, with the same
				// columns SEL0e0c returns for one number.
				return "SELECT COMMENTNO, COMMENTRYAKU FROM TBL_COMMENT ORDER BY COMMENTNO";
			}
		}
	}
	public class SQL_SEL1206Unit
	{
		public int COMMENTNO { get; set; }
		public string COMMENTRYAKU { get; set; }
	}

	/// <summary>
	/// 競技者個人別の記録：混成競技の構成種目 1 つについて、種目別得点（TBL_KONSEI_KOBETU）のある競技者と、その種目の
	/// ラウンドに割り当てられた競技者（出欠は TBL_LANE）。
	/// </summary>
	public class SQL_SEL1208 : QueryEvaluator<SQL_SEL1208Parameters, SQL_SEL1208Unit>
	{
		public SQL_SEL1208() { }
		public SQL_SEL1208(SQL_SEL1208Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The FULL OUTER JOIN returns competitors with a score row, competitors with a
				// lane, and competitors with both. COALESCE takes the competitor number from
				// whichever side exists. The lane subquery groups all lanes of the component's
				// rounds per competitor, so MAX collapses, for example, SYUKKETU 0 and 1 into 1.
				// Empty lanes are excluded. Missing sides give SYUKKETU, KIROKU and TOKUTENFLGCODE
				// 0, and ORDER BY uses the coalesced number.
				return "SELECT COALESCE(KB.KYOGISYANO, L.KYOGISYANO) AS KYOGISYANO, ISNULL(L.SYUKKETU, 0) AS SYUKKETU, ISNULL(KB.KIROKU,"
					+ " 0) AS KIROKU, KB.KIROKUFLG, KB.KAZE, KB.TOKUTEN, ISNULL(KB.TOKUTENFLG, 0) AS TOKUTENFLGCODE FROM (SELECT"
					+ " KYOGISYANO, KIROKU, KIROKUFLG, KAZE, TOKUTEN, TOKUTENFLG FROM TBL_KONSEI_KOBETU WHERE TAIKAINO = @TAIKAINO AND"
					+ " KYOGINO = @KYOGINO AND SYUMOKUNO = @SYUMOKUNO) KB FULL OUTER JOIN (SELECT KYOGISYANO, MAX(SYUKKETU) AS SYUKKETU"
					+ " FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SYUMOKUNO AND KYOGISYANO IS NOT NULL"
					+ " GROUP BY KYOGISYANO) L ON L.KYOGISYANO = KB.KYOGISYANO ORDER BY KYOGISYANO";
			}
		}
	}
	public class SQL_SEL1208Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SYUMOKUNO { get; set; }
	}
	public class SQL_SEL1208Unit
	{
		public int KYOGISYANO { get; set; }
		public int SYUKKETU { get; set; }
		public decimal KIROKU { get; set; }
		public string KIROKUFLG { get; set; }
		public string KAZE { get; set; }
		public int TOKUTEN { get; set; }
		/// <summary>TOKUTENFLG 列の値（行の読み込みは列挙型へ変換しないため、数値で受けます）。</summary>
		public int TOKUTENFLGCODE { get; set; }
		/// <summary>
		/// The cast does not check the value. Code 2 gives Edit, while code 0 gives (ScoreStatus)0,
		/// which matches no named member and stands for a score not yet totalled.
		/// </summary>
		public ScoreStatus TOKUTENFLG
		{
			get { return (ScoreStatus)TOKUTENFLGCODE; }
		}
	}

	/// <summary>混成の歴代記録の種目別記録（TBL_REKIDAI_KONSEI、ID 順）。</summary>
	public class SQL_SEL120b : QueryEvaluator<SQL_SEL120bParameters, SQL_SEL120bUnit>
	{
		public SQL_SEL120b() { }
		public SQL_SEL120b(SQL_SEL120bParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Selects the component rows of one historical record, identified by REKIDAINO, in
				// ID order.
				return "SELECT ID, SYUMOKUNO, KIROKU, SOKUTEI FROM TBL_REKIDAI_KONSEI WHERE TAIKAINO = @TAIKAINO AND REKIDAINO ="
					+ " @REKIDAINO ORDER BY ID";
			}
		}
	}
	public class SQL_SEL120bParameters
	{
		public int TAIKAINO { get; set; }
		public int REKIDAINO { get; set; }
	}
	public class SQL_SEL120bUnit
	{
		public int ID { get; set; }
		public int SYUMOKUNO { get; set; }
		public decimal KIROKU { get; set; }
		public int SOKUTEI { get; set; }
	}

	/// <summary>未登録選手：混成競技に参加登録（TBL_SANKAKYOGI）があり、まだ集計（TBL_KONSEI_SYUKEI）にない競技者。</summary>
	public class SQL_SEL120c : QueryEvaluator<SQL_SEL120cParameters, SQL_SEL120cUnit>
	{
		public SQL_SEL120c() { }
		public SQL_SEL120c(SQL_SEL120cParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// NOT EXISTS keeps entrants of the combined event who have no row in
				// TBL_KONSEI_SYUKEI. As soon as a total row is inserted for a competitor, that
				// competitor drops out of this list. A null OPENFLG is read as 0.
				return "SELECT SK.KYOGISYANO, ISNULL(SK.OPENFLG, 0) AS OPENFLG, P.NUMBER1, P.NUMBER2, P.KYOGISYAMEI, P.KYOGISYAKANA,"
					+ " P.KOJINSYOZOKUTIMEI, Z.SYOZOKUMEI, Z.SYOZOKUKANA FROM TBL_SANKAKYOGI SK LEFT JOIN TBL_KYOGISYA P ON P.TAIKAINO"
					+ " = SK.TAIKAINO AND P.KYOGISYANO = SK.KYOGISYANO LEFT JOIN TBL_SYOZOKU Z ON Z.TAIKAINO = P.TAIKAINO AND"
					+ " Z.SYOZOKUNO = P.SYOZOKUNO1 WHERE SK.TAIKAINO = @TAIKAINO AND SK.KYOGINO = @KYOGINO AND NOT EXISTS (SELECT 1"
					+ " FROM TBL_KONSEI_SYUKEI KS WHERE KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGINO = SK.KYOGINO AND KS.KYOGISYANO ="
					+ " SK.KYOGISYANO) ORDER BY SK.KYOGISYANO";
			}
		}
	}
	public class SQL_SEL120cParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL120cUnit
	{
		public int KYOGISYANO { get; set; }
		public int OPENFLG { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
	}
}

namespace MiteVio.DRADEBEX.CoreGadgets
{
	/// <summary>
	/// 混成競技の種目別得点の集計状態（TBL_KONSEI_KOBETU.TOKUTENFLG）。0（NULL）は未集計です。
	/// </summary>
	public enum ScoreStatus
	{
		/// <summary>集計済み。</summary>
		Normal = 1,
		/// <summary>記録訂正により得点を編集済み。</summary>
		Edit = 2,
	}
}
