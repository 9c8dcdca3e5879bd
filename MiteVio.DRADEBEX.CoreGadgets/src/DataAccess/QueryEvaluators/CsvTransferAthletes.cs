/*
 * Defines the SQL and the parameter and row shapes used to read and write one tournament's
 * competitors, teams, team members and entered events, plus the extension rows that hold English
 * names and countries (TBL_KYOGISYA_EXTE) and PB/SB records (TBL_SANKAKYOGI_EXTE). Each evaluator
 * only overrides Statement. Its Parameters class has properties named like the statement's @
 * placeholders, and every one of them includes TAIKAINO, so each read and write stays inside a
 * single tournament. Reads that bring in English names or PB/SB reach the extension tables through
 * LEFT JOIN, so base rows without an extension row still return, with nulls in those columns. The
 * two team-row queries share one statement builder, TeamRows.Select.
 */
using System;

// 011 ClientUtilities の CSV 入出力（競技者・チーム・参加競技）が使う評価子です。
// SELECT の列の並びは CSV の列の並び（011 DataFormatter の定義）と同じです。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>競技者 CSV（英字対応）の基本列：競技者（KYOGISYAFLG 0）またはチーム（1）。</summary>
	public class SQL_SELf10d : QueryEvaluator<SQL_SELf10dParameters, SQL_SELf10dUnit>
	{
		public SQL_SELf10d() { }
		/// <summary>
		/// The first constructor leaves the parameters to the base class; this one hands the base a
		/// parameter object whose TAIKAINO and KYOGISYAFLG fill the two placeholders.
		/// </summary>
		public SQL_SELf10d(SQL_SELf10dParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The LEFT JOIN keeps a competitor or team that has no TBL_KYOGISYA_EXTE row; such
				// a row returns KYOGISYAMEI_E and COUNTRY as null. The join matches on both
				// TAIKAINO and KYOGISYANO, so an English name stored for the same number in
				// another tournament is never picked up. Rows come back in ascending KYOGISYANO.
				return "SELECT K.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.SYOZOKUNO1, K.SYOZOKUNO2, K.KYOGISYAMEI, K.KYOGISYAKANA, K.KYOGISYARYAKU,"
					+ " K.SEIBETU, K.GAKUNEN, K.SEINEN, K.GAPPI, K.KOJINSYOZOKUTIMEI, K.RIKUREN, E.KYOGISYAMEI_E, E.COUNTRY"
					+ " FROM TBL_KYOGISYA K LEFT JOIN TBL_KYOGISYA_EXTE E ON E.TAIKAINO = K.TAIKAINO AND E.KYOGISYANO = K.KYOGISYANO"
					+ " WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGISYAFLG = @KYOGISYAFLG ORDER BY K.KYOGISYANO";
			}
		}
	}
	/// <summary>
	/// KYOGISYAFLG is compared by equality, so a value that no TBL_KYOGISYA row holds returns an
	/// empty result rather than an error.
	/// </summary>
	public class SQL_SELf10dParameters { public int TAIKAINO { get; set; } public int KYOGISYAFLG { get; set; } }
	public class SQL_SELf10dUnit { public int KYOGISYANO { get; set; } }

	/// <summary>競技者の参加競技。</summary>
	public class SQL_SELf10e : QueryEvaluator<SQL_SELf10eParameters, SQL_SELf10eUnit>
	{
		public SQL_SELf10e() { }
		public SQL_SELf10e(SQL_SELf10eParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Returns one row per event the competitor entered, ascending by KYOGINO; an empty
				// result means the competitor has no entries in this tournament.
				return "SELECT KYOGINO, KIROKU, OPENFLG, KIROKUFLG FROM TBL_SANKAKYOGI"
					+ " WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO ORDER BY KYOGINO";
			}
		}
	}
	public class SQL_SELf10eParameters { public int TAIKAINO { get; set; } public int KYOGISYANO { get; set; } }
	public class SQL_SELf10eUnit
	{
		public int KYOGINO { get; set; }
		public decimal KIROKU { get; set; }
		public int OPENFLG { get; set; }
		public int KIROKUFLG { get; set; }
	}

	/// <summary>競技者の参加競技と PB/SB。</summary>
	public class SQL_SELb718 : QueryEvaluator<SQL_SELb718Parameters, SQL_SELb718Unit>
	{
		public SQL_SELb718() { }
		public SQL_SELb718(SQL_SELb718Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Returns the same rows in the same order as SQL_SELf10e, adding PB/SB from
				// TBL_SANKAKYOGI_EXTE. That table is joined on the full TAIKAINO, KYOGINO and
				// KYOGISYANO key; an entry with no extension row still appears, with the four
				// PB/SB columns null.
				return "SELECT S.KYOGINO, S.KIROKU, S.OPENFLG, S.KIROKUFLG, E.PERSONALBESTKIROKU, E.KIROKUFLG_PB, E.SEASONBESTKIROKU, E.KIROKUFLG_SB"
					+ " FROM TBL_SANKAKYOGI S LEFT JOIN TBL_SANKAKYOGI_EXTE E"
					+ " ON E.TAIKAINO = S.TAIKAINO AND E.KYOGINO = S.KYOGINO AND E.KYOGISYANO = S.KYOGISYANO"
					+ " WHERE S.TAIKAINO = @TAIKAINO AND S.KYOGISYANO = @KYOGISYANO ORDER BY S.KYOGINO";
			}
		}
	}
	/// <summary>
	/// Has the same two keys as SQL_SELf10eParameters, so one lookup can drive either query.
	/// </summary>
	public class SQL_SELb718Parameters { public int TAIKAINO { get; set; } public int KYOGISYANO { get; set; } }
	public class SQL_SELb718Unit
	{
		public int KYOGINO { get; set; }
		public decimal KIROKU { get; set; }
		public int OPENFLG { get; set; }
		public int KIROKUFLG { get; set; }
		public decimal PERSONALBESTKIROKU { get; set; }
		public int KIROKUFLG_PB { get; set; }
		public decimal SEASONBESTKIROKU { get; set; }
		public int KIROKUFLG_SB { get; set; }
	}

	/// <summary>大会の競技者とチームの番号（KYOGISYAFLG 1 がチーム）。</summary>
	public class SQL_SELf113 : QueryEvaluator<SQL_SELf113Parameters, SQL_SELf113Unit>
	{
		public SQL_SELf113() { }
		public SQL_SELf113(SQL_SELf113Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Lists every entry of the tournament, competitors and teams together, because nothing
		/// filters on KYOGISYAFLG; the KYOGISYAFLG of each row is what tells the two kinds apart.
		/// Rows ascend by KYOGISYANO.
		/// </summary>
		protected override string Statement { get { return "SELECT KYOGISYANO, KYOGISYAFLG FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO ORDER BY KYOGISYANO"; } }
	}
	public class SQL_SELf113Parameters { public int TAIKAINO { get; set; } }
	public class SQL_SELf113Unit
	{
		public int KYOGISYANO { get; set; }
		public int KYOGISYAFLG { get; set; }
	}

	/// <summary>競技者（チーム）の登録。</summary>
	public class SQL_INSf10c : QueryEvaluator<SQL_INSf10cParameters>
	{
		public SQL_INSf10c() { }
		public SQL_INSf10c(SQL_INSf10cParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The column list and the VALUES list run in the same order, and each @ name
				// matches a property of SQL_INSf10cParameters. KYOGISYASEISIKI is written here,
				// but SQL_SELf10d does not read it back.
				return "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, SYOZOKUNO2, KYOGISYAMEI, KYOGISYAKANA, KYOGISYARYAKU,"
					+ " KYOGISYASEISIKI, RIKUREN, KOJINSYOZOKUTIMEI, GAKUNEN, SEINEN, GAPPI, SEIBETU, KYOGISYAFLG)"
					+ " VALUES (@TAIKAINO, @KYOGISYANO, @NUMBER1, @NUMBER2, @SYOZOKUNO1, @SYOZOKUNO2, @KYOGISYAMEI, @KYOGISYAKANA, @KYOGISYARYAKU,"
					+ " @KYOGISYASEISIKI, @RIKUREN, @KOJINSYOZOKUTIMEI, @GAKUNEN, @SEINEN, @GAPPI, @SEIBETU, @KYOGISYAFLG)";
			}
		}
	}
	/// <summary>
	/// SYOZOKUNO2, NUMBER2 and SEIBETU are nullable, while SYOZOKUNO1, KYOGISYAFLG and the keys are
	/// plain ints, so if they are left unset they read as 0.
	/// </summary>
	public class SQL_INSf10cParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public int SYOZOKUNO1 { get; set; }
		public int? SYOZOKUNO2 { get; set; }
		public string NUMBER1 { get; set; }
		public int? NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string KYOGISYARYAKU { get; set; }
		public string KYOGISYASEISIKI { get; set; }
		public int? SEIBETU { get; set; }
		public string GAKUNEN { get; set; }
		public string SEINEN { get; set; }
		public string GAPPI { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string RIKUREN { get; set; }
		public int KYOGISYAFLG { get; set; }
	}

	/// <summary>競技者（チーム）の更新。</summary>
	public class SQL_UPDf10b : QueryEvaluator<SQL_UPDf10bParameters>
	{
		public SQL_UPDf10b() { }
		public SQL_UPDf10b(SQL_UPDf10bParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Overwrites every descriptive column of the row keyed by TAIKAINO and KYOGISYANO,
				// including KYOGISYAFLG, so an update can switch an entry between competitor and
				// team. If that row does not exist, nothing changes, so new entries have to go
				// through SQL_INSf10c.
				return "UPDATE TBL_KYOGISYA SET NUMBER1 = @NUMBER1, NUMBER2 = @NUMBER2, SYOZOKUNO1 = @SYOZOKUNO1, SYOZOKUNO2 = @SYOZOKUNO2,"
					+ " KYOGISYAMEI = @KYOGISYAMEI, KYOGISYAKANA = @KYOGISYAKANA, KYOGISYARYAKU = @KYOGISYARYAKU, KYOGISYASEISIKI = @KYOGISYASEISIKI,"
					+ " RIKUREN = @RIKUREN, KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI, GAKUNEN = @GAKUNEN, SEINEN = @SEINEN, GAPPI = @GAPPI,"
					+ " SEIBETU = @SEIBETU, KYOGISYAFLG = @KYOGISYAFLG WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	/// <summary>
	/// Carries the same properties, with the same types, as SQL_INSf10cParameters, so one set of
	/// CSV values can fill either the insert or the update.
	/// </summary>
	public class SQL_UPDf10bParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public int SYOZOKUNO1 { get; set; }
		public int? SYOZOKUNO2 { get; set; }
		public string NUMBER1 { get; set; }
		public int? NUMBER2 { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string KYOGISYAKANA { get; set; }
		public string KYOGISYARYAKU { get; set; }
		public string KYOGISYASEISIKI { get; set; }
		public int? SEIBETU { get; set; }
		public string GAKUNEN { get; set; }
		public string SEINEN { get; set; }
		public string GAPPI { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string RIKUREN { get; set; }
		public int KYOGISYAFLG { get; set; }
	}

	/// <summary>競技者名英字・国籍の登録。</summary>
	public class SQL_INS020d : QueryEvaluator<SQL_INS020dParameters>
	{
		public SQL_INS020d() { }
		public SQL_INS020d(SQL_INS020dParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Writes the English name, country and the nine EXTEND columns in one row; of
				// these, SQL_SELf10d reads back only KYOGISYAMEI_E and COUNTRY.
				return "INSERT INTO TBL_KYOGISYA_EXTE (TAIKAINO, KYOGISYANO, KYOGISYAMEI_E, COUNTRY, KOJINSYOZOKUTIMEI_E,"
					+ " EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9)"
					+ " VALUES (@TAIKAINO, @KYOGISYANO, @KYOGISYAMEI_E, @COUNTRY, @KOJINSYOZOKUTIMEI_E,"
					+ " @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)";
			}
		}
	}
	/// <summary>
	/// EXTEND1 to EXTEND6 are non-nullable, so when left unset they hold 0; EXTEND7 to EXTEND9 and
	/// the name fields hold null when unset.
	/// </summary>
	public class SQL_INS020dParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public string KYOGISYAMEI_E { get; set; }
		public string COUNTRY { get; set; }
		public string KOJINSYOZOKUTIMEI_E { get; set; }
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

	/// <summary>競技者名英字・国籍の更新。</summary>
	public class SQL_UPD0208 : QueryEvaluator<SQL_UPD0208Parameters>
	{
		public SQL_UPD0208() { }
		public SQL_UPD0208(SQL_UPD0208Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Keyed like SQL_INS020d; when the competitor has no extension row yet, nothing is
				// changed, and SQL_INS020d is the statement that creates one.
				return "UPDATE TBL_KYOGISYA_EXTE SET KYOGISYAMEI_E = @KYOGISYAMEI_E, COUNTRY = @COUNTRY, KOJINSYOZOKUTIMEI_E = @KOJINSYOZOKUTIMEI_E,"
					+ " EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6,"
					+ " EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9 WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_UPD0208Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public string KYOGISYAMEI_E { get; set; }
		public string COUNTRY { get; set; }
		public string KOJINSYOZOKUTIMEI_E { get; set; }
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

	/// <summary>参加競技の登録。</summary>
	public class SQL_INSf10d : QueryEvaluator<SQL_INSf10dParameters>
	{
		public SQL_INSf10d() { }
		public SQL_INSf10d(SQL_INSf10dParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Creates one entry row per competitor and event; inserting the same competitor
				// and event twice depends on the table's own key constraints, which this statement
				// does not check.
				return "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG)"
					+ " VALUES (@TAIKAINO, @KYOGISYANO, @KYOGINO, @KIROKU, @OPENFLG, @KIROKUFLG)";
			}
		}
	}
	public class SQL_INSf10dParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
		/// <summary>
		/// KIROKU, OPENFLG and KIROKUFLG are nullable, so an entry can be built without a record or
		/// flags.
		/// </summary>
		public decimal? KIROKU { get; set; }
		public int? OPENFLG { get; set; }
		public int? KIROKUFLG { get; set; }
	}

	/// <summary>参加競技の更新。</summary>
	public class SQL_UPDf10c : QueryEvaluator<SQL_UPDf10cParameters>
	{
		public SQL_UPDf10c() { }
		public SQL_UPDf10c(SQL_UPDf10cParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Changes only the record and its two flags of the one entry matched by the
				// three-part key; an entry that is not there yet is left as is and needs
				// SQL_INSf10d.
				return "UPDATE TBL_SANKAKYOGI SET KIROKU = @KIROKU, OPENFLG = @OPENFLG, KIROKUFLG = @KIROKUFLG"
					+ " WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND KYOGINO = @KYOGINO";
			}
		}
	}
	public class SQL_UPDf10cParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
		public decimal? KIROKU { get; set; }
		public int? OPENFLG { get; set; }
		public decimal? KIROKUFLG { get; set; }
	}

	/// <summary>参加競技の PB/SB の登録。</summary>
	public class SQL_INS030f : QueryEvaluator<SQL_INS030fParameters>
	{
		public SQL_INS030f() { }
		public SQL_INS030f(SQL_INS030fParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The key columns TAIKAINO, KYOGINO and KYOGISYANO are the same three that
				// SQL_SELb718 and TeamRows use to join this table, so a row written here is found
				// by both.
				return "INSERT INTO TBL_SANKAKYOGI_EXTE (TAIKAINO, KYOGINO, KYOGISYANO, PERSONALBESTKIROKU, KIROKUFLG_PB, SEASONBESTKIROKU, KIROKUFLG_SB,"
					+ " EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9)"
					+ " VALUES (@TAIKAINO, @KYOGINO, @KYOGISYANO, @PERSONALBESTKIROKU, @KIROKUFLG_PB, @SEASONBESTKIROKU, @KIROKUFLG_SB,"
					+ " @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)";
			}
		}
	}
	/// <summary>
	/// Unlike SQL_INS020dParameters, EXTEND1 to EXTEND6 are nullable here, so when left unset they
	/// stay null instead of 0.
	/// </summary>
	public class SQL_INS030fParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
		public decimal? PERSONALBESTKIROKU { get; set; }
		public int? KIROKUFLG_PB { get; set; }
		public decimal? SEASONBESTKIROKU { get; set; }
		public int? KIROKUFLG_SB { get; set; }
		public int? EXTEND1 { get; set; }
		public int? EXTEND2 { get; set; }
		public int? EXTEND3 { get; set; }
		public decimal? EXTEND4 { get; set; }
		public decimal? EXTEND5 { get; set; }
		public decimal? EXTEND6 { get; set; }
		public string EXTEND7 { get; set; }
		public string EXTEND8 { get; set; }
		public string EXTEND9 { get; set; }
	}

	/// <summary>参加競技の PB/SB の更新。</summary>
	public class SQL_UPD0647 : QueryEvaluator<SQL_UPD0647Parameters>
	{
		public SQL_UPD0647() { }
		public SQL_UPD0647(SQL_UPD0647Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Overwrites PB, SB, their flags and all nine EXTEND columns of one entry; a
				// missing extension row is not created, so that case needs SQL_INS030f.
				return "UPDATE TBL_SANKAKYOGI_EXTE SET PERSONALBESTKIROKU = @PERSONALBESTKIROKU, KIROKUFLG_PB = @KIROKUFLG_PB,"
					+ " SEASONBESTKIROKU = @SEASONBESTKIROKU, KIROKUFLG_SB = @KIROKUFLG_SB, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3,"
					+ " EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9"
					+ " WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_UPD0647Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
		public decimal? PERSONALBESTKIROKU { get; set; }
		public int? KIROKUFLG_PB { get; set; }
		public decimal? SEASONBESTKIROKU { get; set; }
		public int? KIROKUFLG_SB { get; set; }
		public int? EXTEND1 { get; set; }
		public int? EXTEND2 { get; set; }
		public int? EXTEND3 { get; set; }
		public decimal? EXTEND4 { get; set; }
		public decimal? EXTEND5 { get; set; }
		public decimal? EXTEND6 { get; set; }
		public string EXTEND7 { get; set; }
		public string EXTEND8 { get; set; }
		public string EXTEND9 { get; set; }
	}

	/// <summary>大会の参加競技 PB/SB の削除（旧フォーマットで PB/SB を使わないとき）。</summary>
	public class SQL_DEL1906 : QueryEvaluator<SQL_DEL1906Parameters>
	{
		public SQL_DEL1906() { }
		public SQL_DEL1906(SQL_DEL1906Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Removes the PB/SB rows of every event and competitor in the tournament at once.
		/// Afterwards SQL_SELb718 and SQL_SELb723 still return their rows, but with null PB/SB
		/// columns.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_SANKAKYOGI_EXTE WHERE TAIKAINO = @TAIKAINO"; } }
	}
	public class SQL_DEL1906Parameters { public int TAIKAINO { get; set; } }

	/// <summary>大会の競技者名英字・国籍の削除（旧フォーマット）。</summary>
	public class SQL_DEL190c : QueryEvaluator<SQL_DEL190cParameters>
	{
		public SQL_DEL190c() { }
		public SQL_DEL190c(SQL_DEL190cParameters parameters) : base(parameters) { }
		/// <summary>
		/// Removes English names and countries for every competitor and team in the tournament;
		/// SQL_SELf10d and the team-row queries then return null in those columns.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_KYOGISYA_EXTE WHERE TAIKAINO = @TAIKAINO"; } }
	}
	public class SQL_DEL190cParameters { public int TAIKAINO { get; set; } }

	/// <summary>
	/// チーム CSV（英字対応）の行：チーム・参加競技・メンバーごとに 1 行、チーム番号・競技番号・ID 順。
	/// 12 列目が参加競技の自己記録です。
	/// </summary>
	public class SQL_SELf111 : QueryEvaluator<SQL_SELf111Parameters, SQL_SELf111Unit>
	{
		public SQL_SELf111() { }
		public SQL_SELf111(SQL_SELf111Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Passing string.Empty makes TeamRows.Select add no PB/SB columns and leave out the
		/// TBL_SANKAKYOGI_EXTE join.
		/// </summary>
		protected override string Statement { get { return TeamRows.Select(string.Empty); } }
	}
	public class SQL_SELf111Parameters { public int TAIKAINO { get; set; } }
	public class SQL_SELf111Unit
	{
		public int TEAMNO { get; set; }
		public int KYOGINO { get; set; }
		public string TEAMMEI_E { get; set; }
	}

	/// <summary>チーム CSV（英字対応、PB/SB 付き）の行：SELf111 の列に PB/SB の 4 列を加えたもの。</summary>
	public class SQL_SELb723 : QueryEvaluator<SQL_SELb723Parameters, SQL_SELb723Unit>
	{
		public SQL_SELb723() { }
		public SQL_SELb723(SQL_SELb723Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			// The leading comma is needed because this text is appended directly after E.COUNTRY.
			// The alias P exists only because a non-empty argument makes TeamRows.Select add the
			// join that defines it.
			get { return TeamRows.Select(", P.PERSONALBESTKIROKU, P.KIROKUFLG_PB, P.SEASONBESTKIROKU, P.KIROKUFLG_SB"); }
		}
	}
	public class SQL_SELb723Parameters { public int TAIKAINO { get; set; } }
	public class SQL_SELb723Unit
	{
		public int TEAMNO { get; set; }
		public int KYOGINO { get; set; }
		public string TEAMMEI_E { get; set; }
	}

	/// <summary>
	/// Builds the one team-row SELECT shared by SQL_SELf111 and SQL_SELb723, so both keep the same
	/// joins, filter and order and differ only in the PB/SB columns.
	/// </summary>
	internal static class TeamRows
	{
		/// <summary>
		/// pbsbColumns is placed verbatim into the select list, and its length decides whether
		/// TBL_SANKAKYOGI_EXTE is joined. An empty string gives the base columns only; null cannot
		/// be passed, because reading its Length throws a NullReferenceException.
		/// </summary>
		internal static string Select(string pbsbColumns)
		{
			// K is the team row (KYOGISYAFLG 1). The INNER JOIN with S drops teams that have no
			// entered event, and each event repeats the team. T and M add members and their names
			// by LEFT JOIN, so a team with no TBL_TEAM rows still gives one row per event, with
			// null ID, KYOGISYANO and MEMBERMEI. Example: a team entered in 2 events with 4
			// members yields 2 × 4 = 8 rows, ordered by team, then event, then ID.
			return "SELECT K.KYOGISYANO AS TEAMNO, K.KYOGISYAMEI, K.KYOGISYAKANA, K.KYOGISYARYAKU, K.KYOGISYASEISIKI, K.SYOZOKUNO1,"
				+ " T.ID, T.KYOGISYANO, M.KYOGISYAMEI AS MEMBERMEI, S.KYOGINO, S.OPENFLG, S.KIROKUFLG, S.KIROKU, E.KYOGISYAMEI_E AS TEAMMEI_E, E.COUNTRY"
				+ pbsbColumns
				+ " FROM TBL_KYOGISYA K"
				+ " INNER JOIN TBL_SANKAKYOGI S ON S.TAIKAINO = K.TAIKAINO AND S.KYOGISYANO = K.KYOGISYANO"
				+ " LEFT JOIN TBL_TEAM T ON T.TAIKAINO = K.TAIKAINO AND T.TEAMNO = K.KYOGISYANO"
				+ " LEFT JOIN TBL_KYOGISYA M ON M.TAIKAINO = T.TAIKAINO AND M.KYOGISYANO = T.KYOGISYANO"
				+ " LEFT JOIN TBL_KYOGISYA_EXTE E ON E.TAIKAINO = K.TAIKAINO AND E.KYOGISYANO = K.KYOGISYANO"
				+ (pbsbColumns.Length == 0 ? string.Empty
					: " LEFT JOIN TBL_SANKAKYOGI_EXTE P ON P.TAIKAINO = S.TAIKAINO AND P.KYOGINO = S.KYOGINO AND P.KYOGISYANO = S.KYOGISYANO")
				+ " WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGISYAFLG = 1"
				+ " ORDER BY K.KYOGISYANO, S.KYOGINO, T.ID";
		}
	}

	/// <summary>チームのメンバーの削除。</summary>
	public class SQL_DEL0205 : QueryEvaluator<SQL_DEL0205Parameters>
	{
		public SQL_DEL0205() { }
		public SQL_DEL0205(SQL_DEL0205Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Removes every member row of one team in one statement, so members can then be written
		/// again with SQL_INSf110 without meeting the old rows.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO = @TEAMNO"; } }
	}
	public class SQL_DEL0205Parameters { public int TAIKAINO { get; set; } public int TEAMNO { get; set; } }

	/// <summary>チームのメンバーの登録。</summary>
	public class SQL_INSf110 : QueryEvaluator<SQL_INSf110Parameters>
	{
		public SQL_INSf110() { }
		public SQL_INSf110(SQL_INSf110Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			// Adds one member at position ID; TeamRows orders members by this ID within each team
			// and event.
			get { return "INSERT INTO TBL_TEAM (TAIKAINO, TEAMNO, ID, KYOGISYANO) VALUES (@TAIKAINO, @TEAMNO, @ID, @KYOGISYANO)"; }
		}
	}
	public class SQL_INSf110Parameters
	{
		public int TAIKAINO { get; set; }
		public int TEAMNO { get; set; }
		public int ID { get; set; }
		public int KYOGISYANO { get; set; }
	}

	/// <summary>
	/// 面別アナウンスのラベル 1 行（011 SharedDataSchema.CM05201DataUnit が受け取る行）。
	/// 011 では行の型だけが使われ、この行を返す SQL 文はまだどのファイルからも呼ばれていません。
	/// </summary>
	public class SQL_SEL0615Unit
	{
		public int LANE { get; set; }
		public int KYOGISYANO { get; set; }
		public string NUMBER1 { get; set; }
		public int NUMBER2 { get; set; }
		public string SEINEN { get; set; }
		public string GAKUNEN { get; set; }
		public string KYOGISYAMEI { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public string SYOZOKUTIMEI { get; set; }
		public decimal KIROKU { get; set; }
		public string EXTEND1 { get; set; }
		public string EXTEND2 { get; set; }
		public int SYUKKETU { get; set; }
		public int OPENFLG { get; set; }
	}
}
