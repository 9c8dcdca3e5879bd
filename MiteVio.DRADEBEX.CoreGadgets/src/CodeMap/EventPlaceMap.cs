/*
 * Exposes the "EventPlaces" code group as EventPlaceValue items, loaded once into a static field
 * and read by id, by numeric code or by enumeration.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
	/// <summary>
	/// 競技場所を表すコード値テーブルへのアクセス情報を提供する静的クラスです。
	/// </summary>
	public static class EventPlaceMap
	{
		private static GenericCodeGroup group = GenericCodeMap.GroupOf("EventPlaces");

		/// <summary>
		/// すべての値を列挙します。
		/// </summary>
		public static IEnumerable<EventPlaceValue> Values
		{
			get
			{
				foreach (GenericCodeValue value in group)
				{
					// The as cast yields null for any item in the group that is not an
					// EventPlaceValue.
					yield return value as EventPlaceValue;
				}
			}
		}

		/// <summary>
		/// 指定されたIDの値を返します。
		/// </summary>
		public static EventPlaceValue GetValue(string id)
		{
			return group.GetValue(id) as EventPlaceValue;
		}

		/// <summary>
		/// 指定されたコードに対応する値を返します。
		/// </summary>
		public static EventPlaceValue GetValueOfCode(string code)
		{
			// The code is parsed as an int first, so "07" and "7" find the same entry, and
			// non-numeric text throws FormatException.
			return group.GetValue(Convert.ToInt32(code)) as EventPlaceValue;
		}
	}
}
