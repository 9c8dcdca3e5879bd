/*
 * A plain property bag with no logic that carries one round's context, including the previous
 * round and the advancement settings, from program setup to heat editing. Every field defaults to
 * 0 or null until the sender assigns it.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// プログラム編成（MN00500）から組分編集（CM01700）へ渡すラウンドの情報
    /// </summary>
    public class MN00500AndCM01700Data
    {
        public int KYOGINO { get; set; }
        public int SUBNO { get; set; }
        public int ROUNDNO { get; set; }
        /// <summary>前ラウンド番号（第 1 ラウンドは 0 以下）</summary>
        public int PREROUNDNO { get; set; }
        /// <summary>組数</summary>
        public int KUMISU { get; set; }
        /// <summary>組分状態（GroupingState）</summary>
        public int KUMIWAKEFLG { get; set; }
        /// <summary>合体競技フラグ</summary>
        public int GATTAIFLG { get; set; }
        public int SYUMOKUKUBUN { get; set; }
        public int SUBSYUMOKUKUBUN { get; set; }
        public int KIROKUKUBUN { get; set; }
        public string KYOGIMEI { get; set; }
        public string ROUNDMEI { get; set; }
        /// <summary>着順で進出する人数</summary>
        public int TYAKUDORI { get; set; }
        /// <summary>記録で進出する人数</summary>
        public int PLUS { get; set; }
        /// <summary>通過記録</summary>
        public decimal TUKAKIROKU { get; set; }
    }
}
