/*
 * Declares the SQL evaluators used to move record-history rows (TBL_REKIDAI with its lap and
 * combined-event child tables) and the master tables for events, laps, categories, comments and
 * locations, with their English-name extension tables, to and from CSV. Each evaluator subclasses
 * QueryEvaluator and returns its SQL from Statement. Its parameters class has one property for
 * each @ placeholder, with the same name. SELECT evaluators also name a unit class for result
 * rows, and every SELECT orders by key columns so rows always come back in the same order. Writes
 * come as INSERT and UPDATE pairs whose UPDATE WHERE clause uses the key columns the INSERT
 * supplies, and extension rows can also be deleted one key at a time or all at once.
 */
using System;

// 011 ClientUtilities の CSV 入出力（マスタ保守と歴代記録）が使う評価子です。
// SELECT の列の並びは CSV の列の並び（011 DataFormatter の定義）と同じです。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region 歴代記録

	/// <summary>歴代記録 CSV の行（3 列目が記録）。</summary>
	public class SQL_SELf10b : QueryEvaluator<SQL_SELf10bParameters, SQL_SELf10bUnit>
	{
		/// <summary>
		/// The parameterless constructor passes nothing to the base. The second overload forwards a
		/// parameters object to the QueryEvaluator base constructor, and every parameterized
		/// evaluator in this file has the same pair.
		/// </summary>
		public SQL_SELf10b() { }
		public SQL_SELf10b(SQL_SELf10bParameters parameters) : base(parameters) { }
		/// <summary>
		/// Reads every history row of one competition (TAIKAINO) in REKIDAINO order, and returns no
		/// rows when the competition has none. TAIKAINO itself is not selected, because the filter
		/// already fixes it.
		/// </summary>
		protected override string Statement { get { return "SELECT REKIDAINO, KYOGINO, SABUNO, KIROKU, SENSYUMEI, SYOZOKUMEI, HIDUKE, SOKUTEI, KOJINSYOZOKUTIMEI, COMMENTNO FROM TBL_REKIDAI WHERE TAIKAINO = @TAIKAINO ORDER BY REKIDAINO"; } }
	}
	public class SQL_SELf10bParameters
	{
		public int TAIKAINO { get; set; }
	}
	/// <summary>
	/// Result row type; its properties carry the same names as the selected columns.
	/// </summary>
	public class SQL_SELf10bUnit
	{
		public int REKIDAINO { get; set; }
		public int KYOGINO { get; set; }
	}

	/// <summary>歴代記録ラップ CSV の行（3 列目が記録）。</summary>
	public class SQL_SELf10c : QueryEvaluator<SQL_SELf10cParameters, SQL_SELf10cUnit>
	{
		public SQL_SELf10c() { }
		public SQL_SELf10c(SQL_SELf10cParameters parameters) : base(parameters) { }
		/// <summary>
		/// Lap rows sort by REKIDAINO first and ID second, so the laps of each history row come out
		/// together in ID order. For example, history rows 1 and 2 with laps 1 and 2 each come out
		/// as (1,1), (1,2), (2,1), (2,2).
		/// </summary>
		protected override string Statement { get { return "SELECT REKIDAINO, LAPNO, ID, KIROKU, SOKUTEI FROM TBL_REKIDAI_LAP WHERE TAIKAINO = @TAIKAINO ORDER BY REKIDAINO, ID"; } }
	}
	public class SQL_SELf10cParameters
	{
		/// <summary>
		/// Filters the lap export to one competition.
		/// </summary>
		public int TAIKAINO { get; set; }
	}
	public class SQL_SELf10cUnit
	{
		public int REKIDAINO { get; set; }
	}

	/// <summary>歴代記録混成 CSV の行（3 列目が記録）。</summary>
	public class SQL_SELf128 : QueryEvaluator<SQL_SELf128Parameters, SQL_SELf128Unit>
	{
		public SQL_SELf128() { }
		public SQL_SELf128(SQL_SELf128Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Same shape as the lap read, but over the combined-event table, with SYUMOKUNO in place
		/// of LAPNO. Rows are grouped by REKIDAINO and ordered by ID within each group.
		/// </summary>
		protected override string Statement { get { return "SELECT REKIDAINO, SYUMOKUNO, ID, KIROKU, SOKUTEI FROM TBL_REKIDAI_KONSEI WHERE TAIKAINO = @TAIKAINO ORDER BY REKIDAINO, ID"; } }
	}
	public class SQL_SELf128Parameters
	{
		/// <summary>
		/// Filters the combined-event export to one competition.
		/// </summary>
		public int TAIKAINO { get; set; }
	}
	public class SQL_SELf128Unit
	{
		public int REKIDAINO { get; set; }
	}

	/// <summary>歴代記録の登録。</summary>
	public class SQL_INSf10a : QueryEvaluator<SQL_INSf10aParameters>
	{
		public SQL_INSf10a() { }
		public SQL_INSf10a(SQL_INSf10aParameters parameters) : base(parameters) { }
		/// <summary>
		/// Inserts all eleven columns. TAIKAINO plus REKIDAINO is the pair that SQL_UPDf109 matches
		/// on, so a row inserted here is found later by the same two values.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_REKIDAI (TAIKAINO, REKIDAINO, KYOGINO, SABUNO, KIROKU, SENSYUMEI, SYOZOKUMEI, HIDUKE, SOKUTEI, KOJINSYOZOKUTIMEI, COMMENTNO) VALUES (@TAIKAINO, @REKIDAINO, @KYOGINO, @SABUNO, @KIROKU, @SENSYUMEI, @SYOZOKUMEI, @HIDUKE, @SOKUTEI, @KOJINSYOZOKUTIMEI, @COMMENTNO)"; } }
	}
	public class SQL_INSf10aParameters
	{
		public int TAIKAINO { get; set; }
		public int REKIDAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SABUNO { get; set; }
		/// <summary>
		/// KIROKU is the only nullable number in this class, so a history row can carry no record
		/// value. Every other numeric column is a plain int.
		/// </summary>
		public decimal? KIROKU { get; set; }
		public string SENSYUMEI { get; set; }
		public string SYOZOKUMEI { get; set; }
		/// <summary>
		/// HIDUKE is a string, so the date goes in as text in whatever form the caller holds it.
		/// </summary>
		public string HIDUKE { get; set; }
		public int SOKUTEI { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public int COMMENTNO { get; set; }
	}

	/// <summary>歴代記録の更新。</summary>
	public class SQL_UPDf109 : QueryEvaluator<SQL_UPDf109Parameters>
	{
		public SQL_UPDf109() { }
		public SQL_UPDf109(SQL_UPDf109Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Overwrites every non-key column of the row matched by TAIKAINO and REKIDAINO. If no row
		/// matches, the UPDATE changes nothing and raises no error, so a missing row has to be
		/// handled by inserting.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_REKIDAI SET KYOGINO = @KYOGINO, SABUNO = @SABUNO, KIROKU = @KIROKU, SENSYUMEI = @SENSYUMEI, SYOZOKUMEI = @SYOZOKUMEI, HIDUKE = @HIDUKE, SOKUTEI = @SOKUTEI, KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI, COMMENTNO = @COMMENTNO WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO"; } }
	}
	public class SQL_UPDf109Parameters
	{
		/// <summary>
		/// TAIKAINO and REKIDAINO appear only in the WHERE clause; the remaining properties are all
		/// written.
		/// </summary>
		public int TAIKAINO { get; set; }
		public int REKIDAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SABUNO { get; set; }
		public decimal? KIROKU { get; set; }
		public string SENSYUMEI { get; set; }
		public string SYOZOKUMEI { get; set; }
		public string HIDUKE { get; set; }
		public int SOKUTEI { get; set; }
		public string KOJINSYOZOKUTIMEI { get; set; }
		public int COMMENTNO { get; set; }
	}

	/// <summary>歴代記録ラップの登録。</summary>
	public class SQL_INSf10b : QueryEvaluator<SQL_INSf10bParameters>
	{
		public SQL_INSf10b() { }
		public SQL_INSf10b(SQL_INSf10bParameters parameters) : base(parameters) { }
		/// <summary>
		/// Lap row key is TAIKAINO, REKIDAINO and ID, the same three columns that SQL_UPDf10a
		/// matches. LAPNO is ordinary data here, not part of the key.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_REKIDAI_LAP (TAIKAINO, REKIDAINO, LAPNO, ID, KIROKU, SOKUTEI) VALUES (@TAIKAINO, @REKIDAINO, @LAPNO, @ID, @KIROKU, @SOKUTEI)"; } }
	}
	public class SQL_INSf10bParameters
	{
		public int TAIKAINO { get; set; }
		public int REKIDAINO { get; set; }
		public int LAPNO { get; set; }
		/// <summary>
		/// ID orders the laps within one history row, and the lap read sorts by it.
		/// </summary>
		public int ID { get; set; }
		public decimal? KIROKU { get; set; }
		public int SOKUTEI { get; set; }
	}

	/// <summary>歴代記録ラップの更新。</summary>
	public class SQL_UPDf10a : QueryEvaluator<SQL_UPDf10aParameters>
	{
		public SQL_UPDf10a() { }
		public SQL_UPDf10a(SQL_UPDf10aParameters parameters) : base(parameters) { }
		/// <summary>
		/// Because LAPNO is in the SET list and not the WHERE clause, a lap at a given ID position
		/// can be switched to a different lap code.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_REKIDAI_LAP SET LAPNO = @LAPNO, KIROKU = @KIROKU, SOKUTEI = @SOKUTEI WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO AND ID = @ID"; } }
	}
	public class SQL_UPDf10aParameters
	{
		public int TAIKAINO { get; set; }
		public int REKIDAINO { get; set; }
		public int LAPNO { get; set; }
		public int ID { get; set; }
		public decimal? KIROKU { get; set; }
		public int SOKUTEI { get; set; }
	}

	/// <summary>歴代記録混成の登録。</summary>
	public class SQL_INSf119 : QueryEvaluator<SQL_INSf119Parameters>
	{
		public SQL_INSf119() { }
		public SQL_INSf119(SQL_INSf119Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Inserts a combined-event row keyed by TAIKAINO, REKIDAINO and ID, the columns that
		/// SQL_UPDf115 matches. SYUMOKUNO is stored as data.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_REKIDAI_KONSEI (TAIKAINO, REKIDAINO, SYUMOKUNO, ID, KIROKU, SOKUTEI) VALUES (@TAIKAINO, @REKIDAINO, @SYUMOKUNO, @ID, @KIROKU, @SOKUTEI)"; } }
	}
	public class SQL_INSf119Parameters
	{
		public int TAIKAINO { get; set; }
		public int REKIDAINO { get; set; }
		public int SYUMOKUNO { get; set; }
		public int ID { get; set; }
		public decimal? KIROKU { get; set; }
		public int SOKUTEI { get; set; }
	}

	/// <summary>歴代記録混成の更新。</summary>
	public class SQL_UPDf115 : QueryEvaluator<SQL_UPDf115Parameters>
	{
		public SQL_UPDf115() { }
		public SQL_UPDf115(SQL_UPDf115Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Can change SYUMOKUNO at a fixed ID position, together with KIROKU and SOKUTEI. A key
		/// with no existing row leaves the table unchanged.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_REKIDAI_KONSEI SET SYUMOKUNO = @SYUMOKUNO, KIROKU = @KIROKU, SOKUTEI = @SOKUTEI WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO AND ID = @ID"; } }
	}
	public class SQL_UPDf115Parameters
	{
		public int TAIKAINO { get; set; }
		public int REKIDAINO { get; set; }
		public int SYUMOKUNO { get; set; }
		public int ID { get; set; }
		public decimal? KIROKU { get; set; }
		public int SOKUTEI { get; set; }
	}

	#endregion

	#region 種目マスタ・ラップ・混成

	/// <summary>種目マスタ CSV（英字対応）の行。</summary>
	public class SQL_SELf101 : QueryEvaluator<NoParameters, SQL_SELf101Unit>
	{
		public SQL_SELf101() { }
		/// <summary>
		/// The LEFT JOIN keeps every event even when it has no extension row; for such an event
		/// SYUMOKUMEI_E and SYUMOKUMEI_RYAKU_E come back NULL. The ordering is by the master's
		/// SYUMOKUNO.
		/// </summary>
		protected override string Statement { get { return "SELECT M.SYUMOKUNO, M.SYUMOKUMEI, M.SYUMOKUKANA, M.KONSEIFLG, M.KONSEISYUMOKUSUU, M.KIROKUKUBUN, M.SYUMOKUKUBUN, M.PRINTNO, M.BIKOU, E.SYUMOKUMEI_E, E.SYUMOKUMEI_RYAKU_E FROM TBL_SYUMOKU_MASTER M LEFT JOIN TBL_SYUMOKU_MASTER_EXTE E ON E.SYUMOKUNO = M.SYUMOKUNO ORDER BY M.SYUMOKUNO"; } }
	}
	public class SQL_SELf101Unit
	{
		public int SYUMOKUNO { get; set; }
		public string SYUMOKUMEI { get; set; }
		public int KIROKUKUBUN { get; set; }
	}

	/// <summary>種目のラップ（ID 順）。</summary>
	public class SQL_SELf102 : QueryEvaluator<SQL_SELf102Parameters, SQL_SELf102Unit>
	{
		public SQL_SELf102() { }
		public SQL_SELf102(SQL_SELf102Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Returns the lap layout of one event in ID order; an event with no laps gives an empty
		/// result.
		/// </summary>
		protected override string Statement { get { return "SELECT LAPNO, ID FROM TBL_LAP WHERE SYUMOKUNO = @SYUMOKUNO ORDER BY ID"; } }
	}
	public class SQL_SELf102Parameters
	{
		public int SYUMOKUNO { get; set; }
	}
	public class SQL_SELf102Unit
	{
		/// <summary>
		/// LAPNO refers to a lap master code, and ID is the position within the event.
		/// </summary>
		public int LAPNO { get; set; }
		public int ID { get; set; }
	}

	/// <summary>混成種目の構成種目（ID 順）。</summary>
	public class SQL_SELf103 : QueryEvaluator<SQL_SELf103Parameters, SQL_SELf103Unit>
	{
		public SQL_SELf103() { }
		public SQL_SELf103(SQL_SELf103Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Returns the component events of one combined event in ID order. KONSEINO holds the
		/// component event number.
		/// </summary>
		protected override string Statement { get { return "SELECT KONSEINO, ID FROM TBL_KONSEI_MASTER WHERE SYUMOKUNO = @SYUMOKUNO ORDER BY ID"; } }
	}
	public class SQL_SELf103Parameters
	{
		public int SYUMOKUNO { get; set; }
	}
	public class SQL_SELf103Unit
	{
		public int KONSEINO { get; set; }
		public int ID { get; set; }
	}

	/// <summary>ラップマスタのコード。</summary>
	public class SQL_SELf107 : QueryEvaluator<NoParameters, SQL_SELf107Unit>
	{
		public SQL_SELf107() { }
		/// <summary>
		/// Lists every lap master code with no filter, in ascending order.
		/// </summary>
		protected override string Statement { get { return "SELECT LAPNO FROM TBL_LAP_MASTER ORDER BY LAPNO"; } }
	}
	public class SQL_SELf107Unit
	{
		public int LAPNO { get; set; }
	}

	/// <summary>ラップマスタ CSV の行（区分ごと）。</summary>
	public class SQL_SELf11f : QueryEvaluator<SQL_SELf11fParameters, SQL_SELf11fUnit>
	{
		public SQL_SELf11f() { }
		public SQL_SELf11f(SQL_SELf11fParameters parameters) : base(parameters) { }
		/// <summary>
		/// Only rows with the given KUBUNFLG are returned, so exporting all categories takes one
		/// call per flag value.
		/// </summary>
		protected override string Statement { get { return "SELECT LAPNO, LAPMEI, LAPKANA, KUBUNFLG, PRINTNO, BIKOU FROM TBL_LAP_MASTER WHERE KUBUNFLG = @KUBUNFLG ORDER BY LAPNO"; } }
	}
	public class SQL_SELf11fParameters
	{
		/// <summary>
		/// Compared with KUBUNFLG by equality.
		/// </summary>
		public int KUBUNFLG { get; set; }
	}
	public class SQL_SELf11fUnit
	{
		public int LAPNO { get; set; }
	}

	/// <summary>種目名英字のある種目コード。</summary>
	public class SQL_SEL011d : QueryEvaluator<NoParameters, SQL_SEL011dUnit>
	{
		public SQL_SEL011d() { }
		/// <summary>
		/// Lists the event codes that already have a row in the extension table, in ascending
		/// order.
		/// </summary>
		protected override string Statement { get { return "SELECT SYUMOKUNO FROM TBL_SYUMOKU_MASTER_EXTE ORDER BY SYUMOKUNO"; } }
	}
	public class SQL_SEL011dUnit
	{
		public int SYUMOKUNO { get; set; }
	}

	/// <summary>種目マスタの登録。</summary>
	public class SQL_INSf101 : QueryEvaluator<SQL_INSf101Parameters>
	{
		public SQL_INSf101() { }
		public SQL_INSf101(SQL_INSf101Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Inserts all nine master columns. SYUMOKUNO is the column that SQL_UPDf101 matches on.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, SYUMOKUKANA, KONSEIFLG, KONSEISYUMOKUSUU, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, BIKOU) VALUES (@SYUMOKUNO, @SYUMOKUMEI, @SYUMOKUKANA, @KONSEIFLG, @KONSEISYUMOKUSUU, @KIROKUKUBUN, @SYUMOKUKUBUN, @PRINTNO, @BIKOU)"; } }
	}
	public class SQL_INSf101Parameters
	{
		public int SYUMOKUNO { get; set; }
		public string SYUMOKUMEI { get; set; }
		public string SYUMOKUKANA { get; set; }
		public int KONSEIFLG { get; set; }
		public int KONSEISYUMOKUSUU { get; set; }
		public int KIROKUKUBUN { get; set; }
		public int SYUMOKUKUBUN { get; set; }
		public int PRINTNO { get; set; }
		public string BIKOU { get; set; }
	}

	/// <summary>種目マスタの更新。</summary>
	public class SQL_UPDf101 : QueryEvaluator<SQL_UPDf101Parameters>
	{
		public SQL_UPDf101() { }
		public SQL_UPDf101(SQL_UPDf101Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Rewrites every non-key column of the event matched by SYUMOKUNO, and leaves the
		/// extension table untouched.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_SYUMOKU_MASTER SET SYUMOKUMEI = @SYUMOKUMEI, SYUMOKUKANA = @SYUMOKUKANA, KONSEIFLG = @KONSEIFLG, KONSEISYUMOKUSUU = @KONSEISYUMOKUSUU, KIROKUKUBUN = @KIROKUKUBUN, SYUMOKUKUBUN = @SYUMOKUKUBUN, PRINTNO = @PRINTNO, BIKOU = @BIKOU WHERE SYUMOKUNO = @SYUMOKUNO"; } }
	}
	public class SQL_UPDf101Parameters
	{
		public int SYUMOKUNO { get; set; }
		public string SYUMOKUMEI { get; set; }
		public string SYUMOKUKANA { get; set; }
		public int KONSEIFLG { get; set; }
		public int KONSEISYUMOKUSUU { get; set; }
		public int KIROKUKUBUN { get; set; }
		public int SYUMOKUKUBUN { get; set; }
		public int PRINTNO { get; set; }
		public string BIKOU { get; set; }
	}

	/// <summary>種目名英字の登録。</summary>
	public class SQL_INS0108 : QueryEvaluator<SQL_INS0108Parameters>
	{
		public SQL_INS0108() { }
		public SQL_INS0108(SQL_INS0108Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Inserts an English-name row with all nine spare columns. The spare-column types (three
		/// int, three decimal, three string) follow the extension column layout.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_SYUMOKU_MASTER_EXTE (SYUMOKUNO, SYUMOKUMEI_E, SYUMOKUMEI_RYAKU_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (@SYUMOKUNO, @SYUMOKUMEI_E, @SYUMOKUMEI_RYAKU_E, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)"; } }
	}
	public class SQL_INS0108Parameters
	{
		public int SYUMOKUNO { get; set; }
		public string SYUMOKUMEI_E { get; set; }
		public string SYUMOKUMEI_RYAKU_E { get; set; }
		/// <summary>
		/// EXTEND1 to EXTEND6 are non-nullable int and decimal here, although the table allows NULL
		/// in those columns. A property that is never set holds 0.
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

	/// <summary>種目名英字の更新。</summary>
	public class SQL_UPD010b : QueryEvaluator<SQL_UPD010bParameters>
	{
		public SQL_UPD010b() { }
		public SQL_UPD010b(SQL_UPD010bParameters parameters) : base(parameters) { }
		/// <summary>
		/// Overwrites both English names and all nine spare columns of the row matched by
		/// SYUMOKUNO, so any spare value not copied into the parameters is replaced.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_SYUMOKU_MASTER_EXTE SET SYUMOKUMEI_E = @SYUMOKUMEI_E, SYUMOKUMEI_RYAKU_E = @SYUMOKUMEI_RYAKU_E, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9 WHERE SYUMOKUNO = @SYUMOKUNO"; } }
	}
	public class SQL_UPD010bParameters
	{
		public int SYUMOKUNO { get; set; }
		public string SYUMOKUMEI_E { get; set; }
		public string SYUMOKUMEI_RYAKU_E { get; set; }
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

	/// <summary>1 種目の種目名英字の削除。</summary>
	public class SQL_DEL0108 : QueryEvaluator<SQL_DEL0108Parameters>
	{
		public SQL_DEL0108() { }
		public SQL_DEL0108(SQL_DEL0108Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Removes the extension row for one event code; a code with no row removes nothing.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_SYUMOKU_MASTER_EXTE WHERE SYUMOKUNO = @SYUMOKUNO"; } }
	}
	public class SQL_DEL0108Parameters
	{
		public int SYUMOKUNO { get; set; }
	}

	/// <summary>種目名英字の全削除（旧フォーマットの種目マスタ CSV 入力）。</summary>
	public class SQL_DEL010a : QueryEvaluator<NoParameters>
	{
		public SQL_DEL010a() { }
		/// <summary>
		/// No WHERE clause, so every extension row is deleted.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_SYUMOKU_MASTER_EXTE"; } }
	}

	/// <summary>種目のラップの登録。</summary>
	public class SQL_INSf106 : QueryEvaluator<SQL_INSf106Parameters>
	{
		public SQL_INSf106() { }
		public SQL_INSf106(SQL_INSf106Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Adds one lap position to an event. The key SYUMOKUNO plus ID is the pair that
		/// SQL_UPDf106 matches.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_LAP (SYUMOKUNO, LAPNO, ID) VALUES (@SYUMOKUNO, @LAPNO, @ID)"; } }
	}
	public class SQL_INSf106Parameters
	{
		public int SYUMOKUNO { get; set; }
		public int LAPNO { get; set; }
		public int ID { get; set; }
	}

	/// <summary>種目のラップの更新。</summary>
	public class SQL_UPDf106 : QueryEvaluator<SQL_UPDf106Parameters>
	{
		public SQL_UPDf106() { }
		public SQL_UPDf106(SQL_UPDf106Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Only LAPNO changes; the event and the position stay fixed.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_LAP SET LAPNO = @LAPNO WHERE SYUMOKUNO = @SYUMOKUNO AND ID = @ID"; } }
	}
	public class SQL_UPDf106Parameters
	{
		public int SYUMOKUNO { get; set; }
		public int LAPNO { get; set; }
		public int ID { get; set; }
	}

	/// <summary>混成種目の構成種目の登録。</summary>
	public class SQL_INSf107 : QueryEvaluator<SQL_INSf107Parameters>
	{
		public SQL_INSf107() { }
		public SQL_INSf107(SQL_INSf107Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Adds one component to a combined event. The key SYUMOKUNO plus ID is the pair that
		/// SQL_UPDf110 matches.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_KONSEI_MASTER (SYUMOKUNO, KONSEINO, ID) VALUES (@SYUMOKUNO, @KONSEINO, @ID)"; } }
	}
	public class SQL_INSf107Parameters
	{
		public int SYUMOKUNO { get; set; }
		public int KONSEINO { get; set; }
		public int ID { get; set; }
	}

	/// <summary>混成種目の構成種目の更新。</summary>
	public class SQL_UPDf110 : QueryEvaluator<SQL_UPDf110Parameters>
	{
		public SQL_UPDf110() { }
		public SQL_UPDf110(SQL_UPDf110Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Changes which event fills a given component position, and nothing else.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_KONSEI_MASTER SET KONSEINO = @KONSEINO WHERE SYUMOKUNO = @SYUMOKUNO AND ID = @ID"; } }
	}
	public class SQL_UPDf110Parameters
	{
		public int SYUMOKUNO { get; set; }
		public int KONSEINO { get; set; }
		public int ID { get; set; }
	}

	/// <summary>ラップマスタの登録。</summary>
	public class SQL_INSf105 : QueryEvaluator<SQL_INSf105Parameters>
	{
		public SQL_INSf105() { }
		public SQL_INSf105(SQL_INSf105Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Inserts a lap master row. KUBUNFLG is the value that SQL_SELf11f filters its export by.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_LAP_MASTER (LAPNO, LAPMEI, LAPKANA, KUBUNFLG, PRINTNO, BIKOU) VALUES (@LAPNO, @LAPMEI, @LAPKANA, @KUBUNFLG, @PRINTNO, @BIKOU)"; } }
	}
	public class SQL_INSf105Parameters
	{
		public int LAPNO { get; set; }
		public string LAPMEI { get; set; }
		public string LAPKANA { get; set; }
		public int KUBUNFLG { get; set; }
		public int PRINTNO { get; set; }
		public string BIKOU { get; set; }
	}

	/// <summary>ラップマスタの更新。</summary>
	public class SQL_UPDf105 : QueryEvaluator<SQL_UPDf105Parameters>
	{
		public SQL_UPDf105() { }
		public SQL_UPDf105(SQL_UPDf105Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Rewrites the name, kana, category flag, print order and note of the lap matched by
		/// LAPNO.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_LAP_MASTER SET LAPMEI = @LAPMEI, LAPKANA = @LAPKANA, KUBUNFLG = @KUBUNFLG, PRINTNO = @PRINTNO, BIKOU = @BIKOU WHERE LAPNO = @LAPNO"; } }
	}
	public class SQL_UPDf105Parameters
	{
		public int LAPNO { get; set; }
		public string LAPMEI { get; set; }
		public string LAPKANA { get; set; }
		public int KUBUNFLG { get; set; }
		public int PRINTNO { get; set; }
		public string BIKOU { get; set; }
	}

	#endregion

	#region 種別・コメント・所属地

	/// <summary>種別マスタ CSV の行。</summary>
	public class SQL_SELf104 : QueryEvaluator<NoParameters, SQL_SELf104Unit>
	{
		public SQL_SELf104() { }
		/// <summary>
		/// Exports the whole category master in SYUBETUNO order.
		/// </summary>
		protected override string Statement { get { return "SELECT SYUBETUNO, SYUBETUMEI, SYUBETUKANA, PRINTNO FROM TBL_SYUBETU ORDER BY SYUBETUNO"; } }
	}
	public class SQL_SELf104Unit
	{
		public int SYUBETUNO { get; set; }
	}

	/// <summary>種別マスタの登録。</summary>
	public class SQL_INSf102 : QueryEvaluator<SQL_INSf102Parameters>
	{
		public SQL_INSf102() { }
		public SQL_INSf102(SQL_INSf102Parameters parameters) : base(parameters) { }
		/// <summary>
		/// SYUBETUNO is the key that SQL_UPDf102 matches.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_SYUBETU (SYUBETUNO, SYUBETUMEI, SYUBETUKANA, PRINTNO) VALUES (@SYUBETUNO, @SYUBETUMEI, @SYUBETUKANA, @PRINTNO)"; } }
	}
	public class SQL_INSf102Parameters
	{
		public int SYUBETUNO { get; set; }
		public string SYUBETUMEI { get; set; }
		public string SYUBETUKANA { get; set; }
		public int PRINTNO { get; set; }
	}

	/// <summary>種別マスタの更新。</summary>
	public class SQL_UPDf102 : QueryEvaluator<SQL_UPDf102Parameters>
	{
		public SQL_UPDf102() { }
		public SQL_UPDf102(SQL_UPDf102Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Rewrites name, kana and print order of one category.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_SYUBETU SET SYUBETUMEI = @SYUBETUMEI, SYUBETUKANA = @SYUBETUKANA, PRINTNO = @PRINTNO WHERE SYUBETUNO = @SYUBETUNO"; } }
	}
	public class SQL_UPDf102Parameters
	{
		public int SYUBETUNO { get; set; }
		public string SYUBETUMEI { get; set; }
		public string SYUBETUKANA { get; set; }
		public int PRINTNO { get; set; }
	}

	/// <summary>コメントマスタ CSV の行。</summary>
	public class SQL_SELf105 : QueryEvaluator<NoParameters, SQL_SELf105Unit>
	{
		public SQL_SELf105() { }
		/// <summary>
		/// Exports the whole comment master in COMMENTNO order; COMMENTNO is the number that
		/// history rows store.
		/// </summary>
		protected override string Statement { get { return "SELECT COMMENTNO, COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI, PRINTNO FROM TBL_COMMENT ORDER BY COMMENTNO"; } }
	}
	public class SQL_SELf105Unit
	{
		public int COMMENTNO { get; set; }
		public string COMMENTRYAKU { get; set; }
	}

	/// <summary>コメントマスタの登録。</summary>
	public class SQL_INSf103 : QueryEvaluator<SQL_INSf103Parameters>
	{
		public SQL_INSf103() { }
		public SQL_INSf103(SQL_INSf103Parameters parameters) : base(parameters) { }
		/// <summary>
		/// UTIWAKE is an int while BUNRUI is a string; the parameter types follow that split.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_COMMENT (COMMENTNO, COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI, PRINTNO) VALUES (@COMMENTNO, @COMMENTRYAKU, @BUNRUI, @UTIWAKE, @COMMENTMEI, @PRINTNO)"; } }
	}
	public class SQL_INSf103Parameters
	{
		public int COMMENTNO { get; set; }
		public string COMMENTRYAKU { get; set; }
		public string BUNRUI { get; set; }
		public int UTIWAKE { get; set; }
		public string COMMENTMEI { get; set; }
		public int PRINTNO { get; set; }
	}

	/// <summary>コメントマスタの更新。</summary>
	public class SQL_UPDf103 : QueryEvaluator<SQL_UPDf103Parameters>
	{
		public SQL_UPDf103() { }
		public SQL_UPDf103(SQL_UPDf103Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Rewrites every non-key column of the comment matched by COMMENTNO.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_COMMENT SET COMMENTRYAKU = @COMMENTRYAKU, BUNRUI = @BUNRUI, UTIWAKE = @UTIWAKE, COMMENTMEI = @COMMENTMEI, PRINTNO = @PRINTNO WHERE COMMENTNO = @COMMENTNO"; } }
	}
	public class SQL_UPDf103Parameters
	{
		public int COMMENTNO { get; set; }
		public string COMMENTRYAKU { get; set; }
		public string BUNRUI { get; set; }
		public int UTIWAKE { get; set; }
		public string COMMENTMEI { get; set; }
		public int PRINTNO { get; set; }
	}

	/// <summary>所属地マスタ CSV（英字対応）の行。</summary>
	public class SQL_SELf106 : QueryEvaluator<NoParameters, SQL_SELf106Unit>
	{
		public SQL_SELf106() { }
		/// <summary>
		/// The LEFT JOIN keeps locations that have no English name; for these SYOZOKUTIMEI_E comes
		/// back NULL.
		/// </summary>
		protected override string Statement { get { return "SELECT T.SYOZOKUTINO, T.SYOZOKUTIMEI, T.SYOZOKUTIKANA, T.PRINTNO, E.SYOZOKUTIMEI_E FROM TBL_SYOZOKUTI T LEFT JOIN TBL_SYOZOKUTI_EXTE E ON E.SYOZOKUTINO = T.SYOZOKUTINO ORDER BY T.SYOZOKUTINO"; } }
	}
	public class SQL_SELf106Unit
	{
		public int SYOZOKUTINO { get; set; }
	}

	/// <summary>所属地名英字のある所属地コード。</summary>
	public class SQL_SEL011e : QueryEvaluator<NoParameters, SQL_SEL011eUnit>
	{
		public SQL_SEL011e() { }
		/// <summary>
		/// Lists the location codes that already have an English-name row.
		/// </summary>
		protected override string Statement { get { return "SELECT SYOZOKUTINO FROM TBL_SYOZOKUTI_EXTE ORDER BY SYOZOKUTINO"; } }
	}
	public class SQL_SEL011eUnit
	{
		public int SYOZOKUTINO { get; set; }
	}

	/// <summary>所属地マスタの登録。</summary>
	public class SQL_INSf104 : QueryEvaluator<SQL_INSf104Parameters>
	{
		public SQL_INSf104() { }
		public SQL_INSf104(SQL_INSf104Parameters parameters) : base(parameters) { }
		/// <summary>
		/// SYOZOKUTINO is the key that SQL_UPDf104 matches.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI, SYOZOKUTIKANA, PRINTNO) VALUES (@SYOZOKUTINO, @SYOZOKUTIMEI, @SYOZOKUTIKANA, @PRINTNO)"; } }
	}
	public class SQL_INSf104Parameters
	{
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUTIMEI { get; set; }
		public string SYOZOKUTIKANA { get; set; }
		public int PRINTNO { get; set; }
	}

	/// <summary>所属地マスタの更新。</summary>
	public class SQL_UPDf104 : QueryEvaluator<SQL_UPDf104Parameters>
	{
		public SQL_UPDf104() { }
		public SQL_UPDf104(SQL_UPDf104Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Rewrites name, kana and print order of one location, and leaves its extension row
		/// untouched.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_SYOZOKUTI SET SYOZOKUTIMEI = @SYOZOKUTIMEI, SYOZOKUTIKANA = @SYOZOKUTIKANA, PRINTNO = @PRINTNO WHERE SYOZOKUTINO = @SYOZOKUTINO"; } }
	}
	public class SQL_UPDf104Parameters
	{
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUTIMEI { get; set; }
		public string SYOZOKUTIKANA { get; set; }
		public int PRINTNO { get; set; }
	}

	/// <summary>所属地名英字の登録。</summary>
	public class SQL_INS0109 : QueryEvaluator<SQL_INS0109Parameters>
	{
		public SQL_INS0109() { }
		public SQL_INS0109(SQL_INS0109Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Same spare-column layout as the event English-name insert, minus the abbreviated name.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_SYOZOKUTI_EXTE (SYOZOKUTINO, SYOZOKUTIMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (@SYOZOKUTINO, @SYOZOKUTIMEI_E, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)"; } }
	}
	public class SQL_INS0109Parameters
	{
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUTIMEI_E { get; set; }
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

	/// <summary>所属地名英字の更新。</summary>
	public class SQL_UPD010c : QueryEvaluator<SQL_UPD010cParameters>
	{
		public SQL_UPD010c() { }
		public SQL_UPD010c(SQL_UPD010cParameters parameters) : base(parameters) { }
		/// <summary>
		/// Overwrites the English name and all nine spare columns of the row matched by
		/// SYOZOKUTINO.
		/// </summary>
		protected override string Statement { get { return "UPDATE TBL_SYOZOKUTI_EXTE SET SYOZOKUTIMEI_E = @SYOZOKUTIMEI_E, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9 WHERE SYOZOKUTINO = @SYOZOKUTINO"; } }
	}
	public class SQL_UPD010cParameters
	{
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUTIMEI_E { get; set; }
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

	/// <summary>1 所属地の所属地名英字の削除。</summary>
	public class SQL_DEL0109 : QueryEvaluator<SQL_DEL0109Parameters>
	{
		public SQL_DEL0109() { }
		public SQL_DEL0109(SQL_DEL0109Parameters parameters) : base(parameters) { }
		/// <summary>
		/// Removes one location's extension row; an absent code removes nothing.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_SYOZOKUTI_EXTE WHERE SYOZOKUTINO = @SYOZOKUTINO"; } }
	}
	public class SQL_DEL0109Parameters
	{
		public int SYOZOKUTINO { get; set; }
	}

	/// <summary>所属地名英字の全削除（旧フォーマットの所属地マスタ CSV 入力）。</summary>
	public class SQL_DEL010b : QueryEvaluator<NoParameters>
	{
		public SQL_DEL010b() { }
		/// <summary>
		/// Unconditional delete of every location extension row.
		/// </summary>
		protected override string Statement { get { return "DELETE FROM TBL_SYOZOKUTI_EXTE"; } }
	}

	#endregion
}
