/*
 * Handles editing of entrants in the group/lane grids of the CM01700 result-entry page. Before the
 * edit screen opens, it checks the clicked row; afterwards it puts the inserted or edited entrant
 * back into the in-memory list m_List, sorts that list by group and redraws the grids through
 * SetKumiwakeDataGridViewFor1940. The insert and update paths share the same steps: for non-relay
 * events they drop the entrant from m_DeleteList and record it in m_AddKyogisyaList, then pull the
 * previous round's flag, rank and record from SQL_SEL0332 when PREROUNDNO is zero or less, or from
 * SQL_SEL0333 otherwise. The active grid and its group textbox are found from the 1/2/4 radio
 * buttons together with m_CurrentGrid. Groups added on screen are written to the database through
 * SQL_INS0306, with a start time derived only for road events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;


using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;


using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;


namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 競技結果入力関数Pageクラスです。
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region　「競技者情報」編集処理

        #region 組分レーン編集 登録処理用メソッドセット

        /// <summary>
        /// クリックした行の競技者情報が編集可能か確認し、編集画面に渡すパラメータを設定する
        /// </summary>
        /// <param name="KyougishaInf_Select">編集画面に渡す競技者情報</param>
        /// <param name="intParamKumiNo">編集画面に渡す組番号</param>
        /// <param name="intParamLaneNo">編集画面に渡すレーン番号</param>
        /// <returns>編集可能 / 編集不可能</returns>
        private bool ConfirmInputByUpdateKyougishaInf(ref SQL_SELb747 KyougishaInf_Select, ref int intParamKumiNo, ref int intParamLaneNo)
        {
            //組・行が選択されていない場合は編集不可
            if (m_LastClickKumi == 0 || m_LastClickGrid == null || m_LastClickGrid.SelectedRows.Count == 0)
            {
                // Editing is refused when nothing is chosen: no group clicked (m_LastClickKumi is
                // 0), no grid recorded, or no selected row in that grid. On this return none of
                // the three ref outputs has been touched.
                return false;
            }

            //変更ボタンが押された組のフラグリストを取得する
            int[] arrInt = m_KumiKyogiFlgList.Find(n => n[0] == m_LastClickKumi);

            //変更対象の組が取得できない場合は番組データの組数が増えた為、編集出来ない旨のメッセージを表示
            if (arrInt == null)
            {
                // m_KumiKyogiFlgList holds one int array per group, with the group number at index
                // 0. When no array matches the clicked group, the group lies beyond those the list
                // knows, so the warning shows the current KUMISU and editing stops.
                PrimaryGears.ShowWarning("CM01700_MSG00", "組数が" + m_Data.KUMISU + "のため、" + m_LastClickKumi + "組は編集できません");
                return false;
            }


            //選んだ組番号、レーン番号を取得する
            DataGridView drgParamTargetGrid = null;
            TextBox txtParamTargetText = null;
            // GetTargetColumnInf fills the grid/textbox pair for the checked radio button and
            // returns the column prefix, e.g. "col2_1" for dataGridView2_1. Both outputs stay null
            // when m_CurrentGrid matches none of the grids of that radio button.
            string strParamMrgColumn = GetTargetColumnInf(ref drgParamTargetGrid, ref txtParamTargetText);

            // A null grid means no grid matched. The warning speaks of a team for Relay and
            // LongRelayRace, where rows stand for teams, and of a competitor for every other
            // event.
            if (drgParamTargetGrid == null)
            {
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG99", "修正するチームを選択してください");
                }
                else
                {
                    PrimaryGears.ShowWarning("CM01700_MSG99", "修正する競技者を選択してください");
                }
                return false;
            }

            //編集対象行のレーン番号を取得する
            intParamLaneNo = Convert.ToInt32(drgParamTargetGrid.SelectedRows[0].Cells[strParamMrgColumn + "Lane"].Value.ToString());
            //編集対象の組番号を取得する
            intParamKumiNo = Convert.ToInt32(txtParamTargetText.Text);

            //編集データ選択の取得
            int intParamKyougishaNo = GetKyougishaNoByKumiNoAndLaneNo(intParamKumiNo, intParamLaneNo);
            //編集対象レーンの競技者情報を取得する為、指定データの入力済み判定を行い、メッセージを表示する
            SQL_SELb747Parameters queryParamInpFlgSelect = new SQL_SELb747Parameters();

            // The lane comes from the selected row's "<prefix>Lane" cell, e.g. col2_1Lane, and the
            // group comes from the textbox paired with that grid. The entrant number resolved from
            // m_List is -1 when no unit sits at that group and lane.
            queryParamInpFlgSelect.TAIKAINO = m_TaikaiNo;
            queryParamInpFlgSelect.KYOGISYANO = intParamKyougishaNo;

            // The fetched rows go back to the caller through the ref parameter so the edit screen
            // can be filled from them. Group and lane are already set at this point, even if the
            // check below fails.
            KyougishaInf_Select = CompetitionManagement.ExecuteSQL_SELb747(queryParamInpFlgSelect);

            //クリックしたレーンの競技者が削除されている場合
            if (KyougishaInf_Select.Items.Length <= 0)
            {
                // Zero rows means the entrant is gone from the data, so editing is refused with a
                // team or competitor wording as above.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG99", "このチームは削除されています");
                }
                else
                {
                    PrimaryGears.ShowWarning("CM01700_MSG99", "この競技者は削除されています");
                }
                return false;
            }
            // True is reached only with a selection, a known group, a matched grid and at least
            // one entrant row returned.
            return true;
        }

        /// <summary>
        /// 指定された組番号、レーン番号から競技者情報取得
        /// </summary>
        /// <param name="intParamKumiNo">組番号</param>
        /// <param name="intParamLaneNo">レーン番号</param>
        /// <returns>指定された競技者情報</returns>
        private int GetKyougishaNoByKumiNoAndLaneNo(int intParamKumiNo, int intParamLaneNo)
        {
            int intReturn = -1;
            // Narrows m_List to the group first, then takes the first unit with the lane. For
            // example, group 2 with no unit at lane 9 gives -1.
            List<CM01700DataUnit> list = m_List.FindAll(x => x.KUMI == intParamKumiNo);
            CM01700DataUnit target = list.Find(x => x.LANE == intParamLaneNo);
            if (target != null)
            {
                intReturn = target.KYOGISYANO;
            }
            return intReturn;
        }

        /// <summary>
        /// 指定された種目区分がトラック競技ならtrue、そうでなければfalseを返す
        /// </summary>
        /// <param name="intParamShumokuKB"></param>
        /// <returns></returns>
        private bool IsShhumokuKB_Track(int intParamShumokuKB)
        {
            // Returns true only when the category id that AthleticEventMap gives for the event
            // code is "Track"; any other category gives false.
            bool blnReturn = false;
            // 直書きしない
            if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Track"))
            {
                blnReturn = true;
                return blnReturn;
            }

            return blnReturn;
        }
        /// <summary>
        /// 対象のグリッド/テキストボックス名を取得
        /// </summary>
        /// <param name="drgParamTargetGrid"></param>
        /// <param name="txtParamTargetText"></param>
        /// <returns></returns>
        private string GetTargetColumnInf(ref DataGridView drgParamTargetGrid, ref TextBox txtParamTargetText)
        {
            // The checks are separate ifs with no else, so a later match overwrites an earlier
            // one. When nothing matches, the name stays empty and the result is just "col", while
            // the ref outputs keep whatever the caller passed in.
            string strTargetCol = string.Empty;
            string strTargetName = string.Empty;
            // With radio1Men only dataGridView1_1 is compared.
            if (this.radio1Men.Checked && this.m_CurrentGrid.Equals(this.dataGridView1_1))
            {
                strTargetName = "1_1";
                drgParamTargetGrid = this.dataGridView1_1;
                txtParamTargetText = this.textBox1_1;
            }
            // Each grid is paired with the textbox and suffix that carry the same digits, e.g.
            // dataGridView2_2 with textBox2_2 and "2_2".
            if (this.radio2Men.Checked)
            {
                if (this.m_CurrentGrid.Equals(this.dataGridView2_1))
                {
                    strTargetName = "2_1";
                    drgParamTargetGrid = this.dataGridView2_1;
                    txtParamTargetText = this.textBox2_1;
                }
                if (this.m_CurrentGrid.Equals(this.dataGridView2_2))
                {
                    strTargetName = "2_2";
                    drgParamTargetGrid = this.dataGridView2_2;
                    txtParamTargetText = this.textBox2_2;
                }
            }
            if (this.radio4Men.Checked)
            {
                if (this.m_CurrentGrid.Equals(this.dataGridView4_1))
                {
                    strTargetName = "4_1";
                    drgParamTargetGrid = this.dataGridView4_1;
                    txtParamTargetText = this.textBox4_1;
                }
                if (this.m_CurrentGrid.Equals(this.dataGridView4_2))
                {
                    strTargetName = "4_2";
                    drgParamTargetGrid = this.dataGridView4_2;
                    txtParamTargetText = this.textBox4_2;
                }
                if (this.m_CurrentGrid.Equals(this.dataGridView4_3))
                {
                    strTargetName = "4_3";
                    drgParamTargetGrid = this.dataGridView4_3;
                    txtParamTargetText = this.textBox4_3;
                }
                if (this.m_CurrentGrid.Equals(this.dataGridView4_4))
                {
                    strTargetName = "4_4";
                    drgParamTargetGrid = this.dataGridView4_4;
                    txtParamTargetText = this.textBox4_4;
                }
            }

            // Grid column names are this prefix plus a field name, as in the Lane lookup of
            // ConfirmInputByUpdateKyougishaInf.
            strTargetCol = "col" + strTargetName;
            return strTargetCol;
        }

        #endregion

        #region 見直し新規登録処理用メソッドセット

        /// <summary>
        /// 見直し登録用データ作成
        /// </summary>
        /// <param name="CM01700AndCM05000ParamSource"></param>
        private void RefreshDataForInsert(CM01700AndCM05000Data CM01700AndCM05000ParamSource)
        {
            {
                // Builds a new unit from the data returned by the dialog. KIROKU starts from
                // KIROKU_SANKAKYOGI and is replaced below only when the previous-round lookup
                // returns exactly one row.
                CM01700DataUnit CM01700Data_Work = new CM01700DataUnit();
                CM01700Data_Work.KYOGISYANO = CM01700AndCM05000ParamSource.KYOGISYANO;
                CM01700Data_Work.KUMI = CM01700AndCM05000ParamSource.KUMI;
                CM01700Data_Work.LANE = CM01700AndCM05000ParamSource.LANE; 
                CM01700Data_Work.NUMBER1 = CM01700AndCM05000ParamSource.NUMBER1;
                CM01700Data_Work.NUMBER2 = CM01700AndCM05000ParamSource.NUMBER2;
                CM01700Data_Work.SYOZOKUNO = CM01700AndCM05000ParamSource.SYOZOKUNO;
                CM01700Data_Work.KYOGISYAMEI = CM01700AndCM05000ParamSource.KYOGISYAMEI;
                CM01700Data_Work.KYOGISYAKANA = CM01700AndCM05000ParamSource.KYOGISYAKANA;
                CM01700Data_Work.SEINEN = CM01700AndCM05000ParamSource.SEINEN;
                CM01700Data_Work.GAKUNEN = CM01700AndCM05000ParamSource.GAKUNEN;
                CM01700Data_Work.KOJINSYOZOKUTIMEI = CM01700AndCM05000ParamSource.KOJINSYOZOKUTIMEI;
                CM01700Data_Work.SYOZOKUMEI = CM01700AndCM05000ParamSource.SYOZOKUMEI;
                CM01700Data_Work.SYOZOKUTINO = CM01700AndCM05000ParamSource.SYOZOKUTINO;
                CM01700Data_Work.SYOZOKUTIMEI = CM01700AndCM05000ParamSource.SYOZOKUTIMEI;
                CM01700Data_Work.KIROKU = CM01700AndCM05000ParamSource.KIROKU_SANKAKYOGI;

                //見直し対象行をリストから削除する。
                if (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Relay").Code && m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    int recordID;
                    // Relay events skip this block, so teams are neither removed from m_DeleteList
                    // nor tracked in m_AddKyogisyaList. Only the first pending deletion with the
                    // same entrant number is removed, so adding back an entrant deleted on screen
                    // cancels that deletion.
                    recordID = m_DeleteList.FindIndex(n => n.KYOGISYANO == CM01700Data_Work.KYOGISYANO);
                    //条件検索
                    if (recordID != -1)
                    {
                        m_DeleteList.RemoveAt(recordID);
                    }
                    //画面上でDBに登録していない出場者の競技№を仮で登録しているため、
                    //今回追加した出場者の競技№を保持しておく
                    m_AddKyogisyaList.Add(CM01700AndCM05000ParamSource);
                }
                //予選のみ・・・組合番号、記録（m_Data.PREROUNDNO = 0）
                if (m_Data.PREROUNDNO <= 0)
                {
                    // A PREROUNDNO of zero or less takes the SQL_SEL0332 lookup. A KIROKUFLG of
                    // int.MinValue is stored as 0, and EXTEND2 gets the flag as text, e.g. flag 1
                    // gives "1". Zero rows or several rows leave the dialog values in place.
                    SQL_SEL0332 sel0332 = ProgramOrganization.ExecuteSQL_SEL0332(new SQL_SEL0332Parameters() { TAIKAINO = m_TaikaiNo, KYOGINO = m_Data.KYOGINO, KYOGISYANO = CM01700Data_Work.KYOGISYANO });

                    if (sel0332.Items.Length == 1)
                    {
                        CM01700Data_Work.KIROKUFLG = sel0332[0].KIROKUFLG == int.MinValue ? 0 : sel0332[0].KIROKUFLG;
                        CM01700Data_Work.EXTEND2 = CM01700Data_Work.KIROKUFLG.ToString();
                        CM01700Data_Work.KIROKU = sel0332[0].KIROKU;
                    }
                }
                else//決勝・・・順位、記録（m_Data.PREROUNDNO != 0）
                {
                    // With a previous round, the rank, EXTEND2 and record are copied from
                    // SQL_SEL0333 for that round, again only when exactly one row comes back.
                    SQL_SEL0333 sel0333 = ProgramOrganization.ExecuteSQL_SEL0333(new SQL_SEL0333Parameters() { TAIKAINO = m_TaikaiNo, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, KYOGISYANO = CM01700Data_Work.KYOGISYANO, ROUNDNO = m_Data.PREROUNDNO });
                    if (sel0333.Items.Length == 1)
                    {
                        CM01700Data_Work.RANKING = sel0333[0].RANK;
                        CM01700Data_Work.EXTEND2 = sel0333[0].EXTEND2;
                        CM01700Data_Work.KIROKU = sel0333[0].KIROKU;
                    }
                }

                // Only a PREROUNDNO of exactly zero assigns a rank here. A negative value takes
                // the SEL0332 branch above but gets no rank from this block.
                if (m_Data.PREROUNDNO == 0)
                {
                    // Sorting m_List by RANKING in descending order puts the highest rank at index
                    // 0. This sort is replaced by CompareKumi order before the redraw.
                    m_List.Sort((x, y) => (y.RANKING - x.RANKING));
                    if (m_List.Count > 0)
                    {
                        // If the top unit has a rank but a KIROKU of 0, the new entrant shares
                        // that rank; otherwise it gets one more. Example: top rank 5 with record 0
                        // gives 5, top rank 5 with record 1234 gives 6, and an empty list gives 1.
                        if (m_List[0].RANKING != 0 && m_List[0].KIROKU == 0)
                        {
                            CM01700Data_Work.RANKING = m_List[0].RANKING;
                        }
                        else {
                            CM01700Data_Work.RANKING = m_List[0].RANKING + 1;
                        }
                    }
                    else
                    {
                        CM01700Data_Work.RANKING = 1;
                    }
                }
                // Set to false here, while RefreshGridForInsert sets IS_MIKUMIWAKE to true for its
                // new unit.
                CM01700Data_Work.IS_MIKUMIWAKE = false;
                this.m_List.Add(CM01700Data_Work);
            }
            //組順でソートしておく
            m_List.Sort(CompareKumi);

            //グリッドにデータ反映
            SetKumiwakeDataGridViewFor1940();
        }

        /// <summary>
        /// 見直し用グリッドセット
        /// </summary>
        /// <param name="CM01700AndCM05000ParamSource"></param>
        private void RefreshGridForInsert(CM01700AndCM05000Data CM01700AndCM05000ParamSource)
        {
            //組内の全レーン情報
            CM01700DataUnit[] arrCM01700Data;

            // The slot count is last lane minus start lane plus one, e.g. start 1 and lane count 8
            // give 8 slots, and empty lanes come back as units with KYOGISYANO 0. Without lanes,
            // only the group is passed.
            if (this.IsLaneAri())
            {
                //レーン情報あり
                arrCM01700Data = GetLaneOrderAndBlank(CM01700AndCM05000ParamSource.KUMI, inputLaneNum.Value - inputStartLane.Value + 1);
            }
            else
            {
                //レーン情報なし
                arrCM01700Data = GetLaneOrderAndBlank(CM01700AndCM05000ParamSource.KUMI);
            }

            if (this.IsLaneAri())
            {
                //空きレーンを探す
                if (CM01700AndCM05000ParamSource.LANE < inputStartLane.Value)
                {
                    // A requested lane below the start lane is rejected before any list is
                    // touched.
                    PrimaryGears.ShowWarning("CM01700_MSG00", "レーンが開始レーンよりも前に設定されています");
                    return;
                }

                // An empty slot at the requested lane means the entrant can drop in there, and the
                // overflow check below is skipped.
                bool blnHitLane = false;
                for (int i = 0; i < arrCM01700Data.Length; i++)
                {
                    if (arrCM01700Data[i].LANE == CM01700AndCM05000ParamSource.LANE
                        && arrCM01700Data[i].KYOGISYANO == 0)
                    {
                        blnHitLane = true;
                        break;
                    }
                }
                if (!blnHitLane
                    && inputLaneNum.Value - 1 < arrCM01700Data[arrCM01700Data.Length - 1].LANE + 1
                    && arrCM01700Data[arrCM01700Data.Length - 1].KYOGISYANO != 0)
                {
                    // Otherwise the insert would push the last occupant along. With inputLaneNum
                    // 8, the warning fires when the final slot is occupied and its lane is 7 or
                    // more (8 − 1 < lane + 1). Returning here leaves m_DeleteList and
                    // m_AddKyogisyaList unchanged.
                    PrimaryGears.ShowWarning("CM01700_MSG00", "レーン数をオーバーするためこれ以上追加は行えません");
                    return;
                }
            }

            //見直し対象行をリストから削除する。
            if (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Relay").Code && m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                // Does the same pending-deletion and added-entrant bookkeeping as
                // RefreshDataForInsert, and only after the lane checks pass.
                int recordID;
                recordID = m_DeleteList.FindIndex(n => n.KYOGISYANO == CM01700AndCM05000ParamSource.KYOGISYANO);

                //条件検索
                if (recordID != -1)
                {
                    m_DeleteList.RemoveAt(recordID);
                }

                //画面上でDBに登録していない出場者の競技№を仮で登録しているため、
                //今回追加した出場者の競技№を保持しておく
                m_AddKyogisyaList.Add(CM01700AndCM05000ParamSource);
            }

            //追加したレーンまで情報をずらす。 
            for (int i = 0; i < arrCM01700Data.Length; i++)
            {
                // Makes room at the requested lane. Every slot with a higher lane moves up one, an
                // occupied slot at that lane moves too, and the loop stops at an empty slot at
                // that lane. Example with slots in lane order: inserting at lane 3 where lanes 3
                // and 4 are occupied moves them to 4 and 5.
                if (arrCM01700Data[i].LANE > CM01700AndCM05000ParamSource.LANE)
                {
                    arrCM01700Data[i].LANE += 1;
                }
                else if (arrCM01700Data[i].LANE == CM01700AndCM05000ParamSource.LANE
                    && arrCM01700Data[i].KYOGISYANO != 0)
                {
                    arrCM01700Data[i].LANE += 1;
                }
                else if (arrCM01700Data[i].LANE == CM01700AndCM05000ParamSource.LANE
                    && arrCM01700Data[i].KYOGISYANO == 0)
                {
                    break;
                }
            }

            {
                //グリッド追加用データ準備
                CM01700DataUnit CM01700Data_Work = new CM01700DataUnit();
                // The new unit takes the requested lane and is filled the same way as in
                // RefreshDataForInsert.
                CM01700Data_Work.KYOGISYANO = CM01700AndCM05000ParamSource.KYOGISYANO;
                CM01700Data_Work.KUMI = CM01700AndCM05000ParamSource.KUMI;
                CM01700Data_Work.LANE = CM01700AndCM05000ParamSource.LANE;
                CM01700Data_Work.NUMBER1 = CM01700AndCM05000ParamSource.NUMBER1;
                CM01700Data_Work.NUMBER2 = CM01700AndCM05000ParamSource.NUMBER2;
                CM01700Data_Work.SYOZOKUNO = CM01700AndCM05000ParamSource.SYOZOKUNO;
                CM01700Data_Work.KYOGISYAMEI = CM01700AndCM05000ParamSource.KYOGISYAMEI;
                CM01700Data_Work.KYOGISYAKANA = CM01700AndCM05000ParamSource.KYOGISYAKANA;
                CM01700Data_Work.SEINEN = CM01700AndCM05000ParamSource.SEINEN;
                CM01700Data_Work.GAKUNEN = CM01700AndCM05000ParamSource.GAKUNEN;
                CM01700Data_Work.KOJINSYOZOKUTIMEI = CM01700AndCM05000ParamSource.KOJINSYOZOKUTIMEI;
                CM01700Data_Work.SYOZOKUMEI = CM01700AndCM05000ParamSource.SYOZOKUMEI;
                CM01700Data_Work.SYOZOKUTINO = CM01700AndCM05000ParamSource.SYOZOKUTINO;
                CM01700Data_Work.SYOZOKUTIMEI = CM01700AndCM05000ParamSource.SYOZOKUTIMEI;
                CM01700Data_Work.KIROKU = CM01700AndCM05000ParamSource.KIROKU_SANKAKYOGI;

                //予選のみ・・・組合番号、記録（m_Data.PREROUNDNO = 0）
                if (m_Data.PREROUNDNO <= 0)
                {
                    // Gets previous-round values from SEL0332 when PREROUNDNO is zero or less (a
                    // flag of int.MinValue is stored as 0), or else from SEL0333 for that round.
                    // Either applies only when exactly one row comes back.
                    SQL_SEL0332 sel0332 = ProgramOrganization.ExecuteSQL_SEL0332(new SQL_SEL0332Parameters() { TAIKAINO = m_TaikaiNo, KYOGINO = m_Data.KYOGINO, KYOGISYANO = CM01700Data_Work.KYOGISYANO });
                    if (sel0332.Items.Length == 1)
                    {
                        CM01700Data_Work.KIROKUFLG = sel0332[0].KIROKUFLG == int.MinValue ? 0 : sel0332[0].KIROKUFLG;
                        CM01700Data_Work.EXTEND2 = CM01700Data_Work.KIROKUFLG.ToString();
                        CM01700Data_Work.KIROKU = sel0332[0].KIROKU;
                    }
                }
                else//決勝・・・順位、記録（m_Data.PREROUNDNO != 0）
                {
                    SQL_SEL0333 sel0333 = ProgramOrganization.ExecuteSQL_SEL0333(new SQL_SEL0333Parameters() { TAIKAINO = m_TaikaiNo, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, KYOGISYANO = CM01700Data_Work.KYOGISYANO, ROUNDNO = m_Data.PREROUNDNO });
                    if (sel0333.Items.Length == 1)
                    {
                        CM01700Data_Work.RANKING = sel0333[0].RANK;
                        CM01700Data_Work.EXTEND2 = sel0333[0].EXTEND2;
                        CM01700Data_Work.KIROKU = sel0333[0].KIROKU;
                    }
                }

                // Uses the same rank rule as RefreshDataForInsert: share the top rank when that
                // unit has a rank and a record of 0, otherwise take the top rank plus one, or 1
                // when the list is empty.
                if (m_Data.PREROUNDNO == 0)
                {
                    m_List.Sort((x, y) => (y.RANKING - x.RANKING));
                    if (m_List.Count > 0)
                    {
                        if (m_List[0].RANKING != 0 && m_List[0].KIROKU == 0)
                        {
                            CM01700Data_Work.RANKING = m_List[0].RANKING;
                        }
                        else {
                            CM01700Data_Work.RANKING = m_List[0].RANKING + 1;
                        }
                    }
                    else
                    {
                        CM01700Data_Work.RANKING = 1;
                    }
                }

                //新規追加データ登録群に追加
                CM01700Data_Work.IS_MIKUMIWAKE = true;
                // The unit is added to m_List and then sorted by CompareKumi, so the redraw shows
                // it in group order.
                m_List.Add(CM01700Data_Work);
            }
            //組順でソートしておく
            m_List.Sort(CompareKumi);

            //グリッドにデータ反映
            SetKumiwakeDataGridViewFor1940();

            //見直し対象行の下行にフォーカスを当てる。
            {
                int selectedRowCount;
                // After the redraw, the row below the current row of m_LastClickGrid is selected
                // when such a row exists; on the last row, nothing changes.
                selectedRowCount = m_LastClickGrid.CurrentRow.Index;
                if (m_LastClickGrid.Rows.Count > selectedRowCount + 1)
                {
                    m_LastClickGrid.Rows[selectedRowCount + 1].Selected = true;
                }
            }
        }

        #endregion

        #region 見直し更新処理用メソッドセット
        /// <summary>
        /// グリッドの指定レーンにて修正処理を行う
        /// </summary>
        /// <param name="CM01700AndCM05000ParamSource">修正後の競技者データ</param>
        /// <param name="CM01700ParamSource">修正対象の組分けデータ</param>
        /// <param name="IsFocusRow">フォーカスを次行に移動するかフラグ</param>
        private void RefreshGridForUpdate(CM01700AndCM05000Data CM01700AndCM05000ParamSource, CM01700DataUnit CM01700ParamSource, bool IsFocusRow)
        {
            // Overwrites the existing unit in place, so m_List holds the change without a new
            // entry. KYOGISYANO is replaced first, so the bookkeeping and lookups below use the
            // new entrant number.
            CM01700ParamSource.KYOGISYANO = CM01700AndCM05000ParamSource.KYOGISYANO;
            CM01700ParamSource.KUMI = CM01700AndCM05000ParamSource.KUMI;
            CM01700ParamSource.LANE = CM01700AndCM05000ParamSource.LANE;
            CM01700ParamSource.NUMBER1 = CM01700AndCM05000ParamSource.NUMBER1;
            CM01700ParamSource.NUMBER2 = CM01700AndCM05000ParamSource.NUMBER2;
            CM01700ParamSource.SYOZOKUNO = CM01700AndCM05000ParamSource.SYOZOKUNO;
            CM01700ParamSource.KYOGISYAMEI = CM01700AndCM05000ParamSource.KYOGISYAMEI;
            CM01700ParamSource.KYOGISYAKANA = CM01700AndCM05000ParamSource.KYOGISYAKANA;
            CM01700ParamSource.SEINEN = CM01700AndCM05000ParamSource.SEINEN;
            CM01700ParamSource.GAKUNEN = CM01700AndCM05000ParamSource.GAKUNEN;
            CM01700ParamSource.KOJINSYOZOKUTIMEI = CM01700AndCM05000ParamSource.KOJINSYOZOKUTIMEI;
            CM01700ParamSource.SYOZOKUMEI = CM01700AndCM05000ParamSource.SYOZOKUMEI;
            CM01700ParamSource.SYOZOKUTINO = CM01700AndCM05000ParamSource.SYOZOKUTINO;
            CM01700ParamSource.SYOZOKUTIMEI = CM01700AndCM05000ParamSource.SYOZOKUTIMEI;
            CM01700ParamSource.KIROKU = CM01700AndCM05000ParamSource.KIROKU_SANKAKYOGI;

            //組内の全レーン情報
            CM01700DataUnit[] arrCM01700Data;

            // No lanes are shifted on this path; the unit simply keeps the lane given by the
            // dialog.
            if (this.IsLaneAri())
            {
                //レーン情報あり
                arrCM01700Data = GetLaneOrderAndBlank(CM01700ParamSource.KUMI, inputLaneNum.Value - inputStartLane.Value + 1);
            }
            else
            {
                //レーン情報なし
                arrCM01700Data = GetLaneOrderAndBlank(CM01700ParamSource.KUMI);
            }
            //レーン数最終行の空き行数チェックは不要

            //見直し対象行をリストから削除する。
            if (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Relay").Code && m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                // Does the same bookkeeping as the insert paths for non-relay events, keyed on the
                // entrant number now held by the unit.
                int recordID;
                recordID = m_DeleteList.FindIndex(n => n.KYOGISYANO == CM01700ParamSource.KYOGISYANO);
                //条件検索
                if (recordID != -1)
                {
                    m_DeleteList.RemoveAt(recordID);
                }
                //画面上でDBに登録していない出場者の競技№を仮で登録しているため、
                //今回追加した出場者の競技№を保持しておく
                m_AddKyogisyaList.Add(CM01700AndCM05000ParamSource);
            }

            //予選のみ・・・組合番号、記録（m_Data.PREROUNDNO = 0）
            if (m_Data.PREROUNDNO <= 0)
            {
                // Previous-round values are refreshed as on insert. RANKING is not worked out
                // again from m_List here, so it changes only through SEL0333.
                SQL_SEL0332 sel0332 = ProgramOrganization.ExecuteSQL_SEL0332(new SQL_SEL0332Parameters() { TAIKAINO = m_TaikaiNo, KYOGINO = m_Data.KYOGINO, KYOGISYANO = CM01700ParamSource.KYOGISYANO });
                if (sel0332.Items.Length == 1)
                {
                    CM01700ParamSource.KIROKUFLG = sel0332[0].KIROKUFLG == int.MinValue ? 0 : sel0332[0].KIROKUFLG;
                    CM01700ParamSource.EXTEND2 = CM01700ParamSource.KIROKUFLG.ToString();
                    CM01700ParamSource.KIROKU = sel0332[0].KIROKU;
                }
            }
            else//決勝・・・順位、記録（m_Data.PREROUNDNO != 0）
            {
                SQL_SEL0333 sel0333 = ProgramOrganization.ExecuteSQL_SEL0333(new SQL_SEL0333Parameters() { TAIKAINO = m_TaikaiNo, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, KYOGISYANO = CM01700ParamSource.KYOGISYANO, ROUNDNO = m_Data.PREROUNDNO });
                if (sel0333.Items.Length == 1)
                {
                    CM01700ParamSource.RANKING = sel0333[0].RANK;
                    CM01700ParamSource.EXTEND2 = sel0333[0].EXTEND2;
                    CM01700ParamSource.KIROKU = sel0333[0].KIROKU;
                }
            }

            //組順でソートしておく
            m_List.Sort(CompareKumi);

            //グリッドにデータ反映
            SetKumiwakeDataGridViewFor1940();


            //見直し対象行の下行にフォーカスを当てる。
            if (!IsFocusRow)
            {
                // When IsFocusRow is false, the selection stays as SetKumiwakeDataGridViewFor1940
                // left it.
                return;
            }

            {
                int selectedRowCount;
                // Moves the selection one row down from the current row, if a next row exists.
                selectedRowCount = m_LastClickGrid.CurrentRow.Index;
                if (m_LastClickGrid.Rows.Count > selectedRowCount + 1)
                {
                    m_LastClickGrid.Rows[selectedRowCount + 1].Selected = true;
                }
            }
        }

        #endregion


        #endregion

        #region その他メソッド

        /// <summary>
        /// 時刻文字列を型変換し、単位数と要素数を確認して返す
        /// </summary>
        /// <param name="strParamKaisi">出走時間（文字列型）</param>
        /// <param name="blnParamIsRoad">道路の競技（ロード・競歩）かどうかの判定</param>
        /// <returns>変換された出走時間</returns>
        private decimal GetStartTime(string strParamKaisi, bool blnParamIsRoad)
        {
            // Only road events with exactly four characters are converted: "0930" splits into "09"
            // and "30", and "0" seconds is added for RecordConverter.ConvertToDecimal. Any other
            // length, e.g. "930", or a non-road event gives 0.
            decimal decReturn = 0;

            // 道路の競技(ロード・競歩)で4桁の数値が入っている場合、秒を追加してDecimalに変換
            if (blnParamIsRoad && strParamKaisi.Length == 4)
            {
                decReturn = RecordConverter.ConvertToDecimal(2, 3, new string[] { strParamKaisi.Substring(0, 2), strParamKaisi.Substring(2, 2), "0" });
            }
            return decReturn;
        }

        /// <summary>
        /// 組追加側
        /// 追加した組の情報を登録する
        /// </summary>
        /// <returns>登録件数</returns>
        private int InsertAddKumiInf()
        {
            //--SQL-----------------------------------------------------------------------------
            //追加
            int intQueryCount = 0; //処理成否カウント用

            // Runs one SQL_INS0306 insert per group in m_AddKumiList, keyed by the current
            // TAIKAINO, KYOGINO, SUBNO and ROUNDNO. An empty list inserts nothing and returns 0.
            for (int i = 0; i < m_AddKumiList.Count; i++)
            {
                SQL_INS0306Parameters ins0306Param = new SQL_INS0306Parameters();
                ins0306Param.TAIKAINO = m_TaikaiNo;
                ins0306Param.KYOGINO = m_Data.KYOGINO;
                ins0306Param.SUBNO = m_Data.SUBNO;
                ins0306Param.ROUNDNO = m_Data.ROUNDNO;
                ins0306Param.KUMINO = m_AddKumiList[i].KUMI;
                ins0306Param.KAISI = m_AddKumiList[i].KAISI;
                ins0306Param.SYOSYU = m_AddKumiList[i].SYOSYU;
                ins0306Param.BASYO = m_AddKumiList[i].BASYO;
                // Roll-call, event and lap states start from the "Default" entry of each code
                // group; HOST is empty and KINOUFLG is 0.
                ins0306Param.ROLLCALLFLG = GenericCodeMap.GroupOf("RollCallState")["Default"].Code;
                ins0306Param.KYOGIFLG = GenericCodeMap.GroupOf("EventState")["Default"].Code;
                ins0306Param.HOST = string.Empty;

                // 競技種目に道路が含まれている場合、ロード・競歩に該当するためTrue
                bool blnIsRoad = false;
                // Roadrace, WalkingRace and LongRelayRace count as road events; only these get a
                // start time derived from KAISI.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Roadrace").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("WalkingRace").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    blnIsRoad = true;
                }
                // KAISI is passed as text, so its string form must have four characters to produce
                // a time; any other value gives a STARTTIME of 0.
                ins0306Param.STARTTIME = GetStartTime(m_AddKumiList[i].KAISI.ToString(), blnIsRoad);

                ins0306Param.LAPFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code;
                ins0306Param.KINOUFLG = 0;

                // The counts returned by each insert are added up and returned to the caller.
                intQueryCount += ProgramOrganization.ExecuteSQL_INS0306(ins0306Param);
            }
            return intQueryCount;
        }

        #endregion
    }
}
