/*
 * Reads and writes for entering distance results in field events. The reads assemble a heat sheet
 * from the lanes, each competitor's current result, their best from the previous round and their
 * stored attempts. Further reads give PB/SB values, historical records with the comments they use,
 * and the member events of a combined event. Each update writes one narrow column group of a
 * single row, so the other columns of that row keep their values. An update whose key matches no
 * row changes nothing, so these statements assume the result or heat row already exists.
 */
using System;

// 004 CM02300（投てき・長さの跳躍の結果登録）が使う評価子です（ResultRegistration）。
// 結果（TBL_RESULT）の EXTEND1 は最高記録の風、EXTEND2 / EXTEND5 は TOP8（3 回目 / 5 回目の後）の試技順、EXTEND3 は得点です
// （EXTEND4 は 005 の得点手入力フラグ）。
// 試技（TBL_RESULT_SIGI）の EXTEND1 はその試技の風です。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>歴代記録：競技（種目・サブ番号）の歴代記録（歴代番号順）。</summary>
	public class SQL_SEL0607 : QueryEvaluator<SQL_SEL0607Parameters, SQL_SEL0607Unit>
	{
		public SQL_SEL0607() { }
		public SQL_SEL0607(SQL_SEL0607Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// ISNULL(SABUNO, 0) lets a caller pass SABUNO 0 to get records stored with a NULL
				// sub number. Records stored with an explicit 0 also match.
				return "SELECT REKIDAINO, KYOGINO, SABUNO, KIROKU, SENSYUMEI, SYOZOKUMEI, HIDUKE, SOKUTEI, KOJINSYOZOKUTIMEI, COMMENTNO"
					+ " FROM TBL_REKIDAI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND ISNULL(SABUNO, 0) = @SABUNO ORDER BY REKIDAINO";
			}
		}
	}
	public class SQL_SEL0607Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SABUNO { get; set; }
	}
	public class SQL_SEL0607Unit
	{
		public int REKIDAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SABUNO { get; set; }
		public decimal KIROKU { get; set; }
		public string SENSYUMEI { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string HIDUKE { get; set; }
		public int SOKUTEI { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public int COMMENTNO { get; set; }
	}

	/// <summary>合体競技の内訳：合体された競技（競技名と最初のサブ番号）。</summary>
	public class SQL_SEL0641 : QueryEvaluator<SQL_SEL0641Parameters, SQL_SEL0641Unit>
	{
		public SQL_SEL0641() { }
		public SQL_SEL0641(SQL_SEL0641Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// For each member event the subquery takes the lowest SUBNO in TBL_ROUND and falls
				// back to 1 when the event has no round rows: sub numbers 2 and 3 give 2, none
				// gives 1. The INNER JOIN drops member events that have no TBL_KYOGI row.
				return "SELECT G.KYOGINO, K.KYOGIMEI, ISNULL((SELECT MIN(R.SUBNO) FROM TBL_ROUND R WHERE R.TAIKAINO = G.TAIKAINO AND"
					+ " R.KYOGINO = G.KYOGINO), 1) AS SUBNO FROM TBL_GATTAI G INNER JOIN TBL_KYOGI K ON K.TAIKAINO = G.TAIKAINO AND"
					+ " K.KYOGINO = G.KYOGINO WHERE G.TAIKAINO = @TAIKAINO AND G.GATTAINO = @GATTAINO ORDER BY G.KYOGINO";
			}
		}
	}
	public class SQL_SEL0641Parameters
	{
		public int TAIKAINO { get; set; }
		public int GATTAINO { get; set; }
	}
	/// <summary>
	/// SUBNO is the value after that fallback, so it is never NULL.
	/// </summary>
	public class SQL_SEL0641Unit
	{
		public int KYOGINO { get; set; }
		public string KYOGIMEI { get; set; }
		public int SUBNO { get; set; }
	}

	/// <summary>歴代記録コメントマスタ：歴代記録に付けられたコメント。</summary>
	public class SQL_SEL0643 : QueryEvaluator<NoParameters, SQL_SEL0643Unit>
	{
		/// <summary>
		/// Only a parameterless constructor is given, since the statement has no placeholders.
		/// </summary>
		public SQL_SEL0643() { }
		protected override string Statement
		{
			get
			{
				// There is no tournament filter, so a comment is listed if any record of any
				// tournament uses it. IN lists each comment once however many records share it.
				// SQL_SEL060a reads the same master without this filter.
				return "SELECT C.COMMENTNO, C.COMMENTRYAKU, C.COMMENTMEI FROM TBL_COMMENT C WHERE C.COMMENTNO IN"
					+ " (SELECT COMMENTNO FROM TBL_REKIDAI) ORDER BY C.COMMENTNO";
			}
		}
	}
	public class SQL_SEL0643Unit
	{
		public int COMMENTNO { get; set; }
		public string COMMENTRYAKU { get; set; }
		public string COMMENTMEI { get; set; }
	}

	/// <summary>組の入力中フラグ（入力している端末と機能フラグ）の更新。</summary>
	public class SQL_UPD062d : QueryEvaluator<SQL_UPD062dParameters>
	{
		public SQL_UPD062d() { }
		public SQL_UPD062d(SQL_UPD062dParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Writes HOST and KINOUFLG together for one heat. A heat key with no TBL_KUMI row
				// updates nothing, and the statement itself raises no error.
				return "UPDATE TBL_KUMI SET HOST = @HOST, KINOUFLG = @KINOUFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"
					+ " AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}
	}
	public class SQL_UPD062dParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public string HOST { get; set; }
		public int KINOUFLG { get; set; }
	}

	/// <summary>
	/// 投てき・長さの跳躍用 選手一覧：組のレーンの競技者、参加競技、結果。PREKIROKU は前のラウンド（ROUNDNO_PRE、-1 は無し）の記録。
	/// </summary>
	public class SQL_SEL062e : QueryEvaluator<SQL_SEL062eParameters, SQL_SEL062eUnit>
	{
		public SQL_SEL062e() { }
		public SQL_SEL062e(SQL_SEL062eParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			// The query starts from TBL_LANE, so every occupied lane appears even before it has a
			// result. In that case the LEFT JOIN yields 0 for JYUNI, KIROKU and PLUS, and NULL for
			// RCOMMENT, KAZE, TOKUTEN and both TOP8 columns. Lanes whose competitor has no
			// TBL_KYOGISYA row are dropped by the INNER JOIN.
			get
			{
				// PREKIROKU is the best KIROKU of round ROUNDNO_PRE over the lanes this competitor
				// held in that round. M.KUMINO = Q.KUMINO pairs each heat with its own lane, so a
				// matching lane number from a different heat is not counted. For example, 7.45 in
				// heat 2 lane 4 gives 7.45. When no result row matches, MAX yields NULL and ISNULL
				// turns it into 0; with ROUNDNO_PRE -1, PREKIROKU is 0 unless round -1 has
				// results.
				return "SELECT L.LANE, L.KYOGISYANO, P.NUMBER1, P.NUMBER2, P.KYOGISYAMEI, P.KYOGISYAKANA, P.GAKUNEN, P.SEINEN,"
					+ " P.KOJINSYOZOKUTIMEI, S.SYOZOKUMEI, S.SYOZOKUKANA, L.SYUKKETU, ISNULL(A.OPENFLG, 0) AS OPENFLG,"
					+ " ISNULL(R.JYUNI, 0) AS JYUNI, ISNULL(R.KIROKU, 0) AS KIROKU, ISNULL(R.PLUS, 0) AS PLUS, R.RCOMMENT,"
					+ " R.EXTEND1 AS KAZE, R.EXTEND3 AS TOKUTEN, R.EXTEND2 AS TOP8SIGIJYUN3, R.EXTEND5 AS TOP8SIGIJYUN5,"
					+ " ISNULL((SELECT MAX(Q.KIROKU) FROM TBL_RESULT Q WHERE Q.TAIKAINO = L.TAIKAINO AND Q.KYOGINO = L.KYOGINO AND"
					+ " Q.SUBNO = L.SUBNO AND Q.ROUNDNO = @ROUNDNO_PRE AND Q.LANE IN (SELECT M.LANE FROM TBL_LANE M WHERE"
					+ " M.TAIKAINO = Q.TAIKAINO AND M.KYOGINO = Q.KYOGINO AND M.SUBNO = Q.SUBNO AND M.ROUNDNO = Q.ROUNDNO AND"
					+ " M.KUMINO = Q.KUMINO AND M.KYOGISYANO = L.KYOGISYANO)), 0) AS PREKIROKU"
					+ " FROM TBL_LANE L INNER JOIN TBL_KYOGISYA P ON P.TAIKAINO = L.TAIKAINO AND P.KYOGISYANO = L.KYOGISYANO"
					+ " LEFT JOIN TBL_SYOZOKU S ON S.TAIKAINO = P.TAIKAINO AND S.SYOZOKUNO = P.SYOZOKUNO1"
					+ " LEFT JOIN TBL_SANKAKYOGI A ON A.TAIKAINO = L.TAIKAINO AND A.KYOGINO = L.KYOGINO AND A.KYOGISYANO = L.KYOGISYANO"
					+ " LEFT JOIN TBL_RESULT R ON R.TAIKAINO = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND R.SUBNO = L.SUBNO AND"
					+ " R.ROUNDNO = L.ROUNDNO AND R.KUMINO = L.KUMINO AND R.LANE = L.LANE WHERE L.TAIKAINO = @TAIKAINO AND"
					+ " L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.ROUNDNO = @ROUNDNO AND L.KUMINO = @KUMINO"
					+ " AND L.KYOGISYANO IS NOT NULL ORDER BY L.LANE";
			}
		}
	}
	/// <summary>
	/// ROUNDNO_PRE is used only inside the PREKIROKU subquery; the other five keys select the heat.
	/// </summary>
	public class SQL_SEL062eParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int ROUNDNO_PRE { get; set; }
	}
	/// <summary>
	/// KAZE, TOKUTEN and the two TOP8 values are read as strings straight from the EXTEND columns.
	/// OPENFLG reads 0 when the competitor has no TBL_SANKAKYOGI row for the event.
	/// </summary>
	public class SQL_SEL062eUnit
	{
		public int LANE { get; set; }
		public int KYOGISYANO { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string GAKUNEN { get; set; }
		public string SEINEN { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
		public int SYUKKETU { get; set; }
		public int OPENFLG { get; set; }
		public int JYUNI { get; set; }
		public decimal KIROKU { get; set; }
		public int PLUS { get; set; }
		public string RCOMMENT { get; set; }
		public string KAZE { get; set; }
		public string TOKUTEN { get; set; }
		public string TOP8SIGIJYUN3 { get; set; }
		public string TOP8SIGIJYUN5 { get; set; }
		public decimal PREKIROKU { get; set; }
	}

	/// <summary>投てき・長さの跳躍用 試技データ：レーンの試技ごとの記録と風。</summary>
	public class SQL_SEL062f : QueryEvaluator<SQL_SEL062fParameters, SQL_SEL062fUnit>
	{
		public SQL_SEL062f() { }
		public SQL_SEL062f(SQL_SEL062fParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Attempts come back in SIGINO order. A lane with no stored attempts returns no
				// rows.
				return "SELECT SIGINO, KIROKU, EXTEND1 AS KAZE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"
					+ " AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE ORDER BY SIGINO";
			}
		}
	}
	public class SQL_SEL062fParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}
	public class SQL_SEL062fUnit
	{
		public int SIGINO { get; set; }
		public decimal KIROKU { get; set; }
		public string KAZE { get; set; }
	}

	/// <summary>参加競技の拡張情報：大会の競技者ごとの自己ベスト（PB）とシーズンベスト（SB）。</summary>
	public class SQL_SELb722 : QueryEvaluator<SQL_SELb722Parameters, SQL_SELb722Unit>
	{
		public SQL_SELb722() { }
		public SQL_SELb722(SQL_SELb722Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Covers every competitor with an extension row for the event, not only one heat,
				// so rows are matched to lanes by KYOGISYANO.
				return "SELECT KYOGISYANO, PERSONALBESTKIROKU, KIROKUFLG_PB, SEASONBESTKIROKU, KIROKUFLG_SB FROM TBL_SANKAKYOGI_EXTE"
					+ " WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO ORDER BY KYOGISYANO";
			}
		}
	}
	public class SQL_SELb722Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SELb722Unit
	{
		public int KYOGISYANO { get; set; }
		public decimal PERSONALBESTKIROKU { get; set; }
		public int KIROKUFLG_PB { get; set; }
		public decimal SEASONBESTKIROKU { get; set; }
		public int KIROKUFLG_SB { get; set; }
	}

	/// <summary>結果の TOP8（3 回目の後）の試技順の更新。</summary>
	public class SQL_UPD0630 : QueryEvaluator<SQL_UPD0630Parameters>
	{
		public SQL_UPD0630() { }
		public SQL_UPD0630(SQL_UPD0630Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Only EXTEND2 changes, so EXTEND5 and the mark, rank and wind of the same result
				// row keep their values.
				return "UPDATE TBL_RESULT SET EXTEND2 = @EXTEND2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
	}
	public class SQL_UPD0630Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public string EXTEND2 { get; set; }
	}

	/// <summary>結果の TOP8（5 回目の後）の試技順の更新。</summary>
	public class SQL_UPD0631 : QueryEvaluator<SQL_UPD0631Parameters>
	{
		public SQL_UPD0631() { }
		public SQL_UPD0631(SQL_UPD0631Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Only EXTEND5 changes; EXTEND2 on the same row stays as it was.
				return "UPDATE TBL_RESULT SET EXTEND5 = @EXTEND5 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
	}
	public class SQL_UPD0631Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public string EXTEND5 { get; set; }
	}

	/// <summary>結果の記録（最高記録とその風）の更新。</summary>
	public class SQL_UPD0632 : QueryEvaluator<SQL_UPD0632Parameters>
	{
		public SQL_UPD0632() { }
		public SQL_UPD0632(SQL_UPD0632Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The best mark and its wind are set in the same statement. The stored KIROKU and
				// EXTEND1 therefore always come from one call and are never written separately
				// here.
				return "UPDATE TBL_RESULT SET KIROKU = @KIROKU, EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"
					+ " AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
	}
	public class SQL_UPD0632Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public decimal KIROKU { get; set; }
		public string EXTEND1 { get; set; }
	}
}
