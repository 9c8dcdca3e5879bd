// Stand-in for the UtilityEfml report engine (not available on this machine): the result-registration report forms 004 uses.
using System;

namespace MiteVio.DRADEBEX.UtilityEfml.ResultRegistration
{
    /// <summary>投擲記録用紙</summary>
    public class C090402 : ReportData
    {
        public override string ReportId { get { return "C090402"; } }
        /// <summary>TOP8 記録の表示</summary>
        public BaseInfo.Ini_Top8 Top8ThrowResult { get; set; }
    }

    /// <summary>混成記録用紙（跳躍）</summary>
    public class C090503 : ReportData
    {
        public override string ReportId { get { return "C090503"; } }
    }

    /// <summary>混成記録用紙（投擲）</summary>
    public class C090504 : ReportData
    {
        public override string ReportId { get { return "C090504"; } }
    }
}
