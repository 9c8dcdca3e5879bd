/*
 * An exception that carries only the given message, with no extra data.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
	public sealed class PrivateProfileException : Exception
	{
		/// <summary>
		/// <see cref="PrivateProfileException"/>クラスの新しいインスタンスを初期化します。
		/// </summary>
		public PrivateProfileException(string message)
			: base(message)
		{
		}
	}
}
