/*
 * Reads and writes for entering vertical-jump results, one heat at a time. Heat sheets are read
 * lane by lane from TBL_LANE joined to TBL_RESULT, and each lane's attempts are read from
 * TBL_RESULT_SIGI, with one row per SIGINO. SQL_SEL0621 counts a lane's result rows, which tells
 * whether the row still has to be inserted, since the UPDATE statements change nothing when their
 * key is absent. Most writes are keyed by the full tournament, event, sub, round and heat key plus
 * lane, and by attempt for TBL_RESULT_SIGI. SQL_UPD0625 has no lane key, so it sets one attempt
 * height across the whole heat. Other members read scoring notes, PB/SB, the EXTEND8 column of
 * TBL_KYOGISYA_EXTE, combined-event members and the comment master.
 */
using System;

// 005 CM03000（跳躍・高さの結果登録）が使う評価子です（ResultRegistration、ResultCSV、CombineEvents）。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>跳躍用 選手一覧：組のレーン（競技者）と結果。TOKUTEN は結果の EXTEND3（得点）。</summary>
	public class SQL_SEL0636 : QueryEvaluator<SQL_SEL0636Parameters, SQL_SEL0636Unit>
	{
		public SQL_SEL0636() { }
		public SQL_SEL0636(SQL_SEL0636Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Every occupied lane comes back even before it has a result row; such a lane
				// reads 0 for JYUNI, KIROKU and PLUS, and NULL for RCOMMENT and TOKUTEN. Unlike
				// SQL_SEL062e, no competitor, affiliation or previous-round data is joined.
				return "SELECT L.LANE, L.KYOGISYANO, L.SYUKKETU, ISNULL(R.JYUNI, 0) AS JYUNI, ISNULL(R.KIROKU, 0) AS KIROKU,"
					+ " ISNULL(R.PLUS, 0) AS PLUS, R.RCOMMENT, R.EXTEND3 AS TOKUTEN FROM TBL_LANE L LEFT JOIN TBL_RESULT R ON"
					+ " R.TAIKAINO = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND R.SUBNO = L.SUBNO AND R.ROUNDNO = L.ROUNDNO AND"
					+ " R.KUMINO = L.KUMINO AND R.LANE = L.LANE WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO ="
					+ " @SUBNO AND L.ROUNDNO = @ROUNDNO AND L.KUMINO = @KUMINO AND L.KYOGISYANO IS NOT NULL ORDER BY L.LANE";
			}
		}
	}
	public class SQL_SEL0636Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}
	public class SQL_SEL0636Unit
	{
		public int LANE { get; set; }
		public int KYOGISYANO { get; set; }
		public int SYUKKETU { get; set; }
		public int JYUNI { get; set; }
		public decimal KIROKU { get; set; }
		public int PLUS { get; set; }
		public string RCOMMENT { get; set; }
		public string TOKUTEN { get; set; }
	}

	/// <summary>合体競技の跳躍用 選手一覧：合体競技の組に割り当てられた各構成競技の競技者と結果。</summary>
	public class SQL_SELb774 : QueryEvaluator<SQL_SELb774Parameters, SQL_SELb774Unit>
	{
		public SQL_SELb774() { }
		public SQL_SELb774(SQL_SELb774Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The statement text is identical to that of SQL_SEL0636, and only the evaluator
				// and unit types differ. The KYOGINO passed in decides which member event's heat
				// is read.
				return "SELECT L.LANE, L.KYOGISYANO, L.SYUKKETU, ISNULL(R.JYUNI, 0) AS JYUNI, ISNULL(R.KIROKU, 0) AS KIROKU,"
					+ " ISNULL(R.PLUS, 0) AS PLUS, R.RCOMMENT, R.EXTEND3 AS TOKUTEN FROM TBL_LANE L LEFT JOIN TBL_RESULT R ON"
					+ " R.TAIKAINO = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND R.SUBNO = L.SUBNO AND R.ROUNDNO = L.ROUNDNO AND"
					+ " R.KUMINO = L.KUMINO AND R.LANE = L.LANE WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO ="
					+ " @SUBNO AND L.ROUNDNO = @ROUNDNO AND L.KUMINO = @KUMINO AND L.KYOGISYANO IS NOT NULL ORDER BY L.LANE";
			}
		}
	}
	public class SQL_SELb774Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
	}
	public class SQL_SELb774Unit
	{
		public int LANE { get; set; }
		public int KYOGISYANO { get; set; }
		public int SYUKKETU { get; set; }
		public int JYUNI { get; set; }
		public decimal KIROKU { get; set; }
		public int PLUS { get; set; }
		public string RCOMMENT { get; set; }
		public string TOKUTEN { get; set; }
	}

	/// <summary>跳躍用 横の試技データ：レーンの試技（SIGINO ごとの高さと EXTEND1 の判定 "○,×,－" のコード列）。</summary>
	public class SQL_SEL0635 : QueryEvaluator<SQL_SEL0635Parameters, SQL_SEL0635Unit>
	{
		public SQL_SEL0635() { }
		public SQL_SEL0635(SQL_SEL0635Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// One row per stored attempt, in SIGINO order. SQL_SEL1404 reads the same rows
				// ordered by EXTEND3 instead.
				return "SELECT SIGINO, KIROKU, EXTEND1, EXTEND2, EXTEND3 FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO"
					+ " = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE ORDER BY SIGINO";
			}
		}
	}
	public class SQL_SEL0635Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}
	public class SQL_SEL0635Unit
	{
		public int SIGINO { get; set; }
		public decimal KIROKU { get; set; }
		public string EXTEND1 { get; set; }
	}

	/// <summary>レーンの結果の件数。</summary>
	public class SQL_SEL0621 : QueryEvaluator<SQL_SEL0621Parameters, SQL_SEL0621Unit>
	{
		public SQL_SEL0621() { }
		public SQL_SEL0621(SQL_SEL0621Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// COUNT(*) always yields exactly one row, with 0 when the lane has no result. A
				// count of 0 means every TBL_RESULT update in this file would match nothing for
				// that lane.
				return "SELECT COUNT(*) AS COUNT FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
	}
	public class SQL_SEL0621Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}
	public class SQL_SEL0621Unit
	{
		public int COUNT { get; set; }
	}

	/// <summary>結果の登録。</summary>
	public class SQL_INS0606 : QueryEvaluator<SQL_INS0606Parameters>
	{
		public SQL_INS0606() { }
		public SQL_INS0606(SQL_INS0606Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// All 17 columns are set in one insert. The later updates (SQL_UPD0605,
				// SQL_UPD0606, SQL_UPD0624) each change only some columns and rely on this row
				// already existing.
				return "INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT, PLUS, RANK,"
					+ " SANKOKIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO,"
					+ " @KUMINO, @LANE, @KIROKU, @JYUNI, @RCOMMENT, @PLUS, @RANK, @SANKOKIROKU, @EXTEND1, @EXTEND2, @EXTEND3,"
					+ " @EXTEND4, @EXTEND5)";
			}
		}
	}
	/// <summary>
	/// RANK, SANKOKIROKU and PLUS are set only here; no TBL_RESULT update in these files changes
	/// them.
	/// </summary>
	public class SQL_INS0606Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int JYUNI { get; set; }
		public decimal KIROKU { get; set; }
		public int PLUS { get; set; }
		public int RANK { get; set; }
		public string SANKOKIROKU { get; set; }
		public string RCOMMENT { get; set; }
		public string EXTEND1 { get; set; }
		public string EXTEND2 { get; set; }
		public string EXTEND3 { get; set; }
		public string EXTEND4 { get; set; }
		public string EXTEND5 { get; set; }
	}

	/// <summary>結果の順位の更新。</summary>
	public class SQL_UPD0605 : QueryEvaluator<SQL_UPD0605Parameters>
	{
		public SQL_UPD0605() { }
		public SQL_UPD0605(SQL_UPD0605Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Only JYUNI changes, so re-ranking a heat leaves marks and comments as they are.
				// Each call covers one lane.
				return "UPDATE TBL_RESULT SET JYUNI = @JYUNI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND"
					+ " ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
	}
	public class SQL_UPD0605Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int JYUNI { get; set; }
	}

	/// <summary>結果のコメントの更新。</summary>
	public class SQL_UPD0606 : QueryEvaluator<SQL_UPD0606Parameters>
	{
		public SQL_UPD0606() { }
		public SQL_UPD0606(SQL_UPD0606Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Only RCOMMENT changes for the lane; the rank and mark stay as stored.
				return "UPDATE TBL_RESULT SET RCOMMENT = @RCOMMENT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO ="
					+ " @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
	}
	public class SQL_UPD0606Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public string RCOMMENT { get; set; }
	}

	/// <summary>結果の順位・記録・得点（EXTEND3）・得点手入力（EXTEND4）の更新。</summary>
	public class SQL_UPD0624 : QueryEvaluator<SQL_UPD0624Parameters>
	{
		public SQL_UPD0624() { }
		public SQL_UPD0624(SQL_UPD0624Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Rank, mark and both scoring columns change together for one lane. PLUS, RCOMMENT
				// and the other EXTEND columns are left as they were.
				return "UPDATE TBL_RESULT SET JYUNI = @JYUNI, KIROKU = @KIROKU, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4 WHERE TAIKAINO"
					+ " = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE ="
					+ " @LANE";
			}
		}
	}
	public class SQL_UPD0624Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int JYUNI { get; set; }
		public decimal KIROKU { get; set; }
		public string EXTEND3 { get; set; }
		public string EXTEND4 { get; set; }
	}

	/// <summary>試技の登録（EXTEND1 判定、EXTEND3 並び順）。</summary>
	public class SQL_INS0602 : QueryEvaluator<SQL_INS0602Parameters>
	{
		public SQL_INS0602() { }
		public SQL_INS0602(SQL_INS0602Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// SIGINO is part of the row key, so each attempt is its own row. Later edits use
				// SQL_UPD0616 or SQL_UPD060f with the same seven-part key.
				return "INSERT INTO TBL_RESULT_SIGI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU, EXTEND1,"
					+ " EXTEND2, EXTEND3) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SIGINO, @KIROKU, @EXTEND1,"
					+ " @EXTEND2, @EXTEND3)";
			}
		}
	}
	/// <summary>
	/// EXTEND2 is written here but no update in this file changes it. EXTEND3 holds the order that
	/// SQL_SEL1404 sorts by.
	/// </summary>
	public class SQL_INS0602Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int SIGINO { get; set; }
		public decimal KIROKU { get; set; }
		public string EXTEND1 { get; set; }
		public string EXTEND2 { get; set; }
		public string EXTEND3 { get; set; }
	}

	/// <summary>試技の高さと判定の更新。</summary>
	public class SQL_UPD0616 : QueryEvaluator<SQL_UPD0616Parameters>
	{
		public SQL_UPD0616() { }
		public SQL_UPD0616(SQL_UPD0616Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Height and judgement of one attempt change in the same statement.
				return "UPDATE TBL_RESULT_SIGI SET KIROKU = @KIROKU, EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO ="
					+ " @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO";
			}
		}
	}
	public class SQL_UPD0616Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int SIGINO { get; set; }
		public decimal KIROKU { get; set; }
		public string EXTEND1 { get; set; }
	}

	/// <summary>試技の判定の更新。</summary>
	public class SQL_UPD060f : QueryEvaluator<SQL_UPD060fParameters>
	{
		public SQL_UPD060f() { }
		public SQL_UPD060f(SQL_UPD060fParameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// KIROKU keeps its stored value; use this when only the judgement string changes.
				return "UPDATE TBL_RESULT_SIGI SET EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO ="
					+ " @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO";
			}
		}
	}
	public class SQL_UPD060fParameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
		public int SIGINO { get; set; }
		public string EXTEND1 { get; set; }
	}

	/// <summary>組の全レーンの試技番号 SIGINO の高さの更新。</summary>
	public class SQL_UPD0625 : QueryEvaluator<SQL_UPD0625Parameters>
	{
		public SQL_UPD0625() { }
		public SQL_UPD0625(SQL_UPD0625Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// There is no LANE condition, so every lane's attempt with this SIGINO in the heat
				// receives the same KIROKU. Setting attempt 3 to 1.80 rewrites that row in every
				// lane at once. Lanes with no row for that attempt are untouched.
				return "UPDATE TBL_RESULT_SIGI SET KIROKU = @KIROKU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO ="
					+ " @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND SIGINO = @SIGINO";
			}
		}
	}
	public class SQL_UPD0625Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int SIGINO { get; set; }
		public decimal KIROKU { get; set; }
	}

	/// <summary>組の競技状態の更新。</summary>
	public class SQL_UPD0627 : QueryEvaluator<SQL_UPD0627Parameters>
	{
		public SQL_UPD0627() { }
		public SQL_UPD0627(SQL_UPD0627Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Sets KYOGIFLG on the heat row of TBL_KUMI. SQL_UPD062d writes HOST and KINOUFLG
				// on the same row and leaves KYOGIFLG alone.
				return "UPDATE TBL_KUMI SET KYOGIFLG = @KYOGIFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
					+ " AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}
	}
	public class SQL_UPD0627Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int KYOGIFLG { get; set; }
	}

	/// <summary>参加競技の自己ベスト（PB）の更新。</summary>
	public class SQL_UPD0326 : QueryEvaluator<SQL_UPD0326Parameters>
	{
		public SQL_UPD0326() { }
		public SQL_UPD0326(SQL_UPD0326Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The PB value and its flag are written together, keyed by competitor within the
				// event; the SB pair is left as it was.
				return "UPDATE TBL_SANKAKYOGI_EXTE SET PERSONALBESTKIROKU = @PERSONALBESTKIROKU, KIROKUFLG_PB = @KIROKUFLG_PB WHERE"
					+ " TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	/// <summary>
	/// The decimal mark and int flag mirror the columns that SQL_SELb722 reads back.
	/// </summary>
	public class SQL_UPD0326Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
		public decimal PERSONALBESTKIROKU { get; set; }
		public int KIROKUFLG_PB { get; set; }
	}

	/// <summary>参加競技のシーズンベスト（SB）の更新。</summary>
	public class SQL_UPD0327 : QueryEvaluator<SQL_UPD0327Parameters>
	{
		public SQL_UPD0327() { }
		public SQL_UPD0327(SQL_UPD0327Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The SB value and its flag are written together; the PB pair is left as it was.
				return "UPDATE TBL_SANKAKYOGI_EXTE SET SEASONBESTKIROKU = @SEASONBESTKIROKU, KIROKUFLG_SB = @KIROKUFLG_SB WHERE"
					+ " TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_UPD0327Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int KYOGISYANO { get; set; }
		public decimal SEASONBESTKIROKU { get; set; }
		public int KIROKUFLG_SB { get; set; }
	}

	/// <summary>競技者（英語）の EXTEND8 の更新。</summary>
	public class SQL_UPD0328 : QueryEvaluator<SQL_UPD0328Parameters>
	{
		public SQL_UPD0328() { }
		public SQL_UPD0328(SQL_UPD0328Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Keyed by tournament and competitor only, so the value is shared by all of that
				// competitor's events. No row is created when the extension row is missing.
				return "UPDATE TBL_KYOGISYA_EXTE SET EXTEND8 = @EXTEND8 WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
	}
	public class SQL_UPD0328Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGISYANO { get; set; }
		public string EXTEND8 { get; set; }
	}

	/// <summary>競技の種目マスタの備考（"加減値;参加点"）。</summary>
	public class SQL_SELb724 : QueryEvaluator<SQL_SELb724Parameters, SQL_SELb724Unit>
	{
		public SQL_SELb724() { }
		public SQL_SELb724(SQL_SELb724Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// The master is joined on SYUMOKUNO alone, without a tournament key. An event with
				// no TBL_KYOGI row returns no row, and BIKOU is handed back as raw text.
				return "SELECT M.BIKOU FROM TBL_KYOGI K JOIN TBL_SYUMOKU_MASTER M ON M.SYUMOKUNO = K.SYUMOKUNO WHERE K.TAIKAINO ="
					+ " @TAIKAINO AND K.KYOGINO = @KYOGINO";
			}
		}
	}
	public class SQL_SELb724Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
	}
	public class SQL_SELb724Unit
	{
		public string BIKOU { get; set; }
	}

	/// <summary>合体競技の内訳：構成競技とそのラウンドの組。</summary>
	public class SQL_SELb726 : QueryEvaluator<SQL_SELb726Parameters, SQL_SELb726Unit>
	{
		public SQL_SELb726() { }
		public SQL_SELb726(SQL_SELb726Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// @KYOGINO is compared with G.GATTAINO, so the caller passes the combined event's
				// number in KYOGINO. One row comes back per member event and heat of the given sub
				// and round. Members 11 and 12 with two heats each give (11,1), (11,2), (12,1),
				// (12,2). A member with no heat in that round drops out through the inner join.
				return "SELECT K.KYOGIMEI, K.KYOGINO, KM.KUMINO FROM TBL_GATTAI G JOIN TBL_KYOGI K ON K.TAIKAINO = G.TAIKAINO AND"
					+ " K.KYOGINO = G.KYOGINO JOIN TBL_KUMI KM ON KM.TAIKAINO = G.TAIKAINO AND KM.KYOGINO = G.KYOGINO AND KM.SUBNO ="
					+ " @SUBNO AND KM.ROUNDNO = @ROUNDNO WHERE G.TAIKAINO = @TAIKAINO AND G.GATTAINO = @KYOGINO ORDER BY K.KYOGINO,"
					+ " KM.KUMINO";
			}
		}
	}
	public class SQL_SELb726Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
	}
	public class SQL_SELb726Unit
	{
		public string KYOGIMEI { get; set; }
		public int KYOGINO { get; set; }
		public int KUMINO { get; set; }
	}

	/// <summary>大会の競技者（英語）の EXTEND8。</summary>
	public class SQL_SELb782 : QueryEvaluator<SQL_SELb782Parameters, SQL_SELb782Unit>
	{
		public SQL_SELb782() { }
		public SQL_SELb782(SQL_SELb782Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Covers every competitor of the tournament that has an extension row, not only
				// those in one event.
				return "SELECT KYOGISYANO, EXTEND8 FROM TBL_KYOGISYA_EXTE WHERE TAIKAINO = @TAIKAINO ORDER BY KYOGISYANO";
			}
		}
	}
	public class SQL_SELb782Parameters
	{
		public int TAIKAINO { get; set; }
	}
	public class SQL_SELb782Unit
	{
		public int KYOGISYANO { get; set; }
		public string EXTEND8 { get; set; }
	}

	/// <summary>コメントマスタ。</summary>
	public class SQL_SEL060a : QueryEvaluator<NoParameters, SQL_SEL060aUnit>
	{
		public SQL_SEL060a() { }
		protected override string Statement
		{
			get
			{
				return "SELECT COMMENTNO, COMMENTRYAKU, COMMENTMEI FROM TBL_COMMENT ORDER BY COMMENTNO";
			}
		}
	}
	public class SQL_SEL060aUnit
	{
		public int COMMENTNO { get; set; }
		public string COMMENTRYAKU { get; set; }
		public string COMMENTMEI { get; set; }
	}

	/// <summary>結果 CSV 用：レーンの試技（EXTEND3 の並び順）。</summary>
	public class SQL_SEL1404 : QueryEvaluator<SQL_SEL1404Parameters, SQL_SEL1404Unit>
	{
		public SQL_SEL1404() { }
		public SQL_SEL1404(SQL_SEL1404Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Rows are sorted by EXTEND3 first, with SIGINO breaking ties, so the CSV follows
				// the stored order column rather than the attempt number.
				return "SELECT SIGINO, KIROKU, EXTEND1, EXTEND2, EXTEND3 FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO"
					+ " = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE ORDER BY EXTEND3,"
					+ " SIGINO";
			}
		}
	}
	public class SQL_SEL1404Parameters
	{
		public int TAIKAINO { get; set; }
		public int KYOGINO { get; set; }
		public int SUBNO { get; set; }
		public int ROUNDNO { get; set; }
		public int KUMINO { get; set; }
		public int LANE { get; set; }
	}
	public class SQL_SEL1404Unit
	{
		public int SIGINO { get; set; }
		public decimal KIROKU { get; set; }
		public string EXTEND1 { get; set; }
	}

	/// <summary>合体競技を構成する競技。</summary>
	public class SQL_SEL1504 : QueryEvaluator<SQL_SEL1504Parameters, SQL_SEL1504Unit>
	{
		public SQL_SEL1504() { }
		public SQL_SEL1504(SQL_SEL1504Parameters parameters) : base(parameters) { }
		protected override string Statement
		{
			get
			{
				// Uses the same filter as SQL_SEL0641 but returns only the member event numbers,
				// without names or sub numbers.
				return "SELECT KYOGINO FROM TBL_GATTAI WHERE TAIKAINO = @TAIKAINO AND GATTAINO = @GATTAINO ORDER BY KYOGINO";
			}
		}
	}
	public class SQL_SEL1504Parameters
	{
		public int TAIKAINO { get; set; }
		public int GATTAINO { get; set; }
	}
	public class SQL_SEL1504Unit
	{
		public int KYOGINO { get; set; }
	}

}
