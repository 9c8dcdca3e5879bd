/*
 * CM01700DataUnit holds one athlete row. Its parameterless constructor sets every string property
 * to empty, and the row constructor maps DB NULL markers (int.MinValue, decimal.MinValue) in
 * numeric fields to 0. CM01700DataUnitEX adds JYUNI and PLUS from a SQL_SEL0310Unit, after the
 * base constructor has filled the common fields. CM01700DataUnitExtender attaches a working flag
 * to a unit instance through a ConditionalWeakTable, so no field is needed on the unit itself.
 */
using System.Runtime.CompilerServices;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 組分編集（CM01700）の競技者 1 人（1 レーン）分のデータ
    /// </summary>
    public class CM01700DataUnit
    {
        /// <summary>組</summary>
        public int KUMI { get; set; }
        /// <summary>レーン</summary>
        public int LANE { get; set; }
        public int KYOGISYANO { get; set; }
        public string NUMBER1 { get; set; }
        public int NUMBER2 { get; set; }
        public string KYOGISYAMEI { get; set; }
        public string KYOGISYAKANA { get; set; }
        public int SYOZOKUNO { get; set; }
        public string SYOZOKUMEI { get; set; }
        public string SYOZOKUKANA { get; set; }
        public int SYOZOKUTINO { get; set; }
        public string SYOZOKUTIMEI { get; set; }
        public string KOJINSYOZOKUTIMEI { get; set; }
        public string GAKUNEN { get; set; }
        public string SEINEN { get; set; }
        /// <summary>記録（資格記録または前ラウンドの記録）</summary>
        public decimal KIROKU { get; set; }
        public int KIROKUFLG { get; set; }
        public int OPENFLG { get; set; }
        /// <summary>順位（記録順または前ラウンドの順位）</summary>
        public int RANKING { get; set; }
        /// <summary>前ラウンドの結果の EXTEND2</summary>
        public string EXTEND2 { get; set; }
        /// <summary>未組分（組分後に追加された）競技者かどうか</summary>
        public bool IS_MIKUMIWAKE { get; set; }
        /// <summary>記録のある競技者を削除するかどうか</summary>
        public bool IS_DELETE_FOR_KIROKUARI { get; set; }

        /// <summary>
        /// Covers all ten string properties, so a unit built this way never has a null string until
        /// one is assigned.
        /// </summary>
        public CM01700DataUnit()
        {
            NUMBER1 = string.Empty;
            KYOGISYAMEI = string.Empty;
            KYOGISYAKANA = string.Empty;
            SYOZOKUMEI = string.Empty;
            SYOZOKUKANA = string.Empty;
            SYOZOKUTIMEI = string.Empty;
            KOJINSYOZOKUTIMEI = string.Empty;
            GAKUNEN = string.Empty;
            SEINEN = string.Empty;
            EXTEND2 = string.Empty;
        }

        /// <summary>
        /// 組分編集の競技者行（SQL_SEL0301 / 0339 / 030a / 0338 / 030b / 0319 / 0310）から初期化します。DB の NULL は 0 です。
        /// </summary>
        public CM01700DataUnit(CM01700EntryUnit unit)
            : this()
        {
            // this() runs first. The string fields below are copied exactly as they come from
            // unit, with no NULL mapping, and they replace the empty defaults.
            KUMI = Zero(unit.KUMINO);
            LANE = Zero(unit.LANE);
            // KYOGISYANO is copied without the NULL-to-0 mapping used for the other numbers.
            KYOGISYANO = unit.KYOGISYANO;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = Zero(unit.NUMBER2);
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            SYOZOKUNO = Zero(unit.SYOZOKUNO);
            SYOZOKUMEI = unit.SYOZOKUMEI;
            SYOZOKUKANA = unit.SYOZOKUKANA;
            SYOZOKUTINO = Zero(unit.SYOZOKUTINO);
            SYOZOKUTIMEI = unit.SYOZOKUTIMEI;
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            GAKUNEN = unit.GAKUNEN;
            SEINEN = unit.SEINEN;
            // After this mapping, a missing record and a record of 0 are stored the same way.
            KIROKU = unit.KIROKU == decimal.MinValue ? 0 : unit.KIROKU;
            KIROKUFLG = Zero(unit.KIROKUFLG);
            OPENFLG = Zero(unit.OPENFLG);
            RANKING = Zero(unit.JYUNI);
            EXTEND2 = unit.EXTEND2;
        }

        /// <summary>
        /// Only int.MinValue becomes 0. For example, -1 stays -1, and 0 stays 0.
        /// </summary>
        private static int Zero(int value)
        {
            return value == int.MinValue ? 0 : value;
        }
    }

    /// <summary>
    /// 進出者編集（CM02000）に渡す競技者データ（前ラウンドの順位と進出）
    /// </summary>
    public class CM01700DataUnitEX : CM01700DataUnit
    {
        /// <summary>前ラウンドの順位</summary>
        public int JYUNI { get; set; }
        /// <summary>進出区分</summary>
        public int PLUS { get; set; }

        public CM01700DataUnitEX()
        {
        }

        public CM01700DataUnitEX(SQL_SEL0310Unit unit)
            : base(unit)
        {
            // The NULL marker maps to 0 here too, the same as Zero in the base class.
            JYUNI = unit.JYUNI == int.MinValue ? 0 : unit.JYUNI;
            PLUS = unit.PLUS == int.MinValue ? 0 : unit.PLUS;
        }
    }

    /// <summary>
    /// CM01700DataUnit に組分処理の作業用の値を添えます。
    /// </summary>
    public class CM01700DataUnitExtender
    {
        /// <summary>
        /// Entries are keyed by reference identity. A unit does not stay alive just because it is
        /// in this table, and an extender is dropped once its unit is collected. Two equal-looking
        /// units get separate extenders, and copying values into a new unit does not carry the flag
        /// across.
        /// </summary>
        private static readonly ConditionalWeakTable<CM01700DataUnit, CM01700DataUnitExtender> extenders =
            new ConditionalWeakTable<CM01700DataUnit, CM01700DataUnitExtender>();

        /// <summary>シードレーン（優先して割り当てるレーン）に入っているかどうか</summary>
        public bool ContainsSeedLane { get; set; }

        /// <summary>競技者データに添えた値を返します（初めてのときは作ります）。</summary>
        public static CM01700DataUnitExtender Of(CM01700DataUnit unit)
        {
            // GetOrCreateValue creates the extender with its parameterless constructor on first
            // use, so ContainsSeedLane starts false. A null unit throws ArgumentNullException.
            return extenders.GetOrCreateValue(unit);
        }
    }
}
