/*
 * A mutable holder with no logic, filled by one screen and read by the other. Nothing here checks
 * that LIST, KYOGIFLGLIST, KUMISU and the selected KUMI and LANE agree with each other. Because
 * LIST and KYOGIFLGLIST are reference types, both sides share the same list objects.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 組分編集（CM01700）と振分操作（CM01800、手動組分）の間で受け渡す組分の情報
    /// </summary>
    public class CM01700AndCM01800Data
    {
        /// <summary>組分中の競技者（振分操作の結果で置き換わります）</summary>
        public List<CM01700DataUnit> LIST { get; set; }
        /// <summary>組ごとの競技状態</summary>
        public List<int[]> KYOGIFLGLIST { get; set; }
        public int ROUNDNO { get; set; }
        public int PREROUNDNO { get; set; }
        public int KUMISU { get; set; }
        /// <summary>開始レーン</summary>
        public int START { get; set; }
        /// <summary>レーン数（-1 は指定なし）</summary>
        public int LANESU { get; set; }
        public int KIROKUKUBUN { get; set; }
        public int SYUMOKUKUBUN { get; set; }
        public int SUBSYUMOKUKUBUN { get; set; }
        /// <summary>選択中の組</summary>
        public int KUMI { get; set; }
        /// <summary>選択中のレーン</summary>
        public int LANE { get; set; }
    }
}
