using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl {
    /// <summary>
    /// キーボード入力のモードを表す値の型を表します。
    /// </summary>
    public enum KeyInputMode {
        /// <summary>
        /// 標準モード。半角入力に設定されます。
        /// </summary>
        Standard,
        /// <summary>
        /// 全角を検出するモード。全角が入力されたら強制変換されます。
        /// </summary>
        Sensitive,
        /// <summary>
        /// 入力中は検出せず、フォーカス離脱時に検証・整形するモード。
        /// </summary>
        Insensitive,
        /// <summary>
        /// 英字入力モード。半角入力に設定されます。
        /// </summary>
        OnlyEnglish,
    }
}
