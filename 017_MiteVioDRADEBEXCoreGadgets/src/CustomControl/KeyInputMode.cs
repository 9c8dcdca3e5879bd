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
    }
}
