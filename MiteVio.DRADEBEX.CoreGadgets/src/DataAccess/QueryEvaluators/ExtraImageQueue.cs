/*
 * Holds the SQL for the image queue in TBL_IMAGE_QUEUE, which runs the same cycle as the print
 * queue: SQL_SELf004 supplies the next PRINTNO, SQL_INSf001 stores the request with its image
 * bytes at STATUS 0, SQL_UPDf001 or SQL_UPD0901 rewrites STATUS from STATUS_CND to a group number,
 * SQL_SELf003 reads that group, and SQL_UPDf002 moves single rows on. SQL_SELf002 gives the
 * largest STATUS in use. SQL_UPDf003 changes the requesting function of a row only while its
 * STATUS still equals the given value.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 拡張画像キュー（TBL_IMAGE_QUEUE）で使われたグループ番号（STATUS）の最大値を取得します。
	/// </summary>
	public class SQL_SELf002 : QueryEvaluator<NoParameters, SQL_SELf002Unit>
	{
		/// <summary>
		/// An empty table gives 0, otherwise the largest STATUS, so any number above it is not yet
		/// in use as a group.
		/// </summary>
		protected override string Statement { get { return "SELECT ISNULL(MAX(STATUS), 0) AS GROUPNO FROM TBL_IMAGE_QUEUE"; } }
	}
	public class SQL_SELf002Unit { public int GROUPNO { get; set; } }

	/// <summary>
	/// グループ番号で確保した拡張画像キューの行を登録順に取得します。
	/// </summary>
	public class SQL_SELf003 : QueryEvaluator<SQL_SELf003Parameters, SQL_SELf003Unit>
	{
		public SQL_SELf003() { }
		public SQL_SELf003(SQL_SELf003Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// IMAGE comes back for every row of the group, so the whole group's image bytes
				// are loaded in one read; ORDER BY PRINTNO keeps them in numbering order.
				return "SELECT PRINTNO, TYPENO, KINOUNO, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KUKANNO, CYOHYOFLG, STATUS, IMAGE, PRESS_FILENAME"
					+ " FROM TBL_IMAGE_QUEUE WHERE STATUS = @STATUS AND TYPENO = @TYPENO ORDER BY PRINTNO";
			}
		}
	}
	public class SQL_SELf003Parameters
	{
		public int STATUS { get; set; }
		public int TYPENO { get; set; }
	}
	public class SQL_SELf003Unit
	{
		public int PRINTNO { get; set; }
		public int TYPENO { get; set; }
		public int KINOUNO { get; set; }
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int KUKANNO { get; set; }
		public int CYOHYOFLG { get; set; }
		public int STATUS { get; set; }
		public byte[] IMAGE { get; set; }
		public string PRESS_FILENAME { get; set; }
	}

	/// <summary>
	/// 拡張画像キューに次に登録する番号（PRINTNO の最大値 + 1）を取得します。
	/// </summary>
	public class SQL_SELf004 : QueryEvaluator<NoParameters, SQL_SELf004Unit>
	{
		/// <summary>
		/// An empty table gives 1; a largest PRINTNO of 9 gives 10.
		/// </summary>
		protected override string Statement { get { return "SELECT ISNULL(MAX(PRINTNO), 0) + 1 AS PRINTNO FROM TBL_IMAGE_QUEUE"; } }
	}
	public class SQL_SELf004Unit { public int PRINTNO { get; set; } }

	/// <summary>
	/// 拡張画像の作成要求を登録します。状態（未変換 0）と登録日時は SQL で設定します。
	/// </summary>
	public class SQL_INSf001 : QueryEvaluator<SQL_INSf001Parameters>
	{
		public SQL_INSf001() { }
		public SQL_INSf001(SQL_INSf001Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// STATUS is the literal 0 and UPDATE_DATE the server time; the image bytes go in
				// with the row, so one insert holds the whole request.
				return "INSERT INTO TBL_IMAGE_QUEUE (PRINTNO, TYPENO, KINOUNO, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KUKANNO, CYOHYOFLG, STATUS, IMAGE, PRESS_FILENAME, UPDATE_DATE)"
					+ " VALUES (@PRINTNO, @TYPENO, @KINOUNO, @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @KUKANNO, @CYOHYOFLG, 0, @IMAGE, @PRESS_FILENAME, CURRENT_TIMESTAMP)";
			}
		}
	}
	/// <summary>
	/// The event keys are int? and may stay null; IMAGE holds the bytes stored with the row.
	/// </summary>
	public class SQL_INSf001Parameters
	{
		public int PRINTNO { get; set; }
		public int TYPENO { get; set; }
		public int KINOUNO { get; set; }
		public int? TAIKAINO { get; set; }
		public int? KYOGINO { get; set; }
		public int? SUBNO { get; set; }
		public int? ROUNDNO { get; set; }
		public int? KUMINO { get; set; }
		public int? KUKANNO { get; set; }
		public int CYOHYOFLG { get; set; }
		public byte[] IMAGE { get; set; }
		public string PRESS_FILENAME { get; set; }
	}

	/// <summary>
	/// 状態が STATUS_CND の指定形式の行を、グループ番号（STATUS）で確保します。
	/// </summary>
	public class SQL_UPDf001 : QueryEvaluator<SQL_UPDf001Parameters>
	{
		public SQL_UPDf001() { }
		public SQL_UPDf001(SQL_UPDf001Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			// Moves all rows of the type at STATUS_CND to the group number STATUS in one update;
			// for example 0 to 4 makes them readable by SQL_SELf003 with STATUS 4.
			get { return "UPDATE TBL_IMAGE_QUEUE SET STATUS = @STATUS, UPDATE_DATE = CURRENT_TIMESTAMP WHERE STATUS = @STATUS_CND AND TYPENO = @TYPENO"; }
		}
	}
	public class SQL_UPDf001Parameters
	{
		public int STATUS { get; set; }
		public int STATUS_CND { get; set; }
		public int TYPENO { get; set; }
	}

	/// <summary>
	/// CSV 形式の行を、グループ番号（STATUS）で確保します。
	/// </summary>
	public class SQL_UPD0901 : QueryEvaluator<SQL_UPD0901Parameters>
	{
		public SQL_UPD0901() { }
		public SQL_UPD0901(SQL_UPD0901Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			// Filters only on STATUS_CND and TYPENO, so which rows count as CSV rows depends on
			// the TYPENO the caller passes.
			get { return "UPDATE TBL_IMAGE_QUEUE SET STATUS = @STATUS, UPDATE_DATE = CURRENT_TIMESTAMP WHERE STATUS = @STATUS_CND AND TYPENO = @TYPENO"; }
		}
	}
	public class SQL_UPD0901Parameters
	{
		public int STATUS { get; set; }
		public int STATUS_CND { get; set; }
		public int TYPENO { get; set; }
	}

	/// <summary>
	/// 指定番号の行の状態を更新します（通知済み 1 など）。
	/// </summary>
	public class SQL_UPDf002 : QueryEvaluator<SQL_UPDf002Parameters>
	{
		public SQL_UPDf002() { }
		public SQL_UPDf002(SQL_UPDf002Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Changes one row found by PRINTNO; an unknown number changes nothing.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_IMAGE_QUEUE SET STATUS = @STATUS, UPDATE_DATE = CURRENT_TIMESTAMP WHERE PRINTNO = @PRINTNO"; } }
	}
	public class SQL_UPDf002Parameters
	{
		public int PRINTNO { get; set; }
		public int STATUS { get; set; }
	}

	/// <summary>
	/// 登録済みで未変換のインデックス作成要求を、新しい要求元機能で更新します。
	/// 該当行が無い（変換が始まった）場合は 0 を返し、呼び出し元が新しく登録します。
	/// </summary>
	public class SQL_UPDf003 : QueryEvaluator<SQL_UPDf003Parameters>
	{
		public SQL_UPDf003() { }
		public SQL_UPDf003(SQL_UPDf003Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Matches only while the row still has the given STATUS, so once a claim has moved
				// it to a group number the update affects no row.
				return "UPDATE TBL_IMAGE_QUEUE SET KINOUNO = @KINOUNO, UPDATE_DATE = CURRENT_TIMESTAMP"
					+ " WHERE PRINTNO = @PRINTNO AND TAIKAINO = @TAIKAINO AND TYPENO = @TYPENO AND STATUS = @STATUS";
			}
		}
	}
	public class SQL_UPDf003Parameters
	{
		public int KINOUNO { get; set; }
		public int TAIKAINO { get; set; }
		public int PRINTNO { get; set; }
		public int STATUS { get; set; }
		public int TYPENO { get; set; }
	}

	/// <summary>
	/// 大会と形式を指定して拡張画像キューの行を削除します。
	/// </summary>
	public class SQL_DELf003 : QueryEvaluator<SQL_DELf003Parameters>
	{
		public SQL_DELf003() { }
		public SQL_DELf003(SQL_DELf003Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Deletes the rows of the competition and type regardless of STATUS, including rows
		/// already claimed into a group.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_IMAGE_QUEUE WHERE TAIKAINO = @TAIKAINO AND TYPENO = @TYPENO"; } }
	}
	public class SQL_DELf003Parameters
	{
		public int TAIKAINO { get; set; }
		public int TYPENO { get; set; }
	}
}
