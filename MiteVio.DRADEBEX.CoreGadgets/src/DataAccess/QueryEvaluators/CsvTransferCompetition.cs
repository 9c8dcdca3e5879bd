/*
 * Defines the SQL and parameter shapes for the tournament-side CSV transfer: checking that a
 * tournament exists, and reading and writing its events and affiliations together with their
 * English-name extension rows. Events and affiliations each have an INSERT and an UPDATE keyed by
 * TAIKAINO plus their own number. Each extension table has an INSERT, an UPDATE, a single-row
 * DELETE and a whole-tournament DELETE. The UPDATEs touch only rows that already exist, and
 * SQL_SEL0265 and SQL_SEL0266 list the numbers that already have extension rows. Reads reach the
 * extensions through LEFT JOIN, so rows without an English name still come back.
 */
using System;

// 011 ClientUtilities の CSV 入出力（大会側：競技・競技者・チーム・所属・歴代記録）が使う評価子です。
// SELECT の列の並びは CSV の列の並び（011 DataFormatter の定義）と同じです。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region 大会・競技

	/// <summary>大会の存在確認。</summary>
	public class SQL_SELf10f : QueryEvaluator<SQL_SELf10fParameters, SQL_SELf10fUnit>
	{
		public SQL_SELf10f() { }
		public SQL_SELf10f(SQL_SELf10fParameters parameters) : base(parameters) { }
		/// <summary>
		/// Returns a row only when TBL_TAIKAI holds the given tournament number, so an empty result
		/// means it does not exist; the value returned is the one passed in, so only whether a row
		/// comes back matters.
		/// </summary>
		protected override string Statement { get { return "SELECT TAIKAINO FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO"; } }
	}
	public class SQL_SELf10fParameters { public int TAIKAINO { get; set; } }
	public class SQL_SELf10fUnit { public int TAIKAINO { get; set; } }

	/// <summary>競技 CSV（英字対応）の行：大会の競技一覧。</summary>
	public class SQL_SELf109 : QueryEvaluator<SQL_SELf109Parameters, SQL_SELf109Unit>
	{
		public SQL_SELf109() { }
		public SQL_SELf109(SQL_SELf109Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The LEFT JOIN keeps events that have no TBL_KYOGI_EXTE row, giving them a null
				// KYOGIMEI_E; joining on both TAIKAINO and KYOGINO stops English names from
				// crossing tournaments. GATTAIFLG, written by SQL_INSf108 and SQL_UPDf107, is not
				// among the columns read here.
				return "SELECT K.KYOGINO, K.SYUMOKUNO, K.SYUBETUNO, K.SEIBETUNO, K.KYOGIMEI, K.KYOGIKANA, K.KYOGISEISIKI,"
					+ " K.KIROKUA, K.KIROKUB, K.KIROKUFLGA, K.KIROKUFLGB, E.KYOGIMEI_E"
					+ " FROM TBL_KYOGI K LEFT JOIN TBL_KYOGI_EXTE E ON E.TAIKAINO = K.TAIKAINO AND E.KYOGINO = K.KYOGINO"
					+ " WHERE K.TAIKAINO = @TAIKAINO ORDER BY K.KYOGINO";
			}
		}
	}
	public class SQL_SELf109Parameters { public int TAIKAINO { get; set; } }
	public class SQL_SELf109Unit
	{
		public int KYOGINO { get; set; }
		public int SYUMOKUNO { get; set; }
	}

	/// <summary>競技の種目区分（大会・競技番号）。</summary>
	public class SQL_SELf152 : QueryEvaluator<SQL_SELf152Parameters, SQL_SELf152Unit>
	{
		public SQL_SELf152() { }
		public SQL_SELf152(SQL_SELf152Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The INNER JOIN to TBL_SYUMOKU_MASTER matches on SYUMOKUNO alone, because the
				// master has no tournament column. So the result is empty both when the event is
				// missing and when its SYUMOKUNO has no master row.
				return "SELECT M.SYUMOKUKUBUN FROM TBL_KYOGI K INNER JOIN TBL_SYUMOKU_MASTER M ON M.SYUMOKUNO = K.SYUMOKUNO"
					+ " WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO";
			}
		}
	}
	public class SQL_SELf152Parameters { public int TAIKAINO { get; set; } public int KYOGINO { get; set; } }
	public class SQL_SELf152Unit { public int SYUMOKUKUBUN { get; set; } }

	/// <summary>競技の種目区分（歴代記録の入力用）。</summary>
	public class SQL_SELa70a : QueryEvaluator<SQL_SELa70aParameters, SQL_SELa70aUnit>
	{
		public SQL_SELa70a() { }
		public SQL_SELa70a(SQL_SELa70aParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The statement text is identical to that of SQL_SELf152, but the two are separate
				// classes, so editing one leaves the other unchanged.
				return "SELECT M.SYUMOKUKUBUN FROM TBL_KYOGI K INNER JOIN TBL_SYUMOKU_MASTER M ON M.SYUMOKUNO = K.SYUMOKUNO"
					+ " WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO";
			}
		}
	}
	public class SQL_SELa70aParameters { public int TAIKAINO { get; set; } public int KYOGINO { get; set; } }
	public class SQL_SELa70aUnit { public int SYUMOKUKUBUN { get; set; } }

	/// <summary>競技の登録。</summary>
	public class SQL_INSf108 : QueryEvaluator<SQL_INSf108Parameters>
	{
		public SQL_INSf108() { }
		public SQL_INSf108(SQL_INSf108Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The column and VALUES lists run in the same order. KIROKUA and KIROKUB are
				// decimal? and may hold null, while KIROKUFLGA, KIROKUFLGB and GATTAIFLG are plain
				// ints and read 0 when left unset.
				return "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, KYOGIKANA, KYOGISEISIKI, KIROKUA, KIROKUB, KIROKUFLGA, KIROKUFLGB, GATTAIFLG)"
					+ " VALUES (@TAIKAINO, @KYOGINO, @SYUMOKUNO, @SYUBETUNO, @SEIBETUNO, @KYOGIMEI, @KYOGIKANA, @KYOGISEISIKI, @KIROKUA, @KIROKUB, @KIROKUFLGA, @KIROKUFLGB, @GATTAIFLG)";
			}
		}
	}
	public class SQL_INSf108Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SYUMOKUNO { get; set; }
		public int SYUBETUNO { get; set; }
		public int SEIBETUNO { get; set; }
		public string KYOGIMEI { get; set; }
		public string KYOGIKANA { get; set; }
		public string KYOGISEISIKI { get; set; }
		public decimal? KIROKUA { get; set; }
		public decimal? KIROKUB { get; set; }
		public int KIROKUFLGA { get; set; }
		public int KIROKUFLGB { get; set; }
		public int GATTAIFLG { get; set; }
	}

	/// <summary>競技の更新。</summary>
	public class SQL_UPDf107 : QueryEvaluator<SQL_UPDf107Parameters>
	{
		public SQL_UPDf107() { }
		public SQL_UPDf107(SQL_UPDf107Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Overwrites every column of the event except its key; an event not yet in
				// TBL_KYOGI is left unchanged, so it must first be written with SQL_INSf108.
				return "UPDATE TBL_KYOGI SET SYUMOKUNO = @SYUMOKUNO, SYUBETUNO = @SYUBETUNO, SEIBETUNO = @SEIBETUNO, KYOGIMEI = @KYOGIMEI,"
					+ " KYOGIKANA = @KYOGIKANA, KYOGISEISIKI = @KYOGISEISIKI, KIROKUA = @KIROKUA, KIROKUB = @KIROKUB,"
					+ " KIROKUFLGA = @KIROKUFLGA, KIROKUFLGB = @KIROKUFLGB, GATTAIFLG = @GATTAIFLG"
					+ " WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
			}
		}
	}
	/// <summary>
	/// Carries the same properties as SQL_INSf108Parameters, so one set of CSV values can fill
	/// either the insert or the update.
	/// </summary>
	public class SQL_UPDf107Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SYUMOKUNO { get; set; }
		public int SYUBETUNO { get; set; }
		public int SEIBETUNO { get; set; }
		public string KYOGIMEI { get; set; }
		public string KYOGIKANA { get; set; }
		public string KYOGISEISIKI { get; set; }
		public decimal? KIROKUA { get; set; }
		public decimal? KIROKUB { get; set; }
		public int KIROKUFLGA { get; set; }
		public int KIROKUFLGB { get; set; }
		public int GATTAIFLG { get; set; }
	}

	/// <summary>競技名英字のある競技番号。</summary>
	public class SQL_SEL0265 : QueryEvaluator<SQL_SEL0265Parameters, SQL_SEL0265Unit>
	{
		public SQL_SEL0265() { }
		public SQL_SEL0265(SQL_SEL0265Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Lists in ascending order the events of the tournament that already have an English-name
		/// row. Those are the rows SQL_UPD0207 and SQL_DEL1909 can reach; any other event needs
		/// SQL_INS020c.
		/// </summary>
		protected override string Statement { get { return "SELECT KYOGINO FROM TBL_KYOGI_EXTE WHERE TAIKAINO = @TAIKAINO ORDER BY KYOGINO"; } }
	}
	public class SQL_SEL0265Parameters { public int TAIKAINO { get; set; } }
	public class SQL_SEL0265Unit { public int KYOGINO { get; set; } }

	/// <summary>競技名英字の登録。</summary>
	public class SQL_INS020c : QueryEvaluator<SQL_INS020cParameters>
	{
		public SQL_INS020c() { }
		public SQL_INS020c(SQL_INS020cParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Writes the English name together with the nine EXTEND columns; SQL_SELf109 reads
				// back only KYOGIMEI_E.
				return "INSERT INTO TBL_KYOGI_EXTE (TAIKAINO, KYOGINO, KYOGIMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9)"
					+ " VALUES (@TAIKAINO, @KYOGINO, @KYOGIMEI_E, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)";
			}
		}
	}
	/// <summary>
	/// EXTEND1 to EXTEND6 are non-nullable, so when left unset they hold 0; EXTEND7 to EXTEND9 hold
	/// null.
	/// </summary>
	public class SQL_INS020cParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public string KYOGIMEI_E { get; set; }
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

	/// <summary>競技名英字の更新。</summary>
	public class SQL_UPD0207 : QueryEvaluator<SQL_UPD0207Parameters>
	{
		public SQL_UPD0207() { }
		public SQL_UPD0207(SQL_UPD0207Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Overwrites the name and all nine EXTEND columns of the row keyed by TAIKAINO and
				// KYOGINO; if no such row exists, nothing changes.
				return "UPDATE TBL_KYOGI_EXTE SET KYOGIMEI_E = @KYOGIMEI_E, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3,"
					+ " EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9"
					+ " WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
			}
		}
	}
	public class SQL_UPD0207Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public string KYOGIMEI_E { get; set; }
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

	/// <summary>1 競技の競技名英字の削除。</summary>
	public class SQL_DEL1909 : QueryEvaluator<SQL_DEL1909Parameters>
	{
		public SQL_DEL1909() { }
		public SQL_DEL1909(SQL_DEL1909Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Removes the English-name row of one event; SQL_SELf109 then returns a null KYOGIMEI_E
		/// for that event.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_KYOGI_EXTE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"; } }
	}
	public class SQL_DEL1909Parameters { public int TAIKAINO { get; set; } public int KYOGINO { get; set; } }

	/// <summary>大会の競技名英字の削除（旧フォーマットの競技 CSV 入力）。</summary>
	public class SQL_DEL190a : QueryEvaluator<SQL_DEL190aParameters>
	{
		public SQL_DEL190a() { }
		public SQL_DEL190a(SQL_DEL190aParameters parameters) : base(parameters) { }
		/// <summary>
		/// With no KYOGINO condition, this clears the English names of every event in the
		/// tournament in one statement.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_KYOGI_EXTE WHERE TAIKAINO = @TAIKAINO"; } }
	}
	public class SQL_DEL190aParameters { public int TAIKAINO { get; set; } }

	#endregion

	#region 所属

	/// <summary>所属 CSV（英字対応）の行。</summary>
	public class SQL_SELf10a : QueryEvaluator<SQL_SELf10aParameters, SQL_SELf10aUnit>
	{
		public SQL_SELf10a() { }
		public SQL_SELf10a(SQL_SELf10aParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The LEFT JOIN on TAIKAINO and SYOZOKUNO keeps affiliations that have no English
				// name, returning SYOZOKUMEI_E as null; rows ascend by SYOZOKUNO.
				return "SELECT S.SYOZOKUNO, S.SYOZOKUTINO, S.SYOZOKUMEI, S.SYOZOKUKANA, S.SYOZOKURYAKU, S.SYOZOKUSEISIKI, E.SYOZOKUMEI_E"
					+ " FROM TBL_SYOZOKU S LEFT JOIN TBL_SYOZOKU_EXTE E ON E.TAIKAINO = S.TAIKAINO AND E.SYOZOKUNO = S.SYOZOKUNO"
					+ " WHERE S.TAIKAINO = @TAIKAINO ORDER BY S.SYOZOKUNO";
			}
		}
	}
	public class SQL_SELf10aParameters { public int TAIKAINO { get; set; } }
	public class SQL_SELf10aUnit { public int SYOZOKUNO { get; set; } }

	/// <summary>大会の所属とその所属地名。</summary>
	public class SQL_SEL0261 : QueryEvaluator<SQL_SEL0261Parameters, SQL_SEL0261Unit>
	{
		public SQL_SEL0261() { }
		public SQL_SEL0261(SQL_SEL0261Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Place names come from TBL_SYOZOKUTI matched on SYOZOKUTINO alone, with no
				// TAIKAINO condition, so one place table serves every tournament. An affiliation
				// whose SYOZOKUTINO has no place row still appears, with SYOZOKUTIMEI null.
				return "SELECT S.SYOZOKUNO, T.SYOZOKUTIMEI FROM TBL_SYOZOKU S LEFT JOIN TBL_SYOZOKUTI T ON T.SYOZOKUTINO = S.SYOZOKUTINO"
					+ " WHERE S.TAIKAINO = @TAIKAINO ORDER BY S.SYOZOKUNO";
			}
		}
	}
	public class SQL_SEL0261Parameters { public int TAIKAINO { get; set; } }
	public class SQL_SEL0261Unit
	{
		public int SYOZOKUNO { get; set; }
		public string SYOZOKUTIMEI { get; set; }
	}

	/// <summary>所属名英字のある所属番号。</summary>
	public class SQL_SEL0266 : QueryEvaluator<SQL_SEL0266Parameters, SQL_SEL0266Unit>
	{
		public SQL_SEL0266() { }
		public SQL_SEL0266(SQL_SEL0266Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Lists in ascending order the affiliations of the tournament that already have an
		/// English-name row; only these can be changed by SQL_UPD020a or removed by SQL_DEL190d,
		/// and the rest need SQL_INS020e.
		/// </summary>
		protected override string Statement { get { return "SELECT SYOZOKUNO FROM TBL_SYOZOKU_EXTE WHERE TAIKAINO = @TAIKAINO ORDER BY SYOZOKUNO"; } }
	}
	public class SQL_SEL0266Parameters { public int TAIKAINO { get; set; } }
	public class SQL_SEL0266Unit { public int SYOZOKUNO { get; set; } }

	/// <summary>所属の登録。</summary>
	public class SQL_INSf109 : QueryEvaluator<SQL_INSf109Parameters>
	{
		public SQL_INSf109() { }
		public SQL_INSf109(SQL_INSf109Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The column and VALUES lists run in the same order; SYOZOKUTINO is a plain int,
				// so when left unset it reads 0, which SQL_SEL0261 then looks up in TBL_SYOZOKUTI.
				return "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI, SYOZOKUKANA, SYOZOKURYAKU, SYOZOKUSEISIKI)"
					+ " VALUES (@TAIKAINO, @SYOZOKUNO, @SYOZOKUTINO, @SYOZOKUMEI, @SYOZOKUKANA, @SYOZOKURYAKU, @SYOZOKUSEISIKI)";
			}
		}
	}
	public class SQL_INSf109Parameters
	{
		public int TAIKAINO { get; set; }
		public int SYOZOKUNO { get; set; }
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
		public string SYOZOKURYAKU { get; set; }
		public string SYOZOKUSEISIKI { get; set; }
	}

	/// <summary>所属の更新。</summary>
	public class SQL_UPDf108 : QueryEvaluator<SQL_UPDf108Parameters>
	{
		public SQL_UPDf108() { }
		public SQL_UPDf108(SQL_UPDf108Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Overwrites every column except the key; an affiliation not yet in TBL_SYOZOKU is
				// left unchanged, so it must first be written with SQL_INSf109.
				return "UPDATE TBL_SYOZOKU SET SYOZOKUTINO = @SYOZOKUTINO, SYOZOKUMEI = @SYOZOKUMEI, SYOZOKUKANA = @SYOZOKUKANA,"
					+ " SYOZOKURYAKU = @SYOZOKURYAKU, SYOZOKUSEISIKI = @SYOZOKUSEISIKI WHERE TAIKAINO = @TAIKAINO AND SYOZOKUNO = @SYOZOKUNO";
			}
		}
	}
	public class SQL_UPDf108Parameters
	{
		public int TAIKAINO { get; set; }
		public int SYOZOKUNO { get; set; }
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string SYOZOKUKANA { get; set; }
		public string SYOZOKURYAKU { get; set; }
		public string SYOZOKUSEISIKI { get; set; }
	}

	/// <summary>所属名英字の登録。</summary>
	public class SQL_INS020e : QueryEvaluator<SQL_INS020eParameters>
	{
		public SQL_INS020e() { }
		public SQL_INS020e(SQL_INS020eParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Writes the English name with the nine EXTEND columns; SQL_SELf10a reads back
				// only SYOZOKUMEI_E.
				return "INSERT INTO TBL_SYOZOKU_EXTE (TAIKAINO, SYOZOKUNO, SYOZOKUMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9)"
					+ " VALUES (@TAIKAINO, @SYOZOKUNO, @SYOZOKUMEI_E, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)";
			}
		}
	}
	public class SQL_INS020eParameters
	{
		public int TAIKAINO { get; set; }
		public int SYOZOKUNO { get; set; }
		public string SYOZOKUMEI_E { get; set; }
		/// <summary>
		/// EXTEND1 to EXTEND6 are non-nullable and hold 0 when left unset, while the string
		/// properties hold null.
		/// </summary>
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

	/// <summary>所属名英字の更新。</summary>
	public class SQL_UPD020a : QueryEvaluator<SQL_UPD020aParameters>
	{
		public SQL_UPD020a() { }
		public SQL_UPD020a(SQL_UPD020aParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Overwrites the name and all nine EXTEND columns of the row keyed by TAIKAINO and
				// SYOZOKUNO; with no existing row, nothing is changed.
				return "UPDATE TBL_SYOZOKU_EXTE SET SYOZOKUMEI_E = @SYOZOKUMEI_E, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3,"
					+ " EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9"
					+ " WHERE TAIKAINO = @TAIKAINO AND SYOZOKUNO = @SYOZOKUNO";
			}
		}
	}
	public class SQL_UPD020aParameters
	{
		public int TAIKAINO { get; set; }
		public int SYOZOKUNO { get; set; }
		public string SYOZOKUMEI_E { get; set; }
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

	/// <summary>1 所属の所属名英字の削除。</summary>
	public class SQL_DEL190d : QueryEvaluator<SQL_DEL190dParameters>
	{
		public SQL_DEL190d() { }
		public SQL_DEL190d(SQL_DEL190dParameters parameters) : base(parameters) { }
		/// <summary>
		/// Removes the English-name row of one affiliation; SQL_SELf10a then returns a null
		/// SYOZOKUMEI_E for it.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_SYOZOKU_EXTE WHERE TAIKAINO = @TAIKAINO AND SYOZOKUNO = @SYOZOKUNO"; } }
	}
	public class SQL_DEL190dParameters { public int TAIKAINO { get; set; } public int SYOZOKUNO { get; set; } }

	/// <summary>大会の所属名英字の削除（旧フォーマットの所属 CSV 入力）。</summary>
	public class SQL_DEL190e : QueryEvaluator<SQL_DEL190eParameters>
	{
		public SQL_DEL190e() { }
		public SQL_DEL190e(SQL_DEL190eParameters parameters) : base(parameters) { }
		/// <summary>
		/// With no SYOZOKUNO condition, this clears the English names of every affiliation in the
		/// tournament at once.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_SYOZOKU_EXTE WHERE TAIKAINO = @TAIKAINO"; } }
	}
	public class SQL_DEL190eParameters { public int TAIKAINO { get; set; } }

	#endregion
}
