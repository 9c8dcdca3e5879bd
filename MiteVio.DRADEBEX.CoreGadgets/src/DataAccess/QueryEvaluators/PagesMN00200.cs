/*
 * Provides the SQL for master maintenance. One group of statements reads the current maximum code
 * or display order of the event, category, comment, affiliation-region and lap masters. The other
 * group inserts rows into those masters and into the tables linking events to their combined
 * components and laps. The lookup and the insert are separate statements, so the caller reads a
 * maximum first and then passes the derived number into the matching insert's parameters.
 */
using System;

// MN00200（マスタメンテナンス）が使う評価子です。
// 新しいコードは「最大値 + 1」で採番されるため、最大値の SELECT は行がなくても 1 行（0）を返します。
// 種目・種目英字・所属地英字の登録は 011 と共用の SQL_INSf101 / SQL_INS0108 / SQL_INS0109（CsvTransferMasters.cs）です。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region 採番

	/// <summary>種目マスタの表示順の最大値。行がないときは 0。</summary>
	public class SQL_SEL0110 : QueryEvaluator<NoParameters, SQL_SEL0110Unit>
	{
		/// <summary>
		/// ISNULL is needed because MAX over an empty table returns NULL rather than 0. The alias
		/// gives the column the name of the Unit property.
		/// </summary>
		protected override string Statement { get { return "SELECT ISNULL(MAX(PRINTNO), 0) AS PRINTNO FROM TBL_SYUMOKU_MASTER"; } }
	}
	public class SQL_SEL0110Unit
	{
		public int PRINTNO { get; set; }
	}

	/// <summary>種目マスタの種目コードの最大値。行がないときは 0。</summary>
	public class SQL_SEL0105 : QueryEvaluator<NoParameters, SQL_SEL0105Unit>
	{
		/// <summary>
		/// The maximum is over the event code itself, so codes stay independent of display order.
		/// </summary>
		protected override string Statement { get { return "SELECT ISNULL(MAX(SYUMOKUNO), 0) AS SYUMOKUNO FROM TBL_SYUMOKU_MASTER"; } }
	}
	public class SQL_SEL0105Unit
	{
		public int SYUMOKUNO { get; set; }
	}

	/// <summary>種別マスタの表示順の最大値。行がないときは 0。</summary>
	public class SQL_SEL0108 : QueryEvaluator<NoParameters, SQL_SEL0108Unit>
	{
		protected override string Statement { get { return "SELECT ISNULL(MAX(PRINTNO), 0) AS PRINTNO FROM TBL_SYUBETU"; } }
	}
	public class SQL_SEL0108Unit
	{
		public int PRINTNO { get; set; }
	}

	/// <summary>種別マスタの種別コードの最大値。行がないときは 0。</summary>
	public class SQL_SEL0107 : QueryEvaluator<NoParameters, SQL_SEL0107Unit>
	{
		/// <summary>
		/// Uses the same ISNULL pattern as the other lookups: an empty TBL_SYUBETU reports 0.
		/// </summary>
		protected override string Statement { get { return "SELECT ISNULL(MAX(SYUBETUNO), 0) AS SYUBETUNO FROM TBL_SYUBETU"; } }
	}
	public class SQL_SEL0107Unit
	{
		public int SYUBETUNO { get; set; }
	}

	/// <summary>コメントマスタの表示順の最大値。行がないときは 0。</summary>
	public class SQL_SEL0119 : QueryEvaluator<NoParameters, SQL_SEL0119Unit>
	{
		protected override string Statement { get { return "SELECT ISNULL(MAX(PRINTNO), 0) AS PRINTNO FROM TBL_COMMENT"; } }
	}
	public class SQL_SEL0119Unit
	{
		public int PRINTNO { get; set; }
	}

	/// <summary>コメントマスタのコメントコードの最大値。行がないときは 0。</summary>
	public class SQL_SEL0118 : QueryEvaluator<NoParameters, SQL_SEL0118Unit>
	{
		/// <summary>
		/// A number above the highest comment code is also what SEL0e0c and SEL1206 later look up.
		/// </summary>
		protected override string Statement { get { return "SELECT ISNULL(MAX(COMMENTNO), 0) AS COMMENTNO FROM TBL_COMMENT"; } }
	}
	public class SQL_SEL0118Unit
	{
		public int COMMENTNO { get; set; }
	}

	/// <summary>所属地マスタの表示順の最大値。行がないときは 0。</summary>
	public class SQL_SEL010b : QueryEvaluator<NoParameters, SQL_SEL010bUnit>
	{
		protected override string Statement { get { return "SELECT ISNULL(MAX(PRINTNO), 0) AS PRINTNO FROM TBL_SYOZOKUTI"; } }
	}
	public class SQL_SEL010bUnit
	{
		public int PRINTNO { get; set; }
	}

	/// <summary>所属地マスタの所属地コードの最大値。行がないときは 0。</summary>
	public class SQL_SEL010a : QueryEvaluator<NoParameters, SQL_SEL010aUnit>
	{
		protected override string Statement { get { return "SELECT ISNULL(MAX(SYOZOKUTINO), 0) AS SYOZOKUTINO FROM TBL_SYOZOKUTI"; } }
	}
	public class SQL_SEL010aUnit
	{
		public int SYOZOKUTINO { get; set; }
	}

	/// <summary>ラップマスタのラップコードの最大値（区分を問わない）。行がないときは 0。</summary>
	public class SQL_SEL010c : QueryEvaluator<NoParameters, SQL_SEL010cUnit>
	{
		/// <summary>
		/// No KUBUNFLG filter is applied, so a new lap code follows the highest code of any
		/// category. For example, a highest code of 5 in one category and 9 in another reports 9.
		/// </summary>
		protected override string Statement { get { return "SELECT ISNULL(MAX(LAPNO), 0) AS LAPNO FROM TBL_LAP_MASTER"; } }
	}
	public class SQL_SEL010cUnit
	{
		public int LAPNO { get; set; }
	}
	/// <summary>ラップマスタの区分ごとの表示順の最大値。行がないときは 0。</summary>
	public class SQL_SEL010d : QueryEvaluator<SQL_SEL010dParameters, SQL_SEL010dUnit>
	{
		public SQL_SEL010d() { }
		public SQL_SEL010d(SQL_SEL010dParameters parameters) : base(parameters) { }
		protected override string Statement { get { return "SELECT ISNULL(MAX(PRINTNO), 0) AS PRINTNO FROM TBL_LAP_MASTER WHERE KUBUNFLG = @KUBUNFLG"; } }
	}
	public class SQL_SEL010dParameters
	{
		public int KUBUNFLG { get; set; }
	}
	public class SQL_SEL010dUnit
	{
		public int PRINTNO { get; set; }
	}

	#endregion

	#region 登録

	/// <summary>混成種目の構成種目の登録。</summary>
	public class SQL_INS0102 : QueryEvaluator<SQL_INS0102Parameters>
	{
		public SQL_INS0102() { }
		public SQL_INS0102(SQL_INS0102Parameters parameters) : base(parameters) { }
		/// <summary>
		/// ID sets a component's position, because SEL1202 lists components by ID. Inserting IDs 1
		/// to n fixes their display order.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_KONSEI_MASTER (SYUMOKUNO, KONSEINO, ID) VALUES (@SYUMOKUNO, @KONSEINO, @ID)"; } }
	}
	public class SQL_INS0102Parameters
	{
		public int KONSEINO { get; set; }
		public int SYUMOKUNO { get; set; }
		public int ID { get; set; }
	}

	/// <summary>種目のラップの登録。</summary>
	public class SQL_INS0103 : QueryEvaluator<SQL_INS0103Parameters>
	{
		public SQL_INS0103() { }
		public SQL_INS0103(SQL_INS0103Parameters parameters) : base(parameters) { }
		/// <summary>
		/// ID orders the laps within one event, and LAPNO refers to a lap master row.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_LAP (SYUMOKUNO, LAPNO, ID) VALUES (@SYUMOKUNO, @LAPNO, @ID)"; } }
	}
	public class SQL_INS0103Parameters
	{
		public int LAPNO { get; set; }
		public int SYUMOKUNO { get; set; }
		public int ID { get; set; }
	}

	/// <summary>種別マスタの登録。</summary>
	public class SQL_INS0104 : QueryEvaluator<SQL_INS0104Parameters>
	{
		public SQL_INS0104() { }
		public SQL_INS0104(SQL_INS0104Parameters parameters) : base(parameters) { }
		/// <summary>
		/// SEL0107 and SEL0108 return the current maxima of SYUBETUNO and PRINTNO in this table.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_SYUBETU (SYUBETUNO, SYUBETUMEI, SYUBETUKANA, PRINTNO) VALUES (@SYUBETUNO, @SYUBETUMEI, @SYUBETUKANA, @PRINTNO)"; } }
	}
	public class SQL_INS0104Parameters
	{
		public int PRINTNO { get; set; }
		public int SYUBETUNO { get; set; }
		public string SYUBETUMEI { get; set; }
		public string SYUBETUKANA { get; set; }
	}

	/// <summary>所属地マスタの登録。</summary>
	public class SQL_INS0105 : QueryEvaluator<SQL_INS0105Parameters>
	{
		public SQL_INS0105() { }
		public SQL_INS0105(SQL_INS0105Parameters parameters) : base(parameters) { }
		/// <summary>
		/// SEL010a and SEL010b return the current maxima of SYOZOKUTINO and PRINTNO in this table.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI, SYOZOKUTIKANA, PRINTNO) VALUES (@SYOZOKUTINO, @SYOZOKUTIMEI, @SYOZOKUTIKANA, @PRINTNO)"; } }
	}
	public class SQL_INS0105Parameters
	{
		public int PRINTNO { get; set; }
		public int SYOZOKUTINO { get; set; }
		public string SYOZOKUTIMEI { get; set; }
		public string SYOZOKUTIKANA { get; set; }
	}

	/// <summary>ラップマスタ（ラップ・ゲート区間・関門区間）の登録。</summary>
	public class SQL_INS0106 : QueryEvaluator<SQL_INS0106Parameters>
	{
		public SQL_INS0106() { }
		public SQL_INS0106(SQL_INS0106Parameters parameters) : base(parameters) { }
		/// <summary>
		/// LAPNO is counted across all categories (SEL010c), while PRINTNO is counted within the
		/// same KUBUNFLG (SEL010d).
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_LAP_MASTER (LAPNO, LAPMEI, LAPKANA, KUBUNFLG, PRINTNO, BIKOU) VALUES (@LAPNO, @LAPMEI, @LAPKANA, @KUBUNFLG, @PRINTNO, @BIKOU)"; } }
	}
	public class SQL_INS0106Parameters
	{
		public int PRINTNO { get; set; }
		public int LAPNO { get; set; }
		public int KUBUNFLG { get; set; }
		public string LAPMEI { get; set; }
		public string LAPKANA { get; set; }
		public string BIKOU { get; set; }
	}

	/// <summary>コメントマスタの登録。</summary>
	public class SQL_INS0107 : QueryEvaluator<SQL_INS0107Parameters>
	{
		public SQL_INS0107() { }
		public SQL_INS0107(SQL_INS0107Parameters parameters) : base(parameters) { }
		/// <summary>
		/// COMMENTRYAKU is the abbreviation that SEL0e0c and SEL1206 read back. The current maxima
		/// of COMMENTNO and PRINTNO come from SEL0118 and SEL0119.
		/// </summary>
		protected override string Statement { get { return "INSERT INTO TBL_COMMENT (COMMENTNO, COMMENTRYAKU, COMMENTMEI, BUNRUI, UTIWAKE, PRINTNO) VALUES (@COMMENTNO, @COMMENTRYAKU, @COMMENTMEI, @BUNRUI, @UTIWAKE, @PRINTNO)"; } }
	}
	public class SQL_INS0107Parameters
	{
		public int PRINTNO { get; set; }
		public int COMMENTNO { get; set; }
		public string BUNRUI { get; set; }
		public int UTIWAKE { get; set; }
		public string COMMENTRYAKU { get; set; }
		public string COMMENTMEI { get; set; }
	}

	#endregion
}
