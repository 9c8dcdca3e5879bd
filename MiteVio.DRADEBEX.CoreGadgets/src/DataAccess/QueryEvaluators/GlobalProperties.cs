/*
 * Reads and writes the name-value pairs in TBL_PROPERTIES, the Japanese-to-English name table
 * TBL_JPN_TO_ENG, and the operation log TBL_OPERATE. A property is read by NAME with SQL_SELf126
 * and changed with SQL_UPDf114; a new one takes its NO from SQL_SELf127 before SQL_INSf118 inserts
 * it. The name table can be rebuilt by clearing it with SQL_DEL1908 and inserting each pair with
 * SQL_INS0400, and SQL_SELb728 reads it back in NO order.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 全域プロパティ（TBL_PROPERTIES）の値を名前で取得します。
	/// </summary>
	public class SQL_SELf126 : QueryEvaluator<SQL_SELf126Parameters, SQL_SELf126Unit>
	{
		public SQL_SELf126() { }
		public SQL_SELf126(SQL_SELf126Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Returns every row with that NAME in NO order, so a duplicated name yields several values
		/// and a missing one yields none.
		/// </summary>
		protected override string Statement { get { return "SELECT VALUE FROM TBL_PROPERTIES WHERE NAME = @NAME ORDER BY NO"; } }
	}
	public class SQL_SELf126Parameters { public string NAME { get; set; } }
	public class SQL_SELf126Unit { public string VALUE { get; set; } }

	/// <summary>
	/// 全域プロパティの値を名前で更新します。
	/// </summary>
	public class SQL_UPDf114 : QueryEvaluator<SQL_UPDf114Parameters>
	{
		public SQL_UPDf114() { }
		public SQL_UPDf114(SQL_UPDf114Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Updates all rows with that NAME; when none exists nothing is inserted, which is left to
		/// SQL_SELf127 and SQL_INSf118.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_PROPERTIES SET VALUE = @VALUE WHERE NAME = @NAME"; } }
	}
	public class SQL_UPDf114Parameters
	{
		public string NAME { get; set; }
		public string VALUE { get; set; }
	}

	/// <summary>
	/// 全域プロパティを新しく登録する行の番号（最大値 + 1）を取得します。
	/// </summary>
	public class SQL_SELf127 : QueryEvaluator<NoParameters, SQL_SELf127Unit>
	{
		/// <summary>
		/// An empty table gives 1; a largest NO of 12 gives 13.
		/// </summary>
		protected override string Statement { get { return "SELECT ISNULL(MAX(NO), 0) + 1 AS NO FROM TBL_PROPERTIES"; } }
	}
	public class SQL_SELf127Unit { public int NO { get; set; } }

	/// <summary>
	/// 全域プロパティを登録します。
	/// </summary>
	public class SQL_INSf118 : QueryEvaluator<SQL_INSf118Parameters>
	{
		public SQL_INSf118() { }
		public SQL_INSf118(SQL_INSf118Parameters parameters) : base(parameters) { }
		protected override string Statement { get { return "INSERT INTO TBL_PROPERTIES (NO, NAME, VALUE) VALUES (@NO, @NAME, @VALUE)"; } }
	}
	public class SQL_INSf118Parameters
	{
		public int NO { get; set; }
		public string NAME { get; set; }
		public string VALUE { get; set; }
	}

	/// <summary>
	/// 日本語名と英語名の対応表（TBL_JPN_TO_ENG）を番号順に取得します。
	/// </summary>
	public class SQL_SELb728 : QueryEvaluator<NoParameters>
	{
		protected override bool YieldsRows { get { return true; } }
		/// <summary>
		/// Rows come back in the NO order given to each pair when it was inserted with SQL_INS0400.
		/// </summary>
		protected override string Statement { get { return "SELECT NO, NAME, VALUE FROM TBL_JPN_TO_ENG ORDER BY NO"; } }
	}

	/// <summary>
	/// 日本語名と英語名の対応表を全て削除します。
	/// </summary>
	public class SQL_DEL1908 : QueryEvaluator<NoParameters>
	{
		/// <summary>
		/// Has no WHERE clause, so every pair is removed.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_JPN_TO_ENG"; } }
	}

	/// <summary>
	/// 日本語名と英語名の対応を 1 件登録します。
	/// </summary>
	public class SQL_INS0400 : QueryEvaluator<SQL_INS0400Parameters>
	{
		public SQL_INS0400() { }
		public SQL_INS0400(SQL_INS0400Parameters parameters) : base(parameters) { }
		protected override string Statement { get { return "INSERT INTO TBL_JPN_TO_ENG (NO, NAME, VALUE) VALUES (@NO, @NAME, @VALUE)"; } }
	}
	public class SQL_INS0400Parameters
	{
		public int NO { get; set; }
		public string NAME { get; set; }
		public string VALUE { get; set; }
	}

	/// <summary>
	/// 操作ログ（TBL_OPERATE）を 1 件登録します。登録日時は SQL で設定します。
	/// </summary>
	public class SQL_INSf12b : QueryEvaluator<SQL_INSf12bParameters>
	{
		public SQL_INSf12b() { }
		public SQL_INSf12b(SQL_INSf12bParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// SOUSA_NITIJI is filled from the server's CURRENT_TIMESTAMP, not from a
				// parameter.
				return "INSERT INTO TBL_OPERATE (SOUSA_NITIJI, KINOU_CATEGORY_KB, SOUSA_KB, MACHINE_NAME, LOG_NAIYOU, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO, CHYOUYOUNO,"
					+ " EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9)"
					+ " VALUES (CURRENT_TIMESTAMP, @KINOU_CATEGORY_KB, @SOUSA_KB, @MACHINE_NAME, @LOG_NAIYOU, @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @KYOGISYANO, @CHYOUYOUNO,"
					+ " @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)";
			}
		}
	}
	/// <summary>
	/// All numeric fields are plain int, so any left unset hold 0; EXTEND7 to EXTEND9 are the text
	/// extras.
	/// </summary>
	public class SQL_INSf12bParameters
	{
		public int KINOU_CATEGORY_KB { get; set; }
		public int SOUSA_KB { get; set; }
		public string MACHINE_NAME { get; set; }
		public string LOG_NAIYOU { get; set; }
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int KYOGISYANO { get; set; }
		public int CHYOUYOUNO { get; set; }
		public int EXTEND1 { get; set; }
		public int EXTEND2 { get; set; }
		public int EXTEND3 { get; set; }
		public int EXTEND4 { get; set; }
		public int EXTEND5 { get; set; }
		public int EXTEND6 { get; set; }
		public string EXTEND7 { get; set; }
		public string EXTEND8 { get; set; }
		public string EXTEND9 { get; set; }
	}
}
