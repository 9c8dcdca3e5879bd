/*
 * Event handlers for the grouping page. The lane-count leave check and the grouping button read
 * the start-lane and end-lane text boxes. The grouping button runs SetKumiwake and the optional
 * affiliation dispersion, then rebuilds paging and the grids. Grid clicks and double-clicks record
 * the last grid and group. Double-clicks also fill the From/To group and lane boxes or open
 * entrant insert/update. The manual button hands m_List and the lane settings to the CM01800
 * dialog and takes back its list. Each grid in m_DataGridViewList is paired by index with a text
 * box in m_TextBoxList that holds that grid's group number.
 */
#region Using

using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

#endregion

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// CM01700の概要の説明です。
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region ◆ public methods

        #endregion

        #region ◆ private methods

        #region □ イベントハンドラー関連

        /// <summary>
        /// Checks the lane range when the lane-count box loses focus. On any failed rule it warns,
        /// refocuses the sender, clears it and stops, so later rules are not checked.
        /// </summary>
        private void inputLaneNum_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty end or start box skips the whole check silently, so nothing is enforced
                // until both are filled.
                if (String.IsNullOrEmpty(this.inputLaneNum.Text)) return;
                if (String.IsNullOrEmpty(this.inputStartLane.Text)) return;

                int nStart = 0;
                // Non-numeric text in either box also returns without a warning.
                if (!int.TryParse(this.inputStartLane.Text, out nStart)) return;
                int nLane = 0;
                if (!int.TryParse(this.inputLaneNum.Text, out nLane)) return;

                if (nStart < 1 || nStart > 10)
                {
                    PrimaryGears.ShowWarning(String.Empty, "開始レーンの入力可能範囲は1～10です");
                    ((TextBox)sender).Focus();
                    ((TextBox)sender).Text = String.Empty;
                    return;
                }
                if (nStart > nLane)
                {
                    PrimaryGears.ShowWarning(String.Empty, "開始レーンが終了レーンよりも大きく設定されています");
                    ((TextBox)sender).Focus();
                    ((TextBox)sender).Text = String.Empty;
                    return;
                }

                // The span end minus start counts lanes minus one, so start 1 and end 11 gives 10
                // > 9 and warns, while 1 to 10 passes. The limit is skipped when
                // IsTrackLapSeparate is true.
                if (!this.IsTrackLapSeparate() && ((nLane - nStart) > 9))
                {
                    PrimaryGears.ShowWarning(String.Empty, "レーン数上限は(10)です");
                    // Unlike the other rules, the box is only cleared and the method only stops
                    // when the sender is a TextBox; otherwise execution falls through to the
                    // entrant check below.
                    if (sender is TextBox)
                    {
                        ((TextBox)sender).Focus();
                        ((TextBox)sender).Text = String.Empty;
                        return;
                    }
                }

                CM01700DataUnit[] dataList = null;
                // Walks groups 1..KUMISU and stops at the first entrant whose LANE lies outside
                // the start-end range. Groups for which GetLaneOrder returns null are skipped.
                for (int i = 1; i <= m_Data.KUMISU; i++)
                {
                    dataList = GetLaneOrder(i);
                    if (null != dataList)
                    {
                        foreach (CM01700DataUnit cmdu in dataList)
                        {
                            if (cmdu.LANE < nStart || cmdu.LANE > nLane)
                            {
                                PrimaryGears.ShowWarning(String.Empty, "開始レーン～終了レーンの範囲外に競技者が割り付けられています");
                                ((TextBox)sender).Focus();
                                ((TextBox)sender).Text = String.Empty;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーが発生してもハンドルできる例外 
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 組分実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonKumiwake(object sender, EventArgs e)
        {
            // レーン関連の項目が無いものはレーンは考慮しない

            int nLabanStart = -1;
            // The -1 values remain where a branch does not set them; for example, nStartLane and
            // nLaneNum stay -1 when the page has no lanes.
            int nTentoho = -1;
            int nKumiwakeHoushiki = -1;
            int nGroupHoushiki = -1;
            int nStartLane = -1;
            int nLaneNum = -1;
            int nKumiSuu = -1;

            try
            {
                if (this.cmbKumiwakeHoushiki.SelectedIndex < 0)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG15", "組分方式が選択されていません");
                    return;
                }

                // The method number is the selected index plus 1, but when the combo holds exactly
                // 3 items it is shifted by 3. Index 0 then gives 3 instead of 1, and index 2 gives
                // 5 instead of 3.
                nKumiwakeHoushiki = this.cmbKumiwakeHoushiki.SelectedIndex + 1;
                if (this.cmbKumiwakeHoushiki.Items.Count == 3)
                {
                    nKumiwakeHoushiki = this.cmbKumiwakeHoushiki.SelectedIndex + 3;
                }
                // A disabled group combo sends method 0 instead of its selection.
                nGroupHoushiki = this.inputGroupComboBox.Enabled ? this.inputGroupComboBox.SelectedIndex : 0;

                if (IsLaneAri())
                {
                    try
                    {
                        // Any conversion failure of the start text shows the warning and abandons
                        // grouping before SetKumiwake runs.
                        nStartLane = Convert.ToInt32(this.inputStartLane.Text);
                    }
                    catch
                    {
                        //数値変換エラー
                        PrimaryGears.ShowWarning("CM01700_MSG13", "開始レーンが不正です");
                        return;
                    }

                    try
                    {
                        // The lane count is end minus start plus one; for example, start 2 and end
                        // 9 gives 8 lanes.
                        nLaneNum = Convert.ToInt32(this.inputLaneNum.Text) - Convert.ToInt32(this.inputStartLane.Text) + 1;
                    }
                    catch
                    {
                        //数値変換エラー
                        PrimaryGears.ShowWarning("CM01700_MSG14", "レーン数が不正です");
                        return;
                    }

                    // The selected index of the lane combo is passed to SetKumiwake as nTentoho.
                    // The lane-less call below passes -1 in its place.
                    nTentoho = inputComboLane.SelectedIndex;

                    // 競技者数から組数を逆算
                    nKumiSuu = m_List.Count / m_Data.KUMISU;
                    // Rounds up m_List.Count / KUMISU. With 23 entrants and KUMISU 3, this gives 7
                    // remainder 2, so the result is 8.
                    if (m_List.Count % m_Data.KUMISU > 0)
                    {
                        nKumiSuu++;
                    }

                    // Grouping is refused when the rounded-up count exceeds the lane count. With
                    // the 8 from the example, lanes 1 to 7 (7 lanes) warn and focus the lane box,
                    // while 1 to 8 proceed.
                    if (nKumiSuu > nLaneNum)
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG16", "組数が足りません(" + m_List.Count.ToString() + "名/" + m_Data.KUMISU.ToString() + "組)");
                        inputLaneNum.Focus();
                        return;
                    }

                    SetKumiwake( nKumiwakeHoushiki, nGroupHoushiki, m_Data.KUMISU, nLaneNum, nStartLane, nTentoho, m_Data.ROUNDNO);
                }
                else if ( (!IsLaneAri()) || (IsTrackLapSeparate()) )
                {
                    // 競技者数から組数を逆算
                    nKumiSuu = m_List.Count / m_Data.KUMISU;
                    // Same rounding-up as the lane branch. The result is passed as the lane count
                    // with start lane 1, so every group gets ceil(count / KUMISU) positions
                    // starting from 1.
                    if (m_List.Count % m_Data.KUMISU > 0)
                    {
                        nKumiSuu++;
                    }
                    SetKumiwake(nKumiwakeHoushiki, nGroupHoushiki, m_Data.KUMISU, nKumiSuu, 1, -1, m_Data.ROUNDNO);
                }

                // The dispersion steps run after SetKumiwake has placed everyone, and only when
                // there is more than one KUMISU; with a single one they are skipped.
                if (this.inputSyozokutiBunsan.Checked && m_Data.KUMISU > 1)
                {
                    // 所属バンザンチェックで所属別最大値まで分散するように置換

                    if (IsLaneAri())
                    {
                        // With lanes, the dispersion works over the same start lane and lane count
                        // that were validated above.
                        DispersionSyozokuti(nGroupHoushiki, m_Data.KUMISU, nStartLane, nLaneNum);
                    }
                    else if ((!IsLaneAri()))
                    {
                        // Recomputes the same rounded-up count for the lane-less case so the
                        // dispersion uses the range SetKumiwake was given.
                        nKumiSuu = m_List.Count / m_Data.KUMISU;
                        if (m_List.Count % m_Data.KUMISU > 0)
                        {
                            nKumiSuu++;
                        }
                        DispersionSyozokuti(nGroupHoushiki, m_Data.KUMISU, 1, nKumiSuu);
                    }
                }

                // The second dispersion runs after the first, so when both boxes are checked it
                // operates on the first one's result.
                if (this.inputSyozokuBunsan.Checked && m_Data.KUMISU > 1)
                {
                    if (IsLaneAri())
                    {
                        DispersionSyozoku(nGroupHoushiki, m_Data.KUMISU, nStartLane, nLaneNum);
                    }
                    else if ((!IsLaneAri()))
                    {
                        // nKumiSuu here is the rounded-up value from the lane-less grouping
                        // branch.
                        DispersionSyozoku(nGroupHoushiki, m_Data.KUMISU, 1, nKumiSuu);
                    }
                }

                if (m_Data.KUMISU > 1)
                {
                    // A nonzero count of same-affiliation cases only warns; the grouping result is
                    // kept.
                    int n = this.GetSameSyozokuCount();
                    if (n > 0)
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG17", "同一の所属があります(" + n.ToString() + "件)");
                    }
                }

                // Called after all placement and dispersion steps and before paging and grid
                // refresh, so the grids show its adjustments.
                this.ScootDownForSeededLane();

                m_CurrentTopKumi = 1;
                m_PageNow = 1;
                // The page count is KUMISU divided by the panel split, rounded up. KUMISU 5 gives
                // 5 pages for split 1, 2 + 1 = 3 for split 2 and 1 + 1 = 2 for split 4. Any other
                // split leaves m_PageSum unchanged.
                if (this.GetSplit() == 1)
                {
                    m_PageSum = m_Data.KUMISU;
                }
                if (this.GetSplit() == 2)
                {
                    m_PageSum = (m_Data.KUMISU / 2) + ((m_Data.KUMISU % 2) > 0 ? 1 : 0);
                }
                if (this.GetSplit() == 4)
                {
                    m_PageSum = (m_Data.KUMISU / 4) + ((m_Data.KUMISU % 4) > 0 ? 1 : 0);
                }

                // Because paging restarts at group 1, the visible group list becomes 1..split;
                // split 4 gives 1, 2, 3, 4.
                m_KumiNoList.Clear();
                for (int i = 1; i <= this.GetSplit(); i++)
                {
                    m_KumiNoList.Add(m_CurrentTopKumi + i - 1);
                }
                this.SetKumiwakeDataGridView();
                // Issues a click on the first grid of the visible panel after the refresh, so
                // m_LastClickGrid, m_LastClickKumi and m_CurrentGrid point at the freshly shown
                // first group.
                this.OnCellClickDataGridView(new DataGridView[] { panel1Men.Visible ? dataGridView1_1 : panel2Men.Visible ? dataGridView2_1 : dataGridView4_1 }[0], new DataGridViewCellEventArgs(0, 0));

                // The lane inputs are saved into the member fields only after a grouping run
                // reaches this point; early returns leave the previous values.
                m_InputStartLane = this.inputStartLane.Value;
                m_InputLaneNum = this.inputLaneNum.Value;

                // Focus and selection failures, such as a grid with no rows where [0, 0] does not
                // exist, are swallowed so they do not mask a completed grouping.
                try
                {
                    if (panel1Men.Visible)
                    {
                        dataGridView1_1.Focus();
                        dataGridView1_1[0, 0].Selected = true;
                    }
                    else if (panel2Men.Visible)
                    {
                        dataGridView2_1.Focus();
                        dataGridView2_1[0, 0].Selected = true;
                    }
                    else
                    {
                        dataGridView4_1.Focus();
                        dataGridView4_1[0, 0].Selected = true;
                    }
                }
                catch { }  // NOP
            }
            catch (Exception ex)
            {
                //エラーが発生してもハンドルできる例外 
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Group method index 2 forces the lane combo to index 1 and locks it. Any other index
        /// unlocks it and keeps its selection. A disabled group combo changes nothing.
        /// </summary>
        private void inputGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.inputGroupComboBox.Enabled && inputGroupComboBox.SelectedIndex == 2)
                {
                    this.inputComboLane.SelectedIndex = 1;
                    this.inputComboLane.Enabled = false;
                }
                else if (this.inputGroupComboBox.Enabled && inputGroupComboBox.SelectedIndex != 2)
                {
                    this.inputComboLane.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                //エラーが発生してもハンドルできる例外 
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Switches the grids between the affiliation column and the affiliation-value column. Only
        /// the grids of the visible panel are touched (one, two or four of them), so hidden panels
        /// keep their previous column state.
        /// </summary>
        private void OnCheckedChangedItemDisplay(object sender, EventArgs e)
        {
            try
            {
                if (panel1Men.Visible)
                {
                    if (radioSyozoku.Checked)
                    {
                        dataGridView1_1.Columns["col1_1Syozoku"].Visible = true;
                        dataGridView1_1.Columns["col1_1Syozokuti"].Visible = false;
                    }
                    else if (radioSyozokuti.Checked)
                    {
                        dataGridView1_1.Columns["col1_1Syozoku"].Visible = false;
                        dataGridView1_1.Columns["col1_1Syozokuti"].Visible = true;
                    }
                }
                else if (panel2Men.Visible)
                {
                    if (radioSyozoku.Checked)
                    {
                        dataGridView2_1.Columns["col2_1Syozoku"].Visible = true;
                        dataGridView2_1.Columns["col2_1Syozokuti"].Visible = false;

                        dataGridView2_2.Columns["col2_2Syozoku"].Visible = true;
                        dataGridView2_2.Columns["col2_2Syozokuti"].Visible = false;
                    }
                    else if (radioSyozokuti.Checked)
                    {
                        dataGridView2_1.Columns["col2_1Syozoku"].Visible = false;
                        dataGridView2_1.Columns["col2_1Syozokuti"].Visible = true;

                        dataGridView2_2.Columns["col2_2Syozoku"].Visible = false;
                        dataGridView2_2.Columns["col2_2Syozokuti"].Visible = true;
                    }
                }
                else if (panel4Men.Visible)
                {
                    if (radioSyozoku.Checked)
                    {
                        dataGridView4_1.Columns["col4_1Syozoku"].Visible = true;
                        dataGridView4_1.Columns["col4_1Syozokuti"].Visible = false;

                        dataGridView4_2.Columns["col4_2Syozoku"].Visible = true;
                        dataGridView4_2.Columns["col4_2Syozokuti"].Visible = false;

                        dataGridView4_3.Columns["col4_3Syozoku"].Visible = true;
                        dataGridView4_3.Columns["col4_3Syozokuti"].Visible = false;

                        dataGridView4_4.Columns["col4_4Syozoku"].Visible = true;
                        dataGridView4_4.Columns["col4_4Syozokuti"].Visible = false;
                    }
                    else if (radioSyozokuti.Checked)
                    {
                        dataGridView4_1.Columns["col4_1Syozoku"].Visible = false;
                        dataGridView4_1.Columns["col4_1Syozokuti"].Visible = true;

                        dataGridView4_2.Columns["col4_2Syozoku"].Visible = false;
                        dataGridView4_2.Columns["col4_2Syozokuti"].Visible = true;

                        dataGridView4_3.Columns["col4_3Syozoku"].Visible = false;
                        dataGridView4_3.Columns["col4_3Syozokuti"].Visible = true;

                        dataGridView4_4.Columns["col4_4Syozoku"].Visible = false;
                        dataGridView4_4.Columns["col4_4Syozokuti"].Visible = true;
                    }
                }
                // Colors are reapplied after the column switch so the newly visible column is
                // colored as well.
                this.ResetKumiwakeDataGridViewColor();
            }
            catch (Exception ex)
            {
                //エラーが発生してもハンドルできる例外 
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }

        /// <summary>
        /// 組分方式ラジオボタンが変更された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioHoshiki_CheckedChanged(object sender, EventArgs e)
        {
            // A change of the grouping-method radio rebuilds the group combo's contents.
            this.SetInputGroupCombobox();
        }

        #region 共通メニュー

        /// <summary>
        /// 操作マニュアルボタン
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void OnClickButtonManual(object sender, EventArgs e)
        {
            // Copies the current list, per-group flags, round and group data into a new
            // CM01700AndCM01800Data. It stores that object under "DATA" in CM01800's shared data
            // before opening the dialog, then reads the same key back on OK.
            try
            {
                SharedData shared = PrimaryGears.GetSharedData("CM01800");
                CM01700AndCM01800Data CM01800Data = new CM01700AndCM01800Data();

                CM01800Data.LIST = m_List;
                CM01800Data.KYOGIFLGLIST = m_KumiKyogiFlgList;
                CM01800Data.ROUNDNO = m_Data.ROUNDNO;
                CM01800Data.PREROUNDNO = m_Data.PREROUNDNO;
                CM01800Data.KUMISU = m_Data.KUMISU;

                if (this.IsLaneAri())
                {
                    try
                    {
                        // A bad start or lane-count text warns, focuses that box and returns
                        // before the dialog opens.
                        CM01800Data.START = Convert.ToInt32(this.inputStartLane.Text);
                    }
                    catch
                    {
                        //数値変換エラー
                        PrimaryGears.ShowWarning("CM01700_MSG13", "開始レーンが不正です");
                        inputStartLane.Focus();
                        return;
                    }

                    try
                    {
                        // LANESU uses the same end minus start plus one count as grouping; start 1
                        // and end 8 gives 8.
                        CM01800Data.LANESU = Convert.ToInt32(this.inputLaneNum.Text) - Convert.ToInt32(this.inputStartLane.Text) + 1;
                    }
                    catch
                    {
                        //数値変換エラー
                        PrimaryGears.ShowWarning("CM01700_MSG14", "レーン数が不正です");
                        inputLaneNum.Focus();
                        return;
                    }
                }
                else if (!this.IsLaneAri())
                {
                    // Without lanes, the dialog receives start 1 and LANESU -1.
                    CM01800Data.START = 1;
                    CM01800Data.LANESU = -1;
                }

                CM01800Data.KIROKUKUBUN = m_Data.KIROKUKUBUN;
                CM01800Data.SYUMOKUKUBUN = m_Data.SYUMOKUKUBUN;
                CM01800Data.SUBSYUMOKUKUBUN = m_Data.SUBSYUMOKUKUBUN;

                // Takes the first selected row of the last clicked grid, and its first cell is
                // read as the lane number. With no recorded grid or no selected row, the exception
                // goes to the outer catch and the dialog is not shown.
                DataGridViewRow row = m_LastClickGrid.SelectedRows[0];
                int nLane = Convert.ToInt32(row.Cells[0].Value);

                CM01800Data.KUMI =  m_LastClickKumi;
                CM01800Data.LANE = nLane;

                //CM01800を起動してデータを渡す
                shared.Volatilly.SetValue("DATA", CM01800Data);
                // The dialog blocks until closed, and its result decides whether m_List is
                // replaced.
                DialogResult result = PrimaryGears.ShowDialog("CM01800");

                switch (result)
                {
                    case DialogResult.OK:
                        SharedData shared1 = PrimaryGears.GetSharedData("CM01800");
                        CM01700AndCM01800Data retCM01800Data = shared1.Volatilly["DATA"] as CM01700AndCM01800Data;

                        // Only a non-null returned list replaces m_List; a null list shows an
                        // error and keeps the current list.
                        if (retCM01800Data.LIST != null) m_List = retCM01800Data.LIST;
                        else PrimaryGears.ShowError("CM01700_MSG00", "不正なデータを受け取りました\n処理を中断します");
                        break;
                    case DialogResult.Cancel:
                        break;
                }

                // The grids are redrawn after both OK and Cancel.
                SetKumiwakeDataGridViewFor1940();
                if (null == m_LastClickGrid && null == m_LastDoubleClickGrid)
                {
                    DataGridView dgv = panel1Men.Visible ? dataGridView1_1 : panel2Men.Visible ? dataGridView2_1 : dataGridView4_1;
                    if (dgv.Rows.Count > 0) OnCellClickDataGridView(dgv, new DataGridViewCellEventArgs(0, 0));
                }

                // As after grouping, the current lane inputs are stored once the dialog round-trip
                // finishes.
                m_InputStartLane = this.inputStartLane.Value;
                m_InputLaneNum = this.inputLaneNum.Value;
            }
            catch (Exception ex)
            {
                //エラーが発生してもハンドルできる例外 
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 組分表DataGridView セルダブルクリック 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void OnCellDoubleClickDataGridView(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells report index -1 and are ignored.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // senderから該当DataGridView取得 

                    DataGridView target = null;
                    // Finds the grid by identity so its index can also select the paired
                    // group-number text box in m_TextBoxList.
                    foreach (DataGridView dgv in m_DataGridViewList)
                    {
                        if (dgv.Equals(sender))
                        {
                            target = dgv;
                            break;
                        }
                    }

                    if (target != null)
                    {
                        // A double-click in column 3 while GATTAIFLG is 0 opens entrant insert for
                        // an empty cell or update for a filled one, instead of filling the From/To
                        // boxes.
                        if (e.ColumnIndex == 3 && m_Data.GATTAIFLG == 0)
                        {
                            // Calls ToString on the cell value, so a null value throws into the
                            // outer catch.
                            if (target.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Equals(string.Empty))
                            {
                                this.InsertKyougishaInfWithGrid();
                            }
                            else
                            {
                                this.UpdateKyougishaInfWithGrid();
                            }
                        }
                        else
                        {
                            // These four checks clear a half-filled pair, so each From and To pair
                            // holds both group and lane or neither before the cases below run.
                            if (this.inputFromKumi.Text.Equals(String.Empty) && !this.inputFromLane.Text.Equals(String.Empty))
                            {
                                this.inputFromLane.Text = String.Empty;
                            }
                            if (!this.inputFromKumi.Text.Equals(String.Empty) && this.inputFromLane.Text.Equals(String.Empty))
                            {
                                this.inputFromKumi.Text = String.Empty;
                            }
                            if (this.inputToKumi.Text.Equals(string.Empty) && !this.inputToLane.Text.Equals(string.Empty))
                            {
                                this.inputToLane.Text = String.Empty;
                            }
                            if (!this.inputToKumi.Text.Equals(string.Empty) && this.inputToLane.Text.Equals(string.Empty))
                            {
                                this.inputToKumi.Text = String.Empty;
                            }

                            //　　From/To状態     組番 レーン番号 ==> 新規 組番、レーン番号 
                            //------------------+------+-------------+------------+-------------
                            // From:空 To  :空    クリア クリア   ==> From には 組番、レーン番号 
                            // From:存 To  :空    残存   クリア   ==> From   を  To にコピーし From には 組番、レーン番号
                            // From:空 To  :存    クリア 残存     ==> From に  組番、レーン番号 
                            // From:存 To  :存    残存   残存     ==> From   を  To にコピーし From には 組番、レーン番号       

                            if (!this.inputFromLane.Text.Equals(string.Empty) && !this.inputToLane.Text.Equals(string.Empty))
                            {
                                // 　From存             To存

                                inputFromLane.Text = inputToLane.Text;
                                // When both are filled, To moves into From and the clicked cell
                                // becomes To. From 1/3 and To 2/5, then a double-click on group 3
                                // lane 4, gives From 2/5 and To 3/4.
                                inputFromKumi.Text = inputToKumi.Text;

                                inputToKumi.Text = m_TextBoxList[m_DataGridViewList.IndexOf(target)].Text;
                                inputToLane.Text = Convert.ToString(target.Rows[e.RowIndex].Cells[0].Value);
                            }
                            else if (inputFromLane.Text.Equals(string.Empty) && inputToLane.Text.Equals(string.Empty))
                            {
                                // With both empty, the clicked group and the lane from cell 0 go
                                // into From.
                                inputFromKumi.Text = m_TextBoxList[m_DataGridViewList.IndexOf(target)].Text;
                                inputFromLane.Text = Convert.ToString(target.Rows[e.RowIndex].Cells[0].Value);
                            }
                            else if (!inputFromLane.Text.Equals(string.Empty) && inputToLane.Text.Equals(string.Empty))
                            {
                                // With only From filled, the clicked cell becomes To.
                                inputToKumi.Text = m_TextBoxList[m_DataGridViewList.IndexOf(target)].Text;
                                inputToLane.Text = Convert.ToString(target.Rows[e.RowIndex].Cells[0].Value);
                            }
                            else if (inputFromLane.Text.Equals(string.Empty) && !inputToLane.Text.Equals(string.Empty))
                            {
                                // With only To filled, the clicked cell fills From and To is left
                                // as it was.
                                inputFromKumi.Text = m_TextBoxList[m_DataGridViewList.IndexOf(target)].Text;
                                inputFromLane.Text = Convert.ToString(target.Rows[e.RowIndex].Cells[0].Value);
                            }
                        }

                        // The last double-clicked grid and group are recorded for both the
                        // column-3 path and the From/To path.
                        m_LastDoubleClickGrid = target;
                        m_LastDoubleClickKumi = Convert.ToInt32(m_TextBoxList[m_DataGridViewList.IndexOf(target)].Text);
                        m_CurrentGrid = sender as DataGridView;
                        this.ResetKumiwakeDataGridViewColor();
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーが発生してもハンドルできる例外 
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 組分表DataGridView セルクリック
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void OnCellClickDataGridView(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The clicked grid's group number is read from its paired text box. A sender not
                // found in m_DataGridViewList gives index -1, which throws, is caught and logged,
                // and leaves the previous m_LastClickKumi.
                m_LastClickGrid = sender as DataGridView;
                m_LastClickKumi = Convert.ToInt32(m_TextBoxList[m_DataGridViewList.IndexOf(m_LastClickGrid)].Text);
                m_CurrentGrid = sender as DataGridView;

                this.ResetKumiwakeDataGridViewColor();
            }
            catch (Exception ex)
            {
                //エラーが発生してもハンドルできる例外 
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 組分表DataGridView セル選択
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void OnSelectionChangedDataGridView(object sender, EventArgs e)
        {
            try
            {
                // Only selection colors are reset here, not the full recoloring done on clicks.
                this.ResetDataGridViewSelectionColor();
            }
            catch (Exception ex)
            {
                //エラーが発生してもハンドルできる例外 
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 組分表クリアボタンクリック
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void OnClickButtonClear(object sender, EventArgs e)
        {

            // Empties both From/To pairs and then redraws the grids.
            try
            {
                inputToKumi.Text = string.Empty;
                inputToLane.Text = string.Empty;
                inputFromKumi.Text = string.Empty;
                inputFromLane.Text = string.Empty;

                SetKumiwakeDataGridViewFor1940();
            }
            catch (Exception ex)
            {
                //エラーが発生してもハンドルできる例外 
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
