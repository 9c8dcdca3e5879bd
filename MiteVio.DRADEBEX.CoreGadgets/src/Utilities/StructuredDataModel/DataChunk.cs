/*
 * Captures a snapshot of an object's public instance properties as a name-to-holder map, so rows
 * of any class can be handled without compile-time knowledge of their shape. CreateInstance looks
 * up the type's properties in a static per-type cache, filling it on first use through
 * CreatePropertyMap. It makes a typed holder for each property whose type is supported, copies in
 * that property's current value, and drops unsupported properties. Readers then use Contains,
 * GetValue and SetValue by property name. GetValue matches both the name and the exact stored
 * type, and returns the type's default otherwise. SetValue only changes entries that already
 * exist.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities.StructuredDataModel
{
    /// <summary>
    /// 構造化データの1つ分の情報を動的に保持するクラスです。
    /// </summary>
    public sealed class DataChunk
    {
        /// <summary>
        /// This cache is shared by all chunks and keyed by the generic argument's type, not the
        /// runtime type of the object passed in.
        /// </summary>
        private static Dictionary<Type, PropertyInfo[]> propertyCache = new Dictionary<Type, PropertyInfo[]>();

        private Dictionary<string, ValueHolderBase> holderMap;

        private string label;
        public string Label
        {
            get { return label; }
        }

        private DataChunk(string label, Dictionary<string, ValueHolderBase> holderMap)
        {
            this.label = label;
            this.holderMap = holderMap;
        }

        public static void CreatePropertyMap<ChunkType>()
        {
            Type t = typeof(ChunkType);
            // Only public instance properties are read; static and non-public ones never become
            // columns.
            PropertyInfo[] properties = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            if (properties.Length == 0)
            {
                // A type with no such properties is rejected here, and that exception also reaches
                // CreateInstance callers on first use.
                throw new Exception("指定された型には公開プロパティが存在しません。");
            }
            // Dictionary.Add throws for a type that is already cached, so calling
            // CreatePropertyMap directly twice for one type fails; CreateInstance checks the cache
            // first.
            propertyCache.Add(t, properties);
        }

        public static DataChunk CreateInstance<ChunkType>(string label, ChunkType dataSource)
        {
            Type t = typeof(ChunkType);
            
            if (!propertyCache.ContainsKey(t))
            {
                CreatePropertyMap<ChunkType>();
            }

            PropertyInfo[] properties = propertyCache[t];
            // This uses the default string comparer, so names are case-sensitive: "PrintNo" and
            // "PRINTNO" are different columns.
            Dictionary<string, ValueHolderBase> holderMap = new Dictionary<string, ValueHolderBase>();
            ValueHolderBase hh;
            foreach (var property in properties)
            {
                hh = CreateHolderFrom(property);
                // A null holder means an unsupported property type; that property is left out, so
                // Contains reports false for it.
                if (hh != null)
                {
                    // The value is read once here; later changes to the source object are not
                    // reflected in the chunk.
                    hh.AlterValue(property.GetValue(dataSource, null));
                    holderMap.Add(property.Name, hh);
                }
            }

            return new DataChunk(label, holderMap);
        }

        public static DataChunk CreateInstance<ChunkType>(ChunkType dataSource)
        {
            // This overload gives the chunk an empty label.
            return CreateInstance<ChunkType>(string.Empty, dataSource);
        }

		/// <summary>
		/// 指定された見出し名で登録された値情報の存在を検査します。
		/// </summary>
		/// <param name="name">見出し名</param>
		/// <returns>bool型の存在判定。</returns>
		public bool Contains(string name)
		{
			// This checks only that the name was captured, not what type was stored under it.
			return holderMap.ContainsKey(name);
		}

		/// <summary>
		/// 指定された列名に一致する値を返します。
		/// <para>取得する値のカラムが存在しない場合、既定値を返します。</para>
		/// </summary>
		/// <typeparam name="ResultType">値の型</typeparam>
		/// <param name="name">列名</param>
		/// <returns>指定された列名に一致する値</returns>
		public ResultType GetValue<ResultType>(string name)
		{
			ResultType val;
			val = default(ResultType);

            ValueHolderBase holderBase;
            
            // Example: an int property "Count" is stored in a TypedValueHolder<int>, so
            // GetValue<long>("Count") finds the name, fails the cast, and returns 0.
            if (holderMap.TryGetValue(name, out holderBase))
			{
				TypedValueHolder<ResultType> holder = holderBase as TypedValueHolder<ResultType>;

				if (holder != null)
				{
					val = holder.Value;
				}
			}

			return val;
		}

        public void SetValue(string name, object value)
        {
            ValueHolderBase holder;
            if (holderMap.TryGetValue(name, out holder))
            {
                // The value is handed to the existing holder unchanged; a name that was never
                // captured is ignored without error.
                holder.AlterValue(value);
            }
        }

        private static ValueHolderBase CreateHolderFrom(PropertyInfo property)
        {
            // Type.GetTypeCode reports an enum as its underlying type, so an int-based enum
            // property gets a TypedValueHolder<int>.
            TypeCode typeCode = Type.GetTypeCode(property.PropertyType);
            switch (typeCode)
            {
                case TypeCode.Boolean:
                    return new TypedValueHolder<bool>(property.Name);
                case TypeCode.Char:
                    return new TypedValueHolder<char>(property.Name);
                case TypeCode.Byte:
                    return new TypedValueHolder<byte>(property.Name);
                case TypeCode.SByte:
                    return new TypedValueHolder<sbyte>(property.Name);
                case TypeCode.Int16:
                    return new TypedValueHolder<short>(property.Name);
                case TypeCode.UInt16:
                    return new TypedValueHolder<ushort>(property.Name);
                case TypeCode.Int32:
                    return new TypedValueHolder<int>(property.Name);
                case TypeCode.UInt32:
                    return new TypedValueHolder<uint>(property.Name);
                case TypeCode.Int64:
                    return new TypedValueHolder<long>(property.Name);
                case TypeCode.UInt64:
                    return new TypedValueHolder<ulong>(property.Name);
                case TypeCode.Single:
                    return new TypedValueHolder<float>(property.Name);
                case TypeCode.Double:
                    return new TypedValueHolder<double>(property.Name);
                case TypeCode.Decimal:
                    return new TypedValueHolder<decimal>(property.Name);
                case TypeCode.String:
                    return new TypedValueHolder<string>(property.Name);
                case TypeCode.DateTime:
                    return new TypedValueHolder<DateTime>(property.Name);
                // Among Object-coded types, only byte[] is kept; others such as int? or lists fall
                // through to null and are dropped.
                case TypeCode.Object:
                    switch (property.PropertyType.FullName)
                    {
                        case "System.Byte[]":
                            return new TypedValueHolder<byte[]>(property.Name);
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            return null;
        }
    }
}
