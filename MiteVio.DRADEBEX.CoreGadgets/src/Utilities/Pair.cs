/*
 * Holds two values of independent types, which callers can read and replace through Former and
 * Latter; nothing checks or compares them.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
	/// <summary>
	/// ペアとなるデータを保持するデータ型です。
	/// </summary>
	/// <typeparam name="T">ペアの前者として使用される要素のデータ型</typeparam>
	/// <typeparam name="U">ペアの後者として保持される要素のデータ型</typeparam>
	public sealed class Pair<T,U>
	{
		private T former;

		public T Former
		{
			get { return former; }
			set { former = value; }
		}
	
		private U latter;

		public U Latter
		{
			get { return latter; }
			set { latter = value; }
		}
	
		public Pair(T former,U latter)
		{
			this.former = former;
			this.latter = latter;
		}
	}
}
