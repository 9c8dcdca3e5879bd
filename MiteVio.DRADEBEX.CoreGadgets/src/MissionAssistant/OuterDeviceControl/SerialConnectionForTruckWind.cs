/*
 * Opens a serial port for an external device, rebuilds incoming bytes into fixed-length frames,
 * and parses each frame not repeated within 200 ms, raising m_DataReceived on the current page's
 * UI thread. Open must succeed first. One machine type supplies the port parameters and receive
 * format; a second, or the same, type supplies the transmitter for CreateTransmissionAdapter.
 * Bytes build up in innerReceptor across DataReceived events, and a start byte, a long gap, a bad
 * frame or an error clears them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Runtime.CompilerServices;
using System.IO.Ports;

using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl {
    public sealed class SerialConnectionForTruckWind : IDisposable {
		#region -- fields --

        /// <summary>
        /// Supplies the port parameters and the Receptor cluster that OnDataReceived fills.
        /// </summary>
        private IMachinerySetting machinerySetting = null;
        /// <summary>
        /// Supplies the Transmitter for CreateTransmissionAdapter; it equals machinerySetting when
        /// only one type is given.
        /// </summary>
        private IMachinerySetting anotherMachinerySetting = null;
		private SerialPort accessor = new SerialPort();
        private DateTime receivedTime;

        private List<byte> innerReceptor = new List<byte>(128);

        /// <summary>
        /// Maps the hex string of each accepted frame to when it was last accepted; IsValidData
        /// reads it and TrimHistory prunes it.
        /// </summary>
        private Dictionary<string, DateTime> history = new Dictionary<string, DateTime>();
     
		#endregion
        #region -- public method --

        /// <summary>
        /// Invoked through the current page's Control, so handlers run on that control's thread and
        /// receive a ReceptionHelper wrapping the just-parsed Receptor.
        /// </summary>
        public event DataReceivedEventHandlerForTruckWind m_DataReceived;

        /// <summary>
        /// シリアルポートを初期化して開く
        /// </summary>
        public void Open(string machineType, string portName) {
            Open(machineType, machineType, portName);
        }
		public void Open(string machineType, string anotherMachineType, string portName) {
            const int RETRY_COUNT = 3;

            // i runs 3, 2, 1, 0, so an UnauthorizedAccessException gets up to four attempts 50 ms
            // apart.
            for (int i = RETRY_COUNT; i >= 0; i--) {
                try {
                    if (!portName.StartsWith("COM")) {
                        throw new Exception("外部デバイスのポート名には \"COM\" で始まる名称を指定して下さい。");
                    }
                    // 送信側準備
                    machinerySetting = PrimaryGears.MachinerySettings[machineType];
                    if (machinerySetting == null) {
                        throw new Exception("指定された外部デバイスの設定は読み込まれていません。");
                    }


                    // 受信側準備
                    if (!String.IsNullOrEmpty(anotherMachineType) && String.Compare(machineType, anotherMachineType, true) != 0) {
                        anotherMachinerySetting = PrimaryGears.MachinerySettings[anotherMachineType];
                          if (anotherMachinerySetting == null) {
                            throw new Exception("指定された外部デバイスの設定は読み込まれていません。");
                        }
                    }
                    else {
                        anotherMachinerySetting = machinerySetting;
                    }

                    // COMポートを開く
                    this.Close();

                    receivedTime = DateTime.Now;

                    accessor.PortName = portName;
                    accessor.BaudRate = (int)machinerySetting.BaudRate;
                    accessor.Parity = machinerySetting.Parity;
                    accessor.DataBits = machinerySetting.DataBits;
                    accessor.StopBits = machinerySetting.StopBits;
                    accessor.ReadTimeout = -1;
                    accessor.RtsEnable = true;

                    // イベント設定
                    accessor.DataReceived += new SerialDataReceivedEventHandler(OnDataReceived);

                    accessor.Open();
                    accessor.DiscardInBuffer();
                    accessor.DiscardOutBuffer();
                }
                catch (Exception ex) {
                    this.Close();

                    // Only access-denied errors are retried. Every other error, including the
                    // port-name and settings checks above, is rethrown at once with the original
                    // message appended.
                    if (ex is UnauthorizedAccessException) {
                        // アクセス不可エラーの場合はカウントによってエラーを表示する
                        if (i == 0) {
                            // 普通のエラー表示
                            LogSender.SendTraceLog(TraceType.Error, string.Format("シリアルポート初期化失敗：{0}\r\n\r\n他のプロセスによって使用されている可能性があります。", ex.Message));
                        }
                        else {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else {
                        // アクセス不可エラー以外の場合は即時表示
                        throw new Exception("シリアルポート初期化失敗：" + ex.Message);
                    }
                }

                // Reached after a successful open, or after the final access-denied failure has
                // been logged; in that case Open returns normally with the port closed.
                break;
            }
		}
		/// <summary>
		/// Writes a received frame's race fields to the trace output; Lane and Number use format
		/// slots {5} and {6}.
		/// </summary>
		private void SerialConnection_DataReceived(ReceptionHelper data) {
			Trace.WriteLine(
				String.Format(
				"レース番号：{0}\r\n着順：{1}\r\nレーン：{5}\r\nナンバー：{6}\r\n分：{2}\r\n秒：{3}\r\nミリ秒：{4}"
					, data.GetBodyData("RaceNo")
					, data.GetBodyData("Reached")
					, data.GetBodyData("Minutes") 
					, data.GetBodyData("Seconds") 
					, data.GetBodyData("Milliseconds") 
					, data.GetBodyData("Lane")
					, data.GetBodyData("Number")
				)
			);
		}
        /// <summary>
        /// シリアルポートを閉じる
        /// </summary>
		public void Close() {
			// Does nothing if the port is not open, so Open and Dispose can call it
			// unconditionally.
			if (accessor.IsOpen) {
				accessor.Close();
			}
		}
		public void Dispose() {
			Close();
		}
        /// <summary>
        /// TransmissionAdapterオブジェクトを生成し返す
        /// </summary>
        public TransmissionAdapter CreateTransmissionAdapter() {
            // The adapter gets this object's SerialPort and needs anotherMachinerySetting, which
            // only Open sets.
            return new TransmissionAdapter(accessor, anotherMachinerySetting.Transmitter);
        }

        /// <summary>
        /// 直前に受信した同じデータでなければ true を返す
        /// </summary>
        private bool IsValidData(byte[] data) {
            // The key is the frame as uppercase hex with no separators, e.g. bytes 02 41 03 become
            // "024103".
            string dataString = BitConverter.ToString(data).Replace("-", String.Empty);

            if (history.ContainsKey(dataString)) {
                Trace.WriteLine(String.Format("    (DateTime.Now - history[dataString]).Milliseconds : {0}", (DateTime.Now - history[dataString]).Milliseconds));
            }

            // Pruning runs before the check, so a removed entry counts as unseen.
            TrimHistory();

            // 同じデータで無い
            bool isValidData = (!history.ContainsKey(dataString) || (DateTime.Now - history[dataString]).TotalMilliseconds > 200);

            // 有効なデータなら履歴に追加
            if (isValidData) {
                history[dataString] = DateTime.Now;
            }

            return isValidData;
        }

        /// <summary>
        /// Removes entries whose elapsed time has a Minutes component above zero. Keys are
        /// collected first because a Dictionary cannot be changed while its keys are enumerated.
        /// </summary>
        private void TrimHistory() {
            // 履歴が０なら何もしない
            if (history.Count > 0) {
                DateTime currentTime = DateTime.Now;

                // 削除しなくちゃいけない要素のキーを保持するリスト
                List<string> removeKeyList = new List<string>();

                // 1分以上たったデータを削除リストに追加
                foreach (string key in history.Keys) {
                    if ((currentTime - history[key]).Minutes > 0) {
                        removeKeyList.Add(key);
                    }
                }

                // 削除
                foreach (string removeKey in removeKeyList) {
                    history.Remove(removeKey);
                }
            }
        }
		#endregion
		#region -- event handler --
		
		/// <summary>
		/// Runs on the SerialPort's event thread, not the UI thread, hence the Control.Invoke calls
		/// below, which block until the handlers finish.
		/// </summary>
		private void OnDataReceived(object sender, SerialDataReceivedEventArgs e) {
			try {
                RegulatedDataCluster cluster = machinerySetting.Receptor;

                // データの受信間隔がタイムリミットをオーバーした場合、これまで受信したデータをクリア
                if (cluster.TimeLimit > 0 && (DateTime.Now - receivedTime).TotalMilliseconds > cluster.TimeLimit) {
                    innerReceptor.Clear();
                }

                // バッファに溜まっているデータが無くなるまでループ
				while (accessor.BytesToRead > 0) {
					// Any failure while parsing or running handlers discards the partial frame,
					// and the loop keeps reading; only errors outside this block reach the outer
					// log.
					try {
                        // バッファに溜まっているデータを取得
                        byte[] buffer = new byte[accessor.BytesToRead];
                        accessor.Read(buffer, 0, buffer.Length);

                        for (int i = 0; i < buffer.Length; i++) {
                            // 受信したデータが開始マークならバッファをクリアして遅延バッファに追加
                            if (buffer[i] == 2) {
                                innerReceptor.Clear();
                            }
                            innerReceptor.Add(buffer[i]);
                            
                            receivedTime = DateTime.Now;

                            #region レンジセンサー対応

                            // モデルはレンジセンサー？
                            if (innerReceptor.Count == 11) {
                                if (innerReceptor[innerReceptor.Count - 1] == cluster.EndMark.Value) {
                                    List<byte> list = new List<byte>();
                                    for (int j = 0; j < cluster.TotalLength - 2; j++) {
                                        if (j == 0) {
                                            list.Add(cluster.StartMark.Value);
                                        }
                                        else {
                                            list.Add(0x30);
                                        }
                                    }

                                    foreach (byte bt in innerReceptor) {
                                        list.Add(bt);
                                    }

                                    byte[] dummy = list.ToArray();

                                    if (IsValidData(dummy)) { 
                                        cluster.AnalyzeRawSequence(dummy);
                                        PrimaryGears.CurrentPageHost.CurrentPage.Control.Invoke(m_DataReceived, new object[] { new ReceptionHelper(cluster) });                                        
                                    }
                                }
                            }
                            
                            #endregion
                            // 溜まっているデータがプロトコル変換に必要なバイト数以上になったら
                            if (innerReceptor.Count == cluster.TotalLength) {
                                // 開始マークまたは終了マークが不正なら
                                if (innerReceptor[0] != cluster.StartMark.Value || innerReceptor[cluster.TotalLength - 1] != cluster.EndMark.Value) {
                                    // これまで受信したパケットをクリア
                                    innerReceptor.Clear();
                                    continue;
                                }

                                // Reached only when the count equals TotalLength and both marks
                                // match. The frame then stays buffered, so later bytes lengthen it
                                // until a start byte, a TimeLimit gap or an error clears it.
                                byte[] currentData = innerReceptor.ToArray();

                                // プロトコル変換して受信パケットに詰込む
                                if (IsValidData(currentData)) {
                                    // Loads the frame into the shared Receptor cluster, which the
                                    // ReceptionHelper below wraps for the handlers.
                                    cluster.AnalyzeRawSequence(currentData);
                                    PrimaryGears.CurrentPageHost.CurrentPage.Control.Invoke(m_DataReceived, new object[] { new ReceptionHelper(cluster) });
                                }

                            }
                        }
                    }
                    // プロトコル変換に失敗したら
                    catch (Exception) {
                        // これまで受信したパケットをクリア
                        innerReceptor.Clear();
                    }
    				
				}
			}
			catch (Exception ex) {
				// 受信データの処理中にエラーが発生した場合  エラーログを吐くだけ
				LogSender.SendTraceLog(TraceType.Error, "シリアルデータ受信エラー：" + ex.ToString());
			}
		}
        #endregion
    }
}
