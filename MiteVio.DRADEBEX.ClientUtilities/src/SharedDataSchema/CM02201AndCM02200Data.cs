/*
 * A plain property bag with no logic that returns one order row, a running order and a competitor
 * number.
 */
using System;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 競技者追加画面（CM02201）からオーダー登録画面（CM02200）へ返すオーダーの 1 行（走順と競技者）
    /// </summary>
    public class CM02201AndCM02200Data
    {
        public int SOUJUN { get; set; }
        public int KYOGISYANO { get; set; }
    }
}
