/*
 * Holds one component event of a combined event for the screen's event list. It copies SYUMOKUNO,
 * SYUMOKUMEI, KYOGIFLG and KIROKUKUBUN unchanged from a SQL_SEL1202 row.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 混成競技の構成種目 1 件（混成集計結果画面 CM06900 の種目一覧）
    /// </summary>
    public class ItemsDataUnit
    {
        public int SYUMOKUNO { get; set; }
        public string SYUMOKUMEI { get; set; }
        public int KYOGIFLG { get; set; }
        public int KIROKUKUBUN { get; set; }

        /// <summary>
        /// 混成競技組合せ（SQL_SEL1202）の行から初期化します。
        /// </summary>
        public ItemsDataUnit(SQL_SEL1202Unit unit)
        {
            SYUMOKUNO = unit.SYUMOKUNO;
            SYUMOKUMEI = unit.SYUMOKUMEI;
            KYOGIFLG = unit.KYOGIFLG;
            KIROKUKUBUN = unit.KIROKUKUBUN;
        }
    }
}
