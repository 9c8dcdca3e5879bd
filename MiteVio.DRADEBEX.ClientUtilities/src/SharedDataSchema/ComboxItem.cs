/*
 * An immutable combo box entry that pairs the text shown to the user with the event, heat, value
 * and TOP8 flag the screen acts on when the entry is chosen.
 */
using System;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 結果登録画面の表示切替コンボボックスの項目（表示名、競技、組、値、TOP8 表示か）
    /// </summary>
    public class ComboxItem
    {
        /// <summary>
        /// All setters are private, so an entry's values are fixed once the constructor has run.
        /// </summary>
        public string Text { get; private set; }
        public int KYOGINO { get; private set; }
        public int KUMINO { get; private set; }
        public int Value { get; private set; }
        public bool IsTop8 { get; private set; }

        public ComboxItem(string text, int kyogino, int kumino, int value, bool isTop8)
        {
            Text = text;
            KYOGINO = kyogino;
            KUMINO = kumino;
            Value = value;
            IsTop8 = isTop8;
        }

        /// <summary>コンボボックスには表示名を出します。</summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
