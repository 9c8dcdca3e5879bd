/*
 * Holds the lookup, paging and duplicate-check helpers of the CM01700 form, all working on the
 * shared entrant list m_List and the paged kumi grids. GetEntryKyogisyaList or
 * GetAdvanceFixedKyogisyaList refill m_List, so they must run before the duplicate checks and
 * GetSameSyozokuCount read it. AddsNoDoubleKyougishaRow gathers matching entrants into a
 * caller-owned DataTable that ShowCheckKekkaDialog can show in frmSearchKekka. MovePageMain moves
 * m_CurrentTopKumi and m_PageNow in steps of GetSplit, and MovePage clamps them, recomputes
 * m_PageSum, rebuilds m_KumiNoList and redraws. SearchByKumiAndLane pages through the grids to
 * select a row, and the radio buttons behind GetSplit decide which grid, text box and label set is
 * active.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;


namespace MiteVio.DRADEBEX.CM01700
{
    public partial class CM01700
    {
        /// <summary>
        /// Returns true when it added no row: either no other unit matched, or every match had
        /// already been listed or failed the SQL_SELb751 row-count test. Matching units are
        /// appended to the caller's table; the ref parameter is never reassigned.
        /// </summary>
        private bool AddsNoDoubleKyougishaRow(int intParamKyougishaNo, string strParamNumber, string strParamKyougishaMei, string strParamShozokuMei, ref System.Data.DataTable dtbParamSource)
        {
            bool noRowAdded = false;

            int iRows = 0;
            DataRow newRow = null;

            List<CM01700DataUnit> newdata = null;

            if (IsTeamKyougi())
            {
                // Team events match on name and affiliation name only, and the unit carrying the
                // given KYOGISYANO is excluded so it does not match itself.
                newdata = m_List.FindAll(delegate (CM01700DataUnit unit)
                {
                    if (unit.KYOGISYANO != intParamKyougishaNo && unit.KYOGISYAMEI.Equals(strParamKyougishaMei) && unit.SYOZOKUMEI.Equals(strParamShozokuMei))
                    {
                        return true;
                    }
                    return false;
                });
            }
            else
            {
                newdata = m_List.FindAll(delegate (CM01700DataUnit unit)
                {
                    // Individual events also require the number, formed by joining both parts as
                    // text; NUMBER1 "1" with NUMBER2 23 gives "123", which is compared with
                    // strParamNumber.
                    if (unit.KYOGISYANO != intParamKyougishaNo && (unit.NUMBER1.ToString() + unit.NUMBER2.ToString()).Equals(strParamNumber) && unit.KYOGISYAMEI.Equals(strParamKyougishaMei) && unit.SYOZOKUMEI.Equals(strParamShozokuMei))
                    {
                        return true;
                    }
                    return false;
                });
            }

            // No other unit shares these values, so the table is left as it was.
            if (newdata == null || newdata.Count == 0)
            {
                //データが無いからそのまま。
                noRowAdded = true;
            }
            else
            {
                foreach (CM01700DataUnit unit in newdata)
                {
                    int listedIndex = 0;

                    // m_DoubleCheckKyogishaInfList is not cleared here, so a unit reported by an
                    // earlier call is skipped and never gets a second row.
                    listedIndex = m_DoubleCheckKyogishaInfList.FindIndex(delegate (CM01700DataUnit chkUnit)
                    {
                        return chkUnit.KYOGISYANO == unit.KYOGISYANO;
                    });

                    if (0 <= listedIndex)
                        continue;

                    // The unit is recorded before the query, so it is marked as seen even if its
                    // row count keeps it out of the table.
                    m_DoubleCheckKyogishaInfList.Add(unit);
                    SQL_SELb751 pKyogishaInfList = ProgramOrganization.ExecuteSQL_SELb751
                        (
                            new SQL_SELb751Parameters
                            {
                                TAIKAINO = m_TaikaiNo,
                                KYOGISYANO = unit.KYOGISYANO
                            }
                        );

                    // Only units whose SQL_SELb751 result has fewer rows than
                    // CS_SANKAKYOUGI_COUNT_MAX get a row in the table.
                    if (pKyogishaInfList.ResultSet.Tables[0].Rows.Count < CS_SANKAKYOUGI_COUNT_MAX)
                    {

                        // Rows.Add with no values appends a row holding default values; each
                        // column named below must exist in dtbParamSource, or the indexer throws.
                        newRow = dtbParamSource.Rows.Add();
                        iRows++;
                        newRow["組"] = unit.KUMI.ToString();
                        newRow[CS_CULUMNNAME_KUMIWAKEGO_LANE] = unit.LANE.ToString();
                        // Team rows put KYOGISYANO in the number column and fill the team name
                        // columns; individual rows put the joined number and both of its parts
                        // there.
                        if (IsTeamKyougi())
                        {
                            newRow[CS_CULUMNNAME_KUMIWAKEGO_NUMBER] = unit.KYOGISYANO.ToString();
                            newRow[CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI] = unit.KYOGISYAMEI;
                            newRow[CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI_KANA] = unit.KYOGISYAKANA;
                        }
                        else
                        {
                            newRow[CS_CULUMNNAME_KUMIWAKEGO_NUMBER] = unit.NUMBER1.ToString() + unit.NUMBER2.ToString();
                            newRow[CS_CULUMNNAME_KUMIWAKEGO_NUMBER_1] = unit.NUMBER1.ToString();
                            newRow[CS_CULUMNNAME_KUMIWAKEGO_NUMBER_2] = unit.NUMBER2.ToString();
                            newRow[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI] = unit.KYOGISYAMEI;
                            newRow[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA] = unit.KYOGISYAKANA;
                        }
                        newRow[CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI] = unit.SYOZOKUMEI;
                        newRow[CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI_KANA] = unit.SYOZOKUKANA;
                        newRow[CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO] = unit.KYOGISYANO.ToString();
                    }
                }

                // iRows counts only the rows added by this call, so every match being already
                // listed or over the limit still counts as nothing added.
                if (iRows <= 0)
                {
                    //データが無いからそのまま。
                    noRowAdded = true;
                }
            }
            return noRowAdded;
        }

        /// <summary>
        /// Shows frmSearchKekka with the table and the current search condition text, and returns
        /// true only for DialogResult.OK; Cancel or closing the form gives false. The using block
        /// disposes the form once it closes.
        /// </summary>
        private bool ShowCheckKekkaDialog(Icon icnParamIcon, int intParamMode, string strParamFormCaption, DataTable dtbParamSource, string strParamTitle, string strParamOKTitle, string strParamCANCELTitle, bool blnParamIsVisible_OK, bool blnParamIsVisible_Cancel)
        {
            bool result = false;

            using (frmSearchKekka pSForm = new frmSearchKekka(icnParamIcon, intParamMode, strParamFormCaption, this.txtSaerchConditions.Text, dtbParamSource, strParamTitle, strParamOKTitle, strParamCANCELTitle, blnParamIsVisible_OK, blnParamIsVisible_Cancel))
            {
                DialogResult pDlgrst = pSForm.ShowDialog();

                if (pDlgrst.Equals(DialogResult.OK))
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike AddsNoDoubleKyougishaRow, this needs the same KYOGISYANO, number parts, name and
        /// affiliation number. It stops at the first such unit whose SQL_SELb751 result has fewer
        /// than 5 rows.
        /// </summary>
        private bool ExistsDoubleKyougishaForLoop(int intParamKyougishaNo, string strParamNumber1, int intParamNumber2, string strParamKyougishaMei, int intParamShozokuNo)
        {
            bool result = false;
            SQL_SELb751 pKyogishaInfList;

            // The checks run in order, so SQL_SELb751 is queried only for a unit that matches
            // every field, including SYOZOKUNO.
            foreach (CM01700DataUnit unit in m_List)
            {
                if (!unit.KYOGISYANO.Equals(intParamKyougishaNo)) continue;
                if (!unit.NUMBER1.Equals(strParamNumber1)) continue;
                if (!unit.NUMBER2.Equals(intParamNumber2)) continue;
                if (!unit.KYOGISYAMEI.Equals(strParamKyougishaMei)) continue;

                if (unit.SYOZOKUNO.Equals(intParamShozokuNo))
                {
                    // The query uses the parameter number, which equals unit.KYOGISYANO once the
                    // first check has passed.
                    pKyogishaInfList = ProgramOrganization.ExecuteSQL_SELb751
                       (
                           new SQL_SELb751Parameters
                           {
                               TAIKAINO = m_TaikaiNo,
                               KYOGISYANO = intParamKyougishaNo
                           }
                       );

                    if (pKyogishaInfList.ResultSet.Tables[0].Rows.Count < CS_SANKAKYOUGI_COUNT_MAX)
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// [組][レーン]順位と申込順位の比較
        /// </summary>
        private bool SearchByKumiAndLane(int intParamKumi, int intParamLane)
        {
            bool result = false;
            bool loopFlag = false;

            int pageNumber = 0;
            int KyogiCount = 0;
            int numberLine = 0;
            int numberRetsu = 0;
            int kumino;
            int laneno;
            // The starting page is kept so that the search can stop after wrapping around to it
            // again.
            int beforePageNumber = m_PageNow;
            string pGridName = string.Empty;
            Control[] pContorollers = null;
            DataGridView pDataGridView = null;
            TextBox pTextBox = null;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                kumino = intParamKumi;
                laneno = intParamLane;

                //==============================
                //改ページ処理
                //==============================
                int gridcount = GetSplit();
                // Jumps straight to the page expected to hold the kumi, so the search usually
                // succeeds on its first page.
                pageNumber = GetPageForecastBySpritSuuAndKumi(gridcount, kumino);
                MovePageBySearch(pageNumber, gridcount);

                // Each page pass checks gridcount grids named by split and slot; a split of 4
                // gives dataGridView4_1 through dataGridView4_4.
                for (numberRetsu = m_PageNow; numberRetsu < m_PageSum + 1; numberRetsu++)                {
                    for (numberLine = 1; numberLine < gridcount + 1; numberLine++)
                    {
                        pGridName = "dataGridView" + gridcount + "_" + numberLine;
                        // Controls.Find with true searches nested containers as well, and the
                        // first control found is cast to DataGridView.
                        pContorollers = this.Controls.Find(pGridName, true);
                        pDataGridView = (DataGridView)pContorollers[0];

                        for (int line = 0; line < pDataGridView.Rows.Count; line++)
                        {
                            // Rows whose column 3 is empty are skipped, so only filled lanes can
                            // be selected.
                            if (!pDataGridView.Rows[line].Cells[3].Value.Equals(string.Empty))
                            {
                                // m_TextBoxList and m_DataGridViewList are paired by index; the
                                // text box holds the kumi number shown above this grid, and
                                // Convert.ToInt32 throws if that text is not numeric.
                                pTextBox = m_TextBoxList[m_DataGridViewList.IndexOf(pDataGridView)];
                                KyogiCount = Convert.ToInt32(pTextBox.Text);

                                if (KyogiCount.Equals(kumino))
                                {
                                    // Column 0 holds the lane number compared with laneno.
                                    if (System.Convert.ToInt32(pDataGridView.Rows[line].Cells[0].Value).Equals(laneno))
                                    {
                                        // Records the found grid and kumi as the current selection
                                        // for later actions.
                                        m_LastClickGrid = pDataGridView;
                                        m_CurrentGrid = pDataGridView;
                                        m_LastClickKumi = KyogiCount;
                                        // Old highlighting is cleared first so that only the found
                                        // row is shown as selected.
                                        ResetDataGridViewSelectionColor();
                                        pDataGridView.Rows[line].Selected = true;
                                        pDataGridView.Rows[line].Cells[0].Selected = true;
                                        result = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // A match has to leave all three loops, so result is checked again at each
                        // level.
                        if (result)
                        {
                            break;
                        }
                    }

                    if (result)
                    {
                        break;
                    }

                    if (!result)
                    {
                        // After the last page the search wraps to page 1; loopFlag marks the wrap
                        // so that reaching the start page again ends the search.
                        if (m_PageNow.Equals(m_PageSum))
                        {
                            //最終頁まで検索してなかったら最初の頁に戻り、元の頁に戻ってきたら停止
                            m_CurrentTopKumi = 1;
                            m_PageNow = 1;
                            numberRetsu = 1;
                            loopFlag = true;
                        }
                        else
                        {
                            m_CurrentTopKumi = m_CurrentTopKumi + gridcount;
                            m_PageNow = m_PageNow + 1;
                        }
                        // The no-argument overload redraws the page that m_PageNow now points to
                        // before the next pass reads the grids.
                        MovePageBySearch();

                        if (loopFlag && beforePageNumber.Equals(m_PageNow))
                        {
                            break;
                        }
                    }

                 }
            }
            finally
            {
                // The cursor is restored in finally, so an exception during the search still
                // resets it.
                this.Cursor = Cursors.Default;
            }
            return result;
        }

        /// <summary>
        /// True when SEL0340 returns any row for the current taikai, kyogi, sub and round in the
        /// given kumi.
        /// </summary>
        private bool IsKirokuAriByKumiNo(int inParamKumiNo)
        {
            SQL_SEL0340 sel0340 = new SQL_SEL0340(new SQL_SEL0340Parameters());
            sel0340.Parameters.TAIKAINO = m_TaikaiNo;
            sel0340.Parameters.KYOGINO = m_Data.KYOGINO;
            sel0340.Parameters.SUBNO = m_Data.SUBNO;
            sel0340.Parameters.ROUNDNO = m_Data.ROUNDNO;
            sel0340.Parameters.KUMINO = inParamKumiNo;
            DataAccessClient.Evaluate(sel0340);

            return sel0340.ResultSet.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Runs the same query for the kumi, then filters its rows with a DataTable.Select
        /// expression; lane 3 gives "LANE = 3".
        /// </summary>
        private bool IsKirokuAriByLaneNo(int inParamKumiNo, int inParamLaneNo)
        {
            SQL_SEL0340 sel0340 = new SQL_SEL0340(new SQL_SEL0340Parameters());
            sel0340.Parameters.TAIKAINO = m_TaikaiNo;
            sel0340.Parameters.KYOGINO = m_Data.KYOGINO;
            sel0340.Parameters.SUBNO = m_Data.SUBNO;
            sel0340.Parameters.ROUNDNO = m_Data.ROUNDNO;
            sel0340.Parameters.KUMINO = inParamKumiNo;
            DataAccessClient.Evaluate(sel0340);

            DataRow[] drs = sel0340.ResultSet.Tables[0].Select("LANE = " + inParamLaneNo.ToString());
            return drs.Length > 0;
        }

        /// <summary>
        /// The local named pGridName holds the split count, and Previous and Next shift by that
        /// many kumi. With a split of 2 and top kumi 5, Next gives top 7 and the next page number.
        /// Final sets top to m_PageSum × split − (split − 1), so 3 pages in twos give 5.
        /// Out-of-range values are left for MovePage to clamp, and any other button still triggers
        /// a redraw.
        /// </summary>
        private void MovePageMain(Button btnParamTargetButton)
        {
            int pGridName = GetSplit();

            if (btnParamTargetButton.Equals(this.btnPreviousPage))
            {
                m_CurrentTopKumi -= pGridName;
                m_PageNow -= 1;

            }
            if (btnParamTargetButton.Equals(this.btnNextPage))
            {
                m_CurrentTopKumi += pGridName;
                m_PageNow += 1;

            }
            if (btnParamTargetButton.Equals(this.btnFirstPage))
            {
                m_CurrentTopKumi = 1;
                m_PageNow = 1;
            }
            if (btnParamTargetButton.Equals(this.btnFinalPage))
            {
                m_CurrentTopKumi = m_PageSum * pGridName - (pGridName - 1);
                m_PageNow = m_PageSum;
            }

            MovePage();
        }

        private void MovePage()
        {
            // Below the first kumi, the view resets to page 1 and m_PageSum is recomputed as
            // KUMISU divided by the split, rounded up.
            if (m_CurrentTopKumi < 1)
            {
                m_CurrentTopKumi = 1;
                m_PageNow = 1;

                if (GetSplit() == 1)
                {
                    m_PageSum = m_Data.KUMISU;

                }
                if (GetSplit() == 2)
                {
                    // The remainder term adds a page for leftover heats; 5
                    // heats in twos gives 5/2 + 1 = 3.
                    m_PageSum = (m_Data.KUMISU / 2) + ((m_Data.KUMISU % 2) == 0 ? 0 : 1);
                }
                if (GetSplit() == 4)
                {
                    // 9 kumi in fours gives 9/4 + 1 = 3 pages.
                    m_PageSum = (m_Data.KUMISU / 4) + ((m_Data.KUMISU % 4) == 0 ? 0 : 1);
                }

            }
            // Past the last kumi, the top is clamped to KUMISU, and the current page becomes the
            // recomputed last page.
            if (m_CurrentTopKumi > m_Data.KUMISU)
            {
                m_CurrentTopKumi = m_Data.KUMISU;
                if (GetSplit() == 1)
                {
                    m_PageSum = m_Data.KUMISU;

                }
                if (GetSplit() == 2)
                {
                    m_PageSum = (m_Data.KUMISU / 2) + ((m_CurrentTopKumi % 2) == 0 ? 1 : 0);
                }
                if (GetSplit() == 4)
                {
                    m_PageSum = (m_Data.KUMISU / 4) + (((m_CurrentTopKumi - 1) % 4) == 0 ? 0 : 1);
                }

                m_PageNow = m_PageSum;
            }
            // With fewer than 4 kumi on a multi-grid split and the view past the first kumi, the
            // page count is set to 2.
            if (m_Data.KUMISU < 4 && GetSplit() != 1 && m_CurrentTopKumi > 1)
            {
                m_PageSum = 2;
            }


            // Keeps at least one page, for example when KUMISU is 0.
            if (m_PageSum == 0)
            {
                m_PageSum = 1;
            }

            // The list is rebuilt with one number for each grid slot before
            // SetKumiwakeDataGridViewFor1940 runs; top 5 in fours gives 5, 6, 7, 8, which may go
            // past KUMISU. A split of 0 leaves it empty.
            m_KumiNoList.Clear();

            for (int i = 1; i <= GetSplit(); i++)
            {
                m_KumiNoList.Add(m_CurrentTopKumi + i - 1);
            }

            SetKumiwakeDataGridViewFor1940();
        }

        /// <summary>
        /// Refills m_List along one of two paths, and both set rankings and then sort with
        /// CompareKirokuAsc2. When m_IsLastKonsei is set, entrants come from SEL0339 and SEL1209 is
        /// run once for each entrant and each event in m_Konseikyogilist; otherwise all SEL0301
        /// entrants are taken.
        /// </summary>
        private void GetEntryKyogisyaList()
        {
            if (m_IsLastKonsei)
            {
                m_List.Clear();

                SQL_SEL0339Parameters pEntryDataParam = new SQL_SEL0339Parameters();

                pEntryDataParam.TAIKAINO = m_TaikaiNo;
                pEntryDataParam.KYOGINO = m_Data.KYOGINO;
                pEntryDataParam.KYOGISYAFLG = 0;

                SQL_SEL0339 pEntryData = ProgramOrganization.ExecuteSQL_SEL0339(pEntryDataParam);

                foreach (SQL_SEL0339Unit unit in pEntryData)
                {
                    bool exsistSyukketu = false;

                    foreach (SQL_SEL1202Unit subunit in m_Konseikyogilist)
                    {
                        SQL_SEL1209Parameters pEntryMSTParam = new SQL_SEL1209Parameters();
                        pEntryMSTParam.TAIKAINO = m_TaikaiNo;
                        pEntryMSTParam.KYOGINO = m_Data.KYOGINO;
                        pEntryMSTParam.SUBNO = subunit.SYUMOKUNO;
                        pEntryMSTParam.KYOGISYANO = unit.KYOGISYANO;

                        SQL_SEL1209 pJoinEntryData = MixedTotal.ExecuteSQL_SEL1209(pEntryMSTParam);

                        foreach (SQL_SEL1209Unit item in pJoinEntryData)
                        {
                            // One SEL1209 row with SYUKKETU other than 1 for any event is enough
                            // to drop the entrant; an entrant with no rows is kept.
                            if (item.SYUKKETU != 1)
                            {
                                exsistSyukketu = true;
                            }
                        }
                    }

                    if (!exsistSyukketu)
                    {
                        m_List.Add(new CM01700DataUnit(unit));
                    }
                }

                //記録と順位をセットする
                SetRankingForFirstRound(m_Data.SYUMOKUKUBUN);

                m_List.Sort(delegate (CM01700DataUnit unit1, CM01700DataUnit unit2)
                {
                    return CompareKirokuAsc2(unit1, unit2);
                });

                // Returns early so that the SEL0301 path below does not replace the list just
                // built.
                return;
            }

            m_List.Clear();

            {
                SQL_SEL0301Parameters pEntryDataParam = new SQL_SEL0301Parameters();

                pEntryDataParam.TAIKAINO = m_TaikaiNo;
                pEntryDataParam.KYOGINO = m_Data.KYOGINO;
                // Relay and LongRelayRace events are queried with KYOGISYAFLG 1, and every other
                // event with 0.
                if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code || m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                {
                    pEntryDataParam.KYOGISYAFLG = 1;
                }
                else
                {
                    pEntryDataParam.KYOGISYAFLG = 0;
                }
                SQL_SEL0301 pEntryData = ProgramOrganization.ExecuteSQL_SEL0301(pEntryDataParam);

                foreach (SQL_SEL0301Unit unit in pEntryData)
                {
                    m_List.Add(new CM01700DataUnit(unit));
                }

                //記録と順位をセットする
                SetRankingForFirstRound(m_Data.SYUMOKUKUBUN);

                m_List.Sort(delegate (CM01700DataUnit unit1, CM01700DataUnit unit2)
                {
                    return CompareKirokuAsc2(unit1, unit2);
                });
            }
        }

        /// <summary>
        /// Replaces m_List with the SEL0319 rows for the previous round (PREROUNDNO) of this kyogi
        /// and sub. Unlike GetEntryKyogisyaList, it neither sets rankings nor sorts.
        /// </summary>
        private void GetAdvanceFixedKyogisyaList()
        {
            m_List.Clear();

            SQL_SEL0319Parameters pResultDataParam = new SQL_SEL0319Parameters();
            pResultDataParam.TAIKAINO = m_TaikaiNo;
            pResultDataParam.KYOGINO = m_Data.KYOGINO;
            pResultDataParam.SUBNO = m_Data.SUBNO;
            pResultDataParam.ROUNDNO_PRE = m_Data.PREROUNDNO;

            SQL_SEL0319 pResultData = ProgramOrganization.ExecuteSQL_SEL0319(pResultDataParam);

            foreach (SQL_SEL0319Unit unit in pResultData)
            {
                m_List.Add(new CM01700DataUnit(unit));
            }
        }

        /// <summary>
        /// Maps slot i, from 1 up to the split, to the grid of the checked layout; radio4Men with i
        /// 3 gives dataGridView4_3. It returns null when i is out of range or no radio is checked.
        /// </summary>
        private DataGridView GetKumiToGrid(int i)
        {
            if (this.radio1Men.Checked && i == 1)
            {
                return this.dataGridView1_1;
            }
            else if (this.radio2Men.Checked && i == 1)
            {
                return this.dataGridView2_1;
            }
            else if (this.radio2Men.Checked && i == 2)
            {
                return this.dataGridView2_2;
            }
            else if (this.radio4Men.Checked && i == 1)
            {
                return this.dataGridView4_1;
            }
            else if (this.radio4Men.Checked && i == 2)
            {
                return this.dataGridView4_2;
            }
            else if (this.radio4Men.Checked && i == 3)
            {
                return this.dataGridView4_3;
            }
            else if (this.radio4Men.Checked && i == 4)
            {
                return this.dataGridView4_4;
            }
            return null;

        }

        /// <summary>
        /// Uses the same slot numbering as GetKumiToGrid, so the same i returns the text box paired
        /// with that grid, or null.
        /// </summary>
        private TextBox GetKumiText(int i)
        {
            if (this.radio1Men.Checked && i == 1)
            {
                return this.textBox1_1;
            }
            else if (this.radio2Men.Checked && i == 1)
            {
                return this.textBox2_1;
            }
            else if (this.radio2Men.Checked && i == 2)
            {
                return this.textBox2_2;
            }
            else if (this.radio4Men.Checked && i == 1)
            {
                return this.textBox4_1;
            }
            else if (this.radio4Men.Checked && i == 2)
            {
                return this.textBox4_2;
            }
            else if (this.radio4Men.Checked && i == 3)
            {
                return this.textBox4_3;
            }
            else if (this.radio4Men.Checked && i == 4)
            {
                return this.textBox4_4;
            }
            return null;
        }

        /// <summary>
        /// Uses the same slot numbering again and returns the state label for the slot, or null.
        /// </summary>
        private Label GetKumiStateLabel(int i)
        {
            if (this.radio1Men.Checked && i == 1)
            {
                return this.view1_1State;
            }
            else if (this.radio2Men.Checked && i == 1)
            {
                return this.view2_1State;
            }
            else if (this.radio2Men.Checked && i == 2)
            {
                return this.view2_2State;
            }
            else if (this.radio4Men.Checked && i == 1)
            {
                return this.view4_1State;
            }
            else if (this.radio4Men.Checked && i == 2)
            {
                return this.view4_2State;
            }
            else if (this.radio4Men.Checked && i == 3)
            {
                return this.view4_3State;
            }
            else if (this.radio4Men.Checked && i == 4)
            {
                return this.view4_4State;
            }
            return null;
        }

        /// <summary>
        /// Counts ordered pairs of different units with the same SYOZOKUNO and KUMI, so each pair
        /// is counted twice and then halved. Three such units give 3 × 2 = 6 matches, which is 3
        /// pairs. The double loop costs n² comparisons.
        /// </summary>
        private int GetSameSyozokuCount()
        {
            int result = 0;

            for (int i = 0; i < this.m_List.Count; i++)
            {
                for (int j = 0; j < this.m_List.Count; j++)
                {
                    if (i != j && this.m_List[i].SYOZOKUNO == this.m_List[j].SYOZOKUNO && this.m_List[i].KUMI == this.m_List[j].KUMI)
                    {
                        result = result + 1;
                    }
                }
            }

            return result / 2;
        }

        /// <summary>
        /// Gives the number of grids per page for the checked radio button (1, 2 or 4), checking
        /// radio1Men first. It returns 0 when none is checked, which leaves MovePage's loop and the
        /// grid lookups with nothing to do.
        /// </summary>
        private int GetSplit()
        {
            if (this.radio1Men.Checked)
            {
                return 1;
            }
            else if (this.radio2Men.Checked)
            {
                return 2;
            }
            else if (this.radio4Men.Checked)
            {
                return 4;
            }

            return 0;
        }
    }
}
