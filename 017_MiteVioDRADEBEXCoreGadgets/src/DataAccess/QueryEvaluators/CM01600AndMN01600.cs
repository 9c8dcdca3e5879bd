using System;

// 002/014 CM01600（ラウンド設定）と 015 MN01600（タイムレース学年別集計）が使う評価子です。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>画面上部の競技日程情報：競技（SUBNO 0）と混成競技の構成種目（SUBNO 1..）の種目区分。</summary>
	public class SQL_SEL0302 : QueryEvaluator<SQL_SEL0302Parameters, SQL_SEL0302Unit>
	{
		public SQL_SEL0302() { }
		public SQL_SEL0302(SQL_SEL0302Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				return "SELECT K.KYOGINO, 0 AS SUBNO, M.SYUMOKUKUBUN FROM TBL_KYOGI K INNER JOIN TBL_SYUMOKU_MASTER M ON M.SYUMOKUNO = K.SYUMOKUNO"
					+ " WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO"
					+ " UNION ALL"
					+ " SELECT K.KYOGINO, X.ID AS SUBNO, C.SYUMOKUKUBUN FROM TBL_KYOGI K INNER JOIN TBL_KONSEI_MASTER X ON X.SYUMOKUNO = K.SYUMOKUNO"
					+ " INNER JOIN TBL_SYUMOKU_MASTER C ON C.SYUMOKUNO = X.KONSEINO"
					+ " WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO"
					+ " ORDER BY SUBNO";
			}
		}
	}
	public class SQL_SEL0302Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SEL0302Unit
	{
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int SYUMOKUKUBUN { get; set; }
	}

	/// <summary>タイムレース（ROUNDNO）の競技者別結果：学年別集計用（学年・記録の順）。</summary>
	public class SQL_SEL0e04 : QueryEvaluator<SQL_SEL0e04Parameters, SQL_SEL0e04Unit>
	{
		public SQL_SEL0e04() { }
		public SQL_SEL0e04(SQL_SEL0e04Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				return "SELECT L.KYOGINO, L.SUBNO, L.ROUNDNO, L.KUMINO, L.LANE, L.KYOGISYANO, L.SYUKKETU, U.FURYOKU,"
					+ " P.NUMBER1, P.NUMBER2, P.KYOGISYAMEI, P.KYOGISYAKANA, P.GAKUNEN, P.SEINEN, P.KOJINSYOZOKUTIMEI, S.SYOZOKUMEI,"
					+ " R.KIROKU, R.JYUNI, R.RCOMMENT, R.EXTEND1, R.EXTEND2, A.OPENFLG"
					+ " FROM TBL_LANE L"
					+ " INNER JOIN TBL_KUMI U ON U.TAIKAINO = L.TAIKAINO AND U.KYOGINO = L.KYOGINO AND U.SUBNO = L.SUBNO AND U.ROUNDNO = L.ROUNDNO AND U.KUMINO = L.KUMINO"
					+ " INNER JOIN TBL_KYOGISYA P ON P.TAIKAINO = L.TAIKAINO AND P.KYOGISYANO = L.KYOGISYANO"
					+ " LEFT JOIN TBL_SYOZOKU S ON S.TAIKAINO = P.TAIKAINO AND S.SYOZOKUNO = P.SYOZOKUNO1"
					+ " LEFT JOIN TBL_RESULT R ON R.TAIKAINO = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND R.SUBNO = L.SUBNO AND R.ROUNDNO = L.ROUNDNO AND R.KUMINO = L.KUMINO AND R.LANE = L.LANE"
					+ " LEFT JOIN TBL_SANKAKYOGI A ON A.TAIKAINO = L.TAIKAINO AND A.KYOGISYANO = L.KYOGISYANO AND A.KYOGINO = L.KYOGINO"
					+ " WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.ROUNDNO = @ROUNDNO"
					+ " ORDER BY P.GAKUNEN, R.KIROKU, L.KUMINO, L.LANE";
			}
		}
	}
	public class SQL_SEL0e04Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SEL0e04Unit
	{
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int KYOGISYANO { get; set; }
		public int SYUKKETU { get; set; }
		/// <summary>組の風力</summary>
		public string FURYOKU { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string GAKUNEN { get; set; }
		public string SEINEN { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string SYOZOKUMEI { get; set; }
		public decimal KIROKU { get; set; }
		public int JYUNI { get; set; }
		public string RCOMMENT { get; set; }
		public string EXTEND1 { get; set; }
		public string EXTEND2 { get; set; }
		public int OPENFLG { get; set; }
	}
}
