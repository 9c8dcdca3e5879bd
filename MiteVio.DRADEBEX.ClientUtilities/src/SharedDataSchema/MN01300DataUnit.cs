/*
 * Holds one competitor's line in the time-race aggregate list, built from a SQL_SEL0e07 row. The
 * constructor copies the identity and result columns and the pre-aggregation heat, lane and place
 * columns. It also derives KIROKUSTR, the text form of the record, by passing the record category,
 * the measurement method parsed from EXTEND2 and the record to RecordConverter.ConvertToString.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// タイムレース集計結果 競技者 1 人分（CM06800 タイムレース集計結果一覧）
    /// </summary>
    public class MN01300DataUnit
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
        /// <summary>タイムレース順位（0 は順位なし）</summary>
        public int JYUNI { get; set; }
        /// <summary>記録（0 は記録なし）</summary>
        public decimal KIROKU { get; set; }
        /// <summary>記録の表示文字列（記録区分と記録フラグで変換）</summary>
        public string KIROKUSTR { get; set; }
        /// <summary>組の風力</summary>
        public string KAZE { get; set; }
        /// <summary>コメント番号（カンマ区切り）</summary>
        public string COMMENT { get; set; }
        /// <summary>集計前（組）の着順</summary>
        public int PRESYUKEIJYUNI { get; set; }
        /// <summary>集計前の組</summary>
        public int PRESYUKEIKUMI { get; set; }
        /// <summary>集計前のレーン</summary>
        public int PRESYUKEILANE { get; set; }

        /// <summary>
        /// タイムレース集計結果（SQL_SEL0e07、欠場者の SQL_SEL0e0a も同じ列）の行から初期化します。
        /// </summary>
        public MN01300DataUnit(SQL_SEL0e07Unit unit)
        {
            KYOGISYANO = unit.KYOGISYANO;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            SYOZOKUMEI = unit.SYOZOKUMEI;
            SYOZOKUKANA = unit.SYOZOKUKANA;
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            SYUKKETU = unit.SYUKKETU;
            OPENFLG = unit.OPENFLG;
            // JYUNI and KIROKU are copied as they are, so a 0 keeps its meaning of no rank or no
            // record.
            JYUNI = unit.JYUNI;
            KIROKU = unit.KIROKU;
            KAZE = unit.KAZE;
            COMMENT = unit.COMMENT;
            PRESYUKEIJYUNI = unit.PRESYUKEIJYUNI;
            PRESYUKEIKUMI = unit.PRESYUKEIKUMI;
            PRESYUKEILANE = unit.PRESYUKEILANE;

            // 記録フラグ（計測方法）が数値でない場合は 0 として変換します。記録のないものは空文字列です。
            int recordMethod;
            // int.TryParse rejects null, blank and non-integer text, so an EXTEND2 of "" or "A"
            // falls through to method 0.
            if (!int.TryParse(unit.EXTEND2, out recordMethod))
            {
                recordMethod = 0;
            }
            // Only a positive record is converted; 0 or any negative value gives an empty string
            // without a call to the converter.
            KIROKUSTR = unit.KIROKU > 0 ? RecordConverter.ConvertToString(unit.KIROKUKUBUN, recordMethod, unit.KIROKU) : string.Empty;
        }
    }
}
