/*
 * Adds the fields and constructor for one per-event entry of an all-time record. They copy ID,
 * SYUMOKUNO, KIROKU and SOKUTEI straight from a SQL_SEL120b row without any conversion.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 混成の歴代記録の種目別記録 1 件（混成集計結果画面 CM06900 から歴代記録画面 CM02600 へ渡す）
    /// </summary>
    public partial class CM02600DataUnitSub
    {
        public int ID { get; set; }
        public int SYUMOKUNO { get; set; }
        public decimal KIROKU { get; set; }
        public int SOKUTEI { get; set; }

        /// <summary>
        /// 混成の歴代記録の種目別記録（SQL_SEL120b）の行から初期化します。
        /// </summary>
        public CM02600DataUnitSub(SQL_SEL120bUnit unit)
        {
            ID = unit.ID;
            SYUMOKUNO = unit.SYUMOKUNO;
            KIROKU = unit.KIROKU;
            SOKUTEI = unit.SOKUTEI;
        }
    }
}
