/*
 * Holds the state of the high-jump result page and implements the page-host members on it. On
 * activation it takes the competition number and the shared "DATA" entry, sets the composite-event
 * flag, then calls GetShumokuMasterInf, GetYCKyougishaInf, GetMainData and CheckDevice in that
 * order. On deactivation it calls CloseDevice. GetCommentString loads the comment master on first
 * use and keeps it in a field, so later calls reuse that copy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// 高さの跳躍 結果登録：CM03000.cs の支援メソッドが使うフィールドと IPage の実装。
    /// </summary>
    public partial class CM03000
    {
        #region 定数

        // FD-300 の試技欄の幅（1 つの高さの試技 3 回分）
        private const byte COL_WIDTH_SIGI = 0x33;
        // Winsock のエラー番号（接続タイムアウト、接続拒否）
        private const int SOCKET_ERROR_10060 = 10060;
        private const int SOCKET_ERROR_10061 = 10061;

        #endregion

        #region フィールド

        /// <summary>
        /// One instance is created with the page, and HostFunctions always hands back this same
        /// object.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        // 受け渡し用データ（組）
        private MN00900AndSomeData m_Data;
        /// <summary>
        /// Overwritten from CompetitionBundler.Current.Number on every activation, before the
        /// shared data is read.
        /// </summary>
        private int m_Taikaino;
        private List<CM03000DataUnit> m_List = new List<CM03000DataUnit>();
        // 電光掲示盤（シリアル）
        private DeviceDataUnit m_deviceDenko;
        // MS138 電光掲示盤の制御（MS138 のライブラリはこのリポジトリに無い）
        private object ms138;
        // フィールド電光（TCP）を使うか、その接続先
        private bool m_deviceFDenko;
        /// <summary>
        /// The server stays empty and the port stays -1 until something assigns a connection
        /// target.
        /// </summary>
        private string m_FDenkoSockServer = string.Empty;
        private int m_FDenkoSockPort = -1;
        private bool m_blnIsGattaiKyougi;
        // 合体競技の内訳（0 からの連番 → ComboxItem）
        private Dictionary<int, ComboxItem> m_htbGattaiUchiwakeInf = new Dictionary<int, ComboxItem>();
        private List<YC_KyogisyaInfo> m_YC_KyogisyaInfoList = new List<YC_KyogisyaInfo>();
        // 種目マスタの備考（"加減値;参加点"）
        private string m_strShumokuMaster_Bikou = string.Empty;
        private string m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
        private string m_strShumokuMaster_Bikou_Sankaten = string.Empty;
        // コメントマスタ
        private SQL_SEL060a m_DataSEL060a;

        #endregion

        /// <summary>
        /// Only the controls are built here; data is loaded on activation, not at construction.
        /// </summary>
        public CM03000()
        {
            InitializeComponent();
        }

        #region IPage

        public string PageId
        {
            get { return "CM03000"; }
        }

        public string PageName
        {
            get { return "高さの跳躍"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
        }

        /// <summary>
        /// 表示されたときに組のデータを読み込み、非表示になったときに電光掲示盤を切断します。
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent == PageHostEvent.PageActivated)
            {
                this.m_Taikaino = CompetitionBundler.Current.Number;
                // The as cast gives null when the entry is not an MN00900AndSomeData, and the
                // method then returns before touching the other fields, so values from the
                // previous activation stay in place.
                this.m_Data = e.SharedData.Volatilly["DATA"] as MN00900AndSomeData;
                if (this.m_Data == null)
                {
                    return;
                }
                // Only GATTAIFLG value 2 sets the flag; every other value leaves it false.
                this.m_blnIsGattaiKyougi = (this.m_Data.GATTAIFLG == 2);
                // These four calls run in this fixed order on each activation.
                this.GetShumokuMasterInf();
                this.GetYCKyougishaInf();
                this.GetMainData();
                this.CheckDevice();
            }
            else if (e.OccurredEvent == PageHostEvent.PageDeactivated)
            {
                this.CloseDevice();
            }
        }

        #endregion

        /// <summary>
        /// カンマ区切りのコメント番号をカンマ区切りのコメント略称にします。番号でないもの、マスタに無いものは除きます。
        /// </summary>
        private string GetCommentString(string strParamCommentNo)
        {
            // The master is read once per page instance; later calls reuse the cached rows even if
            // the table has since changed.
            if (this.m_DataSEL060a == null)
            {
                this.m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();
            }
            List<string> result = new List<string>();
            // A null argument is treated as an empty string, which splits into one empty piece;
            // that fails TryParse, so the result is "". int.TryParse also accepts surrounding
            // spaces, so " 7" counts as 7.
            foreach (string piece in (strParamCommentNo ?? string.Empty).Split(','))
            {
                int commentNo;
                if (!int.TryParse(piece, out commentNo))
                {
                    continue;
                }
                // Array.Find returns the first matching row, so if a number appears twice in the
                // master, the first row's abbreviation is used.
                SQL_SEL060aUnit comment = Array.Find(this.m_DataSEL060a.Items, n => n.COMMENTNO == commentNo);
                if (comment != null)
                {
                    result.Add(comment.COMMENTRYAKU);
                }
            }
            // Abbreviations keep the input order. For "3,x,99", where only 3 is in the master, the
            // result is just the abbreviation for 3.
            return string.Join(",", result.ToArray());
        }
    }
}
