/*
 * Handles the group-division screen's paging, grid filling and pre-registration checks for one
 * round of a competition, with every step keyed by m_TaikaiNo and the KYOGINO, SUBNO and ROUNDNO
 * held in m_Data. RefreshPage picks the 1-, 2- or 4-grid layout from the group count and resets
 * paging before handing off to MovePageMain. SetKumiwakeDataGridViewFor1940 rebuilds each visible
 * grid from m_List, using GetLaneOrderAndBlankFor1940 to pad missing lanes with blank rows, then
 * colours rows by seed lane, shared affiliation or region, and range selection. The IsExecuteBy…
 * methods run database queries for duplicate or ungrouped competitors and teams, and return true
 * either when nothing is found or when the result dialog returns true.
 */
namespace MiteVio.DRADEBEX.CM01700
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.ClientUtilities;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region ラウンド組数更新処理

        /// <summary>
        /// ラウンド組数更新処理
        /// </summary>
        /// <returns></returns>
        private int UpdateRoundKumiSuu()
        {
            // Writes the round's current group count m_Data.KUMISU back through UPD0321, keyed by
            // tournament, event, sub and round numbers; the executor's return value is passed back
            // unchanged.
            var iResultNum = 0;

            SQL_UPD0321Parameters parameter = new SQL_UPD0321Parameters();
            parameter.KUMISUU = m_Data.KUMISU;                  //組数
            parameter.TAIKAINO = m_TaikaiNo;                    //大会NO
            parameter.KYOGINO = m_Data.KYOGINO;                 //競技NO
            parameter.SUBNO = m_Data.SUBNO;                     //サブNO
            parameter.ROUNDNO = m_Data.ROUNDNO;                 //ラウンドNO

            // The count starts at 0, so the method returns exactly what ExecuteSQL_UPD0321
            // returns.
            iResultNum += ProgramOrganization.ExecuteSQL_UPD0321(parameter);

            return iResultNum;
        }

        #endregion

        #region RefreshPage組分ページ表示

        /// <summary>
        /// Returns paging to the first page, selects the layout radio button from the group count,
        /// redraws through MovePageMain, and then moves focus to the grid whose group text box
        /// shows the last group number.
        /// </summary>
        private void RefreshPage()
        {
            // 総ページ数初期化
            m_PageSum = m_Data.KUMISU;

            // ページ数初期化
            m_PageNow = 1;

            // All four navigation buttons start disabled here; SetKumiwakeDataGridViewFor1940
            // re-enables them according to m_CurrentTopKumi and the group count.
            btnNextPage.Enabled = false;
            btnPreviousPage.Enabled = false;
            btnFirstPage.Enabled = false;
            btnFinalPage.Enabled = false;

            m_CurrentTopKumi = 1;

            // With one group, m_PageSum keeps the value KUMISU, which is 1.
            if (m_Data.KUMISU == 1)
            {
                radio1Men.Checked = true;
            }
            if (m_Data.KUMISU == 2)
            {
                // Two groups fit one two-grid page, so the page count is forced to 1.
                radio2Men.Checked = true;
                // ページ数をセット
                m_PageSum = 1;
            }
            // Three or more groups use the four-grid layout; the page count is KUMISU divided by
            // 4, rounded up. For example, 10 groups gives 10 / 4 = 2 with remainder 2, so 3 pages;
            // 3 groups gives 0 with remainder 3, so 1 page.
            if (m_Data.KUMISU > 2)
            {
                radio4Men.Checked = true;
                // ページ数をセット
                m_PageSum = m_Data.KUMISU / 4;
                if (m_Data.KUMISU % 4 > 0)
                {
                    m_PageSum++;
                }
            }
            // 画面再描画
            this.MovePageMain(btnFinalPage);

            // 組分が終わった、もしくは組分けの方が終わっていたらフォーカスを遷移させる
            var targetGrid = panel1Men.Visible
                                ? dataGridView1_1
                                : panel2Men.Visible
                                    ? dataGridView2_1
                                    : dataGridView4_1;
            // splitNum is the number of grids in the visible layout (2 or 4) and forms the numeric
            // part of the control names searched below.
            var splitNum = 0;
            // In the single-grid layout the method returns without moving focus or changing the
            // last-clicked state.
            if (targetGrid.Equals(dataGridView1_1))
            {
                return;
            }
            if (targetGrid.Equals(dataGridView2_1))
            {
                splitNum = 2;
            }
            if (targetGrid.Equals(dataGridView4_1))
            {
                splitNum = 4;
            }

            // Looks for controls named textBox{split}_{n} and dataGridView{split}_{n}. For
            // example, with the 4-grid layout and KUMISU = 10, a textBox4_2 whose text is "10"
            // sends focus to dataGridView4_2.
            for (var gridIndex = 0; gridIndex < splitNum; gridIndex++)
            {
                /// textboxが存在するかをチェック
                var murKumiControl = this.Controls.Find("textBox" + splitNum.ToString() + "_" + (gridIndex + 1).ToString(), true);
                // Controls.Find with searchAllChildren true searches nested panels and returns an
                // empty array when no control has that name.
                if (murKumiControl.Length > 0)
                {
                    // The text box holds the group number that GetKumiText labels were given, so a
                    // plain string comparison with KUMISU.ToString() is enough.
                    var kumiNoStr = ((TextBox)murKumiControl[0]).Text;
                    /// kumiにはMNの組数が代入されているのでそれを比較材料にする
                    if (kumiNoStr.Equals(m_Data.KUMISU.ToString()))
                    {
                        /// dataGridViewが存在するかチェック
                        var murControl = this.Controls.Find("dataGridView" + splitNum.ToString() + "_" + (gridIndex + 1).ToString(), true);
                        if (murKumiControl.Length > 0)
                        {
                            ((DataGridView)murControl[0]).Focus();
                            // The focused grid becomes the last-clicked and current grid, and its
                            // group number becomes m_LastClickKumi, so later click-driven actions
                            // start from the last group.
                            m_LastClickGrid = (DataGridView)murControl[0];
                            m_LastClickKumi = Convert.ToInt32(kumiNoStr);
                            m_CurrentGrid = (DataGridView)murControl[0];
                            this.ResetKumiwakeDataGridViewColor();
                        }
                    }
                }
            }
        }

        #endregion

        #region 組分データグリッド表示

        /// <summary>
        /// 組分データグリッド表示
        /// </summary>
        private void SetKumiwakeDataGridViewFor1940()
        {
            // 存在する組分競技者の表に追加する要素を格納する
            List<int> lstGrayOutIndex = new List<int>();

            // Rebuilds every grid of the current page. Navigation buttons are first enabled and
            // then switched off at either end of the group range.
            btnNextPage.Enabled = true;
            btnPreviousPage.Enabled = true;
            btnFirstPage.Enabled = true;
            btnFinalPage.Enabled = true;

            // On the first page there is nothing before, so the previous-page and first-page
            // buttons are disabled.
            if (m_CurrentTopKumi == 1)
            {
                btnPreviousPage.Enabled = false;
                btnFirstPage.Enabled = false;
            }

            // If the top group plus the grid count passes KUMISU, no later group exists. For
            // example, top 9, 4 grids and 12 groups gives 13 > 12, so next and last are disabled;
            // top 5 gives 9 > 12, which is false, so they stay enabled.
            if (m_CurrentTopKumi + this.GetSplit() > m_Data.KUMISU)
            {
                btnNextPage.Enabled = false;
                btnFinalPage.Enabled = false;
            }

            // ページ表示
            StringBuilder StbPageView = new StringBuilder();
            // Numbers below 10 get a leading space so the label keeps a fixed width; page 3 of 12
            // shows " 3/12".
            if (m_PageNow < 10)
            {
                StbPageView.Append(" ");
            }

            StbPageView.Append(m_PageNow.ToString());
            StbPageView.Append(@"/");

            if (m_PageSum < 10)
            {
                StbPageView.Append(" ");
            }
            StbPageView.Append(m_PageSum.ToString());
            viewPageno.Text = StbPageView.ToString();

            //レーンありの場合、最後の組の人数が他の組より多い場合を考慮して、余白を合わせて表示を合わせる為、
            //選択した組の中で、一番レーン数が少ない組と、一番多い組をデータグリッドから削除して、入れ替える処理を実施。

            int iintRowOffset = -1;
            // iintRowOffset becomes the smallest first-occupied row index and iintRowRear the
            // largest last-occupied row index across all groups; -1 means no group set them.
            int iintRowRear = -1;

            // Only in lane mode, every group from 1 to KUMISU is scanned, not just the ones on
            // this page, so all pages share the same visible row window.
            if (IsLaneAri())
            {
                var lstLeaneData = new List<CM01700DataUnit>();

                for (int intKumi = 1; intKumi < m_Data.KUMISU + 1; intKumi++)
                {
                    lstLeaneData.Clear();
                    lstLeaneData.AddRange(GetLaneOrderAndBlank(intKumi));

                    // KYOGISYANO 0 marks a blank lane row; FindIndex and FindLastIndex return -1
                    // when a group has no competitor at all.
                    var intfrtHaichi = lstLeaneData.FindIndex(u => u.KYOGISYANO != 0);
                    var intbaktHaichi = lstLeaneData.FindLastIndex(u => u.KYOGISYANO != 0);

                    // Groups not in m_AddKumiList always take part, and added groups only when
                    // they hold a competitor. For example, group 1 occupied at rows 1..6 and group
                    // 2 at rows 0..7 gives offset 0 and rear 7.
                    if (!IsAddKumiInf(intKumi) || intfrtHaichi > -1)
                    {
                        // The first group taken seeds the offset; after that the offset only moves
                        // down to a smaller index. The rear only moves up.
                        iintRowOffset = iintRowOffset == -1 ? intfrtHaichi : iintRowOffset > intfrtHaichi ? intfrtHaichi : iintRowOffset;
                        iintRowRear = iintRowRear > intbaktHaichi ? iintRowRear : intbaktHaichi;
                    }
                }
            }

            // GetSplit gives the grid count of the current layout, and grid n shows group
            // m_CurrentTopKumi + n - 1 unless m_KumiNoList overrides it.
            for (var grid = 1; grid <= this.GetSplit(); grid++)
            {
                var dataGridView = GetKumiToGrid(grid);

                var intRowCnt = 0;

                // The selected row index is saved before Rows.Clear so the same position can be
                // reselected after the rebuild; it defaults to row 0.
                if (dataGridView.SelectedRows.Count > 0)
                {
                    intRowCnt = dataGridView.SelectedRows[0].Index;
                }

                dataGridView.Rows.Clear();
                var kumiNo = m_CurrentTopKumi + grid - 1;
                // When m_KumiNoList has an entry for this grid position, that group number is used
                // instead of the computed one.
                if (m_KumiNoList.Count > grid - 1)
                {
                    // _kumiNoをリストから参照する
                    if (kumiNo != m_KumiNoList[grid - 1]) kumiNo = m_KumiNoList[grid - 1];
                }

                var kumiLabel = GetKumiText(grid);
                kumiLabel.Text = kumiNo.ToString();

                CM01700DataUnit[] alKyogisya = null;
                if (IsLaneAri())
                {
                    // In lane mode, rear + 1 is passed as the lane count and offset + 1 as the
                    // blank-row count for empty groups. For example, offset 0 and rear 7 give 8
                    // and 1; an offset still at -1 falls back to 1, and a rear of -1 gives 0,
                    // which makes the callee use its own lane count.
                    alKyogisya = this.GetLaneOrderAndBlankFor1940(kumiNo, iintRowRear + 1, iintRowOffset < 0 ? 1 : iintRowOffset + 1);
                    AppendSeedLaneAttribute(alKyogisya);
                }
                else
                {
                    alKyogisya = this.GetLaneOrderAndBlank(kumiNo);
                }
                var max = alKyogisya.Length;
                // An empty array leaves the grid empty and skips to the next grid, so the state
                // label and selection of that grid are not updated in this pass.
                if (max == 0)
                {
                    // 組に属した競技者がいなかった
                    dataGridView.Rows.Clear();
                    continue;
                }

                // 組に割り当てられた状態を判断してラベル表示
                var kumiInfo = m_KumiKyogiFlgList.Find(n => n[0] == kumiNo);
                // Each m_KumiKyogiFlgList entry pairs a group number at [0] with an EventState
                // code at [1]; a group without an entry gets an empty state label.
                if (kumiInfo != null)
                {
                    // While the event is Incomplete, the label shows the grouping state: a fixed
                    // text when grouping is CompletedAll, and otherwise that state's title. Any
                    // other event state shows its own title.
                    if (kumiInfo[1] == GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                    {
                        if (m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code)
                        {
                            this.GetKumiStateLabel(grid).Text = "(組分済)";
                        }
                        else
                        {
                            this.GetKumiStateLabel(grid).Text = "(" + GenericCodeMap.GroupOf("GroupingState").GetValue(m_Data.KUMIWAKEFLG).Title + ")";
                        }
                    }
                    else
                    {
                        this.GetKumiStateLabel(grid).Text = "(" + GenericCodeMap.GroupOf("EventState").GetValue(kumiInfo[1]).Title + ")";
                    }
                }
                else
                {
                    this.GetKumiStateLabel(grid).Text = string.Empty;
                }
                for (int i = 0; i < max; i++)
                {
                    // Rows with KYOGISYANO 0 are lane placeholders and are added with only the
                    // lane number filled in.
                    if (alKyogisya[i].KYOGISYANO != 0)
                    {
                        string number = string.Empty;

                        // リレーは競技者NO 
                        if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code
                            || m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                        {
                            // For Relay and LongRelayRace the displayed number is the competitor
                            // number itself.
                            int numberParse = alKyogisya[i].KYOGISYANO;
                            number = numberParse.ToString();
                        }
                        // 個人、混成は　1000　2000でわけられたもの
                        else
                        {
                            // Otherwise the displayed number is NUMBER1 followed by NUMBER2,
                            // concatenated as text.
                            number = alKyogisya[i].NUMBER1 + Convert.ToString(alKyogisya[i].NUMBER2);
                        }

                        var extend2 = 0;
                        // EXTEND2 is read only for track events and must parse as an integer when
                        // it is not empty; it is passed to RecordConverter together with the
                        // record category.
                        if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                        {
                            // 風速を取得
                            extend2 = string.IsNullOrEmpty(alKyogisya[i].EXTEND2) ? 0
                                                                    : Convert.ToInt32(alKyogisya[i].EXTEND2);
                        }

                        // RecordConverter に状態を確認しひとまず 記録がない場合は空白
                        dataGridView.Rows.Add(new object[] { 
                                                            alKyogisya[i].LANE,
                                                            alKyogisya[i].RANKING == 0 ? string.Empty : alKyogisya[i].RANKING.ToString(), 
                                                            number, 
                                                            alKyogisya[i].KYOGISYAMEI,
                                                            alKyogisya[i].SYOZOKUMEI,
                                                            alKyogisya[i].SYOZOKUTIMEI,
                                                            alKyogisya[i].KIROKU > 0 && alKyogisya[i].KIROKU != -0.001m 
                                                                            ? RecordConverter.ConvertToString(m_Data.KIROKUKUBUN, extend2, alKyogisya[i].KIROKU) 
                                                                            : string.Empty});
                        // lstGrayOutIndex holds one flag per row position across all grids; an
                        // occupied row sets 1 and overwrites an earlier 0 from another grid.
                        if (i < lstGrayOutIndex.Count)
                        {
                            lstGrayOutIndex[i] = 1;
                        }
                        else
                        {
                            lstGrayOutIndex.Add(1);
                        }
                    }
                    else
                    {
                        dataGridView.Rows.Add(new object[] { 
                                                            alKyogisya[i].LANE,
                                                            string.Empty,
                                                            string.Empty,
                                                            string.Empty,
                                                            string.Empty,
                                                            string.Empty,
                                                            string.Empty});
                        // 格納数が組分競技者に満たない場合
                        if (i >= lstGrayOutIndex.Count)
                        {
                            // A blank row only appends 0 when the position is new, so a 1 set by
                            // an earlier grid is kept.
                            lstGrayOutIndex.Add(0);
                        }
                    }

                    // グループでチェックがつけられている場合ｶﾗｰをつける
                    if (this.inputGroupComboBox.Enabled && this.inputGroupComboBox.SelectedIndex != 0)
                    {
                        // Seed-lane rows turn teal only while the group combo box is enabled and
                        // not on its first item; the red and blue checks below run afterwards and
                        // can override that colour.
                        if (CM01700DataUnitExtender.Of(alKyogisya[i]).ContainsSeedLane)
                        {
                            dataGridView.Rows[i].DefaultCellStyle.ForeColor = Color.Teal;
                        }
                    }

                    // 所属で選択されていて、組-1 > 0の場合（2ではない場合）
                    // チェックをつけた方の文字を赤くする
                    if (radioSyozoku.Checked && m_Data.KUMISU > 1)
                    {
                        // Pairwise scan of this grid: a competitor row turns red when any other
                        // competitor row in the same group has the same SYOZOKUNO; blank rows
                        // never match.
                        for (int ii = 0; ii < max; ii++)
                        {
                            if (i != ii && alKyogisya[i].KYOGISYANO != 0 && alKyogisya[ii].KYOGISYANO != 0 && alKyogisya[i].SYOZOKUNO == alKyogisya[ii].SYOZOKUNO)
                            {
                                dataGridView.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                            }
                        }
                    }
                    // 次は、所属知のチェックを行う
                    if (radioSyozokuti.Checked && m_Data.KUMISU > 1)
                    {
                        // The same pairwise scan for SYOZOKUTINO colours rows blue; it runs after
                        // the red check, so blue wins when both apply.
                        for (int ii = 0; ii < max; ii++)
                        {
                            if (i != ii && alKyogisya[i].KYOGISYANO != 0 && alKyogisya[ii].KYOGISYANO != 0 && alKyogisya[i].SYOZOKUTINO == alKyogisya[ii].SYOZOKUTINO)
                            {
                                dataGridView.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                            }
                        }
                    }

                    // 範囲指定を押したあと、データ空白にして検索すると選択しなおしができなくなるから修正
                    if ((!this.inputFromKumi.Text.Equals(string.Empty) && !this.inputFromLane.Text.Equals(string.Empty))
                        || (!this.inputToKumi.Text.Equals(string.Empty) && !this.inputToLane.Text.Equals(string.Empty)))
                    {
                        // A row turns light cyan when its group and lane match the "from" pair or
                        // the "to" pair, each value greater than 0. Other rows are reset to the
                        // default colour, but only while at least one pair has text in both boxes.
                        if (this.inputFromKumi.Value > 0 && this.inputFromKumi.Value == kumiNo 
                            && this.inputFromLane.Value > 0 && this.inputFromLane.Value == alKyogisya[i].LANE)
                        {
                            dataGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;
                        }
                        else if (this.inputToKumi.Value > 0 && this.inputToKumi.Value == kumiNo
                            && this.inputToLane.Value > 0 && this.inputToLane.Value == alKyogisya[i].LANE)
                        {
                            dataGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;
                        }
                        else
                        {
                            dataGridView.Rows[i].DefaultCellStyle.BackColor = Color.Empty;
                        }
                    }
                }

                // The saved selection is restored only when that row still exists after the
                // rebuild.
                if (dataGridView.Rows.Count > intRowCnt)
                {
                    dataGridView.Rows[intRowCnt].Selected = true;
                    dataGridView.Rows[intRowCnt].Cells[0].Selected = true;
                }
            }

            //データグリッドの非表示
            if (iintRowOffset != -1 && iintRowRear != -1)
            {
                // Rows outside the shared window [offset, rear] are hidden in every grid. For
                // example, offset 1 and rear 6 hide row 0 and rows 7 and above.
                for (int intgrid = 1; intgrid <= this.GetSplit(); intgrid++)
                {
                    DataGridView dataGridView = GetKumiToGrid(intgrid);

                    for (int intRowCnt = 0; intRowCnt < dataGridView.Rows.Count; intRowCnt++)
                    {
                        if (iintRowOffset > intRowCnt || iintRowRear < intRowCnt)
                        {
                            dataGridView.Rows[intRowCnt].Visible = false;
                        }
                    }
                }
            }

            this.ResetDataGridViewSelectionColor();
        }

        /// <summary>
        /// 開始レーンを参照し、そこから存在する数分
        /// </summary>
        /// <param name="intParamKumiNo"></param>
        /// <returns></returns>
        private CM01700DataUnit[] GetLaneOrderAndBlankFor1940(int intParamKumiNo, int intParamLaneNum_Max, int intParamLaneNo_MinForNonData)
        {
            // 組で絞り込みをかけて保持する
            var lst_work = new List<int>();

            // Collects the m_List indexes of this group in list order; the gap filling below
            // compares them position by position with ascending lane numbers.
            for (int i = 0; i < m_List.Count; i++)
            {
                if (m_List[i].KUMI == intParamKumiNo)
                {
                    lst_work.Add(i);
                }
            }

            // データ指定の組がなかったらデフォルト値を返す。
            if (lst_work.Count == 0)
            {
                // デフォルト
                var lstCM01700DataUnit = new List<CM01700DataUnit>();

                // A group with no data becomes blank rows for lanes 1 to
                // intParamLaneNo_MinForNonData; a value of 0 gives an empty array, which the
                // caller skips.
                for (int i = 1; i < intParamLaneNo_MinForNonData + 1; i++)
                {
                    var addUnit = new CM01700DataUnit();
                    addUnit.KUMI = intParamKumiNo;
                    addUnit.KYOGISYANO = 0;
                    addUnit.LANE = i;
                    lstCM01700DataUnit.Add(addUnit);
                }

                return lstCM01700DataUnit.ToArray();
            }

            // 開始レーンを取得する
            int intBegin = 1;
            // The lane count defaults to the lane of the group's last entry and is replaced by
            // intParamLaneNum_Max when that is positive.
            int intLaneNum = m_List[lst_work[lst_work.Count - 1]].LANE;
            if (intParamLaneNum_Max > 0)
            {
                intLaneNum = intParamLaneNum_Max;
            }

            // In lane mode the start lane comes from inputStartLane or m_Start. Unless laps are
            // separated, the count is the end lane in inputLaneNum minus the start plus 1; start 2
            // and end 9 give 8 lanes, 2..9.
            if (IsLaneAri())
            {
                // 表示レーンを設定する。
                intBegin = inputStartLane.Text.Equals(string.Empty) ? m_Start : Convert.ToInt32(inputStartLane.Text);
                if (!IsTrackLapSeparate())
                {
                    intLaneNum = inputLaneNum.Text.Equals(string.Empty) ? m_LaneNum : Convert.ToInt32(inputLaneNum.Text) - intBegin + 1;
                }
            }

            // 補数生成
            var lngLane = new List<int>();
            // lngLane lists the expected lane numbers intBegin .. intBegin + intLaneNum - 1, and
            // the result rows are aligned to it by index.
            for (int i = intBegin; i < intBegin + intLaneNum; i++)
            {
                lngLane.Add(i);
            }

            // 補填
            // 1.0 何もデータがなかったら空白を表示するようにして
            // 2.0 データ数と、要求数(4)が異なるなら、データ数と要求数が異なるインデックスを要求数を基準に探し出す＝＝要求数に欠損がある時に位置を合わせる
            //     データ数は１以上　要求数も１以上追加する場合はローカルの表示
            // 3.0 開始レーンが最終レーンより小さいことがあった場合、一行追加する
            // 1.0
            var lngLanecnt = lst_work.Count;

            // 2.0
            if (lngLanecnt != lngLane.Count)      // 基準
            {
                // キーは２項目あって＝ラインはKUMIの中に数えて
                for (int i = 0; i < lngLane.Count; i++)
                {
                    // Walks the expected lanes and inserts -1 wherever the entry at that position
                    // is on a different lane. For example, expected 1..5 and data lanes 2,4 become
                    // [-1,2,4], then [-1,2,-1,4], then [-1,2,-1,4,-1] by appending past the data.
                    if (lst_work.Count > i)
                    {
                        // インデックスの値とm_List.LANEの値が異なる場合は追加
                        if (m_List[lst_work[i]].LANE != lngLane[i])
                        {
                            // インデックスの位置を追加
                            lst_work.Insert(i, -1);
                        }
                    }
                    else
                    {
                        // データ数＜要求数なら素直に追加
                        lst_work.Add(-1);
                    }
                }
            }
            // 3.0
            // 組み換えのため、データがあればここを通す
            else if (lngLanecnt > 0 && lngLane.Count > 0)
            {
                // レーン有で
                if (IsLaneAri())
                {
                    // 追加がある場合は一行追加
                    if (intBegin < m_List[lst_work[0]].LANE)
                    {
                        // When the counts already match but the first competitor sits after the
                        // start lane, one blank row is put in front. For example, start 1 with
                        // data lanes 2,3,4 gives [-1,2,3,4].
                        lst_work.Insert(0, -1);
                    }
                }
            }

            // 画面構造体
            CM01700DataUnit[] alKyogisya = new CM01700DataUnit[lst_work.Count];

            // 表示要素代入
            for (int i = 0; i < alKyogisya.Length; i++)
            {
                // データ追加
                if (lst_work[i] != -1)
                {
                    // Data positions take the m_List entry directly.
                    alKyogisya[i] = m_List[lst_work[i]];
                }
                else
                // データ無し追加（レーン番号を補完）
                {
                    // A placeholder row takes this group, KYOGISYANO 0 and the expected lane at
                    // the same index of lngLane.
                    CM01700DataUnit unit = new CM01700DataUnit();
                    unit.KUMI = intParamKumiNo;
                    unit.LANE = lngLane[i];
                    unit.KYOGISYANO = 0;
                    alKyogisya[i] = unit;
                }
            }
            return alKyogisya;
        }

        #endregion

        #region IsAddKumiInf 追加した組が存在するかどうか

        /// <summary>
        /// 追加した組が存在するかどうか
        /// </summary>
        /// <param name="intParamKumiNo">組NO</param>
        /// <returns>true:存在する、false:存在しない</returns>
        private bool IsAddKumiInf(int intParamKumiNo)
        {
            // 戻り値
            var blnResultFlag = false;

            // Linear scan of m_AddKumiList that stops at the first entry with a matching KUMI; an
            // empty list returns false.
            foreach (ADD_KUMI_INFO item in m_AddKumiList)
            {
                if (item.KUMI.Equals(intParamKumiNo))
                {
                    // 存在していたら、返却フラグを成功にして終了する
                    blnResultFlag = true;
                    break;
                }
            }

            return blnResultFlag;
        }

        #endregion

        #region IsKumiwakeZumi 組分済チェック

        /// <summary>
        /// 組分済チェック
        /// </summary>
        /// <returns></returns>
        private bool IsKumiwakeZumi()
        {
            // Decides from the grids currently shown whether any group already holds a division.
            // Split values other than 1, 2 or 4 return false.
            bool blnResultFlag = false;
            // In the 1- and 2-grid layouts any row counts, including blank lane rows.
            if (GetSplit() == 1 && dataGridView1_1.Rows.Count > 0)
            {
                // 組分済あり
                blnResultFlag = true;
            }
            if (GetSplit() == 2)
            {
                if (dataGridView2_1.Rows.Count > 0)
                {
                    // 組分済あり
                    blnResultFlag = true;
                }
                if (dataGridView2_2.Rows.Count > 0)
                {
                    // 組分済あり
                    blnResultFlag = true;
                }
            }
            if (GetSplit() == 4)
            {
                // In the 4-grid layout a grid counts only when its first row has a non-empty
                // ranking text in column 1; the grid filler writes string.Empty there for blank or
                // unranked rows.
                if (dataGridView4_1.Rows.Count > 0 && !dataGridView4_1.Rows[0].Cells[1].Value.Equals(string.Empty))
                {
                    // 組分済あり
                    blnResultFlag = true;
                }
                if (dataGridView4_2.Rows.Count > 0 && !dataGridView4_2.Rows[0].Cells[1].Value.Equals(string.Empty))
                {
                    // 組分済あり
                    blnResultFlag = true;
                }
                if (dataGridView4_3.Rows.Count > 0 && !dataGridView4_3.Rows[0].Cells[1].Value.Equals(string.Empty))
                {
                    // 組分済あり
                    blnResultFlag = true;
                }
                if (dataGridView4_4.Rows.Count > 0 && !dataGridView4_4.Rows[0].Cells[1].Value.Equals(string.Empty))
                {
                    // 組分済あり
                    blnResultFlag = true;
                }
            }
            return blnResultFlag;
        }

        #endregion

        #region GetLastKumiInf 最終組情報取得

        /// <summary>
        /// 最終組情報取得
        /// </summary>
        /// <param name="intParamKumiNo"></param>
        private void GetLastKumiInf(int intParamKumiNo)
        {
            // Loads start, call and place for one group of the current round through SELb750 into
            // the shared m_LastKumiInf.
            SQL_SELb750Parameters paramSQL_SELb750 = new SQL_SELb750Parameters();

            paramSQL_SELb750.TAIKAINO = m_TaikaiNo;				//大会NO
            paramSQL_SELb750.KYOGINO = m_Data.KYOGINO;			//競技NO
            paramSQL_SELb750.SUBNO = m_Data.SUBNO;				//サブNO
            paramSQL_SELb750.ROUNDNO = m_Data.ROUNDNO;			//ラウンドNO
            paramSQL_SELb750.KUMINO = intParamKumiNo;			//組NO

            SQL_SELb750 resultSQL_SELb750 = ProgramOrganization.ExecuteSQL_SELb750(paramSQL_SELb750);

            // When the query returns no row, m_LastKumiInf, including its KUMI, keeps its earlier
            // values.
            if (resultSQL_SELb750.ResultSet.Tables[0].Rows.Count > 0)
            {
                m_LastKumiInf.KUMI = intParamKumiNo;
                // Only the first row is read, and each value is converted with ToString.
                m_LastKumiInf.KAISI = resultSQL_SELb750.ResultSet.Tables[0].Rows[0]["KAISI"].ToString();
                m_LastKumiInf.SYOSYU = resultSQL_SELb750.ResultSet.Tables[0].Rows[0]["SYOSYU"].ToString();
                m_LastKumiInf.BASYO = resultSQL_SELb750.ResultSet.Tables[0].Rows[0]["BASYO"].ToString();
            }
        }

        #endregion

        #region IsExecuteByDoubleKyougishaInfForInsert：競技者重複チェック【組分競技者関連】

        /// <summary>
        /// IsExecuteByDoubleKyougishaInfForInsertコリジョン解消
        /// </summary>
        /// <param name="strParamNumber1">ビブス番号前半</param>
        /// <param name="intParamNumber2">ビブス番号後半</param>
        /// <param name="strParamKyougishaMei">競技者名</param>
        /// <param name="intParamShozokuNO">所属NO</param>
        /// <param name="intParamKyougishaFlag">競技者Flag</param>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <returns>true:成功/false:失敗</returns>
        private bool IsExecuteByDoubleKyougishaInfForInsert(string strParamNumber1, int? intParamNumber2, string strParamKyougishaMei,
                                                int intParamShozokuNO, int intParamKyougishaFlag, int intParamKyougishaNo)
        {
            // 返却値
            var blnResultFlag = false;
            // Checks one competitor or team about to be inserted against existing records. It
            // returns true when nothing matches; otherwise it shows a warning with OK and Cancel
            // and returns the dialog's result.
            int intCheckKindBase = 0;
            string strMessageBase = string.Empty;

            // 競技者の場合
            if (intParamKyougishaFlag.Equals(0))
            {
                // 競技者の場合
                var paramSQL_SELb753 = new SQL_SELb753Parameters();
                paramSQL_SELb753.TAIKAINO = m_TaikaiNo;                 // 大会No
                paramSQL_SELb753.NUMBER1 = strParamNumber1;             // ビブス番号前半
                paramSQL_SELb753.NUMBER2 = intParamNumber2;             // ビブス番号後半
                paramSQL_SELb753.KYOGISYAMEI = strParamKyougishaMei;    // 競技者名
                paramSQL_SELb753.SYOZOKUNO1 = intParamShozokuNO;        // 所属No
                paramSQL_SELb753.KYOGISYAFLG = intParamKyougishaFlag;   // 競技者Flag
                paramSQL_SELb753.KYOGISYANO = intParamKyougishaNo;      // 競技者No

                var resultSQL_SELb753 = ProgramOrganization.ExecuteSQL_SELb753(paramSQL_SELb753);

                // 重複は【名前と所属】【ビブス番号】【IDコードで判別】の三パターン 【IDコードは別処理で完全】
                if (resultSQL_SELb753.ResultSet.Tables[0].Rows.Count <= 0)
                {
                    blnResultFlag = true;
                }
                else
                {
                    // Columns are renamed by position, so the dialog expects the query to return
                    // number, name, kana name, affiliation name and competitor number in that
                    // order.
                    resultSQL_SELb753.ResultSet.Tables[0].Columns[0].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
                    resultSQL_SELb753.ResultSet.Tables[0].Columns[1].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
                    resultSQL_SELb753.ResultSet.Tables[0].Columns[2].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA;
                    resultSQL_SELb753.ResultSet.Tables[0].Columns[3].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
                    resultSQL_SELb753.ResultSet.Tables[0].Columns[4].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO;
                    intCheckKindBase = CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA;
                    strMessageBase = string.Format("重複する{0}が見つかりました。\r\n登録を続行する場合はＯＫを押してください。", "競技者");
                    blnResultFlag = this.ShowCheckKekkaDialog(SystemIcons.Warning, intCheckKindBase,
                                                                    "チェック結果", resultSQL_SELb753.ResultSet.Tables[0],
                                                                    strMessageBase, "OK", "キャンセル", true, true);
                }
            }
            else // リレーの場合
            {
                // チームの場合
                var paramSQL_SELb765 = new SQL_SELb765Parameters();
                paramSQL_SELb765.TAIKAINO = m_TaikaiNo;                 // 大会No
                paramSQL_SELb765.KYOGISYAMEI = strParamKyougishaMei;    // 競技者名
                paramSQL_SELb765.SYOZOKUNO1 = intParamShozokuNO;        // 所属No
                paramSQL_SELb765.KYOGISYAFLG = intParamKyougishaFlag;   // 競技者Flag
                paramSQL_SELb765.KYOGISYANO = intParamKyougishaNo;      // 競技者No

                var resultSQL_SELb765 = ProgramOrganization.ExecuteSQL_SELb765(paramSQL_SELb765);

                if (resultSQL_SELb765.ResultSet.Tables[0].Rows.Count <= 0)
                {
                    blnResultFlag = true;
                }
                else
                {
                    resultSQL_SELb765.ResultSet.Tables[0].Columns[0].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
                    resultSQL_SELb765.ResultSet.Tables[0].Columns[1].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
                    resultSQL_SELb765.ResultSet.Tables[0].Columns[2].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA;
                    resultSQL_SELb765.ResultSet.Tables[0].Columns[3].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
                    resultSQL_SELb765.ResultSet.Tables[0].Columns[4].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO;
                    intCheckKindBase = CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA_TEAM;
                    strMessageBase = string.Format("重複する{0}が見つかりました。\r\n登録を続行する場合はＯＫを押してください。", "チーム");
                    // For teams, columns 1 and 2 are renamed a second time, so the dialog receives
                    // team name headings instead of competitor names.
                    resultSQL_SELb765.ResultSet.Tables[0].Columns[1].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
                    resultSQL_SELb765.ResultSet.Tables[0].Columns[2].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI_KANA;
                    blnResultFlag = this.ShowCheckKekkaDialog(SystemIcons.Warning, intCheckKindBase,
                                                                    "チェック結果", resultSQL_SELb765.ResultSet.Tables[0],
                                                                    strMessageBase, "OK", "キャンセル", true, true);
                }
            }
            return blnResultFlag;
        }

        #endregion

        #region IsExecuteByMiKumiwakeKyougishaInf：競技者重複チェック（4）競技者関連

        /// <summary>
        /// IsExecuteByMiKumiwakeKyougishaInfコリジョン解消
        /// </summary>
        /// <returns>true:成功/false:失敗</returns>
        private bool IsExecuteByMiKumiwakeKyougishaInf()
        {
            // 返却値
            var blnResultFlag = false;

            // (4)組わけされていない競技者関連チェック
            var paramSQL_SELb752 = new SQL_SELb752Parameters();
            // Looks up competitors of this event and event category that belong to no group,
            // through SELb752.
            paramSQL_SELb752.TAIKAINO = m_TaikaiNo;                 // 大会No
            paramSQL_SELb752.KYOGINO = m_Data.KYOGINO;              // 競技No
            paramSQL_SELb752.SYUMOKUKUBUN = m_Data.SYUMOKUKUBUN;    // 種目区分

            var resultSQL_SELb752 = ProgramOrganization.ExecuteSQL_SELb752(paramSQL_SELb752);
            {
                int intCheckKindBase = CS_CHECKKEKKA_DIALOG_MODE_MIKUMIWAKE;
                string strMessageBase = string.Format("組分されていない{0}が見つかりました。\r\n内容をご確認ください", "競技者");

                // No rows returns true without a dialog.
                if (resultSQL_SELb752.ResultSet.Tables[0].Rows.Count <= 0)
                {
                    // 件数１件も無い
                    blnResultFlag = true;
                }
                else
                {
                    resultSQL_SELb752.ResultSet.Tables[0].Columns[0].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_NUMBER;
                    resultSQL_SELb752.ResultSet.Tables[0].Columns[1].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
                    resultSQL_SELb752.ResultSet.Tables[0].Columns[2].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA;
                    resultSQL_SELb752.ResultSet.Tables[0].Columns[3].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI;
                    resultSQL_SELb752.ResultSet.Tables[0].Columns[4].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO;
                    // For team events the dialog mode, message wording and name columns switch to
                    // their team forms after the individual renaming above.
                    if (IsTeamKyougi())
                    {
                        intCheckKindBase = CS_CHECKKEKKA_DIALOG_MODE_MIKUMIWAKE_TEAM;
                        strMessageBase = string.Format("組分されていない{0}が見つかりました。\r\n内容をご確認ください。", "チーム");
                        resultSQL_SELb752.ResultSet.Tables[0].Columns[1].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
                        resultSQL_SELb752.ResultSet.Tables[0].Columns[2].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI_KANA;
                    }
                    // This is an information dialog with OK on both buttons, and its return value
                    // becomes the method's result.
                    blnResultFlag = this.ShowCheckKekkaDialog(SystemIcons.Information, intCheckKindBase,
                                                                    "チェック結果", resultSQL_SELb752.ResultSet.Tables[0],
                                                                    strMessageBase, "OK", "OK", false, true);
                }
                return blnResultFlag;
            }
        }

        #endregion

        #region IsExecuteByDoubleKyougishaInf：競技者重複チェック（2）組分競技者

        /// <summary>
        /// 
        /// IsExecuteByDoubleKyougishaInfコリジョン解消
        /// </summary>
        /// <returns>true:成功/false:失敗</returns>
        private bool IsExecuteByDoubleKyougishaInf()
        {
            // 返却値
            var blnResultFlag = false;

            // The shared duplicate list is cleared before SetKumiwakeGoInf(true) is called, and
            // the grouped-competitor rows are then read from m_dstKumiwakeGoInf.
            m_DoubleCheckKyogishaInfList.Clear();
            this.SetKumiwakeGoInf(true);
            //出力に使用するデータのテーブル部分だけ取ってくる（本当は違うデータを使ってエラーの前半パートを作る場所だが、既存の流用）
            var clsTbl = m_dstKumiwakeGoInf.Tables[0].Clone();
            // Clone copies only the schema of the first table, so clsTbl starts empty and collects
            // just the flagged competitors.
            foreach (DataRow drdData in m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Rows)
            {
                var paramSQL_SELb751 = new SQL_SELb751Parameters();
                paramSQL_SELb751.TAIKAINO = m_TaikaiNo;                                             // 大会No 
                paramSQL_SELb751.KYOGISYANO = Convert.ToInt32(drdData[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO]);   // 競技者No

                var resultSQL_SELb751 = ProgramOrganization.ExecuteSQL_SELb751(paramSQL_SELb751);

                // Each grouped competitor is looked up by competitor number through SELb751, and
                // is added to the result table when the returned row count is below
                // CS_SANKAKYOUGI_COUNT_MAX.
                if (resultSQL_SELb751.ResultSet.Tables[0].Rows.Count < CS_SANKAKYOUGI_COUNT_MAX)
                {
                    // 該当データは既に登録済み → 重複のリストに反映
                    var strWork = string.Empty;
                    // Team events report the team name column and individual events the competitor
                    // name column.
                    if (IsTeamKyougi())
                    {
                        strWork = drdData[CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI].ToString();
                    }
                    else
                    {
                        strWork = drdData[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI].ToString();
                    }
                    // The row is added through the shared helper, which receives clsTbl by
                    // reference.
                    AddsNoDoubleKyougishaRow(
                            Convert.ToInt32(drdData[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO])
                            , drdData[CS_CULUMNNAME_KUMIWAKEGO_NUMBER].ToString()
                            , strWork
                            , drdData[CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI].ToString()
                            , ref clsTbl);
                }
            }

            //表示される文言
            {
                int intCheckKindBase = CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA_KUMIWAKENAI;
                {
                    string strMessage = string.Empty;
                    // An empty result table returns true without a dialog.
                    if (clsTbl.Rows.Count <= 0)
                    {
                        // 件数１件も無い
                        blnResultFlag = true;
                    }
                    else
                    {
                        // 表示する
                        //「重複致します。このまま登録処理を続行する場合はＯＫを押してください。」
                        strMessage = string.Format("重複した{0}が見つかりました。\r\nこのまま登録処理を続行する場合はＯＫを押してください。", "競技者");

                        // Team events switch the dialog mode and wording to the team form.
                        if (IsTeamKyougi())
                        {
                            intCheckKindBase = CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA_KUMIWAKENAI_TEAM;
                            strMessage = string.Format("重複した{0}が見つかりました。\r\nこのまま登録処理を続行する場合はＯＫを押してください。", "チーム");
                        }

                        // A warning with OK and Cancel; the dialog's return value becomes the
                        // method's result.
                        blnResultFlag = this.ShowCheckKekkaDialog(SystemIcons.Warning, intCheckKindBase,
                        "チェック結果", clsTbl,
                        strMessage, "OK", "キャンセル", true, true);
                    }

                    return blnResultFlag;
                }
            }
        }

        #endregion
    }
}
