/*
 * Holds the extension data of one request file as a plain property bag: twenty-two read/write
 * properties, each passing straight through to its own private field with no validation,
 * conversion or change notification. Nothing is computed here, so any reading or writing order
 * works and the last value set is the one returned. The ten numeric values are ints, the text
 * values are strings, and three values are typed by the DataType, RequestType and RequestSubType
 * enums. Consumers fill an instance and read it back field by field.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData {
    /// <summary>
    /// リクエストファイルの拡張データを表します。
    /// </summary>
    public sealed class ExtraData {
        /// <summary>
        /// 大会NOを取得・設定します。
        /// </summary>
        public int CompetitionNo {
            // Reads and writes the backing field directly; any int, including zero or negative, is
            // stored as given.
            get { return competitionNo; }
            set { competitionNo = value; }
        }

        /// <summary>
        /// 種目分類NOを取得・設定します。
        /// </summary>
        public int CategoryNo {
            get { return categoryNo; }
            set { categoryNo = value; }
        }

        /// <summary>
        /// 種目NOを取得・設定します。
        /// </summary>
        public int EventNo {
            get { return eventNo; }
            set { eventNo = value; }
        }

        /// <summary>
        /// 枝番号を取得・設定します。
        /// </summary>
        public int SubNo {
            get { return subNo; }
            set { subNo = value; }
        }

        /// <summary>
        /// ラウンドNOを取得・設定します。
        /// </summary>
        public int RoundNo {
            get { return roundNo; }
            set { roundNo = value; }
        }

        /// <summary>
        /// 組NOを取得・設定します。
        /// </summary>
        public int GroupNo {
            get { return groupNo; }
            set { groupNo = value; }
        }

        /// <summary>
        /// 決勝記録NOを取得・設定します。
        /// </summary>
        public int SectionNo {
            get { return sectionNo; }
            set { sectionNo = value; }
        }

        /// <summary>
        /// 競技者NOを取得・設定します。
        /// </summary>
        public int KyogisyaNo {
            get { return kyogisyaNo; }
            set { kyogisyaNo = value; }
        }

        /// <summary>
        /// 改訂NOを取得・設定します。
        /// </summary>
        public int Kaitei {
            get { return kaitei; }
            set { kaitei = value; }
        }

        /// <summary>
        /// 再発行NOを取得・設定します。
        /// </summary>
        public int Saihakkou {
            get { return saihakkou; }
            set { saihakkou = value; }
        }

        /// <summary>
        /// タブレット名を取得・設定します。
        /// </summary>
        public string TabletMei {
            // Strings are stored as given, so null, empty and whitespace values all pass through
            // unchanged.
            get { return tabletMei; }
            set { tabletMei = value; }
        }

        /// <summary>
        /// ファイル名を取得・設定します。
        /// </summary>
        public string BackupFileMei {
            get { return backupFileMei; }
            set { backupFileMei = value; }
        }

        /// <summary>
        /// Extend1を取得・設定します。
        /// </summary>
        public string Extend1 {
            get { return extend1; }
            set { extend1 = value; }
        }

        /// <summary>
        /// Extend2を取得・設定します。
        /// </summary>
        public string Extend2 {
            get { return extend2; }
            set { extend2 = value; }
        }

        /// <summary>
        /// Extend3を取得・設定します。
        /// </summary>
        public string Extend3 {
            get { return extend3; }
            set { extend3 = value; }
        }

        /// <summary>
        /// Extend4を取得・設定します。
        /// </summary>
        public string Extend4 {
            get { return extend4; }
            set { extend4 = value; }
        }

        /// <summary>
        /// Extend5を取得・設定します。
        /// </summary>
        public string Extend5 {
            get { return extend5; }
            set { extend5 = value; }
        }

        /// <summary>
        /// データ種別を取得・設定します。
        /// </summary>
        public DataType DataType {
            // An instance that never had this set returns the enum's default, the member whose
            // value is zero, or plain zero if no member has that value.
            get { return dataType; }
            set { dataType = value; }
        }

        /// <summary>
        /// リクエスト種別を取得・設定します。
        /// </summary>
        public RequestType RequestType {
            get { return requestType; }
            set { requestType = value; }
        }

        /// <summary>
        /// リクエスト細別を取得・設定します。
        /// </summary>
        public RequestSubType RequestSubType {
            get { return requestSubType; }
            set { requestSubType = value; }
        }

        /// <summary>
        /// 対象ファイルパスを取得・設定します。
        /// </summary>
        public string TargetFilePath {
            // Only the path string is kept; nothing here checks that the file exists or that the
            // path is well formed.
            get { return targetFilePath; }
            set { targetFilePath = value; }
        }

        /// <summary>
        /// OptionalDataを取得・設定します。
        /// </summary>
        public string OptionalData {
            // Free-form text kept as given; this class attaches no format or meaning to it.
            get { return optionalData; }
            set { optionalData = value; }
        }

        /// <summary>
        /// Fields start at the language defaults until a setter runs: zero for the ints, null for
        /// the strings and zero-valued members for the enums.
        /// </summary>
        private int competitionNo;
        private int categoryNo;
        private int eventNo;
        private int subNo;
        private int roundNo;
        private int groupNo;
        private int sectionNo;
        private int kyogisyaNo;
        private int kaitei;
        private int saihakkou;
        private string tabletMei;
        private string backupFileMei;
        private string extend1;
        private string extend2;
        private string extend3;
        private string extend4;
        private string extend5;
        /// <summary>
        /// The three enum-typed fields are not range-checked, so a cast integer outside the defined
        /// members is stored as is.
        /// </summary>
        private DataType dataType;
        private RequestType requestType;
        private RequestSubType requestSubType;
        private string targetFilePath;
        private string optionalData;
    }
}
