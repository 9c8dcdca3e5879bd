/*
 * Named value holder fixed to one data type. AlterValue converts any incoming object with
 * ValueConverter.Convert<DataType> and stores it, and Value only reads the stored value back.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.Utilities.StructuredDataModel
{
    /// <summary>
    /// 値保持者（指定されたデータ型の強制）
    /// </summary>
    /// <typeparam name="DataType">保持するデータ型</typeparam>
    internal sealed class TypedValueHolder<DataType> : ValueHolderBase
    {
        private DataType value;
        /// <summary>保持している値</summary>
        public DataType Value
        {
            get
            {
                return this.value;
            }
        }


        /// <summary>
        /// <see cref="TypedValueHolder&lt;DataType&gt;"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="name">データ名</param>
        public TypedValueHolder(string name)
            : base(name)
        {
        }

        // See ValueHolderBase class.
        protected internal override void AlterValue(object source)
        {
            // Until the first call, Value is default(DataType); conversion exceptions are not
            // caught here.
            value = Converter.ValueConverter.Convert<DataType>(source);
        }
    }
}
