// Stand-in for the UtilityEfml report engine (not available on this machine): the start-list reports 003 CM01700 prints
// (組分結果: 個人・予選 C050201 / 個人 C050202 / チーム・予選 C050401 / チーム C050402). Written by MakeExcelIFClass.Output.
namespace MiteVio.DRADEBEX.UtilityEfml.ProgramOrganization
{
    /// <summary>スタートリストの共通の出力条件。</summary>
    public abstract class StartListReportData : ReportData
    {
        /// <summary>前ラウンド番号</summary>
        public int ROUNDNO_BEFORE { get; set; }
        /// <summary>開始レーン</summary>
        public int KaisiLane { get; set; }
        /// <summary>レーン数</summary>
        public int LaneSu { get; set; }
        /// <summary>備考欄のコメントの並び</summary>
        public string BIKO_SORT_STR { get; set; }
    }

    public class C050201 : StartListReportData
    {
        public override string ReportId { get { return "C050201"; } }
    }

    public class C050202 : StartListReportData
    {
        public override string ReportId { get { return "C050202"; } }
    }

    public class C050401 : StartListReportData
    {
        public override string ReportId { get { return "C050401"; } }
    }

    public class C050402 : StartListReportData
    {
        public override string ReportId { get { return "C050402"; } }
    }
}
