/*
 * A flat, mutable record of one athlete, with KUMI and LANE marking the slot it is meant for.
 * Unlike CM01700DataUnit, there is no constructor, so every string property starts as null and
 * every number starts at 0. Code reading it has to allow for null names and for a qualifying
 * record (KIROKU_SANKAKYOGI) of 0. SYOZOKUNO, SYOZOKUNO1 and SYOZOKUNO2 are separate fields, and
 * nothing here ties them together.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 組分編集（CM01700）と出場者選択（CM05000）の間で受け渡す競技者 1 人分の情報（呼び出すレーンと選ばれた競技者）
    /// </summary>
    public class CM01700AndCM05000Data
    {
        public int KUMI { get; set; }
        public int LANE { get; set; }
        public int SYUMOKUKUBUN { get; set; }
        public int KYOGISYANO { get; set; }
        public string NUMBER1 { get; set; }
        public int NUMBER2 { get; set; }
        public string KYOGISYAMEI { get; set; }
        public string KYOGISYAKANA { get; set; }
        public string KYOGISYARYAKU { get; set; }
        public string KYOGISYASEISIKI { get; set; }
        public string KYOGISYAMEI_E { get; set; }
        public string COUNTRY { get; set; }
        public string RIKUREN { get; set; }
        public string KOJINSYOZOKUTIMEI { get; set; }
        public string GAKUNEN { get; set; }
        public string SEINEN { get; set; }
        public string GAPPI { get; set; }
        public int SEIBETU { get; set; }
        public int SYOZOKUNO { get; set; }
        public int SYOZOKUNO1 { get; set; }
        public int SYOZOKUNO2 { get; set; }
        public string SYOZOKUMEI { get; set; }
        public string SYOZOKUMEI_E { get; set; }
        public int SYOZOKUTINO { get; set; }
        public string SYOZOKUTIMEI { get; set; }
        /// <summary>参加競技の記録（資格記録）</summary>
        public decimal KIROKU_SANKAKYOGI { get; set; }
    }
}
