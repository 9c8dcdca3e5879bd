/*
 * Wraps one external device's settings and its serial connection. The connection field also serves
 * as the open state: it is non-null only between a successful OpenDevice and the next CloseDevice.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 外部デバイス（計測器、風速計、電光掲示盤）1 台の設定と接続
    /// </summary>
    public class DeviceDataUnit
    {
        private SerialConnection connection;

        /// <summary>機種（DeviceConfiguration.xml の機種名）</summary>
        public string TYPE { get; set; }
        /// <summary>設定で使用するとされているか</summary>
        public bool ENABLE { get; set; }

        public bool IsOpend
        {
            get { return connection != null; }
        }

        /// <summary>
        /// 機種（TYPE）の設定でシリアルポートを開きます。開けなかったときは閉じたままです。
        /// </summary>
        public void OpenDevice(string portName)
        {
            SerialConnection serial = new SerialConnection();
            try
            {
                serial.Open(TYPE, portName);
                // The field is assigned only after Open returns, so a failed Open never leaves
                // IsOpend reporting a half-open connection.
                connection = serial;
            }
            catch (Exception)
            {
                serial.Dispose();
                connection = null;
            }
        }

        public void CloseDevice()
        {
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
        }

        public TransmissionAdapter GetTransmissionAdapter()
        {
            // Valid only while IsOpend is true; with no connection this call throws
            // NullReferenceException.
            return connection.CreateTransmissionAdapter();
        }
    }
}
