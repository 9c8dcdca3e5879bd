/*
 * A plain property bag with no logic that carries a team's round, heat and lane context between
 * the order registration and competitor addition screens; every int defaults to 0 until the sender
 * assigns it.
 */
using System;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// オーダー登録画面（CM02200）から競技者追加画面（CM02201）へ渡すチームの組・レーンの情報
    /// </summary>
    public class CM02200AndCM02201Data
    {
        public int TAIKAINO { get; set; }
        public int KYOGINO { get; set; }
        public int SUBNO { get; set; }
        public int ROUNDNO { get; set; }
        /// <summary>競技のラウンド数</summary>
        public int ROUNDSUU { get; set; }
        public int KUMINO { get; set; }
        public int LANE { get; set; }
        /// <summary>チーム（リレーチームの競技者番号）</summary>
        public int TEAMNO { get; set; }
        public int SYUMOKUNO { get; set; }
        public int SYUMOKUKUBUN { get; set; }
    }
}
