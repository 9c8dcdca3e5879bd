/*
 * Declares two row classes with no evaluator or wrapper in this file. If they are filled by the
 * generic evaluator, their property names must match the columns a query returns, because values
 * are copied by name and unmatched columns are dropped.
 */
using System;

// 002/014 CM01600（ラウンド設定）と 015 MN01600（タイムレース学年別集計）が使う行クラスです（評価子はそれを呼ぶ画面とともに欠けています）。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>画面上部の競技日程情報：競技（SUBNO 0）と混成競技の構成種目（SUBNO 1..）の種目区分。</summary>
	public class SQL_SEL0302Unit
	{
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int SYUMOKUKUBUN { get; set; }
	}

	/// <summary>タイムレース（ROUNDNO）の競技者別結果：学年別集計用。</summary>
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
		/// <summary>
		/// Under the generic evaluator's mapping, a NULL KIROKU becomes decimal.MinValue, a NULL
		/// JYUNI int.MinValue, and NULL string fields such as FURYOKU empty strings.
		/// </summary>
		public decimal KIROKU { get; set; }
		public int JYUNI { get; set; }
		public string RCOMMENT { get; set; }
		public string EXTEND1 { get; set; }
		public string EXTEND2 { get; set; }
		public int OPENFLG { get; set; }
	}
}
