/*
 * Holds one component event's record, wind, points and score status for a combined-event
 * competitor. The parameterless constructor builds a placeholder for an event with no record and
 * marks the event number and points with int.MinValue. The other constructor copies a SQL_SEL1208
 * row but takes the event number from the caller.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 混成競技者の構成種目 1 つの記録と得点（混成集計結果画面 CM06900）
    /// </summary>
    public class MixedItemDataUnit
    {
        public int SYUMOKUNO { get; set; }
        public int SYUKKETU { get; set; }
        public decimal KIROKU { get; set; }
        public string KIROKUFLG { get; set; }
        public string KAZE { get; set; }
        public int TOKUTEN { get; set; }
        public ScoreStatus TOKUTENFLG { get; set; }

        /// <summary>
        /// 記録のない種目（種目番号・得点は int.MinValue、未集計）。
        /// </summary>
        public MixedItemDataUnit()
        {
            // SYUKKETU, KIROKU and TOKUTENFLG are not set here, so they keep their defaults: 0, 0
            // and the enum's zero value.
            SYUMOKUNO = int.MinValue;
            KIROKUFLG = string.Empty;
            KAZE = string.Empty;
            TOKUTEN = int.MinValue;
        }

        /// <summary>
        /// 競技者個人別の記録（SQL_SEL1208）の行から初期化します。
        /// </summary>
        public MixedItemDataUnit(int syumokuno, SQL_SEL1208Unit unit)
        {
            SYUMOKUNO = syumokuno;
            SYUKKETU = unit.SYUKKETU;
            KIROKU = unit.KIROKU;
            KIROKUFLG = unit.KIROKUFLG;
            KAZE = unit.KAZE;
            TOKUTEN = unit.TOKUTEN;
            TOKUTENFLG = unit.TOKUTENFLG;
        }
    }
}
