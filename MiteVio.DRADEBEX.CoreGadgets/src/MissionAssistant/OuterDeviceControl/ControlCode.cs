namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl {
    /// <summary>
    /// 通信時に使用する通信制御文字定数。
    /// </summary>
    public enum ControlCode : byte {
        /// <summary>
        /// 復帰。
        /// </summary>
        CR = 13,
        /// <summary>
        /// 改行。
        /// </summary>
        LF = 10,
        /// <summary>
        /// テキスト（文書）開始。
        /// </summary>
        STX = 02,
        /// <summary>
        /// テキスト（文書）終了。
        /// </summary>
        ETX = 03,
        /// <summary>
        /// 肯定応答。
        /// </summary>
        ACK = 06,
        /// <summary>
        /// 否定応答。
        /// </summary>
        NAK = 21,
        /// <summary>
        /// ブロック終了。
        /// </summary>
        ETB = 23,
        /// <summary>
        /// データ リンク エスケープ。
        /// </summary>
        DLE = 16,
        /// <summary>
        /// エスケープ
        /// </summary>
        EC = 27,
    }
}
