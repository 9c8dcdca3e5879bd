/*
 * An object-typed facade over a generic SharedDataUnit<object>; each member forwards to the
 * wrapped instance, so storage and read-once behaviour are shared with it.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
	/// <summary>
	/// 機能間でデータを受け渡すための構造体が保持するデータ領域の型を定義するクラスです。
	/// </summary>
	public sealed class SharedDataUnit
	{
		private Generic.SharedDataUnit<object> core;

		public object this[string key]
		{
			// A volatile unit also removes the entry on this read.
			get { return core.GetValue(key); }
			set { core.SetValue(key, value); }
		}

		internal SharedDataUnit(Generic.SharedDataUnit<object> source)
		{
			// The source is kept, not copied.
			this.core = source;
		}

		public object GetValue(string key)
		{
			return core.GetValue(key);
		}

		public void SetValue(string key, object value)
		{
			core.SetValue(key, value);
		}

		public bool ContainsKey(string key)
		{
			return core.ContainsKey(key);
		}

		public bool HasValidValue(string key)
		{
			return core.HasValidValue(key);
		}

		public void Remove(string key)
		{
			core.Remove(key);
		}

		public void Clear()
		{
			core.Clear();
		}
	}
}
