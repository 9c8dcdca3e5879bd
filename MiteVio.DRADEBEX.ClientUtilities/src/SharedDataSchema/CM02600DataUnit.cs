/*
 * Holds one all-time record row from SQL_SEL0607 together with a list of lap or per-event entries;
 * the constructor copies the row's columns and starts LAPLIST as an empty list. CM02600DataUnitSub
 * is declared here as a partial class with no members. Its fields and constructor come from the
 * partial declaration that takes a SQL_SEL120b row.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 歴代記録 1 件（歴代記録画面 CM02600 へ渡す）
    /// </summary>
    public class CM02600DataUnit
    {
        public int REKIDAINO { get; set; }
        public decimal KIROKU { get; set; }
        public string SENSYUMEI { get; set; }
        public string SYOZOKUMEI { get; set; }
        public string HIDUKE { get; set; }
        public string KOJINSYOZOKUTIMEI { get; set; }
        /// <summary>ラップ（混成では各種目）</summary>
        public List<CM02600DataUnitSub> LAPLIST { get; set; }

        /// <summary>
        /// 歴代記録（SQL_SEL0607）の行から初期化します。
        /// </summary>
        public CM02600DataUnit(SQL_SEL0607Unit unit)
        {
            REKIDAINO = unit.REKIDAINO;
            KIROKU = unit.KIROKU;
            SENSYUMEI = unit.SENSYUMEI;
            SYOZOKUMEI = unit.SYOZOKUMEI;
            HIDUKE = unit.HIDUKE;
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            LAPLIST = new List<CM02600DataUnitSub>();
        }
    }

    /// <summary>
    /// 歴代記録のラップ（混成では各種目）1 件
    /// </summary>
    public partial class CM02600DataUnitSub
    {
    }
}
