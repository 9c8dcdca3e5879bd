using System.IO.Ports;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl {
    /// <summary>
    /// 通信形式における伝送レートを表す値の型を表します。
    /// </summary>
    public enum GeneralBitRate {
        /// <summary>
        /// 110ボー
        /// </summary>
        bps110 = 110,
        /// <summary>
        /// 300ボー
        /// </summary>
        bps300 = 300,
        /// <summary>
        /// 600ボー
        /// </summary>
        bps600 = 600,
        /// <summary>
        /// 1200ボー
        /// </summary>
        bps1200 = 1200,
        /// <summary>
        /// 2400ボー
        /// </summary>
        bps2400 = 2400,
        /// <summary>
        /// 4800ボー
        /// </summary>
        bps4800 = 4800,
        /// <summary>
        /// 9600ボー
        /// </summary>
        bps9600 = 9600,
        /// <summary>
        /// 14400ボー
        /// </summary>
        bps14400 = 14400,
        /// <summary>
        /// 19200ボー
        /// </summary>
        bps19200 = 19200,
        /// <summary>
        /// 38400ボー
        /// </summary>
        bps38400 = 38400,
        /// <summary>
        /// 56000ボー
        /// </summary>
        bps56000 = 56000,
        /// <summary>
        /// 57600ボー
        /// </summary>
        bps57600 = 57600,
        /// <summary>
        /// 115200ボー
        /// </summary>
        bps115200 = 115200,
        /// <summary>
        /// 128000ボー
        /// </summary>
        bps128000 = 128000,
    }
}
