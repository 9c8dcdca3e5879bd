/*
 * Wraps an existing SQL_SEL0e04Unit row in a derived object that takes over its column values and
 * adds one writable integer, SYUKEIJYUNI, which callers fill in after construction.
 */
using System;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01600.TimeRace
{
    /// <summary>
    /// 学年別集計用エンティティ
    /// </summary>
    class SQL_SEL0e04UnitEX : SQL_SEL0e04Unit
    {
        #region private変数
        /// <summary>
        /// Backing field for SYUKEIJYUNI; the constructor never sets it, so it reads 0 until a
        /// caller assigns a value.
        /// </summary>
        private int mSyukeiJyuni;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Copies the listed properties one at a time from unit, so a null unit throws on the first
        /// read; JYUNI comes from the source while SYUKEIJYUNI keeps its default, keeping the two
        /// values independent.
        /// </summary>
        public SQL_SEL0e04UnitEX(SQL_SEL0e04Unit unit)
        {
            this.EXTEND1 = unit.EXTEND1;
            this.EXTEND2 = unit.EXTEND2;
            this.FURYOKU = unit.FURYOKU;
            this.GAKUNEN = unit.GAKUNEN;
            this.JYUNI = unit.JYUNI;
            this.KIROKU = unit.KIROKU;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.KUMINO = unit.KUMINO;
            this.KYOGINO = unit.KYOGINO;
            this.KYOGISYAKANA = unit.KYOGISYAKANA;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.KYOGISYANO = unit.KYOGISYANO;
            this.LANE = unit.LANE;
            this.NUMBER1 = unit.NUMBER1;
            this.NUMBER2 = unit.NUMBER2;
            this.OPENFLG = unit.OPENFLG;
            this.RCOMMENT = unit.RCOMMENT;
            this.ROUNDNO = unit.ROUNDNO;
            this.SEINEN = unit.SEINEN;
            this.SUBNO = unit.SUBNO;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYUKKETU = unit.SYUKKETU;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 集計順位
        /// </summary>
        public Int32 SYUKEIJYUNI
        {
            get { return mSyukeiJyuni; }
            set { this.mSyukeiJyuni = value; }
        }
        #endregion
    }
}
