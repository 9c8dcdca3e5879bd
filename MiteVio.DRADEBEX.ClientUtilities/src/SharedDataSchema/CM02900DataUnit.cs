/*
 * Holds one lane of a track heat result built from a SQL_SEL0601 row, mapping database NULLs to
 * defaults so screens get plain values.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// トラック種目の結果（組の 1 レーン分）。CM01700 の前ラウンド結果のプレスで使います。
    /// </summary>
    public class CM02900DataUnit
    {
        public int LANE { get; set; }
        public int KYOGISYANO { get; set; }
        public int SYOZOKUNO { get; set; }
        /// <summary>出欠（Attendance）</summary>
        public int SYUKKETU { get; set; }
        public int JYUNI { get; set; }
        public decimal KIROKU { get; set; }
        /// <summary>記録の計測方法（文字列、空は未設定）</summary>
        public string KIROKUFLG { get; set; }
        /// <summary>風</summary>
        public string KAZE { get; set; }
        public int PLUS { get; set; }
        public int TOKUTEN { get; set; }
        public string COMMENTRYAKU { get; set; }

        /// <summary>
        /// 組の結果（SQL_SEL0601）の行から初期化します。DB の NULL は 0 または空文字列です。
        /// </summary>
        public CM02900DataUnit(SQL_SEL0601Unit unit)
        {
            LANE = unit.LANE;
            KYOGISYANO = unit.KYOGISYANO;
            // int.MinValue marks a NULL column; SYOZOKUNO and SYUKKETU turn it into 0, while LANE,
            // JYUNI and the other numeric columns are copied as they are.
            SYOZOKUNO = unit.SYOZOKUNO == int.MinValue ? 0 : unit.SYOZOKUNO;
            SYUKKETU = unit.SYUKKETU == int.MinValue ? 0 : unit.SYUKKETU;
            JYUNI = unit.JYUNI;
            KIROKU = unit.KIROKU;
            // The measurement flag becomes text: int.MinValue gives an empty string and 3 gives
            // "3".
            KIROKUFLG = unit.KIROKUFLG == int.MinValue ? string.Empty : unit.KIROKUFLG.ToString();
            KAZE = unit.KAZE;
            PLUS = unit.PLUS;
            int tokuten;
            // TOKUTEN arrives as a string; a blank or non-integer value such as "" or "4.5" gives
            // 0.
            TOKUTEN = int.TryParse(unit.TOKUTEN, out tokuten) ? tokuten : 0;
            COMMENTRYAKU = string.Empty;
        }
    }
}
