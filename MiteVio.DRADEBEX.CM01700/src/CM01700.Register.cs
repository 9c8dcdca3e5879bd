/*
 * Registers the grouping edited on screen into the database when the execute button is clicked,
 * inside one transaction that is committed only at the end of its block. It first checks that at
 * least one entrant has a group or lane and that IsExecuteByDoubleKyougishaInf allows the run,
 * then stores added entrants and the group count and makes two passes from the last group down.
 * The first pass, only for events other than relays and road races, updates or inserts lane rows
 * of groups whose state is none of Incomplete, Completed or CompletedAll. The second rebuilds
 * every Incomplete group: it saves the wind and the 電子レーザー data, deletes the group's old rows and
 * inserts the screen's rows again. It then handles deleted and added entrants, the lane range and
 * the grouping flag. After the commit it requests printing and per-group PDFs and returns to the
 * previous page, while any exception is only logged.
 */
namespace MiteVio.DRADEBEX.CM01700
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.ClientUtilities;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;

    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 組み合わせ登録[実行]ボタンの処理です。
        /// </summary>
        private void OnClickButtonUniondivisionRegist()
        {
            // Holds the wind value that GetFuuryoku reads before a group's wind rows are deleted.
            // It is reset to 0 for each group in the second pass and passed to InsertResult for
            // every lane of that group.
            Decimal kyogiFuuryoku = 0;
            // Row count returned by ExecuteSQL_DEL0601 for the current group. InsertResult runs
            // only when it is above 0, so a group with no earlier wind rows gets no 公認成績 rows.
            int iInsCnt = 0;
            // Row count returned by ExecuteSQL_DEL0602 for the current group. InsertResultSigi
            // runs only when it is above 0.
            int iDelCnt = 0;

            // Filled by GetSigiData in the second pass, once per Incomplete group. It is not
            // cleared between groups, so it keeps entries read for earlier groups when
            // InsertResultSigi uses it.
            Hashtable htDelDataSigi = new Hashtable();	// 組み合わせ再登録後に電子レーザー最高順位決定の利得の更新を実施する
            // Filled by GetSigiData in the first pass, only for high jump lanes that get a new
            // row. It is passed by ref and keeps growing across lanes and groups.
            Hashtable htDelDataTotakyu = new Hashtable();	// 組み合わせ再登録後に電子レーザー最高順位決定の利得の更新を実施する

            try
            {
                // 組分けされた競技者がいない場合はワーニング
                int iCnt = 0;
                // Stops at the first entrant that has a nonzero group or lane. If none has, iCnt
                // ends equal to m_List.Count. An empty list also ends with iCnt 0 == Count, so it
                // leads to the same warning.
                for (iCnt = 0; iCnt < m_List.Count; iCnt++)
                {
                    if (0 != m_List[iCnt].KUMI || 0 != m_List[iCnt].LANE)
                    {
                        break;
                    }
                }

                // Reached with iCnt == Count only when no entrant has a group or lane, so nothing
                // is written to the database.
                if (m_List.Count == iCnt)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG01", "組分けがありません");
                    return;
                }

                // Both Relay and LongRelayRace count as relay here. With this flag set, the first
                // pass is skipped and team orders are inserted in the second pass.
                bool bRelayRace = false;
                if (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code ||
                    this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                {
                    bRelayRace = true;
                }

                // Road races also skip the first pass. Apart from that they go through the same
                // second pass as other events.
                bool bRoadRace = false;
                if (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("RoadRace")).Code)
                {
                    bRoadRace = true;
                }

                // This check runs before the transaction is opened, so a false result leaves the
                // database untouched.
                if (!IsExecuteByDoubleKyougishaInf())
                {
                    return;
                }

                // All database writes up to DataAccessClient.Commit run in this scope. The returns
                // on the group and lane warnings below leave the block before Commit is reached.
                using (MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionScopeHolder trScope = TransactionHelper.Scope)
                {
                    // Added entrants are stored first, then the group count is updated, before any
                    // group row is written.
                    InsertAddKumiInf(); //他ダイアログで追加された競技者情報を競技者情報データベーステーブルに登録

                    // 組数更新処理
                    UpdateRoundKumiSuu();

                    // 組み合わせ結果情報に競技申請情報の競技者No、レーンNoを登録
                    for (int i = this.m_Data.KUMISU; 0 < i; i--)
                    {
                        // The first pass only updates or inserts lane rows of groups that are not
                        // being regrouped. It never deletes rows. Relay and road race events skip
                        // it entirely.
                        if ((false == bRelayRace) && (false == bRoadRace))
                        {
                            // 組順に画面の表示情報を取得
                            CM01700DataUnit[] cm01700Data_LaneInf = GetLaneOrder(i);

                            // Groups with no entrants on screen are skipped here. The second pass
                            // decides whether an empty group is an error.
                            if (0 < cm01700Data_LaneInf.Length)
                            {
                                // Each entry of m_KumiKyogiFlgList holds the group number at index
                                // 0 and its state code at index 1. Find returns the first entry
                                // for group i, or null when the group has no entry, in which case
                                // the group is skipped.
                                int[] kumiWakeIdouJudgementFlag =
                                    this.m_KumiKyogiFlgList.Find((kumikyougi) => { return kumikyougi[0] == i; });

                                if (null != kumiWakeIdouJudgementFlag)
                                {
                                    // レーン情報が入力されている場合
                                    if (IsLaneAri() &&
                                        cm01700Data_LaneInf[cm01700Data_LaneInf.Length - 1].LANE >
                                        Convert.ToInt32(this.inputLaneNum.Text))
                                    {
                                        PrimaryGears.ShowWarning("CM01700_MSG05", "組のレーンが不正です");
                                        return;
                                    }

                                    // Groups in Incomplete state are left to the second pass.
                                    // Groups in Completed or CompletedAll state are not written at
                                    // all.
                                    if (!kumiWakeIdouJudgementFlag[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code) &&
                                        !kumiWakeIdouJudgementFlag[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code) &&
                                        !kumiWakeIdouJudgementFlag[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code))
                                    {
                                        //同じ組に同じレーンのデータがないか、確認を行う
                                        for (int j = 0; j < cm01700Data_LaneInf.Length; j++)
                                        {
                                            // Looks up the row for this group and lane. If a row
                                            // exists, only its entrant number is replaced.
                                            // Otherwise a new row is inserted with attendance set
                                            // to Presence.
                                            DataSet ds = ProgramOrganization.ExecuteSQL_SELb771(new SQL_SELb771Parameters
                                                {
                                                    TAIKAINO = this.m_TaikaiNo,
                                                    KYOGINO = this.m_Data.KYOGINO,
                                                    SUBNO = this.m_Data.SUBNO,
                                                    ROUNDNO = this.m_Data.ROUNDNO,
                                                    KUMINO = i,
                                                    LANE = cm01700Data_LaneInf[j].LANE
                                                }).ResultSet;

                                            // An existing row keeps its other columns, so nothing
                                            // else is written for that lane. The high jump
                                            // handling below runs only for newly inserted rows.
                                            if (ds.Tables[0].Rows.Count > 0)
                                            {
                                                ProgramOrganization.ExecuteSQL_UPD0322(new SQL_UPD0322Parameters
                                                    {
                                                        TAIKAINO = this.m_TaikaiNo,
                                                        KYOGINO = this.m_Data.KYOGINO,
                                                        SUBNO = this.m_Data.SUBNO,
                                                        ROUNDNO = this.m_Data.ROUNDNO,
                                                        KUMINO = i,
                                                        LANE = cm01700Data_LaneInf[j].LANE,
                                                        KYOGISYANO = cm01700Data_LaneInf[j].KYOGISYANO
                                                    });
                                            }
                                            else
                                            {
                                                // 組み合わせ結果情報登録(P_RESULTCOMBINATION)
                                                // 組(KUMINO)[組順]
                                                // レーン(LANE)[画面表示順]
                                                // 競技者(KYOGISYANO)[競技者No]
                                                SQL_INS0301Parameters ins =
                                                    new SQL_INS0301Parameters();

                                                ins.TAIKAINO = this.m_TaikaiNo;
                                                ins.KYOGINO = this.m_Data.KYOGINO;
                                                ins.SUBNO = this.m_Data.SUBNO;
                                                ins.ROUNDNO = this.m_Data.ROUNDNO;
                                                ins.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                                                ins.KUMINO = i;
                                                ins.LANE = cm01700Data_LaneInf[j].LANE;
                                                ins.KYOGISYANO = cm01700Data_LaneInf[j].KYOGISYANO;

                                                // 組み合わせ結果情報(P_RESULTCOMBINATION)に登録
                                                ProgramOrganization.ExecuteSQL_INS0301(ins);

                                                // 公認成績情報の登録は走高跳の場合のみ行う
                                                if (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfHeight")).Code ||
                                                    this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code &&
                                                    this.m_Data.SUBSYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfHeight")).Code)
                                                {
                                                    // These parameters are only used as the key for
                                                    // GetSigiData. ExecuteSQL_DEL0602 is not called with
                                                    // them in this pass.
                                                    SQL_DEL0602Parameters pr01 =
                                                        new SQL_DEL0602Parameters();
                                                    pr01.TAIKAINO = this.m_TaikaiNo;
                                                    pr01.KYOGINO = this.m_Data.KYOGINO;
                                                    pr01.SUBNO = this.m_Data.SUBNO;
                                                    pr01.ROUNDNO = this.m_Data.ROUNDNO;
                                                    pr01.KUMINO = i;

                                                    // Passes Decimal.MaxValue as the wind, where the
                                                    // second pass passes the value read by GetFuuryoku.
                                                    Decimal iKyogiFuuryoku = Decimal.MaxValue;
                                                    // 公認成績情報を作成する
                                                    InsertResult(ins, iKyogiFuuryoku);

                                                    // 電子レーザー最高順位決定の利得のデータを取得
                                                    GetSigiData(pr01, ref htDelDataTotakyu);

                                                    // 電子レーザー最高順位決定の利得を更新
                                                    InsertResultSigi(ins, htDelDataTotakyu);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The second pass runs for every event type. It rebuilds only groups whose
                    // state is Incomplete, again from the last group down.
                    for (int i = this.m_Data.KUMISU; 0 < i; i--)
                    {
                        // The lanes are read before the state check, so GetLaneOrder is called for
                        // every group, including those that are then skipped.
                        CM01700DataUnit[] CM01700Data_LaneInf = GetLaneOrder(i);

                        //今回「未」の組のみ登録処理が動くので、まず、該当組を判定する
                        int[] kumiWakeIdouJudgementFlag =
                            this.m_KumiKyogiFlgList.Find((kumikyougi) => { return kumikyougi[0] == i; });

                        // A group with no entry in m_KumiKyogiFlgList, or with any other state, is
                        // left as it is.
                        if (null != kumiWakeIdouJudgementFlag &&
                            kumiWakeIdouJudgementFlag[1] == GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                        {
                            // Trailing empty groups are trimmed one at a time. For example, with
                            // KUMISU 4 and groups 4 and 3 both empty, i=4 sets KUMISU to 3 and i=3
                            // then sets it to 2. A single empty group 1 with KUMISU 1 matches
                            // neither branch and falls through: its old rows are deleted, nothing
                            // is inserted and its roll call flag is still reset.
                            if (CM01700Data_LaneInf.Length == 0)
                            {
                                //空組
                                if (i == this.m_Data.KUMISU && i > 1)
                                {
                                    // 最終組を空組と判定して、組数を１減らして、次の組へ
                                    this.m_Data.KUMISU -= 1;
                                    // The smaller KUMISU is also used by the PDF loop after the
                                    // commit, so no PDF is requested for the trimmed groups.
                                    continue;
                                }
                                else if (i < this.m_Data.KUMISU)
                                {
                                    // 最終組ではない場合はエラー
                                    PrimaryGears.ShowWarning("CM01700_MSG03", i.ToString() + "組が空組です");
                                    // An empty group in the middle stops the whole registration
                                    // before the commit.
                                    return;
                                }
                            }

                            // レーン情報が入力されている場合
                            if (IsLaneAri() && 0 < CM01700Data_LaneInf.Length)
                            {
                                // 最終レーンの番号が入力されたレーン数より大きければエラー
                                if (CM01700Data_LaneInf[CM01700Data_LaneInf.Length - 1].LANE >
                                    Convert.ToInt32(this.inputLaneNum.Text))
                                {
                                    PrimaryGears.ShowWarning("CM01700_MSG05", "組のレーンが不正です");
                                    return;
                                }
                            }

                            #region 削除される競技者のために行う処理

                            // The steps below must run in this order: read the data that is needed
                            // later, delete the old rows, then insert the screen's rows again.
                            kyogiFuuryoku = 0;

                            // 削除データの電子レーザー最高順位決定の利得を取得するため、削除前にデータを取得しておく
                            iDelCnt = 0;

                            // The same parameters serve first as the GetSigiData key and then for
                            // the delete, so both address the same group.
                            SQL_DEL0602Parameters del6FP8 =
                                new SQL_DEL0602Parameters();
                            del6FP8.TAIKAINO = this.m_TaikaiNo;
                            del6FP8.KYOGINO = this.m_Data.KYOGINO;
                            del6FP8.SUBNO = this.m_Data.SUBNO;
                            del6FP8.ROUNDNO = this.m_Data.ROUNDNO;
                            del6FP8.KUMINO = i;

                            // 電子レーザー最高順位決定の利得のデータを取得
                            GetSigiData(del6FP8, ref htDelDataSigi);

                            // 削除するレコード数を取っておく
                            iDelCnt = ResultRegistration.ExecuteSQL_DEL0602(del6FP8);

                            // 風力計測点(P_WINDMEASUREMENTPOINT)の更新を実施
                            SQL_DEL0601Parameters proParameters188 =
                                new SQL_DEL0601Parameters();

                            // Keyed by group, so the delete and the wind read cover every lane of
                            // group i.
                            proParameters188.TAIKAINO = this.m_TaikaiNo;
                            proParameters188.KYOGINO = this.m_Data.KYOGINO;
                            proParameters188.SUBNO = this.m_Data.SUBNO;
                            proParameters188.ROUNDNO = this.m_Data.ROUNDNO;
                            proParameters188.KUMINO = i;

                            // 風力計測点の更新を実施する元の風力をバックアップしておく
                            kyogiFuuryoku = GetFuuryoku(proParameters188);

                            iInsCnt = 0;
                            // The zero assignment above is overwritten here. The returned count is
                            // what gates InsertResult in the lane loop.
                            iInsCnt = ResultRegistration.ExecuteSQL_DEL0601(proParameters188);

                            //障害物情報(P_HAZARD)の削除
                            ProgramOrganization.ExecuteSQL_DEL030e(new SQL_DEL030eParameters
                                {
                                    TAIKAINO = this.m_TaikaiNo,
                                    KYOGINO = this.m_Data.KYOGINO,
                                    SUBNO = this.m_Data.SUBNO,
                                    ROUNDNO = this.m_Data.ROUNDNO,
                                    KUMINO = i
                                });

                            //記録情報(P_SCORE)の削除
                            ProgramOrganization.ExecuteSQL_DEL0301(new SQL_DEL0301Parameters
                                {
                                    TAIKAINO = this.m_TaikaiNo,
                                    KYOGINO = this.m_Data.KYOGINO,
                                    ROUNDNO = this.m_Data.ROUNDNO,
                                    SUBNO = this.m_Data.SUBNO,
                                    KUMINO = i
                                });

                            #endregion

                            // 組み合わせ結果情報(P_RESULTCOMBINATION)の更新を実施
                            SQL_INS0301Parameters ins =
                                new SQL_INS0301Parameters();

                            // One parameter object is reused for every lane. Only KYOGISYANO and
                            // LANE change per row, so the other fields must stay set as they are
                            // here.
                            ins.TAIKAINO = this.m_TaikaiNo;
                            ins.KYOGINO = this.m_Data.KYOGINO;
                            ins.SUBNO = this.m_Data.SUBNO;
                            ins.ROUNDNO = this.m_Data.ROUNDNO;
                            ins.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                            ins.KUMINO = i;

                            // Rows are inserted in the order GetLaneOrder returns them. An empty
                            // group inserts nothing.
                            for (int j = 0; j < CM01700Data_LaneInf.Length; j++)
                            {
                                ins.KYOGISYANO = CM01700Data_LaneInf[j].KYOGISYANO;
                                ins.LANE = CM01700Data_LaneInf[j].LANE;

                                ProgramOrganization.ExecuteSQL_INS0301(ins);

                                // A lane whose entrant number matches no TEAM_KYOGISYANO in
                                // m_TeamOrderInfoList gets no order rows.
                                if (bRelayRace)
                                {
                                    // R_TEAM_ORDERにチーム情報を挿入する
                                    int iTeamResist =
                                        m_TeamOrderInfoList.FindIndex(p => p.TEAM_KYOGISYANO == CM01700Data_LaneInf[j].KYOGISYANO);

                                    // 見つからなかった場合は何もしない
                                    if (0 <= iTeamResist)
                                    {
                                        // The order rows share the team's group and lane. SOUJUN
                                        // counts from 1 in ORDERLIST order, so a list of 4 members
                                        // gives SOUJUN 1, 2, 3 and 4.
                                        SQL_INS0308Parameters ins0308 =
                                            new SQL_INS0308Parameters();

                                        ins0308.TAIKAINO = this.m_TaikaiNo;
                                        ins0308.KYOGINO = this.m_Data.KYOGINO;
                                        ins0308.SUBNO = this.m_Data.SUBNO;
                                        ins0308.ROUNDNO = this.m_Data.ROUNDNO;
                                        ins0308.KUMINO = i;
                                        ins0308.LANE = CM01700Data_LaneInf[j].LANE;

                                        for (int k = 0; k < m_TeamOrderInfoList[iTeamResist].ORDERLIST.Count; k++)
                                        {
                                            ins0308.SOUJUN = k + 1;
                                            ins0308.KYOGISYANO = m_TeamOrderInfoList[iTeamResist].ORDERLIST[k];

                                            ProgramOrganization.ExecuteSQL_INS0308(ins0308);
                                        }
                                    }
                                }

                                // 公認成績情報(R_KOUNINSEISEKI)の登録を実施
                                if (0 < iInsCnt)
                                {
                                    InsertResult(ins, kyogiFuuryoku);
                                }

                                // Uses htDelDataSigi, which GetSigiData filled before the group's
                                // rows were deleted.
                                if (0 < iDelCnt)
                                {
                                    // 電子レーザー最高順位決定の利得を更新
                                    InsertResultSigi(ins, htDelDataSigi);
                                }
                            }

                            // 組分け登録完了後、点呼フラグを初期状態に更新する
                            RollCall.ExecuteSQL_UPD0407(new SQL_UPD0407Parameters
                                {
                                    TAIKAINO = this.m_TaikaiNo,
                                    KYOGINO = this.m_Data.KYOGINO,
                                    SUBNO = this.m_Data.SUBNO,
                                    ROUNDNO = this.m_Data.ROUNDNO,
                                    KUMINO = i,
                                    ROLLCALLFLG = GenericCodeMap.GroupOf("RollCallState")["Default"].Code
                                });
                        }
                    }

                    // m_DeleteList holds the entrants removed on screen. Its rows are handled only
                    // after all groups have been rebuilt.
                    if (0 < m_DeleteList.Count)
                    {
                        // 混成競技以外の場合は参加標準記録一覧(P_KIJUNRECORDTEBLE)から削除する
                        if (!(this.m_Data.SYUMOKUKUBUN ==
                                ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code))
                        {
                            // 参加標準記録一覧(P_KIJUNRECORDTEBLE)の削除
                            SQL_DEL030fParameters delparam =
                                new SQL_DEL030fParameters();

                            // Only the tournament and event are set here. The entrant number is
                            // filled in per entry inside the loops.
                            delparam.TAIKAINO = this.m_TaikaiNo;
                            delparam.KYOGINO = this.m_Data.KYOGINO;

                            SQL_SEL0337 kyougiList =
                                ProgramOrganization.ExecuteSQL_SEL0337(
                                new SQL_SEL0337Parameters
                                {
                                    TAIKAINO = this.m_TaikaiNo,
                                    KYOGINO = this.m_Data.KYOGINO,
                                    SUBNO = this.m_Data.SUBNO
                                });

                            // Deletion is unconditional when SEL0337 returns exactly one item, or
                            // when this round is FirstPreliminary. Otherwise it depends on the
                            // count returned by SEL0336.
                            if (kyougiList.Items.Length == 1 ||
                                this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("FirstPreliminary").Code)
                            {
                                for (int i = 0; i < this.m_DeleteList.Count; i++)
                                {
                                    delparam.KYOGISYANO = this.m_DeleteList[i].KYOGISYANO;

                                    ProgramOrganization.ExecuteSQL_DEL030f(delparam);
                                }
                            }
                            else
                            {
                                // Only the COUNT of the first returned row is read. A nonzero
                                // count leaves every 参加標準記録 row in place.
                                SQL_SEL0336 CM01700_SEL0336res =
                                    ProgramOrganization.ExecuteSQL_SEL0336(new SQL_SEL0336Parameters
                                        {
                                            TAIKAINO = this.m_TaikaiNo,
                                            KYOGINO = this.m_Data.KYOGINO,
                                            SUBNO = this.m_Data.SUBNO
                                        });

                                // 選手が存在しない場合にDBから削除
                                if (0 == CM01700_SEL0336res[0].COUNT)
                                {
                                    for (int i = 0; i < this.m_DeleteList.Count; i++)
                                    {
                                        delparam.KYOGISYANO = this.m_DeleteList[i].KYOGISYANO;

                                        ProgramOrganization.ExecuteSQL_DEL030f(delparam);
                                    }
                                }
                            }
                        }

                        // Each deleted entry flagged IS_DELETE_FOR_KIROKUARI gets DEL017b with the
                        // group and lane it had in m_DeleteList, not with values from the screen.
                        for (int i = 0; i < this.m_DeleteList.Count; i++)
                        {
                            // Entries without the flag get no DEL017b call.
                            if (this.m_DeleteList[i].IS_DELETE_FOR_KIROKUARI)
                            {
                                SQL_DEL017bParameters param1 =
                                    new SQL_DEL017bParameters();

                                param1.TAIKAINO = this.m_TaikaiNo;
                                param1.KYOGINO = this.m_Data.KYOGINO;
                                param1.SUBNO = this.m_Data.SUBNO;
                                param1.ROUNDNO = this.m_Data.ROUNDNO;
                                param1.KUMINO = this.m_DeleteList[i].KUMI;
                                param1.LANE = this.m_DeleteList[i].LANE;
                                param1.KYOGISYANO = this.m_DeleteList[i].KYOGISYANO;

                                ProgramOrganization.ExecuteSQL_DEL017b(param1);
                            }
                        }
                    }

                    // 追加した競技者がいる場合はレコード作成
                    if (this.m_AddKyogisyaList.Count > 0)
                    {
                        // One parameter object is reused for every added entrant, with KIROKU,
                        // KIROKUFLG and OPENFLG all set to 0.
                        SQL_INS0304Parameters pr4FP3 =
                            new SQL_INS0304Parameters();

                        pr4FP3.TAIKAINO = this.m_TaikaiNo;
                        pr4FP3.KYOGINO = this.m_Data.KYOGINO;
                        pr4FP3.KIROKU = 0;			// 記録
                        pr4FP3.KIROKUFLG = 0;			// 記録フラグ
                        pr4FP3.OPENFLG = 0;            // 公開フラグ;

                        // 競技者情報取得用
                        SQL_SEL0331Parameters proParameters19b =
                            new SQL_SEL0331Parameters();

                        proParameters19b.TAIKAINO = this.m_TaikaiNo;
                        proParameters19b.KYOGINO = this.m_Data.KYOGINO;

                        // Looks up each added entrant with SEL0331.
                        for (int i = 0; i < this.m_AddKyogisyaList.Count; i++)
                        {
                            proParameters19b.KYOGISYANO = this.m_AddKyogisyaList[i].KYOGISYANO;

                            SQL_SEL0331 RX_CM01800_SEL0331 =
                                ProgramOrganization.ExecuteSQL_SEL0331(proParameters19b);

                            // If SEL0331 returns no items, nothing is inserted for that entrant.
                            if (RX_CM01800_SEL0331.Items.Length > 0)
                            {
                                // A row is inserted only when COUNT is 0. Any other count skips
                                // the entrant, so existing rows are never inserted twice.
                                if (0 == RX_CM01800_SEL0331.Items[0].COUNT)
                                {
                                    pr4FP3.KYOGISYANO = this.m_AddKyogisyaList[i].KYOGISYANO;
                                    ProgramOrganization.ExecuteSQL_INS0304(pr4FP3);
                                }
                                else
                                {
                                    // 競技者の開始レーンが入力済
                                    continue;
                                }
                            }
                        }
                    }

                    // レーン情報が入力されている場合に開始レーン情報テーブルに開始レーンと開始〜終了レーン数をUPDATE
                    if (true == IsLaneAri())
                    {
                        //	開始レーン(KAISILANE)	= 開始レーン
                        //	開始〜終了レーン数(LANESUU)	= 終了レーン - 開始レーン + 1

                        SQL_UPD0307Parameters proParameters1a4 =
                            new SQL_UPD0307Parameters();

                        // KAISILANE is passed as the raw text of inputStartLane. LANESUU is
                        // computed from both text boxes.
                        proParameters1a4.TAIKAINO = this.m_TaikaiNo;
                        proParameters1a4.KYOGINO = this.m_Data.KYOGINO;
                        proParameters1a4.SUBNO = this.m_Data.SUBNO;
                        proParameters1a4.ROUNDNO = this.m_Data.ROUNDNO;
                        proParameters1a4.KAISILANE = this.inputStartLane.Text;
                        // For example, start lane 2 and lane count 9 give LANESUU = 9 - 2 + 1 = 8.
                        // Non-numeric text throws here and is logged by the outer catch.
                        proParameters1a4.LANESUU =
                            Convert.ToInt32(this.inputLaneNum.Text) - Convert.ToInt32(this.inputStartLane.Text) + 1;

                        ProgramOrganization.ExecuteSQL_UPD0307(proParameters1a4);
                    }

                    // 組分フラグの更新を行います。
                    UpdateKumiwakeFlg(GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code);

                    // The return value is not used, so its result cannot stop the commit.
                    IsExecuteByMiKumiwakeKyougishaInf();

                    // コミット
                    DataAccessClient.Commit();
                }

                // Runs after the transaction has ended. It depends only on m_IsLastKonsei and on
                // PREROUNDNO being above 0.
                if (m_IsLastKonsei || m_Data.PREROUNDNO > 0)
                {
                    ExecutePrintWatch();
                }

                // Called on every run that reaches this point, whatever the event type.
                ExecutePress();

                // PDF作成・登録(検索用PDF)
                for (int kumino = 1; kumino < this.m_Data.KUMISU + 1; kumino++)
                {
                    ExtraImageRecorder.RequestToCreateMHtml(
                        RequestType.GroupingList,
                        m_Data.KYOGINO,
                        m_Data.SUBNO,
                        m_Data.ROUNDNO,
                        kumino);

                    #region 長距離リレー時のチーム単位のPDF作成

                    // For long relays, SEL0335 is run again for every group with the same
                    // parameters. Each returned ID gets its own request for that group.
                    if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                    {
                        SQL_SEL0335Parameters proParameters18c =
                            new SQL_SEL0335Parameters();

                        // The tournament number comes from CompetitionBundler.Current rather than
                        // from m_TaikaiNo.
                        proParameters18c.TAIKAINO = CompetitionBundler.Current.Number;
                        proParameters18c.KYOGINO = m_Data.KYOGINO;

                        SQL_SEL0335 cm01700_sel0335res =
                            ProgramOrganization.ExecuteSQL_SEL0335(proParameters18c);

                        foreach (SQL_SEL0335Unit CMD2360R_SEL0335Ret in cm01700_sel0335res)
                        {
                            ExtraImageRecorder.RequestToCreateMHtml(
                                RequestType.GroupingList,
                                m_Data.KYOGINO,
                                m_Data.SUBNO,
                                m_Data.ROUNDNO,
                                kumino,
                                CMD2360R_SEL0335Ret.ID);
                        }
                    }
                    #endregion
                }

                // Requested once, after all per-group and per-team requests have been made.
                ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.GroupingList);

                // Reached only when every step above succeeds. An exception skips it, so the page
                // stays open.
                PrimaryGears.RequestBackToPrevious();
            }
            catch (Exception ex)
            {
                // Any exception is only logged as a trace, with no message shown to the user,
                // including one thrown before the commit.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Only htDelDataSigi is cleared here. htDelDataTotakyu is left as it is.
                htDelDataSigi = null;
            }
        }
    }
}
