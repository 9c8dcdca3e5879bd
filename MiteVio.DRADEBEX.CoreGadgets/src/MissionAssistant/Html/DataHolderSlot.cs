/*
 * A tree node holding one child DataHolder per child fragment of its definition, with several
 * copies of that child set recordable as stages. Initialize builds the prototype set and a
 * name-to-index map; values are read and written by name on the prototype set; CommitStage stores
 * it and continues with duplicates. Select and Unselect change children's active state only when
 * the definition is Selectable.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 660, 661

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html
{
	/// <summary>
	/// スロットを単位とする構造化された値を保持するクラスです。
	/// </summary>
	public sealed class DataHolderSlot : DataHolder
	{
		private List<DataHolder[]> stages = new List<DataHolder[]>();
		/// <summary>
		/// Maps each child name to its position in prototypeSet, case-sensitively; built by
		/// Initialize and shared with duplicates.
		/// </summary>
		private Dictionary<string, int> indexMap;

		/// <summary>
		/// 構築途中のスロットに含まれるすべてのデータを確定し、
		/// 構築されたツリーを含んだステージのリストを取得します。
		/// </summary>
		internal List<DataHolder[]> Stages
		{
			get 
			{
				// With nothing committed, the current prototype set becomes the only stage, so at
				// least one always exists.
				if (stages.Count == 0)
					CommitStage();
				return stages;
			}
		}

		internal override string DisplayValue
		{
			get { return string.Empty; }
		}

		public object this[string name]
		{
			get { return GetValue(name); }
			set { SetValue(name, value); }
		}

		/// <summary>
		/// The child set being filled now; CommitStage replaces it after storing it.
		/// </summary>
		private DataHolder[] prototypeSet;

		internal DataHolderSlot(MarkupFragment baseDefinition)
			: base(baseDefinition)
		{
		}

		private DataHolderSlot(DataHolderSlot other)
			: base(other)
		{
			// Children go into a new array of duplicates, while indexMap is the source's own
			// dictionary, not a copy.
			this.prototypeSet = DuplicateHolderSet(other.prototypeSet);
			this.indexMap = other.indexMap;
		}

		internal override void Initialize(MarkupFragment baseDefinition)
		{
			List<DataHolder> definedBuffer = new List<DataHolder>();
			int currentIndex = 0;
			this.indexMap = new Dictionary<string, int>();

			//親ノードの構築
			foreach (MarkupFragment child in baseDefinition)
			{
				switch (child.FragmentType)
				{
					case FragmentType.Immediate:
						definedBuffer.Add(new DataHolder(child));
						break;
					case FragmentType.Counter:
						definedBuffer.Add(new AutoCountDataHolder(child));
						break;
					case FragmentType.Link:
					case FragmentType.Anchor:
						definedBuffer.Add(new LinkageDataHolder(child));
						break;
					case FragmentType.Chamber:
						definedBuffer.Add(new DataHolderSlot(child));
						break;
				}
				// Each name gets the next index; a repeated name makes Dictionary.Add throw
				// ArgumentException.
				indexMap.Add(child.Name, currentIndex++);
			}

			this.prototypeSet = definedBuffer.ToArray();

			base.Initialize(baseDefinition);
		}

		internal override DataHolder Duplicate()
		{
			return new DataHolderSlot(this);
		}

		public void CommitStage()
		{
			// The stored array is replaced by fresh Duplicate() results, so later SetValue calls
			// target the new holders, not the committed stage.
			stages.Add(prototypeSet);
			prototypeSet = DuplicateHolderSet(prototypeSet);
		}

		public object GetValue(string name)
		{
			DataHolder holder = GetDataHolder(name);
			// An unknown name returns an empty string rather than null; SetValue ignores unknown
			// names.
			if (holder != null)
				return holder.Value;
			else
				return string.Empty;
		}

		public void SetValue(string name, object value)
		{
			DataHolder holder = GetDataHolder(name);
			if (holder != null)
				holder.Value = value;
		}

		public void SetValue<ValueType>(string name, params ValueType[] values)
		{
			// The whole array is stored as one value.
			SetValue(name, (object)values);
		}

		public DataHolder GetDataHolder(string name)
		{
			int n;
			return indexMap.TryGetValue(name, out n) ? prototypeSet[n] : null;
		}

		public bool Contains(string name)
		{
			return indexMap.ContainsKey(name);
		}

		public DataHolderSlot FindDataSlot(string name)
		{
			return FindDataSlot(name, prototypeSet);
		}

		/// <summary>
		/// Depth-first: a nested slot is returned when its definition name matches ignoring case,
		/// else its own children are searched before the next sibling; this slot itself is not
		/// tested.
		/// </summary>
		private DataHolderSlot FindDataSlot(string name, DataHolder[] holders)
		{
			DataHolderSlot slot;

			foreach (DataHolder holder in holders)
			{
				slot = holder as DataHolderSlot;

				if (slot != null)
				{
					if (string.Compare(slot.BaseDefinition.Name, name, true) == 0)
					{
						return slot;
					}
					else
					{
						slot = FindDataSlot(name, slot.prototypeSet);
						if (slot != null)
							return slot;
					}
				}
			}
			return null;
		}

		public DataHolder Select(string targetName, bool switching)
		{
			return ActivateChild(targetName, switching, false);
		}

		public DataHolder[] Select(string[] targetNames, bool switching)
		{
			return ActivateChildren(targetNames, switching, false);
		}
		
		public DataHolder Unselect(string targetName, bool switching)
		{
			return ActivateChild(targetName, switching, true);
		}

		public DataHolder[] Unselect(string[] targetNames, bool switching)
		{
			return ActivateChildren(targetNames, switching, true);
		}
		
		private DataHolder ActivateChild(string name, bool switching, bool deactivation)
		{
			//セレクタブル以外は操作出来ないようにする。
			if (this.BaseDefinition.NotationBehavior != NotationBehavior.Selectable)
				return null;

			// With switching every child is set: Select("b", true) over a, b and c activates b and
			// deactivates a and c, and Unselect("b", true) does the reverse.
			if (switching)
			{
				DataHolder match = null;

				foreach (string holderName in indexMap.Keys)
				{
					DataHolder holder = prototypeSet[indexMap[holderName]];
					holder.Activate(name.Equals(holderName) ^ deactivation);
					// Keeps the last child whose IsActive differs from deactivation, or null if
					// none does.
					if (holder.IsActive != deactivation)
						match = holder;
				}

				return match;
			}
			else
			{
				// Without switching only the named child changes; an unknown name returns null.
				DataHolder holder = this.GetDataHolder(name);
				if (holder != null)
				{
					holder.Activate(!deactivation);
				}
				return holder;
			}
		}

		private DataHolder[] ActivateChildren(string[] names, bool switching, bool deactivation)
		{
			//セレクタブル以外は操作出来ないようにする。
			if (this.BaseDefinition.NotationBehavior != NotationBehavior.Selectable)
				return null;

			// An empty array comes back when nothing matches, but null when the slot is not
			// Selectable.
			List<DataHolder> matchedChildren = new List<DataHolder>();

			if (switching)
			{
				foreach (string holderName in indexMap.Keys)
				{
					DataHolder holder = prototypeSet[indexMap[holderName]];
					holder.Activate(Array.Exists(names, (childName) => childName.Equals(holderName)) ^ deactivation);
					if (holder.IsActive != deactivation)
						matchedChildren.Add(holder);
				}
			}
			else
			{
				//反転しておかないと想定以下動作になる
				deactivation = !deactivation;
				// After the flip, Activate gets true for Select and false for Unselect; unnamed
				// children stay as they are.
				foreach (string holderName in indexMap.Keys)
				{
					if (Array.Exists(names, (childName) => childName.Equals(holderName)))
					{
						prototypeSet[indexMap[holderName]].Activate(deactivation);
						matchedChildren.Add(prototypeSet[indexMap[holderName]]);
					}

				}
			}

			return matchedChildren.ToArray();
		}

		private static DataHolder[] DuplicateHolderSet(DataHolder[] sources)
		{
			// A null array throws; each element is copied by its own Duplicate override.
			DataHolder[] destination = new DataHolder[sources.Length];
			for (int i = 0; i < sources.Length; i++)
				destination[i] = sources[i].Duplicate();

			return destination;
		}
	}
}
