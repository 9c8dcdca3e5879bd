/*
 * Totals per-event points into an overall score for each row of the result grid rDGV and ranks
 * those rows. Pressing the tally button checks the event list kCLB and appends rows for groups
 * that a grouping query returns but rDGV lacks. It then clears and refills the point column of
 * each checked event, and calls SetTotalTokuten and SetJyuni in that order. Each result row keeps
 * its total in TotalTokuten.Value and a comma-separated list of position-wise sums in
 * TotalTokuten.Tag. Sorting and ranking compare the total first, then that list through CompJyuni,
 * then RowData.SortKey. Rows are reordered by swapping their cell values and tags, and mKyogiHash
 * maps each kCLB row index to a KyogiItem holding the grid column of that event's points.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01400
{
    /// <summary>
    /// 総合得点集計
    /// </summary>
    [PageDefinition(PageType.Dependency, "MN01400")]
    [PageLinkage("CM03600", "CM03700", "CM02500", "CM01900")]
    public partial class MN01400 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// チェックボックスの編集可能状態を返却します。
        /// </summary>
        /// <returns>チェックボックスの編集可能／不可</returns>
        bool CheckBoxEnabled(DataGridViewRow dgrParamKyougiMeiRowObj)
        {
            // A row counts as editable only when it is not read-only, its check box is not drawn
            // flat, and its NAME cell text is not grey; any one of the three marks it locked. An
            // exception while reading the cells is logged and the row is treated as not editable.
            try
            {
                DataGridViewCheckBoxCell chkBoxCell = (DataGridViewCheckBoxCell)dgrParamKyougiMeiRowObj.Cells[VALUE.Index];

                if (dgrParamKyougiMeiRowObj.ReadOnly || chkBoxCell.FlatStyle == FlatStyle.Flat || dgrParamKyougiMeiRowObj.Cells[NAME.Index].Style.ForeColor == SystemColors.GrayText)
                {
                    return false;
                }
                {

                    return true;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
            return false;
        }

        /// <summary>
        /// 競技一覧チェック更新時処理
        /// </summary>
        private void kCLB_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Both grids must have rows, because the check below reads the current row of kDGV
                // and the changed row of kCLB.
                if (kDGV.Rows.Count <= 0) return;

                if (kCLB.Rows.Count <= 0) return;

                // Only edits to the check-box column are handled; changes in other kCLB columns
                // are ignored.
                if (e.ColumnIndex != kCLB.Columns[VALUE.Index].Index) return;

                DataGridViewCheckBoxCell chkCellKyogiMei = (DataGridViewCheckBoxCell)kCLB.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // Only switching a check on leads to the time-race check; clearing a check does
                // nothing here.
                if (chkCellKyogiMei.Value == chkCellKyogiMei.TrueValue)
                { //チェックボックスがオンの時

                    // Fetches event rows for the current tournament (_taikaino) and the TaikosenNo
                    // of the row selected in kDGV; their LASTROUND is compared below.
                    SQL_SEL1009Parameters SQL_SEL1009Parameters = new SQL_SEL1009Parameters()
                    {
                        TAIKAINO = _taikaino
                        ,
                        TAIKOSENNO = To_Int(kDGV.CurrentRow.Cells[TaikosenNo.Index].Value)
                    };
                    SQL_SEL1009 sql_SEL1009 = OppositionTotal.ExecuteSQL_SEL1009(SQL_SEL1009Parameters);

                    // Both round codes count as a time race, so an event whose last round matches
                    // either one draws the warning.
                    int iTimeRaceCodeA = GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code;
                    int iTimeRaceCodeB = GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace2").Code;

                    if (mKyogiHash != null && mKyogiHash.Count > 0) 
                    {

                        // mKyogiHash is keyed by kCLB row index, so the changed row's index gives
                        // the KyogiItem and its event number.
                        KyogiItem kyogiItem = (KyogiItem)mKyogiHash[e.RowIndex];
                        foreach (SQL_SEL1009Unit sql_SEL1009Unit in sql_SEL1009)
                        {
                            if (sql_SEL1009Unit.KYOGINO == kyogiItem.KyogiNo)
                            {
                                if (iTimeRaceCodeA == sql_SEL1009Unit.LASTROUND || iTimeRaceCodeB == sql_SEL1009Unit.LASTROUND)
                                {
                                    PrimaryGears.ShowWarning("MN01400_MSG10", "タイムレースは集計対象外です。");
                                }
                                // Only the first result row with a matching event number is
                                // inspected. The warning only informs: nothing here clears the
                                // check, so the event stays selected for the tally button.
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception err)
            {
                // An exception here is only logged; the check box keeps the state the user gave
                // it.
                LogSender.SendTraceLog(TraceType.Error, err);
            }

        }

        /// <summary>
        /// 総合得点再計算
        /// </summary>
        void SetTotalTokuten()
        {
            // The column list includes every kCLB row, checked or not, so values still held in the
            // columns of unchecked events are summed too. ClearKyogiTokuten empties only the
            // columns being re-tallied.
            try
            {
                KyogiItem kyogiInfo;
                List<int> lstKyogiColInf = new List<int>();

                foreach (DataGridViewRow dataRow in kCLB.Rows)
                {
                    // A kCLB row index with no entry in mKyogiHash makes the cast or the ColIdx
                    // access throw, and the exception ends the whole recalculation at the log
                    // call.
                    kyogiInfo = (KyogiItem)mKyogiHash[dataRow.Index];
                    lstKyogiColInf.Add(kyogiInfo.ColIdx);
                }

                // Every result row is recomputed from the same column list.
                foreach (DataGridViewRow dataRow in rDGV.Rows)
                {
                    SetTotalTokutenOneRow(lstKyogiColInf, dataRow);
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 総合得点再計算
        /// </summary>
        /// <param name="Row">対象行</param>
        void SetTotalTokutenOneRow(DataGridViewRow Row)
        {
            // Builds the same event column list as SetTotalTokuten, then recomputes only the row
            // passed in.
            try
            {
                KyogiItem kyogiInfo;
                List<int> lstKyogiColInf = new List<int>();

                foreach (DataGridViewRow dataRow in kCLB.Rows)
                {
                    kyogiInfo = (KyogiItem)mKyogiHash[dataRow.Index];
                    lstKyogiColInf.Add(kyogiInfo.ColIdx);
                }

                SetTotalTokutenOneRow(lstKyogiColInf, Row);
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 総合得点再計算
        /// </summary>
        /// <param name="lstParamKyogiColInf">対象列</param>
        /// <param name="dgvParamRowObj">対象行</param>
        void SetTotalTokutenOneRow(List<int> lstParamKyogiColInf, DataGridViewRow dgvParamRowObj)
        {
            // Sets TotalTokuten.Value to the row's event points plus SankaTokuten and
            // BonusTokuten. Sets TotalTokuten.Tag to the position-wise sum of the event cells'
            // comma-separated Tag lists. Example: event values 10 and 6 with Tags "1,0,2" and
            // "0,1", plus SankaTokuten 3 and BonusTokuten 2, give a total of 21 and a Tag of
            // "1,1,2".
            try
            {
                decimal dcmTempData = new decimal(0);
                decimal dcmNow;
                string strTokuten;
                string strJuniList;
                string[] arryTokutenList;
                int[] arryWorkJyunni;
                int intJyuniMaxCount = 0;
                // First pass: sums the event values and finds the longest Tag list, whose length
                // sets the size of the combined list.
                foreach (int colInf in lstParamKyogiColInf)
                {
                    strTokuten = To_Char(dgvParamRowObj.Cells[colInf].Tag);
                    // An empty Tag string still splits into one empty element, so each column
                    // counts as at least length one.
                    arryTokutenList = strTokuten.Split(',');
                    if (intJyuniMaxCount < arryTokutenList.Length)
                    {
                        intJyuniMaxCount = arryTokutenList.Length;
                    }

                    dcmNow = To_Decimal(dgvParamRowObj.Cells[colInf].Value);
                    // Values at or below int.MinValue, including a decimal.MinValue result from
                    // To_Decimal, are left out of the sum.
                    if (dcmNow > int.MinValue)
                    {
                        dcmTempData = dcmTempData + dcmNow;
                    }

                }

                // The combined list starts with every position at 0.
                arryWorkJyunni = new int[intJyuniMaxCount];
                for (int arrayJuniInf = 0; arrayJuniInf < intJyuniMaxCount; arrayJuniInf++)
                {
                    arryWorkJyunni[arrayJuniInf] = 0;
                }

                int intJyuni;
                // Second pass: adds each column's entries into the combined list by position. A
                // shorter list only touches the first positions, and only entries above 0 are
                // added.
                foreach (int colInf in lstParamKyogiColInf)
                {
                    strTokuten = To_Char(dgvParamRowObj.Cells[colInf].Tag);
                    arryTokutenList = strTokuten.Split(',');
                    for (int tokutenCnt = 0; tokutenCnt < arryTokutenList.Length; tokutenCnt++)
                    {
                        intJyuni = To_Int(arryTokutenList[tokutenCnt]);
                        if (intJyuni > 0)
                        {
                            arryWorkJyunni[tokutenCnt] = arryWorkJyunni[tokutenCnt] + intJyuni;
                        }
                    }
                }
                // Joins the sums with commas. With no event columns the array is empty, the string
                // stays empty, and the trailing-comma trim is skipped.
                strJuniList = string.Empty;
                foreach (int cnt in arryWorkJyunni)
                {
                    strJuniList = strJuniList + cnt.ToString() + ",";
                }
                if (!string.IsNullOrEmpty(strJuniList))
                {
                    strJuniList = strJuniList.Substring(0,strJuniList.Length - 1);
                }

                //参加得点の合計
                dcmNow = To_Decimal(dgvParamRowObj.Cells["SankaTokuten"].Value);
                // Participation and bonus points are added unless To_Decimal returns
                // decimal.MinValue; this test differs from the int.MinValue test used for event
                // values.
                if (decimal.MinValue != dcmNow)
                {
                    dcmTempData = dcmTempData + dcmNow;
                }

                //ボーナス得点の合計
                dcmNow = To_Decimal(dgvParamRowObj.Cells["BonusTokuten"].Value);
                if (decimal.MinValue != dcmNow)
                {
                    dcmTempData = dcmTempData + dcmNow;
                }

                // The Tag written here is the list that SortJob, SetJyuni and CompJyuni read to
                // order rows with equal totals.
                dgvParamRowObj.Cells["TotalTokuten"].Value = DecimalToStriing(dcmTempData);
                dgvParamRowObj.Cells["TotalTokuten"].Tag = strJuniList;

            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 順位付
        /// </summary>
        void SetJyuni()
        {
            // Sorts rDGV, then walks the rows top-down assigning competition ranks. A row with a
            // lower total takes its own 1-based position as its rank, and an equal total shares
            // the previous rank. Example: totals 30, 25, 25, 20 give ranks 1, 2, 2, 4.
            try
            {
                // The position-based ranks below are only right when rows are already ordered by
                // total, tie list and SortKey, which this call does.
                SortDefalt();

                if (rDGV.Rows.Count <= 0) return;

                int intJuni = 1;
                int intJuniWork = intJuni;
                DataGridViewRow dataRow = rDGV.Rows[0];
                bool boolOlderJunitoRikujo = false;

                // When the current kDGV row's Sentaku value equals the Rikujyo code, equal totals
                // are further split by their Tag lists; otherwise equal totals always share a
                // rank.
                int SyukeiHouhou = To_Int(kDGV.CurrentRow.Cells["Sentaku"].Value);
                int JyuniRiyu_Rikujo = GenericCodeMap.GroupOf("JyuniSelect").GetValue("Rikujyo").Code;

                if (SyukeiHouhou == JyuniRiyu_Rikujo)
                {
                    boolOlderJunitoRikujo = true;
                }

                // The first row seeds the comparison and always gets rank 1; unlike later rows, a
                // decimal.MinValue total here is not replaced by 0.
                decimal dcmTokutenNow = To_Decimal(dataRow.Cells["TotalTokuten"].Value);
                string strJunilistNow = To_Char(dataRow.Cells["TotalTokuten"].Tag);

                dataRow.Cells["jyuni"].Value = intJuni;


                for (int cnt = 1; cnt < rDGV.Rows.Count; cnt++)
                {
                    // intJuniWork is the 1-based position of the row being examined, and it
                    // becomes that row's rank whenever the row does not tie.
                    intJuniWork++;
                    dataRow = rDGV.Rows[cnt];
                    decimal dcmTokutenTarget = To_Decimal(dataRow.Cells["TotalTokuten"].Value);
                    // A later row whose total reads as decimal.MinValue is ranked as if it had 0.
                    if (dcmTokutenTarget == decimal.MinValue)
                    {
                        dcmTokutenTarget = new decimal(0);
                    }
                    string strJunilistTarget = To_Char(dataRow.Cells["TotalTokuten"].Tag);
                    if (dcmTokutenNow > dcmTokutenTarget)
                    {
                        intJuni = intJuniWork;
                        dcmTokutenNow = dcmTokutenTarget;
                        strJunilistNow = strJunilistTarget;
                    }
                    else if (dcmTokutenNow == dcmTokutenTarget)
                    {
                        // CompJyuni returning 1 means this row's list is smaller at the first
                        // differing position, so the row ranks below the previous one instead of
                        // sharing its rank. Example: equal totals with lists "2,1" then "2,0" give
                        // ranks 1 and 2.
                        if (boolOlderJunitoRikujo && CompJyuni(strJunilistTarget, strJunilistNow) == 1)
                        { //陸上順位時競技順位比較
                            intJuni = intJuniWork;
                            dcmTokutenNow = dcmTokutenTarget;
                            strJunilistNow = strJunilistTarget;
                        }
                    }
                    dataRow.Cells["jyuni"].Value = intJuni;
                }

            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// job 29150 並び順維持の為、変更前の状態のまま再計算して表示する。
        /// </summary>
        void SortDefalt()
        {
            // Exchange sort over rDGV: each position is compared through SortJob with every later
            // row, and their contents are swapped when the later row should come first. After the
            // inner loop, that position holds the best remaining row. The order is highest total,
            // then the Tag list that wins in CompJyuni, then the smaller RowData.SortKey. With n
            // rows this makes n(n-1)/2 comparisons.
            try
            {
                DataGridViewRow Row;
                DataGridViewRow mRow;
                for (int cnt = 0; cnt < rDGV.Rows.Count; cnt++) 
                {
                    // Row keeps pointing at position cnt while MoveRow swaps its contents, so
                    // later comparisons use whatever data has moved into that position.
                    Row = rDGV.Rows[cnt];
                    for (int mCnt = cnt + 1; mCnt < rDGV.Rows.Count; mCnt++) 
                    {
                        mRow = rDGV.Rows[mCnt];
                        SortJob(Row, mRow);
                    }
                }

            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// ソート作業（先手設定ありの場合は先手設定されている順位を優先して表示）
        /// </summary>
        void SortCustmJyuni()
        {
            // Sorts rDGV by the jyuni column in ascending order, using the same exchange pattern
            // as SortDefalt; rows with the same jyuni fall back to SortJob ordering.
            try
            {
                DataGridViewRow Row;
                DataGridViewRow mRow;
                int iJyoni1;
                int iJyoni2;
                for (int cnt = 0; cnt < rDGV.Rows.Count; cnt++)
                {
                    Row = rDGV.Rows[cnt];
                    iJyoni1 = To_Int(Row.Cells["jyuni"].Value);
                    // A jyuni of 0 or below counts as unset and is treated as int.MaxValue, so
                    // such rows end up below every row with a set rank.
                    if (iJyoni1 <= 0)
                    { //指定なし
                        iJyoni1 = int.MaxValue;
                    }

                    for (int mCnt = cnt + 1; mCnt < rDGV.Rows.Count; mCnt++)
                    {
                        mRow = rDGV.Rows[mCnt];
                        iJyoni2 = To_Int(mRow.Cells["jyuni"].Value);
                        if (iJyoni2 <= 0)
                        { //指定なし
                            iJyoni2 = int.MaxValue;
                        }
                        if (iJyoni1 > iJyoni2)
                        {
                            MoveRow(Row, mRow);
                            // After the swap, position cnt holds the smaller rank, so iJyoni1 is
                            // updated to keep comparing against it.
                            iJyoni1 = iJyoni2;
                        } 
                        else if (iJyoni1 == iJyoni2) 
                        {
                            SortJob(Row, mRow);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// ソート作業（総合得点高い且陸上順位が高い順）
        /// </summary>
        /// <param name="Row1"></param>
        /// <param name="Row2"></param>
        void SortJob(DataGridViewRow Row1,DataGridViewRow Row2)
        {
            // Swaps the two rows' contents when Row2 should come first. That happens when Row1's
            // total is lower, or when totals are equal and CompJyuni returns 1 because Row1's Tag
            // list is smaller at the first differing position. It also happens when both lists
            // compare as 0 and Row1's RowData.SortKey is larger. Example: equal totals with Tags
            // "1,2" and "1,3" move the second row up.
            try
            {
                decimal dcmTempData1 = To_Decimal(Row1.Cells["TotalTokuten"].Value);
                decimal dcmTempData2 = To_Decimal(Row2.Cells["TotalTokuten"].Value);
                if (dcmTempData1 < dcmTempData2)
                {
                    MoveRow(Row1, Row2);
                }
                else if (dcmTempData1 == dcmTempData2)
                {
                    int Hantei = CompJyuni(To_Char(Row1.Cells["TotalTokuten"].Tag),
                                            To_Char(Row2.Cells["TotalTokuten"].Tag));
                    if (Hantei == 1)
                    {
                        MoveRow(Row1, Row2);
                    }
                    else if (Hantei == 0)
                    {
                        // Row.Tag must hold a RowData; MoveRow swaps these tags together with the
                        // cells, so each SortKey stays with its data.
                        RowData RowData1 = (RowData)Row1.Tag;
                        RowData RowData2 = (RowData)Row2.Tag;
                        if (RowData1.SortKey > RowData2.SortKey)
                        {
                            MoveRow(Row1, Row2);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 交換
        /// </summary>
        /// <param name="Row1"></param>
        /// <param name="Row2"></param>
        void MoveRow(DataGridViewRow Row1,DataGridViewRow Row2)
        {
            // Exchanges the two rows' data in place rather than moving DataGridViewRow objects.
            // The row Tag and each cell's Value and Tag are swapped column by column, and any
            // other cell property stays with its position. Row2 is indexed by Row1's column
            // indexes, so both rows need the same columns.
            try
            {
                object Row1Tag = Row1.Tag;
                Row1.Tag = Row2.Tag;
                Row2.Tag = Row1Tag;
                object Tag, Value;
                DataGridViewCell cell2;
                int idx;
                foreach (DataGridViewCell cell1 in Row1.Cells)
                {
                    idx = cell1.ColumnIndex;
                    cell2 = Row2.Cells[idx];
                    Tag = cell1.Tag; cell1.Tag = cell2.Tag; cell2.Tag = Tag;
                    Value = cell1.Value; cell1.Value = cell2.Value; cell2.Value = Value;
                }

            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 大会得点と次点を比較し比較参照を返却
        /// </summary>
        /// <param name="strParamJyuniList1"></param>
        /// <param name="strParamJyuniList2"></param>
        /// <returns>勝敗</returns>
        int CompJyuni(string strParamJyuniList1, string strParamJyuniList2)
        {
            // Compares two comma-separated lists entry by entry. It returns 1 when the first list
            // has the smaller value at the first differing position, -1 when it has the larger
            // one, and 0 for identical strings. Negative entries count as 0. Example: "2,1,0"
            // against "2,0,3" returns -1 at the second position.
            int rtnValue = 0;
            try 
            {
                if (strParamJyuniList1 == strParamJyuniList2)
                {
                    return 0;
                }
                int iLoopCnt;
                int iJyuni1;
                int iJyuni2;
                string[] workJuniList1 = strParamJyuniList1.Split(',');
                string[] workJuniList2 = strParamJyuniList2.Split(',');
                // When all shared positions are equal, a shorter first list yields 1; anything
                // else yields -1, including equal-length lists whose texts differ but whose
                // entries compare equal after conversion.
                if (workJuniList1.Length < workJuniList2.Length)
                {
                    rtnValue = 1;
                    iLoopCnt = workJuniList1.Length;
                }
                else
                {
                    rtnValue = -1;
                    iLoopCnt = workJuniList2.Length;
                }
                for (int wkCnt = 0; wkCnt < iLoopCnt; wkCnt++)
                { 
                    iJyuni1 = To_Int(workJuniList1[wkCnt]);
                    if (iJyuni1 < 0)
                    {
                        iJyuni1 = 0;
                    }
                    iJyuni2 = To_Int(workJuniList2[wkCnt]);
                    if (iJyuni2 < 0)
                    {
                        iJyuni2 = 0;
                    }
                    
                    if (iJyuni1 < iJyuni2)
                    {
                        return 1;
                    }
                    else if (iJyuni1 > iJyuni2)
                    {
                        return -1;
                    }
                }
                return rtnValue;
            }
            catch (Exception err)
            {
                // If exactly one string is null, Split throws before rtnValue is set, so the error
                // is logged and 0 is returned.
                LogSender.SendTraceLog(TraceType.Error, err);
            }
            return rtnValue;
        }

        /// <summary>
        /// 集計方法ボタンをクリックした際の操作を定義します。
        /// </summary>
        void buttonSyukei_Click(object sender, EventArgs e)
        {
            // The scan looks for at least one checked row and at least one editable row and stops
            // once both are seen; the two need not be the same row.
            bool boolChkEnabled = false;
            bool boolChkChecked = false;

            try
            {
                foreach (DataGridViewRow kyogiMeiRowObj in kCLB.Rows)
                {
                    DataGridViewCheckBoxCell chkBoxCell = (DataGridViewCheckBoxCell)kyogiMeiRowObj.Cells[VALUE.Index];
                    if (chkBoxCell.Value == chkBoxCell.TrueValue)
                    {
                        boolChkChecked = true;
                    }
                    //編集可能なチェックボックスをチェックにあるか
                    if (CheckBoxEnabled(kyogiMeiRowObj))
                    {
                        boolChkEnabled = true;
                    }
                    if (boolChkChecked)//チェックボックスにチェックがある場合
                    {
                        if (boolChkEnabled)//編集可能はチェックもある場合
                        {
                            break;
                        }
                    }
                }

                // The missing-editable-event warning is checked before the no-selection warning,
                // and either one ends the handler.
                if (!boolChkEnabled)
                {
                    PrimaryGears.ShowWarning("MN01400_MSG11", "競技一覧の競技は、すべて確定していません");
                    return;
                }

                if (!boolChkChecked) 
                {
                    PrimaryGears.ShowWarning("MN01400_MSG12", "競技を選択してください");
                    return;
                }

                int iTAIKAINO = _taikaino;
                // A selected kDGV row is required, because the tournament settings below are read
                // from CurrentRow.
                if (kDGV.SelectedRows.Count <= 0)
                {
                    return;
                }
                int intTaikosenNo = To_Int(kDGV.CurrentRow.Cells["TaikosenNo"].Value);
                // HouHou is compared with the Syozoku, Syozokuti and Kojinsyozokuti codes to
                // choose one of three branches. A value matching none of them skips the tally but
                // still recomputes totals and ranks at the end.
                int intSyukeiHouhou = To_Int(kDGV.CurrentRow.Cells["HouHou"].Value);
                int SyukeiHouhou_Syozoku = GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code;
                int SyukeiHouhou_Syozokuti = GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozokuti").Code;
                int SyukeiHouhou_Kojinsyozokuti = GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code;

                KyogiItem kyogiItem;

                if (intSyukeiHouhou == SyukeiHouhou_Syozoku) 
                {
                    // Each branch first appends rows that its grouping query returns but rDGV
                    // lacks, so every group has a row before points are written.
                    TaikosenSyozokuListRe();
                    foreach (DataGridViewRow kyogiMeiRowObj in kCLB.Rows)
                    {
                        DataGridViewCheckBoxCell chkBoxCell = (DataGridViewCheckBoxCell)kyogiMeiRowObj.Cells[VALUE.Index];
                        if (chkBoxCell.Value == chkBoxCell.TrueValue)
                        {
                            kyogiItem = (KyogiItem)mKyogiHash[kyogiMeiRowObj.Index];
                            // The event's column is emptied first, so values from an earlier tally
                            // do not mix with the new ones.
                            ClearKyogiTokuten(kyogiItem.ColIdx);
                            // For each event, a time-race event uses the ForTimerace tally.
                            // Otherwise, IsShhumokuKB_TrackByKyougiNo selects the For1954 tally,
                            // and the rest use the plain tally. The same three-way choice repeats
                            // in each branch with that branch's methods.
                            if (IsTimeraceEvent(iTAIKAINO, kyogiItem.KyogiNo))
                            {
                                TaikosenSyukeiBySyozokuForTimerace(iTAIKAINO, kyogiItem.KyogiNo, kyogiItem.ColIdx);
                            }
                            else if (IsShhumokuKB_TrackByKyougiNo(iTAIKAINO, kyogiItem.KyogiNo))
                            { // 8388 競技者区分がトラックのみで種目区分が団体の場合の得点判定
                                TaikosenSyukeiBySyozokuFor1954(iTAIKAINO, kyogiItem.KyogiNo, kyogiItem.ColIdx);
                            }
                            else
                            {
                                TaikosenSyukeiBySyozoku(iTAIKAINO, kyogiItem.KyogiNo, kyogiItem.ColIdx);
                            }
                            // The item is marked as tallied and stored back in mKyogiHash under
                            // the same kCLB row index.
                            kyogiItem.SyukeiFLG = true;
                            mKyogiHash[kyogiMeiRowObj.Index] = kyogiItem;
                        }
                    }
                }

                else if (intSyukeiHouhou == SyukeiHouhou_Syozokuti)
                {
                    TaikosenSyozokutiListRe();
                    foreach (DataGridViewRow kyogiMeiRowObj in kCLB.Rows)
                    {
                        DataGridViewCheckBoxCell chkBoxCell = (DataGridViewCheckBoxCell)kyogiMeiRowObj.Cells[VALUE.Index];
                        if (chkBoxCell.Value == chkBoxCell.TrueValue)
                        {
                            kyogiItem = (KyogiItem)mKyogiHash[kyogiMeiRowObj.Index];
                            ClearKyogiTokuten(kyogiItem.ColIdx);
                            if (IsTimeraceEvent(iTAIKAINO, kyogiItem.KyogiNo))
                            {
                                TaikosenSyukeiBySyozokutiForTimerace(iTAIKAINO, kyogiItem.KyogiNo, kyogiItem.ColIdx);
                            }
                            else if (IsShhumokuKB_TrackByKyougiNo(iTAIKAINO, kyogiItem.KyogiNo))
                            { // 8388 競技者区分がトラックのみで種目区分が団体の場合の得点判定
                                TaikosenSyukeiBySyozokutiFor1954(iTAIKAINO, kyogiItem.KyogiNo, kyogiItem.ColIdx);
                            }
                            else
                            {
                                TaikosenSyukeiBySyozokuti(iTAIKAINO, kyogiItem.KyogiNo, kyogiItem.ColIdx);
                            }
                            kyogiItem.SyukeiFLG = true;
                            mKyogiHash[kyogiMeiRowObj.Index] = kyogiItem;
                        }
                    }
                }

                else if (intSyukeiHouhou == SyukeiHouhou_Kojinsyozokuti)
                {
                    TaikosenKojinSyozokutiListRe();
                    foreach (DataGridViewRow kyogiMeiRowObj in kCLB.Rows)
                    {
                        DataGridViewCheckBoxCell chkBoxCell = (DataGridViewCheckBoxCell)kyogiMeiRowObj.Cells[VALUE.Index];
                        if (chkBoxCell.Value == chkBoxCell.TrueValue)
                        {
                            kyogiItem = (KyogiItem)mKyogiHash[kyogiMeiRowObj.Index];
                            ClearKyogiTokuten(kyogiItem.ColIdx);
                            if (IsTimeraceEvent(iTAIKAINO, kyogiItem.KyogiNo))
                            {
                                TaikosenSyukeiByKojinSyozokutiForTimerace(iTAIKAINO, kyogiItem.KyogiNo, kyogiItem.ColIdx);
                            }
                            else if (IsShhumokuKB_TrackByKyougiNo(iTAIKAINO, kyogiItem.KyogiNo))
                            { // 8388 競技者区分がトラックのみで種目区分が団体の場合の得点判定
                                TaikosenSyukeiByKojinSyozokutiFor1954(iTAIKAINO, kyogiItem.KyogiNo, kyogiItem.ColIdx);
                            }
                            else
                            {
                                TaikosenSyukeiByKojinSyozokuti(iTAIKAINO, kyogiItem.KyogiNo, kyogiItem.ColIdx);
                            }
                            kyogiItem.SyukeiFLG = true;
                            mKyogiHash[kyogiMeiRowObj.Index] = kyogiItem;
                        }
                    }
                }

                //編集/削除ﾎﾞﾀﾝの有効化
                if (kDGV.CurrentRow != null)
                {
                    // The edit and delete buttons are enabled only while kDGV has a current row.
                    buttonEdit.Enabled = true;
                    buttonDelete.Enabled = true;
                }
                else
                {
                    buttonEdit.Enabled = false;
                    buttonDelete.Enabled = false;
                }

                // Totals must be rebuilt before SetJyuni, which sorts and ranks by TotalTokuten
                // and its Tag.
                SetTotalTokuten();

                SetJyuni();

            }
            catch (Exception err)
            {
                // An exception from any step, including IsTimeraceEvent, which has no handler of
                // its own, is logged here and ends the tally; columns already cleared in this run
                // stay empty.
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 指定列の競技得点をクリアします。
        /// </summary>
        void ClearKyogiTokuten(int ColIdx)
        {
            // Empties both Value and Tag of the column in every result row, since totals read
            // points from Value and the tie list from Tag.
            try
            {
                foreach (DataGridViewRow dataRow in rDGV.Rows)
                {
                    dataRow.Cells[ColIdx].Value = null;
                    dataRow.Cells[ColIdx].Tag = null;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// タイムレース判定
        /// </summary>
        bool IsTimeraceEvent(int TAIKAINO, int KYOGINO)
        {
            // Queries SEL1019 for the tournament and event, passing the Mixed code of the
            // AthleticEvents group.
            SQL_SEL1019Parameters SQL_SEL1019Parameters = new SQL_SEL1019Parameters()
            {
                TAIKAINO = TAIKAINO
                ,
                KYOGINO = KYOGINO
                ,
                SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code
            };
            SQL_SEL1019 sql_SEL1019 = OppositionTotal.ExecuteSQL_SEL1019(SQL_SEL1019Parameters);

            // Returns true only when the query yields rows and the first row's ROUNDNO is not
            // below the TimeRace round code. No rows, or a lower first ROUNDNO, gives false, and
            // later rows are never examined.
            if (sql_SEL1019.Items.Length > 0)
            {
                if (sql_SEL1019[0].ROUNDNO < GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code)
                {
                    return false;
                }
            }

            return sql_SEL1019.Items.Length > 0 ? true : false;
        }

        /// <summary>
        /// リストの再設定（所属順）総合得点表で算出し漏れがあった場合に再算出対象にする。
        /// </summary>
        void TaikosenSyozokuListRe()
        {
            try
            {
                // Collects the Code of every existing result row and the highest SyukeiNo, so that
                // new rows are numbered after it.
                List<int> rowCode = new List<int>();
                // With an empty grid the maximum stays int.MinValue, so the first added row gets
                // SyukeiNo int.MinValue + 1.
                int maxSyukeino = int.MinValue;
                RowData rowData;
                foreach (DataGridViewRow dataRow in rDGV.Rows)
                {
                    rowData = (RowData)dataRow.Tag;
                    rowCode.Add(rowData.Code);
                    if (maxSyukeino < rowData.SyukeiNo)
                    {
                        maxSyukeino = rowData.SyukeiNo;
                    }
                }

                SQL_SEL1002Parameters param = new SQL_SEL1002Parameters();

                param.TAIKAINO = _taikaino;

                SQL_SEL1002 SQL_SEL1002 = OppositionTotal.ExecuteSQL_SEL1002(param);
                foreach (SQL_SEL1002Unit sql_SEL1002 in SQL_SEL1002)
                {
                    // A SYOZOKUNO already in rDGV is skipped. Adding each new code to rowCode also
                    // keeps a repeated SYOZOKUNO in the query result from adding a second row.
                    if (!rowCode.Contains(sql_SEL1002.SYOZOKUNO))
                    {
                        // Each new row gets the next SyukeiNo and zero for the four numeric
                        // arguments; its display text is SYOZOKUMEI and SYOZOKUTIMEI on two lines.
                        maxSyukeino++;
                        //所属名漢字=SYOZOKUMEI
                        //所属中略名={SYOZOKUTIMEI}
                        AddShuukeiKekkaRow(sql_SEL1002.SYOZOKUMEI + "\r\n" + sql_SEL1002.SYOZOKUTIMEI, 0, 0, 0, 0, maxSyukeino,
                                            sql_SEL1002.SYOZOKUNO, sql_SEL1002.SYOZOKUMEI, sql_SEL1002.SYOZOKUTIMEI, sql_SEL1002.SYOZOKUNO,
                                            sql_SEL1002.SYOZOKUKANA);
                        rowCode.Add(sql_SEL1002.SYOZOKUNO);
                    }
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// リストの再設定（都道府県コード順）総合得点表で算出し漏れがあった場合に再算出対象にする。
        /// </summary>
        void TaikosenSyozokutiListRe()
        {
            try
            {
                // Follows the same pattern as TaikosenSyozokuListRe, but existing rows are matched
                // against SYOZOKUTINO from SEL1003.
                List<int> rowCode = new List<int>();
                int maxSyukeino = int.MinValue;
                RowData rowData;
                foreach (DataGridViewRow dataRow in rDGV.Rows)
                {
                    rowData = (RowData)dataRow.Tag;
                    rowCode.Add(rowData.Code);
                    if (maxSyukeino < rowData.SyukeiNo)
                    {
                        maxSyukeino = rowData.SyukeiNo;
                    }
                }

                SQL_SEL1003Parameters param = new SQL_SEL1003Parameters();

                param.TAIKAINO = _taikaino;

                SQL_SEL1003 SQL_SEL1003 = OppositionTotal.ExecuteSQL_SEL1003(param);
                foreach (SQL_SEL1003Unit sql_SEL1003 in SQL_SEL1003)
                {
                    if (!rowCode.Contains(sql_SEL1003.SYOZOKUTINO))
                    {
                        // The new row shows only SYOZOKUTIMEI. It passes empty strings where the
                        // other list method passes SYOZOKUMEI and SYOZOKUKANA, and it passes
                        // PRINTNO where that method passes SYOZOKUNO.
                        maxSyukeino++;
                        //所属地名={SYOZOKUTIMEI}
                        AddShuukeiKekkaRow(sql_SEL1003.SYOZOKUTIMEI, 0, 0, 0, 0, maxSyukeino,
                                            sql_SEL1003.SYOZOKUTINO, string.Empty, sql_SEL1003.SYOZOKUTIMEI, sql_SEL1003.PRINTNO,
                                            string.Empty);
                        rowCode.Add(sql_SEL1003.SYOZOKUTINO);
                    }
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// リストの再設定（個人所属地順）総合得点表で算出し漏れがあった場合に再算出対象にする。
        /// </summary>
        void TaikosenKojinSyozokutiListRe()
        {
            try
            {
                // Existing rows are matched by their RowData.SyozokutiMei text rather than a
                // numeric code, against KOJINSYOZOKUTIMEI from SEL1004.
                List<string> rowCode = new List<string>();
                int maxSyukeino = int.MinValue;
                RowData rowData;
                foreach (DataGridViewRow dataRow in rDGV.Rows)
                {
                    rowData = (RowData)dataRow.Tag;
                    rowCode.Add(rowData.SyozokutiMei);
                    if (maxSyukeino < rowData.SyukeiNo)
                    {
                        maxSyukeino = rowData.SyukeiNo;
                    }
                }

                SQL_SEL1004Parameters param = new SQL_SEL1004Parameters();

                param.TAIKAINO = _taikaino;
                int sortJyuni;
                SQL_SEL1004 SQL_SEL1004 = OppositionTotal.ExecuteSQL_SEL1004(param);
                foreach (SQL_SEL1004Unit sql_SEL1004 in SQL_SEL1004)
                {
                    // Result rows with a null or empty KOJINSYOZOKUTIMEI are skipped entirely.
                    if (!string.IsNullOrEmpty(sql_SEL1004.KOJINSYOZOKUTIMEI))
                    {//データがあれば処理を行う。
                        // A PRINTNO of int.MinValue is replaced by int.MaxValue before being
                        // passed on; any other value is passed unchanged.
                        if (int.MinValue < sql_SEL1004.PRINTNO)
                        {
                            sortJyuni = sql_SEL1004.PRINTNO;
                        }
                        else 
                        {
                            sortJyuni = int.MaxValue;
                        }
                        if (!rowCode.Contains(sql_SEL1004.KOJINSYOZOKUTIMEI))
                        {
                            // New rows pass int.MinValue in the code position and use the name as
                            // both the display text and the area name.
                            maxSyukeino++;
                            //個人所属地名={KOJINSYOZOKUTIMEI}
                            AddShuukeiKekkaRow(sql_SEL1004.KOJINSYOZOKUTIMEI, 0, 0, 0, 0, maxSyukeino,
                                                int.MinValue, string.Empty, sql_SEL1004.KOJINSYOZOKUTIMEI, sortJyuni,
                                                string.Empty);
                            rowCode.Add(sql_SEL1004.KOJINSYOZOKUTIMEI);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 得点取得
        /// </summary>
        Hashtable GetTokutenList()
        {
            // Builds a map from each key of the Taiko settings section, converted to int, to its
            // value converted by To_Int.
            Hashtable hash = new Hashtable();

            PrivateProfileValueMap sec = PrimaryGears.MissionSettings.GetSection("Taiko");
            int temp;
            foreach (PrivateProfileValue value in sec.Values)
            {
                // Empty values, and values for which To_Int returns int.MinValue, are left out of
                // the map.
                if (!string.IsNullOrEmpty(value.Value))
                {
                    temp = To_Int(value.Value);
                    if (temp != int.MinValue)
                    {
                        // Convert.ToInt32 throws on a key it cannot convert, and Hashtable.Add
                        // throws on a repeated key; neither is caught here, so the caller receives
                        // the exception.
                        hash.Add(Convert.ToInt32(value.Key), temp);
                    }
                }
            }
            return hash;
        }
    }
}
