/*
 * Defines read-only queries for a total-points tally. Each query is an evaluator class holding one
 * fixed SQL statement, plus a parameter class whose properties match the statement's @
 * placeholders and a row class whose properties match its selected columns or aliases. SQL_SEL1001
 * lists the team contests of a tournament. A contest number from it fits SQL_SEL1009 and
 * SQL_SEL100a, which list that contest's events. An event number from those fits SQL_SEL1005 to
 * SQL_SEL1008 and SQL_SEL1019. SQL_SEL1002 to SQL_SEL1004 give the affiliation and place lists
 * that ranked rows can be grouped by.
 */
using System;

// MN01400（総合得点集計）が使う評価子です。
// 競技の結果は最終ラウンド（TBL_ROUND の最大 ROUNDNO）の順位、タイムレースは TBL_TIMERACE の総合順位を使います。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>大会の対抗戦（集計方法・順位決定方法つき）。</summary>
	public class SQL_SEL1001 : QueryEvaluator<SQL_SEL1001Parameters, SQL_SEL1001Unit>
	{
		public SQL_SEL1001() { }
		/// <summary>
		/// Hands the parameter object to the base evaluator; its property names are spelled like
		/// the statement's placeholders.
		/// </summary>
		public SQL_SEL1001(SQL_SEL1001Parameters parameters) : base(parameters) { }
		/// <summary>
		/// One row per team contest of the tournament, in contest-number order; a tournament number
		/// with no contests gives an empty result.
		/// </summary>
		protected override string Statement { get { return "SELECT TAIKOSENNO, SYUKEIMEI, HOUHOU, SENTAKU FROM TBL_TAIKOU WHERE TAIKAINO = @TAIKAINO ORDER BY TAIKOSENNO"; } }
	}
	public class SQL_SEL1001Parameters
	{
		public int TAIKAINO { get; set; }
	}
	public class SQL_SEL1001Unit
	{
		public int TAIKOSENNO { get; set; }
		public string SYUKEIMEI { get; set; }
		public int HOUHOU { get; set; }
		public int SENTAKU { get; set; }
	}

	/// <summary>大会の所属（所属地名つき）。</summary>
	public class SQL_SEL1002 : QueryEvaluator<SQL_SEL1002Parameters, SQL_SEL1002Unit>
	{
		public SQL_SEL1002() { }
		public SQL_SEL1002(SQL_SEL1002Parameters parameters) : base(parameters) { }
		/// <summary>
		/// LEFT JOIN keeps an affiliation whose place number matches no TBL_SYOZOKUTI row, and its
		/// SYOZOKUTIMEI then comes back NULL.
		/// </summary>
		protected override string Statement { get { return "SELECT S.SYOZOKUNO, S.SYOZOKUMEI, T.SYOZOKUTIMEI, S.SYOZOKUKANA FROM TBL_SYOZOKU S LEFT JOIN TBL_SYOZOKUTI T ON T.SYOZOKUTINO = S.SYOZOKUTINO WHERE S.TAIKAINO = @TAIKAINO ORDER BY S.SYOZOKUNO"; } }
	}
	public class SQL_SEL1002Parameters
	{
		public int TAIKAINO { get; set; }
	}
	public class SQL_SEL1002Unit
	{
		public int SYOZOKUNO { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUTIMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
	}

	/// <summary>大会の所属が属する所属地（表示順）。</summary>
	public class SQL_SEL1003 : QueryEvaluator<SQL_SEL1003Parameters, SQL_SEL1003Unit>
	{
		public SQL_SEL1003() { }
		public SQL_SEL1003(SQL_SEL1003Parameters parameters) : base(parameters) { }
		/// <summary>
		/// The inner join limits the list to places used by at least one affiliation of this
		/// tournament. DISTINCT collapses the duplicates when several affiliations share a place,
		/// so three affiliations in one place yield one row. PRINTNO sets the order and SYOZOKUTINO
		/// breaks ties.
		/// </summary>
		protected override string Statement { get { return "SELECT DISTINCT T.SYOZOKUTINO, T.SYOZOKUTIMEI, T.PRINTNO FROM TBL_SYOZOKUTI T INNER JOIN TBL_SYOZOKU S ON S.SYOZOKUTINO = T.SYOZOKUTINO WHERE S.TAIKAINO = @TAIKAINO ORDER BY T.PRINTNO, T.SYOZOKUTINO"; } }
	}
	public class SQL_SEL1003Parameters
	{
		public int TAIKAINO { get; set; }
	}
	public class SQL_SEL1003Unit
	{
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUTIMEI { get; set; }
		public int PRINTNO { get; set; }
	}

	/// <summary>大会の競技者の個人所属地名（同名の所属地があればその表示順、なければ NULL）。</summary>
	public class SQL_SEL1004 : QueryEvaluator<SQL_SEL1004Parameters, SQL_SEL1004Unit>
	{
		public SQL_SEL1004() { }
		public SQL_SEL1004(SQL_SEL1004Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Individual places are matched to TBL_SYOZOKUTI by name, not by number. DISTINCT gives
		/// one row per name and PRINTNO pair, so a name found under two places appears twice. A
		/// name found nowhere gets a NULL PRINTNO, which SQL Server sorts ahead of every number in
		/// ascending order.
		/// </summary>
		protected override string Statement { get { return "SELECT DISTINCT K.KOJINSYOZOKUTIMEI, T.PRINTNO FROM TBL_KYOGISYA K LEFT JOIN TBL_SYOZOKUTI T ON T.SYOZOKUTIMEI = K.KOJINSYOZOKUTIMEI WHERE K.TAIKAINO = @TAIKAINO ORDER BY T.PRINTNO, K.KOJINSYOZOKUTIMEI"; } }
	}
	public class SQL_SEL1004Parameters
	{
		public int TAIKAINO { get; set; }
	}
	public class SQL_SEL1004Unit
	{
		public string KOJINSYOZOKUTIMEI { get; set; }
		public int PRINTNO { get; set; }
	}

	/// <summary>競技の最終ラウンドの順位と、競技者の所属・所属地・個人所属地。</summary>
	public class SQL_SEL1005 : QueryEvaluator<SQL_SEL1005Parameters, SQL_SEL1005Unit>
	{
		public SQL_SEL1005() { }
		public SQL_SEL1005(SQL_SEL1005Parameters parameters) : base(parameters) { }
		/// <summary>
		/// TBL_RESULT joins to the lane on the full six-column key, then to the competitor in that
		/// lane, then to that competitor's SYOZOKUNO1 affiliation. Only ranks above zero are kept,
		/// and only the round equal to the largest ROUNDNO in TBL_ROUND for the event: with rounds
		/// 1, 2 and 3, only round 3 results return. If the event has no rounds, the subquery is
		/// NULL, the comparison is never true and the result is empty.
		/// </summary>
		protected override string Statement { get { return "SELECT RS.JYUNI, S.SYOZOKUNO, S.SYOZOKUTINO, K.KOJINSYOZOKUTIMEI FROM TBL_RESULT RS INNER JOIN TBL_LANE L ON L.TAIKAINO = RS.TAIKAINO AND L.KYOGINO = RS.KYOGINO AND L.SUBNO = RS.SUBNO AND L.ROUNDNO = RS.ROUNDNO AND L.KUMINO = RS.KUMINO AND L.LANE = RS.LANE INNER JOIN TBL_KYOGISYA K ON K.TAIKAINO = L.TAIKAINO AND K.KYOGISYANO = L.KYOGISYANO LEFT JOIN TBL_SYOZOKU S ON S.TAIKAINO = K.TAIKAINO AND S.SYOZOKUNO = K.SYOZOKUNO1 WHERE RS.TAIKAINO = @TAIKAINO AND RS.KYOGINO = @KYOGINO AND RS.JYUNI > 0 AND RS.ROUNDNO = (SELECT MAX(R.ROUNDNO) FROM TBL_ROUND R WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO) ORDER BY RS.JYUNI"; } }
	}
	public class SQL_SEL1005Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL1005Unit
	{
		public int JYUNI { get; set; }
		public int SYOZOKUNO { get; set; }
		public int SYOZOKUTINO { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
	}

	/// <summary>タイムレースの総合順位と、競技者の所属・所属地・個人所属地。</summary>
	public class SQL_SEL1006 : QueryEvaluator<SQL_SEL1006Parameters, SQL_SEL1006Unit>
	{
		public SQL_SEL1006() { }
		public SQL_SEL1006(SQL_SEL1006Parameters parameters) : base(parameters) { }
		/// <summary>
		/// There is no lane or round step here: TBL_TIMERACE rows join straight to competitors
		/// through SENSYUNO, and every row with a rank above zero returns, ordered by rank.
		/// </summary>
		protected override string Statement { get { return "SELECT TR.JYUNI, S.SYOZOKUNO, S.SYOZOKUTINO, K.KOJINSYOZOKUTIMEI FROM TBL_TIMERACE TR INNER JOIN TBL_KYOGISYA K ON K.TAIKAINO = TR.TAIKAINO AND K.KYOGISYANO = TR.SENSYUNO LEFT JOIN TBL_SYOZOKU S ON S.TAIKAINO = K.TAIKAINO AND S.SYOZOKUNO = K.SYOZOKUNO1 WHERE TR.TAIKAINO = @TAIKAINO AND TR.KYOGINO = @KYOGINO AND TR.JYUNI > 0 ORDER BY TR.JYUNI"; } }
	}
	public class SQL_SEL1006Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL1006Unit
	{
		public int JYUNI { get; set; }
		public int SYOZOKUNO { get; set; }
		public int SYOZOKUTINO { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
	}

	/// <summary>団体種目の最終ラウンドの順位と、チーム（レーンの競技者 No = TBL_TEAM.TEAMNO）の先頭メンバーの所属・所属地・個人所属地。</summary>
	public class SQL_SEL1007 : QueryEvaluator<SQL_SEL1007Parameters, SQL_SEL1007Unit>
	{
		public SQL_SEL1007() { }
		public SQL_SEL1007(SQL_SEL1007Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Uses the same round and rank filter as SQL_SEL1005, but reads the lane's competitor
		/// number as a team number. The MIN(ID) subquery picks one member per team, so each lane
		/// gives one row: a team with member IDs 12, 15 and 19 reports the affiliation of the
		/// member at ID 12.
		/// </summary>
		protected override string Statement { get { return "SELECT RS.JYUNI, S.SYOZOKUNO, S.SYOZOKUTINO, K.KOJINSYOZOKUTIMEI FROM TBL_RESULT RS INNER JOIN TBL_LANE L ON L.TAIKAINO = RS.TAIKAINO AND L.KYOGINO = RS.KYOGINO AND L.SUBNO = RS.SUBNO AND L.ROUNDNO = RS.ROUNDNO AND L.KUMINO = RS.KUMINO AND L.LANE = RS.LANE INNER JOIN TBL_TEAM TM ON TM.TAIKAINO = L.TAIKAINO AND TM.TEAMNO = L.KYOGISYANO AND TM.ID = (SELECT MIN(X.ID) FROM TBL_TEAM X WHERE X.TAIKAINO = L.TAIKAINO AND X.TEAMNO = L.KYOGISYANO) INNER JOIN TBL_KYOGISYA K ON K.TAIKAINO = TM.TAIKAINO AND K.KYOGISYANO = TM.KYOGISYANO LEFT JOIN TBL_SYOZOKU S ON S.TAIKAINO = K.TAIKAINO AND S.SYOZOKUNO = K.SYOZOKUNO1 WHERE RS.TAIKAINO = @TAIKAINO AND RS.KYOGINO = @KYOGINO AND RS.JYUNI > 0 AND RS.ROUNDNO = (SELECT MAX(R.ROUNDNO) FROM TBL_ROUND R WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO) ORDER BY RS.JYUNI"; } }
	}
	public class SQL_SEL1007Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL1007Unit
	{
		public int JYUNI { get; set; }
		public int SYOZOKUNO { get; set; }
		public int SYOZOKUTINO { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
	}

	/// <summary>競技の種目区分。</summary>
	public class SQL_SEL1008 : QueryEvaluator<SQL_SEL1008Parameters, SQL_SEL1008Unit>
	{
		public SQL_SEL1008() { }
		public SQL_SEL1008(SQL_SEL1008Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Inner join, so an event whose SYUMOKUNO is missing from the master returns no row.
		/// </summary>
		protected override string Statement { get { return "SELECT M.SYUMOKUKUBUN FROM TBL_KYOGI K INNER JOIN TBL_SYUMOKU_MASTER M ON M.SYUMOKUNO = K.SYUMOKUNO WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO"; } }
	}
	public class SQL_SEL1008Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL1008Unit
	{
		public int SYUMOKUKUBUN { get; set; }
	}

	/// <summary>対抗戦の対象競技と、その最終ラウンド。</summary>
	public class SQL_SEL1009 : QueryEvaluator<SQL_SEL1009Parameters, SQL_SEL1009Unit>
	{
		public SQL_SEL1009() { }
		public SQL_SEL1009(SQL_SEL1009Parameters parameters) : base(parameters) { }
		/// <summary>
		/// LEFT JOIN plus GROUP BY gives one row per event of the contest, with the highest round
		/// number as LASTROUND. For an event with no round rows, MAX yields NULL instead of
		/// dropping the event.
		/// </summary>
		protected override string Statement { get { return "SELECT TK.KYOGINO, MAX(R.ROUNDNO) AS LASTROUND FROM TBL_TAIKOU_KYOGI TK LEFT JOIN TBL_ROUND R ON R.TAIKAINO = TK.TAIKAINO AND R.KYOGINO = TK.KYOGINO WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKOSENNO = @TAIKOSENNO GROUP BY TK.KYOGINO ORDER BY TK.KYOGINO"; } }
	}
	public class SQL_SEL1009Parameters
	{
		public int TAIKAINO { get; set; }
		public int TAIKOSENNO { get; set; }
	}
	public class SQL_SEL1009Unit
	{
		public int KYOGINO { get; set; }
		/// <summary>
		/// Filled from the alias LASTROUND given to MAX, not from a table column.
		/// </summary>
		public int LASTROUND { get; set; }
	}

	/// <summary>対抗戦の対象競技の競技名と、最終ラウンドの組の競技状態（いちばん進んでいない組のもの、組がなければ NULL）。</summary>
	public class SQL_SEL100a : QueryEvaluator<SQL_SEL100aParameters, SQL_SEL100aUnit>
	{
		public SQL_SEL100a() { }
		public SQL_SEL100a(SQL_SEL100aParameters parameters) : base(parameters) { }
		/// <summary>
		/// The correlated subquery takes the smallest KYOGIFLG over the heats of the event's last
		/// round, so heats flagged 2, 3 and 3 give 2. With no rounds or no heats it is NULL. LEFT
		/// JOIN to TBL_KYOGI keeps a contest event even when its event row is missing, with
		/// KYOGIMEI NULL.
		/// </summary>
		protected override string Statement { get { return "SELECT TK.KYOGINO, K.KYOGIMEI, (SELECT MIN(U.KYOGIFLG) FROM TBL_KUMI U WHERE U.TAIKAINO = TK.TAIKAINO AND U.KYOGINO = TK.KYOGINO AND U.ROUNDNO = (SELECT MAX(R.ROUNDNO) FROM TBL_ROUND R WHERE R.TAIKAINO = TK.TAIKAINO AND R.KYOGINO = TK.KYOGINO)) AS KYOGIFLG FROM TBL_TAIKOU_KYOGI TK LEFT JOIN TBL_KYOGI K ON K.TAIKAINO = TK.TAIKAINO AND K.KYOGINO = TK.KYOGINO WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKOSENNO = @TAIKOSENNO ORDER BY TK.KYOGINO"; } }
	}
	public class SQL_SEL100aParameters
	{
		public int TAIKAINO { get; set; }
		public int TAIKOSENNO { get; set; }
	}
	public class SQL_SEL100aUnit
	{
		public int KYOGINO { get; set; }
		public string KYOGIMEI { get; set; }
		public int KYOGIFLG { get; set; }
	}

	/// <summary>競技のラウンド（混成種目を除く、ラウンドの大きい順）。</summary>
	public class SQL_SEL1019 : QueryEvaluator<SQL_SEL1019Parameters, SQL_SEL1019Unit>
	{
		public SQL_SEL1019() { }
		public SQL_SEL1019(SQL_SEL1019Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Returns the event's rounds newest first, so the first row is the last round: rounds 1, 2
		/// and 3 come back as 3, 2, 1. An event whose category equals SYUMOKUKUBUN_MIXED returns
		/// nothing.
		/// </summary>
		protected override string Statement { get { return "SELECT R.ROUNDNO FROM TBL_ROUND R INNER JOIN TBL_KYOGI K ON K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO INNER JOIN TBL_SYUMOKU_MASTER M ON M.SYUMOKUNO = K.SYUMOKUNO WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND M.SYUMOKUKUBUN <> @SYUMOKUKUBUN_MIXED ORDER BY R.ROUNDNO DESC"; } }
	}
	public class SQL_SEL1019Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		/// <summary>
		/// Compared with &lt;&gt; against the event's category, so the caller chooses which
		/// category is excluded.
		/// </summary>
		public int SYUMOKUKUBUN_MIXED { get; set; }
	}
	public class SQL_SEL1019Unit
	{
		public int ROUNDNO { get; set; }
	}
}
