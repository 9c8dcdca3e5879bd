using System;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities.Converter {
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
