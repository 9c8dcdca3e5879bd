namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl {
    /// <summary>
    /// テレグラム・フォーマット定義の中の要素の種別を表します。
    /// </summary>
    internal enum FormatElementType {
        /// <summary>
        /// 固定の長さを持っている定型要素であることを表す値です。
        /// </summary>
        Fixed,
        /// <summary>
        /// テレグラムの長さ自体に影響を及ぼす要素であることを表す値です。
        /// </summary>
        Variable,
    }
}
