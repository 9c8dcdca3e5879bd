/*
 * Evaluators that read competition rows from TBL_TAIKAI and look up combined-event scoring data.
 * Each pairs a Statement with a parameters class and a row class, whose property names match the
 * selected columns so the generic base can copy them. The two score lookups read the same table in
 * opposite directions, one for time records and one for distance records, and each returns at most
 * one row. An empty Items means no row matched, and the caller must handle that case.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 指定状態（開催中など）の競技会を競技会登録情報（TBL_TAIKAI）から取得します。
	/// </summary>
	public class SQL_SELf001 : QueryEvaluator<SQL_SELf001Parameters, SQL_SELf001Unit>
	{
		public SQL_SELf001() { }
		public SQL_SELf001(SQL_SELf001Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Rows come back ordered by TAIKAINO; if no competition has the requested flag, Items is
		/// empty.
		/// </summary>
		protected override string Statement { get { return "SELECT TAIKAINO, TAIKAIMEI, KYOGIJOUMEI, TAIKAIFLG, KAISI, SYURYO FROM TBL_TAIKAI WHERE TAIKAIFLG = @TAIKAIFLG ORDER BY TAIKAINO"; } }
	}
	/// <summary>
	/// TAIKAIFLG is 0 when the parameterless constructor is used, so such a run asks for
	/// competitions whose flag is 0.
	/// </summary>
	public class SQL_SELf001Parameters { public int TAIKAIFLG { get; set; } }
	public class SQL_SELf001Unit
	{
		public int TAIKAINO { get; set; }
		public string TAIKAIMEI { get; set; }
		public string KYOGIJOUMEI { get; set; }
		public int TAIKAIFLG { get; set; }
		/// <summary>
		/// KAISI and SYURYO map to string, so a non-string column value goes through
		/// Convert.ToString and a NULL becomes an empty string.
		/// </summary>
		public string KAISI { get; set; }
		public string SYURYO { get; set; }
	}

	/// <summary>
	/// 大会番号で競技会を取得します。
	/// </summary>
	public class SQL_SELf007 : QueryEvaluator<SQL_SELf007Parameters, SQL_SELf007Unit>
	{
		public SQL_SELf007() { }
		public SQL_SELf007(SQL_SELf007Parameters parameters) : base(parameters) { }
		/// <summary>
		/// An unknown TAIKAINO returns zero rows, so Items is empty and indexing [0] throws.
		/// </summary>
		protected override string Statement { get { return "SELECT TAIKAINO, TAIKAIMEI, KYOGIJOUMEI, TAIKAIFLG, KAISI, SYURYO FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO"; } }
	}
	public class SQL_SELf007Parameters { public int TAIKAINO { get; set; } }
	public class SQL_SELf007Unit
	{
		public int TAIKAINO { get; set; }
		public string TAIKAIMEI { get; set; }
		public string KYOGIJOUMEI { get; set; }
		public int TAIKAIFLG { get; set; }
		public string KAISI { get; set; }
		public string SYURYO { get; set; }
	}

	/// <summary>
	/// 大会番号で競技場名を取得します。
	/// </summary>
	public class SQL_SELf008 : QueryEvaluator<SQL_SELf008Parameters, SQL_SELf008Unit>
	{
		public SQL_SELf008() { }
		public SQL_SELf008(SQL_SELf008Parameters parameters) : base(parameters) { }
		protected override string Statement { get { return "SELECT KYOGIJOUMEI FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO"; } }
	}
	public class SQL_SELf008Parameters { public int TAIKAINO { get; set; } }
	public class SQL_SELf008Unit { public string KYOGIJOUMEI { get; set; } }

	/// <summary>
	/// 混成競技の得点計算定義（種目・性別ごとの定数）を種目マスタの区分とともに取得します。
	/// </summary>
	public class SQL_SELf115 : QueryEvaluator<NoParameters, SQL_SELf115Unit>
	{
		/// <summary>
		/// No constructors are declared, so the default one builds a NoParameters instance, which
		/// has no properties and binds nothing.
		/// </summary>
		protected override string Statement
		{
			get
			{
				return "SELECT T.SYUMOKUNO, T.SEIBETUNO, S.SYUMOKUKUBUN, S.KIROKUKUBUN, T.TEISUA, T.TEISUB, T.TEISUC, T.HOSEI"
					+ " FROM TBL_KONSEI_TEISU T INNER JOIN TBL_SYUMOKU_MASTER S ON T.SYUMOKUNO = S.SYUMOKUNO"
					+ " ORDER BY T.SYUMOKUNO, T.SEIBETUNO";
			}
		}
	}
	public class SQL_SELf115Unit
	{
		public int SYUMOKUNO { get; set; }
		public int SEIBETUNO { get; set; }
		public int SYUMOKUKUBUN { get; set; }
		public int KIROKUKUBUN { get; set; }
		/// <summary>
		/// TEISUA to HOSEI are decimal, so a NULL in any of them maps to decimal.MinValue.
		/// </summary>
		public decimal TEISUA { get; set; }
		public decimal TEISUB { get; set; }
		public decimal TEISUC { get; set; }
		public decimal HOSEI { get; set; }
	}

	/// <summary>
	/// 混成競技得点表（TBL_KONSEI_TOKUTEN）から時間記録の得点を取得します。
	/// 記録以上の時間で最も速い行の得点です。
	/// </summary>
	public class SQL_SELf116 : QueryEvaluator<SQL_SELf116Parameters, SQL_SELf116Unit>
	{
		public SQL_SELf116() { }
		public SQL_SELf116(SQL_SELf116Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// For example, with rows at 12.00, 12.50 and 13.00 and a record of 12.30, the row
				// at 12.50 is picked. A record above every KIROKU returns no row, leaving Items
				// empty.
				return "SELECT TOP 1 TOKUTEN FROM TBL_KONSEI_TOKUTEN"
					+ " WHERE SYUMOKUNO = @SYUMOKUNO AND SEIBETUNO = @SEIBETUNO AND KIROKU >= @KIROKU ORDER BY KIROKU ASC";
			}
		}
	}
	public class SQL_SELf116Parameters
	{
		public int SYUMOKUNO { get; set; }
		public int SEIBETUNO { get; set; }
		public decimal KIROKU { get; set; }
	}
	/// <summary>
	/// TOKUTEN is an int, so a NULL score would read as int.MinValue.
	/// </summary>
	public class SQL_SELf116Unit { public int TOKUTEN { get; set; } }

	/// <summary>
	/// 混成競技得点表から距離記録の得点を取得します。
	/// 記録以下の距離で最も長い行の得点です。
	/// </summary>
	public class SQL_SELf117 : QueryEvaluator<SQL_SELf117Parameters, SQL_SELf117Unit>
	{
		public SQL_SELf117() { }
		public SQL_SELf117(SQL_SELf117Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// For example, with rows at 5.00, 5.10 and 5.20 and a record of 5.15, the row at
				// 5.10 is picked. A record below every KIROKU returns no row.
				return "SELECT TOP 1 TOKUTEN FROM TBL_KONSEI_TOKUTEN"
					+ " WHERE SYUMOKUNO = @SYUMOKUNO AND SEIBETUNO = @SEIBETUNO AND KIROKU <= @KIROKU ORDER BY KIROKU DESC";
			}
		}
	}
	public class SQL_SELf117Parameters
	{
		public int SYUMOKUNO { get; set; }
		public int SEIBETUNO { get; set; }
		public decimal KIROKU { get; set; }
	}
	public class SQL_SELf117Unit { public int TOKUTEN { get; set; } }
}
