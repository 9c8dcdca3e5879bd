// Stand-in for the UtilityEfml report engine (not available on this machine): the report settings its callers use.
using System;
using System.Data;

namespace MiteVio.DRADEBEX.UtilityEfml
{
    /// <summary>帳票の共通定義（処理区分、TOP8 の表示区分）。</summary>
    public static class BaseInfo
    {
        /// <summary>処理区分（出力しない、プレビュー、印刷、EXCEL出力）</summary>
        public enum prFlgItem
        {
            prFlgNon = 0,
            Preview = 1,
            prFlgPrint = 2,
            EXCEL = 3,
        }

        /// <summary>投てきの TOP8 記録の表示（無し、選出された者のみ、全員）</summary>
        public enum Ini_Top8
        {
            none = 0,
            Exist = 1,
            All = 2,
        }
    }

    /// <summary>帳票 1 枚分の出力条件とデータ。</summary>
    public abstract class ReportData
    {
        /// <summary>帳票番号（出力ファイル名に使う）</summary>
        public abstract string ReportId { get; }
        public BaseInfo.prFlgItem prflg { get; set; }
        public int TAIKAINO { get; set; }
        public int KYOGINO { get; set; }
        public int SUBNO { get; set; }
        public int ROUNDNO { get; set; }
        public int KUMI { get; set; }
        public bool KAITEI { get; set; }
        public bool SAIHAKKOU { get; set; }
        public int SortFlg { get; set; }
        public DataSet ResultSet { get; set; }
    }
}
