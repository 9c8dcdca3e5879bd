/*
 * Holds one competitor's result-entry row for vertical jumps together with a list of per-height
 * attempt rows. Rows from SQL_SEL0636 and from SQL_SELb774 both pass through one private
 * constructor, so they get identical defaults: TOKUTEN is parsed from text, COMMENTRYAKU is empty
 * and SIGILIST is an empty list. SetData fills each CM03000DataUnitSub from a SQL_SEL0635 row and
 * turns its comma-separated attempt codes into an int array.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 跳躍（高さ）結果登録用 競技者データ（CM03000、CM01700 のプレス）
    /// </summary>
    public class CM03000DataUnit
    {
        public int LANE { get; set; }
        public int KYOGISYANO { get; set; }
        public int SYUKKETU { get; set; }
        public int JYUNI { get; set; }
        public decimal KIROKU { get; set; }
        public int PLUS { get; set; }
        public int TOKUTEN { get; set; }
        public string COMMENTRYAKU { get; set; }
        /// <summary>横の試技データ（高さごと）</summary>
        public List<CM03000DataUnitSub> SIGILIST { get; set; }

        /// <summary>
        /// 跳躍用 選手一覧（SQL_SEL0636）の行から初期化します。
        /// </summary>
        public CM03000DataUnit(SQL_SEL0636Unit unit)
            : this(unit.LANE, unit.KYOGISYANO, unit.SYUKKETU, unit.JYUNI, unit.KIROKU, unit.PLUS, unit.TOKUTEN)
        {
        }

        /// <summary>
        /// 合体競技の跳躍用 選手一覧（SQL_SELb774）の行から初期化します。
        /// </summary>
        public CM03000DataUnit(SQL_SELb774Unit unit)
            : this(unit.LANE, unit.KYOGISYANO, unit.SYUKKETU, unit.JYUNI, unit.KIROKU, unit.PLUS, unit.TOKUTEN)
        {
        }

        /// <summary>
        /// Shared by both public constructors, so a change to the defaults applies to rows from
        /// either query.
        /// </summary>
        private CM03000DataUnit(int lane, int kyogisyano, int syukketu, int jyuni, decimal kiroku, int plus, string tokuten)
        {
            LANE = lane;
            KYOGISYANO = kyogisyano;
            SYUKKETU = syukketu;
            JYUNI = jyuni;
            KIROKU = kiroku;
            PLUS = plus;
            // 得点は結果の EXTEND3（文字列）。空は 0。
            int value;
            // Because TryParse is used, "12" gives 12, while a null, empty or "12.5" string gives
            // 0.
            TOKUTEN = int.TryParse(tokuten, out value) ? value : 0;
            COMMENTRYAKU = string.Empty;
            SIGILIST = new List<CM03000DataUnitSub>();
        }
    }

    /// <summary>
    /// 跳躍（高さ）結果登録用 横の試技データ（1 つの高さ）
    /// </summary>
    public class CM03000DataUnitSub
    {
        public int KYOGISYANO { get; set; }
        public int SIGINO { get; set; }
        /// <summary>高さ</summary>
        public decimal KIROKU { get; set; }
        /// <summary>その高さの試技ごとの判定（AttemptResult のコード、0 は未試技）</summary>
        public int[] SIGI { get; set; }

        public CM03000DataUnitSub()
        {
            // SIGI starts as an empty array rather than null, so code that reads its length works
            // before SetData runs.
            SIGI = new int[0];
        }

        /// <summary>
        /// 横の試技データ（SQL_SEL0635）の行を設定します。判定は EXTEND1 のカンマ区切り（例 "2,1,0"）。
        /// </summary>
        public void SetData(SQL_SEL0635Unit unit)
        {
            SIGINO = unit.SIGINO;
            KIROKU = unit.KIROKU;
            List<int> sigi = new List<int>();
            // A null EXTEND1 is treated as empty; splitting "" yields one empty piece that fails
            // to parse, which leaves SIGI empty. Pieces that are not integers are dropped rather
            // than stored as 0, so "2,x,1" yields [2, 1] and every later code moves up one
            // position. Whitespace around a number is accepted.
            foreach (string code in (unit.EXTEND1 ?? string.Empty).Split(','))
            {
                int value;
                if (int.TryParse(code, out value))
                {
                    sigi.Add(value);
                }
            }
            SIGI = sigi.ToArray();
        }
    }
}
