/*
 * Lists every competition in TBL_TAIKAI by ascending TAIKAINO so one can be chosen; each row fills
 * SQL_SELf006Unit, with KAISI and SYURYO read as text.
 */
using System;

// CM00200（競技会選択）が使う評価子です。列は CompetitionBundler の SQL_SELf001 / SQL_SELf007 と同じです。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 競技会登録情報（TBL_TAIKAI）のすべての競技会を大会番号順に取得します。
	/// </summary>
	public class SQL_SELf006 : QueryEvaluator<NoParameters, SQL_SELf006Unit>
	{
		protected override string Statement { get { return "SELECT TAIKAINO, TAIKAIMEI, KYOGIJOUMEI, TAIKAIFLG, KAISI, SYURYO FROM TBL_TAIKAI ORDER BY TAIKAINO"; } }
	}
	public class SQL_SELf006Unit
	{
		public int TAIKAINO { get; set; }
		public string TAIKAIMEI { get; set; }
		public string KYOGIJOUMEI { get; set; }
		public int TAIKAIFLG { get; set; }
		public string KAISI { get; set; }
		public string SYURYO { get; set; }
	}
}
