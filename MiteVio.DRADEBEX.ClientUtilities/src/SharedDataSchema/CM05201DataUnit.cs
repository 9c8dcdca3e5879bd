/*
 * Holds one label row for per-area announcements. It is filled either field by field through its
 * public properties or in one step from a SQL_SEL0615Unit query row. The query constructor copies
 * most columns directly and turns the row's minimum-value and empty-string placeholders into 0 or
 * an empty string. It takes the pass record from the row's KIROKU, the pass rank from EXTEND2 and
 * the comment from EXTEND1.
 */
using System;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// （面別アナウンス用）ラベルデータ
    /// </summary>
    public class CM05201DataUnit
    {
        //記録　コメント
        private decimal mKiroku;
        /// <summary>
        /// The query constructor fills this field from the row's KIROKU. mKiroku itself is set only
        /// through the KIROKU property.
        /// </summary>
        private decimal mTukakiroku;
        private String  mComment;
        private String mCommentRyaku;

        //通過順位
        private int mTukaJyuni;

        //組
        private int mKumi = 0;

        //LANE
        private int mLane = 0;

        //競技者№
        private int mKyogisyano = 0;

        //競技者名
        private string mKyogisyamei;

        //競技者カナ
        private string mKyogisyakana;

        //NUMBER1
        private string mNumber1;

        //NUMBER2
        private int mNumber2;

        //年生
        private string mSeinen;

        //学年
        private string mGakunen;

        //所属名
        private string mSyozokumei;

        //所属中名
        private string mSyozokutimei;

        //個人所属中名
        private string mKojinsyozokutimei;

        //出欠
        private int mSyukketu;

        //明示FLG
        private int mOpenflg;

        /// <summary>
        /// The properties store and return values as given, with no checks, so null strings and any
        /// numbers are kept unchanged.
        /// </summary>
        public decimal KIROKU
        {
            get { return mKiroku; }
            set { mKiroku = value; }
        }

        public decimal TUKAKIROKU
        {
            get { return mTukakiroku; }
            set { mTukakiroku = value; }
        }

        public int TUKAJYUNI
        {
            get { return mTukaJyuni; }
            set { mTukaJyuni = value; }
        }
        public int KUMI
        {
            get { return mKumi; }
            set { mKumi = value; }
        }

        public int LANE
        {
            get { return mLane; }
            set { mLane = value; }
        }
        public int KYOGISYANO
        {
            get { return mKyogisyano; }
            set { mKyogisyano = value; }
        }
        public string KYOGISYAMEI
        {
            get { return mKyogisyamei; }
            set { mKyogisyamei = value; }
        }
        public string KYOGISYAKANA
        {
            get { return mKyogisyakana; }
            set { mKyogisyakana = value; }
        }
        public string NUMBER1
        {
            get { return mNumber1; }
            set { mNumber1 = value; }
        }
        public int NUMBER2
        {
            get { return mNumber2; }
            set { mNumber2 = value; }
        }
        public string GAKUNEN
        {
            get { return mGakunen; }
            set { mGakunen = value; }
        }
        public string SEINEN
        {
            get { return mSeinen; }
            set { mSeinen = value; }
        }
        public string SYOZOKUMEI
        {
            get { return mSyozokumei; }
            set { mSyozokumei = value; }
        }
        public string SYOZOKUTIMEI
        {
            get { return mSyozokutimei; }
            set { mSyozokutimei = value; }
        }
        public string KOJINSYOZOKUTIMEI
        {
            get { return mKojinsyozokutimei; }
            set { mKojinsyozokutimei = value; }
        }
        public string COMMENT
        {
            get { return mComment; }
            set { mComment = value; }
        }
        public string COMMENTRYAKU
        {
            get { return mCommentRyaku; }
            set { mCommentRyaku = value; }
        }
        public int OPENFLG
        {
            get { return mOpenflg; }
            set { mOpenflg = value; }
        }
        public int SYUKKETU
        {
            get { return mSyukketu; }
            set { mSyukketu = value; }
        }

        #region "コンストラクタ"

        /// <summary>
        /// Defaultコンストラクタは初期化のみ行います。
        /// </summary>
        public CM05201DataUnit()
        {
        }

        /// <summary>
        /// 面別アナウンスの新規CM05201DataUnitを初期化します。
        /// </summary>
        /// <param name="unit">印刷データのColumナ</param>
        public CM05201DataUnit(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0615Unit unit)
        {
            mLane = unit.LANE;

            mKyogisyano= unit.KYOGISYANO;

            // A null NUMBER1 becomes "", so NUMBER1 is never null after this constructor. The
            // other string columns are copied as they are and may be null.
            mNumber1 = string.IsNullOrEmpty(unit.NUMBER1) ? "" : unit.NUMBER1;

            mNumber2 = unit.NUMBER2;

            mSeinen = unit.SEINEN;

            mGakunen = unit.GAKUNEN;

            mKyogisyamei = unit.KYOGISYAMEI;

            mSyozokumei = unit.SYOZOKUMEI;
            mKojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            mSyozokutimei = unit.SYOZOKUTIMEI;

            // decimal.MinValue in the row means no value and becomes 0. Any other value goes to
            // TUKAKIROKU, while KIROKU keeps its default of 0.
            mTukakiroku = (unit.KIROKU == decimal.MinValue ? 0 : unit.KIROKU);

            // EXTEND2 carries the pass rank as text. Empty or null gives 0 and "3" gives 3, but
            // non-numeric text makes Convert.ToInt32 throw FormatException out of the constructor.
            mTukaJyuni = (string.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2));

            mComment = (string.IsNullOrEmpty(unit.EXTEND1) ? "" : unit.EXTEND1);

            mSyukketu = unit.SYUKKETU;

            // int.MinValue is treated as no flag and becomes 0, whereas SYUKKETU above is copied
            // without this mapping. mKyogisyakana and mCommentRyaku are not set here and stay
            // null.
            mOpenflg = (unit.OPENFLG == int.MinValue ? 0 : unit.OPENFLG);
        }

        #endregion
    }
}
