namespace MiteVio.DRADEBEX.CoreGadgets.Utilities {
    /// <summary>
    /// トレース出力の種類を表す値の型です。
    /// </summary>
    public enum TraceType {
        /// <summary>
        /// 致命的な障害を表す値です。
        /// </summary>
        Critical = 1,
        /// <summary>
        /// エラーを表す値です。
        /// </summary>
        Error = 2,
        /// <summary>
        /// 警告を表す値です。
        /// </summary>
        Warning = 4,
        /// <summary>
        /// 情報を表す値です。
        /// </summary>
        Information = 8,
        /// <summary>
        /// デバッグ情報を表す値です。
        /// </summary>
        Debug = 16,
        /// <summary>
        /// 利用者への表示のみを表す値です（ログには出力しません）。
        /// </summary>
        onlyDisplay = 32,
    }
}
