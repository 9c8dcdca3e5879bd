/*
 * A plain property bag with no logic that carries one heat's identifiers, names, event-type fields
 * and qualifying record from the results menu to the result entry screens.
 */
using System;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 結果登録メニュー（MN00900）から結果登録画面（CM02300、CM03000）へ渡す組の情報
    /// </summary>
    public class MN00900AndSomeData
    {
        public int KYOGINO { get; set; }
        public int SUBNO { get; set; }
        public int ROUNDNO { get; set; }
        public int KUMINO { get; set; }
        public string KYOGIMEI { get; set; }
        public string ROUNDMEI { get; set; }
        public int SYUMOKUKUBUN { get; set; }
        public int KIROKUKUBUN { get; set; }
        public int SUBSYUMOKUKUBUN { get; set; }
        public int SUBKIROKUKUBUN { get; set; }
        public decimal TUKAKIROKU { get; set; }
        /// <summary>合体競技フラグ（2: 合体競技）</summary>
        public int GATTAIFLG { get; set; }
    }
}
