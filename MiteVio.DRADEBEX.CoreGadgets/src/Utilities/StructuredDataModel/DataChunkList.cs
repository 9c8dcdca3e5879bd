/*
 * A read-only list of DataChunk objects, built only through CreateInstance, which wraps each input
 * value with DataChunk.CreateInstance. It offers lookup, searching, in-place sorting and
 * enumeration, but no adding or removing.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities.StructuredDataModel {
	public sealed class DataChunkList : IEnumerable<DataChunk> {
		private List<DataChunk> elements = new List<DataChunk>();

		#region -- constructor --
		
		/// <summary>
		/// The list passed in becomes the backing store, replacing the field's initial empty list.
		/// </summary>
		private DataChunkList(List<DataChunk> elements) {
			this.elements = elements;
		}

		#endregion
		#region -- public property --
		
		public int Count {
			get { return elements.Count; }
		}
		public DataChunk this[int index] {
			get { return elements[index]; }
		}
		/// <summary>
		/// Matches Label ignoring case and returns the first match, or null if none matches; the
		/// int indexer instead throws for an out-of-range index.
		/// </summary>
		public DataChunk this[string label]  {
			get { return elements.Find(data => { return (string.Compare(data.Label, label, true) == 0); }); }
		}

		#endregion
		#region -- public static method --
		
		public static DataChunkList CreateInstance<ChunkType>(IEnumerable<ChunkType> values) {
			List<DataChunk> list = new List<DataChunk>();

			foreach (ChunkType el in values) {
				list.Add(DataChunk.CreateInstance<ChunkType>(el));
			}
			return new DataChunkList(list);
		}
		
		#endregion
		#region -- public method --
		
		public DataChunk Find(Predicate<DataChunk> condition) {
			return elements.Find(condition);
		}
		public bool Exists(Predicate<DataChunk> condition) {
			return elements.Exists(condition);
		}
		public void ForEach(Action<DataChunk> action) {
			elements.ForEach(action);
		}
		/// <summary>
		/// Sorts the backing list itself; doing so during an enumeration makes the enumerator throw
		/// InvalidOperationException.
		/// </summary>
		public void Sort(Comparison<DataChunk> comparison) {
			elements.Sort(comparison);
		}
		public void Sort(IComparer<DataChunk> comparer) {
			elements.Sort(comparer);
		}

		#endregion
		#region -- explicit interface implementation --

		IEnumerator<DataChunk> IEnumerable<DataChunk>.GetEnumerator() {
			foreach (DataChunk el in elements) {
				yield return el;
			}
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return (this as IEnumerable<DataChunk>).GetEnumerator();
		}

		#endregion
	}
}
