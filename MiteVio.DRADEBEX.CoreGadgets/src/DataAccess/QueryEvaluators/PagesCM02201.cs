/*
 * Reads the data the relay member screen needs. Each class returns its SQL text from Statement.
 * Each parameters class has one property for every @ placeholder, and each unit class has one
 * property for every selected column. The queries join order, team, competitor and affiliation
 * tables. Each runner comes back with a display-ready gender letter and the name of their first
 * affiliation. Rows are narrowed by tournament plus the event, sub, round, heat and lane keys used
 * across these evaluators. No class here writes anything or holds state beyond the parameters it
 * is built with.
 */
using System;

// 009 CM02201（リレー・駅伝の競技者追加）が使う評価子です（RollCall）。
// 性別は 02_procedures.sql と同じく SEIBETU 1 を「男」、2 を「女」の文字で返します。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>登録済みオーダー：組・レーン（チーム）の走順の競技者（SOUJUN 順）。</summary>
	public class SQL_SEL0402 : QueryEvaluator<SQL_SEL0402Parameters, SQL_SEL0402Unit>
	{
		public SQL_SEL0402() { }
		public SQL_SEL0402(SQL_SEL0402Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The LEFT JOIN keeps an order row even when no competitor record matches it. Name
				// and number columns then come back NULL, and SEIBETU becomes the empty string
				// through the CASE's ELSE, which also catches a NULL gender. Legs with no
				// KYOGISYANO are dropped by the IS NOT NULL test. A team with legs 1, 2 and 4
				// filled returns three rows, ordered 1, 2, 4.
				return "SELECT O.SOUJUN, O.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA,"
					+ " CASE WHEN K.SEIBETU = 1 THEN '男' WHEN K.SEIBETU = 2 THEN '女' ELSE '' END AS SEIBETU, K.GAKUNEN, S.SYOZOKUMEI"
					+ " FROM TBL_ORDER O LEFT JOIN TBL_KYOGISYA K ON K.TAIKAINO = O.TAIKAINO AND K.KYOGISYANO = O.KYOGISYANO"
					+ " LEFT JOIN TBL_SYOZOKU S ON S.TAIKAINO = K.TAIKAINO AND S.SYOZOKUNO = K.SYOZOKUNO1"
					+ " WHERE O.TAIKAINO = @TAIKAINO AND O.KYOGINO = @KYOGINO AND O.SUBNO = @SUBNO AND O.ROUNDNO = @ROUNDNO"
					+ " AND O.KUMINO = @KUMINO AND O.LANE = @LANE AND O.KYOGISYANO IS NOT NULL ORDER BY O.SOUJUN";
			}
		}
	}
	/// <summary>
	/// The WHERE clause tests all six keys, so every property must be set to pick out the one lane
	/// of one heat in one round.
	/// </summary>
	public class SQL_SEL0402Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}
	public class SQL_SEL0402Unit
	{
		public int SOUJUN { get; set; }
		public int KYOGISYANO { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string SEIBETU { get; set; }
		public string GAKUNEN { get; set; }
		public string SYOZOKUMEI { get; set; }
	}

	/// <summary>チームの選手一覧：チーム構成の競技者とチーム名（TBL_TEAM の ID 順）。</summary>
	public class SQL_SEL0409 : QueryEvaluator<SQL_SEL0409Parameters, SQL_SEL0409Unit>
	{
		public SQL_SEL0409() { }
		public SQL_SEL0409(SQL_SEL0409Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The team is itself a row in TBL_KYOGISYA, read through alias M by T.TEAMNO.
				// TEAMMEI and TEAMKANA therefore repeat on every member row, and they are NULL if
				// that row is missing. The INNER JOIN on K drops any team entry whose member has
				// no competitor record, unlike SQL_SEL0402, which keeps such rows.
				return "SELECT T.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA, M.KYOGISYAMEI AS TEAMMEI,"
					+ " M.KYOGISYAKANA AS TEAMKANA, CASE WHEN K.SEIBETU = 1 THEN '男' WHEN K.SEIBETU = 2 THEN '女' ELSE '' END AS SEIBETU,"
					+ " K.GAKUNEN, S.SYOZOKUMEI FROM TBL_TEAM T"
					+ " INNER JOIN TBL_KYOGISYA K ON K.TAIKAINO = T.TAIKAINO AND K.KYOGISYANO = T.KYOGISYANO"
					+ " LEFT JOIN TBL_KYOGISYA M ON M.TAIKAINO = T.TAIKAINO AND M.KYOGISYANO = T.TEAMNO"
					+ " LEFT JOIN TBL_SYOZOKU S ON S.TAIKAINO = K.TAIKAINO AND S.SYOZOKUNO = K.SYOZOKUNO1"
					+ " WHERE T.TAIKAINO = @TAIKAINO AND T.TEAMNO = @TEAMNO ORDER BY T.ID";
			}
		}
	}
	public class SQL_SEL0409Parameters
	{
		public int TAIKAINO { get; set; }
		public int TEAMNO { get; set; }
	}
	public class SQL_SEL0409Unit
	{
		public int KYOGISYANO { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string TEAMMEI { get; set; }
		public string TEAMKANA { get; set; }
		public string SEIBETU { get; set; }
		public string GAKUNEN { get; set; }
		public string SYOZOKUMEI { get; set; }
	}

	/// <summary>種目の周回（ラップ）一覧（ID 順）。</summary>
	public class SQL_SEL040f : QueryEvaluator<SQL_SEL040fParameters, SQL_SEL040fUnit>
	{
		public SQL_SEL040f() { }
		public SQL_SEL040f(SQL_SEL040fParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			// Filtered by event type alone, with no tournament key, and ordered by ID rather than
			// by LAPNO.
			get { return "SELECT LAPNO FROM TBL_LAP WHERE SYUMOKUNO = @SYUMOKUNO ORDER BY ID"; }
		}
	}
	public class SQL_SEL040fParameters
	{
		public int SYUMOKUNO { get; set; }
	}
	public class SQL_SEL040fUnit
	{
		public int LAPNO { get; set; }
	}

	/// <summary>ナンバー（NUMBER2）で大会の競技者（チームを除く）を検索します。</summary>
	public class SQL_SEL0419 : QueryEvaluator<SQL_SEL0419Parameters, SQL_SEL0419Unit>
	{
		public SQL_SEL0419() { }
		public SQL_SEL0419(SQL_SEL0419Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// NUMBER2 is not treated as unique, so every competitor sharing the number comes
				// back, ordered by KYOGISYANO. ISNULL makes a NULL KYOGISYAFLG count as 0, so only
				// rows whose flag is exactly 1 are left out.
				return "SELECT K.KYOGISYANO, K.NUMBER1, K.NUMBER2,"
					+ " CASE WHEN K.SEIBETU = 1 THEN '男' WHEN K.SEIBETU = 2 THEN '女' ELSE '' END AS SEIBETU, K.GAKUNEN, S.SYOZOKUMEI"
					+ " FROM TBL_KYOGISYA K LEFT JOIN TBL_SYOZOKU S ON S.TAIKAINO = K.TAIKAINO AND S.SYOZOKUNO = K.SYOZOKUNO1"
					+ " WHERE K.TAIKAINO = @TAIKAINO AND K.NUMBER2 = @NUMBER2 AND ISNULL(K.KYOGISYAFLG, 0) <> 1 ORDER BY K.KYOGISYANO";
			}
		}
	}
	public class SQL_SEL0419Parameters
	{
		public int TAIKAINO { get; set; }
		public int? NUMBER2 { get; set; }
	}
	public class SQL_SEL0419Unit
	{
		public int KYOGISYANO { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string SEIBETU { get; set; }
		public string GAKUNEN { get; set; }
		public string SYOZOKUMEI { get; set; }
	}

	/// <summary>競技者の現在の氏名・カナ（改名後の名前は競技者テーブルに入る）。</summary>
	public class SQL_SEL041a : QueryEvaluator<SQL_SEL041aParameters, SQL_SEL041aUnit>
	{
		public SQL_SEL041a() { }
		public SQL_SEL041a(SQL_SEL041aParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			// Returns no row when the tournament and competitor pair has no match.
			get { return "SELECT KYOGISYAMEI, KYOGISYAKANA FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO"; }
		}
	}
	public class SQL_SEL041aParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SEL041aUnit
	{
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
	}

	/// <summary>指定ラウンドでチームが入った組とレーン。</summary>
	public class SQL_SEL0420 : QueryEvaluator<SQL_SEL0420Parameters, SQL_SEL0420Unit>
	{
		public SQL_SEL0420() { }
		public SQL_SEL0420(SQL_SEL0420Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// PRE_ROUNDNO and TEAMNO arrive as strings and are converted by CAST in SQL, so
				// "2" compares as round 2. A string that is not a whole number makes the statement
				// fail at run time instead of matching nothing. The team is found through
				// TBL_LANE.KYOGISYANO, the same column that holds individual competitors.
				return "SELECT KUMINO, LANE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = CAST(@PRE_ROUNDNO AS INT) AND KYOGISYANO = CAST(@TEAMNO AS INT) ORDER BY KUMINO, LANE";
			}
		}
	}
	public class SQL_SEL0420Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public string PRE_ROUNDNO { get; set; }
		public string TEAMNO { get; set; }
	}
	public class SQL_SEL0420Unit
	{
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}
}
