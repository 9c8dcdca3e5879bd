/*
 * Handles the button, search and radio events of the CM01700 page, editing per-kumi lane
 * assignments held in m_List and recording the edits in m_AddKyogisyaList, m_DeleteList and
 * m_AddKumiList. The add, delete and blank-lane handlers follow the same steps. Each needs a
 * clicked grid row and m_LastClickKumi, looks up the kumi's event state in m_KumiKyogiFlgList,
 * refuses edits once results exist, renumbers lanes on the array from GetLaneOrderAndBlank or
 * GetLaneOrder, and redraws with SetKumiwakeDataGridViewFor1940. Adding an entrant goes through
 * the CM05000 dialog, which gets its inputs from that page's shared data and returns the chosen
 * entrant through the same storage. Every handler except btnAddKumi_Click catches all exceptions
 * and only sends them to the trace log.
 */
namespace MiteVio.DRADEBEX.CM01700
{
    using MiteVio.DRADEBEX.ClientUtilities;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Adds an entrant at the selected lane of m_LastClickKumi. It checks the kumi state and
        /// opens CM05000 to pick an entrant. It then re-checks the returned lane against the lane
        /// limits and empty slots, shifts the lanes of that kumi, fetches the entrant's previous
        /// record and ranking, and merges the entrant into m_List. Each rejected lane check shows a
        /// warning and calls this method again with this as sender, reopening the dialog until a
        /// valid lane is picked or the dialog closes without OK.
        /// </summary>
        private void OnClickButtonAddKyogisya(object sender, EventArgs e)
        {
            try
            {
                // Both a nonzero clicked kumi and a selected row in the last clicked grid are
                // required, because the lane number is read from the first selected row further
                // down.
                if (m_LastClickKumi == 0 || m_LastClickGrid == null || m_LastClickGrid.SelectedRows.Count == 0)
                {
                    return;
                }

                // Each m_KumiKyogiFlgList entry is an int pair: index 0 holds the kumi number and
                // index 1 its event state code. Find returns null when the clicked kumi has no
                // entry, which the warning below reports together with m_Data.KUMISU.
                int[] aryCM01700Data_KumiInf = m_KumiKyogiFlgList.Find(n => n[0] == m_LastClickKumi);

                if (aryCM01700Data_KumiInf == null)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG00",
                        "組数が" + m_Data.KUMISU + "のため、" +
                        m_LastClickKumi + "組は編集できません");
                    return;
                }

                //「追加」ボタン押下時メッセージ ・・・ start

                //記録・結果が入力されていない
                if (aryCM01700Data_KumiInf[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                {
                    //リレーの場合
                    if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code
                        || m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code
                        || m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("RoadRace")).Code)
                    {
                        // Once the state is anything but Incomplete, Relay, LongRelayRace and
                        // RoadRace events refuse edits outright. Other events are refused only for
                        // Completed or CompletedAll in the next branch, so their remaining
                        // non-Incomplete states fall through.
                        PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています。");
                        return;
                    }
                    else if (aryCM01700Data_KumiInf[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code)
                            || aryCM01700Data_KumiInf[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code))
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が確定されています。");
                        return;

                    }

                    // Recursive retries pass this instead of the button as sender, so the
                    // high-jump caution appears only on the real button click, not each time the
                    // dialog is reopened after a rejected lane.
                    if (sender.Equals(buttonAddKyogisya))
                    {
                        //競技名が 高跳 または 混成競技(高跳の場合)
                        if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfHeight")).Code ||
                            (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code &&
                             m_Data.SUBSYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfHeight")).Code))
                        {
                            //「設定対象とする競技者には十分にご注意ください」と表示する
                            PrimaryGears.ShowInformation("CM01700_MSG99",
                                "設定対象とする競技者には十分にご注意ください。\r\n" +
                                "※「高さの跳躍種目」においては、「既に記録がある組」に対し競技者を\r\n" +
                                "\u3000新たにレーン設定した場合、その後に修正目的等でこの画面内にある\r\n" +
                                "\u3000「削除機能」を使用しての削除処理が行えません。");
                        }
                    }

                }

                //グリッドからレーン番号を取得
                DataGridViewRow dr = m_LastClickGrid.SelectedRows[0];
                // Cell 0 of the selected row holds the lane number, which is sent to CM05000 as
                // the proposed lane.
                int iLaneNumber = Convert.ToInt32(dr.Cells[0].Value);

                //呼び出し情報作成
                SharedData CM05000 = PrimaryGears.GetSharedData("CM05000");

