using System;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities.Converter
{
    /// <summary>
    /// Boolean変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class BooleanConverter : IConverterTag, IConcreteConverter<bool>
    {
        // See IConcreteConverter interface.
        public bool Convert(object source)
        {
            // A null source gives false. Strings must read "true" or "false" in any case, and "1"
            // throws FormatException.
            return System.Convert.ToBoolean(source);
        }
    }

    /// <summary>
    /// Char変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class CharConverter : IConverterTag, IConcreteConverter<char>
    {
        // See IConcreteConverter interface.
        public char Convert(object source)
        {
            // A null source gives '\0'. A string must be exactly one character long.
            return System.Convert.ToChar(source);
        }
    }

    /// <summary>
    /// Byte変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class ByteConverter : IConverterTag, IConcreteConverter<byte>
    {
        // See IConcreteConverter interface.
        public byte Convert(object source)
        {
            // A value outside 0 to 255, such as 256, throws OverflowException.
            return System.Convert.ToByte(source);
        }
    }

    /// <summary>
    /// SByte変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class SByteConverter : IConverterTag, IConcreteConverter<sbyte>
    {
        // See IConcreteConverter interface.
        public sbyte Convert(object source)
        {
            return System.Convert.ToSByte(source);
        }
    }

    /// <summary>
    /// Int16変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class Int16Converter : IConverterTag, IConcreteConverter<Int16>
    {
        // See IConcreteConverter interface.
        public Int16 Convert(object source)
        {
            return System.Convert.ToInt16(source);
        }
    }

    /// <summary>
    /// UInt16変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class UInt16Converter : IConverterTag, IConcreteConverter<UInt16>
    {
        // See IConcreteConverter interface.
        public UInt16 Convert(object source)
        {
            return System.Convert.ToUInt16(source);
        }
    }

    /// <summary>
    /// Int32変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class Int32Converter : IConverterTag, IConcreteConverter<Int32>
    {
        // See IConcreteConverter interface.
        public Int32 Convert(object source)
        {
            // Floating values round to the nearest even number, so 2.5 gives 2 and 3.5 gives 4.
            // Null gives 0, and out-of-range values throw OverflowException.
            return System.Convert.ToInt32(source);
        }
    }

    /// <summary>
    /// UInt32変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class UInt32Converter : IConverterTag, IConcreteConverter<UInt32>
    {
        // See IConcreteConverter interface.
        public UInt32 Convert(object source)
        {
            // Negative input throws OverflowException.
            return System.Convert.ToUInt32(source);
        }
    }

    /// <summary>
    /// Int64変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class Int64Converter : IConverterTag, IConcreteConverter<Int64>
    {
        // See IConcreteConverter interface.
        public Int64 Convert(object source)
        {
            return System.Convert.ToInt64(source);
        }
    }

    /// <summary>
    /// UInt64変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class UInt64Converter : IConverterTag, IConcreteConverter<UInt64>
    {
        // See IConcreteConverter interface.
        public UInt64 Convert(object source)
        {
            return System.Convert.ToUInt64(source);
        }
    }

    /// <summary>
    /// Single変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class SingleConverter : IConverterTag, IConcreteConverter<Single>
    {
        // See IConcreteConverter interface.
        public Single Convert(object source)
        {
            return System.Convert.ToSingle(source);
        }
    }

    /// <summary>
    /// Double変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class DoubleConverter : IConverterTag, IConcreteConverter<Double>
    {
        // See IConcreteConverter interface.
        public Double Convert(object source)
        {
            return System.Convert.ToDouble(source);
        }
    }

    /// <summary>
    /// Decimal変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class DecimalConverter : IConverterTag, IConcreteConverter<Decimal>
    {
        // See IConcreteConverter interface.
        public Decimal Convert(object source)
        {
            return System.Convert.ToDecimal(source);
        }
    }

    /// <summary>
    /// String変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class StringConverter : IConverterTag, IConcreteConverter<string>
    {
        // See IConcreteConverter interface.
        public string Convert(object source)
        {
            // A null source throws NullReferenceException here, unlike the System.Convert-based
            // converters, which return a default for null.
            return source.ToString();
        }
    }

    /// <summary>
    /// Byte配列変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class ByteSequenceConverter : IConverterTag, IConcreteConverter<byte[]>
    {
        // See IConcreteConverter interface.
        public byte[] Convert(object source)
        {
            // Anything that is not already a byte[] gives null. There is no conversion and no
            // exception.
            return source as byte[];
        }
    }

    /// <summary>
    /// DateTime変換インスタンスのハンドラクラス
    /// </summary>
    internal sealed class DateTimeConverter : IConverterTag, IConcreteConverter<DateTime>
    {
        // See IConcreteConverter interface.
        public DateTime Convert(object source)
        {
            // Null gives DateTime.MinValue, and strings are parsed in the current culture. Numeric
            // sources throw InvalidCastException.
            return System.Convert.ToDateTime(source);
        }
    }
}
