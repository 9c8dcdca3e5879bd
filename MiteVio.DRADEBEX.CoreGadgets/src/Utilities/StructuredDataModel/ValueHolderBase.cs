using System;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities.StructuredDataModel
{
    /// <summary>
    /// 値保持用の型の基本クラスです。
    /// </summary>
    internal abstract class ValueHolderBase
    {
        /// <summary>
        /// Set by the constructor and exposed read-only through Name, but derived types can still
        /// reassign it.
        /// </summary>
        protected String name;

        /// <summary>
        /// 値を変更する処理を実装するメソッドです。
        /// </summary>
        /// <param name="source"></param>
        protected internal abstract void AlterValue(Object source);
        /// <summary>
        /// フィールド名を取得します。
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// dotNETの各型から値を保持する型を生成するためのコンストラクタです。
        /// </summary>
        protected ValueHolderBase(string name)
        { this.name = name; }
    }
}
