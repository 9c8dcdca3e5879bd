using System;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities.Converter {
    /// <summary>
    /// 変換器の目印です（ValueConverter が型ごとの変換器をこの型で保持します）。
    /// </summary>
    internal interface IConverterTag {
    }

    /// <summary>
    /// 値を指定の型へ変換する変換器を表します。
    /// </summary>
    internal interface IConcreteConverter<Type> {
        /// <summary>
        /// Here Type is the generic parameter, not System.Type, even though System is imported.
        /// </summary>
        Type Convert( object source );
    }
}
