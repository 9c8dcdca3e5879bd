/*
 * Produces CSV press records for an athletics event page: pre-call program lists for each heat of
 * the current round, and result lists for each heat of the previous round once the current round
 * has been organized. ExecutePress is the entry point. It builds the name parts from the event
 * query and writes one program list per heat through ExecutePressProgramList. When PREROUNDNO is
 * set, it dispatches each previous-round heat by event category to the track, height-jump or
 * throw/length-jump writer. Each writer sorts its rows, formats comma-separated lines and passes
 * only those lines to PressRegister. All of them read the shared fields m_Data, m_TaikaiNo, m_List
 * and m_CommentStr.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM01700
{
	#region CM01700

	public partial class CM01700 : UserControl, IPage, IHostFunctionClient
	{
		#region 準備プレス
		/// <summary>
        /// 他チーム用申し送りデータ取得
		/// </summary>
		/// <returns></returns>
		private DataTable GetDataSetForRoundOthersTeam()
		{
            // Builds a hand-off table from the in-memory unit list m_List; only LANE is typed
            // Int32, and the other columns are added without a type, so they use the DataTable
            // default of string.
            DataTable dt = new DataTable();

            dt.Columns.Add("KUMINO");
            dt.Columns.Add("LANE", Type.GetType("System.Int32"));
            dt.Columns.Add("KYOGISYANO");
            dt.Columns.Add("KYOGISYAMEI");
            dt.Columns.Add("KYOGISYAKANA");
            dt.Columns.Add("KIROKU");
            dt.Columns.Add("OPENFLG");
            dt.Columns.Add("SYOZOKUTI");
            dt.Columns.Add("SYOZOKU");
            dt.Columns.Add("SYOZOKUKANA");
            dt.Columns.Add("BIKO");

            foreach (CM01700DataUnit _Unit in m_List)
            {
                // Units whose heat number or lane is zero are left out, so the table holds only
                // units already placed in a heat and lane.
                if (_Unit.KUMI == 0)
                {
                    continue;
                }

                if (_Unit.LANE == 0)
                {
                    continue;
                }

                // Column order here must match the column definitions above; BIKO is not stored on
                // the unit but looked up per competitor number through GetBikoStrings.
                dt.Rows.Add(
                        new object[] { 
                        _Unit.KUMI , 
                        _Unit.LANE, 
                        _Unit.KYOGISYANO, 
                        _Unit.KYOGISYAMEI, 
                        _Unit.KYOGISYAKANA, 
                        _Unit.KIROKU, 
                        _Unit.OPENFLG, 
                        _Unit.SYOZOKUTIMEI, 
                        _Unit.SYOZOKUMEI, 
                        _Unit.SYOZOKUKANA, 
                        GetBikoStrings(_Unit.KYOGISYANO) });
            }

            return dt;
		}

        /// <summary>
        /// プレス実行
        /// </summary>
        private void ExecutePress()
        {
            // Nothing is queried or written unless the press-writing flag on PrimaryGears is set.
            if (!PrimaryGears.IsUnderObservationForPressWriting)
            {
                return;
            }

            //イベントID取得用データ取得
            SQL_SEL1601Parameters _Parameters = new SQL_SEL1601Parameters();
            _Parameters.TAIKAINO = m_TaikaiNo;
            _Parameters.KYOGINO = m_Data.KYOGINO;

            // The first row of the SEL1601 result supplies the event number, category code and sex
            // code used for every file name built below.
            SQL_SEL1601 _Data = MiteVio.DRADEBEX.CoreGadgets.DataAccess.Press.ExecuteSQL_SEL1601(_Parameters);

            //ｲﾍﾞﾝﾄID作成
            string strEventID = _Data[0].SYUMOKUNO.ToString();
            // Event ID is the event number left-padded to 6 digits plus SUBNO left-padded to 2;
            // for example, SYUMOKUNO 123 and SUBNO 4 give "00012304". PadLeft never truncates, so
            // longer numbers make a longer ID.
            strEventID = strEventID.PadLeft(6, '0');
            strEventID += m_Data.SUBNO.ToString().PadLeft(2, '0');

            //種別コード(5桁)
            string strShubetu = _Data[0].SYUBETUNO.ToString();
            // Category code is padded to 5 digits and the sex code is appended unpadded; for
            // example, SYUBETUNO 12 and SEIBETUNO 1 give "000121".
            strShubetu = strShubetu.PadLeft(5, '0');
            strShubetu += _Data[0].SEIBETUNO.ToString();

            //ラウンド
            string strRound = string.Empty;

            // Round digit: first, second and third preliminaries all map to "1", quarterfinal to
            // "2", semifinal to "3", final to "4", time race to "5", and any other round code to
            // "0".
            if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
            {
                strRound = "1";
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
            {
                strRound = "1";
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
            {
                strRound = "1";
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
            {
                strRound = "2";
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
            {
                strRound = "3";
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                strRound = "4";
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
            {
                strRound = "5";
            }
            else
            {
                strRound = "0";
            }

            // The timestamp is taken once, so every program list and every previous-round result
            // file from this call carries the same processing time.
            string strDateTimeNow = System.DateTime.Now.ToString("yyMMddHHmmss");

            // Heats are numbered 1 to KUMISU; when KUMISU is zero, no program list is written, but
            // the previous-round branch below still runs.
            for (int i = 1; i <= m_Data.KUMISU; i++)
            {
                string strKumiNo = i.ToString();

                //組番号（決勝総合の時）
                if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code && m_Data.KUMISU == 1)
                {
                    // A final with a single heat uses heat number "00" instead of "01"; finals
                    // with several heats keep their own numbers.
                    strKumiNo = "00";
                }
                // Heat numbers are padded to two digits, so heat 3 becomes "03"; numbers above 99
                // are not cut.
                strKumiNo = strKumiNo.PadLeft(2, '0');

                //命名規則「C」+イベントID(8桁)＋種別コード＋「F」＋ラウンド＋組番号＋処理日時(YYMMDDhhmmss)
                string strFileName = string.Format("C{0}{1}F{2}{3}{4}",
                                                        strEventID,
                                                        strShubetu,
                                                        strRound,
                                                        strKumiNo,
                                                        strDateTimeNow);

                // Example name for a single-heat final with the values above: "C" + "00012304" +
                // "000121" + "F" + "4" + "00" + the 12-digit timestamp. The lane order for heat i
                // is copied into a new list because the callee sorts the list it receives.
                ExecutePressProgramList(strFileName, new List<CM01700DataUnit>(this.GetLaneOrder(i)));
            }//for


            //２次ラウンド以降がある場合のプレス
            if (m_Data.PREROUNDNO > 0)
            {
                //当該競技に紐づくイベントID取得用引数作成
                SQL_SEL1509Parameters _paraSQL_SEL1509 = new SQL_SEL1509Parameters();
                // When a previous round exists, its heats are listed by SEL1509 using the same
                // meet, event and sub number with PREROUNDNO as the round.
                _paraSQL_SEL1509.TAIKAINO = m_TaikaiNo;			//1:大会No
                _paraSQL_SEL1509.KYOGINO = m_Data.KYOGINO;			//2:競技番号
                _paraSQL_SEL1509.SUBNO = m_Data.SUBNO;
                _paraSQL_SEL1509.ROUNDNO = m_Data.PREROUNDNO;

                //イベントID取得
                SQL_SEL1509 _SEL1509 = MiteVio.DRADEBEX.CoreGadgets.DataAccess.CombineEvents.ExecuteSQL_SEL1509(_paraSQL_SEL1509);

                foreach (var _Unit in _SEL1509)
                {
                    // Each returned row triggers one result file for its heat number, sharing the
                    // timestamp above.
                    ExecutePressSinceSecondRound(_Unit.KUMINO, strDateTimeNow);
                }

            }//if
        }

        /// <summary>
        /// 行プレス
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="body"></param>
        private void PressRegister(string fileName, string body)
        {
            // A press is registered as CSV extra-image data, with the built file name as the
            // target path and the CSV rows as the optional data; RequestType None is passed
            // unchanged to ExtraImageRecorder.Register.
            var data = new ExtraImageData();
            data.DataType = DataType.CSV;
            data.RequestType = RequestType.None;
            data.TargetFilePath = fileName;
            data.OptionalData = body;

            ExtraImageRecorder.Register(data);
        }

        /// <summary>
        /// 番組編成前プレス実行
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="list"></param>
        private void ExecutePressProgramList(string fileName, List<CM01700DataUnit> list)
        {
            // A null or empty list produces no file at all rather than a file with no rows.
            if (list == null)
            {
                return;
            }
            if (list.Count == 0)
            {
                return;
            }

            //プレス時にレーン順で整列
            list.Sort((CM01700DataUnit x, CM01700DataUnit y) =>
            {
                // Rows are written in ascending lane order; the sort reorders the caller's list in
                // place.
                return x.LANE - y.LANE;
            });

            StringBuilder _mojiretsuAll = new StringBuilder();
            StringBuilder _mojiretsuPress = new StringBuilder();

            // The header and file name go only to this builder and the trace; the registered body
            // further down receives the data rows alone.
            _mojiretsuPress.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "コール前プログラムリスト（C-F）プレス開始▼▼▼");
            _mojiretsuPress.AppendLine("FileName:" + fileName);

            Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "コール前プログラムリスト（C-F）プレス開始▼▼▼");

            foreach (CM01700DataUnit _Unit in list)
            {
                StringBuilder _mojiretsu = new System.Text.StringBuilder();

                //リレーの場合
                if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code)
                {
                    // A relay row is identified by team rather than by competitor: the affiliation
                    // number padded to 6 digits plus the team's position from GetTeamIndex. For
                    // example, SYOZOKUNO 345 at position 2 gives "0003452", and a team that is not
                    // found gives "0003450".
                    string _umino = _Unit.SYOZOKUNO.ToString().PadLeft(6, '0');

                    //リレーで参加団体の順番番号を取得する必要がる
                    _umino += GetTeamIndex(m_TaikaiNo, _Unit.SYOZOKUNO, _Unit.KYOGISYANO).ToString();
                    _mojiretsu.Append(_umino);
                }
                else
                {
                    // Non-relay rows use the competitor number as the identifier.
                    _mojiretsu.Append(_Unit.KYOGISYANO);

                }
                //カンマ
                _mojiretsu.Append(",");

                //レーン
                _mojiretsu.Append(_Unit.LANE);

                //カンマ
                _mojiretsu.Append(",");

                //順位
                _mojiretsu.Append(string.Empty);

                //カンマ
                _mojiretsu.Append(",");

                //記録
                _mojiretsu.Append(string.Empty);

                //カンマ
                _mojiretsu.Append(",");

                //風
                _mojiretsu.Append(string.Empty);

                //カンマ
                _mojiretsu.Append(",");

                //コメント
                _mojiretsu.Append(string.Empty);

                // Before the call, each row has six fields: identifier, lane, then empty rank,
                // record, wind and comment, for example "1234,3,,,,".
                Trace.WriteLine(_mojiretsu.ToString());

                _mojiretsuAll.AppendLine(_mojiretsu.ToString());

            }//foreach

            Trace.WriteLine("▲▲▲プレス終了▲▲▲");

            _mojiretsuPress.Append(_mojiretsuAll.ToString());
            _mojiretsuPress.AppendLine("▲▲▲プレス終了▲▲▲");

            //プレスデータの登録
            this.PressRegister(fileName, _mojiretsuAll.ToString());
        }

        /// <summary>
        /// Lists the competitors registered to one affiliation in the meet through SEL0215 and
        /// returns the 1-based position of TeamKyogisyano in the query's row order. It returns 0
        /// when that competitor is not listed, so the position depends on how SEL0215 orders its
        /// rows.
        /// </summary>
        public int GetTeamIndex(int Taikaino, int Syozokuno, int TeamKyogisyano)
        {
            //団体に出場する競技者コード情報を取得
            SQL_SEL0215Parameters _Parameters = new SQL_SEL0215Parameters();
            _Parameters.TAIKAINO = Taikaino;        //1:大会No

            //2:所属団体
            _Parameters.SYOZOKUNO1 = Syozokuno; //団体番号

            SQL_SEL0215 _Data = MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_SEL0215(_Parameters);

            int i = 1;
            foreach (SQL_SEL0215Unit _Unit in _Data)
            {
                if (TeamKyogisyano == _Unit.KYOGISYANO)
                {
                    return i;
                }
                i++;
            }
            return 0;
        }
		#endregion


		#region 次Rプレス
        /// <summary>
        /// 次ラウンドプレス
        /// </summary>
        /// <param name="intParamKumiNo"></param>
        /// <param name="strParamDateTimeNow"></param>
        private void ExecutePressSinceSecondRound(int intParamKumiNo, string strParamDateTimeNow)
        {
            //トラック
            if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("TrackInWindy")).Code ||
                m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("TrackInWindless")).Code ||
                m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("TrackWithLap")).Code ||
                m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("TrackLapSeparate")).Code ||
                m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code)//1:トラック
            {
                // The four track categories and relay share the track result format, which
                // includes the relay team identifier handled inside PressTrack.
                this.PressTrack(intParamKumiNo, strParamDateTimeNow);
            }
            //フィールド
            else if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfHeight")).Code)//2:フィールド
            {
                // High-jump style events have their own writer.
                PressJumpOfHeight(intParamKumiNo, strParamDateTimeNow);
            }
            //フィールド
            else if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfLength")).Code ||
						m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Throwing")).Code)//2:フィールド
            {
                // Length jumps and throws share one writer; a category matching none of these
                // branches produces no result file.
                PressThrowJumpOfLength(intParamKumiNo, strParamDateTimeNow);
            }
        }

        /// <summary>
        /// トラック結果プレス
        /// </summary>
        /// <param name="kumino"></param>
        /// <param name="dateStr"></param>
        private void PressTrack(int kumino, string dateStr)
        {
            // Writes the result list for one heat of the previous round, using the same six-field
            // row layout as the program list but with rank, record, wind, score and comment filled
            // in.
            StringBuilder sb = new StringBuilder();

            StringBuilder build = new StringBuilder();

            //各組出力用データの取得
            List<CM02900DataUnit> List = GetDataForPressTrack(kumino);

            // The file name comes from GetPressFileName with the letters "C" and "R", the heat
            // number and the shared timestamp.
            string newFileName = GetPressFileName("C", "R", kumino, dateStr);

            #region ソート

            //着順セット
            List.Sort((CM02900DataUnit x, CM02900DataUnit y) =>
            {
                int ret = 0;

                // Sort order: any attendance value equal to the Absence code is treated as
                // int.MaxValue so those rows go last; other attendance codes compare by value.
                // Ties then compare by rank, with rank 0 treated as unranked and placed last, and
                // finally by lane. For example, ranks 2, 0 and 1 sort as 1, 2, then the unranked
                // row.
                int x_Kesso = (x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : x.SYUKKETU;
                int y_Kesso = (y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : y.SYUKKETU;

                ret = (x_Kesso) - (y_Kesso);
                if (ret != 0)
                {
                    return ret;
                }
                int x_Jyuni = (x.JYUNI == 0) ? int.MaxValue : x.JYUNI;
                int y_Jyuni = (y.JYUNI == 0) ? int.MaxValue : y.JYUNI;

                ret = (x_Jyuni) - (y_Jyuni);
                if (ret != 0)
                {
                    return ret;
                }

                return x.LANE - y.LANE;

            });

            #endregion

            Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼");

            build.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼");

            build.AppendLine("FileName:" + newFileName);

            //記録区分の取得
            int rkbn = m_Data.KIROKUKUBUN;

            //文字列の作成
            foreach (CM02900DataUnit _Unit in List)
            {
                StringBuilder mojiretsu = new System.Text.StringBuilder();

                //リレーの場合
                if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code)
                {
                    string _umino = _Unit.SYOZOKUNO.ToString().PadLeft(6, '0');

                    //リレーで参加団体の順番番号を取得する必要がる
                    _umino += GetTeamIndex(m_TaikaiNo, _Unit.SYOZOKUNO, _Unit.KYOGISYANO).ToString();
                    mojiretsu.Append(_umino);
                }
                else
                {
                    mojiretsu.Append(_Unit.KYOGISYANO);

                }
                //カンマ
                mojiretsu.Append(",");

                //レーン
                mojiretsu.Append(_Unit.LANE);

                //カンマ
                mojiretsu.Append(",");

                //順位
                mojiretsu.Append(_Unit.JYUNI == 0 ? string.Empty : _Unit.JYUNI.ToString());

                //カンマ
                mojiretsu.Append(",");

                //記録
                int iFlg = 0;
                // An empty or null KIROKUFLG counts as flag 0; otherwise it must be a numeric
                // string, because Convert.ToInt32 throws on anything else.
                if (!String.IsNullOrEmpty(_Unit.KIROKUFLG))
                {
                    iFlg = Convert.ToInt32(_Unit.KIROKUFLG);
                }
                // The record is split into parts according to the record category and the flag.
                // Each part is padded to 2 digits, the parts are joined, and only the rightmost 7
                // characters are kept and then padded to 7. For example, parts "1", "02", "35"
                // become "010235" and then "0010235", while "12", "34", "56", "78" become
                // "2345678".
                string[] _ar = RecordConverter.ConvertToStringArray(rkbn, iFlg, _Unit.KIROKU);

                //ゼロ詰め
                for (int i = 0; i < _ar.Length; i++)
                {
                    _ar[i] = _ar[i].PadLeft(2, '0');
                }
                //結合
                string _stiem = string.Join(string.Empty, _ar);

                //7桁より左が切れるように
                if (_stiem.Length > 7)
                {
                    _stiem = _stiem.Substring(_stiem.Length - 7);
                }

                //ゼロ詰め
                _stiem = _stiem.PadLeft(7,'0');

                mojiretsu.Append(_stiem);

                //カンマ
                mojiretsu.Append(",");

                //風
                mojiretsu.Append(MakeKazeString(_Unit.KAZE));

                //カンマ
                mojiretsu.Append(",");

                //得点
                mojiretsu.Append(_Unit.TOKUTEN == 0 ? string.Empty : _Unit.TOKUTEN.ToString());

                //カンマ
                mojiretsu.Append(",");

                //コメント
                string commentString = _Unit.COMMENTRYAKU;
                // For an absent competitor, the comment starts with the shared m_CommentStr,
                // joined by a comma to the abbreviated comment when that is not empty; other
                // competitors keep the abbreviated comment alone.
                if (_Unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (_Unit.COMMENTRYAKU.Length > 0)
                    {
                        commentString = MakeString(new string[] { m_CommentStr, ",", _Unit.COMMENTRYAKU }, false);
                    }
                    else
                    {
                        commentString = m_CommentStr;
                    }
                }

                //「+n」を付加する処理
                commentString = MakePlusString(commentString, _Unit.PLUS);
                //もう一度コメントを作り直す
                commentString = RemakeCommentString(commentString);

                //『,』ではCSVにした場合の意味が無いので空白に変更
                commentString = commentString.Replace(",", " ");
                mojiretsu.Append(commentString);

                Trace.WriteLine(mojiretsu.ToString());
                // Only the data rows collected in sb are registered; the header in build is kept
                // out of the file body.
                sb.AppendLine(mojiretsu.ToString());
            }

            Trace.WriteLine("▲▲▲プレス終了▲▲▲");

            build.Append(sb.ToString());
            build.AppendLine("▲▲▲プレス終了▲▲▲");

            //プレスデータの登録
            PressRegister(newFileName, sb.ToString());
        }

        /// <summary>
        /// データ（検索用）
        /// </summary>
        /// <returns></returns>
        private List<CM02900DataUnit> GetDataForPressTrack(int kumino)
        {
            // Loads previous-round results for one heat through SEL0601 and wraps each row as a
            // CM02900DataUnit, with the abbreviated comment derived from RCOMMENT by
            // GetCommentString.
            List<CM02900DataUnit> srt = new List<CM02900DataUnit>();

            //当該競技種目グループのデータ
            SQL_SEL0601Parameters _Parameters = new SQL_SEL0601Parameters();
            _Parameters.TAIKAINO = m_TaikaiNo;
            _Parameters.KYOGINO = m_Data.KYOGINO;
            _Parameters.SUBNO = m_Data.SUBNO;
            _Parameters.ROUNDNO = m_Data.PREROUNDNO;
            _Parameters.KUMINO = kumino;

            if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code)
            {
                // The competitor flag is 1 for relays and 0 otherwise, which controls what kind of
                // entry SEL0601 returns for the heat.
                _Parameters.KYOGISYAFLG = 1;
            }
            else
            {
                _Parameters.KYOGISYAFLG = 0;
            }

            SQL_SEL0601 _Data = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL0601(_Parameters);

            //コメント項目の作成
            foreach (SQL_SEL0601Unit _Unit in _Data)
            {
                CM02900DataUnit _CM02900Unit = new CM02900DataUnit(_Unit);

                _CM02900Unit.COMMENTRYAKU = GetCommentString(_Unit.RCOMMENT);

                srt.Add(_CM02900Unit);
            }

            return srt;
        }


		#region メソッド

		/// <summary>
		/// 跳躍・投てき種目 プレス
		/// </summary>
		/// <param name="intParamKumiNo"></param>
		/// <param name="strParamDateTimeNow"></param>
		private void PressThrowJumpOfLength(int intParamKumiNo, string strParamDateTimeNow)
		{
            // Writes the previous-round result list for a length jump or throw heat, using the
            // same sort, header and comment rules as the track writer.
            StringBuilder sb = new StringBuilder();

			StringBuilder build = new StringBuilder();

			List<CM02300DataUnit> list = GetDataForPressThrowJumpOfLength(intParamKumiNo);

			string newFileName = GetPressFileName("C", "R", intParamKumiNo, strParamDateTimeNow);


			#region ソート

			//着順セット
			list.Sort((CM02300DataUnit x, CM02300DataUnit y) =>
			{
				int ret = 0;

				int x_Kesso = (x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : x.SYUKKETU;
				int y_Kesso = (y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : y.SYUKKETU;

				ret = (x_Kesso) - (y_Kesso);
				if (ret != 0)
				{
					return ret;
				}
				int x_Jyuni = (x.JYUNI == 0) ? int.MaxValue : x.JYUNI;
				int y_Jyuni = (y.JYUNI == 0) ? int.MaxValue : y.JYUNI;

				ret = (x_Jyuni) - (y_Jyuni);
				if (ret != 0)
				{
					return ret;
				}

				return x.LANE - y.LANE;

			});

			#endregion

			Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼");

			build.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼");

			build.AppendLine("FileName:" + newFileName);

			//記録区分の取得
			int rkbn = m_Data.KIROKUKUBUN;

			//文字列の作成
			foreach (CM02300DataUnit _Unit in list)
			{
				StringBuilder mojiretsu = new System.Text.StringBuilder();

				// Unlike the track writer, there is no relay branch here, so the identifier is
				// always the competitor number.
				mojiretsu.Append(_Unit.KYOGISYANO);

				//カンマ
				mojiretsu.Append(",");

				//レーン
				mojiretsu.Append(_Unit.LANE);

				//カンマ
				mojiretsu.Append(",");

				//順位
				mojiretsu.Append(_Unit.JYUNI == 0 ? string.Empty : _Unit.JYUNI.ToString());

				//カンマ
				mojiretsu.Append(",");

				//記録
				mojiretsu.Append(MakeKirokuStringForPressThrowJumpOfLength(_Unit.KIROKU, rkbn));

				//カンマ
				mojiretsu.Append(",");

				//風
				mojiretsu.Append(MakeKazeString(_Unit.KAZE));

				//カンマ
				mojiretsu.Append(",");

				//得点
				mojiretsu.Append(_Unit.TOKUTEN == 0 ? string.Empty : _Unit.TOKUTEN.ToString());

				//カンマ
				mojiretsu.Append(",");

				//コメント
				string commentString = string.Empty;
				if (_Unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					if (_Unit.COMMENTRYAKU.Length > 0)
					{
						commentString = MakeString(new string[] { m_CommentStr, ",", _Unit.COMMENTRYAKU }, false);
					}
					else
					{
						commentString = m_CommentStr;
					}
				}
				else
				{
					commentString = _Unit.COMMENTRYAKU;
				}

				//「+n」を付加する処理
				commentString = MakePlusString(commentString, _Unit.PLUS);
				//もう一度コメントを作り直す
				commentString = RemakeCommentString(commentString);

				//『,』ではCSVにした場合の意味が無いので空白に変更
				commentString = commentString.Replace(",", " ");
				mojiretsu.Append(commentString);

				Trace.WriteLine(mojiretsu.ToString());
				sb.AppendLine(mojiretsu.ToString());
			}

			Trace.WriteLine("▲▲▲プレス終了▲▲▲");

			build.Append(sb.ToString());
			build.AppendLine("▲▲▲プレス終了▲▲▲");

			//プレスデータの登録
			this.PressRegister(newFileName, sb.ToString());
		}

		/// <summary>
		/// 跳躍・投てき　記録文字列作成
		/// </summary>
		/// <param name="kiroku"></param>
		/// <param name="kirokukubun"></param>
		/// <returns></returns>
		private string MakeKirokuStringForPressThrowJumpOfLength(decimal kiroku, int kirokukubun)
		{
			//未設定
			if (kiroku == new decimal(0))
			{
				// Zero gives an empty field and the three negative codes below each map to a
				// single symbol; any other negative value also falls through to an empty field.
				return string.Empty;
			}
			//欠場
			if (kiroku == new decimal(-3))
			{
				return "/";
			}
			//放棄
			if (kiroku == new decimal(-1))
			{
				return "*";
			}
			//無効試技
			if (kiroku == new decimal(-2))
			{
				return "-";
			}
			//通常記録
			if (kiroku > new decimal(0))
			{
				// A positive record is split by RecordConverter with flag 0; the first part is
				// padded to 3 digits and the second to 2, so parts "7" and "5" give "00705". This
				// step needs at least two parts, and any further parts are joined unpadded.
				string[] _ret = RecordConverter.ConvertToStringArray(kirokukubun, 0, kiroku);

				//ゼロ詰め
				_ret[0] = _ret[0].PadLeft(3, '0');
				_ret[1] = _ret[1].PadLeft(2, '0');

				return string.Join("", _ret);
			}

			return string.Empty;
		}

		/// <summary>
		/// データ（検索用）
		/// </summary>
		/// <returns></returns>
		private List<CM02300DataUnit> GetDataForPressThrowJumpOfLength(int intParamKumiNo)
		{
            // Loads previous-round results for one heat through SEL062e with ROUNDNO_PRE set to
            // -1. For each competitor it also loads that lane's attempts through SEL062f, so there
            // is one extra query per returned row.
            List<CM02300DataUnit> srt = new List<CM02300DataUnit>();

			//当該競技種目グループのデータ
			SQL_SEL062eParameters _Parameters = new SQL_SEL062eParameters();
			_Parameters.TAIKAINO = m_TaikaiNo;
			_Parameters.KYOGINO = m_Data.KYOGINO;
			_Parameters.SUBNO = m_Data.SUBNO;		
			_Parameters.ROUNDNO = m_Data.PREROUNDNO;
			_Parameters.KUMINO = intParamKumiNo;
			_Parameters.ROUNDNO_PRE = -1;

			SQL_SEL062e _Data = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL062e(_Parameters);

			//コメント項目の作成
			foreach (SQL_SEL062eUnit _Unit in _Data)
			{
				CM02300DataUnit _CM02300Unit = new CM02300DataUnit(_Unit);

				_CM02300Unit.COMMENTRYAKU = GetCommentString(_Unit.RCOMMENT);

				var sub = new List<CM02300DataUnitSub>();

				//当該競技種目グループのデータ
				SQL_SEL062fParameters _SQL_SEL062fParameters = new SQL_SEL062fParameters();
				_SQL_SEL062fParameters.TAIKAINO = m_TaikaiNo;
				_SQL_SEL062fParameters.KYOGINO = m_Data.KYOGINO;
				_SQL_SEL062fParameters.SUBNO = m_Data.SUBNO;
				_SQL_SEL062fParameters.ROUNDNO = m_Data.PREROUNDNO;
				_SQL_SEL062fParameters.KUMINO = intParamKumiNo;
				_SQL_SEL062fParameters.LANE = _CM02300Unit.LANE;

				SQL_SEL062f _SQL_SEL062fData = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL062f(_SQL_SEL062fParameters);

				// Six attempt slots with SIGINO 1 to 6 are created first, so attempts that have no
				// data still appear as empty slots.
				for (int i = 0; i < 6; i++)
				{
					CM02300DataUnitSub _unit = new CM02300DataUnitSub();

					_unit.SIGINO = i + 1;

					sub.Add(_unit);
				}

				foreach (SQL_SEL062fUnit _Unit1 in _SQL_SEL062fData)
				{
					// Each attempt row is placed in slot SIGINO - 1, so SIGINO must be between 1
					// and 6; a later row with the same SIGINO overwrites the earlier one, and the
					// slot is also stamped with the competitor number.
					sub[_Unit1.SIGINO - 1].SetData(_Unit1);
					sub[_Unit1.SIGINO - 1].KYOGISYANO = _Unit.KYOGISYANO;
				}

				_CM02300Unit.SIGILIST = sub;

				srt.Add(_CM02300Unit);
			}

			return srt;
		}
		#endregion

		#endregion
	}
	#endregion

}
