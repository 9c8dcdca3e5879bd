/*
 * A DataHolder whose value is an integer counter that ignores assignment and advances only through
 * copying. Initialize reads "initial" (default 0) and "step" (default 1), and negates the step
 * when "direction" is "-" or "minus" in any case. Each Duplicate starts one step beyond its
 * source.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html
{
    /// <summary>
    /// 通過回数を自動でカウントアップするフィールドのコンポーネントです。
    /// <para>
    /// ブラウザ内でコード実行を行うことはできないため、
    /// レースの進行状況を随時送信し、代入動作を行うことに
    /// よって、レースの通過回数を送信しつつ、
    /// リアルタイムにフィールドを更新することによって対応します。
    /// </para>
    /// </summary>
    public sealed class AutoCountDataHolder : DataHolder
    {
        /// <summary>
        /// The setter discards everything, so the count can change only through Duplicate.
        /// </summary>
        public override object Value
        {
            get { return counter; }
            set { }
        }

        private int counter;
        private int step;

        /// <summary>
        /// The base constructor calls Initialize virtually, so the override below has already set
        /// counter and step when this body runs.
        /// </summary>
        internal AutoCountDataHolder(MarkupFragment baseDefinition) : base(baseDefinition)
        {
        }

        private AutoCountDataHolder(AutoCountDataHolder other) : base(other)
        {
            // Example: with initial 5 and step 2, successive copies hold 7, then 9; with direction
            // "minus" they hold 3, then 1.
            this.counter = other.counter + other.step;
            this.step = other.step;
        }

        internal override void Initialize(MarkupFragment baseDefinition)
        {
            this.counter = GetAttribute(baseDefinition, "initial", 0);
            this.step = GetAttribute(baseDefinition, "step", 1);

            string dir = baseDefinition.GetAttribute("direction");
            if (dir.Equals("-") || string.Compare(dir, "minus", true) == 0)
            {
                this.step = -1 * this.step;
            }

            base.Initialize(baseDefinition);
        }

        internal override DataHolder Duplicate()
        {
            return new AutoCountDataHolder(this);
        }

        private static int GetAttribute(MarkupFragment baseDefinition, string name, int defaultValue)
        {
            string val = baseDefinition.GetAttribute(name);
            
            if (string.IsNullOrEmpty(val))
            {
                return defaultValue;
            }

            int tmp;
            if (int.TryParse(val, out tmp))
            {
                return tmp;
            }
            
            // A present but non-integer attribute, such as step="x", raises a plain Exception
            // instead of falling back to the default.
            throw new Exception();
        }
    }
}
