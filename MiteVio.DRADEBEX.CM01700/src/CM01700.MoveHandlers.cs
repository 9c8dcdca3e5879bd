/*
 * Handles the buttons and text boxes that edit which group (KUMI) and lane each CM01700DataUnit
 * entry holds. OnClickButtonMove checks the from/to group and lane inputs and refuses edits to
 * groups whose state in m_KumiKyogiFlgList is not Incomplete, with looser rules for swaps. A
 * whole-group move or swap asks for confirmation and then goes to ChangeKumi. A single-lane move
 * or swap changes the KUMI and LANE of units in memory, re-sorts m_List with CompareKumi, and
 * clears the inputs. The text-change handler resets grid colours, and the Enter-key handler sets
 * the group numbers in m_KumiNoList before redrawing the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CM01700;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.CM01700
{
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region コントロールイベント(変化、ボタン押下、ダブルクリック)
        /// <summary>
        /// 移動、入替、削除、追加ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonMove(object sender, EventArgs e)
        {
            // Any exception is logged through LogSender and not rethrown, so the user gets no
            // message and units already changed keep their new values.
            try
            {
                // 入力チェック
                if (inputFromKumi.Text.Equals(string.Empty) || inputToKumi.Text.Equals(string.Empty))
                {
                    PrimaryGears.ShowWarning("CM01700_MSG18", "組が入力されていません");
                    return;
                }
                // The two lane inputs must be both blank or both filled. Both blank means a
                // whole-group operation; only one filled is rejected.
                if ((inputFromLane.Text.Equals(string.Empty) && !inputToLane.Text.Equals(string.Empty))
                    || (!inputFromLane.Text.Equals(string.Empty) && inputToLane.Text.Equals(string.Empty)))
                {
                    PrimaryGears.ShowWarning("CM01700_MSG18", "レーンが入力されていません");
                    return;
                }

                // 全体移動
                if (inputFromLane.Text.Equals(string.Empty) && inputToLane.Text.Equals(string.Empty))
                {
                    // Only the upper bound is checked here. For example, with KUMISU 5, a source
                    // or target of 6 is rejected.
                    if ((inputFromKumi.Value > m_Data.KUMISU) || inputToKumi.Value > m_Data.KUMISU)
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG20", "組が不正です\n" + m_Data.KUMISU + "組まで編集可能です");
                        return;
                    }
                    // 競技結果入力済みの組の場合は変更不可
                    int[] kumiKekka = m_KumiKyogiFlgList.Find(n => n[0] == inputFromKumi.Value);
                    // Each entry of m_KumiKyogiFlgList holds a group number at index 0 and a state
                    // code at index 1. A group with no entry, or one still Incomplete, passes.
                    // Otherwise IsResultAri decides whether the group is locked.
                    if (kumiKekka != null && kumiKekka[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                    {
                        if (IsResultAri(inputFromKumi.Value))
                        {
                            PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています。");
                            return;
                        }
                    }

                    // The same check as for the source group, applied to the target group.
                    kumiKekka = m_KumiKyogiFlgList.Find(n => n[0] == inputToKumi.Value);
                    if (kumiKekka != null && kumiKekka[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                    {
                        if (IsResultAri(inputToKumi.Value))
                        {
                            PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています。");
                            return;
                        }
                    }

                    string message = string.Empty;
                    int option = 0;
                    // option 0 (move) or 1 (swap) is passed to ChangeKumi, which does the actual
                    // whole-group work.
                    if (sender.Equals(buttonMove) == true)
                    {
                        message = "組全体を移動します。\nよろしいですか？";
                        option = 0;
                    }
                    else if (sender.Equals(buttonChange) == true)
                    {
                        message = "組全体を入れ替えます。\nよろしいですか？";
                        option = 1;
                    }

                    if (PrimaryGears.ShowQuestion("CM01700_MSG02",
                        message, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        ChangeKumi(inputFromKumi.Value, inputToKumi.Value, option);
                    }

                    // This returns whether or not the user confirmed, so the clear-and-focus step
                    // at the end never runs for whole-group operations.
                    return;
                }

                // 入力チェック
                if (0 == inputFromKumi.Value || 0 == inputFromLane.Value
                    || 0 == inputToKumi.Value || 0 == inputToLane.Value)
                {
                    // The blank checks passed, so any zero left is a value outside the valid group
                    // or lane numbers.
                    PrimaryGears.ShowWarning("CM01700_MSG19", "組,レーンが不正です");
                    return;
                }

                // 移動元データ取得
                int fromKumi = inputFromKumi.Value;
                int fromLane = inputFromLane.Value;

                // A move only checks the target group against KUMISU. A swap also checks the
                // source group, because it writes to both groups.
                if (inputToKumi.Value > m_Data.KUMISU //移動先
                    || (sender.Equals(buttonChange) && fromKumi > m_Data.KUMISU))//入替先
                {
                    PrimaryGears.ShowWarning("CM01700_MSG20", "組が不正です\n" + m_Data.KUMISU + "組まで編集可能です");
                    return;
                }
                // The units found below are changed in place before m_List is re-sorted.
                CM01700DataUnit[] fromUnitArray = GetLaneOrderAndBlank(fromKumi);

                // 移動先データ取得
                int toKumi = inputToKumi.Value;
                int toLane = inputToLane.Value;
                List<CM01700DataUnit> toUnitList = new List<CM01700DataUnit>();

                // The two-argument call, with toLane, is used when IsLaneAri is false, or when
                // IsTrackLapSeparate is true and toLane is within inputLaneNum. Otherwise the
                // whole target group is fetched.
                if (IsTrackLapSeparate() || (!IsLaneAri()))
                {
                    if (IsTrackLapSeparate() && toLane > inputLaneNum.Value)
                    {
                        toUnitList.AddRange(GetLaneOrderAndBlank(toKumi));
                    }
                    else
                    {
                        toUnitList.AddRange(GetLaneOrderAndBlank(toKumi, toLane));
                    }
                }
                else
                {
                    toUnitList.AddRange(GetLaneOrderAndBlank(toKumi));
                }

                // An empty result for either group means the group number has no data to edit.
                if (fromUnitArray.Length == 0 || toUnitList.Count == 0)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG20", "組が不正です");
                    return;
                }

                // 競技結果入力済みの組の場合は変更不可
                int[] kumiKekkaResult =
                    m_KumiKyogiFlgList.Find(n => n[0] == fromKumi);
                // A move is blocked whenever the source group is past Incomplete. A swap is
                // blocked for Relay, LongRelayRace and RoadRace event types, and for other types
                // only when the state is Completed or CompletedAll. This means a swap is still
                // allowed in a group whose results are entered but not confirmed.
                if (kumiKekkaResult != null && kumiKekkaResult[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                {
                    if (sender.Equals(buttonMove))
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています。");
                        return;
                    }
                    else
                    {
                        if (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code ||
                            this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code ||
                            this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("RoadRace")).Code)
                        {
                            PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています。");
                            return;
                        }
                        else
                        {
                            if (kumiKekkaResult[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code) 
                                || kumiKekkaResult[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code))
                            {
                                PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が確定されています。");
                                return;
                            }
                        }
                    }
                }

                // The target group is checked with the same rules as the source group.
                kumiKekkaResult =
                    m_KumiKyogiFlgList.Find(n => n[0] == toKumi);
                
                if (kumiKekkaResult != null && kumiKekkaResult[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                {
                    if (sender.Equals(buttonMove))
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています。");
                        return;
                    }
                    else
                    {
                        if (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code ||
                            this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code ||
                            this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("RoadRace")).Code)
                        {
                            PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています。");
                            return;
                        }
                        if (kumiKekkaResult[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code) 
                            || kumiKekkaResult[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code))
                        {
                            PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が確定されています。");
                            return;
                        }
                    }
                }

                // 入れるべきレーンデータ取得
                CM01700DataUnit fromKyogisya = null;
                CM01700DataUnit toKyogisya = null;
                // If several units share a lane number, the last match in array order is kept, and
                // the same holds for the target loop.
                for (int i = 0; i < fromUnitArray.Length; i++)
                {
                    if (fromUnitArray[i].LANE == fromLane)
                    {
                        fromKyogisya = fromUnitArray[i];
                    }
                }
                for (int i = 0; i < toUnitList.Count; i++)
                {
                    if (toUnitList[i].LANE == toLane)
                    {
                        toKyogisya = toUnitList[i];
                    }
                }

                // A null here means the typed lane has no unit in that group.
                if (fromKyogisya == null || toKyogisya == null)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG21", "レーンが不正です");
                    return;
                }
                
                if (sender.Equals(buttonChange))
                {
                    // 競技結果が入力されている組での入替は、
                    // 入替対象の両レーンに競技者が設定されていない場合警告メッセージを表示して中断する。
                    int[] fromKumiResult = m_KumiKyogiFlgList.Find(n => n[0] == fromKumi);
                    int[] toKumiResult = m_KumiKyogiFlgList.Find(n => n[0] == toKumi);

                    if ((fromKumiResult != null && fromKumiResult[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                        || (toKumiResult != null && toKumiResult[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code))
                    {
                        if (fromKyogisya.KYOGISYAMEI == null)
                        {
                            PrimaryGears.ShowWarning("CM01700_MSG91","入替元のレーン（" + fromKyogisya.LANE.ToString() + "）に競技者が設定されていないため入替できません。\r\n" +
                                                        "※結果が入力されている組に対しての入替処理は、入替対象とするレーン\r\n" +
                                                        "   にはあらかじめ競技者が設定されている必要があります。");
                            return;
                        }

                        if (toKyogisya.KYOGISYAMEI == null)
                        {
                            PrimaryGears.ShowWarning("CM01700_MSG91", "入替先のレーン（" + toKyogisya.LANE.ToString() + "）に競技者が設定されていないため入替できません。\r\n" +
                                                        "※結果が入力されている組に対しての入替処理は、入替対象とするレーン\r\n" +
                                                        "   にはあらかじめ競技者が設定されている必要があります。");
                            return;
                        }
                    }

                    // 入替はデータを修正して再表示
                    int kumiWork = fromKyogisya.KUMI;
                    int laneWork = fromKyogisya.LANE;

                    // The swap trades both KUMI and LANE. For example, source (group 2, lane 3)
                    // and target (group 4, lane 5) become (4, 5) and (2, 3). Re-sorting puts
                    // m_List back into display order.
                    fromKyogisya.KUMI = toKyogisya.KUMI;
                    fromKyogisya.LANE = toKyogisya.LANE;
                    toKyogisya.KUMI = kumiWork;
                    toKyogisya.LANE = laneWork;
                    m_List.Sort(CompareKumi);

                }
                else if (sender.Equals(buttonMove))
                {
                    // 除外・追加については、一時的なデータで処理（ＤＢ更新なし）

                    // どのレーンも競技者が入っていない場合の処理
                    bool flag = false;
                    // flag becomes true if the target lane has no competitor name, or if the unit
                    // in the last lane has KYOGISYANO 0. The last lane is unit count plus start
                    // lane minus 1; for example, 8 units starting at lane 1 give lane 8. If
                    // neither holds and the groups differ, the target group must gain a lane.
                    if(IsLaneAri())
                    {	
                        for (int i = 0; i < toUnitList.Count; i++)
                        {
                            if (toUnitList[i].LANE == toLane && toUnitList[i].KYOGISYAMEI == null)
                            {
                                flag = true;
                                break;
                            }
                            else if (toUnitList[i].LANE == toUnitList.Count + Convert.ToInt32(inputStartLane.Text) -1)
                            {
                                if (toUnitList[i].KYOGISYANO == 0)
                                {
                                    flag = true;
                                    break;
                                }
                            }
                        }
                        if (flag == false)
                        {
                            if (fromKumi != toKumi)
                            {
                                // For example, if the last lane is 8 and inputLaneNum is 8, then 8
                                // < 9 and adding one more lane is refused.
                                if (inputLaneNum.Value < toUnitList[toUnitList.Count - 1].LANE + 1)
                                {
                                    PrimaryGears.ShowWarning("CM01700_MSG00", "レーン数をオーバーするためこれ以上追加は行えません");
                                    return;
                                }
                            }
                        }
                    }

                    // deleteLane is the array index of the moving unit. Zeroing its KUMI and LANE
                    // takes it out of the source group before the gap is closed.
                    int deleteLane = -1;
                    for (int i = 0; i < fromUnitArray.Length; i++)//削除したレーンナンバー番目を抽出する
                    {
                        if (fromUnitArray[i].LANE == fromLane)
                        {
                            deleteLane = i;
                        }
                    }
                    fromKyogisya.LANE = 0;
                    fromKyogisya.KUMI = 0;

                    if (deleteLane >= 0)
                    {
                        // This closes the gap by lowering each later lane number by one. For
                        // example, lanes 1–5 with lane 2 moved out leave the others at 1, 2, 3, 4.
                        for (int i = deleteLane + 1; i < fromUnitArray.Length; i++)
                        {
                            if (fromUnitArray[i].LANE > fromLane)//削除したレーンナンバー番目より大きいレーンを１つ減らす
                            {
                                fromUnitArray[i].LANE -= 1;
                            }
                        }
                    }

                    m_List.Sort(CompareKumi);
                                        
                    toUnitList.Clear(); 
                    
                    // For a move within one group, the renumbered source array is reused; it still
                    // holds the moved unit, now at 0/0. For another group, the units are fetched
                    // again after the sort.
                    if (toKumi == fromKumi)
                    {
                        foreach (CM01700DataUnit data in fromUnitArray)
                        {
                            toUnitList.Add(data);
                        }
                    }
                    else
                    {
                        toUnitList.AddRange(GetLaneOrderAndBlank(toKumi));
                    }

                    //追加したレーンより多いレーンを１つ増やす
                    int addLane = -1;
                    for (int i = 0; i < toUnitList.Count; i++)
                    {
                        // An empty target lane shifts units only in a same-group move to a higher
                        // lane. Then every unit at or above toLane goes up one, which cancels the
                        // earlier gap-closing shift for those units.
                        if (toKyogisya.KYOGISYAMEI == null)//追加
                        {
                            if (toKumi == fromKumi && fromLane < toLane && toUnitList[i].LANE >= toLane)
                            {
                                toUnitList[i].LANE += 1;
                            }
                        }
                        else
                        {
                            // An occupied target lane records the index of the unit now in that
                            // lane, so the loop below can open a slot there.
                            if (toUnitList[i].LANE == toLane)
                            {
                                addLane = i;
                            }
                        }
                    }
                    
                    if (addLane != -1)//移動
                    {
                        // This makes room by raising lanes from toLane upward. For example, lanes
                        // 1–4 with an insert at lane 2 become 1, 3, 4, 5, and the moved unit then
                        // takes lane 2.
                        for (int i = addLane; i < toUnitList.Count; i++)
                        {
                            if (toUnitList[i].LANE >= toLane)
                            {
                                toUnitList[i].LANE += 1;
                            }
                        }
                    }

                    // The moved unit is placed last, after the target lanes have shifted, so it
                    // does not shift itself. Sorting then restores the display order.
                    fromKyogisya.KUMI = toKumi;
                    fromKyogisya.LANE = toLane;
                    m_List.Sort(CompareKumi);
                }
                // Only single-lane edits reach this step, which clears the input boxes and returns
                // focus to the first input.
                OnClickButtonClear(buttonClear, new EventArgs());
                inputFromKumi.Focus();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Handles changes to both the source and the destination inputs. The grid colours reset
        /// only once both the group and the lane of the changed side are non-zero.
        /// </summary>
        private void inputFromKumi_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.Equals(inputFromLane) || sender.Equals(inputFromKumi))
                {
                    if ((inputFromLane.Value != 0) && (inputFromKumi.Value != 0))
                    {
                        ResetKumiwakeDataGridViewColor();
                    }
                }
                else if (sender.Equals(inputToLane) || sender.Equals(inputToKumi))
                {
                    if ((inputToLane.Value != 0) && (inputToKumi.Value != 0))
                    {
                        ResetKumiwakeDataGridViewColor();
                    }
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 組 テキストボックス KeyDownイベント
        /// EnterKeyが押された時に表示組をセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDownTextBoxKumi(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key applies a group number; other keys change nothing here.
                if (e.KeyCode != Keys.Enter)
                {
                    return;
                }

                int value = 0;
                if ((sender as TextBox).Text.Equals(string.Empty) || !int.TryParse((sender as TextBox).Text, out value))
                {
                    //falseの場合は値が入っていない場合も含まれるので早期リターン
                    return;
                }

                if (value > m_Data.KUMISU)
                {
                    // 最大値を超えている場合（9999に対応した為、入力値がintになっており最大値以上が入力される可能性が。）
                    return;
                }

                // 入力された値を表示組のトップに設定
                if (sender.Equals(this.textBox1_1))
                {
                    // The top text box updates three things together: the current top group, slot
                    // 0 of m_KumiNoList, and the current page.
                    this.m_CurrentTopKumi = Convert.ToInt32(this.textBox1_1.Text);
                    m_KumiNoList[0] = m_CurrentTopKumi;
                    m_PageNow = m_CurrentTopKumi;
                }
                //候補者を表示する組に設定
                else if (sender.Equals(this.textBox2_2))
                {
                    // textBox2_2 and textBox4_2 both write slot 1, while textBox4_3 and textBox4_4
                    // write slots 2 and 3.
                    m_KumiNoList[1] = Convert.ToInt32(this.textBox2_2.Text);
                }
                else if (sender.Equals(this.textBox4_2))
                {
                    m_KumiNoList[1] = Convert.ToInt32(this.textBox4_2.Text);
                }
                else if (sender.Equals(this.textBox4_3))
                {
                    m_KumiNoList[2] = Convert.ToInt32(this.textBox4_3.Text);
                }
                else if (sender.Equals(this.textBox4_4))
                {
                    // Any other sender leaves m_KumiNoList unchanged, but the grid is still
                    // redrawn below.
                    m_KumiNoList[3] = Convert.ToInt32(this.textBox4_4.Text);
                }
                //トラック表示のセット
                SetKumiwakeDataGridViewFor1940();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion
    }
}
