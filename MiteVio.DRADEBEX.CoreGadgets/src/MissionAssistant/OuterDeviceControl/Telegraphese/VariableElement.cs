/*
 * A variable-length message field that reads bytes up to a terminator byte and can be copied with
 * an optional unique id.
 */
using System.Collections.Generic;
using System.IO;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese
{
	public sealed class VariableElement :ValueElement
	{
		private byte terminator;
		/// <summary>
		/// 終端を表すバイト値を取得します。
		/// </summary>
		public byte Terminator
		{
			get { return terminator; }
		}

		/// <summary>
		/// <see cref="VariableElement"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="id">この要素の一意の名前を表す文字列。</param>
		/// <param name="title">この要素が与える意味を表す文字列。</param>
		/// <param name="terminator">終端を表すバイト値。</param>
		public VariableElement(string id, string title, byte terminator)
			: base(id, title)
		{
			this.terminator = terminator;
		}

		/// <summary>
		/// Stops at the terminator or end of stream, consuming the terminator without storing it:
		/// with terminator 0x03 and input 31 32 03 33, RawSequence is {31, 32}, 2 is returned and
		/// the stream is left at 33.
		/// </summary>
		internal override int Analyze(Stream dataSource)
		{
			List<byte> temp = new List<byte>();
			while (true)
			{
				int b = dataSource.ReadByte();
				if (b == -1) break;
				if ((byte)b == terminator) break;
				temp.Add((byte)b);
			}

			this.RawSequence = temp.ToArray();
			return temp.Count;
		}

		internal override ValueElement DuplicateShadow(bool unique)
		{
			// A unique copy gets the id "Id@key"; only id, title and terminator are carried over.
			string id = (unique) ? string.Format("{0}@{1}", this.Id, GenerateUniqueKey()) : this.Id;

			return new VariableElement(id, this.Title, this.terminator);
		}
	}
}
