/*
 * A mutable holder with no logic for the previous round's athletes and the advancement settings.
 * Nothing here checks that TYAKUDORI, PLUS and TUKAKIROKU are consistent with each other or with
 * LIST. LIST is a shared reference, so replacing or changing it is visible to whoever holds this
 * object.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 組分編集（CM01700）と進出者編集（CM02000）の間で受け渡す前ラウンドの結果と進出条件
    /// </summary>
    public class CM01700AndCM02000Data
    {
        /// <summary>前ラウンドの競技者（進出者編集の結果で置き換わります）</summary>
        public List<CM01700DataUnitEX> LIST { get; set; }
        /// <summary>競技会名</summary>
        public string KYOGIKAIMEI { get; set; }
        public int KYOGINO { get; set; }
        public string KYOGIMEI { get; set; }
        public int SUBNO { get; set; }
        public int SYUMOKUKUBUN { get; set; }
        public int KIROKUKUBUN { get; set; }
        public int ROUNDNO { get; set; }
        public string ROUNDMEI { get; set; }
        public int PREROUNDNO { get; set; }
        public int KUMISU { get; set; }
        /// <summary>着順で進出する人数</summary>
        public int TYAKUDORI { get; set; }
        /// <summary>記録で進出する人数</summary>
        public int PLUS { get; set; }
        /// <summary>通過記録</summary>
        public decimal TUKAKIROKU { get; set; }
    }
}
