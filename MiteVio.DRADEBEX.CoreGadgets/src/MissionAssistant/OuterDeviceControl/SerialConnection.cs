/*
 * Opens a serial port using line settings taken from a named machinery setting. Incoming bytes are
 * assembled into frames, analysed by that setting's Receptor and reported through DataReceived on
 * the current page's UI control thread. A second setting may be named to supply the transmitter
 * for outgoing adapters. Bytes collect in innerReceptor, which is reset by a 0x02 byte, by a gap
 * longer than the receptor's time limit or by bad framing. A frame identical to one accepted
 * within the last 200 ms is dropped. Open has to succeed before CreateTransmissionAdapter can be
 * used or any data is received.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese;
using System.Threading;
using System.Transactions;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl
{
    public sealed class SerialConnection : IDisposable
    {
        private SerialPort                  accessor = new SerialPort();
        private List<Byte>                  innerReceptor = new List<Byte>(128);
        /// <summary>
        /// Maps the hex text of each accepted frame to the time it was last accepted.
        /// </summary>
        private Dictionary<String, DateTime> history = new Dictionary<String, DateTime>();

        private IMachinerySetting           machinerySetting;
        private IMachinerySetting           anotherMachinerySetting;
        /// <summary>
        /// Time of the most recent received byte, used by OnDataReceived to detect a gap longer
        /// than the receptor's TimeLimit.
        /// </summary>
        private DateTime                    receivedTime;

        public event DataReceivedEventHandler DataReceived;

       

        public void Open(String machineType, String portName)
        {
            Open(machineType, machineType, portName);
        }

        /// <summary>
        /// Makes up to four attempts. The do-while tests retries-- after each failure, so attempts
        /// run with retries 3, 2, 1 and 0. An UnauthorizedAccessException leads to a 50 ms sleep
        /// and another try, and on the last attempt it is logged rather than thrown, leaving the
        /// port closed. Any other failure is rethrown as a new Exception carrying only the original
        /// message.
        /// </summary>
        public void Open(String machineType, String anotherMachineType, String portName)
        {
            Int32 retries = 3;

            do
            {
                try
                {
                    if (!portName.StartsWith("COM"))
                    {
                        throw new Exception("外部デバイスのポート名には \"COM\" で始まる名称を指定して下さい。");
                    }

                    machinerySetting = PrimaryGears.MachinerySettings[machineType];

                    if (machinerySetting == null)
                    {
                        throw new Exception("指定された外部デバイスの設定は読み込まれていません。");
                    }

                    // The second setting is used only when it is named and differs from the first
                    // ignoring case; otherwise both fields refer to the same setting.
                    if (!String.IsNullOrEmpty(anotherMachineType) && String.Compare(machineType, anotherMachineType, true) != 0)
                    {
                        anotherMachinerySetting = PrimaryGears.MachinerySettings[anotherMachineType];
                        if (anotherMachinerySetting == null)
                        {
                            throw new Exception("指定された外部デバイスの設定は読み込まれていません。");
                        }
                    }
                    else
                    {
                        anotherMachinerySetting = machinerySetting;
                    }

                    // SerialPort does not allow PortName to be changed while the port is open, so
                    // any earlier session is closed before the port is configured again.
                    Close();

                    receivedTime                  = DateTime.Now;

                    accessor.PortName             = portName;
                    accessor.BaudRate             = (Int32)machinerySetting.BaudRate;
                    accessor.Parity               = machinerySetting.Parity;
                    accessor.DataBits             = machinerySetting.DataBits;
                    accessor.StopBits             = machinerySetting.StopBits;

                    // -1 is SerialPort.InfiniteTimeout, so reads never time out.
                    accessor.ReadTimeout          = -1;
                    accessor.RtsEnable            = true;

                    accessor.DataReceived        += OnDataReceived;

                    accessor.Open();

                    // Discarding both buffers right after opening keeps bytes left over from
                    // before from being taken as the start of a frame.
                    accessor.DiscardInBuffer();
                    accessor.DiscardOutBuffer();
                    break;
                }
                catch (Exception fault)
                {
                    Close();
                    
                    if (fault is UnauthorizedAccessException)
                    {
                        if (retries == 0)
                        {
                            LogSender.SendTraceLog(TraceType.Error, String.Format("シリアルポート初期化失敗：{0}\r\n\r\n他のプロセスによって使用されている可能性があります。", fault.Message));
                        }
                        else
                        {
                            Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw new Exception("シリアルポート初期化失敗：" + fault.Message);
                    }
                }
            }
            while (retries-- > 0);
        }


        private void SerialConnection_DataReceived(ReceptionHelper data)
        {
            Trace.WriteLine( String.Format("レース番号：{0}\r\n着順：{1}\r\nレーン：{5}\r\nナンバー：{6}\r\n分：{2}\r\n秒：{3}\r\nミリ秒：{4}", data.GetBodyData("RaceNo"), data.GetBodyData("Reached"), data.GetBodyData("Minutes"), data.GetBodyData("Seconds"), data.GetBodyData("Milliseconds"), data.GetBodyData("Lane"), data.GetBodyData("Number")));
        }

        /// <summary>
        /// Closing a port that is not open does nothing, so Close can be called repeatedly,
        /// including from Open's failure path.
        /// </summary>
        public void Close()
        {
            if (accessor.IsOpen)
            {
                accessor.Close();
            }
        }

        public void Dispose()
        {
            Close();
        }

        public TransmissionAdapter CreateTransmissionAdapter()
        {
            // Uses the second setting's transmitter, which is assigned only by Open.
            return new TransmissionAdapter(accessor, anotherMachinerySetting.Transmitter);
        }

        /// <summary>
        /// The key is the hex text of the bytes; { 0x02, 0x31 } becomes "0231". A frame is accepted
        /// when it is not in the history or was last accepted more than 200 ms ago, and only
        /// acceptance records the time. With a frame repeating every 100 ms, it is accepted at 0,
        /// rejected at 100 and at 200 (which is not more than 200), and accepted again at 300.
        /// </summary>
        private Boolean IsValidData(Byte[] data)
        {
            String dataString = BitConverter.ToString(data).Replace("-", String.Empty);
            if (history.ContainsKey(dataString))
            {
                // TimeSpan.Milliseconds is only the 0 to 999 component of the age, not its total,
                // and this line only writes a trace.
                Trace.WriteLine( String.Format("    (DateTime.Now - history[dataString]).Milliseconds : {0}", (DateTime.Now - history[dataString]).Milliseconds ) );
            }

            TrimHistory();

            Boolean isValid = !history.ContainsKey(dataString) || (DateTime.Now - history[dataString]).TotalMilliseconds > 200;
            if (isValid)
            {
                history[dataString] = DateTime.Now;
            }
            return isValid;
        }

        /// <summary>
        /// Removes entries whose age has a nonzero minutes component, for example one accepted 90 s
        /// ago. The keys are collected first and removed afterwards, so the dictionary is not
        /// changed while its Keys are being enumerated.
        /// </summary>
        private void TrimHistory()
        {
            if (history.Count > 0)
            {
                DateTime now = DateTime.Now;
                List<String> outdated = new List<String>();
                foreach (String key in history.Keys)
                {
                    if ((now - history[key]).Minutes > 0)
                    {
                        outdated.Add(key);
                    }
                }
                foreach (String key in outdated)
                {
                    history.Remove(key);
                }
            }
        }


        /// <summary>
        /// SerialPort raises this on a worker thread. Framing always uses the primary setting's
        /// Receptor.
        /// </summary>
        private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                RegulatedDataCluster receptor = machinerySetting.Receptor;

                // A TimeLimit of 0 or less turns the check off. Otherwise, a gap since the last
                // byte longer than TimeLimit ms throws away the partly built frame.
                if (receptor.TimeLimit > 0)
                {
                    if ((DateTime.Now - receivedTime).TotalMilliseconds > receptor.TimeLimit)
                    {
                        innerReceptor.Clear();
                    }
                }

                while (accessor.BytesToRead > 0)
                {
                    try
                    {
                        Byte[] bytes = new Byte[accessor.BytesToRead];
                        accessor.Read(bytes, 0, bytes.Length);

                        for (Int32 i = 0; i < bytes.Length; i++)
                        {
                            // A 0x02 byte always begins a new buffer, discarding whatever was
                            // collected before it.
                            if (bytes[i] == 0x02)
                            {
                                innerReceptor.Clear();
                            }
                            innerReceptor.Add(bytes[i]);

                            receivedTime = DateTime.Now;

                            // Short-frame path: when the receptor has a footer and the buffer
                            // reaches 11 bytes ending in EndMark, a padded frame is built from
                            // StartMark, then 0x30 bytes up to TotalLength-2 in all, then the 11
                            // buffered bytes. With a TotalLength of 20, that is StartMark, 17
                            // bytes of 0x30 and the 11 bytes, 29 in all. The buffer is not cleared
                            // here.
                            if (receptor.Footer.Count > 0 && innerReceptor.Count == 11)
                            {
                                if (innerReceptor[innerReceptor.Count - 1] == receptor.EndMark.Value)
                                {
                                    List<Byte> ndata = new List<Byte>();
                                    for (Int32 j = 0; j < receptor.TotalLength - 2; j++)
                                    {
                                        if (j == 0)
                                        {
                                            ndata.Add(receptor.StartMark.Value);
                                        }
                                        else
                                        {
                                            ndata.Add((Byte)0x30);
                                        }
                                    }
                                    foreach (Byte b in innerReceptor)
                                    {
                                        ndata.Add(b);
                                    }

                                    Byte[] work = ndata.ToArray();
                                    if (IsValidData(work))
                                    {
                                        receptor.AnalyzeRawSequence(work);
                                        // Control.Invoke runs the DataReceived handlers on the
                                        // control's UI thread and blocks this serial thread until
                                        // they return.
                                        PrimaryGears.CurrentPageHost.CurrentPage.Control.Invoke(DataReceived, new Object[] { new ReceptionHelper(receptor) });
                                    }
                                }
                            }

                            // Full-frame path: a buffer of exactly TotalLength bytes must begin
                            // with StartMark and end with EndMark, and otherwise it is cleared. A
                            // valid buffer is not cleared after it is reported, so it grows past
                            // TotalLength and no further frame is matched until a 0x02 byte or the
                            // time limit resets it.
                            if (innerReceptor.Count == receptor.TotalLength)
                            {
                                if (innerReceptor[0] != receptor.StartMark.Value || 
                                    innerReceptor[receptor.TotalLength - 1] != receptor.EndMark.Value)
                                {
                                    innerReceptor.Clear();
                                    continue;
                                }

                                Byte[] work = innerReceptor.ToArray();
                                if (IsValidData(work))
                                {
                                    receptor.AnalyzeRawSequence(work);
                                    PrimaryGears.CurrentPageHost.CurrentPage.Control.Invoke(DataReceived, new Object[] { new ReceptionHelper(receptor) });
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any error while reading or parsing drops the partial frame, and the loop
                        // goes on with whatever bytes are still waiting. Errors outside this loop,
                        // such as reading the receptor, are logged by the outer catch.
                        innerReceptor.Clear();
                    }
                }
            }
            catch (Exception fault)
            {
                LogSender.SendTraceLog(TraceType.Error, "シリアルデータ受信エラー：" + fault);
            }
        }
    }
}
