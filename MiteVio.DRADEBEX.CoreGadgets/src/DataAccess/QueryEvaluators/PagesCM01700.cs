// 003 CM01700（組分編集）が使う評価子です（ProgramOrganization、CompetitionManagement、ResultRegistration、RollCall、MixedTotal、CombineEvents、Press）。
// 文はスキーマ（Database/）の表に対するもので、値はすべて @名前 のパラメータで受け取ります。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>組分編集の競技者行（SEL0301/0339/030a/0338/030b/0319/0310 の共通の列）。CM01700DataUnit の元になります。</summary>
	public class CM01700EntryUnit
	{
		/// <summary>
		/// KUMINO and LANE are 0 in rows from statements that list competitors not yet placed
		/// (SQL_SEL0301, SQL_SEL0339, SQL_SEL0319). Rows read from TBL_LANE carry the real heat and
		/// lane numbers.
		/// </summary>
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int KYOGISYANO { get; set; }
		/// <summary>
		/// NUMBER1 is text and NUMBER2 is numeric. In every statement of this shape, both come
		/// straight from TBL_KYOGISYA.
		/// </summary>
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		/// <summary>
		/// SYOZOKUNO is filled from K.SYOZOKUNO1 through a column alias, so only the first
		/// affiliation is shown. The affiliation and region columns come from LEFT JOINs, so a
		/// competitor without a matching TBL_SYOZOKU row still yields a row.
		/// </summary>
		public int SYOZOKUNO { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUTIMEI { get; set; }
		/// <summary>
		/// KOJINSYOZOKUTIMEI is read from the competitor row itself. SYOZOKUTIMEI, by contrast, is
		/// reached through the affiliation's SYOZOKUTINO.
		/// </summary>
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string GAKUNEN { get; set; }
		public string SEINEN { get; set; }
		/// <summary>
		/// In the entry-list and placed-lane statements, KIROKU, KIROKUFLG and OPENFLG hold the
		/// entry record from TBL_SANKAKYOGI. In SQL_SEL030b, SQL_SEL0319 and SQL_SEL0310, KIROKU is
		/// a result from TBL_RESULT and both flags are the literal 0.
		/// </summary>
		public decimal KIROKU { get; set; }
		public int KIROKUFLG { get; set; }
		public int OPENFLG { get; set; }
		/// <summary>
		/// JYUNI is the literal 0 except where TBL_RESULT is joined. There it is the result's rank,
		/// wrapped in ISNULL to 0 in SQL_SEL030b and SQL_SEL0310.
		/// </summary>
		public int JYUNI { get; set; }
		/// <summary>
		/// EXTEND2 is an empty string literal where no result is joined. Otherwise it is the
		/// result's own EXTEND2 column.
		/// </summary>
		public string EXTEND2 { get; set; }
	}

	/// <summary>出場者（参加競技）一覧。組・レーンは未定（0）。</summary>
	public class SQL_SEL0301 : QueryEvaluator<SQL_SEL0301Parameters, SQL_SEL0301Unit>
	{
		/// <summary>
		/// Each evaluator has a parameterless constructor and one that hands its parameter object
		/// to the QueryEvaluator base. The same pair repeats in every class below except
		/// SQL_SEL0423.
		/// </summary>
		public SQL_SEL0301() { }
		public SQL_SEL0301(SQL_SEL0301Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Statement returns fixed text in which only the @ placeholders vary. Their names match
		/// the properties of the paired Parameters class.
		/// </summary>
		protected override string Statement
		{
			get
			{
				// The statement starts from TBL_SANKAKYOGI, so only competitors entered in
				// @KYOGINO appear. The inner join to TBL_KYOGISYA applies the KYOGISYAFLG filter
				// and drops entries without a competitor row. Affiliation and region are LEFT
				// JOINs, and the region table is matched by SYOZOKUTINO alone. KUMINO, LANE and
				// JYUNI are literal 0 and EXTEND2 is '' so the row fits CM01700EntryUnit. Rows
				// come back in competitor number order.
				return "SELECT 0 AS KUMINO, 0 AS LANE, K.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA,"
					+ " K.SYOZOKUNO1 AS SYOZOKUNO, Y.SYOZOKUMEI, Y.SYOZOKUKANA, Y.SYOZOKUTINO, T.SYOZOKUTIMEI, K.KOJINSYOZOKUTIMEI,"
					+ " K.GAKUNEN, K.SEINEN, S.KIROKU, S.KIROKUFLG, S.OPENFLG, 0 AS JYUNI, '' AS EXTEND2 FROM TBL_SANKAKYOGI S JOIN"
					+ " TBL_KYOGISYA K ON K.TAIKAINO = S.TAIKAINO AND K.KYOGISYANO = S.KYOGISYANO LEFT JOIN TBL_SYOZOKU Y ON"
					+ " Y.TAIKAINO = K.TAIKAINO AND Y.SYOZOKUNO = K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI T ON T.SYOZOKUTINO ="
					+ " Y.SYOZOKUTINO WHERE S.TAIKAINO = @TAIKAINO AND S.KYOGINO = @KYOGINO AND K.KYOGISYAFLG = @KYOGISYAFLG ORDER"
					+ " BY K.KYOGISYANO";
			}
		}
	}
	/// <summary>
	/// Only competitors whose stored KYOGISYAFLG equals this value are listed; the value is
	/// compared as given.
	/// </summary>
	public class SQL_SEL0301Parameters
	{
		/// <summary>
		/// Every Parameters class in the file carries TAIKAINO, and every statement except
		/// SQL_SEL0423 uses it to stay within one tournament's rows.
		/// </summary>
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYAFLG { get; set; }
	}
	/// <summary>
	/// Adds no members of its own. It gives the evaluator a distinct row type while sharing the
	/// CM01700EntryUnit columns.
	/// </summary>
	public class SQL_SEL0301Unit : CM01700EntryUnit
	{
	}

	/// <summary>混成競技の出場者一覧。</summary>
	public class SQL_SEL0339 : QueryEvaluator<SQL_SEL0339Parameters, SQL_SEL0339Unit>
	{
		public SQL_SEL0339() { }
		public SQL_SEL0339(SQL_SEL0339Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The statement text is identical to SQL_SEL0301's, including the entry table,
				// joins, filter and ordering. Only the evaluator and row types differ.
				return "SELECT 0 AS KUMINO, 0 AS LANE, K.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA,"
					+ " K.SYOZOKUNO1 AS SYOZOKUNO, Y.SYOZOKUMEI, Y.SYOZOKUKANA, Y.SYOZOKUTINO, T.SYOZOKUTIMEI, K.KOJINSYOZOKUTIMEI,"
					+ " K.GAKUNEN, K.SEINEN, S.KIROKU, S.KIROKUFLG, S.OPENFLG, 0 AS JYUNI, '' AS EXTEND2 FROM TBL_SANKAKYOGI S JOIN"
					+ " TBL_KYOGISYA K ON K.TAIKAINO = S.TAIKAINO AND K.KYOGISYANO = S.KYOGISYANO LEFT JOIN TBL_SYOZOKU Y ON"
					+ " Y.TAIKAINO = K.TAIKAINO AND Y.SYOZOKUNO = K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI T ON T.SYOZOKUTINO ="
					+ " Y.SYOZOKUTINO WHERE S.TAIKAINO = @TAIKAINO AND S.KYOGINO = @KYOGINO AND K.KYOGISYAFLG = @KYOGISYAFLG ORDER"
					+ " BY K.KYOGISYANO";
			}
		}
	}
	/// <summary>
	/// Same three values as SQL_SEL0301Parameters, with the same meaning in the statement.
	/// </summary>
	public class SQL_SEL0339Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYAFLG { get; set; }
	}
	public class SQL_SEL0339Unit : CM01700EntryUnit
	{
	}

	/// <summary>組分済みの組・レーンと競技者。</summary>
	public class SQL_SEL030a : QueryEvaluator<SQL_SEL030aParameters, SQL_SEL030aUnit>
	{
		public SQL_SEL030a() { }
		public SQL_SEL030a(SQL_SEL030aParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Reading from TBL_LANE returns placed lanes only, and the IS NOT NULL test skips
				// lane rows with no competitor. TBL_SANKAKYOGI is a LEFT JOIN here, so a placed
				// competitor with no entry row for @KYOGINO still appears, with NULL entry-record
				// columns from the query. Ordering is heat, then lane: heat 1 lanes 1 to 8 come
				// before heat 2 lane 1.
				return "SELECT L.KUMINO, L.LANE, K.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA, K.SYOZOKUNO1 AS"
					+ " SYOZOKUNO, Y.SYOZOKUMEI, Y.SYOZOKUKANA, Y.SYOZOKUTINO, T.SYOZOKUTIMEI, K.KOJINSYOZOKUTIMEI, K.GAKUNEN,"
					+ " K.SEINEN, S.KIROKU, S.KIROKUFLG, S.OPENFLG, 0 AS JYUNI, '' AS EXTEND2 FROM TBL_LANE L JOIN TBL_KYOGISYA K ON"
					+ " K.TAIKAINO = L.TAIKAINO AND K.KYOGISYANO = L.KYOGISYANO LEFT JOIN TBL_SYOZOKU Y ON Y.TAIKAINO = K.TAIKAINO"
					+ " AND Y.SYOZOKUNO = K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI T ON T.SYOZOKUTINO = Y.SYOZOKUTINO LEFT JOIN"
					+ " TBL_SANKAKYOGI S ON S.TAIKAINO = L.TAIKAINO AND S.KYOGINO = L.KYOGINO AND S.KYOGISYANO = L.KYOGISYANO WHERE"
					+ " L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.ROUNDNO = @ROUNDNO AND"
					+ " L.KYOGISYANO IS NOT NULL ORDER BY L.KUMINO, L.LANE";
			}
		}
	}
	/// <summary>
	/// TAIKAINO, KYOGINO, SUBNO and ROUNDNO together select one round. Heats are not filtered, so
	/// every heat of that round comes back.
	/// </summary>
	public class SQL_SEL030aParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SEL030aUnit : CM01700EntryUnit
	{
	}

	/// <summary>混成競技（最終種目）の組分済みの組・レーンと競技者。</summary>
	public class SQL_SEL0338 : QueryEvaluator<SQL_SEL0338Parameters, SQL_SEL0338Unit>
	{
		public SQL_SEL0338() { }
		public SQL_SEL0338(SQL_SEL0338Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Same statement text as SQL_SEL030a, filter and ordering included.
				return "SELECT L.KUMINO, L.LANE, K.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA, K.SYOZOKUNO1 AS"
					+ " SYOZOKUNO, Y.SYOZOKUMEI, Y.SYOZOKUKANA, Y.SYOZOKUTINO, T.SYOZOKUTIMEI, K.KOJINSYOZOKUTIMEI, K.GAKUNEN,"
					+ " K.SEINEN, S.KIROKU, S.KIROKUFLG, S.OPENFLG, 0 AS JYUNI, '' AS EXTEND2 FROM TBL_LANE L JOIN TBL_KYOGISYA K ON"
					+ " K.TAIKAINO = L.TAIKAINO AND K.KYOGISYANO = L.KYOGISYANO LEFT JOIN TBL_SYOZOKU Y ON Y.TAIKAINO = K.TAIKAINO"
					+ " AND Y.SYOZOKUNO = K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI T ON T.SYOZOKUTINO = Y.SYOZOKUTINO LEFT JOIN"
					+ " TBL_SANKAKYOGI S ON S.TAIKAINO = L.TAIKAINO AND S.KYOGINO = L.KYOGINO AND S.KYOGISYANO = L.KYOGISYANO WHERE"
					+ " L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.ROUNDNO = @ROUNDNO AND"
					+ " L.KYOGISYANO IS NOT NULL ORDER BY L.KUMINO, L.LANE";
			}
		}
	}
	/// <summary>
	/// Same four round-key values as SQL_SEL030aParameters.
	/// </summary>
	public class SQL_SEL0338Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SEL0338Unit : CM01700EntryUnit
	{
	}

	/// <summary>次ラウンドの組分済みの組・レーンと、前ラウンドの記録・順位。</summary>
	public class SQL_SEL030b : QueryEvaluator<SQL_SEL030bParameters, SQL_SEL030bUnit>
	{
		public SQL_SEL030b() { }
		public SQL_SEL030b(SQL_SEL030bParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// L is the lane in @ROUNDNO_NOW. P finds the same competitor's lane in
				// @ROUNDNO_PRE of the same competition and SUBNO, and R is the result at P's heat
				// and lane. For example, a competitor now in round 2 heat 1 lane 4 who ran in
				// round 1 heat 3 lane 6 gets the result keyed round 1, heat 3, lane 6. With no
				// earlier lane or no result, ISNULL makes KIROKU and JYUNI 0 and EXTEND2 is NULL.
				// KIROKUFLG and OPENFLG are always 0.
				return "SELECT L.KUMINO, L.LANE, K.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA, K.SYOZOKUNO1 AS"
					+ " SYOZOKUNO, Y.SYOZOKUMEI, Y.SYOZOKUKANA, Y.SYOZOKUTINO, T.SYOZOKUTIMEI, K.KOJINSYOZOKUTIMEI, K.GAKUNEN,"
					+ " K.SEINEN, ISNULL(R.KIROKU, 0) AS KIROKU, 0 AS KIROKUFLG, 0 AS OPENFLG, ISNULL(R.JYUNI, 0) AS JYUNI,"
					+ " R.EXTEND2 FROM TBL_LANE L JOIN TBL_KYOGISYA K ON K.TAIKAINO = L.TAIKAINO AND K.KYOGISYANO = L.KYOGISYANO"
					+ " LEFT JOIN TBL_SYOZOKU Y ON Y.TAIKAINO = K.TAIKAINO AND Y.SYOZOKUNO = K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI T"
					+ " ON T.SYOZOKUTINO = Y.SYOZOKUTINO LEFT JOIN TBL_LANE P ON P.TAIKAINO = L.TAIKAINO AND P.KYOGINO = L.KYOGINO"
					+ " AND P.SUBNO = L.SUBNO AND P.ROUNDNO = @ROUNDNO_PRE AND P.KYOGISYANO = L.KYOGISYANO LEFT JOIN TBL_RESULT R ON"
					+ " R.TAIKAINO = P.TAIKAINO AND R.KYOGINO = P.KYOGINO AND R.SUBNO = P.SUBNO AND R.ROUNDNO = P.ROUNDNO AND"
					+ " R.KUMINO = P.KUMINO AND R.LANE = P.LANE WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO ="
					+ " @SUBNO AND L.ROUNDNO = @ROUNDNO_NOW AND L.KYOGISYANO IS NOT NULL ORDER BY L.KUMINO, L.LANE";
			}
		}
	}
	/// <summary>
	/// ROUNDNO_NOW selects the lanes listed and ROUNDNO_PRE the round whose results are attached.
	/// The statement does not require the two to be adjacent round numbers.
	/// </summary>
	public class SQL_SEL030bParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO_NOW { get; set; }
		public int ROUNDNO_PRE { get; set; }
	}
	public class SQL_SEL030bUnit : CM01700EntryUnit
	{
	}

	/// <summary>前ラウンドで進出（PLUS）となった競技者と記録・順位。組・レーンは未定（0）。</summary>
	public class SQL_SEL0319 : QueryEvaluator<SQL_SEL0319Parameters, SQL_SEL0319Unit>
	{
		public SQL_SEL0319() { }
		public SQL_SEL0319(SQL_SEL0319Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The inner JOIN to TBL_RESULT plus R.PLUS > 0 keeps only previous-round lanes
				// whose result marks them as advancing. Lanes without a result row are dropped,
				// not zeroed. Heats are pooled (KUMINO and LANE are output as 0) and sorted by
				// rank, then record: two heat winners both ranked 1 are ordered by KIROKU
				// ascending. Unlike SQL_SEL030b, KIROKU and JYUNI are not wrapped in ISNULL.
				return "SELECT 0 AS KUMINO, 0 AS LANE, K.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA,"
					+ " K.SYOZOKUNO1 AS SYOZOKUNO, Y.SYOZOKUMEI, Y.SYOZOKUKANA, Y.SYOZOKUTINO, T.SYOZOKUTIMEI, K.KOJINSYOZOKUTIMEI,"
					+ " K.GAKUNEN, K.SEINEN, R.KIROKU, 0 AS KIROKUFLG, 0 AS OPENFLG, R.JYUNI, R.EXTEND2 FROM TBL_LANE L JOIN"
					+ " TBL_KYOGISYA K ON K.TAIKAINO = L.TAIKAINO AND K.KYOGISYANO = L.KYOGISYANO LEFT JOIN TBL_SYOZOKU Y ON"
					+ " Y.TAIKAINO = K.TAIKAINO AND Y.SYOZOKUNO = K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI T ON T.SYOZOKUTINO ="
					+ " Y.SYOZOKUTINO JOIN TBL_RESULT R ON R.TAIKAINO = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND R.SUBNO = L.SUBNO"
					+ " AND R.ROUNDNO = L.ROUNDNO AND R.KUMINO = L.KUMINO AND R.LANE = L.LANE WHERE L.TAIKAINO = @TAIKAINO AND"
					+ " L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.ROUNDNO = @ROUNDNO_PRE AND R.PLUS > 0 ORDER BY R.JYUNI,"
					+ " R.KIROKU";
			}
		}
	}
	/// <summary>
	/// ROUNDNO_PRE is the only round number used, because nothing is read from the round being
	/// filled.
	/// </summary>
	public class SQL_SEL0319Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO_PRE { get; set; }
	}
	public class SQL_SEL0319Unit : CM01700EntryUnit
	{
	}

	/// <summary>進出者編集：前ラウンドの結果（順位・記録・進出）。</summary>
	public class SQL_SEL0310 : QueryEvaluator<SQL_SEL0310Parameters, SQL_SEL0310Unit>
	{
		public SQL_SEL0310() { }
		public SQL_SEL0310(SQL_SEL0310Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Like SQL_SEL030a, this lists the placed lanes of one round. It also joins the
				// result of the same heat and lane, so a lane with no result row reports KIROKU,
				// JYUNI and PLUS as 0. The ORDER BY uses the raw R.JYUNI, not the ISNULL value,
				// followed by heat and lane. SQL Server sorts NULL first in ascending order, so
				// lanes without a result row come before rank 1.
				return "SELECT L.KUMINO, L.LANE, K.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA, K.SYOZOKUNO1 AS"
					+ " SYOZOKUNO, Y.SYOZOKUMEI, Y.SYOZOKUKANA, Y.SYOZOKUTINO, T.SYOZOKUTIMEI, K.KOJINSYOZOKUTIMEI, K.GAKUNEN,"
					+ " K.SEINEN, ISNULL(R.KIROKU, 0) AS KIROKU, 0 AS KIROKUFLG, 0 AS OPENFLG, ISNULL(R.JYUNI, 0) AS JYUNI,"
					+ " R.EXTEND2, ISNULL(R.PLUS, 0) AS PLUS FROM TBL_LANE L JOIN TBL_KYOGISYA K ON K.TAIKAINO = L.TAIKAINO AND"
					+ " K.KYOGISYANO = L.KYOGISYANO LEFT JOIN TBL_SYOZOKU Y ON Y.TAIKAINO = K.TAIKAINO AND Y.SYOZOKUNO ="
					+ " K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI T ON T.SYOZOKUTINO = Y.SYOZOKUTINO LEFT JOIN TBL_RESULT R ON R.TAIKAINO"
					+ " = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND R.SUBNO = L.SUBNO AND R.ROUNDNO = L.ROUNDNO AND R.KUMINO ="
					+ " L.KUMINO AND R.LANE = L.LANE WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND"
					+ " L.ROUNDNO = @ROUNDNO AND L.KYOGISYANO IS NOT NULL ORDER BY R.JYUNI, L.KUMINO, L.LANE";
			}
		}
	}
	/// <summary>
	/// One round, all heats; the heat and lane of each row come from TBL_LANE.
	/// </summary>
	public class SQL_SEL0310Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SEL0310Unit : CM01700EntryUnit
	{
		/// <summary>
		/// PLUS is the advance value from TBL_RESULT, or 0 when the lane has no result row.
		/// SQL_SEL0319 counts any value above 0 as advancing.
		/// </summary>
		public int PLUS { get; set; }
	}

	/// <summary>混成競技の構成種目（KONSEINO = 構成種目の種目番号 = レーンの SUBNO、ID = 実施順）。最後の種目が先頭。</summary>
	public class SQL_SEL0306 : QueryEvaluator<SQL_SEL0306Parameters, SQL_SEL0306Unit>
	{
		public SQL_SEL0306() { }
		public SQL_SEL0306(SQL_SEL0306Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// KONSEINO is selected twice, once under the alias SYUMOKUNO, so both properties
				// of each row hold the same number. The competition's SYUMOKUNO in TBL_KYOGI
				// selects the master rows, and ID DESC puts the highest ID first. A competition
				// whose event has no master rows returns no rows.
				return "SELECT C.KONSEINO, C.KONSEINO AS SYUMOKUNO FROM TBL_KYOGI G JOIN TBL_KONSEI_MASTER C ON C.SYUMOKUNO ="
					+ " G.SYUMOKUNO WHERE G.TAIKAINO = @TAIKAINO AND G.KYOGINO = @KYOGINO ORDER BY C.ID DESC";
			}
		}
	}
	/// <summary>
	/// Only the competition key is needed, because the component list comes from the master table
	/// by event number.
	/// </summary>
	public class SQL_SEL0306Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL0306Unit
	{
		/// <summary>
		/// Equal to SYUMOKUNO in every row, since both are filled from the same column.
		/// </summary>
		public int KONSEINO { get; set; }
		public int SYUMOKUNO { get; set; }
	}

	/// <summary>ラウンドの組と競技状態。</summary>
	public class SQL_SEL030f : QueryEvaluator<SQL_SEL030fParameters, SQL_SEL030fUnit>
	{
		public SQL_SEL030f() { }
		public SQL_SEL030f(SQL_SEL030fParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// One row per TBL_KUMI heat of the round, in heat order, with KYOGIFLG as stored.
				// An empty result means the round has no heats defined.
				return "SELECT KUMINO, KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = @ROUNDNO ORDER BY KUMINO";
			}
		}
	}
	public class SQL_SEL030fParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SEL030fUnit
	{
		/// <summary>
		/// KYOGIFLG is returned unchanged; the statement does not interpret it.
		/// </summary>
		public int KUMINO { get; set; }
		public int KYOGIFLG { get; set; }
	}

	/// <summary>リレーの走順（組）。</summary>
	public class SQL_SEL0313 : QueryEvaluator<SQL_SEL0313Parameters, SQL_SEL0313Unit>
	{
		public SQL_SEL0313() { }
		public SQL_SEL0313(SQL_SEL0313Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Reads every lane's runners for one heat. Sorting by lane, then SOUJUN, keeps
				// each team's runners together: lane 3 legs 1 to 4, then lane 4 legs 1 to 4.
				return "SELECT KYOGISYANO, LANE, SOUJUN FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO ="
					+ " @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO ORDER BY LANE, SOUJUN";
			}
		}
	}
	public class SQL_SEL0313Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}
	public class SQL_SEL0313Unit
	{
		/// <summary>
		/// KYOGISYANO here is the individual runner stored in TBL_ORDER for that leg.
		/// </summary>
		public int KYOGISYANO { get; set; }
		public int LANE { get; set; }
		public int SOUJUN { get; set; }
	}

	/// <summary>リレーの走順（レーン）。</summary>
	public class SQL_SEL033b : QueryEvaluator<SQL_SEL033bParameters, SQL_SEL033bUnit>
	{
		public SQL_SEL033b() { }
		public SQL_SEL033b(SQL_SEL033bParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Narrows SQL_SEL0313 to a single lane, so the rows are one team's runners in
				// SOUJUN order.
				return "SELECT KYOGISYANO, SOUJUN FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE ORDER BY SOUJUN";
			}
		}
	}
	public class SQL_SEL033bParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}
	public class SQL_SEL033bUnit
	{
		public int KYOGISYANO { get; set; }
		public int SOUJUN { get; set; }
	}

	/// <summary>ラウンドの開始レーンとレーン数。</summary>
	public class SQL_SEL0320 : QueryEvaluator<SQL_SEL0320Parameters, SQL_SEL0320Unit>
	{
		public SQL_SEL0320() { }
		public SQL_SEL0320(SQL_SEL0320Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Reads one TBL_ROUND row by its four key values. An unknown round returns no row.
				return "SELECT KAISILANE, LANESUU FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = @ROUNDNO";
			}
		}
	}
	public class SQL_SEL0320Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SEL0320Unit
	{
		/// <summary>
		/// KAISILANE is read here as an integer column. SQL_UPD0307 writes it from a string by
		/// casting.
		/// </summary>
		public int KAISILANE { get; set; }
		public int LANESUU { get; set; }
	}

	/// <summary>ラウンドの組数と進出条件（通過記録は数値の文字列、空は NULL）。</summary>
	public class SQL_SEL0322 : QueryEvaluator<SQL_SEL0322Parameters, SQL_SEL0322Unit>
	{
		public SQL_SEL0322() { }
		public SQL_SEL0322(SQL_SEL0322Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// NULLIF turns an empty TUKAKIROKU string into NULL, so a blank qualifying record
				// is returned as missing rather than as ''. KUMISUU, PLUS and TYAKUDORI are
				// returned as stored.
				return "SELECT KUMISUU, PLUS, NULLIF(TUKAKIROKU, '') AS TUKAKIROKU, TYAKUDORI FROM TBL_ROUND WHERE TAIKAINO ="
					+ " @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}
	}
	public class SQL_SEL0322Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SEL0322Unit
	{
		/// <summary>
		/// PLUS here is read from TBL_ROUND, so it is one value for the whole round. The PLUS read
		/// from TBL_RESULT elsewhere is per lane.
		/// </summary>
		public int KUMISUU { get; set; }
		public int PLUS { get; set; }
		public decimal TUKAKIROKU { get; set; }
		public int TYAKUDORI { get; set; }
	}

	/// <summary>参加競技の件数。</summary>
	public class SQL_SEL0331 : QueryEvaluator<SQL_SEL0331Parameters, SQL_SEL0331Unit>
	{
		public SQL_SEL0331() { }
		public SQL_SEL0331(SQL_SEL0331Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// COUNT(*) always yields exactly one row. A COUNT of 0 means the competitor has no
				// entry row for this competition.
				return "SELECT COUNT(*) AS COUNT FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO"
					+ " = @KYOGISYANO";
			}
		}
	}
	public class SQL_SEL0331Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SEL0331Unit
	{
		/// <summary>
		/// COUNT receives the COUNT(*) result through the alias of the same name.
		/// </summary>
		public int COUNT { get; set; }
	}

	/// <summary>競技者の参加競技の記録（資格記録）。</summary>
	public class SQL_SEL0332 : QueryEvaluator<SQL_SEL0332Parameters, SQL_SEL0332Unit>
	{
		public SQL_SEL0332() { }
		public SQL_SEL0332(SQL_SEL0332Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Returns the entry record and its flag. No row comes back when the competitor is
				// not entered in @KYOGINO.
				return "SELECT KIROKU, KIROKUFLG FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO"
					+ " = @KYOGISYANO";
			}
		}
	}
	public class SQL_SEL0332Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SEL0332Unit
	{
		public decimal KIROKU { get; set; }
		public int KIROKUFLG { get; set; }
	}

	/// <summary>競技者の前ラウンドの結果。</summary>
	public class SQL_SEL0333 : QueryEvaluator<SQL_SEL0333Parameters, SQL_SEL0333Unit>
	{
		public SQL_SEL0333() { }
		public SQL_SEL0333(SQL_SEL0333Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// An inner JOIN goes from the competitor's lane in one round to the result at the
				// same heat and lane, so a placed competitor without a result row returns nothing.
				// When the result exists but JYUNI is NULL, ISNULL gives RANK 0. The alias RANK,
				// not JYUNI, matches the unit property.
				return "SELECT R.KIROKU, ISNULL(R.JYUNI, 0) AS RANK, R.EXTEND2 FROM TBL_LANE L JOIN TBL_RESULT R ON R.TAIKAINO ="
					+ " L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND R.SUBNO = L.SUBNO AND R.ROUNDNO = L.ROUNDNO AND R.KUMINO = L.KUMINO"
					+ " AND R.LANE = L.LANE WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.ROUNDNO"
					+ " = @ROUNDNO AND L.KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	/// <summary>
	/// ROUNDNO is the round whose result is wanted. The heat is found from the competitor's lane,
	/// so it is not a parameter.
	/// </summary>
	public class SQL_SEL0333Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SEL0333Unit
	{
		public decimal KIROKU { get; set; }
		/// <summary>
		/// RANK carries the result's JYUNI under another name, as aliased in the statement.
		/// </summary>
		public int RANK { get; set; }
		public string EXTEND2 { get; set; }
	}

	/// <summary>競技のチーム構成（リレーのメンバー）。</summary>
	public class SQL_SEL0335 : QueryEvaluator<SQL_SEL0335Parameters, SQL_SEL0335Unit>
	{
		public SQL_SEL0335() { }
		public SQL_SEL0335(SQL_SEL0335Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// TBL_TEAM is linked to entries through M.TEAMNO = S.KYOGISYANO, so only teams
				// entered in @KYOGINO contribute. Every TBL_TEAM row of such a team is returned,
				// ordered by ID.
				return "SELECT M.ID FROM TBL_TEAM M JOIN TBL_SANKAKYOGI S ON S.TAIKAINO = M.TAIKAINO AND S.KYOGISYANO = M.TEAMNO"
					+ " WHERE M.TAIKAINO = @TAIKAINO AND S.KYOGINO = @KYOGINO ORDER BY M.ID";
			}
		}
	}
	public class SQL_SEL0335Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL0335Unit
	{
		public int ID { get; set; }
	}

	/// <summary>競技（SUBNO）のレーンに入っている競技者の件数。</summary>
	public class SQL_SEL0336 : QueryEvaluator<SQL_SEL0336Parameters, SQL_SEL0336Unit>
	{
		public SQL_SEL0336() { }
		public SQL_SEL0336(SQL_SEL0336Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Counts filled lanes across every round and heat of the SUBNO, because ROUNDNO is
				// not filtered. A COUNT of 0 means nobody has been placed in it yet.
				return "SELECT COUNT(*) AS COUNT FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND KYOGISYANO IS NOT NULL";
			}
		}
	}
	public class SQL_SEL0336Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
	}
	public class SQL_SEL0336Unit
	{
		public int COUNT { get; set; }
	}

	/// <summary>競技（SUBNO）のラウンド。</summary>
	public class SQL_SEL0337 : QueryEvaluator<SQL_SEL0337Parameters, SQL_SEL0337Unit>
	{
		public SQL_SEL0337() { }
		public SQL_SEL0337(SQL_SEL0337Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// One row per round defined for the SUBNO, ascending, so the first row holds the
				// lowest round number.
				return "SELECT ROUNDNO FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO ORDER BY"
					+ " ROUNDNO";
			}
		}
	}
	public class SQL_SEL0337Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
	}
	public class SQL_SEL0337Unit
	{
		public int ROUNDNO { get; set; }
	}

	/// <summary>組の結果（EXTEND1）。</summary>
	public class SQL_SEL0340 : QueryEvaluator<SQL_SEL0340Parameters, SQL_SEL0340Unit>
	{
		public SQL_SEL0340() { }
		public SQL_SEL0340(SQL_SEL0340Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// A correlated subquery fetches the competitor from TBL_LANE at the same heat and
				// lane; if no lane row matches, KYOGISYANO is NULL. The unqualified KYOGINO,
				// SUBNO, ROUNDNO and KUMINO in the WHERE refer to R, the only table in the outer
				// FROM. There is one row per result lane of the heat, in lane order.
				return "SELECT LANE, EXTEND1, (SELECT L.KYOGISYANO FROM TBL_LANE L WHERE L.TAIKAINO = R.TAIKAINO AND L.KYOGINO ="
					+ " R.KYOGINO AND L.SUBNO = R.SUBNO AND L.ROUNDNO = R.ROUNDNO AND L.KUMINO = R.KUMINO AND L.LANE = R.LANE) AS"
					+ " KYOGISYANO FROM TBL_RESULT R WHERE R.TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND"
					+ " ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO ORDER BY LANE";
			}
		}
	}
	public class SQL_SEL0340Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}
	public class SQL_SEL0340Unit
	{
		public int LANE { get; set; }
		/// <summary>
		/// KYOGISYANO comes from the lane table through the subquery, not from TBL_RESULT.
		/// </summary>
		public int KYOGISYANO { get; set; }
		public string EXTEND1 { get; set; }
	}

	/// <summary>組の試技の高さ（試技番号ごと、組分変更後の組へ引き継ぐ）。</summary>
	public class SQL_SEL0341 : QueryEvaluator<SQL_SEL0341Parameters, SQL_SEL0341Unit>
	{
		public SQL_SEL0341() { }
		public SQL_SEL0341(SQL_SEL0341Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Grouping by SIGINO with MAX collapses all lanes of the heat into one value per
				// attempt number. For example, attempt 1 stored as 1.80 for lanes 2 and 5 and
				// attempt 2 as 1.85 gives two rows, (1, 1.80) and (2, 1.85). A heat without
				// attempt rows returns nothing.
				return "SELECT SIGINO, MAX(KIROKU) AS KIROKU FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"
					+ " AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO GROUP BY SIGINO ORDER BY SIGINO";
			}
		}
	}
	public class SQL_SEL0341Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}
	public class SQL_SEL0341Unit
	{
		public int SIGINO { get; set; }
		public decimal KIROKU { get; set; }
	}

	/// <summary>組に結果が入っているか。</summary>
	public class SQL_SEL0342 : QueryEvaluator<SQL_SEL0342Parameters, SQL_SEL0342Unit>
	{
		public SQL_SEL0342() { }
		public SQL_SEL0342(SQL_SEL0342Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Returns each result row of the heat with its lane and record. An empty result
				// means the heat has no TBL_RESULT rows.
				return "SELECT LANE, KIROKU FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND"
					+ " ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO ORDER BY LANE";
			}
		}
	}
	public class SQL_SEL0342Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}
	public class SQL_SEL0342Unit
	{
		public int LANE { get; set; }
		public decimal KIROKU { get; set; }
	}

	/// <summary>組の開始・招集時刻と場所。</summary>
	public class SQL_SELb750 : QueryEvaluator<SQL_SELb750Parameters, SQL_SELb750Unit>
	{
		public SQL_SELb750() { }
		public SQL_SELb750(SQL_SELb750Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Reads a single heat by its full key. KAISI and SYOSYU are returned as stored
				// text.
				return "SELECT KUMINO, KAISI, SYOSYU, BASYO FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO"
					+ " = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}
	}
	public class SQL_SELb750Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}
	public class SQL_SELb750Unit
	{
		public int KUMINO { get; set; }
		public string KAISI { get; set; }
		public string SYOSYU { get; set; }
		public string BASYO { get; set; }
	}

	/// <summary>競技者の参加競技。</summary>
	public class SQL_SELb751 : QueryEvaluator<SQL_SELb751Parameters, SQL_SELb751Unit>
	{
		public SQL_SELb751() { }
		public SQL_SELb751(SQL_SELb751Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Lists every competition the competitor is entered in for the tournament, without
				// an ORDER BY, so row order is not fixed.
				return "SELECT KYOGINO FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_SELb751Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SELb751Unit
	{
		public int KYOGINO { get; set; }
	}

	/// <summary>競技に参加していて、どの組にも入っていない競技者（一覧の列：ナンバー、氏名、カナ、所属、競技者番号）。</summary>
	public class SQL_SELb752 : QueryEvaluator<SQL_SELb752Parameters, SQL_SELb752Unit>
	{
		public SQL_SELb752() { }
		public SQL_SELb752(SQL_SELb752Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// NOT EXISTS checks TBL_LANE across every SUBNO, round and heat of @KYOGINO, so a
				// competitor placed in any of them is left out. NUMBER1 is aliased to NUMBER to
				// match the unit. The affiliation LEFT JOIN keeps competitors with no TBL_SYOZOKU
				// row.
				return "SELECT K.NUMBER1 AS NUMBER, K.KYOGISYAMEI, K.KYOGISYAKANA, Y.SYOZOKUMEI, K.KYOGISYANO FROM TBL_KYOGISYA K"
					+ " LEFT JOIN TBL_SYOZOKU Y ON Y.TAIKAINO = K.TAIKAINO AND Y.SYOZOKUNO = K.SYOZOKUNO1 JOIN TBL_SANKAKYOGI S ON"
					+ " S.TAIKAINO = K.TAIKAINO AND S.KYOGISYANO = K.KYOGISYANO WHERE S.TAIKAINO = @TAIKAINO AND S.KYOGINO ="
					+ " @KYOGINO AND NOT EXISTS (SELECT 1 FROM TBL_LANE L WHERE L.TAIKAINO = S.TAIKAINO AND L.KYOGINO = S.KYOGINO"
					+ " AND L.KYOGISYANO = S.KYOGISYANO) ORDER BY K.KYOGISYANO";
			}
		}
	}
	public class SQL_SELb752Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SYUMOKUKUBUN { get; set; }
	}
	public class SQL_SELb752Unit
	{
		public string NUMBER { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string SYOZOKUMEI { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>同じナンバー、または同じ氏名・所属の別の競技者（重複確認）。</summary>
	public class SQL_SELb753 : QueryEvaluator<SQL_SELb753Parameters, SQL_SELb753Unit>
	{
		public SQL_SELb753() { }
		public SQL_SELb753(SQL_SELb753Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The competitor's own row is excluded by KYOGISYANO <> @KYOGISYANO, and only rows
				// with the same KYOGISYAFLG are compared. A row matches on the same NUMBER1 and
				// NUMBER2, where two NULL NUMBER2 values count as equal, or on the same name in
				// the same first affiliation. For example, @NUMBER1 '101' with @NUMBER2 NULL
				// matches a stored '101'/NULL but not '101'/2, while @NUMBER2 2 matches only
				// '101'/2.
				return "SELECT K.NUMBER1 AS NUMBER, K.KYOGISYAMEI, K.KYOGISYAKANA, Y.SYOZOKUMEI, K.KYOGISYANO FROM TBL_KYOGISYA K"
					+ " LEFT JOIN TBL_SYOZOKU Y ON Y.TAIKAINO = K.TAIKAINO AND Y.SYOZOKUNO = K.SYOZOKUNO1 WHERE K.TAIKAINO ="
					+ " @TAIKAINO AND K.KYOGISYAFLG = @KYOGISYAFLG AND K.KYOGISYANO <> @KYOGISYANO AND ((K.NUMBER1 = @NUMBER1 AND"
					+ " (K.NUMBER2 = @NUMBER2 OR (K.NUMBER2 IS NULL AND @NUMBER2 IS NULL))) OR (K.KYOGISYAMEI = @KYOGISYAMEI AND"
					+ " K.SYOZOKUNO1 = @SYOZOKUNO1)) ORDER BY K.KYOGISYANO";
			}
		}
	}
	public class SQL_SELb753Parameters
	{
		public int TAIKAINO { get; set; }
		public string NUMBER1 { get; set; }
		/// <summary>
		/// int? allows no second number to be given. The statement's IS NULL branch then matches
		/// only rows whose NUMBER2 is also NULL.
		/// </summary>
		public int? NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public int SYOZOKUNO1 { get; set; }
		public int KYOGISYAFLG { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SELb753Unit
	{
		public string NUMBER { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string SYOZOKUMEI { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>同じ氏名（チーム名）・所属の別の競技者（重複確認）。</summary>
	public class SQL_SELb765 : QueryEvaluator<SQL_SELb765Parameters, SQL_SELb765Unit>
	{
		public SQL_SELb765() { }
		public SQL_SELb765(SQL_SELb765Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Keeps only the name-and-affiliation test of SQL_SELb753. Two rows with the same
				// number but different names never match here.
				return "SELECT K.NUMBER1 AS NUMBER, K.KYOGISYAMEI, K.KYOGISYAKANA, Y.SYOZOKUMEI, K.KYOGISYANO FROM TBL_KYOGISYA K"
					+ " LEFT JOIN TBL_SYOZOKU Y ON Y.TAIKAINO = K.TAIKAINO AND Y.SYOZOKUNO = K.SYOZOKUNO1 WHERE K.TAIKAINO ="
					+ " @TAIKAINO AND K.KYOGISYAMEI = @KYOGISYAMEI AND K.SYOZOKUNO1 = @SYOZOKUNO1 AND K.KYOGISYAFLG = @KYOGISYAFLG"
					+ " AND K.KYOGISYANO <> @KYOGISYANO ORDER BY K.KYOGISYANO";
			}
		}
	}
	public class SQL_SELb765Parameters
	{
		public int TAIKAINO { get; set; }
		public string KYOGISYAMEI { get; set; }
		public int SYOZOKUNO1 { get; set; }
		public int KYOGISYAFLG { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SELb765Unit
	{
		public string NUMBER { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string SYOZOKUMEI { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>競技（SUBNO）のラウンド数。</summary>
	public class SQL_SELb755 : QueryEvaluator<SQL_SELb755Parameters, SQL_SELb755Unit>
	{
		public SQL_SELb755() { }
		public SQL_SELb755(SQL_SELb755Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// COUNT(*) returns one row even when the SUBNO has no rounds, in which case
				// ROUNDCOUNT is 0.
				return "SELECT COUNT(*) AS ROUNDCOUNT FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO ="
					+ " @SUBNO";
			}
		}
	}
	public class SQL_SELb755Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
	}
	public class SQL_SELb755Unit
	{
		public int ROUNDCOUNT { get; set; }
	}

	/// <summary>組・レーンの行（TBL_LANE）。あれば競技者を付け替え、なければ登録します。</summary>
	public class SQL_SELb771 : QueryEvaluator<SQL_SELb771Parameters, SQL_SELb771Unit>
	{
		public SQL_SELb771() { }
		public SQL_SELb771(SQL_SELb771Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Reads one lane slot by its full key. An empty result means there is no TBL_LANE
				// row for that heat and lane. A returned row shows who holds the slot now.
				return "SELECT KYOGISYANO FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND"
					+ " ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
	}
	public class SQL_SELb771Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}
	public class SQL_SELb771Unit
	{
		public int KYOGISYANO { get; set; }
	}

	/// <summary>レーンの登録。</summary>
	public class SQL_INS0301 : QueryEvaluator<SQL_INS0301Parameters>
	{
		public SQL_INS0301() { }
		public SQL_INS0301(SQL_INS0301Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The VALUES list refers to placeholders by name, so the property order in
				// SQL_INS0301Parameters need not follow the column order.
				return "INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO, SYUKKETU) VALUES"
					+ " (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @KYOGISYANO, @SYUKKETU)";
			}
		}
	}
	public class SQL_INS0301Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		/// <summary>
		/// SYUKKETU is written exactly as given; the statement supplies no default.
		/// </summary>
		public int SYUKKETU { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>参加競技の登録。</summary>
	public class SQL_INS0304 : QueryEvaluator<SQL_INS0304Parameters>
	{
		public SQL_INS0304() { }
		public SQL_INS0304(SQL_INS0304Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Creates the entry row that SQL_SEL0301, SQL_SEL0331 and SQL_SEL0332 read. The
				// text is identical to SQL_INS0205's.
				return "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES (@TAIKAINO,"
					+ " @KYOGISYANO, @KYOGINO, @KIROKU, @OPENFLG, @KIROKUFLG)";
			}
		}
	}
	public class SQL_INS0304Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public decimal KIROKU { get; set; }
		public int KIROKUFLG { get; set; }
		public int OPENFLG { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>組の追加。</summary>
	public class SQL_INS0306 : QueryEvaluator<SQL_INS0306Parameters>
	{
		public SQL_INS0306() { }
		public SQL_INS0306(SQL_INS0306Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Inserts one TBL_KUMI row with every column supplied by the parameters, including
				// ROLLCALLFLG, KYOGIFLG and HOST. The statement defaults nothing.
				return "INSERT INTO TBL_KUMI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KAISI, SYOSYU, BASYO, ROLLCALLFLG, KYOGIFLG,"
					+ " HOST, STARTTIME, LAPFLG, KINOUFLG) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @KAISI, @SYOSYU,"
					+ " @BASYO, @ROLLCALLFLG, @KYOGIFLG, @HOST, @STARTTIME, @LAPFLG, @KINOUFLG)";
			}
		}
	}
	public class SQL_INS0306Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public string KAISI { get; set; }
		public string SYOSYU { get; set; }
		public string BASYO { get; set; }
		public int ROLLCALLFLG { get; set; }
		public int KYOGIFLG { get; set; }
		public string HOST { get; set; }
		/// <summary>
		/// STARTTIME is decimal, while KAISI and SYOSYU are text.
		/// </summary>
		public decimal STARTTIME { get; set; }
		public int LAPFLG { get; set; }
		public int KINOUFLG { get; set; }
	}

	/// <summary>リレーの走順の登録。</summary>
	public class SQL_INS0308 : QueryEvaluator<SQL_INS0308Parameters>
	{
		public SQL_INS0308() { }
		public SQL_INS0308(SQL_INS0308Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Writes one row per runner. SOUJUN orders runners within a lane, and SQL_SEL0313
				// and SQL_SEL033b read them back in that order.
				return "INSERT INTO TBL_ORDER (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO) VALUES"
					+ " (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SOUJUN, @KYOGISYANO)";
			}
		}
	}
	public class SQL_INS0308Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int SOUJUN { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>開始レーン（画面の文字列）とレーン数。</summary>
	public class SQL_UPD0307 : QueryEvaluator<SQL_UPD0307Parameters>
	{
		public SQL_UPD0307() { }
		public SQL_UPD0307(SQL_UPD0307Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// KAISILANE arrives as text and is converted by CAST to INT in the database, so
				// '3' is stored as 3. A non-numeric string makes SQL Server raise a conversion
				// error, and nothing is written. LANESUU is written as given.
				return "UPDATE TBL_ROUND SET KAISILANE = CAST(@KAISILANE AS INT), LANESUU = @LANESUU WHERE TAIKAINO = @TAIKAINO AND"
					+ " KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}
	}
	public class SQL_UPD0307Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		/// <summary>
		/// Kept as a string; the conversion to a number happens inside the statement.
		/// </summary>
		public string KAISILANE { get; set; }
		public int LANESUU { get; set; }
	}

	/// <summary>組分状態。</summary>
	public class SQL_UPD0310 : QueryEvaluator<SQL_UPD0310Parameters>
	{
		public SQL_UPD0310() { }
		public SQL_UPD0310(SQL_UPD0310Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Changes only KUMIWAKEFLG of the round row; every other round setting is left as
				// stored.
				return "UPDATE TBL_ROUND SET KUMIWAKEFLG = @KUMIWAKEFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO ="
					+ " @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}
	}
	public class SQL_UPD0310Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		/// <summary>
		/// Written as given; the statement places no range on it.
		/// </summary>
		public int KUMIWAKEFLG { get; set; }
	}

	/// <summary>編集中の端末（ロック）。</summary>
	public class SQL_UPD0311 : QueryEvaluator<SQL_UPD0311Parameters>
	{
		public SQL_UPD0311() { }
		public SQL_UPD0311(SQL_UPD0311Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Writes HOST on the round row without checking the current value, so a second
				// call overwrites whatever host was recorded.
				return "UPDATE TBL_ROUND SET HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND"
					+ " ROUNDNO = @ROUNDNO";
			}
		}
	}
	public class SQL_UPD0311Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public string HOST { get; set; }
	}

	/// <summary>組数。</summary>
	public class SQL_UPD0321 : QueryEvaluator<SQL_UPD0321Parameters>
	{
		public SQL_UPD0321() { }
		public SQL_UPD0321(SQL_UPD0321Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Stores the heat count of the round. It adds or removes no TBL_KUMI rows;
				// SQL_INS0306 and SQL_DEL0309 act on those.
				return "UPDATE TBL_ROUND SET KUMISUU = @KUMISUU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = @ROUNDNO";
			}
		}
	}
	public class SQL_UPD0321Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMISUU { get; set; }
	}

	/// <summary>結果のレーンの競技者の付け替え（TBL_LANE）。</summary>
	public class SQL_UPD0322 : QueryEvaluator<SQL_UPD0322Parameters>
	{
		public SQL_UPD0322() { }
		public SQL_UPD0322(SQL_UPD0322Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Changes an existing lane slot only. If no TBL_LANE row has this key, no row
				// changes and nothing is inserted.
				return "UPDATE TBL_LANE SET KYOGISYANO = @KYOGISYANO WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO ="
					+ " @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
	}
	public class SQL_UPD0322Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>記録ありの組で空きレーンにした競技者のレーンの物理削除。</summary>
	public class SQL_DEL017b : QueryEvaluator<SQL_DEL017bParameters>
	{
		public SQL_DEL017b() { }
		public SQL_DEL017b(SQL_DEL017bParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Because KYOGISYANO is part of the condition, the row is removed only while the
				// lane still holds that competitor. If the slot has since been given to someone
				// else, nothing is deleted.
				return "DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO ="
					+ " @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_DEL017bParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>ラウンドの出発確認の削除。</summary>
	public class SQL_DEL019b : QueryEvaluator<SQL_DEL019bParameters>
	{
		public SQL_DEL019b() { }
		public SQL_DEL019b(SQL_DEL019bParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Removes the TBL_SHUPPATSU_KAKUNIN rows of every heat in the round.
				return "DELETE FROM TBL_SHUPPATSU_KAKUNIN WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND"
					+ " ROUNDNO = @ROUNDNO";
			}
		}
	}
	public class SQL_DEL019bParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}

	/// <summary>組のレーンの削除。</summary>
	public class SQL_DEL0301 : QueryEvaluator<SQL_DEL0301Parameters>
	{
		public SQL_DEL0301() { }
		public SQL_DEL0301(SQL_DEL0301Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Removes every lane of one heat, filled or empty. This statement touches TBL_LANE
				// only.
				return "DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO ="
					+ " @ROUNDNO AND KUMINO = @KUMINO";
			}
		}
	}
	public class SQL_DEL0301Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}

	/// <summary>ラウンドのレーンの削除。</summary>
	public class SQL_DEL0305 : QueryEvaluator<SQL_DEL0305Parameters>
	{
		public SQL_DEL0305() { }
		public SQL_DEL0305(SQL_DEL0305Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Same as SQL_DEL0301 without the heat filter, so every heat of the round loses
				// its lanes.
				return "DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO ="
					+ " @ROUNDNO";
			}
		}
	}
	public class SQL_DEL0305Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}

	/// <summary>ラウンドの組の削除。</summary>
	public class SQL_DEL0309 : QueryEvaluator<SQL_DEL0309Parameters>
	{
		public SQL_DEL0309() { }
		public SQL_DEL0309(SQL_DEL0309Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Removes all heats of the round from TBL_KUMI. This statement touches no other
				// table.
				return "DELETE FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO ="
					+ " @ROUNDNO";
			}
		}
	}
	public class SQL_DEL0309Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}

	/// <summary>ラウンドの結果の削除。</summary>
	public class SQL_DEL030a : QueryEvaluator<SQL_DEL030aParameters>
	{
		public SQL_DEL030a() { }
		public SQL_DEL030a(SQL_DEL030aParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Deletes the results of every heat in the round. SQL_DEL0601 limits the same
				// delete to one heat.
				return "DELETE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO ="
					+ " @ROUNDNO";
			}
		}
	}
	public class SQL_DEL030aParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}

	/// <summary>ラウンドの試技の削除。</summary>
	public class SQL_DEL030c : QueryEvaluator<SQL_DEL030cParameters>
	{
		public SQL_DEL030c() { }
		public SQL_DEL030c(SQL_DEL030cParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Removes attempt rows for every heat of the round. SQL_DEL0602 is the one-heat
				// form.
				return "DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO"
					+ " = @ROUNDNO";
			}
		}
	}
	public class SQL_DEL030cParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}

	/// <summary>組の走順の削除。</summary>
	public class SQL_DEL030e : QueryEvaluator<SQL_DEL030eParameters>
	{
		public SQL_DEL030e() { }
		public SQL_DEL030e(SQL_DEL030eParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Clears the relay order rows of every lane in one heat at once.
				return "DELETE FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO ="
					+ " @ROUNDNO AND KUMINO = @KUMINO";
			}
		}
	}
	public class SQL_DEL030eParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}

	/// <summary>参加競技の削除。</summary>
	public class SQL_DEL030f : QueryEvaluator<SQL_DEL030fParameters>
	{
		public SQL_DEL030f() { }
		public SQL_DEL030f(SQL_DEL030fParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Same statement as SQL_DEL0204. It removes one entry row and leaves the
				// competitor's lanes and TBL_SANKAKYOGI_EXTE rows as they are.
				return "DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_DEL030fParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>最大の所属番号。</summary>
	public class SQL_SEL0213 : QueryEvaluator<SQL_SEL0213Parameters, SQL_SEL0213Unit>
	{
		public SQL_SEL0213() { }
		public SQL_SEL0213(SQL_SEL0213Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// ISNULL turns the MAX over no rows into 0, so a tournament with no affiliations
				// returns 0 rather than NULL. With numbers 1, 2 and 7 stored, it returns 7.
				return "SELECT ISNULL(MAX(SYOZOKUNO), 0) AS MAX FROM TBL_SYOZOKU WHERE TAIKAINO = @TAIKAINO";
			}
		}
	}
	public class SQL_SEL0213Parameters
	{
		public int TAIKAINO { get; set; }
	}
	public class SQL_SEL0213Unit
	{
		public int MAX { get; set; }
	}

	/// <summary>最大の競技者番号。</summary>
	public class SQL_SEL0220 : QueryEvaluator<SQL_SEL0220Parameters, SQL_SEL0220Unit>
	{
		public SQL_SEL0220() { }
		public SQL_SEL0220(SQL_SEL0220Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Same pattern for competitor numbers: 0 when none exist, otherwise the highest,
				// whatever gaps lie below it.
				return "SELECT ISNULL(MAX(KYOGISYANO), 0) AS MAX FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO";
			}
		}
	}
	public class SQL_SEL0220Parameters
	{
		public int TAIKAINO { get; set; }
	}
	public class SQL_SEL0220Unit
	{
		public int MAX { get; set; }
	}

	/// <summary>所属の競技者。</summary>
	public class SQL_SEL0215 : QueryEvaluator<SQL_SEL0215Parameters, SQL_SEL0215Unit>
	{
		public SQL_SEL0215() { }
		public SQL_SEL0215(SQL_SEL0215Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Matches SYOZOKUNO1 only. Competitors whose second affiliation equals the value
				// are not returned.
				return "SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND SYOZOKUNO1 = @SYOZOKUNO1 ORDER BY"
					+ " KYOGISYANO";
			}
		}
	}
	public class SQL_SEL0215Parameters
	{
		public int TAIKAINO { get; set; }
		public int SYOZOKUNO1 { get; set; }
	}
	public class SQL_SEL0215Unit
	{
		public int KYOGISYANO { get; set; }
	}

	/// <summary>競技。</summary>
	public class SQL_SEL022f : QueryEvaluator<SQL_SEL022fParameters, SQL_SEL022fUnit>
	{
		public SQL_SEL022f() { }
		public SQL_SEL022f(SQL_SEL022fParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Reads one TBL_KYOGI row by its key. SQL_SEL1601 reads the first three of these
				// columns for the same key.
				return "SELECT SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, GATTAIFLG FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND"
					+ " KYOGINO = @KYOGINO";
			}
		}
	}
	public class SQL_SEL022fParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL022fUnit
	{
		public int SYUMOKUNO { get; set; }
		public int SYUBETUNO { get; set; }
		public int SEIBETUNO { get; set; }
		public string KYOGIMEI { get; set; }
		public int GATTAIFLG { get; set; }
	}

	/// <summary>競技者の参加競技。</summary>
	public class SQL_SEL0245 : QueryEvaluator<SQL_SEL0245Parameters, SQL_SEL0245Unit>
	{
		public SQL_SEL0245() { }
		public SQL_SEL0245(SQL_SEL0245Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Returns the competitor's entry rows in competition number order. These are the
				// columns of SQL_SELb721 without the extension part.
				return "SELECT KYOGINO, KIROKU, KIROKUFLG, OPENFLG FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO ="
					+ " @KYOGISYANO ORDER BY KYOGINO";
			}
		}
	}
	public class SQL_SEL0245Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SEL0245Unit
	{
		public int KYOGINO { get; set; }
		public decimal KIROKU { get; set; }
		public int KIROKUFLG { get; set; }
		public int OPENFLG { get; set; }
	}

	/// <summary>競技者が組に入っているレーンの件数。</summary>
	public class SQL_SEL0260 : QueryEvaluator<SQL_SEL0260Parameters, SQL_SEL0260Unit>
	{
		public SQL_SEL0260() { }
		public SQL_SEL0260(SQL_SEL0260Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Counts the competitor's lanes across every SUBNO, round and heat of the
				// competition. A competitor in round 1 heat 1 and round 2 heat 2 counts 2.
				return "SELECT COUNT(*) AS COUNT FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO ="
					+ " @KYOGISYANO";
			}
		}
	}
	public class SQL_SEL0260Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SEL0260Unit
	{
		public int COUNT { get; set; }
	}

	/// <summary>競技者の参加競技と PB/SB。</summary>
	public class SQL_SELb721 : QueryEvaluator<SQL_SELb721Parameters, SQL_SELb721Unit>
	{
		public SQL_SELb721() { }
		public SQL_SELb721(SQL_SELb721Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The LEFT JOIN keeps each entry even without a TBL_SANKAKYOGI_EXTE row. In that
				// case the PB, SB and EXTEND columns come back NULL from the query.
				return "SELECT S.KYOGINO, S.KIROKU, S.KIROKUFLG, S.OPENFLG, E.PERSONALBESTKIROKU, E.KIROKUFLG_PB, E.SEASONBESTKIROKU,"
					+ " E.KIROKUFLG_SB, E.EXTEND1, E.EXTEND2, E.EXTEND3, E.EXTEND4, E.EXTEND5, E.EXTEND6, E.EXTEND7, E.EXTEND8,"
					+ " E.EXTEND9 FROM TBL_SANKAKYOGI S LEFT JOIN TBL_SANKAKYOGI_EXTE E ON E.TAIKAINO = S.TAIKAINO AND E.KYOGINO ="
					+ " S.KYOGINO AND E.KYOGISYANO = S.KYOGISYANO WHERE S.TAIKAINO = @TAIKAINO AND S.KYOGISYANO = @KYOGISYANO ORDER"
					+ " BY S.KYOGINO";
			}
		}
	}
	public class SQL_SELb721Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SELb721Unit
	{
		public int KYOGINO { get; set; }
		public decimal KIROKU { get; set; }
		public int KIROKUFLG { get; set; }
		public int OPENFLG { get; set; }
		public decimal PERSONALBESTKIROKU { get; set; }
		public int KIROKUFLG_PB { get; set; }
		public decimal SEASONBESTKIROKU { get; set; }
		public int KIROKUFLG_SB { get; set; }
		/// <summary>
		/// EXTEND1 to EXTEND3 are typed int, EXTEND4 to EXTEND6 decimal, and EXTEND7 to EXTEND9
		/// string.
		/// </summary>
		public int EXTEND1 { get; set; }
		public int EXTEND2 { get; set; }
		public int EXTEND3 { get; set; }
		public decimal EXTEND4 { get; set; }
		public decimal EXTEND5 { get; set; }
		public decimal EXTEND6 { get; set; }
		public string EXTEND7 { get; set; }
		public string EXTEND8 { get; set; }
		public string EXTEND9 { get; set; }
	}

	/// <summary>競技者（所属・英字を含む）。</summary>
	public class SQL_SELb747 : QueryEvaluator<SQL_SELb747Parameters, SQL_SELb747Unit>
	{
		public SQL_SELb747() { }
		public SQL_SELb747(SQL_SELb747Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Uses four LEFT JOINs: affiliation through SYOZOKUNO1, region through the
				// affiliation, the competitor's extension row, and the affiliation's extension
				// keyed by Y. YE can therefore only be found when Y was. Y.SYOZOKUNO is returned
				// next to K.SYOZOKUNO1 and is NULL when no affiliation row exists.
				return "SELECT K.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.SYOZOKUNO1, K.SYOZOKUNO2, K.KYOGISYAMEI, K.KYOGISYAKANA,"
					+ " K.KYOGISYARYAKU, K.KYOGISYASEISIKI, K.RIKUREN, K.KOJINSYOZOKUTIMEI, K.GAKUNEN, K.SEINEN, K.GAPPI, K.SEIBETU,"
					+ " Y.SYOZOKUNO, Y.SYOZOKUMEI, Y.SYOZOKUTINO, T.SYOZOKUTIMEI, E.KYOGISYAMEI_E, E.COUNTRY, E.KOJINSYOZOKUTIMEI_E,"
					+ " YE.SYOZOKUMEI_E FROM TBL_KYOGISYA K LEFT JOIN TBL_SYOZOKU Y ON Y.TAIKAINO = K.TAIKAINO AND Y.SYOZOKUNO ="
					+ " K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI T ON T.SYOZOKUTINO = Y.SYOZOKUTINO LEFT JOIN TBL_KYOGISYA_EXTE E ON"
					+ " E.TAIKAINO = K.TAIKAINO AND E.KYOGISYANO = K.KYOGISYANO LEFT JOIN TBL_SYOZOKU_EXTE YE ON YE.TAIKAINO ="
					+ " Y.TAIKAINO AND YE.SYOZOKUNO = Y.SYOZOKUNO WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_SELb747Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SELb747Unit
	{
		public int KYOGISYANO { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public int SYOZOKUNO1 { get; set; }
		public int SYOZOKUNO2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string KYOGISYARYAKU { get; set; }
		public string KYOGISYASEISIKI { get; set; }
		public string RIKUREN { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string GAKUNEN { get; set; }
		public string SEINEN { get; set; }
		public string GAPPI { get; set; }
		public int SEIBETU { get; set; }
		public int SYOZOKUNO { get; set; }
		public string SYOZOKUMEI { get; set; }
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUTIMEI { get; set; }
		public string KYOGISYAMEI_E { get; set; }
		public string COUNTRY { get; set; }
		public string KOJINSYOZOKUTIMEI_E { get; set; }
		public string SYOZOKUMEI_E { get; set; }
	}

	/// <summary>所属（所属地を含む）。</summary>
	public class SQL_SELb748 : QueryEvaluator<SQL_SELb748Parameters, SQL_SELb748Unit>
	{
		public SQL_SELb748() { }
		public SQL_SELb748(SQL_SELb748Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Region comes through a LEFT JOIN, so an affiliation without a TBL_SYOZOKUTI row
				// is still returned, with SYOZOKUTIMEI NULL.
				return "SELECT Y.SYOZOKUNO, Y.SYOZOKUMEI, Y.SYOZOKUKANA, Y.SYOZOKUTINO, T.SYOZOKUTIMEI FROM TBL_SYOZOKU Y LEFT JOIN"
					+ " TBL_SYOZOKUTI T ON T.SYOZOKUTINO = Y.SYOZOKUTINO WHERE Y.TAIKAINO = @TAIKAINO AND Y.SYOZOKUNO = @SYOZOKUNO";
			}
		}
	}
	public class SQL_SELb748Parameters
	{
		public int TAIKAINO { get; set; }
		public int SYOZOKUNO { get; set; }
	}
	public class SQL_SELb748Unit
	{
		public int SYOZOKUNO { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUTIMEI { get; set; }
	}

	/// <summary>所属の登録。</summary>
	public class SQL_INS0202 : QueryEvaluator<SQL_INS0202Parameters>
	{
		public SQL_INS0202() { }
		public SQL_INS0202(SQL_INS0202Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// SYOZOKUNO is supplied by the parameters, not allocated by the statement.
				// SQL_SEL0213 reports the current highest number.
				return "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI, SYOZOKUKANA, SYOZOKURYAKU,"
					+ " SYOZOKUSEISIKI) VALUES (@TAIKAINO, @SYOZOKUNO, @SYOZOKUTINO, @SYOZOKUMEI, @SYOZOKUKANA, @SYOZOKURYAKU,"
					+ " @SYOZOKUSEISIKI)";
			}
		}
	}
	public class SQL_INS0202Parameters
	{
		public int TAIKAINO { get; set; }
		public int SYOZOKUNO { get; set; }
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
		public string SYOZOKURYAKU { get; set; }
		public string SYOZOKUSEISIKI { get; set; }
	}

	/// <summary>競技者（個人）の登録。</summary>
	public class SQL_INS0203 : QueryEvaluator<SQL_INS0203Parameters>
	{
		public SQL_INS0203() { }
		public SQL_INS0203(SQL_INS0203Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The statement text is identical to SQL_INS0206's. KYOGISYAFLG is written from
				// the parameter, and SQL_SEL0301, SQL_SELb753 and SQL_SELb765 filter on it.
				return "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, SYOZOKUNO2, KYOGISYAMEI,"
					+ " KYOGISYAKANA, KYOGISYARYAKU, KYOGISYASEISIKI, RIKUREN, KOJINSYOZOKUTIMEI, GAKUNEN, SEINEN, GAPPI, SEIBETU,"
					+ " KYOGISYAFLG) VALUES (@TAIKAINO, @KYOGISYANO, @NUMBER1, @NUMBER2, @SYOZOKUNO1, @SYOZOKUNO2, @KYOGISYAMEI,"
					+ " @KYOGISYAKANA, @KYOGISYARYAKU, @KYOGISYASEISIKI, @RIKUREN, @KOJINSYOZOKUTIMEI, @GAKUNEN, @SEINEN, @GAPPI,"
					+ " @SEIBETU, @KYOGISYAFLG)";
			}
		}
	}
	public class SQL_INS0203Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public string NUMBER1 { get; set; }
		/// <summary>
		/// NUMBER2 and SYOZOKUNO2 are nullable, so a competitor may be written without a second
		/// number or a second affiliation.
		/// </summary>
		public int? NUMBER2 { get; set; }
		public int SYOZOKUNO1 { get; set; }
		public int? SYOZOKUNO2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string KYOGISYARYAKU { get; set; }
		public string KYOGISYASEISIKI { get; set; }
		public string RIKUREN { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string GAKUNEN { get; set; }
		public string SEINEN { get; set; }
		public string GAPPI { get; set; }
		public int SEIBETU { get; set; }
		public int KYOGISYAFLG { get; set; }
	}

	/// <summary>競技者（チーム）の登録。</summary>
	public class SQL_INS0206 : QueryEvaluator<SQL_INS0206Parameters>
	{
		public SQL_INS0206() { }
		public SQL_INS0206(SQL_INS0206Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Same text as SQL_INS0203; only the parameter class differs.
				return "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, SYOZOKUNO2, KYOGISYAMEI,"
					+ " KYOGISYAKANA, KYOGISYARYAKU, KYOGISYASEISIKI, RIKUREN, KOJINSYOZOKUTIMEI, GAKUNEN, SEINEN, GAPPI, SEIBETU,"
					+ " KYOGISYAFLG) VALUES (@TAIKAINO, @KYOGISYANO, @NUMBER1, @NUMBER2, @SYOZOKUNO1, @SYOZOKUNO2, @KYOGISYAMEI,"
					+ " @KYOGISYAKANA, @KYOGISYARYAKU, @KYOGISYASEISIKI, @RIKUREN, @KOJINSYOZOKUTIMEI, @GAKUNEN, @SEINEN, @GAPPI,"
					+ " @SEIBETU, @KYOGISYAFLG)";
			}
		}
	}
	public class SQL_INS0206Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public string NUMBER1 { get; set; }
		/// <summary>
		/// The nullable fields behave as in SQL_INS0203Parameters.
		/// </summary>
		public int? NUMBER2 { get; set; }
		public int SYOZOKUNO1 { get; set; }
		public int? SYOZOKUNO2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string KYOGISYARYAKU { get; set; }
		public string KYOGISYASEISIKI { get; set; }
		public string RIKUREN { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string GAKUNEN { get; set; }
		public string SEINEN { get; set; }
		public string GAPPI { get; set; }
		public int SEIBETU { get; set; }
		public int KYOGISYAFLG { get; set; }
	}

	/// <summary>参加競技の登録。</summary>
	public class SQL_INS0205 : QueryEvaluator<SQL_INS0205Parameters>
	{
		public SQL_INS0205() { }
		public SQL_INS0205(SQL_INS0205Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Same text as SQL_INS0304.
				return "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES (@TAIKAINO,"
					+ " @KYOGISYANO, @KYOGINO, @KIROKU, @OPENFLG, @KIROKUFLG)";
			}
		}
	}
	public class SQL_INS0205Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public int KYOGINO { get; set; }
		public decimal KIROKU { get; set; }
		public int OPENFLG { get; set; }
		public int KIROKUFLG { get; set; }
	}

	/// <summary>競技者（個人）の訂正。</summary>
	public class SQL_UPD0202 : QueryEvaluator<SQL_UPD0202Parameters>
	{
		public SQL_UPD0202() { }
		public SQL_UPD0202(SQL_UPD0202Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Sets every listed field, but KYOGISYASEISIKI and KYOGISYAFLG are not in the SET
				// list and keep their stored values. The row is found by TAIKAINO and KYOGISYANO.
				return "UPDATE TBL_KYOGISYA SET NUMBER1 = @NUMBER1, NUMBER2 = @NUMBER2, SYOZOKUNO1 = @SYOZOKUNO1, SYOZOKUNO2 ="
					+ " @SYOZOKUNO2, KYOGISYAMEI = @KYOGISYAMEI, KYOGISYAKANA = @KYOGISYAKANA, KYOGISYARYAKU = @KYOGISYARYAKU,"
					+ " RIKUREN = @RIKUREN, KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI, GAKUNEN = @GAKUNEN, SEINEN = @SEINEN, GAPPI ="
					+ " @GAPPI, SEIBETU = @SEIBETU WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_UPD0202Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public string NUMBER1 { get; set; }
		public int? NUMBER2 { get; set; }
		public int SYOZOKUNO1 { get; set; }
		public int? SYOZOKUNO2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string KYOGISYARYAKU { get; set; }
		public string RIKUREN { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string GAKUNEN { get; set; }
		public string SEINEN { get; set; }
		public string GAPPI { get; set; }
		public int SEIBETU { get; set; }
		public string SYOZOKUMEI { get; set; }
	}

	/// <summary>競技者（チーム）の訂正。</summary>
	public class SQL_UPD0203 : QueryEvaluator<SQL_UPD0203Parameters>
	{
		public SQL_UPD0203() { }
		public SQL_UPD0203(SQL_UPD0203Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Touches only the six name and affiliation columns. NUMBER1, NUMBER2, SYOZOKUNO2
				// and the personal fields keep their stored values.
				return "UPDATE TBL_KYOGISYA SET SYOZOKUNO1 = @SYOZOKUNO1, KYOGISYAMEI = @KYOGISYAMEI, KYOGISYAKANA = @KYOGISYAKANA,"
					+ " KYOGISYARYAKU = @KYOGISYARYAKU, KYOGISYASEISIKI = @KYOGISYASEISIKI, KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI"
					+ " WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_UPD0203Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public int SYOZOKUNO1 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string KYOGISYARYAKU { get; set; }
		public string KYOGISYASEISIKI { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
	}

	/// <summary>参加競技の訂正。</summary>
	public class SQL_UPD0206 : QueryEvaluator<SQL_UPD0206Parameters>
	{
		public SQL_UPD0206() { }
		public SQL_UPD0206(SQL_UPD0206Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Rewrites the record and both flags of one entry. No row changes if the
				// competitor is not entered in that competition.
				return "UPDATE TBL_SANKAKYOGI SET KIROKU = @KIROKU, OPENFLG = @OPENFLG, KIROKUFLG = @KIROKUFLG WHERE TAIKAINO ="
					+ " @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND KYOGINO = @KYOGINO";
			}
		}
	}
	public class SQL_UPD0206Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public int KYOGINO { get; set; }
		public decimal KIROKU { get; set; }
		public int OPENFLG { get; set; }
		public int KIROKUFLG { get; set; }
	}

	/// <summary>参加競技の削除。</summary>
	public class SQL_DEL0204 : QueryEvaluator<SQL_DEL0204Parameters>
	{
		public SQL_DEL0204() { }
		public SQL_DEL0204(SQL_DEL0204Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Same statement as SQL_DEL030f.
				return "DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_DEL0204Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>競技者の全参加競技の削除。</summary>
	public class SQL_DEL0215 : QueryEvaluator<SQL_DEL0215Parameters>
	{
		public SQL_DEL0215() { }
		public SQL_DEL0215(SQL_DEL0215Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Removes every entry of the competitor in the tournament. TBL_SANKAKYOGI_EXTE
				// rows are removed by SQL_DEL1905, not here.
				return "DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_DEL0215Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>参加競技の PB/SB の削除。</summary>
	public class SQL_DEL1904 : QueryEvaluator<SQL_DEL1904Parameters>
	{
		public SQL_DEL1904() { }
		public SQL_DEL1904(SQL_DEL1904Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Removes the extension row of one entry, the counterpart of SQL_DEL0204 for
				// TBL_SANKAKYOGI_EXTE.
				return "DELETE FROM TBL_SANKAKYOGI_EXTE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_DEL1904Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>競技者の全 PB/SB の削除。</summary>
	public class SQL_DEL1905 : QueryEvaluator<SQL_DEL1905Parameters>
	{
		public SQL_DEL1905() { }
		public SQL_DEL1905(SQL_DEL1905Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Removes every extension row of the competitor across all competitions, the
				// counterpart of SQL_DEL0215.
				return "DELETE FROM TBL_SANKAKYOGI_EXTE WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_DEL1905Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>組の結果の削除。</summary>
	public class SQL_DEL0601 : QueryEvaluator<SQL_DEL0601Parameters>
	{
		public SQL_DEL0601() { }
		public SQL_DEL0601(SQL_DEL0601Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Removes all result rows of one heat. SQL_DEL030a is the whole-round form.
				return "DELETE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO ="
					+ " @ROUNDNO AND KUMINO = @KUMINO";
			}
		}
	}
	public class SQL_DEL0601Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}

	/// <summary>組の試技の削除。</summary>
	public class SQL_DEL0602 : QueryEvaluator<SQL_DEL0602Parameters>
	{
		public SQL_DEL0602() { }
		public SQL_DEL0602(SQL_DEL0602Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Removes all attempt rows of one heat. SQL_DEL030c is the whole-round form.
				return "DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO"
					+ " = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}
	}
	public class SQL_DEL0602Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}

	/// <summary>試技の登録。</summary>
	public class SQL_INS0608 : QueryEvaluator<SQL_INS0608Parameters>
	{
		public SQL_INS0608() { }
		public SQL_INS0608(SQL_INS0608Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Writes one attempt row per lane and SIGINO. SQL_SEL0341 later reads the MAX
				// KIROKU per SIGINO across the heat's lanes.
				return "INSERT INTO TBL_RESULT_SIGI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU, EXTEND1,"
					+ " EXTEND2, EXTEND3, EXTEND4, EXTEND5) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SIGINO,"
					+ " @KIROKU, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5)";
			}
		}
	}
	public class SQL_INS0608Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int SIGINO { get; set; }
		public decimal KIROKU { get; set; }
		/// <summary>
		/// The EXTEND1 to EXTEND5 attempt fields are all text and are written as given.
		/// </summary>
		public string EXTEND1 { get; set; }
		public string EXTEND2 { get; set; }
		public string EXTEND3 { get; set; }
		public string EXTEND4 { get; set; }
		public string EXTEND5 { get; set; }
	}

	/// <summary>組の結果（トラック）。</summary>
	public class SQL_SEL0601 : QueryEvaluator<SQL_SEL0601Parameters, SQL_SEL0601Unit>
	{
		public SQL_SEL0601() { }
		public SQL_SEL0601(SQL_SEL0601Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Lanes come from TBL_LANE inner-joined to TBL_KYOGISYA, so only lanes whose
				// competitor has the given KYOGISYAFLG appear; the result join is optional.
				// EXTEND1 is returned as KAZE, EXTEND3 as TOKUTEN, and the result's RANK as
				// KIROKUFLG. JYUNI, KIROKU, PLUS and KIROKUFLG fall back to 0, so a placed lane
				// with no result row returns 0 for all four and NULL for the text columns.
				return "SELECT L.LANE, L.KYOGISYANO, L.SYUKKETU, ISNULL(R.JYUNI, 0) AS JYUNI, ISNULL(R.KIROKU, 0) AS KIROKU,"
					+ " ISNULL(R.PLUS, 0) AS PLUS, R.RCOMMENT, R.EXTEND1 AS KAZE, R.EXTEND3 AS TOKUTEN, ISNULL(R.RANK, 0) AS"
					+ " KIROKUFLG, K.SYOZOKUNO1 AS SYOZOKUNO FROM TBL_LANE L JOIN TBL_KYOGISYA K ON K.TAIKAINO = L.TAIKAINO AND"
					+ " K.KYOGISYANO = L.KYOGISYANO LEFT JOIN TBL_RESULT R ON R.TAIKAINO = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND"
					+ " R.SUBNO = L.SUBNO AND R.ROUNDNO = L.ROUNDNO AND R.KUMINO = L.KUMINO AND R.LANE = L.LANE WHERE L.TAIKAINO ="
					+ " @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.ROUNDNO = @ROUNDNO AND L.KUMINO = @KUMINO AND"
					+ " K.KYOGISYAFLG = @KYOGISYAFLG ORDER BY L.LANE";
			}
		}
	}
	public class SQL_SEL0601Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int KYOGISYAFLG { get; set; }
	}
	public class SQL_SEL0601Unit
	{
		public int LANE { get; set; }
		public int KYOGISYANO { get; set; }
		/// <summary>
		/// SYUKKETU is read from the lane row, so it is present even when no result exists.
		/// </summary>
		public int SYUKKETU { get; set; }
		public int JYUNI { get; set; }
		public decimal KIROKU { get; set; }
		public int PLUS { get; set; }
		public string RCOMMENT { get; set; }
		public string KAZE { get; set; }
		public string TOKUTEN { get; set; }
		public int KIROKUFLG { get; set; }
		public int SYOZOKUNO { get; set; }
	}

	/// <summary>競技者の拡張情報（EXTEND7）。</summary>
	public class SQL_SELb775 : QueryEvaluator<SQL_SELb775Parameters, SQL_SELb775Unit>
	{
		public SQL_SELb775() { }
		public SQL_SELb775(SQL_SELb775Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Only competitors whose EXTEND7 is not NULL are returned. There is no ORDER BY.
				return "SELECT KYOGISYANO, EXTEND7 FROM TBL_KYOGISYA_EXTE WHERE TAIKAINO = @TAIKAINO AND EXTEND7 IS NOT NULL";
			}
		}
	}
	public class SQL_SELb775Parameters
	{
		public int TAIKAINO { get; set; }
	}
	public class SQL_SELb775Unit
	{
		public int KYOGISYANO { get; set; }
		public string EXTEND7 { get; set; }
	}

	/// <summary>コメントマスタ（備考の並び順：印刷順）。</summary>
	public class SQL_SEL0423 : QueryEvaluator<NoParameters, SQL_SEL0423Unit>
	{
		/// <summary>
		/// Has only a parameterless constructor, because the statement has no placeholders and the
		/// parameter type is NoParameters.
		/// </summary>
		public SQL_SEL0423() { }
		protected override string Statement
		{
			get
			{
				// Sorted by PRINTNO, with COMMENTNO breaking ties between rows that share a print
				// position.
				return "SELECT COMMENTNO, COMMENTRYAKU FROM TBL_COMMENT ORDER BY PRINTNO, COMMENTNO";
			}
		}
	}
	public class SQL_SEL0423Unit
	{
		public int COMMENTNO { get; set; }
		public string COMMENTRYAKU { get; set; }
	}

	/// <summary>組の点呼状態。</summary>
	public class SQL_UPD0407 : QueryEvaluator<SQL_UPD0407Parameters>
	{
		public SQL_UPD0407() { }
		public SQL_UPD0407(SQL_UPD0407Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Changes ROLLCALLFLG of one heat only; other heats of the round keep theirs.
				return "UPDATE TBL_KUMI SET ROLLCALLFLG = @ROLLCALLFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO ="
					+ " @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}
	}
	public class SQL_UPD0407Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		/// <summary>
		/// Written as given; the statement places no range on it.
		/// </summary>
		public int ROLLCALLFLG { get; set; }
	}

	/// <summary>混成競技の構成種目での出欠。</summary>
	public class SQL_SEL1209 : QueryEvaluator<SQL_SEL1209Parameters, SQL_SEL1209Unit>
	{
		public SQL_SEL1209() { }
		public SQL_SEL1209(SQL_SEL1209Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// There is no ROUNDNO or heat filter, so one row comes back per lane the
				// competitor holds in that SUBNO; two rounds give two rows. An empty result means
				// the competitor is not placed in it.
				return "SELECT L.SYUKKETU FROM TBL_LANE L WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO"
					+ " AND L.KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_SEL1209Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SEL1209Unit
	{
		public int SYUKKETU { get; set; }
	}

	/// <summary>ラウンドの組。</summary>
	public class SQL_SEL1509 : QueryEvaluator<SQL_SEL1509Parameters, SQL_SEL1509Unit>
	{
		public SQL_SEL1509() { }
		public SQL_SEL1509(SQL_SEL1509Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Returns heat numbers only, in order. SQL_SEL030f reads the same rows with
				// KYOGIFLG added.
				return "SELECT KUMINO FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO"
					+ " = @ROUNDNO ORDER BY KUMINO";
			}
		}
	}
	public class SQL_SEL1509Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SEL1509Unit
	{
		public int KUMINO { get; set; }
	}

	/// <summary>プレス用の競技の区分。</summary>
	public class SQL_SEL1601 : QueryEvaluator<SQL_SEL1601Parameters, SQL_SEL1601Unit>
	{
		public SQL_SEL1601() { }
		public SQL_SEL1601(SQL_SEL1601Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Returns a subset of SQL_SEL022f's columns for the same competition key.
				return "SELECT SYUMOKUNO, SYUBETUNO, SEIBETUNO FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
			}
		}
	}
	public class SQL_SEL1601Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL1601Unit
	{
		public int SYUMOKUNO { get; set; }
		public int SYUBETUNO { get; set; }
		public int SEIBETUNO { get; set; }
	}
}
