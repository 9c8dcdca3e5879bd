using System;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 混成競技 1 件（混成集計結果画面 CM06900 の競技一覧）
    /// </summary>
    public class MixedEventDataUnit
    {
        public int KYOGINO { get; set; }
        public string KYOGIMEI { get; set; }
    }
}
