/*
 * Holds one dynamic value for HTML formatting, together with the markup definition it came from
 * and an optional ValueFormatter built from that definition's "format" attribute. Construction
 * from a definition calls the virtual Initialize, which subclasses extend. Duplicate builds a copy
 * that shares the definition and formatter but starts with no value and active. DisplayValue turns
 * the value into text: empty for null or empty, formatted when a formatter exists, otherwise
 * ToString.
 */
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html
{
    /// <summary>
    /// Htmlフォーマット処理モジュールにて使用される動的な値を保持するクラスです。
    /// </summary>
    [DebuggerDisplay("【Name={BaseDefinition.Name}】  {GetType()}")]
    public class DataHolder
    {
        /// <summary>
        /// These two references are shared, not cloned, between an instance and every copy made
        /// from it.
        /// </summary>
        private MarkupFragment baseDefinition;
        private ValueFormatter formatter;

        public bool IsActive
        {
            get { return isActive; }
        }
        /// <summary>
        /// This starts true for every new instance, including copies, whatever the source's state
        /// was.
        /// </summary>
        private bool isActive = true;

        #region [Internal Properties]

        internal bool HasFormat
        {
            get { return (formatter != null); }
        }

        internal virtual string DisplayValue
        {
            get
            {
                // Value is virtual, so subclasses such as the counter holder supply the object
                // checked here; a value whose ToString is empty never reaches the formatter.
                if (Value == null || Value.ToString() == string.Empty)
                {
                    return string.Empty;
                }

                if (this.HasFormat)
                {
                    // The formatter receives the raw object, not its string form, so it can apply
                    // numeric or date formats.
                    return formatter.Format(this.Value);
                }

                return Value.ToString();
            }
        }

        internal MarkupFragment BaseDefinition
        {
            get { return baseDefinition; }
        }

        #endregion

        /// <summary>
        /// このフィールドに代入されている任意の値もしくはインスタンスを参照、設定します。
        /// <para>基本的な型は、Format プロパティによる表示形態の変更をサポートします。</para>
        /// </summary>
        public virtual object Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        private object value;

        protected ValueFormatter Formatter
        {
            get { return formatter; }
        }

        /// <summary>
        /// 新たに DataHolder クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="other">DataHolder インスタンス</param>
        protected DataHolder(DataHolder other)
        {
            // A null source yields a holder with no definition and no formatter, so HasFormat is
            // false.
            if (other != null)
            {
                this.baseDefinition = other.baseDefinition;
                this.formatter = other.formatter;
            }
        }

        /// <summary>
        /// 新たに DataHolder クラスの新しいインスタンスを初期化します。
        /// </summary>
        internal DataHolder(MarkupFragment baseDefinition)
        {
            // This is a virtual call from a constructor, so a derived Initialize runs before the
            // derived constructor body.
            Initialize(baseDefinition);
        }

        internal virtual void Initialize(MarkupFragment baseDefinition)
        {
            this.baseDefinition = baseDefinition;

            // Without a non-empty "format" attribute, formatter stays null and values are shown
            // with plain ToString.
            string fmt = baseDefinition.GetAttribute(@"format");
            if (!string.IsNullOrEmpty(fmt))
            {
                formatter = new ValueFormatter(fmt);
            }
        }

        internal virtual DataHolder Duplicate()
        {
            // The copy constructor copies neither the value nor the active flag.
            return new DataHolder(this);
        }

        internal void Activate(bool value)
        {
            isActive = value;
        }

        /// <summary>
        /// This helper returns the input unchanged when no format was defined.
        /// </summary>
        protected string Format(string target)
        {
            if (!HasFormat)
            {
                return target;
            }

            return formatter.Format(target);
        }
    }
}
