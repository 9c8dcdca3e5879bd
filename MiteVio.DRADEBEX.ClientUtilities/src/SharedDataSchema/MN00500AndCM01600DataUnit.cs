using System;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// （MN00500⇔CM01600受渡）ラウンド詳細データ
    /// 数値の未設定は int.MinValue です。
    /// </summary>
    public class MN00500AndCM01600DataUnit
    {
        /// <summary>ラウンド番号</summary>
        public int ROUNDNO { get; set; }
        /// <summary>ラウンド名</summary>
        public string ROUNDMEI { get; set; }
        /// <summary>ラウンド英字名</summary>
        public string ROUNDMEI_ENG { get; set; }
        /// <summary>組数</summary>
        public int KUMISUU { get; set; }
        /// <summary>組の人数</summary>
        public int KUMINONINZUU { get; set; }
        /// <summary>着取数</summary>
        public int TYAKUDORI { get; set; }
        /// <summary>+α数</summary>
        public int PLUS { get; set; }
        /// <summary>基準記録</summary>
        public decimal TUKAKIROKU { get; set; }
        /// <summary>競技予定日（yyyyMMdd）</summary>
        public string HIDUKE { get; set; }
        /// <summary>開始時間（HHmm）</summary>
        public string KAISI { get; set; }
        /// <summary>終了時間（HHmm）</summary>
        public string SYOSYU { get; set; }
        /// <summary>競技場所（キー）</summary>
        public string BASYO { get; set; }
        /// <summary>競技フラグ</summary>
        public int KYOGIFLG { get; set; }
        /// <summary>組分けフラグ</summary>
        public int KUMIWAKEFLG { get; set; }
        /// <summary>検録済みフラグ</summary>
        public int ROLLCALLFLG { get; set; }
    }
}
