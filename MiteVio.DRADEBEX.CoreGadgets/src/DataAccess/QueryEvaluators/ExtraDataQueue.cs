/*
 * Holds the SQL for the print queue in TBL_PRINT_QUEUE and for name lookups; each class is a
 * QueryEvaluator whose Statement uses @ names that match the properties of its parameter class,
 * and whose result columns match its unit class. A request is added by taking the next number from
 * SQL_SEL1902 and inserting it with SQL_INS1901, which starts it at STATUS 0. A consumer claims
 * waiting rows by rewriting their STATUS to a group number with SQL_UPD1900 or SQL_UPD1901, reads
 * that group back with SQL_SEL1901, and moves single rows on with SQL_UPD1902. STATUS therefore
 * holds both small status codes and group numbers, and SQL_SEL1900 reports its largest value. The
 * other queries fetch names for competitors, events and rounds.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 印刷キュー（TBL_PRINT_QUEUE）で使われたグループ番号（STATUS）の最大値を取得します。
	/// </summary>
	public class SQL_SEL1900 : QueryEvaluator<NoParameters, SQL_SEL1900Unit>
	{
		/// <summary>
		/// ISNULL turns the NULL that MAX gives on an empty table into 0, so an empty queue reports
		/// 0; with STATUS values 0, 1 and 5 present it reports 5. Any number above the result is
		/// not in use as a STATUS when the query runs.
		/// </summary>
		protected override string Statement { get { return "SELECT ISNULL(MAX(STATUS), 0) AS GROUPNO FROM TBL_PRINT_QUEUE"; } }
	}
	public class SQL_SEL1900Unit { public int GROUPNO { get; set; } }

	/// <summary>
	/// グループ番号で確保した印刷キューの行を登録順に取得します。
	/// </summary>
	public class SQL_SEL1901 : QueryEvaluator<SQL_SEL1901Parameters, SQL_SEL1901Unit>
	{
		public SQL_SEL1901() { }
		public SQL_SEL1901(SQL_SEL1901Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Both the group number and TYPENO must match, so a group claimed for one type is
				// read back only with that same TYPENO; ORDER BY PRINTNO returns rows in the order
				// SQL_SEL1902 numbered them.
				return "SELECT PRINTNO, TYPENO, KINOUNO, TAIKAINO, CATEGORYNO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KUKANNO, KYOGISYANO, CYOHYOFLG, KAITEI, SAIHAKKOU,"
					+ " TABLETMEI, BACKUPFILEMEI, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, STATUS, UPDATE_DATE"
					+ " FROM TBL_PRINT_QUEUE WHERE STATUS = @STATUS AND TYPENO = @TYPENO ORDER BY PRINTNO";
			}
		}
	}
	public class SQL_SEL1901Parameters
	{
		/// <summary>
		/// The group number written by SQL_UPD1900 or SQL_UPD1901, not a status code.
		/// </summary>
		public int STATUS { get; set; }
		public int TYPENO { get; set; }
	}
	/// <summary>
	/// Carries every column of a queue row: the list SQL_INS1901 writes plus the STATUS and
	/// UPDATE_DATE that the insert sets in SQL.
	/// </summary>
	public class SQL_SEL1901Unit
	{
		public int PRINTNO { get; set; }
		public int TYPENO { get; set; }
		public int KINOUNO { get; set; }
		public int TAIKAINO { get; set; }
		public int CATEGORYNO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int KUKANNO { get; set; }
		public int KYOGISYANO { get; set; }
		public int CYOHYOFLG { get; set; }
		public int KAITEI { get; set; }
		public int SAIHAKKOU { get; set; }
		public string TABLETMEI { get; set; }
		public string BACKUPFILEMEI { get; set; }
		public string EXTEND1 { get; set; }
		public string EXTEND2 { get; set; }
		public string EXTEND3 { get; set; }
		public string EXTEND4 { get; set; }
		public string EXTEND5 { get; set; }
		public int STATUS { get; set; }
		public DateTime UPDATE_DATE { get; set; }
	}

	/// <summary>
	/// 印刷キューに次に登録する番号（PRINTNO の最大値 + 1）を取得します。
	/// </summary>
	public class SQL_SEL1902 : QueryEvaluator<NoParameters, SQL_SEL1902Unit>
	{
		/// <summary>
		/// An empty table gives ISNULL(NULL, 0) + 1 = 1; if the largest PRINTNO is 41 the result is
		/// 42. The value is read before SQL_INS1901 stores it as the new row's PRINTNO.
		/// </summary>
		protected override string Statement { get { return "SELECT ISNULL(MAX(PRINTNO), 0) + 1 AS PRINTNO FROM TBL_PRINT_QUEUE"; } }
	}
	public class SQL_SEL1902Unit { public int PRINTNO { get; set; } }

	/// <summary>
	/// レーン（TBL_LANE）に入っている競技者の名前とナンバーを取得します。
	/// ISPURALROUND が 'TRUE' の場合はラウンドと組を問いません。
	/// </summary>
	public class SQL_SEL1906 : QueryEvaluator<SQL_SEL1906Parameters, SQL_SEL1906Unit>
	{
		public SQL_SEL1906() { }
		public SQL_SEL1906(SQL_SEL1906Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Lane and competitor are joined on both TAIKAINO and KYOGISYANO, so a competitor
				// number only matches within the same competition. When @ISPURALROUND is exactly
				// 'TRUE' the round and group filters drop out and the competitor's lanes in every
				// round and group of that event and SUBNO come back, sorted by ROUNDNO then
				// KUMINO; any other string, or NULL, keeps both filters, so only the one round and
				// group is searched.
				return "SELECT K.KYOGISYAMEI, K.NUMBER1, K.NUMBER2 FROM TBL_LANE L"
					+ " INNER JOIN TBL_KYOGISYA K ON L.TAIKAINO = K.TAIKAINO AND L.KYOGISYANO = K.KYOGISYANO"
					+ " WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.KYOGISYANO = @KYOGISYANO"
					+ " AND (@ISPURALROUND = 'TRUE' OR (L.ROUNDNO = @ROUNDNO AND L.KUMINO = @KUMINO))"
					+ " ORDER BY L.ROUNDNO, L.KUMINO";
			}
		}
	}
	public class SQL_SEL1906Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int KYOGISYANO { get; set; }
		/// <summary>
		/// Compared as text with 'TRUE'; any other value limits the search to ROUNDNO and KUMINO.
		/// </summary>
		public string ISPURALROUND { get; set; }
	}
	public class SQL_SEL1906Unit
	{
		public string KYOGISYAMEI { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
	}

	/// <summary>
	/// 種目番号（CATEGORYNO）で、その種目を実施する競技の名称を取得します。
	/// </summary>
	public class SQL_SEL1910 : QueryEvaluator<SQL_SEL1910Parameters, SQL_SEL1910Unit>
	{
		public SQL_SEL1910() { }
		public SQL_SEL1910(SQL_SEL1910Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			// The CATEGORYNO parameter is matched against the SYUMOKUNO column. When several
			// events of the competition share it, TOP 1 with ORDER BY KYOGINO picks the one with
			// the lowest KYOGINO; when none does, no row is returned.
			get { return "SELECT TOP 1 KYOGIMEI FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND SYUMOKUNO = @CATEGORYNO ORDER BY KYOGINO"; }
		}
	}
	public class SQL_SEL1910Parameters
	{
		public int TAIKAINO { get; set; }
		public int CATEGORYNO { get; set; }
	}
	public class SQL_SEL1910Unit { }

	/// <summary>
	/// ロード集計で、種目番号（CATEGORYNO）の競技に出場した競技者の名前とナンバーを取得します。
	/// </summary>
	public class SQL_SEL1912 : QueryEvaluator<SQL_SEL1912Parameters, SQL_SEL1912Unit>
	{
		public SQL_SEL1912() { }
		public SQL_SEL1912(SQL_SEL1912Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// EXISTS only asks whether any lane of the competitor lies in an event whose
				// SYUMOKUNO is @CATEGORYNO, so lanes decide whether the competitor row appears but
				// never multiply it, and a competitor with no such lane is left out.
				return "SELECT K.KYOGISYAMEI, K.NUMBER1, K.NUMBER2 FROM TBL_KYOGISYA K"
					+ " WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGISYANO = @KYOGISYANO"
					+ " AND EXISTS (SELECT 1 FROM TBL_LANE L INNER JOIN TBL_KYOGI G ON L.TAIKAINO = G.TAIKAINO AND L.KYOGINO = G.KYOGINO"
					+ " WHERE L.TAIKAINO = K.TAIKAINO AND L.KYOGISYANO = K.KYOGISYANO AND G.SYUMOKUNO = @CATEGORYNO)";
			}
		}
	}
	public class SQL_SEL1912Parameters
	{
		public int TAIKAINO { get; set; }
		public int CATEGORYNO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int KYOGISYANO { get; set; }
	}
	public class SQL_SEL1912Unit
	{
		public string KYOGISYAMEI { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
	}

	/// <summary>
	/// 競技の名称（列 0）と種目の記録区分（列 1）を取得します。
	/// </summary>
	public class SQL_SELa203 : QueryEvaluator<SQL_SELa203Parameters, SQL_SELa203Unit>
	{
		public SQL_SELa203() { }
		public SQL_SELa203(SQL_SELa203Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The INNER JOIN to TBL_SYUMOKU_MASTER drops the event when its SYUMOKUNO has no
				// master row, so the query then returns nothing.
				return "SELECT G.KYOGIMEI, S.KIROKUKUBUN FROM TBL_KYOGI G INNER JOIN TBL_SYUMOKU_MASTER S ON G.SYUMOKUNO = S.SYUMOKUNO"
					+ " WHERE G.TAIKAINO = @TAIKAINO AND G.KYOGINO = @KYOGINO";
			}
		}
	}
	public class SQL_SELa203Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SELa203Unit { }

	/// <summary>
	/// 競技の名称（列 0）とラウンドの名称（列 1）を取得します。
	/// </summary>
	public class SQL_SELf005 : QueryEvaluator<SQL_SELf005Parameters, SQL_SELf005Unit>
	{
		public SQL_SELf005() { }
		public SQL_SELf005(SQL_SELf005Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The round is found by all four keys and joined back to its event on TAIKAINO and
				// KYOGINO; a missing round or event yields no row.
				return "SELECT G.KYOGIMEI, R.ROUNDMEI FROM TBL_KYOGI G INNER JOIN TBL_ROUND R ON G.TAIKAINO = R.TAIKAINO AND G.KYOGINO = R.KYOGINO"
					+ " WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO AND R.ROUNDNO = @ROUNDNO";
			}
		}
	}
	public class SQL_SELf005Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SELf005Unit { }

	/// <summary>
	/// 印刷要求を登録します。状態（未印刷 0）と更新日時は SQL で設定します。
	/// </summary>
	public class SQL_INS1901 : QueryEvaluator<SQL_INS1901Parameters>
	{
		public SQL_INS1901() { }
		public SQL_INS1901(SQL_INS1901Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// PRINTNO comes from SQL_SEL1902; STATUS is the literal 0 and UPDATE_DATE the
				// server's CURRENT_TIMESTAMP, so neither appears in the parameter class. A claim
				// with STATUS_CND 0 in SQL_UPD1900 or SQL_UPD1901 picks the new row up.
				return "INSERT INTO TBL_PRINT_QUEUE (PRINTNO, TYPENO, KINOUNO, TAIKAINO, CATEGORYNO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KUKANNO, KYOGISYANO, CYOHYOFLG, KAITEI, SAIHAKKOU,"
					+ " TABLETMEI, BACKUPFILEMEI, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, STATUS, UPDATE_DATE)"
					+ " VALUES (@PRINTNO, @TYPENO, @KINOUNO, @TAIKAINO, @CATEGORYNO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @KUKANNO, @KYOGISYANO, @CYOHYOFLG, @KAITEI, @SAIHAKKOU,"
					+ " @TABLETMEI, @BACKUPFILEMEI, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, 0, CURRENT_TIMESTAMP)";
			}
		}
	}
	/// <summary>
	/// The event keys are int? and may be left null; PRINTNO, TYPENO, KINOUNO, CYOHYOFLG, KAITEI
	/// and SAIHAKKOU are plain int and hold 0 when never set.
	/// </summary>
	public class SQL_INS1901Parameters
	{
		public int PRINTNO { get; set; }
		public int TYPENO { get; set; }
		public int KINOUNO { get; set; }
		public int? TAIKAINO { get; set; }
		public int? CATEGORYNO { get; set; }
		public int? KYOGINO { get; set; }
		public int? SUBNO { get; set; }
		public int? ROUNDNO { get; set; }
		public int? KUMINO { get; set; }
		public int? KUKANNO { get; set; }
		public int? KYOGISYANO { get; set; }
		public int CYOHYOFLG { get; set; }
		public int KAITEI { get; set; }
		public int SAIHAKKOU { get; set; }
		public string TABLETMEI { get; set; }
		public string BACKUPFILEMEI { get; set; }
		public string EXTEND1 { get; set; }
		public string EXTEND2 { get; set; }
		public string EXTEND3 { get; set; }
		public string EXTEND4 { get; set; }
		public string EXTEND5 { get; set; }
	}

	/// <summary>
	/// 状態が STATUS_CND の指定形式・指定タブレットの行を、グループ番号（STATUS）で確保します。
	/// </summary>
	public class SQL_UPD1900 : QueryEvaluator<SQL_UPD1900Parameters>
	{
		public SQL_UPD1900() { }
		public SQL_UPD1900(SQL_UPD1900Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			// Moves every matching row to the new group in one statement, so all rows of that type
			// and tablet at STATUS_CND change together; for example STATUS_CND 0 and STATUS 6 turn
			// the waiting rows into group 6, which SQL_SEL1901 then reads with STATUS 6. Rows
			// already moved no longer equal STATUS_CND and are not claimed a second time.
			get { return "UPDATE TBL_PRINT_QUEUE SET STATUS = @STATUS, UPDATE_DATE = CURRENT_TIMESTAMP WHERE STATUS = @STATUS_CND AND TYPENO = @TYPENO AND TABLETMEI = @TABLETMEI"; }
		}
	}
	public class SQL_UPD1900Parameters
	{
		/// <summary>
		/// The value written to the claimed rows; STATUS_CND is the value they must have
		/// beforehand.
		/// </summary>
		public int STATUS { get; set; }
		public int STATUS_CND { get; set; }
		public string TABLETMEI { get; set; }
		public int TYPENO { get; set; }
	}

	/// <summary>
	/// 状態が STATUS_CND の指定形式の行を、グループ番号（STATUS）で確保します。
	/// </summary>
	public class SQL_UPD1901 : QueryEvaluator<SQL_UPD1901Parameters>
	{
		public SQL_UPD1901() { }
		public SQL_UPD1901(SQL_UPD1901Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			// Same claim as SQL_UPD1900 without the TABLETMEI filter, so rows of that type from
			// every tablet join the group.
			get { return "UPDATE TBL_PRINT_QUEUE SET STATUS = @STATUS, UPDATE_DATE = CURRENT_TIMESTAMP WHERE STATUS = @STATUS_CND AND TYPENO = @TYPENO"; }
		}
	}
	public class SQL_UPD1901Parameters
	{
		public int STATUS { get; set; }
		public int STATUS_CND { get; set; }
		public int TYPENO { get; set; }
	}

	/// <summary>
	/// 指定番号の行の状態を更新します（通知済み 1 など）。
	/// </summary>
	public class SQL_UPD1902 : QueryEvaluator<SQL_UPD1902Parameters>
	{
		public SQL_UPD1902() { }
		public SQL_UPD1902(SQL_UPD1902Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Matches one row by PRINTNO and changes only its STATUS and UPDATE_DATE; an unknown
		/// PRINTNO changes no row.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_PRINT_QUEUE SET STATUS = @STATUS, UPDATE_DATE = CURRENT_TIMESTAMP WHERE PRINTNO = @PRINTNO"; } }
	}
	public class SQL_UPD1902Parameters
	{
		public int PRINTNO { get; set; }
		public int STATUS { get; set; }
	}

	/// <summary>
	/// 登録済みで未印刷のインデックス作成要求を、新しい要求元機能で更新します。
	/// 該当行が無い場合は 0 を返し、呼び出し元が新しく登録します。
	/// </summary>
	public class SQL_UPD1903 : QueryEvaluator<SQL_UPD1903Parameters>
	{
		public SQL_UPD1903() { }
		public SQL_UPD1903(SQL_UPD1903Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The STATUS condition makes the update miss once the row's STATUS has changed,
				// for example through a claim by SQL_UPD1900 or SQL_UPD1901, so a request already
				// taken into a group keeps its KINOUNO.
				return "UPDATE TBL_PRINT_QUEUE SET KINOUNO = @KINOUNO, UPDATE_DATE = CURRENT_TIMESTAMP"
					+ " WHERE PRINTNO = @PRINTNO AND TAIKAINO = @TAIKAINO AND TYPENO = @TYPENO AND STATUS = @STATUS";
			}
		}
	}
	public class SQL_UPD1903Parameters
	{
		public int KINOUNO { get; set; }
		public int TAIKAINO { get; set; }
		public int PRINTNO { get; set; }
		public int STATUS { get; set; }
		public int TYPENO { get; set; }
	}

	/// <summary>
	/// 大会と形式を指定して印刷キューの行を削除します。
	/// </summary>
	public class SQL_DEL1900 : QueryEvaluator<SQL_DEL1900Parameters>
	{
		public SQL_DEL1900() { }
		public SQL_DEL1900(SQL_DEL1900Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Removes the rows of that TAIKAINO and TYPENO whatever their STATUS or TABLETMEI,
		/// including rows already claimed into a group.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_PRINT_QUEUE WHERE TAIKAINO = @TAIKAINO AND TYPENO = @TYPENO"; } }
	}
	public class SQL_DEL1900Parameters
	{
		public int TAIKAINO { get; set; }
		public int TYPENO { get; set; }
	}

	/// <summary>
	/// 大会・形式・タブレットを指定して印刷キューの行を削除します。
	/// </summary>
	public class SQL_DEL1901 : QueryEvaluator<SQL_DEL1901Parameters>
	{
		public SQL_DEL1901() { }
		public SQL_DEL1901(SQL_DEL1901Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Adds TABLETMEI to the filter, so rows of the same competition and type from other
		/// tablets stay.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_PRINT_QUEUE WHERE TAIKAINO = @TAIKAINO AND TYPENO = @TYPENO AND TABLETMEI = @TABLETMEI"; } }
	}
	public class SQL_DEL1901Parameters
	{
		public int TAIKAINO { get; set; }
		public int TYPENO { get; set; }
		public string TABLETMEI { get; set; }
	}

	/// <summary>
	/// 大会と形式を指定して、全タブレット分の印刷キューの行を削除します。
	/// </summary>
	public class SQL_DEL1903 : QueryEvaluator<SQL_DEL1903Parameters>
	{
		public SQL_DEL1903() { }
		public SQL_DEL1903(SQL_DEL1903Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Removes the rows of that TAIKAINO and TYPENO for every TABLETMEI and every STATUS.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_PRINT_QUEUE WHERE TAIKAINO = @TAIKAINO AND TYPENO = @TYPENO"; } }
	}
	public class SQL_DEL1903Parameters
	{
		public int TAIKAINO { get; set; }
		public int TYPENO { get; set; }
	}
}
