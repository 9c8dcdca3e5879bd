/*
 * Describes the settings for one serial-port device and a collection of these settings. The
 * collection can be enumerated, indexed by position or by machine type string, and filled by
 * importing one type or all types.
 */
using System.Collections.Generic;
using System.IO.Ports;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl {
    /// <summary>
    /// 外部機器の通信設定情報を保持します。
    /// </summary>
    internal interface IMachinerySetting {
        string MachineType { get; }
        GeneralBitRate BaudRate { get; }
        Parity Parity { get; }
        int DataBits { get; }
        StopBits StopBits { get; }
        RegulatedDataCluster Transmitter { get; }
        RegulatedDataCluster Receptor { get; }
    }
    /// <summary>
    /// 外部機器の通信設定情報の一覧を保持します。
    /// </summary>
    internal interface IMachinerySettings : IEnumerable<IMachinerySetting> {
        /// <summary>
        /// Position lookup; the string indexer below looks up an entry by the MachineType value of
        /// an IMachinerySetting.
        /// </summary>
        IMachinerySetting this[ int index ] { get; }
        IMachinerySetting this[ string machineType ] { get; }
        void Import( string machineType );
        void ImportAll();
    }
}
