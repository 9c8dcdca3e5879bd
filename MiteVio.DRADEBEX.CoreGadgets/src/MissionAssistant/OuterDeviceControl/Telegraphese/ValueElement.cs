/*
 * Abstract base for one telegram field: an ID and title fixed at construction, plus the raw bytes
 * actually sent. The default Value converts between text and those bytes as Shift_JIS, trimming on
 * read and imposing no width on write. Subclasses override Value to enforce a layout, implement
 * Analyze to read their bytes from a stream, and implement DuplicateShadow to copy their
 * definition. GenerateUniqueKey gives them a suffix for copied IDs.
 */
using System;
using System.IO;
using System.Text;

using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese
{
    /// <summary>
    /// 外部デバイスに送信するデータのコンポーネントである値要素を取り扱う抽象クラスです。
    /// </summary>
    public abstract class ValueElement : IElement
    {
        #region [Public Properties]

        /// <summary>
        /// 値要素のデータ項目IDを参照します。
        /// </summary>
        public string Id
        {
            get { return id; }
        }

        /// <summary>
        /// 値要素のデータ項目タイトルを参照します。
        /// </summary>
        public string Title
        {
            get { return title; }
        }

        /// <summary>
        /// 空白を含めて値の配置を完了させた配列を参照、設定します。
        /// <para>
        /// ユーザー操作によって変更されるのは Value プロパティで、
        /// 基本的には Value の内容が適切に変換されたものがここに設定されます。
        /// </para>
        /// </summary>
        public byte[] RawSequence
        {
            get { return rawSequence; }
            protected set { rawSequence = value; }
        }

        /// <summary>
        /// 外部デバイスに送信するデータの実体を取得、設定します。
        /// <para>
        /// 配置を整えるために空白挿入などの処理を行います。
        /// </para>
        /// </summary>
        public virtual string Value
        {
            // Trim strips surrounding whitespace, so space padding added by a fixed-width subclass
            // is not visible here.
            get { return Encoding.GetEncoding("Shift_JIS").GetString(rawSequence).Trim(); }
            set { rawSequence = Encoding.GetEncoding("Shift_JIS").GetBytes(value); }
        }

        #endregion

        #region [Protected Fields]

        /// <summary>
        /// This starts empty rather than null, so Value reads "" before anything is assigned or
        /// analysed.
        /// </summary>
        private byte[] rawSequence = new byte[0];

        #endregion

        #region [Constructors and Destructor]

        /// <summary>
        /// 値要素のIDとタイトルを用いて初期化します。
        /// </summary>
        protected internal ValueElement(string id, string title)
        {
            this.id = id;
            this.title = title;
        }

        #endregion

        #region [Protected Methods]

        /// <summary>
        /// 現在時刻をもとに、値要素の複製時に用いる一意なキー文字列を生成します。
        /// </summary>
        protected string GenerateUniqueKey()
        {
            // The string passed to Randomizer.Shuffle is 25 characters: 8 hex digits from the
            // bitwise complement of the tick count's low 32 bits, then the local time to the
            // millisecond. Two calls within the same tick start from the same string.
            DateTime dt = DateTime.Now;
            return Randomizer.Shuffle(
                    string.Format("{0}{1}", (~(int)dt.Ticks).ToString("X8"), dt.ToString("yyyyMMddHHmmssfff"))
                   );
        }

        #endregion

        #region [Internal Methods]

        /// <summary>
        /// Implementations read their own bytes from the stream into RawSequence and return how
        /// many bytes were read.
        /// </summary>
        internal abstract int Analyze(Stream dataSource);

        /// <summary>
        /// Implementations return a new element with the same definition; unique asks for an ID
        /// with a generated suffix.
        /// </summary>
        internal abstract ValueElement DuplicateShadow(bool unique);

        #endregion

        #region [Fields]

        private string id;
        private string title;

        #endregion
    }
}