                // The KUMI, LANE and SYUMOKUKUBUN set here, plus the DATA, FROM_YOBIDASHI_FLAG,
                // LIST and KYOGINO keys set below, are the inputs handed to CM05000 through its
                // Volatilly storage.
                var CM01700AndCM05000Param = new CM01700AndCM05000Data();
                CM01700AndCM05000Param.KUMI = m_LastClickKumi;
                CM01700AndCM05000Param.LANE = iLaneNumber;
                CM01700AndCM05000Param.SYUMOKUKUBUN = m_Data.SYUMOKUKUBUN;


                CM05000.Volatilly.SetValue("DATA", CM01700AndCM05000Param);
                CM05000.Volatilly.SetValue("FROM_YOBIDASHI_FLAG", true);
                CM05000.Volatilly.SetValue("LIST", m_List);
                CM05000.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);

                //CM05000を呼び出し
                DialogResult ret = PrimaryGears.ShowDialog("CM05000");

                //戻り値があるとき
                if (System.Windows.Forms.DialogResult.OK == ret)
                {

                    // The result is read back from the same DATA key. The as cast yields null when
                    // that key holds anything other than a CM01700AndCM05000Data, and the add is
                    // then abandoned.
                    SharedData CM05000Info = PrimaryGears.GetSharedData("CM05000");

                    CM01700AndCM05000Data CM01700AndCM05000Ret
                        = CM05000Info.Volatilly["DATA"] as CM01700AndCM05000Data;

                    //戻り値が取得できないときは以下の処理を行わない
                    if (null == CM01700AndCM05000Ret)
                    {
                        return;
                    }

                    //追加競技者情報（たすき情報なし）
                    CM01700DataUnit CM01700Data_Work = new CM01700DataUnit();

                    // Fields are taken from the returned data, so the KUMI and LANE used from here
                    // on are those that come back from CM05000, not the row selected before the
                    // dialog opened.
                    CM01700Data_Work.KYOGISYANO = CM01700AndCM05000Ret.KYOGISYANO;
                    CM01700Data_Work.KYOGISYAMEI = CM01700AndCM05000Ret.KYOGISYAMEI;
                    CM01700Data_Work.KYOGISYAKANA = CM01700AndCM05000Ret.KYOGISYAKANA;
                    CM01700Data_Work.KUMI = CM01700AndCM05000Ret.KUMI;
                    CM01700Data_Work.LANE = CM01700AndCM05000Ret.LANE;
                    CM01700Data_Work.GAKUNEN = CM01700AndCM05000Ret.GAKUNEN;
                    CM01700Data_Work.SEINEN = CM01700AndCM05000Ret.SEINEN;
                    CM01700Data_Work.NUMBER1 = CM01700AndCM05000Ret.NUMBER1;
                    CM01700Data_Work.NUMBER2 = CM01700AndCM05000Ret.NUMBER2;
                    CM01700Data_Work.SYOZOKUNO = CM01700AndCM05000Ret.SYOZOKUNO;
                    CM01700Data_Work.SYOZOKUMEI = CM01700AndCM05000Ret.SYOZOKUMEI;
                    CM01700Data_Work.SYOZOKUTINO = CM01700AndCM05000Ret.SYOZOKUTINO;
                    CM01700Data_Work.SYOZOKUTIMEI = CM01700AndCM05000Ret.SYOZOKUTIMEI;
                    CM01700Data_Work.KOJINSYOZOKUTIMEI = CM01700AndCM05000Ret.KOJINSYOZOKUTIMEI;

                    CM01700DataUnit[] aryCM01700Data_LaneInf = null;

                    if (IsLaneAri())
                    {
                        // In lane mode a slot count of inputLaneNum - inputStartLane + 1 is
                        // passed: 8 lanes starting at lane 1 give 8, and 9 lanes starting at lane
                        // 2 also give 8. Otherwise the overload without a count is used. Entries
                        // whose KYOGISYANO is 0 are treated below as empty lanes.
                        aryCM01700Data_LaneInf = GetLaneOrderAndBlank(CM01700Data_Work.KUMI,
                                (Int32)inputLaneNum.Value - (Int32)inputStartLane.Value + 1);
                    }
                    else
                    {
                        aryCM01700Data_LaneInf = GetLaneOrderAndBlank(CM01700Data_Work.KUMI);
                    }

                    // Whether this kumi already has records decides below whether the entrant may
                    // only go into an empty slot.
                    bool bKumiKirokuFlg = IsKirokuAriByKumiNo(CM01700Data_Work.KUMI);
                    if (IsLaneAri())
                    {
                        if (CM01700Data_Work.LANE < inputStartLane.Value)
                        {

                            // In lane mode a returned lane below inputStartLane is rejected and
                            // the dialog is reopened.
                            PrimaryGears.ShowWarning("CM01700_MSG00", "レーンが開始レーンよりも前に設定されています");
                            //再起的に実行することでメッセージを表示し再入力する
                            OnClickButtonAddKyogisya(this, EventArgs.Empty);
                            // The recursive call does the whole add on its own, so this call must
                            // stop here instead of going on with the rejected lane.
                            return;
                        }

                        /* 空きレーン検索フラグ
                         * 記録様式が記録ありで、呼び出し競技者のが"0"でない場合競技者追加はエラーにするため、
                         * それを回避するためのフラグ
                         */

                        bool allSpaceLaneFlg = false;
                        // allSpaceLaneFlg becomes true only when an entry on exactly the target
                        // lane exists with KYOGISYANO 0, meaning the entrant would fill an
                        // existing empty slot.
                        for (int i = 0; i < aryCM01700Data_LaneInf.Length; i++)
                        {
                            if (aryCM01700Data_LaneInf[i].LANE == CM01700Data_Work.LANE &&
                                aryCM01700Data_LaneInf[i].KYOGISYANO == 0)
                            {
                                allSpaceLaneFlg = true;
                                break;
                            }
                        }

                        //レーン数をオーバー
                        if (!allSpaceLaneFlg && (inputLaneNum.Value - 1) < (aryCM01700Data_LaneInf[aryCM01700Data_LaneInf.Length - 1].LANE + 1)
                            && aryCM01700Data_LaneInf[aryCM01700Data_LaneInf.Length - 1].KYOGISYANO != 0)
                        {
                            // The add is rejected when the target is not an empty slot, the last
                            // entry's LANE is at least inputLaneNum - 1, and that last entry is
                            // occupied. With inputLaneNum 8, a last occupied entry on lane 7 or 8
                            // blocks the add.
                            PrimaryGears.ShowWarning("CM01700_MSG00", "レーン数をオーバーするためこれ以上追加は行えません");
                            OnClickButtonAddKyogisya(this, EventArgs.Empty);
                            return;
                        }

                        // In a kumi with records, only filling an empty slot is accepted. A target
                        // past the last entry's lane gets the lane-count message, and any other
                        // target gets the message that only empty lanes can be filled.
                        if (bKumiKirokuFlg && !allSpaceLaneFlg)
                        {
                            if (aryCM01700Data_LaneInf[aryCM01700Data_LaneInf.Length - 1].LANE < CM01700Data_Work.LANE)
                            {
                                PrimaryGears.ShowWarning("CM01700_MSG00", "レーン数をオーバーするためこれ以上追加は行えません。\r\n" +
                                                                          "指定したレーン (" + CM01700Data_Work.LANE.ToString() + ") 。");
                                OnClickButtonAddKyogisya(this, EventArgs.Empty);
                                return;
                            }

                            PrimaryGears.ShowWarning("CM01700_MSG00", "指定したレーン (" + CM01700Data_Work.LANE.ToString() + ") には既に競技者が設定されています。\r\n" +
                                                                      "記録がある組への競技者呼出は、空きレーンにのみ行えます。");
                            OnClickButtonAddKyogisya(this, EventArgs.Empty);
                            return;
                        }
                    }

                    /* 空きレーン検索フラグ
                    * 記録様式が記録ありで、呼び出し競技者のが"0"でない場合競技者追加はエラーにするため、
                    * それを回避するためのフラグ
                    */
                    else if (bKumiKirokuFlg)
                    {
                        // Without lane mode the flag is set true on each entry that is not an
                        // occupied match. It is set false on the first entry on the target lane
                        // with a nonzero KYOGISYANO, which ends the loop. So it ends true when no
                        // entrant sits on the target lane, even if no entry has that lane, and
                        // stays false for an empty array. Example: with lane 1 occupied and lane 2
                        // empty, target 2 ends true and target 1 ends false at the first entry.
                        bool allSpaceLaneFlg = false;
                        for (int i = 0; i < aryCM01700Data_LaneInf.Length; i++)
                        {
                            if (aryCM01700Data_LaneInf[i].LANE == CM01700Data_Work.LANE &&
                                aryCM01700Data_LaneInf[i].KYOGISYANO != 0)
                            {
                                allSpaceLaneFlg = false;
                                break;
                            }
                            else
                            {
                                allSpaceLaneFlg = true;
                            }
                        }

                        if (!allSpaceLaneFlg)
                        {
                            PrimaryGears.ShowWarning("CM01700_MSG00", "指定したレーン (" + CM01700Data_Work.LANE.ToString() + ") には既に競技者が設定されています。\r\n" +
                                                                      "記録がある組への競技者呼出は、空きレーンにのみ行えます。");
                            OnClickButtonAddKyogisya(this, EventArgs.Empty);
                            return;
                        }
                    }

                    //リレー以外の場合
                    if (m_Data.SYUMOKUKUBUN != ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code
                       && m_Data.SYUMOKUKUBUN != ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                    {
                        // Relay and LongRelayRace skip this bookkeeping. For other events, an
                        // entrant previously removed is taken off m_DeleteList (first match by
                        // KYOGISYANO) so it is not both deleted and added, and the returned data
                        // is queued in m_AddKyogisyaList.
                        int iRetWork = m_DeleteList.FindIndex(n => n.KYOGISYANO == CM01700AndCM05000Ret.KYOGISYANO);
                        if (iRetWork != -1)
                        {
                            m_DeleteList.RemoveAt(iRetWork);
                        }
                        //追加競技者一覧に格納
                        m_AddKyogisyaList.Add(CM01700AndCM05000Ret);
                    }

                    //レーン位置の並び替え
                    for (int i = 0; i < aryCM01700Data_LaneInf.Length; i++)
                    {
                        /* 挿入位置のレーン番号以上のレーンは番号を繰り下げる
                         *      ・挿入位置のレーン番号 : CM01700Data_Work.LANE 
                         */
                        if (aryCM01700Data_LaneInf[i].LANE > CM01700Data_Work.LANE)
                        {
                            // Makes room at the target lane: entries above the target move up one,
                            // and an occupied entry on the target lane moves up too. The loop
                            // stops at an empty entry on the target lane, so that slot takes the
                            // entrant and the entries after it keep their lanes. Example: with A
                            // on 1, an empty slot on 2 and B on 3, target 2 moves nothing. Target
                            // 1 sends A to 2, the empty slot to 3 and B to 4.
                            aryCM01700Data_LaneInf[i].LANE += 1;
                        }
                        /* 挿入位置の取得
                         *      ・選択されているレーンに情報が無い場合は、そこに挿入を行う
                         */
                        else if (aryCM01700Data_LaneInf[i].LANE == CM01700Data_Work.LANE
                            && aryCM01700Data_LaneInf[i].KYOGISYANO != 0)
                        {
                            aryCM01700Data_LaneInf[i].LANE += 1;
                        }
                        //選択レーンが空きレーンでない場合に挿入先を探す
                        else if (aryCM01700Data_LaneInf[i].LANE == CM01700Data_Work.LANE
                            && aryCM01700Data_LaneInf[i].KYOGISYANO == 0)
                        {
                            break;
                        }
                    }

                    /*前回記録の取得*/
                    //通常ラウンドの場合
                    if (m_Data.PREROUNDNO <= 0)
                    {
                        // A PREROUNDNO of zero or below looks up the entrant's record with
                        // SQL_SEL0332 by TAIKAINO, KYOGINO and KYOGISYANO. The result is used only
                        // when exactly one row comes back; otherwise KIROKUFLG, EXTEND2 and KIROKU
                        // stay unset.
                        SQL_SEL0332 sqlSel0332Result =
                            ProgramOrganization.ExecuteSQL_SEL0332(
                            new SQL_SEL0332Parameters
                            {
                                TAIKAINO = m_TaikaiNo,
                                KYOGINO = m_Data.KYOGINO,
                                KYOGISYANO = CM01700Data_Work.KYOGISYANO
                            });

                        if (sqlSel0332Result.Items.Length == 1)
                        {
                            // int.MinValue from the query is stored as 0, and EXTEND2 carries the
                            // same flag as text. A flag of int.MinValue therefore yields KIROKUFLG
                            // 0 and EXTEND2 "0".
                            CM01700Data_Work.KIROKUFLG =
                                (sqlSel0332Result[0].KIROKUFLG == int.MinValue ? 0 : sqlSel0332Result[0].KIROKUFLG);
                            CM01700Data_Work.EXTEND2 = CM01700Data_Work.KIROKUFLG.ToString();
                            CM01700Data_Work.KIROKU = sqlSel0332Result[0].KIROKU;
                        }
                    }
                    //アドバンスラウンドの場合
                    else
                    {
                        // A positive PREROUNDNO queries that previous round with SQL_SEL0333,
                        // adding SUBNO and ROUNDNO to the key. Its RANK, EXTEND2 and KIROKU are
                        // copied only when exactly one row returns.
                        SQL_SEL0333 sqlSel0333Result =
                            ProgramOrganization.ExecuteSQL_SEL0333(
                            new SQL_SEL0333Parameters
                            {
                                TAIKAINO = m_TaikaiNo,
                                KYOGINO = m_Data.KYOGINO,
                                SUBNO = m_Data.SUBNO,
                                KYOGISYANO = CM01700Data_Work.KYOGISYANO,
                                ROUNDNO = m_Data.PREROUNDNO
                            });

                        if (sqlSel0333Result.Items.Length == 1)
                        {
                            CM01700Data_Work.RANKING = sqlSel0333Result[0].RANK;
                            CM01700Data_Work.EXTEND2 = sqlSel0333Result[0].EXTEND2;
                            CM01700Data_Work.KIROKU = sqlSel0333Result[0].KIROKU;
                        }
                    }

                    // Only a PREROUNDNO of exactly 0 assigns a ranking here. Negative values take
                    // the SQL_SEL0332 branch above but leave RANKING unset, and positive values
                    // keep the RANK from SQL_SEL0333.
                    if (m_Data.PREROUNDNO == 0)
                    {
                        //成績順位の編集
                        m_List.Sort((x, y) => y.RANKING - x.RANKING);
                        //記録が登録されている限りランクを取得
                        if (m_List.Count > 0)
                        {
                            //ランキングが登録されている かつ　記録が空の時
                            //ランキングの最大値の値を設定
                            if (m_List[0].RANKING != 0 && m_List[0].KIROKU == 0)
                            {
                                // m_List was just sorted by descending RANKING, so m_List[0] holds
                                // the largest ranking. If that entry has a ranking but KIROKU 0,
                                // the entrant shares it; otherwise the entrant gets one more.
                                // Example: rankings 3, 2, 1 with a record on the 3 give 4, and
                                // without a record on the 3 give 3. This sort reorders m_List
                                // until the CompareKumi sort below.
                                CM01700Data_Work.RANKING = m_List[0].RANKING;
                            }
                            //その他
                            else
                            {
                                CM01700Data_Work.RANKING = m_List[0].RANKING + 1;
                            }
                        }
                        else
                        {
                            //直後に呼び出した選手は1位として設定
                            CM01700Data_Work.RANKING = 1;
                        }
                    }

                    // Every entrant that reaches this point is marked IS_MIKUMIWAKE, whether it is
                    // merged into an existing entry or appended.
                    CM01700Data_Work.IS_MIKUMIWAKE = true;

                    //メインリストに登人
                    //もともと要素が存在し上書き
                    CM01700DataUnit work = m_List.Find(n => n.KYOGISYANO == CM01700Data_Work.KYOGISYANO);
                    // When m_List already holds this KYOGISYANO, only KUMI, LANE and IS_MIKUMIWAKE
                    // are copied onto the existing entry. The record and ranking just fetched are
                    // not applied, and the new unit is discarded.
                    if (work != null)
                    {
                        work.KUMI = CM01700Data_Work.KUMI;
                        work.LANE = CM01700Data_Work.LANE;
                        work.IS_MIKUMIWAKE = CM01700Data_Work.IS_MIKUMIWAKE;
                    }
                    //新規追加
                    else
                    {
                        m_List.Add(CM01700Data_Work);
                    }

                    //ソート順変更　組昇順→レーン昇順にソート
                    m_List.Sort(CompareKumi);

                    //画面閉じて
                    //ここまで来たら画面表示する物だけを正しく入れるのじゃ
                    SetKumiwakeDataGridViewFor1940();

                    // After the redraw, the row below the grid's current row is selected, moving
                    // the selection down one lane. Nothing is selected explicitly when the current
                    // row is the last.
                    int iIndex = m_LastClickGrid.CurrentRow.Index;
                    if (m_LastClickGrid.Rows.Count > iIndex + 1)
                    {
                        m_LastClickGrid.Rows[iIndex + 1].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is only written to the trace log. Changes already made to m_List,
                // the lane entries, m_DeleteList or m_AddKyogisyaList before it stay in place.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Removes the entrant at the selected lane of m_LastClickKumi. Unlike the add handler, an
        /// unknown kumi returns without a warning. The selected lane is matched against the
        /// GetLaneOrderAndBlank array and the entry is handled in one of three ways. Mixed events
        /// move it to kumi 0 or flag it. Relay and LongRelayRace only drop it from m_List. Other
        /// events also queue it in m_DeleteList. In a kumi without records, the entries after it
        /// move down one lane; in a kumi with records, lanes keep their numbers.
        /// </summary>
        private void OnClickButtonDeleteKyogisya(object sender, EventArgs e)
        {
            try
            {
                //グリッドをクリックしていない場合表示されているグリッド、クリックしていない場合表示されているグリッド
                if (m_LastClickGrid == null || m_LastClickKumi == 0)
                {
                    return;
                }
                //削除する選手が選択されていない場合return
                if (m_LastClickGrid.SelectedRows.Count == 0)
                {
                    return;
                }

                int[] aryCM01700Data_KumiInf = m_KumiKyogiFlgList.Find(n => n[0] == m_LastClickKumi);

                if (aryCM01700Data_KumiInf == null)
                {
                    return;
                }
                //「削除」ボタン押下時メッセージ ・・・ start

                //記録・結果が入力されていない
                if (aryCM01700Data_KumiInf[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                {
                    //リレーの場合
                    if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code
                        || m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code
                        || m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("RoadRace")).Code)
                    {
                        // Same state rules as the add handler: relay-type events are blocked for
                        // any state other than Incomplete, and other events only for Completed and
                        // CompletedAll.
                        PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています。");
                        return;
                    }
                    else if (aryCM01700Data_KumiInf[1].Equals(
                            GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code) ||
                        aryCM01700Data_KumiInf[1].Equals(
                            GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code))
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が確定されています。");
                        return;
                    }
                }

                // The array is fetched without a slot count even in lane mode, and the entry is
                // located by lane number. Selecting a lane with no entry in this array therefore
                // ends in the invalid-data error below.
                CM01700DataUnit[] aryCM01700Data_LaneInf = GetLaneOrderAndBlank(m_LastClickKumi);

                DataGridViewRow dr = m_LastClickGrid.SelectedRows[0];
                int iLaneNumber = Convert.ToInt32(dr.Cells[0].Value);

                int i = 0;

                // After the loop, i is the index of the first entry on the selected lane, or the
                // array length when none matches.
                for (i = 0; i < aryCM01700Data_LaneInf.Length; i++)
                {
                    if (aryCM01700Data_LaneInf[i].LANE == iLaneNumber)
                    {
                        break;
                    }
                }

                if (i >= aryCM01700Data_LaneInf.Length)
                {
                    PrimaryGears.ShowError("CM01700_MSG08", "選択された競技者は不正なデータのため処理が行えませんでした");
                    return;
                }

                //該当する競技者が記録ありの組に出場しているか
                bool bKumiKirokuFlg = IsKirokuAriByKumiNo(aryCM01700Data_LaneInf[i].KUMI);

                // A lane that already has a result cannot be emptied, even when the kumi as a
                // whole still allows edits.
                if (IsKirokuAriByLaneNo(aryCM01700Data_LaneInf[i].KUMI, aryCM01700Data_LaneInf[i].LANE))
                {
                    PrimaryGears.ShowWarning("CM01700_MSG00", "この競技者は競技結果が入力されています。");
                    return;
                }

                //混成競技の場合
                if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code)
                {
                    if (aryCM01700Data_LaneInf.Length > i)
                    {
                        //記録様式「記録あり」の組に出場していない場合
                        if (!bKumiKirokuFlg)
                        {
                            // In a Mixed kumi without records, the entry stays in m_List with KUMI
                            // and LANE 0 and is not queued in m_DeleteList. Each later entry moves
                            // down one lane, so deleting lane 2 of lanes 1, 2, 3 leaves lanes 1
                            // and 2.
                            aryCM01700Data_LaneInf[i].KUMI = 0;
                            aryCM01700Data_LaneInf[i].LANE = 0;
                        }

                        for (int ii = i + 1; ii < aryCM01700Data_LaneInf.Length; ii++)
                        {
                            //記録様式「記録あり」の組に出場していない場合
                            if (!bKumiKirokuFlg)
                            {
                                aryCM01700Data_LaneInf[ii].LANE = aryCM01700Data_LaneInf[ii].LANE - 1;
                            }
                        }

                        //記録ありの組は空き（物理削除に必要な情報を保持した空データ）
                        if (bKumiKirokuFlg)
                        {
                            //空きレーン化
                            aryCM01700Data_LaneInf[i].IS_DELETE_FOR_KIROKUARI = true;
                            //削除リストに追加
                            m_DeleteList.Add(aryCM01700Data_LaneInf[i]);

                            //メインリストから削除
                            int iWork = m_List.IndexOf(aryCM01700Data_LaneInf[i]);
                            // In a Mixed kumi with records, the entry is flagged
                            // IS_DELETE_FOR_KIROKUARI, queued in m_DeleteList and removed from
                            // m_List by reference. The lanes after it keep their numbers, so the
                            // vacated lane stays empty.
                            if (iWork != -1)
                            {
                                m_List.RemoveAt(iWork);
                            }
                        }
                    }
                    else
                    {
                        PrimaryGears.ShowError("CM01700_MSG08", "選択された競技者は不正なデータのため処理が行えませんでした");
                    }
                }
                else
                {
                    if (aryCM01700Data_LaneInf.Length > i)
                    {
                        //要素数-1以下格納する前にレーン番号の更新
                        for (int ii = i + 1; ii < aryCM01700Data_LaneInf.Length; ii++)
                        {
                            //記録様式「記録あり」の組に出場していない場合
                            if (!bKumiKirokuFlg)
                            {
                                // Lane renumbering happens before the removal and only in a kumi
                                // without records. Example: lanes 1, 2, 3 with lane 1 deleted
                                // become 1 and 2.
                                aryCM01700Data_LaneInf[ii].LANE = aryCM01700Data_LaneInf[ii].LANE - 1;
                            }
                        }

                        //リレーの場合は削除リストへ格納しない
                        if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code
                           || m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                        {
                            // Relay and LongRelayRace entries are only removed from m_List by
                            // reference. They are never queued in m_DeleteList or looked up in
                            // m_AddKyogisyaList.
                            int iWork = m_List.IndexOf(aryCM01700Data_LaneInf[i]);
                            if (iWork != -1)
                            {
                                m_List.RemoveAt(iWork);
                            }
                        }
                        //競技の場合
                        else
                        {
                            //追加競技者リストから削除
                            int iRetWork = m_AddKyogisyaList.FindIndex(n => n.KYOGISYANO == aryCM01700Data_LaneInf[i].KYOGISYANO);
                            // An entrant queued earlier by the add handler is dropped from
                            // m_AddKyogisyaList by KYOGISYANO, first match only.
                            if (iRetWork != -1)
                            {
                                m_AddKyogisyaList.RemoveAt(iRetWork);
                            }

                            // An entry not found in m_List by reference is neither queued nor
                            // removed. Otherwise it is flagged IS_DELETE_FOR_KIROKUARI when the
                            // kumi has records, queued in m_DeleteList and then removed.
                            int iWork = m_List.IndexOf(aryCM01700Data_LaneInf[i]);
                            if (iWork != -1)
                            {
                                //記録ありの組は空き
                                if (bKumiKirokuFlg)
                                {
                                    //空きレーン化
                                    aryCM01700Data_LaneInf[i].IS_DELETE_FOR_KIROKUARI = true;
                                }
                                //削除リストに追加
                                m_DeleteList.Add(aryCM01700Data_LaneInf[i]);
                                m_List.RemoveAt(iWork);
                            }
                        }
                    }
                    else
                    {
                        PrimaryGears.ShowError("CM01700_MSG08", "選択された競技者は不正なデータのため処理が行えませんでした");
                    }
                }

                // The grid is redrawn without re-sorting m_List, unlike the add and blank-lane
                // handlers.
                SetKumiwakeDataGridViewFor1940();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        //空きレーン追加ボタンをクリックしたとき
        private void buttonAddSpaceLane_Click(object sender, EventArgs e)
        {
            // Inserts an empty lane at the selected row by moving the entry on that lane, and
            // every entry after it in the array, up one lane. m_AddKyogisyaList and m_DeleteList
            // are not touched, so the gap exists only in the lane numbers of the entries.
            try
            {
                //グリッドをクリックしていない場合表示されているグリッド、クリックしていない場合表示されているグリッド
                if (m_LastClickGrid == null || m_LastClickKumi == 0)
                {
                    return;
                }

                //レーンが選択されていない場合return
                if (m_LastClickGrid.SelectedRows.Count == 0)
                {
                    return;
                }

                int[] aryCM01700Data_KumiInf = m_KumiKyogiFlgList.Find(n => n[0] == m_LastClickKumi);

                if (aryCM01700Data_KumiInf == null)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG00",
                        "組数が" + m_Data.KUMISU + "のため、" +
                        m_LastClickKumi + "組は編集できません");
                    return;
                }
                //記録・結果が入力されていない
                if (aryCM01700Data_KumiInf[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                {
                    // Here a non-Incomplete state blocks the insert only when IsResultAri reports
                    // results for the kumi. The relay and Completed checks of the add and delete
                    // handlers are not applied.
                    if (IsResultAri(m_LastClickKumi))
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています");
                        return;
                    }
                }

                // The array without blanks serves the overflow check: in lane mode the insert is
                // blocked when the last lane plus one exceeds inputLaneNum. With 8 lanes, a last
                // entry on lane 8 gives 8 < 9 and is rejected, while a last entry on lane 7 gives
                // 8 < 8, which is false, and is allowed. An empty array skips the check.
                // Non-numeric text in inputLaneNum throws, and the exception is only logged.
                CM01700DataUnit[] aryCM01700Data_LaneInf = GetLaneOrder(m_LastClickKumi);
                DataGridViewRow dr = m_LastClickGrid.SelectedRows[0];
                int iLaneNumber = Convert.ToInt32(dr.Cells[0].Value);

                //レーン数が有り　かつ　空きレーンが最終レーン+1と等しいとき
                if (IsLaneAri() && aryCM01700Data_LaneInf.Length > 0
                    && Convert.ToInt32(inputLaneNum.Text) < (aryCM01700Data_LaneInf[aryCM01700Data_LaneInf.Length - 1].LANE + 1))
                {
                    PrimaryGears.ShowWarning("CM01700_MSG00", "レーン数をオーバーするためこれ以上追加は行えません");
                    return;
                }

                // The array is fetched again, with blanks, for the renumbering below.
                aryCM01700Data_LaneInf = GetLaneOrderAndBlank(m_LastClickKumi);

                //レーン位置の並び替え
                for (int i = 0; i < aryCM01700Data_LaneInf.Length; i++)
                {
                    if (aryCM01700Data_LaneInf[i].LANE == iLaneNumber)
                    {
                        // The position in the array, not the lane value, decides which entries
                        // shift: with entries on 1, 2 and 3 and lane 2 selected, they become 1, 3
                        // and 4. When no entry is on the selected lane, nothing moves.
                        for (int ii = i; ii < aryCM01700Data_LaneInf.Length; ii++)
                        {
                            aryCM01700Data_LaneInf[ii].LANE = aryCM01700Data_LaneInf[ii].LANE + 1;
                        }
                        break;
                    }
                }

                //ソート順変更　組昇順→レーン昇順にソート
                m_List.Sort(CompareKumi);
                SetKumiwakeDataGridViewFor1940();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// ボタン「新規（競技者）」のクリックイベント処理
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント情報</param>
        private void btnKyougisha_Shinki_Click(object sender, EventArgs e)
        {
            // Registration itself happens in InsertKyougishaInfFromButton; any exception it throws
            // is only logged.
            try
            {
                //API：新規登録
                InsertKyougishaInfFromButton();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// ボタン「修正（競技者）」のクリックイベント処理
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント情報</param>
        private void btnKyougisha_Shuusei_Click(object sender, EventArgs e)
        {
            // The update itself happens in UpdateKyougishaInfFromButton; any exception it throws
            // is only logged.
            try
            {
                //API：修正登録
                UpdateKyougishaInfFromButton();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void btnAddKumi_Click(object sender, EventArgs e)
        {
            // frmAddKumi opens with the current KUMISU, SYUMOKUKUBUN and the KAISI, SYOSYU and
            // BASYO of m_LastKumiInf. This handler has no try-catch, so an exception here
            // propagates to the caller.
            var frmDlg = new frmAddKumi(m_Data.KUMISU, m_Data.SYUMOKUKUBUN, m_LastKumiInf.KAISI, m_LastKumiInf.SYOSYU, m_LastKumiInf.BASYO);
            var dr = frmDlg.ShowDialog();
            
            if (dr == DialogResult.OK)
            {

                int kumisuChange = frmDlg.KUMI_CHANGE;

                // The change is applied only when KUMI_CHANGE exceeds the number of
                // m_KumiKyogiFlgList entries; otherwise, as on cancel, nothing changes. Example: 3
                // entries and KUMI_CHANGE 4 give addKumiCount 1.
                int addKumiCount = kumisuChange - m_KumiKyogiFlgList.Count;

                if (addKumiCount > 0)
                {
                    // The new heat starts in the incomplete event state, so the heat guards treat
                    // it as open.
                    m_KumiKyogiFlgList.Add(
                        new int[] {
                            frmDlg.KUMI_CHANGE,
                            GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code });

                    // KUMISU and the viewKumisu label take the value of KUMI_CHANGE, which also
                    // numbers the entry just appended.
                    m_Data.KUMISU = frmDlg.KUMI_CHANGE;

                    viewKumisu.Text = m_Data.KUMISU.ToString();

                    ADD_KUMI_INFO data = new ADD_KUMI_INFO();
                    data.KUMI = frmDlg.KUMI_CHANGE;
                    data.KAISI = frmDlg.KAISI;
                    data.SYOSYU = frmDlg.SYOSYU;
                    data.BASYO = frmDlg.BASYO;

                    // The new kumi's KAISI, SYOSYU and BASYO are queued in m_AddKumiList, and
                    // m_LastKumiInf is updated so the next frmAddKumi dialog opens with these
                    // values. RefreshPage then redraws.
                    m_AddKumiList.Add(data);

                    m_LastKumiInf.KUMI = frmDlg.KUMI_CHANGE;
                    m_LastKumiInf.KAISI = frmDlg.KAISI;
                    m_LastKumiInf.SYOSYU = frmDlg.SYOSYU;
                    m_LastKumiInf.BASYO = frmDlg.BASYO;

                    RefreshPage();
                }
            }
        }

        private void txtSaerch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the Enter key, which arrives as a carriage return, starts the search; other
                // keys are left unhandled.
                if (e.KeyChar.Equals('\r'))
                {
                    SearchMain();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the same SearchMain as pressing Enter in the search box.
                SearchMain();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// ラジオボタンのクリック動作
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント情報</param>
        private void rdoSearchByName_Click(object sender, EventArgs e)
        {
            try
            {
                //IPageの配置要素の制御用メソッドを呼び出し
                SetControlModeByChecked((RadioButton)sender);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void txtSaerch_Enter(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues SelectAllTextBox to run after the current Enter event has
                // finished. The focus handling that follows, such as a mouse click placing the
                // caret, therefore does not undo the selection.
                this.BeginInvoke(new System.EventHandler(this.SelectAllTextBox), new object[] { sender, e });
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
    }
}
