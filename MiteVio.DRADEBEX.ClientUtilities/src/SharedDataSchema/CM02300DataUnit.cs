/*
 * Holds one competitor's result-entry row for throws and horizontal jumps, built from a
 * SQL_SEL062e row, together with a list of attempt rows. The constructor copies the query columns
 * directly and parses the string extension columns to int through ToInt. It starts the
 * display-only and TOP8 fields empty. SIGILIST starts as an empty list, and each
 * CM02300DataUnitSub is filled from a SQL_SEL062f row by SetData.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 投てき・長さの跳躍 結果登録用 競技者データ（CM02300、CM01700 のプレス）
    /// </summary>
    public class CM02300DataUnit
    {
        public int LANE { get; set; }
        public int KYOGISYANO { get; set; }
        public string NUMBER1 { get; set; }
        public int NUMBER2 { get; set; }
        public string KYOGISYAMEI { get; set; }
        public string KYOGISYAKANA { get; set; }
        public string GAKUNEN { get; set; }
        public string SEINEN { get; set; }
        public string KOJINSYOZOKUTIMEI { get; set; }
        public string SYOZOKUMEI { get; set; }
        public string SYOZOKUKANA { get; set; }
        public int SYUKKETU { get; set; }
        public int OPENFLG { get; set; }
        public int JYUNI { get; set; }
        public decimal KIROKU { get; set; }
        public string KAZE { get; set; }
        public int PLUS { get; set; }
        /// <summary>前のラウンドの記録</summary>
        public decimal PREKIROKU { get; set; }
        public int TOKUTEN { get; set; }
        /// <summary>コメント番号（カンマ区切り）</summary>
        public string COMMENT { get; set; }
        public string COMMENTRYAKU { get; set; }
        /// <summary>3 回目までの最高記録と風（TOP8 選出用）</summary>
        public decimal TOP8KIROKU3 { get; set; }
        public string TOP8KAZE3 { get; set; }
        /// <summary>TOP8 の試技順（3 回目 / 5 回目の後、0 は対象外）</summary>
        public int TOP8SIGIJYUN3 { get; set; }
        public int TOP8SIGIJYUN5 { get; set; }
        /// <summary>試技データ（1 〜 6 回目）</summary>
        public List<CM02300DataUnitSub> SIGILIST { get; set; }

        /// <summary>
        /// 投てき・長さの跳躍用 選手一覧（SQL_SEL062e）の行から初期化します。
        /// </summary>
        public CM02300DataUnit(SQL_SEL062eUnit unit)
        {
            LANE = unit.LANE;
            KYOGISYANO = unit.KYOGISYANO;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            GAKUNEN = unit.GAKUNEN;
            SEINEN = unit.SEINEN;
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            SYOZOKUMEI = unit.SYOZOKUMEI;
            SYOZOKUKANA = unit.SYOZOKUKANA;
            SYUKKETU = unit.SYUKKETU;
            OPENFLG = unit.OPENFLG;
            JYUNI = unit.JYUNI;
            KIROKU = unit.KIROKU;
            KAZE = unit.KAZE;
            PLUS = unit.PLUS;
            PREKIROKU = unit.PREKIROKU;
            // 得点と TOP8 の試技順は結果の拡張項目（文字列）。空は 0。
            TOKUTEN = ToInt(unit.TOKUTEN);
            TOP8SIGIJYUN3 = ToInt(unit.TOP8SIGIJYUN3);
            TOP8SIGIJYUN5 = ToInt(unit.TOP8SIGIJYUN5);
            // The comment numbers come from the RCOMMENT column; COMMENTRYAKU is not derived from
            // them here and starts empty.
            COMMENT = unit.RCOMMENT;
            COMMENTRYAKU = string.Empty;
            // TOP8KIROKU3 is not assigned, so it keeps the decimal default 0 while its wind starts
            // as an empty string.
            TOP8KAZE3 = string.Empty;
            SIGILIST = new List<CM02300DataUnitSub>();
        }

        /// <summary>
        /// Parses with int.TryParse, so a null, empty or non-integer string returns 0 and
        /// surrounding whitespace is accepted: " 7 " gives 7 and "7.0" gives 0.
        /// </summary>
        private static int ToInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }
    }

    /// <summary>
    /// 投てき・長さの跳躍 結果登録用 試技データ（1 回の試技）
    /// </summary>
    public class CM02300DataUnitSub
    {
        public int KYOGISYANO { get; set; }
        public int SIGINO { get; set; }
        public decimal KIROKU { get; set; }
        public string KAZE { get; set; }

        /// <summary>
        /// KAZE starts empty rather than null so the wind can be read before SetData runs; KIROKU
        /// and SIGINO start at 0.
        /// </summary>
        public CM02300DataUnitSub()
        {
            KAZE = string.Empty;
        }

        /// <summary>
        /// 試技データ（SQL_SEL062f）の行を設定します。
        /// </summary>
        public void SetData(SQL_SEL062fUnit unit)
        {
            // Copies only the attempt number, distance and wind; KYOGISYANO is left as it was.
            SIGINO = unit.SIGINO;
            KIROKU = unit.KIROKU;
            KAZE = unit.KAZE;
        }
    }
}
