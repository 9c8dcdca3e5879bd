/*
 * Holds one detail record of a ContextData: a reference to its parent, a success flag paired with
 * the exception behind a failure, and a set of numbers, strings and a timestamp. Outside the
 * assembly every data property is read-only, because their setters are internal; only Succeeded
 * and OccurredException can be written from anywhere. Those two setters keep each other
 * consistent, so a record never reports success while holding an exception.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData
{
    /// <summary>
    /// コンテキストデータの明細です。
    /// </summary>
    public sealed class ContextDataDetail
    {
        /// <summary>
        /// Set only by the constructor and never changed afterwards; whatever is passed, including
        /// null, is kept.
        /// </summary>
        private ContextData parent;
        private Exception occurredException;
        /// <summary>
        /// Starts false, so a new record counts as failed until Succeeded is set to true.
        /// </summary>
        private bool succeeded;
        private int printNo;
        private int competitionNo;
        private int categoryNo;
        private int eventNo;
        private int subNo;
        private int roundNo;
        private int groupNo;
        private int sectionNo;
        private int kyogisyaNo;
        private int status;
        private int kaitei;
        private int saihakkou;
        private string tabletMei;
        private string backupFileMei;
        private string extend1;
        private string extend2;
        private string extend3;
        private string extend4;
        private string extend5;
        private DateTime updateDate;
        private DataType dataType;
        private Request request;

        /// <summary>
        /// 親
        /// </summary>
        public ContextData Parent
        {
            get { return parent; }
        }

        /// <summary>
        /// 発生した例外です。
        /// </summary>
        public Exception OccurredException
        {
            get { return occurredException; }
            set
            {
                occurredException = value;
                // Assigning an exception forces succeeded to false, while assigning null only
                // clears the exception and leaves succeeded as it was. Example: after Succeeded =
                // true, setting an exception makes Succeeded read false.
                if (occurredException != null)
                    succeeded = false;
            }
        }

        /// <summary>
        /// 要求に対するデータを正しく出力できたのであれば、true。<br/>
        /// データを出力できても，要求に関連して発生した警告があるのであれば、false。<br/>
        /// データを出力できなかったのであれば、false。<br/>
        /// </summary>
        public bool Succeeded
        {
            get { return succeeded; }
            set
            {
                succeeded = value;
                // Setting true discards any stored exception; setting false keeps it, so a failure
                // caused only by warnings can be recorded without an exception.
                if (succeeded)
                    occurredException = null;
            }
        }

        /// <summary>
        /// This setter and the ones that follow are internal, so only code in this assembly fills
        /// the record; unset numbers read 0.
        /// </summary>
        public int PrintNo
        {
            get { return printNo; }
            internal set { printNo = value; }
        }

        public int CompetitionNo
        {
            get { return competitionNo; }
            internal set { competitionNo = value; }
        }

        public int CategoryNo
        {
            get { return categoryNo; }
            internal set { categoryNo = value; }
        }

        public int EventNo
        {
            get { return eventNo; }
            internal set { eventNo = value; }
        }

        public int SubNo
        {
            get { return subNo; }
            internal set { subNo = value; }
        }

        public int RoundNo
        {
            get { return roundNo; }
            internal set { roundNo = value; }
        }

        public int GroupNo
        {
            get { return groupNo; }
            internal set { groupNo = value; }
        }

        public int SectionNo
        {
            get { return sectionNo; }
            internal set { sectionNo = value; }
        }

        public int KyogisyaNo
        {
            get { return kyogisyaNo; }
            internal set { kyogisyaNo = value; }
        }

        public int Status
        {
            get { return status; }
            internal set { status = value; }
        }

        public int Kaitei
        {
            get { return kaitei; }
            internal set { kaitei = value; }
        }

        public int Saihakkou
        {
            get { return saihakkou; }
            internal set { saihakkou = value; }
        }

        /// <summary>
        /// Unset string properties read null, not an empty string.
        /// </summary>
        public string TabletMei
        {
            get { return tabletMei; }
            internal set { tabletMei = value; }
        }

        public string BackupFileMei
        {
            get { return backupFileMei; }
            internal set { backupFileMei = value; }
        }

        public string Extend1
        {
            get { return extend1; }
            internal set { extend1 = value; }
        }

        public string Extend2
        {
            get { return extend2; }
            internal set { extend2 = value; }
        }

        public string Extend3
        {
            get { return extend3; }
            internal set { extend3 = value; }
        }

        public string Extend4
        {
            get { return extend4; }
            internal set { extend4 = value; }
        }

        public string Extend5
        {
            get { return extend5; }
            internal set { extend5 = value; }
        }

        /// <summary>
        /// Unset, this reads default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public DateTime UpdateDate
        {
            get { return updateDate; }
            internal set { updateDate = value; }
        }

        public DataType DataType
        {
            get { return dataType; }
            internal set { dataType = value; }
        }

        public Request Request
        {
            get { return request; }
            internal set { request = value; }
        }

        /// <summary>
        /// 親データを指定してインスタンスを生成します。
        /// </summary>
        /// <param name="parent">親データ</param>
        public ContextDataDetail(ContextData parent)
        {
            // No other field is set here; the caller fills the rest through the internal setters.
            this.parent = parent;
        }
    }
}
