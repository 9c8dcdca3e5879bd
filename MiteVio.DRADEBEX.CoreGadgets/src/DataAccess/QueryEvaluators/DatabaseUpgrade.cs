/*
 * Holds the schema statements for a SQL Server database: a table-existence probe, CREATE TABLE and
 * CREATE INDEX statements for extension and auxiliary tables, catalog reads of column widths,
 * ALTER COLUMN widenings, and deletions of extension rows whose parent row is gone. Most extension
 * tables append the shared spare columns from ExtensionColumns after their own columns and before
 * the primary key. The width reads return column_id and max_length, the same figures the ALTER
 * statements change. Orphaned start-check rows are handled in two steps: SQL_SELb772 lists their
 * keys and SQL_DEL021b deletes them one row at a time.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 拡張テーブルに共通の予備列（EXTEND1～3 数値、4～6 小数、7～9 文字列）の定義。
	/// </summary>
	internal static class ExtensionColumns
	{
		/// <summary>
		/// Starts with a comma so it can be concatenated directly after a table's last own column.
		/// The caller then appends ", PRIMARY KEY (...))". For TBL_SYOZOKUTI_EXTE this gives
		/// "SYOZOKUTIMEI_E VARCHAR(64) NULL, EXTEND1 INT NULL, … EXTEND9 VARCHAR(64) NULL, PRIMARY
		/// KEY (SYOZOKUTINO))".
		/// </summary>
		internal const string Definition =
			", EXTEND1 INT NULL, EXTEND2 INT NULL, EXTEND3 INT NULL"
			+ ", EXTEND4 DECIMAL(12, 3) NULL, EXTEND5 DECIMAL(12, 3) NULL, EXTEND6 DECIMAL(12, 3) NULL"
			+ ", EXTEND7 VARCHAR(64) NULL, EXTEND8 VARCHAR(64) NULL, EXTEND9 VARCHAR(64) NULL";
	}

	/// <summary>
	/// テーブルの存在を名前で確認します（行があれば存在）。
	/// </summary>
	public class SQL_SELb717 : QueryEvaluator<SQL_SELb717Parameters>
	{
		public SQL_SELb717() { }
		public SQL_SELb717(SQL_SELb717Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Marks the statement as returning rows even though no unit type is declared. The answer
		/// is whether any row came back.
		/// </summary>
		protected override bool YieldsRows { get { return true; } }
		/// <summary>
		/// In SQL Server, object_id returns NULL for an unknown name. The comparison id = NULL then
		/// matches nothing, so a missing table yields zero rows and an existing one yields one.
		/// </summary>
		protected override string Statement { get { return "SELECT name FROM sys.sysobjects WHERE id = object_id(@TABLENAME)"; } }
	}
	/// <summary>
	/// The table name is bound as a parameter and resolved by object_id; it is not spliced into the
	/// SQL text.
	/// </summary>
	public class SQL_SELb717Parameters { public string TABLENAME { get; set; } }

	/// <summary>PBSB 対応：参加競技拡張（TBL_SANKAKYOGI_EXTE）を作成します。</summary>
	public class SQL_CRT0101 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// Keyed per competition, event and athlete. PB and SB each have a value column and
				// a flag column, and every one of those four columns allows NULL.
				return "CREATE TABLE TBL_SANKAKYOGI_EXTE (TAIKAINO INT NOT NULL, KYOGINO INT NOT NULL, KYOGISYANO INT NOT NULL"
					+ ", PERSONALBESTKIROKU DECIMAL(12, 3) NULL, KIROKUFLG_PB INT NULL, SEASONBESTKIROKU DECIMAL(12, 3) NULL, KIROKUFLG_SB INT NULL"
					+ ExtensionColumns.Definition + ", PRIMARY KEY (TAIKAINO, KYOGINO, KYOGISYANO))";
			}
		}
	}

	/// <summary>種目マスタ拡張（TBL_SYUMOKU_MASTER_EXTE）を作成します。</summary>
	public class SQL_CRT0102 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// Keyed by SYUMOKUNO alone, matching the event master's key. This is the table
				// that the CSV statements for English event names read and write.
				return "CREATE TABLE TBL_SYUMOKU_MASTER_EXTE (SYUMOKUNO INT NOT NULL, SYUMOKUMEI_E VARCHAR(64) NULL, SYUMOKUMEI_RYAKU_E VARCHAR(64) NULL"
					+ ExtensionColumns.Definition + ", PRIMARY KEY (SYUMOKUNO))";
			}
		}
	}

	/// <summary>競技者拡張（TBL_KYOGISYA_EXTE）を作成します。</summary>
	public class SQL_CRT0103 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// Keyed by competition and athlete. Besides the English name it carries COUNTRY
				// and an English personal location name.
				return "CREATE TABLE TBL_KYOGISYA_EXTE (TAIKAINO INT NOT NULL, KYOGISYANO INT NOT NULL, KYOGISYAMEI_E VARCHAR(64) NULL, COUNTRY VARCHAR(64) NULL, KOJINSYOZOKUTIMEI_E VARCHAR(64) NULL"
					+ ExtensionColumns.Definition + ", PRIMARY KEY (TAIKAINO, KYOGISYANO))";
			}
		}
	}

	/// <summary>競技拡張（TBL_KYOGI_EXTE）を作成します。</summary>
	public class SQL_CRT0104 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// One row per competition and event.
				return "CREATE TABLE TBL_KYOGI_EXTE (TAIKAINO INT NOT NULL, KYOGINO INT NOT NULL, KYOGIMEI_E VARCHAR(64) NULL"
					+ ExtensionColumns.Definition + ", PRIMARY KEY (TAIKAINO, KYOGINO))";
			}
		}
	}

	/// <summary>所属拡張（TBL_SYOZOKU_EXTE）を作成します。</summary>
	public class SQL_CRT0105 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// One row per competition and affiliation.
				return "CREATE TABLE TBL_SYOZOKU_EXTE (TAIKAINO INT NOT NULL, SYOZOKUNO INT NOT NULL, SYOZOKUMEI_E VARCHAR(64) NULL"
					+ ExtensionColumns.Definition + ", PRIMARY KEY (TAIKAINO, SYOZOKUNO))";
			}
		}
	}

	/// <summary>所属地拡張（TBL_SYOZOKUTI_EXTE）を作成します。</summary>
	public class SQL_CRT0106 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// Keyed by SYOZOKUTINO alone, like the location master.
				return "CREATE TABLE TBL_SYOZOKUTI_EXTE (SYOZOKUTINO INT NOT NULL, SYOZOKUTIMEI_E VARCHAR(64) NULL"
					+ ExtensionColumns.Definition + ", PRIMARY KEY (SYOZOKUTINO))";
			}
		}
	}

	/// <summary>大会拡張（TBL_TAIKAI_EXTE）を作成します。列番号 2 が TAIKAIMEI_E、9～11 が EXTEND7～9 です。</summary>
	public class SQL_CRT0107 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// Column numbering: TAIKAINO is 1 and TAIKAIMEI_E is 2. The nine EXTEND columns
				// then take 3 to 11, which puts EXTEND7 to EXTEND9 at 9, 10 and 11.
				return "CREATE TABLE TBL_TAIKAI_EXTE (TAIKAINO INT NOT NULL, TAIKAIMEI_E VARCHAR(64) NULL"
					+ ExtensionColumns.Definition + ", PRIMARY KEY (TAIKAINO))";
			}
		}
	}

	/// <summary>日本語名と英語名の対応表（TBL_JPN_TO_ENG）を作成します。</summary>
	public class SQL_CRT0108 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			// Does not use ExtensionColumns. Its text columns are NVARCHAR, and NAME is the only
			// non-key column that cannot be NULL.
			get { return "CREATE TABLE TBL_JPN_TO_ENG (NO INT NOT NULL, NAME NVARCHAR(64) NOT NULL, VALUE NVARCHAR(128) NULL, PRIMARY KEY (NO))"; }
		}
	}

	/// <summary>ラウンド拡張（TBL_ROUND_EXTE）を作成します。</summary>
	public class SQL_CRT0109 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// The key adds SUBNO and ROUNDNO to competition and event, giving four columns.
				return "CREATE TABLE TBL_ROUND_EXTE (TAIKAINO INT NOT NULL, KYOGINO INT NOT NULL, SUBNO INT NOT NULL, ROUNDNO INT NOT NULL, ROUNDMEI_E VARCHAR(64) NULL"
					+ ExtensionColumns.Definition + ", PRIMARY KEY (TAIKAINO, KYOGINO, SUBNO, ROUNDNO))";
			}
		}
	}

	/// <summary>出発確認（TBL_SHUPPATSU_KAKUNIN、フラグ版）を作成します。</summary>
	public class SQL_CRT0110 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// SHUPPATSUFLG defaults to 0, so an INSERT that omits it stores 0. The six-column
				// key is the same one that SQL_SELb772 returns and SQL_DEL021b deletes by.
				return "CREATE TABLE TBL_SHUPPATSU_KAKUNIN (TAIKAINO INT NOT NULL, KYOGINO INT NOT NULL, SUBNO INT NOT NULL, ROUNDNO INT NOT NULL"
					+ ", KUMINO INT NOT NULL, LANE INT NOT NULL, SHUPPATSUFLG INT NOT NULL DEFAULT 0, PRIMARY KEY (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE))";
			}
		}
	}

	/// <summary>操作ログ（TBL_OPERATE）を作成します。</summary>
	public class SQL_CRT0111 : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// Has no primary key and does not use ExtensionColumns. Its EXTEND1 to EXTEND6 are
				// all INT and EXTEND7 to EXTEND9 are NVARCHAR(256), unlike the shared layout.
				return "CREATE TABLE TBL_OPERATE (SOUSA_NITIJI DATETIME NOT NULL, KINOU_CATEGORY_KB INT NULL, SOUSA_KB INT NULL"
					+ ", MACHINE_NAME NVARCHAR(64) NULL, LOG_NAIYOU NVARCHAR(2000) NULL"
					+ ", TAIKAINO INT NULL, KYOGINO INT NULL, SUBNO INT NULL, ROUNDNO INT NULL, KUMINO INT NULL, LANE INT NULL, KYOGISYANO INT NULL, CHYOUYOUNO INT NULL"
					+ ", EXTEND1 INT NULL, EXTEND2 INT NULL, EXTEND3 INT NULL, EXTEND4 INT NULL, EXTEND5 INT NULL, EXTEND6 INT NULL"
					+ ", EXTEND7 NVARCHAR(256) NULL, EXTEND8 NVARCHAR(256) NULL, EXTEND9 NVARCHAR(256) NULL)";
			}
		}
	}

	/// <summary>操作ログの日時索引を作成します。</summary>
	public class SQL_IXC0001 : QueryEvaluator<NoParameters>
	{
		/// <summary>
		/// Indexes the operation timestamp.
		/// </summary>
		protected override string Statement { get { return "CREATE INDEX IX_TBL_OPERATE_01 ON TBL_OPERATE (SOUSA_NITIJI)"; } }
	}

	/// <summary>所属（TBL_SYOZOKU）の列番号と最大長を取得します（列 6 SYOZOKURYAKU、列 7 SYOZOKUSEISIKI）。</summary>
	public class SQL_SELf14d : QueryEvaluator<NoParameters, SQL_SELf14dUnit>
	{
		protected override string Statement
		{
			// sys.columns numbers columns from 1. max_length is in bytes, so a VARCHAR(64) column
			// reports 64, and a column declared with MAX reports -1.
			get { return "SELECT column_id AS COLUMN_ID, max_length AS MAX_LENGTH FROM sys.columns WHERE object_id = object_id('TBL_SYOZOKU') ORDER BY column_id"; }
		}
	}
	public class SQL_SELf14dUnit
	{
		/// <summary>
		/// The AS aliases in the query produce these upper-case names.
		/// </summary>
		public int COLUMN_ID { get; set; }
		public int MAX_LENGTH { get; set; }
	}

	/// <summary>大会拡張（TBL_TAIKAI_EXTE）の列番号と最大長を取得します。</summary>
	public class SQL_SELb789 : QueryEvaluator<NoParameters, SQL_SELb789Unit>
	{
		protected override string Statement
		{
			// Same catalog query, against TBL_TAIKAI_EXTE; a width of 128 at column 2 or at 9 to
			// 11 corresponds to the ALTERs below.
			get { return "SELECT column_id AS COLUMN_ID, max_length AS MAX_LENGTH FROM sys.columns WHERE object_id = object_id('TBL_TAIKAI_EXTE') ORDER BY column_id"; }
		}
	}
	public class SQL_SELb789Unit
	{
		public int COLUMN_ID { get; set; }
		public int MAX_LENGTH { get; set; }
	}

	/// <summary>所属略称を 64 桁に拡張します。</summary>
	public class SQL_ART0101 : QueryEvaluator<NoParameters>
	{
		/// <summary>
		/// Redeclares SYOZOKURYAKU as VARCHAR(64); existing values up to 64 characters fit.
		/// </summary>
		protected override string Statement { get { return "ALTER TABLE TBL_SYOZOKU ALTER COLUMN SYOZOKURYAKU VARCHAR(64)"; } }
	}

	/// <summary>所属正式名称を 64 桁に拡張します。</summary>
	public class SQL_ART0102 : QueryEvaluator<NoParameters>
	{
		/// <summary>
		/// Same widening for SYOZOKUSEISIKI, which is column 7 in the width read.
		/// </summary>
		protected override string Statement { get { return "ALTER TABLE TBL_SYOZOKU ALTER COLUMN SYOZOKUSEISIKI VARCHAR(64)"; } }
	}

	/// <summary>大会英語名称を 128 桁に拡張します。</summary>
	public class SQL_ART0103 : QueryEvaluator<NoParameters>
	{
		/// <summary>
		/// Column 2 of TBL_TAIKAI_EXTE; after this statement the width read reports a max_length of
		/// 128 for it.
		/// </summary>
		protected override string Statement { get { return "ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN TAIKAIMEI_E VARCHAR(128)"; } }
	}

	/// <summary>大会拡張 EXTEND7 を 128 桁に拡張します。</summary>
	public class SQL_ART0104 : QueryEvaluator<NoParameters>
	{
		/// <summary>
		/// Column 9 of TBL_TAIKAI_EXTE.
		/// </summary>
		protected override string Statement { get { return "ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND7 VARCHAR(128)"; } }
	}

	/// <summary>大会拡張 EXTEND8 を 128 桁に拡張します。</summary>
	public class SQL_ART0105 : QueryEvaluator<NoParameters>
	{
		/// <summary>
		/// Column 10 of TBL_TAIKAI_EXTE.
		/// </summary>
		protected override string Statement { get { return "ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND8 VARCHAR(128)"; } }
	}

	/// <summary>大会拡張 EXTEND9 を 128 桁に拡張します。</summary>
	public class SQL_ART0106 : QueryEvaluator<NoParameters>
	{
		/// <summary>
		/// Column 11 of TBL_TAIKAI_EXTE.
		/// </summary>
		protected override string Statement { get { return "ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND9 VARCHAR(128)"; } }
	}

	/// <summary>親の種目マスタが無い種目マスタ拡張の行を削除します。</summary>
	public class SQL_DEL011b : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			// The correlated NOT EXISTS keeps an extension row only while an event master row with
			// the same SYUMOKUNO exists. With no orphans, nothing is deleted.
			get { return "DELETE FROM TBL_SYUMOKU_MASTER_EXTE WHERE NOT EXISTS (SELECT 1 FROM TBL_SYUMOKU_MASTER M WHERE M.SYUMOKUNO = TBL_SYUMOKU_MASTER_EXTE.SYUMOKUNO)"; }
		}
	}

	/// <summary>親の競技者が無い競技者拡張の行を削除します。</summary>
	public class SQL_DEL012b : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// An extension row survives only if an athlete exists with both the same TAIKAINO
				// and the same KYOGISYANO; matching on just one of the two columns is not enough.
				return "DELETE FROM TBL_KYOGISYA_EXTE WHERE NOT EXISTS (SELECT 1 FROM TBL_KYOGISYA K"
					+ " WHERE K.TAIKAINO = TBL_KYOGISYA_EXTE.TAIKAINO AND K.KYOGISYANO = TBL_KYOGISYA_EXTE.KYOGISYANO)";
			}
		}
	}

	/// <summary>親の競技が無い競技拡張の行を削除します。</summary>
	public class SQL_DEL013b : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// Matches on both TAIKAINO and KYOGINO.
				return "DELETE FROM TBL_KYOGI_EXTE WHERE NOT EXISTS (SELECT 1 FROM TBL_KYOGI G"
					+ " WHERE G.TAIKAINO = TBL_KYOGI_EXTE.TAIKAINO AND G.KYOGINO = TBL_KYOGI_EXTE.KYOGINO)";
			}
		}
	}

	/// <summary>親の所属が無い所属拡張の行を削除します。</summary>
	public class SQL_DEL014b : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			get
			{
				// Matches on both TAIKAINO and SYOZOKUNO.
				return "DELETE FROM TBL_SYOZOKU_EXTE WHERE NOT EXISTS (SELECT 1 FROM TBL_SYOZOKU S"
					+ " WHERE S.TAIKAINO = TBL_SYOZOKU_EXTE.TAIKAINO AND S.SYOZOKUNO = TBL_SYOZOKU_EXTE.SYOZOKUNO)";
			}
		}
	}

	/// <summary>親の所属地が無い所属地拡張の行を削除します。</summary>
	public class SQL_DEL015b : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			// Matches on SYOZOKUTINO only, because location rows are not tied to a competition.
			get { return "DELETE FROM TBL_SYOZOKUTI_EXTE WHERE NOT EXISTS (SELECT 1 FROM TBL_SYOZOKUTI T WHERE T.SYOZOKUTINO = TBL_SYOZOKUTI_EXTE.SYOZOKUTINO)"; }
		}
	}

	/// <summary>親の大会が無い大会拡張の行を削除します。</summary>
	public class SQL_DEL016b : QueryEvaluator<NoParameters>
	{
		protected override string Statement
		{
			// Matches on TAIKAINO, the extension table's whole key.
			get { return "DELETE FROM TBL_TAIKAI_EXTE WHERE NOT EXISTS (SELECT 1 FROM TBL_TAIKAI T WHERE T.TAIKAINO = TBL_TAIKAI_EXTE.TAIKAINO)"; }
		}
	}

	/// <summary>
	/// 出発確認のうち、対応するレーン（TBL_LANE）が無くなった行のキーを取得します。
	/// </summary>
	public class SQL_SELb772 : QueryEvaluator<NoParameters, SQL_SELb772Unit>
	{
		protected override string Statement
		{
			get
			{
				// Returns the full six-column key of every start-check row whose lane no longer
				// exists in TBL_LANE; these keys are what SQL_DEL021b takes.
				return "SELECT S.TAIKAINO, S.KYOGINO, S.SUBNO, S.ROUNDNO, S.KUMINO, S.LANE FROM TBL_SHUPPATSU_KAKUNIN S"
					+ " WHERE NOT EXISTS (SELECT 1 FROM TBL_LANE L WHERE L.TAIKAINO = S.TAIKAINO AND L.KYOGINO = S.KYOGINO AND L.SUBNO = S.SUBNO"
					+ " AND L.ROUNDNO = S.ROUNDNO AND L.KUMINO = S.KUMINO AND L.LANE = S.LANE)";
			}
		}
	}
	public class SQL_SELb772Unit
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}

	/// <summary>出発確認の 1 行をキーで削除します。</summary>
	public class SQL_DEL021b : QueryEvaluator<SQL_DEL021bParameters>
	{
		public SQL_DEL021b() { }
		public SQL_DEL021b(SQL_DEL021bParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// All six key columns are compared, so at most one row is deleted per call.
				return "DELETE FROM TBL_SHUPPATSU_KAKUNIN WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
	}
	public class SQL_DEL021bParameters
	{
		/// <summary>
		/// Each property carries one value from a SQL_SELb772Unit row, field for field.
		/// </summary>
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}
}
