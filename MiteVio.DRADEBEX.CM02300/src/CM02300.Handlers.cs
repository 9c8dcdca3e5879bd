/*
 * Event handlers for one results-entry screen: choosing and clearing the top-eight attempt order,
 * routing grid clicks and keys to editors, sorting and highlighting grid rows, showing device
 * connection status, and sending function commands to the scoreboard. The handlers share m_List
 * (one data unit per competitor), m_Best8 (normal, top-eight-of-three or top-eight-of-five mode)
 * and the view-mode combo box. A selection hands m_List to the CM02800 dialog through shared data
 * and takes the edited list back. It writes the attempt order inside a transaction, then sets
 * m_Best8 before re-running the view-mode handler, which reads m_Best8 to choose the visible
 * columns. Each handler logs exceptions through LogSender and swallows them rather than
 * rethrowing.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.CM02300
{
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// TOP8の3記録から選出クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonTop8_3Election(Object sender, EventArgs e)
        {
            // Any exception, including one raised inside the transaction block before Commit, ends
            // up in the catch below, which only logs it.
            try
            {
                // Selection is refused once any competitor has a record in the 4th, 5th or 6th
                // attempt. SIGILIST is zero-based, so indexes 3–5 are those attempts, and every
                // row must hold at least six entries.
                Boolean blnIsNext = false;
                for (Int32 i = 0; i < m_List.Count; i++)
                {
                    if (m_List[i].SIGILIST[3].KIROKU != 0
                        || m_List[i].SIGILIST[4].KIROKU != 0
                        || m_List[i].SIGILIST[5].KIROKU != 0)
                    {
                        blnIsNext = true;
                        break;
                    }
                }
                // One non-zero KIROKU in any row is enough; the warning is shown and nothing is
                // written.
                if (blnIsNext)
                {
                    PrimaryGears.ShowWarning("CM02300_MSG00", "試技4回目以降の記録が登録されているため選出はできません");
                    return;
                }
                //合体処理された競技の判定
                if (m_blnIsGattaiKyougi)
                {
                    // For a merged event, a top-eight view item whose Value is above 0 counts as a
                    // breakdown view, and selection is blocked there. A Value of 0, or a
                    // non-top-eight item, lets it continue.
                    ComboxItem clsVS = comboBoxViewMode.SelectedItem as ComboxItem;
                    if (clsVS.IsTop8 && clsVS.Value > 0)
                    {
                        PrimaryGears.ShowWarning("CM02300_MSG93", "合体処理された競技の内訳表示状態のため、選出処理を行えません。\r\n選出処理を行う場合は、画面左上の表示状態に「通常」\r\nあるいは「TOP8」を選択してください。");
                        return;
                    }
                }
                // The current list, the two category codes and the current mode go into CM02800's
                // volatile shared data before the dialog opens. The dialog reads them back under
                // these keys.
                SharedData clsSharedData = PrimaryGears.GetSharedData("CM02800");
                clsSharedData.Volatilly.SetValue("LIST", m_List);
                clsSharedData.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SYUMOKUKUBUN);
                clsSharedData.Volatilly.SetValue("KIROKUKUBUN", m_Data.KIROKUKUBUN);
                //記録種別を渡す
                clsSharedData.Volatilly.SetValue("MODE", m_Best8);
                // Only an OK result persists anything. Cancel and any other result leave m_List,
                // the database and the panels untouched.
                switch (PrimaryGears.ShowDialog("CM02800"))
                {
                    case DialogResult.OK:
                        // m_List is replaced by the list the dialog left under "LIST". If that
                        // entry is not a List<CM02300DataUnit>, the as-cast yields null.
                        SharedData clsSharedData1 = PrimaryGears.GetSharedData("CM02800");
                        m_List = clsSharedData1.Volatilly["LIST"] as List<CM02300DataUnit>;
                        // All lane writes, the event-state change and the commit share one
                        // transaction scope, so they are committed together by the Commit call
                        // below.
                        using (TransactionScopeHolder clsTransaction = TransactionHelper.Scope)
                        {
                            for (Int32 i = 0; i < m_List.Count; i++)
                            {
                                // Update-or-insert per lane. A non-zero return from the update is
                                // taken as "row existed", and zero leads to an insert of the same
                                // lane and attempt order.
                                if (UpdateTop8_3Sigijun(m_List[i].LANE, m_List[i].TOP8SIGIJYUN3) != 0)
                                {
                                    //存在していた場合は更新
                                }
                                else
                                {
                                    //存在していなかった場合は挿入
                                    InsertResultTop8_3Sigijun(m_List[i].LANE, m_List[i].TOP8SIGIJYUN3);
                                }
                            }
                            //検討競技へ更新
                            UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
                            DataAccessClient.Commit();
                            // The press step runs after Commit but still inside the using block,
                            // with PressType.Best8 and -1.
                            ExecutePress(PressType.Best8, -1);
                        }
                        // m_Best8 must be set before the view is refreshed, because
                        // OnSelectedIndexChangedComboBoxViewMode picks the top-eight columns from
                        // it.
                        m_Best8 = CS_MODE_TOP8_3;//TOP3
                        panelNormal.Visible = false;
                        panelTop8_5.Visible = false;
                        panelTop8_3.Visible = true;
                        // Index 1 is relied on to be a top-eight item. When the view was not
                        // top-eight, it is switched there first.
                        if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false)
                        {
                            //表示状態のパターンがTOP8以外だったら、TOP8にする
                            comboBoxViewMode.SelectedIndex = 1;
                        }
                        // This check runs after the possible switch above, so the grid is redrawn
                        // explicitly both when the view already was top-eight and when it was just
                        // switched.
                        if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == true)
                        {
                            //TOP8だったら再表示
                            OnSelectedIndexChangedComboBoxViewMode(comboBoxViewMode, new EventArgs());
                        }
                        break;
                    case DialogResult.Cancel:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        /// <summary>
        /// TOP8の5記録から選出クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonTop8_5Election(Object sender, EventArgs e)
        {
            try
            {
                // The five-record selection only requires the 6th attempt (index 5) to be empty in
                // every row. Records in attempts 4 and 5 are allowed here.
                Boolean blnIsNext = false;
                for (Int32 i = 0; i < m_List.Count; i++)
                {
                    if (m_List[i].SIGILIST[5].KIROKU != 0)
                    {
                        blnIsNext = true;
                        break;
                    }
                }
                if (blnIsNext)
                {
                    PrimaryGears.ShowWarning("CM02300_MSG00", "試技6回目の記録が登録されているため選出はできません");
                    return;
                }
                //合体処理された競技の判定
                if (m_blnIsGattaiKyougi)
                {
                    ComboxItem clsVS = comboBoxViewMode.SelectedItem as ComboxItem;
                    if (clsVS.IsTop8 && clsVS.Value > 0)
                    {
                        PrimaryGears.ShowWarning("CM02300_MSG93", "合体処理された競技の内訳表示状態のため、選出処理を行えません。\r\n選出処理を行う場合は、画面左上の表示状態に「通常」\r\nあるいは「TOP8」を選択してください。");
                        return;
                    }
                }
                SharedData clsSharedData = PrimaryGears.GetSharedData("CM02800");
                clsSharedData.Volatilly.SetValue("LIST", m_List);
                clsSharedData.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SYUMOKUKUBUN);
                clsSharedData.Volatilly.SetValue("KIROKUKUBUN", m_Data.KIROKUKUBUN);
                //記録種別を渡す
                clsSharedData.Volatilly.SetValue("MODE", m_Best8);
                // Same dialog and shared-data keys as the three-record path. The mode passed under
                // "MODE" is what the dialog receives to tell the two cases apart.
                switch (PrimaryGears.ShowDialog("CM02800"))
                {
                    case DialogResult.OK:
                        SharedData clsSharedData1 = PrimaryGears.GetSharedData("CM02800");
                        m_List = clsSharedData1.Volatilly["LIST"] as List<CM02300DataUnit>;
                        using (TransactionScopeHolder clsTransaction = TransactionHelper.Scope)
                        {
                            // Unlike the three-record path, each lane gets only an update. Its
                            // return value is ignored, no insert is attempted, the event state is
                            // not changed and no press step runs.
                            for (Int32 i = 0; i < m_List.Count; i++)
                            {
                                UpdateTop8_5Sigijun(m_List[i].LANE, m_List[i].TOP8SIGIJYUN5);
                            }
                            DataAccessClient.Commit();
                        }
                        // The mode is switched to five-record before the panels and view refresh,
                        // for the same ordering reason as in the three-record handler.
                        m_Best8 = CS_MODE_TOP8_5;//TOP5
                        panelNormal.Visible = false;
                        panelTop8_3.Visible = false;
                        panelTop8_5.Visible = true;
                        if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false)
                        {
                            comboBoxViewMode.SelectedIndex = 1;
                        }
                        if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == true)
                        {
                            OnSelectedIndexChangedComboBoxViewMode(comboBoxViewMode, new EventArgs());
                        }
                        break;
                    case DialogResult.Cancel:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// TOP8の解除3記録クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonTop8_3Release(Object sender, EventArgs e)
        {
            try
            {
                // Release is refused under the same rule as three-record selection: any record in
                // attempts 4–6 blocks it.
                Boolean blnIsNext = false;
                for (Int32 i = 0; i < m_List.Count; i++)
                {
                    if (m_List[i].SIGILIST[3].KIROKU != 0
                        || m_List[i].SIGILIST[4].KIROKU != 0
                        || m_List[i].SIGILIST[5].KIROKU != 0)
                    {
                        blnIsNext = true;
                        break;
                    }
                }
                if (blnIsNext)
                {
                    PrimaryGears.ShowWarning("CM02300_MSG00", "試技4回目以降の記録が登録されているため解除できません");
                    return;
                }

                //合体処理された競技の判定
                if (m_blnIsGattaiKyougi)
                {
                    ComboxItem clsVS = comboBoxViewMode.SelectedItem as ComboxItem;
                    if (clsVS.IsTop8 && clsVS.Value > 0)
                    {
                        PrimaryGears.ShowWarning("CM02300_MSG93", "合体処理された競技の内訳表示状態のため、解除処理を行えません。\r\n解除処理を行う場合は、画面左上の表示状態に「通常」\r\nあるいは「TOP8」を選択してください。");
                        return;
                    }
                }
                // Each row's top-eight record, attempt order and wind are cleared in memory, and
                // the lane's stored attempt order is set to 0, all inside one committed
                // transaction.
                using (TransactionScopeHolder clsTransaction = TransactionHelper.Scope)
                {
                    for (Int32 i = 0; i < m_List.Count; i++)
                    {
                        m_List[i].TOP8KIROKU3 = 0;
                        m_List[i].TOP8SIGIJYUN3 = 0;
                        m_List[i].TOP8KAZE3 = string.Empty;
                        UpdateTop8_3Sigijun(m_List[i].LANE, 0);
                    }
                    DataAccessClient.Commit();
                }
                // Back to normal mode, with the normal panel shown and both top-eight panels
                // hidden.
                m_Best8 = CS_MODE_NORMAL;
                panelNormal.Visible = true;
                panelTop8_3.Visible = false;
                panelTop8_5.Visible = false;
                // In a non-top-eight view the grid is redrawn directly. In a top-eight view, index
                // 0 is selected instead to leave the top-eight view.
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false)
                {
                    OnSelectedIndexChangedComboBoxViewMode(comboBoxViewMode, new EventArgs());
                }
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == true)
                {
                    comboBoxViewMode.SelectedIndex = 0;
                }
                // A selection on column 8 is carried one column left to column 7 on the same row.
                // Column 8 is also the one skipped by the record-edit column ranges below.
                if (dataGridMain.SelectedCells.Count > 0)
                {
                    if (dataGridMain.SelectedCells[0].ColumnIndex == 8)
                    {
                        dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex].Cells[dataGridMain.SelectedCells[0].ColumnIndex - 1].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// スコアボード記録削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void smiDeleteKiroku_Click(Object sender, EventArgs e)
        {
            try
            {
                // The actual deletion of the selected records is done by SelectedDeleteKiroku.
                SelectedDeleteKiroku();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// コンテキストメニューを開く直前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsMainGrid_Opening(Object sender, CancelEventArgs e)
        {
            try
            {
                // With several cells selected the delete item is always enabled, and one cell asks
                // IsDeleteKirokuExec. With no selection, the item keeps whatever state it had
                // before.
                if (dataGridMain.SelectedCells.Count > 0)
                {
                    if (dataGridMain.SelectedCells.Count > 1)
                    {
                        smiDeleteKiroku.Enabled = true;
                    }
                    else
                    {
                        smiDeleteKiroku.Enabled = IsDeleteKirokuExec(dataGridMain.SelectedCells[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// メイングリッドのキーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDownDataGridMain(object sender, KeyEventArgs e)
        {

            try
            {
                // Enter is the only key handled here, and only when at least one cell is selected.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    if (dataGridMain.SelectedCells.Count == 0)
                    {
                        return;
                    }

                    // The column of the first selected cell decides which editor opens, even when
                    // several cells are selected.
                    Int32 clmIndex = dataGridMain.SelectedCells[0].ColumnIndex;
                    // Columns 5–12 open the record editor, except column 8 and the column numbered
                    // CS_WM_SETREDRAW. Column 14 opens the rank editor, 15 the points editor and
                    // 16 the comment input. These are the same mappings as for a double-click.
                    if (5 <= clmIndex && clmIndex <= 12 && clmIndex != 8 && clmIndex != CS_WM_SETREDRAW)
                    {
                        OnClickButtonEditKiroku(buttonEditKiroku, new EventArgs());
                    }
                    else if (clmIndex == 14)
                    {
                        OnClickButtonEditJyuni(buttonEditJyuni, new EventArgs());
                    }
                    else if (clmIndex == 15)
                    {
                        OnClickButtonEditPoint(buttonEditPoint, new EventArgs());
                    }
                    else if (clmIndex == 16)
                    {
                        //コメント入力
                        OnClickButtonInputComment(buttonInputComment, new EventArgs());
                    }
                    // The key is marked handled for every Enter with a selection, including
                    // columns that open nothing.
                    e.Handled = true;
                }


            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// メイングリッドの選択行をセロ表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectionChangedDataGridMain(object sender, EventArgs e)
        {
            try
            {
                // The row highlight follows the first selected cell: the previously highlighted
                // row gets back its alternating colour, and the new row becomes light cyan.
                if (dataGridMain.SelectedCells.Count > 0)
                {
                    if (m_LastSelectRow != null)
                    {
                        // The alternating colour comes from the row's current Index: even rows are
                        // white, odd rows gainsboro. For example, a row now at index 3 becomes
                        // gainsboro.
                        m_LastSelectRow.DefaultCellStyle.BackColor = 
                            m_LastSelectRow.Index % 2 == 0 ? Color.White : Color.Gainsboro;
                    }
                    m_LastSelectRow = dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex];
                    m_LastSelectRow.DefaultCellStyle.BackColor = Color.LightCyan;

                    Int32 clmIndex = 1;
                    if (dataGridMain.SelectedCells.Count > 0)
                    {
                        clmIndex = dataGridMain.SelectedCells[0].ColumnIndex;
                    }
                    // The scoreboard panel is enabled only on record columns, and only if the main
                    // or the sub scoreboard device is open. On a record column with neither device
                    // open, the panel keeps its previous Enabled state.
                    if (5 <= clmIndex && clmIndex <= 12 && clmIndex != 8 && clmIndex != CS_WM_SETREDRAW)
                    {
                        if (m_deviceDenko != null && m_deviceDenko.IsOpend)
                        {
                            panelDenko.Enabled = true;
                        }
                        if (m_deviceSubDenko != null && m_deviceSubDenko.IsOpend)
                        {
                            panelDenko.Enabled = true;
                        }
                    }
                    else
                    {
                        // Every non-record column disables the scoreboard panel.
                        panelDenko.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// メイングリッドのダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellDoubleClickDataGridMain(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex below 0 is a header double-click and is ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // The clicked cell's column is used here, not the selection, so the result matches
                // the Enter-key routing only when the two agree.
                Int32 clmIndex = e.ColumnIndex;
                if (5 <= clmIndex && clmIndex <= 12 && clmIndex != 8 && clmIndex != CS_WM_SETREDRAW)
                {
                    OnClickButtonEditKiroku(buttonEditKiroku, new EventArgs());
                }
                else if (clmIndex == 14)
                {
                    OnClickButtonEditJyuni(buttonEditJyuni, new EventArgs());
                }
                else if (clmIndex == 15)
                {
                    OnClickButtonEditPoint(buttonEditPoint, new EventArgs());
                }
                else if (clmIndex == 16)
                {
                    //コメント入力
                    OnClickButtonInputComment(buttonInputComment, new EventArgs());
                }
                else if (clmIndex == 1 || clmIndex == 2 || clmIndex == 3 || clmIndex == 4)
                {
                    // Columns 1–4 open the competitor dialog.
                    ShowDialogKyougisha();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// メイングリッドのソート比較イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSortCompareDataGridMain(object sender, DataGridViewSortCompareEventArgs e)
        {
            Int32 intResult = 0;

            // Each compared row is mapped back to its data unit through the competitor number in
            // cell 0. That cell must hold a number present in m_List; otherwise Find returns null,
            // and this handler has no try block of its own.
            CM02300DataUnit clsData1 = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(dataGridMain.Rows[e.RowIndex1].Cells[0].Value));
            CM02300DataUnit clsData2 = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(dataGridMain.Rows[e.RowIndex2].Cells[0].Value));
            // For the lane column, a non-top-eight view sorts by LANE. For example, lanes 3 and 7
            // give 3 − 7 = −4, so the lane-3 row sorts first in ascending order. A top-eight view
            // instead sorts by the attempt order of the current mode.
            if (e.Column.Equals((sender as DataGridView).Columns["colLane"]))
            {
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false)
                {
                    intResult = clsData1.LANE - clsData2.LANE;
                }
                //モードによってソートを切り替える
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == true)
                {
                    // In a top-eight view with normal mode, neither branch runs and the result
                    // stays 0.
                    if (m_Best8 == CS_MODE_TOP8_3)
                    {
                        intResult = clsData1.TOP8SIGIJYUN3 - clsData2.TOP8SIGIJYUN3;
                    }
                    else if (m_Best8 == CS_MODE_TOP8_5)
                    {
                        intResult = clsData1.TOP8SIGIJYUN5 - clsData2.TOP8SIGIJYUN5;
                    }
                }
            }
            else if (e.Column.Equals((sender as DataGridView).Columns["colJyuni"]))
            {
                // The rank column is ordered by CompareJyuniAsc.
                intResult = CompareJyuniAsc(clsData1, clsData2);
            }

            // Handled is set for every column, so any column other than lane and rank compares as
            // equal (result 0).
            e.Handled = true;
            e.SortResult = intResult;
        }

        /// <summary>
        /// メイングリッドのソート終了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSortedDataGridMain(Object sender, EventArgs e)
        {
            try
            {
                // After sorting, each row's colour is recomputed from its new Index. The row of
                // the first selected cell is skipped so it keeps its highlight.
                foreach (DataGridViewRow row in dataGridMain.Rows)
                {
                    if (dataGridMain.SelectedCells.Count == 0)
                    {
                        row.DefaultCellStyle.BackColor = row.Index % 2 == 0 ? Color.White : Color.Gainsboro;
                    }
                    else if (row.Index != dataGridMain.SelectedCells[0].RowIndex)
                    {
                        row.DefaultCellStyle.BackColor = row.Index % 2 == 0 ? Color.White : Color.Gainsboro;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 列行高さ調整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnDividerDoubleClickDataGridView(Object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // A column-divider double-click sets every row to a fixed height of 41.
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                {
                    row.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 列行高さ調整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnWidthChangedDataGridView(Object sender, DataGridViewColumnEventArgs e)
        {
            // A column width change lets the grid recompute every row height from the new widths.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// ファンクションボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonFunction(object sender, EventArgs e)
        {
            try
            {
                // The clicked button is matched to the scoreboard command of the same number.
                if (sender.Equals(buttonF1))
                {
                    SendDenko(SendType.F1);
                }
                else if (sender.Equals(buttonF2))
                {
                    SendDenko(SendType.F2);
                }
                else if (sender.Equals(buttonF3))
                {
                    SendDenko(SendType.F3);
                }
                else if (sender.Equals(buttonF4))
                {
                    // F4 is always sent first. Then, when the ScoreBoard Type setting is exactly
                    // "FD-4" and IsKirokuShort() returns true, F2 is sent as well.
                    SendDenko(SendType.F4);
                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4" 
                        && IsKirokuShort())
                    {
                        SendDenko(SendType.F2);
                    }
                }
                else if (sender.Equals(buttonF5))
                {
                    SendDenko(SendType.F5);
                }
                else if (sender.Equals(buttonF6))
                {
                    SendDenko(SendType.F6);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// フィールド系デバイスのステータス表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAccess_CheckedChanged(Object sender, EventArgs e)
        {
            try
            {
                // A disabled checkbox means no device, shown as grey "not connected" with black
                // text. When enabled, checked shows green "receiving" and unchecked shows grey
                // "disconnected", both with the field device's TYPE and white text.
                if (checkBoxAccess.Enabled)
                {
                    if (checkBoxAccess.Checked)
                    {
                        viewDeviceStatus.BackColor = Color.ForestGreen;
                        viewDeviceStatus.Text = string.Format("{0} 受信中", m_deviceField.TYPE);
                    }
                    else
                    {
                        viewDeviceStatus.BackColor = Color.Gray;
                        viewDeviceStatus.Text = string.Format("{0} 切断", m_deviceField.TYPE);
                    }
                    viewDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    viewDeviceStatus.BackColor = Color.Gray;
                    viewDeviceStatus.Text = "未接続";
                    viewDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        /// <summary>
        /// 風系デバイスのステータス表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxWindAccess_CheckedChanged(Object sender, EventArgs e)
        {
            try
            {
                // Same status rules as the field device, using the wind device's TYPE.
                if (checkBoxWindAccess.Enabled)
                {
                    if (checkBoxWindAccess.Checked)
                    {
                        viewWindDeviceStatus.BackColor = Color.ForestGreen;
                        viewWindDeviceStatus.Text = string.Format("{0} 受信中", m_deviceWind.TYPE);
                    }
                    else
                    {
                        viewWindDeviceStatus.BackColor = Color.Gray;
                        viewWindDeviceStatus.Text = string.Format("{0} 切断", m_deviceWind.TYPE);
                    }
                    viewWindDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    viewWindDeviceStatus.BackColor = Color.Gray;
                    viewWindDeviceStatus.Text = "未接続";
                    viewWindDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 副電子デバイスのステータス表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxSubDenkoAccess_CheckedChanged(Object sender, EventArgs e)
        {
            try
            {
                // The sub scoreboard status changes colour only: green when checked, grey when
                // unchecked, light grey when disabled. Its text is never set here.
                if (checkBoxSubDenkoAccess.Enabled)
                {
                    if (checkBoxSubDenkoAccess.Checked)
                    {
                        viewSubDenkoDeviceStatus.BackColor = Color.ForestGreen;
                    }
                    else
                    {
                        viewSubDenkoDeviceStatus.BackColor = Color.Gray;
                    }
                    viewSubDenkoDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    viewSubDenkoDeviceStatus.BackColor = Color.LightGray;
                    viewSubDenkoDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 電子デバイスのステータス表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDenkoAccess_CheckedChanged(Object sender, EventArgs e)
        {
            try
            {
                // Checked and unchecked both show the configured ScoreBoard Type and ComPort, and
                // differ only in colour. When disabled, the text is cleared.
                if (checkBoxDenkoAccess.Enabled)
                {
                    if (checkBoxDenkoAccess.Checked)
                    {
                        viewDenkoDeviceStatus.BackColor = Color.ForestGreen;
                        viewDenkoDeviceStatus.Text = string.Format("{0}({1})", PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value, PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value);
                    }
                    else
                    {
                        viewDenkoDeviceStatus.BackColor = Color.Gray;
                        viewDenkoDeviceStatus.Text = string.Format("{0}({1})", PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value, PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value);
                    }
                    viewDenkoDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    viewDenkoDeviceStatus.BackColor = Color.LightGray;
                    viewDenkoDeviceStatus.Text = string.Empty;
                    viewDenkoDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 画面のキーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CM02300_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys F1–F6 are passed to OnClickButtonFunction with the matching button, so
                // keyboard and mouse go through the same command path, including the FD-4 extra
                // command on F4.
                if (e.KeyCode == Keys.F1)
                {
                    OnClickButtonFunction(buttonF1, new EventArgs());
                }
                else if (e.KeyCode == Keys.F2)
                {
                    OnClickButtonFunction(buttonF2, new EventArgs());
                }
                else if (e.KeyCode == Keys.F3)
                {
                    OnClickButtonFunction(buttonF3, new EventArgs());
                }
                else if (e.KeyCode == Keys.F4)
                {
                    OnClickButtonFunction(buttonF4, new EventArgs());
                }
                else if (e.KeyCode == Keys.F5)
                {
                    OnClickButtonFunction(buttonF5, new EventArgs());
                }
                else if (e.KeyCode == Keys.F6)
                {
                    OnClickButtonFunction(buttonF6, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Redraws the grid for the selected view mode and m_Best8. Outside top-eight, both
        /// top-eight columns are hidden and DispMain fills the grid. In top-eight with normal mode,
        /// the columns are hidden and the rows cleared, so the grid stays empty until a selection
        /// is made. Top-eight-of-three shows only the three column, and top-eight-of-five shows
        /// both, before DispMain runs.
        /// </summary>
        private void OnSelectedIndexChangedComboBoxViewMode(Object sender, EventArgs e)
        {
            try
            {
                ComboxItem clsViewItem = (ComboxItem)comboBoxViewMode.SelectedItem;
                if (clsViewItem.IsTop8 == false)
                {
                    dataGridMain.Columns["colTop8_3"].Visible = false;
                    dataGridMain.Columns["colTop8_5"].Visible = false;
                    DispMain();
                }
                else
                {
                    if (m_Best8 == CS_MODE_NORMAL)
                    {
                        dataGridMain.Columns["colTop8_3"].Visible = false;
                        dataGridMain.Columns["colTop8_5"].Visible = false;
                        dataGridMain.Rows.Clear();
                    }
                    else
                    {
                        if (m_Best8 == CS_MODE_TOP8_3)
                        {
                            dataGridMain.Columns["colTop8_3"].Visible = true;
                            dataGridMain.Columns["colTop8_5"].Visible = false;
                        }
                        if (m_Best8 == CS_MODE_TOP8_5)
                        {
                            dataGridMain.Columns["colTop8_3"].Visible = true;
                            dataGridMain.Columns["colTop8_5"].Visible = true;
                        }
                        DispMain();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
    }
}
