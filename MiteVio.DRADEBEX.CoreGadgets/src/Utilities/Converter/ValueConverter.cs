/*
 * Converts an object to a requested type by looking up a converter for that target type in a
 * static map that the static constructor fills once.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities.Converter {
	public static class ValueConverter {
		#region -- constructor --

		static ValueConverter() {
			map.Add(typeof(bool),   new BooleanConverter());
			map.Add(typeof(char),   new CharConverter());
			map.Add(typeof(byte),   new ByteConverter());
			map.Add(typeof(sbyte),  new SByteConverter());
			map.Add(typeof(short),  new Int16Converter());
			map.Add(typeof(ushort), new UInt16Converter());
			map.Add(typeof(int),    new Int32Converter());
			map.Add(typeof(uint),   new UInt32Converter());
			map.Add(typeof(long),   new Int64Converter());
			map.Add(typeof(ulong),  new UInt64Converter());
			map.Add(typeof(float),  new SingleConverter());
			map.Add(typeof(double), new DoubleConverter());
			map.Add(typeof(decimal),new DecimalConverter());
			map.Add(typeof(string), new StringConverter());
			map.Add(typeof(byte[]), new ByteSequenceConverter());
			map.Add(typeof(DateTime), new DateTimeConverter());
		}

		#endregion
		#region -- static public method --
		
		/// <summary>
		/// Only the exact types registered above are handled. Any other type, e.g. int? or Guid,
		/// returns default without reading source: null for int?, Guid.Empty for Guid. A registered
		/// converter that is not an IConcreteConverter of the same type makes as yield null and the
		/// call throw NullReferenceException.
		/// </summary>
		public static ResultType Convert<ResultType>(object source) {
			IConverterTag concreteConverter;

			// 変換可能な型か？
			if (!map.TryGetValue(typeof(ResultType), out concreteConverter)) {
				return default(ResultType);
			}
			return ((concreteConverter as IConcreteConverter<ResultType>).Convert(source));
		}
		
		#endregion

		#region -- private fields --

		static private Dictionary<Type, IConverterTag> map
		= new Dictionary<Type, IConverterTag>();

		#endregion
	}
}
