/*
 * Holds the device and database helpers of the CM03000 page control. SendFDenko opens a new TCP
 * connection per call and writes Shift-JIS text framed by 0x02 and 0x03. The device in
 * m_deviceDenko is checked, closed, or sent a fixed FD-300 frame, depending on the ScoreBoard Type
 * setting. Most database helpers fill their parameter objects from m_Taikaino and m_Data (KYOGINO,
 * SUBNO, ROUNDNO, KUMINO), so those fields must hold the current group before a call, and each
 * runs named queries through ResultRegistration, ResultCSV, CombineEvents or
 * CompetitionManagement. Read helpers load results with their trial rows into m_List and lookup
 * data into fields and labels; write helpers insert or update results, trial rows, flags, bests
 * and EXTEND8 values.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Data;
using System.Net.Sockets;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM03000
{
    public partial class CM03000 : UserControl, IPage , IHostFunctionClient
    {
        /// <summary>
        /// Returns the ISO-2022-JP bytes of str with the character-set switches stripped out, so
        /// the result alone no longer shows where a run of two-byte codes begins or ends. A null
        /// str fails in GetBytes before any filtering.
        /// </summary>
        private byte[] EncodingISO2022JP(string str)
        {
            // The encoding is looked up by name on every call; GetEncoding throws
            // ArgumentException if the runtime has no encoding of that name.
            Encoding enc = Encoding.GetEncoding("iso-2022-jp");
            byte[] byteStr = enc.GetBytes(str);
            // ISO-2022-JP output switches character sets with 3-byte escapes that start with ESC
            // (0x1B); this keeps every byte except those escapes. ASCII-only or empty text has no
            // escapes and is returned whole.
            List<byte> buf = new List<byte>();
            for (int i = 0; i < byteStr.Length; i++)
            {
                if (byteStr[i] == 0x1B)
                {
                    // Together with the loop's own i++, this skips the ESC and the two bytes after
                    // it, three bytes in all. An ESC among the last two bytes simply ends the
                    // loop.
                    i += 2;
                    continue;
                }
                buf.Add(byteStr[i]);
            }
            return buf.ToArray();
        }

        /// <summary>
        /// Sends one text message to m_FDenkoSockServer on m_FDenkoSockPort and closes the
        /// connection again; nothing is read back. Only SocketException is handled here, and every
        /// handled failure clears m_deviceFDenko. Any other exception from the connect or the write
        /// reaches the caller.
        /// </summary>
        private void SendFDenko(string strParamDenbun)
        {
            try
            {
                // A negative port turns the feature off: the flag is cleared and no connection is
                // attempted.
                if (m_FDenkoSockPort < 0)
                {
                    m_deviceFDenko = false;
                    return;
                }
                // Each call makes a fresh connection, and the using blocks dispose the stream and
                // the client right after the single write.
                using (TcpClient tcpClient = new TcpClient(m_FDenkoSockServer, m_FDenkoSockPort))
                {
                    using (NetworkStream stream = tcpClient.GetStream())
                    {
                        List<byte> buf = new List<byte>();
                        // Frame layout is 0x02, the Shift-JIS bytes of the text, then 0x03; for
                        // example "AB" goes out as 02 41 42 03. An empty string still sends the
                        // two framing bytes.
                        buf.Add(0x02);
                        buf.AddRange(Encoding.GetEncoding("shift-jis").GetBytes(strParamDenbun));
                        buf.Add(0x03);
                        byte[] paramBuff = buf.ToArray();
                        stream.Write(paramBuff, 0, paramBuff.Length);
                    }
                }
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                // The exception is logged before the user sees a message, so the cause is recorded
                // even if the dialog is dismissed.
                LogSender.SendTraceLog(TraceType.Error, ex);


                // The three branches show different messages but all clear m_deviceFDenko, so
                // after any socket error this flag stays false until other code sets it again.
                if (ex.ErrorCode == SOCKET_ERROR_10060)
                {
                    PrimaryGears.ShowError(string.Empty, "フィールド電光サーバからの応答がありません。\r\n\r\n再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                    this.m_deviceFDenko = false;
                }
                else if (ex.ErrorCode == SOCKET_ERROR_10061)
                {
                    PrimaryGears.ShowError(string.Empty, "フィールド電光ホスト名が設定されていません。\r\niniファイルを確認してください。");
                    this.m_deviceFDenko = false;
                }
                else 
                {
                    PrimaryGears.ShowError(string.Empty, "フィールド電光サーバとの通信に失敗しました。\r\n\r\n再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                    this.m_deviceFDenko = false;
                }

            }
        }
        /// <summary>
        /// Releases the device in m_deviceDenko. Only an open device gets CloseDevice; a device
        /// that was never opened is just dropped. A second call returns at once, because the
        /// reference is already null. If m_deviceDenko.CloseDevice throws, ms138 and m_deviceDenko
        /// keep their values.
        /// </summary>
        private void CloseDevice()
        {
            if (this.m_deviceDenko == null)
            {
                return;
            }
            if (this.m_deviceDenko.IsOpend)
            {
                this.m_deviceDenko.CloseDevice();
            }
            if (this.ms138 != null)
            {
                this.ms138=null;
            }
            this.m_deviceDenko = null;
        }

        /// <summary>
        /// Shows a warning only when a device object exists, is not open and has ENABLE set; a
        /// device that is disabled or already open passes silently. The message depends on whether
        /// the ScoreBoard Type setting is exactly "FD-300", and both cases use the key
        /// CM03000_MSG00. Any exception, including one from the settings lookup, is logged and not
        /// rethrown.
        /// </summary>
        private void CheckDevice()
        {
            try
            {
                if (this.m_deviceDenko == null)
                {
                    return;
                }
                if (!this.m_deviceDenko.IsOpend)
                {
                    if (this.m_deviceDenko.ENABLE)
                    {
                        // This is the same exact string compare as in CharacterSetForFD300, so
                        // both methods treat a differently written type value as not FD-300.
                        if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                        {
                            PrimaryGears.ShowWarning("CM03000_MSG00", "フィールド電光に接続できませんでした");
                        }
                        else
                        {
                            PrimaryGears.ShowWarning("CM03000_MSG00", "シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。");
                        }
                    }
                }
            }
            catch (Exception ex) { LogSender.SendTraceLog(TraceType.Error, ex); }
        }

        /// <summary>
        /// Sends a fixed six-byte frame to the device, but only when a device exists, the
        /// ScoreBoard Type setting is "FD-300" and the device is open; in all other cases it does
        /// nothing. Exceptions from the adapter are not caught here.
        /// </summary>
        private void CharacterSetForFD300()
        {
            // FD-300のための追加
            if ((this.m_deviceDenko != null) && (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300"))
            {
                if (!this.m_deviceDenko.IsOpend)
                {
                    return;
                }
                // The frame goes through the device's transmission adapter as raw bytes, not
                // through SendFDenko's TCP path.
                TransmissionAdapter adapter = m_deviceDenko.GetTransmissionAdapter();
                List<byte> buf = new List<byte>();
                
                // Like SendFDenko, the frame is bounded by 0x02 and 0x03. The inner bytes, with
                // the COL_WIDTH_SIGI constant in third position, are sent as they stand.
                buf.Add(0x02);
                buf.Add(0x39);
                buf.Add(COL_WIDTH_SIGI);
                buf.Add(0x38);
                buf.Add(0x20);
                buf.Add(0x03);

                adapter.SendB(buf.ToArray());
            }
        }

        /// <summary>
        /// Rebuilds m_List for the current group. When m_blnIsGattaiKyougi is set, the main rows
        /// come from SELb774 instead; otherwise they come from SEL0636. For each main row, a
        /// separate SEL0635 query keyed by that row's LANE loads its trial rows, so a group of 8
        /// lanes costs 9 queries.
        /// </summary>
        private void GetMainData()
        {
            this.m_List.Clear();
            if (this.m_blnIsGattaiKyougi)
            {
                this.GetMainDataForGattaiKyougi();
                return;
            }

            SQL_SEL0636Parameters paramGames = new SQL_SEL0636Parameters();
            paramGames.TAIKAINO = this.m_Taikaino;
            paramGames.KYOGINO = this.m_Data.KYOGINO;
            paramGames.SUBNO = this.m_Data.SUBNO;
            paramGames.ROUNDNO = this.m_Data.ROUNDNO;
            paramGames.KUMINO = this.m_Data.KUMINO;
            SQL_SEL0636 resultGames = ResultRegistration.ExecuteSQL_SEL0636(paramGames);

            foreach (SQL_SEL0636Unit unit in resultGames)
            {
                CM03000DataUnit data = new CM03000DataUnit(unit);
                // The short comment text is derived from RCOMMENT through GetCommentString before
                // the row is stored.
                data.COMMENTRYAKU = this.GetCommentString(unit.RCOMMENT);
                List<CM03000DataUnitSub> SigiList = new List<CM03000DataUnitSub>();

                SQL_SEL0635Parameters paramSigi = new SQL_SEL0635Parameters();
                paramSigi.TAIKAINO = this.m_Taikaino;
                paramSigi.KYOGINO = this.m_Data.KYOGINO;
                paramSigi.SUBNO = this.m_Data.SUBNO;
                paramSigi.ROUNDNO = this.m_Data.ROUNDNO;
                paramSigi.KUMINO = this.m_Data.KUMINO;
                // LANE is the only key that differs between the per-row queries, so two main rows
                // on the same lane would receive the same trial list.
                paramSigi.LANE = unit.LANE;
                SQL_SEL0635 resultSigi = ResultRegistration.ExecuteSQL_SEL0635(paramSigi);
                foreach (SQL_SEL0635Unit sigi in resultSigi)
                {
                    CM03000DataUnitSub sigidata = new CM03000DataUnitSub();
                    sigidata.SetData(sigi);
                    // Each trial entry is stamped with its parent's KYOGISYANO, so it can be
                    // matched to its competitor without the parent object.
                    sigidata.KYOGISYANO = unit.KYOGISYANO;
                    SigiList.Add(sigidata);
                }
                // The list is attached even when SEL0635 returns nothing, so SIGILIST is an empty
                // list rather than null.
                data.SIGILIST = SigiList;

                this.m_List.Add(data);
            }
        }

        /// <summary>
        /// Same flow as GetMainData, but the main rows come from SELb774. The trial rows still come
        /// from SEL0635 with the same group key. Its own Clear lets it be called directly, not only
        /// through GetMainData.
        /// </summary>
        private void GetMainDataForGattaiKyougi()
        {
            this.m_List.Clear();

            SQL_SELb774Parameters paramGames = new SQL_SELb774Parameters();
            paramGames.TAIKAINO = this.m_Taikaino;
            paramGames.KYOGINO = this.m_Data.KYOGINO;
            paramGames.SUBNO = this.m_Data.SUBNO;
            paramGames.ROUNDNO = this.m_Data.ROUNDNO;
            paramGames.KUMINO = this.m_Data.KUMINO;
            SQL_SELb774 resultGames = ResultRegistration.ExecuteSQL_SELb774(paramGames);

            foreach (SQL_SELb774Unit unit in resultGames)
            {
                CM03000DataUnit data = new CM03000DataUnit(unit);
                data.COMMENTRYAKU = this.GetCommentString(unit.RCOMMENT);
                List<CM03000DataUnitSub> SigiList = new List<CM03000DataUnitSub>();

                SQL_SEL0635Parameters paramSigi = new SQL_SEL0635Parameters();
                paramSigi.TAIKAINO = this.m_Taikaino;
                paramSigi.KYOGINO = this.m_Data.KYOGINO;
                paramSigi.SUBNO = this.m_Data.SUBNO;
                paramSigi.ROUNDNO = this.m_Data.ROUNDNO;
                paramSigi.KUMINO = this.m_Data.KUMINO;
                paramSigi.LANE = unit.LANE;
                SQL_SEL0635 resultSigi = ResultRegistration.ExecuteSQL_SEL0635(paramSigi);
                foreach (SQL_SEL0635Unit sigi in resultSigi)
                {
                    CM03000DataUnitSub sigidata = new CM03000DataUnitSub();
                    sigidata.SetData(sigi);
                    sigidata.KYOGISYANO = unit.KYOGISYANO;
                    SigiList.Add(sigidata);
                }
                data.SIGILIST = SigiList;

                this.m_List.Add(data);
            }
        }

        /// <summary>
        /// Returns the raw DataSet of SEL1404 for one lane of the current group, run through
        /// ResultCSV rather than ResultRegistration; the caller reads the columns itself.
        /// </summary>
        private DataSet GetShigiInf_DB(int intParamLane)
        {
            SQL_SEL1404Parameters param = new SQL_SEL1404Parameters();
            param.TAIKAINO = this.m_Taikaino;
            param.KYOGINO = this.m_Data.KYOGINO;
            param.SUBNO = this.m_Data.SUBNO;
            param.ROUNDNO = this.m_Data.ROUNDNO;
            param.KUMINO = this.m_Data.KUMINO;
            param.LANE = intParamLane;
            SQL_SEL1404 result = ResultCSV.ExecuteSQL_SEL1404(param);
            return result.ResultSet;
        }

        /// <summary>
        /// Inserts one result row for a lane from a loosely typed dictionary. Missing JYUNI, KIROKU
        /// and PLUS keys become 0, a missing COMMENT becomes empty, and RANK and SANKOKIROKU are
        /// always 0 and empty. For example, {"KIROKU": "12.34"} stores KIROKU 12.34 with JYUNI 0. A
        /// present key whose value is not numeric makes Convert throw FormatException, and the
        /// insert is skipped.
        /// </summary>
        private void InsertResult(int lane,Dictionary<string,object> param)
        {
            SQL_INS0606Parameters paramResult = new SQL_INS0606Parameters();
            paramResult.TAIKAINO = this.m_Taikaino;
            paramResult.KYOGINO = this.m_Data.KYOGINO;
            paramResult.SUBNO = this.m_Data.SUBNO;
            paramResult.ROUNDNO = this.m_Data.ROUNDNO;
            paramResult.KUMINO = this.m_Data.KUMINO;
            paramResult.LANE = lane;
            if (param.ContainsKey("JYUNI"))
                paramResult.JYUNI = Convert.ToInt32(param["JYUNI"]);
            else
                paramResult.JYUNI = 0;

            if (param.ContainsKey("KIROKU"))
                paramResult.KIROKU = Convert.ToDecimal(param["KIROKU"]);
            else
                paramResult.KIROKU = 0m;

            if (param.ContainsKey("PLUS"))
                paramResult.PLUS = Convert.ToInt32(param["PLUS"]);
            else
                paramResult.PLUS = 0;

            paramResult.RANK = 0;
            paramResult.SANKOKIROKU = string.Empty;

            if (param.ContainsKey("COMMENT"))
                paramResult.RCOMMENT = Convert.ToString(param["COMMENT"]);
            else
                paramResult.RCOMMENT = string.Empty;

            paramResult.EXTEND1 = string.Empty;
            paramResult.EXTEND2 = string.Empty;
            string extend3 = string.Empty;
            string extend4 = string.Empty;

            // EXTEND3 and EXTEND4 are filled only when both TOKUTEN and TOKUTEN_KIROKU are present
            // and at least one is positive. TOKUTEN 800 with TOKUTEN_KIROKU 0 stores "800" and
            // "1". Both zero, or either key missing, stores two empty strings.
            if (param.ContainsKey("TOKUTEN") && param.ContainsKey("TOKUTEN_KIROKU"))
            {
                decimal kiroku = System.Convert.ToDecimal(param["TOKUTEN_KIROKU"]);
                int    tokuten = System.Convert.ToInt32(param["TOKUTEN"]);
                if ((kiroku > 0) || (tokuten > 0))
                {
                    // EXTEND3 takes the text form of the original TOKUTEN value, not of the parsed
                    // int.
                    extend3 = System.Convert.ToString(param["TOKUTEN"]);
                    extend4 = "1";
                }
            }
            paramResult.EXTEND3 = extend3;
            paramResult.EXTEND4 = extend4;
            paramResult.EXTEND5 = string.Empty;
            ResultRegistration.ExecuteSQL_INS0606(paramResult);
        }

        /// <summary>
        /// Replaces only RCOMMENT of the lane's result row and passes back whatever
        /// ExecuteSQL_UPD0606 returns.
        /// </summary>
        private int UpdateResultComment(int lane, string comment)
        {
            SQL_UPD0606Parameters paramResult = new SQL_UPD0606Parameters();
            paramResult.TAIKAINO = this.m_Taikaino;
            paramResult.KYOGINO = this.m_Data.KYOGINO;
            paramResult.SUBNO = this.m_Data.SUBNO;
            paramResult.ROUNDNO = this.m_Data.ROUNDNO;
            paramResult.KUMINO = this.m_Data.KUMINO;
            paramResult.LANE = lane;
            paramResult.RCOMMENT = comment;
            return ResultRegistration.ExecuteSQL_UPD0606(paramResult);
        }


        /// <summary>
        /// Updates JYUNI and KIROKU of a lane's result. EXTEND3 and EXTEND4 get the score and the
        /// manual flag only when the event's SYUMOKUKUBUN equals the code mapped for "Mixed" and
        /// kiroku or tokuten is positive. Otherwise both are sent as empty strings. For example, a
        /// Mixed event with tokuten 750 and isManualTokuten 0 sends "750" and "0".
        /// </summary>
        private int UpdateResult(int lane, int jyuni, decimal kiroku, int tokuten, int isManualTokuten)
        {
            SQL_UPD0624Parameters paramResult = new SQL_UPD0624Parameters();
            paramResult.TAIKAINO = this.m_Taikaino;
            paramResult.KYOGINO = this.m_Data.KYOGINO;
            paramResult.SUBNO = this.m_Data.SUBNO;
            paramResult.ROUNDNO = this.m_Data.ROUNDNO;
            paramResult.KUMINO = this.m_Data.KUMINO;
            paramResult.LANE = lane;
            paramResult.JYUNI = jyuni;
            paramResult.KIROKU = kiroku;
            string extend3 = string.Empty;
            string extend4 = string.Empty;
            if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code)
            {
                if ((kiroku > 0) || (tokuten > 0))
                {
                    extend3 = tokuten.ToString();
                    // Unlike InsertResult, which always writes "1", EXTEND4 here takes the
                    // caller's isManualTokuten value.
                    extend4 = isManualTokuten.ToString();
                }
            }

            paramResult.EXTEND3 = extend3;
            paramResult.EXTEND4 = extend4;
            return ResultRegistration.ExecuteSQL_UPD0624(paramResult);
        }

        /// <summary>
        /// Changes only JYUNI of one lane's result, leaving the record and the extend columns to
        /// the other update helpers.
        /// </summary>
        private int UpdateResultJyuni(int lane, int jyuni)
        {
            SQL_UPD0605Parameters paramResult = new SQL_UPD0605Parameters();
            paramResult.TAIKAINO = this.m_Taikaino;
            paramResult.KYOGINO = this.m_Data.KYOGINO;
            paramResult.SUBNO = this.m_Data.SUBNO;
            paramResult.ROUNDNO = this.m_Data.ROUNDNO;
            paramResult.KUMINO = this.m_Data.KUMINO;
            paramResult.LANE = lane;
            paramResult.JYUNI = jyuni;
            return ResultRegistration.ExecuteSQL_UPD0605(paramResult);
        }


        /// <summary>
        /// Reports whether the lane already has a result row, judged by the COUNT in the first row
        /// of SEL0621. An empty result set or a COUNT of 0 gives false.
        /// </summary>
        private bool IsExistResult(int lane)
        {
            SQL_SEL0621Parameters param = new SQL_SEL0621Parameters();
            param.TAIKAINO = this.m_Taikaino;
            param.KYOGINO = this.m_Data.KYOGINO;
            param.SUBNO = this.m_Data.SUBNO;
            param.ROUNDNO = this.m_Data.ROUNDNO;
            param.KUMINO = this.m_Data.KUMINO;
            param.LANE = lane;
            SQL_SEL0621 result = ResultRegistration.ExecuteSQL_SEL0621(param);
            if (result.Items.Length > 0)
            {
                if (result.Items[0].COUNT > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Inserts one trial row for a lane. EXTEND1 starts as "0,0,0", EXTEND2 is passed through,
        /// and EXTEND3 holds sigino zero-padded to four characters, so 7 becomes "0007" and 12
        /// becomes "0012". A value of four or more digits gets no padding, so 12345 stays "12345".
        /// </summary>
        private void InsertResultSigi(int lane, int sigino, decimal sigiti, string extend2)
        {
            SQL_INS0602Parameters paramResult = new SQL_INS0602Parameters();
            paramResult.TAIKAINO = this.m_Taikaino;
            paramResult.KYOGINO = this.m_Data.KYOGINO;
            paramResult.SUBNO = this.m_Data.SUBNO;
            paramResult.ROUNDNO = this.m_Data.ROUNDNO;
            paramResult.KUMINO = this.m_Data.KUMINO;
            paramResult.SIGINO = sigino;
            paramResult.LANE = lane;
            paramResult.KIROKU = sigiti;
            paramResult.EXTEND1 = "0,0,0";
            paramResult.EXTEND2 = extend2;
            int zero_count = 4 - sigino.ToString().Length;
            string order = string.Empty;
            for (int i = 0; i < zero_count; i++)
            {
                order = order + "0";
            }
            order = order + sigino.ToString();
            paramResult.EXTEND3 = order;
            ResultRegistration.ExecuteSQL_INS0602(paramResult);
        }

        /// <summary>
        /// Sets KIROKU and EXTEND1 of one trial of one lane together, while UpdateResultSigi below
        /// sets only EXTEND1.
        /// </summary>
        private int UpdateResultSigiKiroku(int lane, int sigino, decimal sigiti, string sigitihantei)
        {
            SQL_UPD0616Parameters paramResult = new SQL_UPD0616Parameters();
            paramResult.TAIKAINO = this.m_Taikaino;
            paramResult.KYOGINO = this.m_Data.KYOGINO;
            paramResult.SUBNO = this.m_Data.SUBNO;
            paramResult.ROUNDNO = this.m_Data.ROUNDNO;
            paramResult.KUMINO = this.m_Data.KUMINO;
            paramResult.LANE = lane;
            paramResult.SIGINO = sigino;
            paramResult.KIROKU = sigiti;
            paramResult.EXTEND1 = sigitihantei;
            return ResultRegistration.ExecuteSQL_UPD0616(paramResult);
        }

        /// <summary>
        /// Overwrites only EXTEND1 of one trial of one lane. This is the same column that
        /// InsertResultSigi seeds with "0,0,0".
        /// </summary>
        private int UpdateResultSigi(int lane, int sigino, string sigi)
        {
            SQL_UPD060fParameters paramResult = new SQL_UPD060fParameters();
            paramResult.TAIKAINO = this.m_Taikaino;
            paramResult.KYOGINO = this.m_Data.KYOGINO;
            paramResult.SUBNO = this.m_Data.SUBNO;
            paramResult.ROUNDNO = this.m_Data.ROUNDNO;
            paramResult.KUMINO = this.m_Data.KUMINO;
            paramResult.LANE = lane;
            paramResult.SIGINO = sigino;
            paramResult.EXTEND1 = sigi;
            return ResultRegistration.ExecuteSQL_UPD060f(paramResult);
        }

        /// <summary>
        /// Takes no lane, so the UPD0625 call is keyed only by the group key and SIGINO, not by a
        /// single lane.
        /// </summary>
        private int UpdateResultSigiSigiti(int sigino, decimal sigiti)
        {
            SQL_UPD0625Parameters paramResult = new SQL_UPD0625Parameters();
            paramResult.TAIKAINO = this.m_Taikaino;
            paramResult.KYOGINO = this.m_Data.KYOGINO;
            paramResult.SUBNO = this.m_Data.SUBNO;
            paramResult.ROUNDNO = this.m_Data.ROUNDNO;
            paramResult.KUMINO = this.m_Data.KUMINO;
            paramResult.SIGINO = sigino;
            paramResult.KIROKU = sigiti;
            return ResultRegistration.ExecuteSQL_UPD0625(paramResult);
        }

        /// <summary>
        /// Writes one KYOGIFLG value for the whole group identified by m_Taikaino and m_Data, not
        /// for a single lane.
        /// </summary>
        private int UpdateKyogiFlg(int kyogiflg)
        {
            SQL_UPD0627Parameters paramResult = new SQL_UPD0627Parameters();
            paramResult.TAIKAINO = this.m_Taikaino;
            paramResult.KYOGINO = this.m_Data.KYOGINO;
            paramResult.SUBNO = this.m_Data.SUBNO;
            paramResult.ROUNDNO = this.m_Data.ROUNDNO;
            paramResult.KUMINO = this.m_Data.KUMINO;
            paramResult.KYOGIFLG = kyogiflg;
            return ResultRegistration.ExecuteSQL_UPD0627(paramResult);
        }

        /// <summary>
        /// Loads BIKOU for the event through SELb724, using only TAIKAINO and KYOGINO, and splits
        /// it on ';' into two values that are also shown in lblKagenchi and lblSankaten with a " 点"
        /// suffix. For example, "10;5" shows "10 点" and "5 点". Text without ';' leaves both values
        /// and labels empty, and only the first two parts are used. With no rows, all fields and
        /// labels keep their earlier contents. The method sets label text, so it needs the
        /// control's UI thread.
        /// </summary>
        private void GetShumokuMasterInf()
        {
            SQL_SELb724Parameters paramSQL_SELb724 = new SQL_SELb724Parameters();
            paramSQL_SELb724.TAIKAINO = this.m_Taikaino;
            paramSQL_SELb724.KYOGINO = this.m_Data.KYOGINO;
            SQL_SELb724 resultSQL_SELb724 = ResultRegistration.ExecuteSQL_SELb724(paramSQL_SELb724);
            if (resultSQL_SELb724.ResultSet.Tables[0].Rows.Count > 0)
            {
                m_strShumokuMaster_Bikou = resultSQL_SELb724.ResultSet.Tables[0].Rows[0]["BIKOU"].ToString();
                m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
                m_strShumokuMaster_Bikou_Sankaten = string.Empty;

                lblKagenchi.Text = string.Empty;
                lblSankaten.Text = string.Empty;
                
                if (m_strShumokuMaster_Bikou.Contains(";"))
                {
                    string[] pos = m_strShumokuMaster_Bikou.Split(';');
                    m_strShumokuMaster_Bikou_Kagenchi = pos[0];
                    lblKagenchi.Text = string.Format("{0} 点",pos[0]);

                    // For "10;", Split yields "10" and an empty string, so lblSankaten shows just
                    // " 点".
                    if(pos.Length > 1)
                    { 
                        m_strShumokuMaster_Bikou_Sankaten = pos[1];
                        lblSankaten.Text = string.Format("{0} 点",pos[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds m_htbGattaiUchiwakeInf with one ComboxItem per SELb726 row, holding the row's
        /// KYOGIMEI, KYOGINO and KUMINO, keyed 0, 1, 2 in row order. The query leaves out KUMINO,
        /// so it covers every group of the round.
        /// </summary>
        private void GetGattaiKyougiInf()
        {
            int index = 0;
            int max   = ((ComboBox)this.comboBoxViewMode).Items.Count;
            int kyougino = 0;
            int kumino   = 0;
            string kyougimei = string.Empty;
            ComboxItem item = null;
            // Clearing first restarts the keys at 0, so the Add calls below meet no duplicate key.
            this.m_htbGattaiUchiwakeInf.Clear();

            SQL_SELb726Parameters paramSQL_SELb726 = new SQL_SELb726Parameters();
            paramSQL_SELb726.TAIKAINO = this.m_Taikaino;
            paramSQL_SELb726.KYOGINO = this.m_Data.KYOGINO;
            paramSQL_SELb726.SUBNO = this.m_Data.SUBNO;
            paramSQL_SELb726.ROUNDNO = this.m_Data.ROUNDNO;
            SQL_SELb726 resultSQL_SELb726 = ResultRegistration.ExecuteSQL_SELb726(paramSQL_SELb726);
            if (resultSQL_SELb726.ResultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSQL_SELb726.ResultSet.Tables[0].Rows)
                {
                    kyougimei = row["KYOGIMEI"].ToString();
                    kyougino  = Convert.ToInt32(row["KYOGINO"]);
		            kumino    = Convert.ToInt32(row["KUMINO"]);

                    item = new ComboxItem(kyougimei, kyougino, kumino, 1, false);

                    this.m_htbGattaiUchiwakeInf.Add(index, item);
                    index ++;
                }
            }
        }


        /// <summary>
        /// Stores a personal best for the competitor under the current KYOGINO. When GATTAIFLG is
        /// 2, it also repeats the same update for each KYOGINO that SEL1504 lists under this
        /// KYOGINO as GATTAINO. The return values are summed, so one base update plus two listed
        /// events, each returning 1, gives 3.
        /// </summary>
        private int UpdatePersonalBest(int intParamKyougishaNo ,decimal dcmParamKiroku ,int intParamSokuteiKB)
        {
            int intResult = 0;
            SQL_UPD0326Parameters prm = new SQL_UPD0326Parameters();
            prm.TAIKAINO = this.m_Taikaino;
            prm.KYOGINO  = this.m_Data.KYOGINO;
            prm.KYOGISYANO = intParamKyougishaNo;
            prm.PERSONALBESTKIROKU = dcmParamKiroku;
            prm.KIROKUFLG_PB = intParamSokuteiKB;
            intResult = ResultRegistration.ExecuteSQL_UPD0326(prm);

            if (this.m_Data.GATTAIFLG == 2)
            {
                SQL_SEL1504Parameters prmGetKyougino = new SQL_SEL1504Parameters();
                prmGetKyougino.TAIKAINO  = this.m_Taikaino;
                prmGetKyougino.GATTAINO  = this.m_Data.KYOGINO;
                SQL_SEL1504 resGetKyougino = CombineEvents.ExecuteSQL_SEL1504(prmGetKyougino);
                foreach (SQL_SEL1504Unit unit in resGetKyougino)
                {
                    // The parameter object is reused, and only KYOGINO changes between runs; every
                    // other field keeps the caller's values.
                    prm.KYOGINO = unit.KYOGINO;
                    intResult = intResult + ResultRegistration.ExecuteSQL_UPD0326(prm);
                }
            }
            return intResult;
        }
        /// <summary>
        /// Same flow as UpdatePersonalBest, but writes the season best through UPD0327. When
        /// GATTAIFLG is 2 it fans out to every KYOGINO listed by SEL1504, and the return values are
        /// summed.
        /// </summary>
        private int UpdateSeasonBest(int intParamKyougishaNo ,decimal dcmParamKiroku ,int intParamSokuteiKB)
        {
            int intResult = 0;
            SQL_UPD0327Parameters prm = new SQL_UPD0327Parameters();
            prm.TAIKAINO = this.m_Taikaino;
            prm.KYOGINO  = this.m_Data.KYOGINO;
            prm.KYOGISYANO = intParamKyougishaNo;
            prm.SEASONBESTKIROKU = dcmParamKiroku;
            prm.KIROKUFLG_SB = intParamSokuteiKB;
            intResult = ResultRegistration.ExecuteSQL_UPD0327(prm);

            if (this.m_Data.GATTAIFLG == 2)
            {
                SQL_SEL1504Parameters prmGetKyougino = new SQL_SEL1504Parameters();
                prmGetKyougino.TAIKAINO  = this.m_Taikaino;
                prmGetKyougino.GATTAINO  = this.m_Data.KYOGINO;
                SQL_SEL1504 resGetKyougino = CombineEvents.ExecuteSQL_SEL1504(prmGetKyougino);
                foreach (SQL_SEL1504Unit unit in resGetKyougino)
                {
                    prm.KYOGINO = unit.KYOGINO;
                    intResult = intResult + ResultRegistration.ExecuteSQL_UPD0327(prm);
                }
            }
            return intResult;
        }

        /// <summary>
        /// Rebuilds m_YC_KyogisyaInfoList from SELb782, keyed only by m_Taikaino, keeping
        /// KYOGISYANO and EXTEND8 of every row. Earlier entries are discarded first, so repeated
        /// calls do not duplicate rows.
        /// </summary>
        private void GetYCKyougishaInf()
        {
            m_YC_KyogisyaInfoList.Clear();

            SQL_SELb782Parameters paramSQL_SELb782 = new SQL_SELb782Parameters();
            paramSQL_SELb782.TAIKAINO = this.m_Taikaino;
            SQL_SELb782 resultSQL_SELb782 = ResultRegistration.ExecuteSQL_SELb782(paramSQL_SELb782);
            foreach (SQL_SELb782Unit row in resultSQL_SELb782)
            {
                YC_KyogisyaInfo inf = new YC_KyogisyaInfo();

                inf.KYOGISYANO = row.KYOGISYANO;
                inf.EXTEND8 = row.EXTEND8;

                m_YC_KyogisyaInfoList.Add(inf);
            }
        }

        /// <summary>
        /// Inserts a competitor row through CompetitionManagement in which only EXTEND8 carries the
        /// caller's value. COUNTRY is fixed to "JPN", the numeric extends are 0 and the other texts
        /// are empty. The return value of ExecuteSQL_INS020d is passed back unchanged.
        /// </summary>
        private int InsertKyogisyaExte_extend8(int intParamKyougishaNo, string strParamExtend8)
        {
            SQL_INS020dParameters paramSQL_INS020d = new SQL_INS020dParameters();
            paramSQL_INS020d.TAIKAINO = this.m_Taikaino;
            paramSQL_INS020d.KYOGISYANO = intParamKyougishaNo;
            paramSQL_INS020d.KYOGISYAMEI_E        = string.Empty;
            paramSQL_INS020d.COUNTRY              = "JPN";
            paramSQL_INS020d.KOJINSYOZOKUTIMEI_E  = string.Empty;
            paramSQL_INS020d.EXTEND1              = 0;
            paramSQL_INS020d.EXTEND2              = 0;
            paramSQL_INS020d.EXTEND3              = 0;
            paramSQL_INS020d.EXTEND4              = 0;
            paramSQL_INS020d.EXTEND5              = 0;
            paramSQL_INS020d.EXTEND6              = 0;
            paramSQL_INS020d.EXTEND7              = string.Empty;
            paramSQL_INS020d.EXTEND8              = strParamExtend8;
            paramSQL_INS020d.EXTEND9              = string.Empty;
            int intResult = CompetitionManagement.ExecuteSQL_INS020d(paramSQL_INS020d);

            return intResult;
        }

        /// <summary>
        /// Changes only EXTEND8 of an existing competitor row by way of UPD0328, with no other
        /// columns in the parameters, and passes back the value that ExecuteSQL_UPD0328 returns.
        /// </summary>
        private int UpdateKyogisyaExte_extend8(int intParamKyougishaNo, string strParamExtend8)
        {
            SQL_UPD0328Parameters prm = new SQL_UPD0328Parameters();
            prm.TAIKAINO = this.m_Taikaino;
            prm.KYOGISYANO = intParamKyougishaNo;
            prm.EXTEND8 = strParamExtend8;

            int intResult = ResultRegistration.ExecuteSQL_UPD0328(prm);

            return intResult;
        }

    }
}
