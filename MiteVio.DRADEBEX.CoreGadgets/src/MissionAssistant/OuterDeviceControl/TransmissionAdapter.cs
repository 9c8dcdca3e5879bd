using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl
{
    /// <summary>
    /// MissionAssistant で管理されている外部デバイス筐体へのデータ送信処理を実装します。
    /// </summary>
    public sealed class TransmissionAdapter
    {
        /// <summary>
        /// 物理デバイスへのアクセッサを参照します。
        /// </summary>
        private System.IO.Ports.SerialPort accessor;

        /// <summary>
        /// 送信データの格納領域を参照します。
        /// </summary>
        private RegulatedDataCluster dataStorage;

        /// <summary>
        /// 送信データの格納領域を取得します。
        /// </summary>
        public RegulatedDataCluster DataStorage
        {
            get { return dataStorage; }
        }

        /// <summary>
        /// クラスの初期化処理を行います。
        /// </summary>
        internal TransmissionAdapter(System.IO.Ports.SerialPort accessor, RegulatedDataCluster dataStorage)
        {
            this.accessor = accessor;
            this.dataStorage = dataStorage;
        }

        /// <summary>
        /// 外部デバイスに現在設定されているデータ内容を送信します。
        /// </summary>
        public void Send()
        {
            // With the port closed, nothing is sent or logged, and no exception is raised.
            if (accessor.IsOpen)
            {         
                // The byte sequence is rebuilt from the current element values on every call.
                byte[] sequence = dataStorage.GenerateRawSequence();
                accessor.Write(sequence, 0, sequence.Length);

                // Waits for the output buffer to drain. It sleeps 100 ms at most 11 times
                // (startCount 0 to 10), about 1.1 s in all, then stops waiting without reporting
                // an error.
                int startCount = 0;
                while (accessor.BytesToWrite != 0)
                {
                    if (startCount <= 10)
                    {
                        System.Threading.Thread.Sleep(100);
                        startCount++;
                    }
                    else
                    {
                        break;
                    }
                }

                // The log entry is written even when the wait ended with bytes still pending.
                LogSender.SendTraceLog(TraceType.Information, "デバイスへのデータ送信が行われました。\r\n\r\nData:\r\n" + PrimaryGears.ToBinaryDumpString(sequence));
            }
        }

        /// <summary>
        /// 指定したデータを外部デバイスに送信します。
        /// </summary>
        public void SendB(byte[] data)
        {
            // Same as Send, but with caller-supplied bytes. A null array throws
            // NullReferenceException at Length.
            if (accessor.IsOpen)
            {
                accessor.Write(data, 0, data.Length);

                int startCount = 0;
                while (accessor.BytesToWrite != 0)
                {
                    if (startCount <= 10)
                    {
                        System.Threading.Thread.Sleep(100);
                        startCount++;
                    }
                    else
                    {
                        break;
                    }
                }

                LogSender.SendTraceLog(TraceType.Information, "デバイスへのデータ送信が行われました。\r\n\r\nData:\r\n" + PrimaryGears.ToBinaryDumpString(data));
            }
        }

        /// <summary>
        /// ヘッダーセクションのデータを更新します。
        /// <para>
        ///     データの更新は、設定データ(ディフィニション)からヘッダーセクションに登録された
        ///     <see cref="ValueElement"/>の<see cref="ValueElement.Value"/>に対してデータを設定します。
        /// </para>
        /// <para>
        ///     指定するインデックスに対応する要素が存在しない場合は、指定データを棄却します。
        /// </para>
        /// </summary>
        /// <param name="index">補完された値リスト中のインデックス</param>
        /// <param name="data">設定対象の値</param>
        public void SetHeaderData(int index, string data)
        {
            // The indexer returns null past the last element, and "as" yields null for elements
            // that are not ValueElement. SetData then drops the value in both cases.
            SetData(dataStorage.Header[index] as ValueElement, data);
        }

        /// <summary>
        /// ヘッダーセクションのデータを更新します。
        /// <para>
        ///     データの更新は、設定データ(ディフィニション)からヘッダーセクションに登録された
        ///     <see cref="ValueElement"/>の<see cref="ValueElement.Value"/>に対してデータを設定します。
        /// </para>
        /// <para>
        ///     指定する ID に対応する要素が存在しない場合は、指定データを棄却します。
        /// </para>
        /// </summary>
        /// <param name="id">補完された値リスト中の要素 ID</param>
        /// <param name="data">設定対象の値</param>
        public void SetHeaderData(string id, string data)
        {
            // ID lookup ignores case and takes the first match.
            SetData(dataStorage.Header[id] as ValueElement, data);
        }

        /// <summary>
        /// ボディーセクションのデータを更新します。
        /// <para>
        ///     データの更新は、設定データ(ディフィニション)からボディーセクションに登録された
        ///     <see cref="ValueElement"/>の<see cref="ValueElement.Value"/>に対してデータを設定します。
        /// </para>
        /// <para>
        ///     指定するインデックスに対応する要素が存在しない場合は、指定データを棄却します。
        /// </para>
        /// </summary>
        /// <param name="index">補完された値リスト中のインデックス</param>
        /// <param name="data">設定対象の値</param>
        public void SetBodyData(int index, string data)
        {
            SetData(dataStorage.Body[index] as ValueElement, data);
        }

        /// <summary>
        /// ボディーセクションのデータを更新します。
        /// <para>
        ///     データの更新は、設定データ(ディフィニション)からボディーセクションに登録された
        ///     <see cref="ValueElement"/>の<see cref="ValueElement.Value"/>に対してデータを設定します。
        /// </para>
        /// <para>
        ///     指定する ID に対応する要素が存在しない場合は、指定データを棄却します。
        /// </para>
        /// </summary>
        /// <param name="id">補完された値リスト中の要素 ID</param>
        /// <param name="data">設定対象の値</param>
        public void SetBodyData(string id, string data)
        {
            SetData(dataStorage.Body[id] as ValueElement, data);
        }

        /// <summary>
        /// フッターセクションのデータを更新します。
        /// <para>
        ///     データの更新は、設定データ(ディフィニション)からフッターセクションに登録された
        ///     <see cref="ValueElement"/>の<see cref="ValueElement.Value"/>に対してデータを設定します。
        /// </para>
        /// <para>
        ///     指定するインデックスに対応する要素が存在しない場合は、指定データを棄却します。
        /// </para>
        /// </summary>
        /// <param name="index">補完された値リスト中のインデックス</param>
        /// <param name="data">設定対象の値</param>
        public void SetFooterData(int index, string data)
        {
            SetData(dataStorage.Footer[index] as ValueElement, data);
        }

        /// <summary>
        /// フッターセクションのデータを更新します。
        /// <para>
        ///     データの更新は、設定データ(ディフィニション)からフッターセクションに登録された
        ///     <see cref="ValueElement"/>の<see cref="ValueElement.Value"/>に対してデータを設定します。
        /// </para>
        /// <para>
        ///     指定する ID に対応する要素が存在しない場合は、指定データを棄却します。
        /// </para>
        /// </summary>
        /// <param name="id">補完された値リスト中の要素 ID</param>
        /// <param name="data">設定対象の値</param>
        public void SetFooterData(string id, string data)
        {
            SetData(dataStorage.Footer[id] as ValueElement, data);
        }

        /// <summary>
        /// 指定した値要素に対してデータを設定します。
        /// </summary>
        /// <param name="element">値要素</param>
        /// <param name="data">設定対象の値</param>
        private void SetData(ValueElement element, string data)
        {
            // A null element means the target was missing or not a value element, so the data is
            // discarded without an error.
            if (element != null)
            {
                element.Value = data;
            }
        }
    }
}
