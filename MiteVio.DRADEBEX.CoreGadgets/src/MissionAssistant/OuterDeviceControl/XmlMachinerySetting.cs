/*
 * Builds one external device's serial port parameters and its transmit and receive formats from an
 * XML machine element. The constructor validates each required attribute and throws an Exception
 * with a readable message on the first problem. After construction the values are read-only
 * through IMachinerySetting.
 */
using System;
using System.Xml;
using System.IO.Ports;

using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl {
	internal sealed class XmlMachinerySetting : IMachinerySetting {
		#region -- fields && constants --
		
		private string machineType;
		private GeneralBitRate baudRate;
		private Parity parity;
		private int dataBits;
		private StopBits stopBits;
		/// <summary>
		/// Both clusters start empty here and are filled by the constructor from the element's
		/// child nodes.
		/// </summary>
		private RegulatedDataCluster transmitter = new XmlDataCluster();
		private RegulatedDataCluster receptor = new XmlDataCluster();
		
		#endregion
		#region -- consructor --
		
		public XmlMachinerySetting(XmlNode machineNode) {
			// Type is checked first, so a missing Type is reported before any other attribute.
			if (machineNode.Attributes["Type"] == null) {
				throw new Exception("外部デバイスの設定が不正です。必須項目【Type】が指定されていません。");
			}
			machineType = machineNode.Attributes["Type"].Value;
			baudRate    = ExtractBaudRate(machineNode);
			parity      = ExtractParity(machineNode);
			dataBits    = ExtractDataBits(machineNode);
			stopBits    = ExtractStopBits(machineNode);

			// データセットの作成
			transmitter.ImportLevel2(machineNode.SelectSingleNode("TransmissionFormat"));
			receptor.ImportLevel1(machineNode.SelectSingleNode("ReceptionFormat"));			
		}

		#endregion
		#region -- IMachinerySetting implements --
		
		public string MachineType {
			get { return machineType; }
		}
		public GeneralBitRate BaudRate {
			get { return baudRate; }
		}
		public Parity Parity {
			get { return parity; }
		}
		public int DataBits {
			get { return dataBits; }
		}
		public StopBits StopBits {
			get { return stopBits; }
		}
		public RegulatedDataCluster Transmitter {
			get { return transmitter; }
		}
		public RegulatedDataCluster Receptor {
			get { return receptor; }
		}
		
		#endregion
		#region -- private method --

		private GeneralBitRate ExtractBaudRate(XmlNode sourceNode) {
			try {
				// A missing attribute makes the indexer return null and .Value throw
				// NullReferenceException, which is reported as a missing required item. Any parse
				// failure, such as an unknown or wrongly cased name, gets the invalid-value
				// message.
				return (GeneralBitRate)Enum.Parse(typeof(GeneralBitRate), sourceNode.Attributes["BaudRate"].Value);
			} catch (NullReferenceException) {
				throw new Exception("外部デバイスの設定が不正です。必須項目【BaudRate】が指定されていません。");
			} catch {
				throw new Exception("外部デバイスの設定が不正です。BaudRateの値は規定の値を指定して下さい。");
			}
		}
		private Parity ExtractParity(XmlNode sourceNode) {
			try {
				return (Parity)Enum.Parse(typeof(Parity), sourceNode.Attributes["Parity"].Value);
			} catch (NullReferenceException) {
				throw new Exception("外部デバイスの設定が不正です。必須項目【Parity】が指定されていません。");
			} catch {
				throw new Exception("外部デバイスの設定が不正です。Parityの値は規定の値を指定して下さい。");
			}
		}
		private int ExtractDataBits(XmlNode sourceNode) {
			if (sourceNode.Attributes["DataBits"] == null) {
				throw new Exception("外部デバイスの設定が不正です。必須項目【DataBits】が指定されていません。");
			}
			string dataBits = sourceNode.Attributes["DataBits"].Value;
			int bits;
			// Accepts whole numbers 5 through 8, e.g. "7"; "4", "9" or "8.0" are rejected.
			if (!int.TryParse(dataBits, out bits) || 5 > bits || 8 < bits) {
				throw new Exception("外部デバイスの設定が不正です。DataBitsの値は規定の値を指定して下さい。");
			}

			return bits;
		}
		private StopBits ExtractStopBits(XmlNode sourceNode) {
			if (sourceNode.Attributes["StopBits"] == null) {
				throw new Exception("外部デバイスの設定が不正です。必須項目【StopBits】が指定されていません。");
			}
			// Matches these exact strings only, so " 1" or "1.0" fall through to the exception,
			// and StopBits.None cannot be configured.
			switch (sourceNode.Attributes["StopBits"].Value) {
			  case "1":
				return StopBits.One;
			  case "2":
				return StopBits.Two;
			  case "1.5":
				return StopBits.OnePointFive;
			}

			throw new Exception("外部デバイスの設定が不正です。StopBitsの値は規定の値を指定して下さい。");
		}
		
		#endregion
	}
}
