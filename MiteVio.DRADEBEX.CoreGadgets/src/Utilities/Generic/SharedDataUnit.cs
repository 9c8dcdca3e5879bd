/*
 * A string-keyed store of reference values; in volatile mode a successful read also removes the
 * entry, so each value can be read once.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities.Generic
{
	public sealed class SharedDataUnit<DataType> where DataType :class
	{
		private Dictionary<string, DataType> storage = new Dictionary<string, DataType>();
		private bool isVolatile;

		public DataType this[string key]
		{
			get { return GetValue(key); }
			set { SetValue(key, value); }
		}

		internal SharedDataUnit(bool isVolatile)
		{
			this.isVolatile = isVolatile;
		}

		public DataType GetValue(string key)
		{
			DataType retrievedValue;
			if (storage.TryGetValue(key, out retrievedValue))
			{
				if (isVolatile)
					this.Remove(key);
			}
			// A missing key, or a second read of a volatile entry, returns null.
			return retrievedValue;
		}

		public void SetValue(string key, DataType value)
		{
			storage[key] = value;
		}

		public bool ContainsKey(string key)
		{
			return storage.ContainsKey(key);
		}

		public bool HasValidValue(string key)
		{
			DataType value;
			// Unlike GetValue this never removes, and a key stored with null counts as absent.
			return (storage.TryGetValue(key, out value) && value != null);
		}

		public void Remove(string key)
		{
			storage.Remove(key);
		}

		public void Clear()
		{
			storage.Clear();
		}
	}
}
