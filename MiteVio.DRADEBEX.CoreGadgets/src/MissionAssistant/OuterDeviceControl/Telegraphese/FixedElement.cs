/*
 * A telegram field with a fixed byte width and left or right alignment. Setting Value pads a short
 * string with spaces to the width, keeps only the first Length characters, and stores exactly
 * Length ASCII bytes in RawSequence. Reading Value goes through the base Shift_JIS decoding and
 * trimming, so padding disappears again. Analyze fills the field from a stream, and
 * DuplicateShadow produces an empty copy with the same layout.
 */
using System.IO;
using System.Text;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese
{
    /// <summary>
    /// 外部デバイスに送信するデータのコンポーネントである固定値を取り扱うクラスです。
    /// </summary>
    public sealed class FixedElement : ValueElement
    {
        #region [Public Properties]

        /// <summary>
        /// 値要素のデータ項目の長さを参照します。
        /// </summary>
        public int Length
        {
            get { return length; }
        }

        /// <summary>
        /// 値要素のデータ項目の配置を参照します。
        /// </summary>
        public ValueAlignment Alignment
        {
            get { return alignment; }
        }

        /// <summary>
        /// 外部デバイスに送信するデータの実体を取得、設定します。
        /// <para>
        /// 値要素のデータ項目に指定された長さに満たない指定がされた場合は、
        /// 値要素の配置定義に応じて空白で補い、長さを超える部分は切り捨てます。
        /// </para>
        /// </summary>
        public override string Value
        {
            get { return base.Value; }
            set
            {
                string internalValue = value;

                // Padding happens only when the text is shorter than the width; for example, "12"
                // with length 5 becomes "   12" when right-aligned and "12   " when left-aligned.
                if (internalValue.Length < length)
                {
                    switch (alignment)
                    {
                        case ValueAlignment.Left:
                            internalValue = internalValue.PadRight(length);
                            break;
                        case ValueAlignment.Right:
                            internalValue = internalValue.PadLeft(length);
                            break;
                        default:
                            break;
                    }
                }

                // A fresh array is allocated on every assignment, so a RawSequence reference
                // obtained earlier does not see later values.
                RawSequence = new byte[length];
                // Only the first length characters are encoded, so "ABCDEFG" with length 5 sends
                // "ABCDE"; Encoding.ASCII turns non-ASCII characters into '?'.
                Encoding.ASCII.GetBytes(internalValue, 0, length, RawSequence, 0);
            }
        }

        #endregion

        #region [Fields]

        private int length;
        private ValueAlignment alignment;

        #endregion

        #region [Constructors and Destructor]

        /// <summary>
        /// 値要素に必要とされる情報を与えて初期化を行います。
        /// </summary>
        /// <param name="id">値要素のデータ項目ID</param>
        /// <param name="title">値要素のデータ項目タイトル</param>
        /// <param name="length">値要素のデータ項目の長さ</param>
        /// <param name="alignment">値要素のデータ項目の配置(左、右)</param>
        public FixedElement(string id, string title, int length, ValueAlignment alignment) : base(id, title)
        {
            this.length = length;
            this.alignment = alignment;
        }

        #endregion

        #region [Internal Methods]

        internal override int Analyze(Stream dataSource)
        {
            // Stream.Read may return fewer bytes than requested near the end of the stream; the
            // return value reports that count, and the unread tail stays zero.
            RawSequence = new byte[length];
            return dataSource.Read(RawSequence, 0, RawSequence.Length);
        }

        internal override ValueElement DuplicateShadow(bool unique)
        {
            // When unique is true, the copy's ID becomes "Id@key", for example "A@" followed by
            // the generated key. The copy has an empty RawSequence and Value is not carried over.
            string id = unique ? string.Format("{0}@{1}", this.Id, GenerateUniqueKey()) : this.Id;
            return new FixedElement(id, this.Title, this.length, this.alignment);
        }

        #endregion
    }
}
