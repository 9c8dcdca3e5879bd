using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    /// <summary>
    /// あらかじめ保持している文字列の認識名に対して動的な文字列を指定し、
    /// それらの組み合わせから新しい文字列インスタンスを合成します。
    /// </summary>
    /// <example>
    /// 構成文字列：This is $weather lunching.
    /// +
    /// 名称：$weather
    /// 指定文字列；Sunny!
    /// ==============>
    /// This is Sunny! lunching.
    /// </example>
    public sealed class StringMaterializer
    {
        /// <summary>
        /// 名称定義を行う前の合成文字列を読み取り専用で参照します。
        /// </summary>
        string abstractTarget;

        /// <summary>
        /// 指定された名称に当てる文字列を記録します。
        /// <para>キーが合成文字列中に登場する名称を指し、対応する値が置換予定の文字列です。</para>
        /// </summary>
        private Dictionary<string, object> pieces = new Dictionary<string, object>();

        /// <summary>
        /// 新たに StringMaterializer クラスの新しいインスタンスを初期化します。
        /// </summary>
        public StringMaterializer(string abstractTarget)
        {
            // A null template is stored as empty, so Materialize always has a string to work on.
            this.abstractTarget = (abstractTarget == null) ? string.Empty : abstractTarget;
        }

        /// <summary>
        /// 与えた名称と動的文字列を登録し、リストに新しいエントリーを追加します。
        /// <para>合成文字列中の名称と一致する部分が、指定した値で置き換えられます。</para>
        /// </summary>
        /// <param name="name">定義名称</param>
        /// <param name="value">置き換える値</param>
        public void AddPiece(string name, object value)
        {
            // Adding the same name again replaces the earlier value.
            pieces[name] = value;
        }

        /// <summary>
        /// 入力となる文字列データもとに、文字列を合成して返します。
        /// </summary>
        /// <returns>合成後文字列</returns>
        public string Materialize()
        {
            string derivedValue = this.abstractTarget;
            // Replacements are applied one after another on the running result, in dictionary
            // order, and each is an ordinal, case-sensitive match. A value containing another
            // registered name can therefore be replaced again. Overlapping names such as "$w" and
            // "$weather" depend on which runs first.
            foreach (var target in pieces)
            {
                derivedValue = derivedValue.Replace(target.Key, Convert.ToString(target.Value));
            }

            return derivedValue;
        }
    }
}
/**** END OF FILE ****/
