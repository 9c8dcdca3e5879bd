/*
 * Builds, colours and rearranges the grid views that show each kumi's lanes on this screen, and
 * assigns lanes after a grouping run. SetKumiwakeDataGridView rebuilds the grids for the current
 * page from GetLaneOrderAndBlank, sets the navigation buttons, page label and state labels,
 * applies the seed, affiliation and moved-row colours, restores each grid's selection and hides
 * rows outside the occupied lane span. ResetKumiwakeDataGridViewColor reapplies only the colours
 * to rows that already exist. Both end in ResetDataGridViewSelectionColor, which reads the from/to
 * kumi and lane inputs, m_CurrentGrid and the parallel lists m_DataGridViewList and m_TextBoxList.
 * SetKumiwake runs one of the Kumiwake_ methods over m_List, then gives each kumi its lanes
 * through LaneAsc or LaneRandom, and finally sorts m_List with CompareKumi. ScootDownForSeededLane
 * shifts entrants' LANE values toward one side of each kumi and, for six-entrant kumis, rotates
 * the first entrant back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// CM01700コード編集画面クラス
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Repaints rows that SetKumiwakeDataGridView has already filled, using the same seed,
        /// affiliation and moved-row rules, so a colour change needs no rebuild. ForeColor is only
        /// ever set here, never cleared, so a row keeps any colour it already had when no rule
        /// matches.
        /// </summary>
        private void ResetKumiwakeDataGridViewColor()
        {
            for (int i = 1; i <= GetSplit(); i++)
            {
                DataGridView dgv = GetKumiToGrid(i);
                // Grid slot i shows kumi m_CurrentTopKumi + i - 1 by default; for example, top
                // kumi 5 and slot 2 give kumi 6. When m_KumiNoList has an entry for this slot that
                // differs, that entry wins.
                int intKumiNo = m_CurrentTopKumi + i - 1;
                if (m_KumiNoList.Count > i - 1 && intKumiNo != m_KumiNoList[i - 1])
                {
                    intKumiNo = m_KumiNoList[i - 1];
                }
                // This is the one-argument overload, with no width. SetKumiwakeDataGridView may
                // have built the grid with a different width, so the data length and the grid's
                // row count can differ.
                CM01700DataUnit[] dlo = GetLaneOrderAndBlank(intKumiNo);
                int intLaneNum = dlo.Length;
                // A kumi with no units gets an empty grid, and none of the colour rules run for
                // it.
                if (intLaneNum == 0)
                {
                    dgv.Rows.Clear();
                }
                else
                {
                    // The loop is bounded by both the data length and the grid's rows, so a grid
                    // with fewer rows than units never gets an out-of-range row index.
                    for (int j = 0; j < intLaneNum && j < dgv.Rows.Count; j++)
                    {
                        //シードレーンの文字色を青緑に
                        if (this.inputGroupComboBox.Enabled && this.inputGroupComboBox.SelectedIndex != 0
                            && CM01700DataUnitExtender.Of(dlo[j]).ContainsSeedLane)
                        {
                            // The seed colour needs the group combo to be enabled and set past
                            // index 0. The ContainsSeedLane flag comes from
                            // AppendSeedLaneAttribute.
                            dgv.Rows[j].DefaultCellStyle.ForeColor = Color.Teal;
                        }

                        //同じ所属の選手が同じ組にいればFontを赤に
                        if (radioSyozoku.Checked && (this.m_Data.KUMISU > 1))
                        {
                            // Compares this unit with every other unit of the same kumi. Blank
                            // units (KYOGISYANO 0) are skipped on both sides, and a single match
                            // with the same SYOZOKUNO turns the row red. Red is set after teal, so
                            // it overrides the seed colour.
                            for (int k = 0; k < intLaneNum; k++)
                            {
                                if ((j != k) && (dlo[j].KYOGISYANO != 0) && (dlo[k].KYOGISYANO != 0))
                                {
                                    if (dlo[j].SYOZOKUNO == dlo[k].SYOZOKUNO)
                                    {
                                        dgv.Rows[j].DefaultCellStyle.ForeColor = Color.Red;
                                    }
                                }
                            }
                        }
                        //同じ所属地の選手が同じ組にいればFontを青に
                        if (radioSyozokuti.Checked && (this.m_Data.KUMISU > 1))
                        {
                            // Same pairwise test on SYOZOKUTINO. Blue is assigned after red, so if
                            // both radio buttons were checked, blue would be the colour that
                            // remains.
                            for (int k = 0; k < intLaneNum; k++)
                            {
                                if ((j != k) && (dlo[j].KYOGISYANO != 0) && (dlo[k].KYOGISYANO != 0))
                                {
                                    if (dlo[j].SYOZOKUTINO == dlo[k].SYOZOKUTINO)
                                    {
                                        dgv.Rows[j].DefaultCellStyle.ForeColor = Color.Blue;
                                    }
                                }
                            }
                        }
                        //移動させた選手の背景を水色に
                        if ((!this.inputFromKumi.Text.Equals(string.Empty) && !this.inputFromLane.Text.Equals(string.Empty))
                            || (!this.inputToKumi.Text.Equals(string.Empty) && !this.inputToLane.Text.Equals(string.Empty)))
                        {
                            // A row is highlighted when both its kumi and its LANE match the from
                            // pair or the to pair. The > 0 checks keep zeroed inputs from
                            // matching. Any other row has its BackColor reset to Color.Empty, but
                            // only while at least one pair is filled in.
                            if (this.inputFromKumi.Value > 0 && this.inputFromKumi.Value == intKumiNo
                                && this.inputFromLane.Value > 0 && this.inputFromLane.Value == dlo[j].LANE)
                            {
                                dgv.Rows[j].DefaultCellStyle.BackColor = Color.LightCyan;
                            }
                            else if (this.inputToKumi.Value > 0 && this.inputToKumi.Value == intKumiNo
                                     && this.inputToLane.Value > 0 && this.inputToLane.Value == dlo[j].LANE)
                            {
                                dgv.Rows[j].DefaultCellStyle.BackColor = Color.LightCyan;
                            }
                            else
                            {
                                dgv.Rows[j].DefaultCellStyle.BackColor = Color.Empty;
                            }
                        }
                    }
                }
            }
            // Selection colours are set last because they copy the row fore colours chosen above.
            ResetDataGridViewSelectionColor();
        }

        /// <summary>
        /// Flags the four units with the lowest LANE values in the array as seed lanes and clears
        /// the flag on all others. Blank units count too, because callers pass arrays that include
        /// blanks. Example: units on lanes 3 to 8 give lanes 3, 4, 5 and 6 flagged, and 7 and 8
        /// unflagged. Only a copy of the list is sorted, so the caller's array order is unchanged;
        /// the flags are attached to the unit objects through CM01700DataUnitExtender.Of.
        /// </summary>
        private void AppendSeedLaneAttribute(CM01700DataUnit[] source)
        {
            List<CM01700DataUnit> l = new List<CM01700DataUnit>(source);
            // Sorts by LANE ascending, using the difference of the two lane numbers as the
            // comparison result.
            l.Sort(delegate(CM01700DataUnit cmdu1, CM01700DataUnit cmdu2) { return cmdu1.LANE - cmdu2.LANE; });
            int index;
            // index is declared outside the loop so the second loop continues from the first unit
            // that was not flagged.
            for (index = 0; index < l.Count && index < 4; index++)
            {
                CM01700DataUnitExtender.Of(l[index]).ContainsSeedLane = true;
            }
            for (; index < l.Count; index++)
            {
                CM01700DataUnitExtender.Of(l[index]).ContainsSeedLane = false;
            }
        }

        /// <summary>
        /// 組分結果画面の各パーツへ値の入力を行います。
        /// </summary>
        private void SetKumiwakeDataGridView()
        {
            // Records, per row index, whether any kumi on this page had an entrant in that row (1)
            // or only a blank (0).
            List<int> lstCnt = new List<int>();
            //進む戻る
            this.btnNextPage.Enabled = true;
            // All four navigation buttons are enabled first, then disabled at the edges. The
            // previous and first buttons are disabled on the first kumi. The next and final
            // buttons are disabled when the page reaches the last kumi; for example, top kumi 5,
            // split 2 and KUMISU 6 give 7 > 6, so next is disabled.
            this.btnPreviousPage.Enabled = true;
            this.btnFirstPage.Enabled = true;
            this.btnFinalPage.Enabled = true;
            if (m_CurrentTopKumi == 1)
            {
                this.btnPreviousPage.Enabled = false;
                this.btnFirstPage.Enabled = false;
            }
            if ((m_CurrentTopKumi + GetSplit()) > this.m_Data.KUMISU)
            {
                this.btnNextPage.Enabled = false;
                this.btnFinalPage.Enabled = false;
            }
            //ページ数
            StringBuilder sb = new StringBuilder();
            // Single-digit numbers get a leading space, so page 3 of 5 is shown as " 3/ 5" and
            // page 3 of 12 as " 3/12".
            if (m_PageNow < 10)
            {
                sb.Append(" ");
            }
            sb.Append(m_PageNow.ToString());
            sb.Append("/");
            if (m_PageSum < 10)
            {
                sb.Append(" ");
            }
            sb.Append(m_PageSum.ToString());
            this.viewPageno.Text = sb.ToString();

            // When lanes exist, every kumi is scanned for its first and last occupied index.
            // startLaneIndexOnGrid keeps the smallest first index and endLaneIndexOnGrid the
            // largest last index. Example: kumi 1 occupied at indexes 2 to 7 and kumi 2 at 1 to 6
            // give a start of 1 and an end of 7. A value of -1 means nothing was found.
            int startLaneIndexOnGrid = -1, endLaneIndexOnGrid = -1;
            if (IsLaneAri())
            {
                List<CM01700DataUnit> l = new List<CM01700DataUnit>();
                for (int k = 1; k < this.m_Data.KUMISU + 1; k++)
                {
                    l.Clear();
                    l.AddRange(GetLaneOrderAndBlank(k));
                    int startIndex = l.FindIndex(delegate(CM01700DataUnit u) { return u.KYOGISYANO != 0; });
                    int endIndex = l.FindLastIndex(delegate(CM01700DataUnit u) { return u.KYOGISYANO != 0; });

                    startLaneIndexOnGrid = startLaneIndexOnGrid == -1 ? startIndex : (startLaneIndexOnGrid > startIndex ? startIndex : startLaneIndexOnGrid);
                    endLaneIndexOnGrid = endLaneIndexOnGrid > endIndex ? endLaneIndexOnGrid : endIndex;
                }
            }

            for (int i = 1; i <= GetSplit(); i++)
            {
                //値取得(初期選択行を保持しておく)
                DataGridView gvView = GetKumiToGrid(i);
                // Remembers the selected row index before the rows are cleared so it can be
                // restored afterwards; a grid with no selection falls back to row 0.
                int iSelect;
                if (gvView.SelectedRows.Count > 0)
                {
                    iSelect = gvView.SelectedRows[0].Index;
                }
                else
                {
                    iSelect = 0;
                }
                gvView.Rows.Clear();

                int intKumiNo = m_CurrentTopKumi + i - 1;
                if (m_KumiNoList.Count > i - 1 && intKumiNo != m_KumiNoList[i - 1])
                {
                    intKumiNo = m_KumiNoList[i - 1];
                }
                // The kumi number label for this slot always shows the resolved number, even when
                // the kumi has no units.
                this.GetKumiText(i).Text = intKumiNo.ToString();
                CM01700DataUnit[] dlo = null;
                // With lanes, every grid is built up to index endLaneIndexOnGrid, the last
                // occupied index over all kumis (width endLaneIndexOnGrid + 1), so all grids on
                // the page get the same rows. Seed flags are then set on those units.
                if (IsLaneAri())
                {
                    //全組で最後に選手がいるレーンまでを空白込みで取得する
                    dlo = GetLaneOrderAndBlank(intKumiNo, endLaneIndexOnGrid + 1);
                    AppendSeedLaneAttribute(dlo);
                }
                else
                {
                    dlo = GetLaneOrderAndBlank(intKumiNo);
                }
                int intLaneNum = dlo.Length;
                
                if (intLaneNum == 0)
                {
                    gvView.Rows.Clear();
                }
                else
                {
                    // Each entry in m_KumiKyogiFlgList holds a kumi number at [0] and an
                    // EventState code at [1]. An Incomplete kumi shows a fixed completed text if
                    // KUMIWAKEFLG is CompletedAll, and otherwise the title of the GroupingState
                    // code. Any other state shows its own EventState title, and a kumi with no
                    // entry shows no label.
                    int[] iKey = m_KumiKyogiFlgList.Find(delegate(int[] n) { return n[0] == intKumiNo; });
                    if (iKey != null)
                    {
                        if (iKey[1] == GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                        {
                            if (this.m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code)
                            {
                                GetKumiStateLabel(i).Text = "(組分済)";
                            }
                            else
                            {
                                GetKumiStateLabel(i).Text
                                    = "(" + GenericCodeMap.GroupOf("GroupingState").GetValue(this.m_Data.KUMIWAKEFLG).Title + ")";
                            }
                        }
                        else
                        {
                            GetKumiStateLabel(i).Text = "(" + GenericCodeMap.GroupOf("EventState").GetValue(iKey[1]).Title + ")";
                        }
                    }
                    else
                    {
                        GetKumiStateLabel(i).Text = string.Empty;
                    }

                    // Entrant rows carry the lane, the ranking (blank when it is 0), the display
                    // key, the name, two affiliation names and the record. Blank units get only
                    // their lane number.
                    for (int j = 0; j < intLaneNum; j++)
                    {
                        if (dlo[j].KYOGISYANO != 0)
                        {
                            string strKey = string.Empty;

                            //リレー種目の場合は競技者番号をそのまま表示する
                            if (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code
                                || this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                            {
                                // For the two relay event types the key is KYOGISYANO. Otherwise
                                // it is NUMBER1 followed by NUMBER2 converted to a string.
                                strKey = Convert.ToString(dlo[j].KYOGISYANO);
                            }
                            else
                            {
                                strKey = dlo[j].NUMBER1 + Convert.ToString(dlo[j].NUMBER2);
                            }

                            // For track events, EXTEND2 is parsed as the integer id that
                            // RecordConverter takes, with 0 when it is empty. Convert.ToInt32
                            // throws FormatException if the text is not numeric.
                            int id = 0;
                            if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                            {
                                id = string.IsNullOrEmpty(dlo[j].EXTEND2) ? 0 : Convert.ToInt32(dlo[j].EXTEND2);
                            }

                            // The record column is filled only when KIROKU is positive; otherwise
                            // it is an empty string.
                            gvView.Rows.Add(new Object[] {
                                        dlo[j].LANE,
                                        ((dlo[j].RANKING == 0) ? string.Empty : dlo[j].RANKING.ToString()),
                                        strKey,
                                        dlo[j].KYOGISYAMEI,
                                        dlo[j].SYOZOKUMEI,
                                        dlo[j].SYOZOKUTIMEI,
                                        (((dlo[j].KIROKU>0)&&(dlo[j].KIROKU != decimal.MinValue)) 
                                            ? 
                                        RecordConverter.ConvertToString(this.m_Data.KIROKUKUBUN, id, dlo[j].KIROKU)
                                            : 
                                        string.Empty)
                            });
                               
                            // An entrant in row j sets the marker to 1 even if an earlier kumi
                            // left a 0 there.
                            if (j < lstCnt.Count)
                            {
                                lstCnt[j] = 1;
                            }
                            else
                            {
                                lstCnt.Add(1);
                            }
                        }
                        else
                        {
                            gvView.Rows.Add(new Object[] {
                                        dlo[j].LANE,""
                                    , string.Empty
                                    , string.Empty
                                    , string.Empty
                                    , string.Empty
                                    , string.Empty
                                });
                            // A blank row adds a 0 only when no earlier kumi has already set that
                            // row index, so an earlier 1 is never lowered.
                            if (j >= lstCnt.Count)
                            {
                                lstCnt.Add(0);
                            }
                        }

                        //シードレーンの文字色を青緑に
                        if (this.inputGroupComboBox.Enabled && this.inputGroupComboBox.SelectedIndex != 0
                            && CM01700DataUnitExtender.Of(dlo[j]).ContainsSeedLane)
                        {
                            // These colour rules repeat those in ResetKumiwakeDataGridViewColor,
                            // so a change to one copy needs the same change in the other.
                            gvView.Rows[j].DefaultCellStyle.ForeColor = Color.Teal;
                        }

                        //同じ所属の選手が同じ組にいればFontを赤に
                        if (radioSyozoku.Checked && (this.m_Data.KUMISU > 1))
                        {
                            for (int k = 0; k < intLaneNum; k++)
                            {
                                if ((j != k) && (dlo[j].KYOGISYANO != 0) && (dlo[k].KYOGISYANO != 0))
                                {
                                    if (dlo[j].SYOZOKUNO == dlo[k].SYOZOKUNO)
                                    {
                                        gvView.Rows[j].DefaultCellStyle.ForeColor = Color.Red;
                                    }
                                }
                            }
                        }
                        //同じ所属地の選手が同じ組にいればFontを青に
                        if (radioSyozokuti.Checked && (this.m_Data.KUMISU > 1))
                        {
                            for (int k = 0; k < intLaneNum; k++)
                            {
                                if ((j != k) && (dlo[j].KYOGISYANO != 0) && (dlo[k].KYOGISYANO != 0))
                                {
                                    if (dlo[j].SYOZOKUTINO == dlo[k].SYOZOKUTINO)
                                    {
                                        gvView.Rows[j].DefaultCellStyle.ForeColor = Color.Blue;
                                    }
                                }
                            }
                        }
                        //移動させた選手の背景を水色に
                        if ((!this.inputFromKumi.Text.Equals(string.Empty) && !this.inputFromLane.Text.Equals(string.Empty))
                            || (!this.inputToKumi.Text.Equals(string.Empty) && !this.inputToLane.Text.Equals(string.Empty)))
                        {
                            if (this.inputFromKumi.Value > 0 && this.inputFromKumi.Value == intKumiNo
                                && this.inputFromLane.Value > 0 && this.inputFromLane.Value == dlo[j].LANE)
                            {
                                gvView.Rows[j].DefaultCellStyle.BackColor = Color.LightCyan;
                            }
                            else if (this.inputToKumi.Value > 0 && this.inputToKumi.Value == intKumiNo
                                     && this.inputToLane.Value > 0 && this.inputToLane.Value == dlo[j].LANE)
                            {
                                gvView.Rows[j].DefaultCellStyle.BackColor = Color.LightCyan;
                            }
                            else
                            {
                                gvView.Rows[j].DefaultCellStyle.BackColor = Color.Empty;
                            }
                        }
                    }

                    // The saved selection is restored only if the rebuilt grid still has that many
                    // rows; it selects the row and its first cell. If the grid is shorter, nothing
                    // is selected.
                    if (gvView.Rows.Count > iSelect)
                    {
                        gvView.Rows[iSelect].Selected = true;
                        DataGridViewCell dgCell = gvView.Rows[iSelect].Cells[0];
                        dgCell.Selected = true;
                    }
                }
            }

            // Every row whose index falls outside the span from start to end is hidden. Example:
            // start 1 and end 6 hide row 0 and any row from 7 onward in every grid on the page.
            if (startLaneIndexOnGrid != -1 && endLaneIndexOnGrid != -1)
            {
                // 上下2組でシードレーンの起点終点が異なっても揃えなければいけない。
                // そうでないと、「すべて移動」を使用して、両方の組を移動させるとき、組間で位置にずれが生じるから。
                for (int i = 1; i <= GetSplit(); i++)
                {
                    DataGridView gvView = GetKumiToGrid(i);

                    for (int k = 0; k < gvView.Rows.Count; k++)
                    {
                        if (startLaneIndexOnGrid > k || endLaneIndexOnGrid < k)
                        {
                            gvView.Rows[k].Visible = false;
                        }
                    }
                }
            }
            // Runs after the rows are rebuilt so that the highlight and the selection colours
            // match the new rows.
            ResetDataGridViewSelectionColor();
        }

        /// <summary>
        /// 移動元・移動先の行の背景色と、各データグリッドビューの選択色を設定し直す
        /// </summary>
        private void ResetDataGridViewSelectionColor()
        {
            // targetRs holds the rows for the from kumi and lane, and sourceRs the rows for the to
            // kumi and lane, both taken from GetRow. Each pair is used only when both of its text
            // boxes have text.
            DataGridViewRow[] targetRs = null;
            DataGridViewRow[] sourceRs = null;
            if (!this.inputFromKumi.Text.Equals(string.Empty) && !this.inputFromLane.Text.Equals(string.Empty))
            {
                targetRs = GetRow(this.inputFromKumi.Value, this.inputFromLane.Value);
            }
            if (!this.inputToKumi.Text.Equals(string.Empty) && !this.inputToLane.Text.Equals(string.Empty))
            {
                sourceRs = GetRow(this.inputToKumi.Value, this.inputToLane.Value);
            }
            if (targetRs != null)
            {
                for (int i = 0; i < targetRs.Length; i++)
                {
                    targetRs[i].DefaultCellStyle.BackColor = Color.LightCyan;
                }
            }
            if (sourceRs != null)
            {
                for (int i = 0; i < sourceRs.Length; i++)
                {
                    sourceRs[i].DefaultCellStyle.BackColor = Color.LightCyan;
                }

            }
            // _index walks m_TextBoxList in step with m_DataGridViewList, so it must be
            // incremented on every path, including each continue. Otherwise the kumi box read for
            // a grid would belong to another grid.
            int _index = 0;
            foreach (DataGridView dgv in this.m_DataGridViewList)
            {
                // データグリッドビューが非表示
                if (!dgv.Visible)
                {
                    _index++;
                    continue;
                }

                // データグリッドビューが空白
                if (dgv.Rows.Count == 0)
                {
                    _index++;
                    continue;
                }

                #region Select Color set when focus out
                //
                // non-current grid view
                //
                if (this.m_CurrentGrid != null)
                {
                    if (!this.m_CurrentGrid.Equals(dgv))
                    {
                        if (dgv.CurrentCell == null)
                        {
                            _index++;
                            continue;
                        }
                        // The lane is read from column 0 of the current row and compared with the
                        // from and to lanes, together with the kumi number from this grid's text
                        // box.
                        int targetLane = Convert.ToInt32(dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value);

                        if ((this.m_TextBoxList[_index].Value == this.inputFromKumi.Value
                            && targetLane == this.inputFromLane.Value)
                            || (this.m_TextBoxList[_index].Value == this.inputToKumi.Value
                                && targetLane == this.inputToLane.Value))
                        {
                            dgv.DefaultCellStyle.SelectionBackColor = Color.LightCyan;
                        }
                        else if (dgv.CurrentCell != null && dgv.CurrentCell.RowIndex >= 0)
                        {
                            // Falls back to a colour chosen by row parity: even rows use Window
                            // and odd rows Gainsboro. For example, row 3 gives Gainsboro.
                            dgv.DefaultCellStyle.SelectionBackColor
                                = dgv.CurrentCell.RowIndex % 2 == 0 ? SystemColors.Window : Color.Gainsboro;
                        }
                        else
                        {
                            dgv.DefaultCellStyle.SelectionBackColor = SystemColors.Window;
                        }
                        // A row whose own style was never set uses ControlText. Otherwise the
                        // selection fore colour copies the row's red, blue or teal, so an
                        // unfocused selection keeps the warning colour.
                        if (dgv.Rows[dgv.CurrentCell.RowIndex].HasDefaultCellStyle)
                        {
                            if (dgv.Rows[dgv.CurrentCell.RowIndex].DefaultCellStyle.ForeColor.Equals(Color.Red))
                            {
                                dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                            }
                            else if (dgv.Rows[dgv.CurrentCell.RowIndex].DefaultCellStyle.ForeColor.Equals(Color.Blue))
                            {
                                dgv.DefaultCellStyle.SelectionForeColor = Color.Blue;
                            }
                            else if (dgv.Rows[dgv.CurrentCell.RowIndex].DefaultCellStyle.ForeColor.Equals(Color.Teal))
                            {
                                dgv.DefaultCellStyle.SelectionForeColor = Color.Teal;
                            }
                            else
                            {
                                dgv.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                            }
                        }
                        else
                        {
                            dgv.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                        }
                    }
                    else
                    {
                        // The grid that has focus always uses the standard system highlight
                        // colours.
                        dgv.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
                        dgv.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                    }
                }
                _index++;
                #endregion
            }
        }

        /// <summary>
        /// 【シード】組内の選手のレーン番号を左寄せまたは右寄せにずらす。
        /// 6人の組では、先頭の選手を後続の選手の後ろへ入れ替える。
        /// </summary>
        private void ScootDownForSeededLane()
        {
            // Runs only when lanes exist and the group combo is set past index 0.
            if (!IsLaneAri())
            {
                return;
            }
            if (this.inputGroupComboBox.SelectedIndex == 0)
            {
                return;
            }

            List<CM01700DataUnit> l = new List<CM01700DataUnit>();
            // Index 0 of inputComboLane means a shift to the left; any other index means a shift
            // to the right.
            bool leftScoot = this.inputComboLane.SelectedIndex == 0;    //左寄せの場合にtrue
            for (int k = 1; k < this.m_Data.KUMISU + 1; k++)
            {
                l.Clear();
                // The width is the lane count minus the start lane plus one; for example, 8 and 3
                // give 6. Both inputs go through Convert.ToInt32, which throws if their text is
                // not numeric.
                l.AddRange(GetLaneOrderAndBlank(k, Convert.ToInt32(this.inputLaneNum.Text) - Convert.ToInt32(this.inputStartLane.Text) + 1));

                int notFirstIndex = int.MinValue;
                int notLastIndex = -1;
                // Right shift: the offset is the count of blank slots after the last entrant.
                // Example: 8 slots with the last entrant at index 5 give +2. Left shift: the
                // offset is minus the first entrant's index, so a first entrant at index 2 gives
                // -2.
                if (!leftScoot)
                {
                    notLastIndex = l.FindLastIndex(delegate(CM01700DataUnit u) { return u.KYOGISYANO != 0; });
                    notFirstIndex = l.Count - notLastIndex - 1;
                }
                else
                {
                    notLastIndex = l.FindIndex(delegate(CM01700DataUnit u) { return u.KYOGISYANO != 0; });
                    notFirstIndex = notLastIndex * -1;
                }
                int kyogisyanum = 0;

                // Only entrants' LANE values move; blank units keep theirs. kyogisyanum counts the
                // entrants for the rotation below.
                for (int index = 0; index < l.Count; index++)
                {
                    if (l[index].KYOGISYANO != 0)
                    {
                        l[index].LANE += notFirstIndex;
                        kyogisyanum++;
                    }
                }

                //記録順の並べ方以外の場合
                if (!this.inputGroupComboBox.Text.Equals("記録の上位から並べる")
                    && !this.inputGroupComboBox.Text.Equals("記録の下位から並べる"))
                {
                    //先頭の選手を退避し、後続の選手を詰めてから退避した選手を戻す
                    if (kyogisyanum == 6)
                    {
                        // With exactly six entrants, and only for order types other than the two
                        // record orders, the first entrant is rotated. If the entrants E1 to E6
                        // sit in consecutive slots, the result is E2, E3, E4, E5, E1, E6: E1 moves
                        // to the fifth slot and E6 stays put. LANE is not copied between slots, so
                        // each lane stays with its slot.
                        CM01700DataUnit seeddu
                         = new CM01700DataUnit();
                        // _flg counts the entrants handled so far. 0 means the next entrant found
                        // is the one saved to seeddu.
                        int _flg = 0;
                        for (int i = 0; i < l.Count; i++)
                        {
                            if (l[i].KYOGISYANO != 0 && _flg == 0)
                            {
                                //シード控室へ
                                seeddu.KUMI = l[i].KUMI;
                                seeddu.LANE = l[i].LANE;
                                seeddu.KYOGISYANO = l[i].KYOGISYANO;
                                seeddu.KYOGISYAMEI = l[i].KYOGISYAMEI;
                                seeddu.KYOGISYAKANA = l[i].KYOGISYAKANA;
                                seeddu.NUMBER1 = l[i].NUMBER1;
                                seeddu.NUMBER2 = l[i].NUMBER2;
                                seeddu.SYOZOKUNO = l[i].SYOZOKUNO;
                                seeddu.SYOZOKUMEI = l[i].SYOZOKUMEI;
                                seeddu.SYOZOKUTINO = l[i].SYOZOKUTINO;
                                seeddu.SYOZOKUTIMEI = l[i].SYOZOKUTIMEI;
                                seeddu.KOJINSYOZOKUTIMEI = l[i].KOJINSYOZOKUTIMEI;
                                seeddu.SEINEN = l[i].SEINEN;
                                seeddu.GAKUNEN = l[i].GAKUNEN;
                                seeddu.EXTEND2 = l[i].EXTEND2;
                                seeddu.KIROKU = l[i].KIROKU;
                                seeddu.KIROKUFLG = l[i].KIROKUFLG;
                                seeddu.RANKING = l[i].RANKING;
                                seeddu.OPENFLG = l[i].OPENFLG;
                                _flg++;
                            }
                            else if (l[i].KYOGISYANO != 0)
                            {
                                if (_flg < 6)
                                {
                                    //レーンを飛ばないように
                                    l[i - 1].KUMI = l[i].KUMI;
                                    l[i - 1].KYOGISYANO = l[i].KYOGISYANO;
                                    l[i - 1].KYOGISYAMEI = l[i].KYOGISYAMEI;
                                    l[i - 1].KYOGISYAKANA = l[i].KYOGISYAKANA;
                                    l[i - 1].NUMBER1 = l[i].NUMBER1;
                                    l[i - 1].NUMBER2 = l[i].NUMBER2;
                                    l[i - 1].SYOZOKUNO = l[i].SYOZOKUNO;
                                    l[i - 1].SYOZOKUMEI = l[i].SYOZOKUMEI;
                                    l[i - 1].SYOZOKUTINO = l[i].SYOZOKUTINO;
                                    l[i - 1].SYOZOKUTIMEI = l[i].SYOZOKUTIMEI;
                                    l[i - 1].KOJINSYOZOKUTIMEI = l[i].KOJINSYOZOKUTIMEI;
                                    l[i - 1].SEINEN = l[i].SEINEN;
                                    l[i - 1].GAKUNEN = l[i].GAKUNEN;
                                    l[i - 1].EXTEND2 = l[i].EXTEND2;
                                    l[i - 1].KIROKU = l[i].KIROKU;
                                    l[i - 1].KIROKUFLG = l[i].KIROKUFLG;
                                    l[i - 1].RANKING = l[i].RANKING;
                                    l[i - 1].OPENFLG = l[i].OPENFLG;
                                    _flg++;
                                }
                                if (_flg == 5)
                                {
                                    //シード控室からレーンを上書き
                                    l[i].KUMI = seeddu.KUMI;
                                    l[i].KYOGISYANO = seeddu.KYOGISYANO;
                                    l[i].KYOGISYAMEI = seeddu.KYOGISYAMEI;
                                    l[i].KYOGISYAKANA = seeddu.KYOGISYAKANA;
                                    l[i].NUMBER1 = seeddu.NUMBER1;
                                    l[i].NUMBER2 = seeddu.NUMBER2;
                                    l[i].SYOZOKUNO = seeddu.SYOZOKUNO;
                                    l[i].SYOZOKUMEI = seeddu.SYOZOKUMEI;
                                    l[i].SYOZOKUTINO = seeddu.SYOZOKUTINO;
                                    l[i].SYOZOKUTIMEI = seeddu.SYOZOKUTIMEI;
                                    l[i].KOJINSYOZOKUTIMEI = seeddu.KOJINSYOZOKUTIMEI;
                                    l[i].SEINEN = seeddu.SEINEN;
                                    l[i].GAKUNEN = seeddu.GAKUNEN;
                                    l[i].EXTEND2 = seeddu.EXTEND2;
                                    l[i].KIROKU = seeddu.KIROKU;
                                    l[i].KIROKUFLG = seeddu.KIROKUFLG;
                                    l[i].RANKING = seeddu.RANKING;
                                    l[i].OPENFLG = seeddu.OPENFLG;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #region  組分け処理

        /// <summary>
        /// 指定された組の組み合わせに関する情報を設定します。
        /// </summary>
        /// <param name="intParamHoushiki">算出方式</param>
        /// <param name="intParamSortHoushiki">並び方式</param>
        /// <param name="intParamKumiSuu">予選・準決勝組数</param>
        /// <param name="intParamLaneSuu">使用レーン数</param>
        /// <param name="intParamStartLane">開始レーン</param>
        /// <param name="intParamInOut">外開始順</param>
        /// <param name="intParamRound">ラウンド</param>
        private void SetKumiwake(
              int intParamHoushiki, int intParamSortHoushiki, int intParamKumiSuu
            , int intParamLaneSuu, int intParamStartLane, int intParamInOut, int intParamRound)
        {
            //リストにデータがないときは何もしない
            if (m_List.Count == 0)
            {
                // With an empty m_List, nothing is grouped, given lanes or sorted.
                return;
            }

            // Method codes 1 to 5 choose a Kumiwake_ routine; any other value skips grouping, but
            // lane assignment below still runs.
            switch (intParamHoushiki)
            {
                case 1:
                    Kumiwake_Zigzag(intParamKumiSuu, intParamLaneSuu, intParamRound);
                    break;
                case 2:
                    Kumiwake_Equally(intParamKumiSuu, intParamLaneSuu);
                    break;
                case 3:
                    Kumiwake_Random(intParamKumiSuu, intParamLaneSuu);
                    break;
                case 4:
                    Kumiwake_SortDesc(intParamKumiSuu, intParamLaneSuu);
                    break;
                case 5:
                    Kumiwake_SortAsc(intParamKumiSuu, intParamLaneSuu);
                    break;
            }
            // Every kumi from 1 to intParamKumiSuu gets its lanes. The two record-order texts use
            // LaneAsc, with 0 for ascending and 1 for descending ranking, and every other text
            // uses LaneRandom. NewGrouping2 or NewGrouping3 then runs for sort method 1 or 2,
            // unless intParamInOut is -1.
            for (int i = 1; i <= intParamKumiSuu; i++)
            {
                if (this.inputGroupComboBox.Text == "記録の上位から並べる")
                {
                    LaneAsc(i, intParamLaneSuu, intParamStartLane, 0);
                }
                else if (this.inputGroupComboBox.Text == "記録の下位から並べる")
                {
                    LaneAsc(i, intParamLaneSuu, intParamStartLane, 1);
                }
                else
                {
                    LaneRandom(i, intParamLaneSuu, intParamStartLane, intParamInOut);
                }
                
                if (intParamSortHoushiki == 1 && (intParamInOut != -1))
                    NewGrouping2(i, intParamLaneSuu, intParamStartLane, intParamInOut, intParamRound);                    
                else if (intParamSortHoushiki == 2 && (intParamInOut != -1))
                    NewGrouping3(i, intParamLaneSuu, intParamStartLane, intParamInOut, intParamRound);
            }

            // GetLaneOrder returns units in m_List order, so this sort sets the order that later
            // reads see.
            m_List.Sort(CompareKumi);
        }

        /// <summary>
        /// Gives a kumi's units consecutive lanes starting at start, in RANKING order: ascending
        /// when syujun is 0, descending otherwise. Example: start 3 and rankings 2, 1 and 3, in
        /// ascending order, put ranking 1 on lane 3, ranking 2 on lane 4 and ranking 3 on lane 5.
        /// An empty kumi is left unchanged.
        /// </summary>
        private void LaneAsc(int index, int lane, int start, int syujun)
        {
            CM01700DataUnit[] laneList = GetLaneOrder(index);
            int intLaneNum = laneList.Length;

            if (intLaneNum == 0)
            {
                return;
            }

            List<CM01700DataUnit> kList = new List<CM01700DataUnit>();
            foreach (CM01700DataUnit du in laneList)
            {
                kList.Add(du);
            }

            if (syujun == 0)
            {
                kList.Sort(delegate(CM01700DataUnit du1, CM01700DataUnit du2) { return (du1.RANKING - du2.RANKING); });
            }
            else
            {
                kList.Sort(delegate(CM01700DataUnit du1, CM01700DataUnit du2) { return (du2.RANKING - du1.RANKING); });
            }

            int i = 0;
            foreach (CM01700DataUnit du in kList)
            {
                // du came from m_List through GetLaneOrder, so the reference lookup finds that
                // same object and sets its LANE.
                m_List.Find(delegate(CM01700DataUnit u) { return u == du; }).LANE = start + i;
                i++;
            }
        }

        /// <summary>
        /// Sets each unit's LANE from MakeRandom(intLaneNum), moved up by start - 1 when start is
        /// above 1. When inOut is 1, it is moved by a further lane - intLaneNum, which pushes the
        /// kumi toward the high end of the lanes.
        /// </summary>
        private void LaneRandom(int index, int lane, int start, int inOut)
        {
            CM01700DataUnit[] laneList = GetLaneOrder(index);
            int intLaneNum = laneList.Length;

            if (intLaneNum == 0)
            {

                return;
            }

            int[] m_bytRandom = MakeRandom(intLaneNum);

            if (start > 1)
            {
                for (int j = 0; j < intLaneNum; j++)
                {
                    m_bytRandom[j] = m_bytRandom[j] + start - 1;
                }
            }
            if (inOut == 1)
            {
                for (int j = 0; j < intLaneNum; j++)
                {
                    // The added term simplifies to lane - intLaneNum. Example: 8 lanes and 6 units
                    // add 2, so a value of 3 (after the start offset) becomes 5.
                    m_bytRandom[j] = m_bytRandom[j] + ((start + lane - 1) - start + 1 - intLaneNum);
                }
            }

            for (int i = 0; i < intLaneNum; i++)
            {
                // laneList holds the objects taken from m_List, so this sets LANE on the stored
                // units themselves.
                m_List.Find(delegate(CM01700DataUnit u) { return u == laneList[i]; }).LANE = m_bytRandom[i];
            }
        }

        /// <summary>
        /// 指定された組に出場する選手のリストを取得します。
        /// </summary>
        /// <param name="kumi">組</param>
        /// <returns>指定された組に出場する選手のリスト</returns>
        private CM01700DataUnit[] GetLaneOrder(int kumi)
        {
            // Collects the indexes of matching units first, then copies those units in m_List
            // order. The result holds the same objects as m_List and is an empty array when the
            // kumi has none.
            List<int> indexList = new List<int>();

            for (int i = 0; i < m_List.Count; i++)
            {
                if (m_List[i].KUMI == kumi)
                {
                    indexList.Add(i);
                }
            }

            CM01700DataUnit[] result = new CM01700DataUnit[indexList.Count];

            for (int i = 0; i < result.Length; i++)
            {
                result[i] = m_List[indexList[i]];
            }

            return result;
        }

        private CM01700DataUnit[] GetLaneOrderAndBlank(int kumi)
        {
            // Passes -1 as the width to the two-argument overload.
            return GetLaneOrderAndBlank(kumi, -1);
        }

        #endregion
    }
}
