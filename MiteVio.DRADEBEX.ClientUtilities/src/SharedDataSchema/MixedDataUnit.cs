/*
 * Holds one combined-event competitor's aggregate line together with a list of per-event records.
 * A SQL_SEL1205 row, for competitors who already have aggregate results, supplies the rank, total
 * points and comment. A SQL_SEL120c row, for competitors with none, leaves rank and total points
 * at int.MinValue and the comment empty. Both constructors start Items as an empty list, and
 * neither assigns SYUKKETU, so it stays 0.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 混成競技者 1 人の集計（混成集計結果画面 CM06900）。Items は構成種目ごとの記録です。
    /// </summary>
    public class MixedDataUnit
    {
        public int KYOGISYANO { get; set; }
        public string NUMBER1 { get; set; }
        public int NUMBER2 { get; set; }
        public string KYOGISYAMEI { get; set; }
        public string KYOGISYAKANA { get; set; }
        public string SYOZOKUMEI { get; set; }
        public string SYOZOKUKANA { get; set; }
        public string KOJINSYOZOKUTIMEI { get; set; }
        public int SYUKKETU { get; set; }
        public int OPENFLG { get; set; }
        public int JYUNI { get; set; }
        public int TOKUTEN { get; set; }
        public string RCOMMENT { get; set; }
        public List<MixedItemDataUnit> Items { get; set; }

        /// <summary>
        /// 混成集計競技者（SQL_SEL1205）の行から初期化します。
        /// </summary>
        public MixedDataUnit(SQL_SEL1205Unit unit)
        {
            KYOGISYANO = unit.KYOGISYANO;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            SYOZOKUMEI = unit.SYOZOKUMEI;
            SYOZOKUKANA = unit.SYOZOKUKANA;
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            OPENFLG = unit.OPENFLG;
            JYUNI = unit.JYUNI;
            TOKUTEN = unit.TOKUTEN;
            RCOMMENT = unit.RCOMMENT;
            Items = new List<MixedItemDataUnit>();
        }

        /// <summary>
        /// 未登録選手（SQL_SEL120c）の行から初期化します。集計前なので順位・総得点はなし（int.MinValue）です。
        /// </summary>
        public MixedDataUnit(SQL_SEL120cUnit unit)
        {
            KYOGISYANO = unit.KYOGISYANO;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            SYOZOKUMEI = unit.SYOZOKUMEI;
            SYOZOKUKANA = unit.SYOZOKUKANA;
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            OPENFLG = unit.OPENFLG;
            // Using int.MinValue rather than 0 keeps "no rank or total" distinct from a real value
            // of 0; a plain ascending sort would put these rows first.
            JYUNI = int.MinValue;
            TOKUTEN = int.MinValue;
            RCOMMENT = string.Empty;
            Items = new List<MixedItemDataUnit>();
        }
    }
}
