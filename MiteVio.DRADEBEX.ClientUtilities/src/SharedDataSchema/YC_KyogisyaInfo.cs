using System;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 競技者（英語）の EXTEND8 の控え（SQL_SELb782 の行）
    /// </summary>
    public class YC_KyogisyaInfo
    {
        public int KYOGISYANO { get; set; }
        public string EXTEND8 { get; set; }
    }
}
