/*
 * Registers a new team as a competitor through the CM01500 dialog, and updates existing
 * competitors through the CM05000 dialog, then mirrors the results into m_List and the grid.
 * InsertKyougishaInfForTeam fills the dialog's shared Volatilly store, shows the dialog, and on OK
 * writes affiliation rows, the competitor row, its companion row and an entry row (plus PB/SB data
 * when m_IsUsePBSB is set) inside one transaction scope. It hands the new values back through its
 * ref argument. The two update methods pick the team or individual path with IsTeamKyougi, then
 * copy the updated values into the matching m_List entry and refresh the grid. Data crosses to and
 * from the dialogs only by key name, so the keys set before ShowDialog and read after it must
 * match what each dialog uses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM01700
{
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Returns true only after every insert has run and DataAccessClient.Commit has been
        /// called; cancel, a failed duplicate check or any other dialog result returns false. The
        /// argument is ref: a null one is replaced by a new object, and on success it carries back
        /// the new competitor number, name, affiliation and, when the entry matches the current
        /// competition, the record value.
        /// </summary>
        Boolean InsertKyougishaInfForTeam(ref CM01700AndCM05000Data CM01700AndCM05000ParamKyougishaSelectInf)
        {
            Boolean bolResult = false;

            // The mode sent to the dialog is 3 when the caller passes null and 4 when the caller
            // passes an existing object, so the dialog can tell the two calls apart.
            int intModeNo = 3;
            
            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The same shared data is fetched again as dataProxy2 after the dialog closes.
                // SYOZOKUMEI is still read through this first handle further down.
                SharedData dataProxy = PrimaryGears.GetSharedData("CM01500");

                if (CM01700AndCM05000ParamKyougishaSelectInf != null)
                {
                    intModeNo = 4;
                }

                // Because the parameter is ref, this new object replaces the caller's null, so
                // callers that pass nothing still receive the results. KUMI and LANE start at 0
                // here.
                if (CM01700AndCM05000ParamKyougishaSelectInf == null)
                {
                    CM01700AndCM05000ParamKyougishaSelectInf = new CM01700AndCM05000Data();
                    CM01700AndCM05000ParamKyougishaSelectInf.KUMI = 0;
                    CM01700AndCM05000ParamKyougishaSelectInf.LANE = 0;
                }

                dataProxy.Volatilly.SetValue("MODE", intModeNo);
                // Starting values for the dialog: no affiliation number (-1), an empty English
                // affiliation name, the current competition number and the default men's category
                // value.
                dataProxy.Volatilly.SetValue("SYOZOKUNO", -1);
                dataProxy.Volatilly.SetValue("SYOZOKUENG", string.Empty);
                dataProxy.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);
                dataProxy.Volatilly.SetValue("SEIBETUNO", m_SeibetsuNo_DefMen);

                //CM01500.cs (VolatillyKeyが"ENTRY_KYOGI"のObject型の配列を受け取る)
                //PBSBを使う場合に、トラック系であれば空でないvalueが入ってくる

                object[] obj = null;
                int row;
                // ENTRY_KYOGI gets 18 slots when PBSB is used and 5 otherwise. The first slot is
                // always m_Data.KYOGINO and the fifth is true or false to match m_IsUsePBSB.
                if (m_IsUsePBSB)
                {
                    row = 0;
                    if (IsShhumokuKB_Track(m_Data.SYUMOKUKUBUN))
                    {
                        // row is 2 when IsShhumokuKB_Track accepts m_Data.SYUMOKUKUBUN and 0
                        // otherwise; with PBSB the same value fills the fourth, seventh and ninth
                        // slots.
                        row = 2;
                    }
                    obj = new object[] { m_Data.KYOGINO, 0m, 0, row, true, 0m, row, 0m, row, 0, 0, 0, 0m, 0m, 0m, string.Empty, string.Empty, string.Empty };
                }
                else
                {
                    row = 0;
                    if (IsShhumokuKB_Track(m_Data.SYUMOKUKUBUN))
                    {
                        row = 2;
                    }
                    obj = new object[] { m_Data.KYOGINO, 0m, 0, row, false };
                }

                dataProxy.Volatilly.SetValue("ENTRY_KYOGI", obj);


                // Only DialogResult.OK leads to database writes. Cancel and any other result leave
                // bolResult false and nothing is written.
                DialogResult res = PrimaryGears.ShowDialog("CM01500");
                switch (res)
                {
                    //登録ボタンが押された
                    case DialogResult.OK:
                        int taintinno = -1;
                        int syozokuTiNo = -1;
                        SharedData dataProxy2 = PrimaryGears.GetSharedData("CM01500");
                        // Values the dialog left in the store. If a stored value is null, Convert
                        // gives 0 for the number and an empty string for the name.
                        int syozokuNo = Convert.ToInt32(dataProxy2.Volatilly["SYOZOKUNO"]);
                        string teamMei = Convert.ToString(dataProxy2.Volatilly["TEAMMEI"]);

                        // The duplicate check runs before the transaction opens. When it fails,
                        // the dialog's store is cleared and false is returned without any write;
                        // the finally block still restores the cursor.
                        if (!IsExecuteByDoubleKyougishaInfForInsert(string.Empty, null, teamMei, syozokuNo, 1, -1))
                        {
                            // 競技者の重複存在チェック：パターン1
                            //  本プログラムより参照されている場合、かつ、チーム名称の入力がされている場合、かつ、所属チーム番号を利用した重複競技者存在チェックに引っかかった場合
                            dataProxy2.Volatilly.Clear();

                            return bolResult;
                        }


                        // Commit is reached only at the end of this block, after every insert and
                        // lookup has succeeded. An exception leaves the block before it.
                        using (TransactionScopeHolder scope = TransactionHelper.Scope)
                        {
                            //所属情報のInsert実行
                            List<Object[]> syozokuList = dataProxy2.Volatilly["SHOZOKUINF"] as List<Object[]>;
                            // Each SHOZOKUINF row is read by position: slot 1 gives SYOZOKUTINO,
                            // slots 2 to 5 the four name fields, slot 6 SYOZOKUMEI_E and slot 7
                            // the flag for the registrant's own affiliation.
                            for (int i = 0; i < syozokuList.Count; i++)
                            {
                                SQL_SEL0220Parameters p10 = new SQL_SEL0220Parameters();
                                p10.TAIKAINO = m_TaikaiNo;
                                var SQL_SEL0220Result = CompetitionManagement.ExecuteSQL_SEL0220(p10);
                                // The next affiliation number is the current maximum plus one,
                                // e.g. a MAX of 40 gives 41. It is queried again on every pass
                                // rather than once before the loop.
                                int syozokuNoNew = SQL_SEL0220Result[0].MAX + 1;

                                // If more than one row carries the flag, the last flagged row's
                                // number is the one kept.
                                if (Convert.ToBoolean(syozokuList[i][7]))
                                {
                                    // 登録者所属の設定
                                    taintinno = syozokuNoNew;
                                }

                                SQL_INS0202Parameters p8 = new SQL_INS0202Parameters();
                                p8.TAIKAINO = m_TaikaiNo;
                                p8.SYOZOKUNO = syozokuNoNew;
                                syozokuTiNo = Convert.ToInt32(syozokuList[i][1]);
                                p8.SYOZOKUTINO = syozokuTiNo;
                                p8.SYOZOKUMEI = Convert.ToString(syozokuList[i][2]);
                                p8.SYOZOKUKANA = Convert.ToString(syozokuList[i][3]);
                                p8.SYOZOKURYAKU = Convert.ToString(syozokuList[i][4]);
                                p8.SYOZOKUSEISIKI = Convert.ToString(syozokuList[i][5]);
                                CompetitionManagement.ExecuteSQL_INS0202(p8);

                                // Companion row keyed by the same TAIKAINO and new SYOZOKUNO,
                                // holding the English name with every EXTEND field set to zero or
                                // empty.
                                SQL_INS020eParameters _SQL_INS020eParameters16 = new SQL_INS020eParameters()
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    SYOZOKUNO = syozokuNoNew,
                                    SYOZOKUMEI_E = Convert.ToString(syozokuList[i][6]),
                                    EXTEND1 = 0,
                                    EXTEND2 = 0,
                                    EXTEND3 = 0,
                                    EXTEND4 = Convert.ToDecimal(0.0),
                                    EXTEND5 = Convert.ToDecimal(0.0),
                                    EXTEND6 = Convert.ToDecimal(0.0),
                                    EXTEND7 = String.Empty,
                                    EXTEND8 = String.Empty,
                                    EXTEND9 = String.Empty
                                };
                                CompetitionManagement.ExecuteSQL_INS020e(_SQL_INS020eParameters16);
                            }

                            // 競技者IDの採番
                            SQL_SEL0213Parameters p11 = new SQL_SEL0213Parameters();
                            p11.TAIKAINO = m_TaikaiNo;
                            var SQL_SEL0213Result = CompetitionManagement.ExecuteSQL_SEL0213(p11);

                            //競技者情報のInsert実行
                            SQL_INS0206Parameters p12 = new SQL_INS0206Parameters();
                            p12.TAIKAINO = m_TaikaiNo;
                            // The new competitor number is MAX plus one, e.g. 120 gives 121. It
                            // keys the companion row, the entry row and the PB/SB rows below, and
                            // it is handed back to the caller.
                            p12.KYOGISYANO = SQL_SEL0213Result[0].MAX + 1;
                            // Only the affiliation marked as the registrant's own is used as the
                            // team's first affiliation. If no row was marked, the value the
                            // dialog returned stays in place.
                            if (taintinno >= 0)
                            {
                                syozokuNo = taintinno;
                            }

                            // Example: the dialog returned SYOZOKUNO 5 and a flagged row was
                            // inserted as 41, so 41 is stored here and also returned to the
                            // caller.
                            p12.SYOZOKUNO1 = syozokuNo;
                            p12.KYOGISYAMEI = teamMei;
                            p12.KYOGISYAKANA = Convert.ToString(dataProxy2.Volatilly["TEAMKANA"]);
                            p12.KYOGISYARYAKU = Convert.ToString(dataProxy2.Volatilly["TEAMRYAKU"]);
                            p12.KYOGISYASEISIKI = Convert.ToString(dataProxy2.Volatilly["TEAMSEISIKIMEI"]);
                            p12.KOJINSYOZOKUTIMEI = Convert.ToString(dataProxy2.Volatilly["KOJINSYOZOKUTIMEI"]);
                            // KYOGISYAFLG is fixed at 1 on this insert path.
                            p12.KYOGISYAFLG = 1;

                            // スポーツ毎用コントロール設定(文字列型)
                            p12.NUMBER1 = string.Empty;

                            // スポーツ毎用コントロール設定(文字列型)
                            p12.GAKUNEN = string.Empty;

                            // スポーツ毎用コントロール設定(文字列型)
                            p12.SEINEN = string.Empty;

                            // スポーツ毎用コントロール設定(文字列型)
                            p12.GAPPI = string.Empty;

                            // スポーツ毎用コントロール設定(文字列型)
                            p12.RIKUREN = string.Empty;
                            // Read from the first handle, dataProxy, not from dataProxy2; the
                            // value is only passed back to the caller later.
                            string syozokuMei = Convert.ToString(dataProxy.Volatilly["SYOZOKUMEI"]);

                            CompetitionManagement.ExecuteSQL_INS0206(p12);

                            // Companion row for the new competitor, taking TEAMENG and TEAMCOUNTRY
                            // from the dialog and zero or empty EXTEND fields.
                            SQL_INS020dParameters _SQL_INS020dParameters18 = new SQL_INS020dParameters()
                            {
                                TAIKAINO = m_TaikaiNo,
                                KYOGISYANO = p12.KYOGISYANO,
                                KYOGISYAMEI_E = Convert.ToString(dataProxy2.Volatilly["TEAMENG"]),
                                COUNTRY = Convert.ToString(dataProxy2.Volatilly["TEAMCOUNTRY"]),
                                KOJINSYOZOKUTIMEI_E = String.Empty,
                                EXTEND1 = 0,
                                EXTEND2 = 0,
                                EXTEND3 = 0,
                                EXTEND4 = Convert.ToDecimal(0.0),
                                EXTEND5 = Convert.ToDecimal(0.0),
                                EXTEND6 = Convert.ToDecimal(0.0),
                                EXTEND7 = String.Empty,
                                EXTEND8 = String.Empty,
                                EXTEND9 = String.Empty
                            };
                            CompetitionManagement.ExecuteSQL_INS020d(_SQL_INS020dParameters18);

                            // 出場者情報の設定
                            Object[] wkCMP3030InfoWK2 = dataProxy2.Volatilly["ENTRY_KYOGI"] as Object[];
                            if (wkCMP3030InfoWK2 != null && wkCMP3030InfoWK2.Length > 0)
                            {
                                //出場者情報のInsert実行
                                SQL_INS0205Parameters p13 = new SQL_INS0205Parameters();
                                p13.TAIKAINO = m_TaikaiNo;
                                p13.KYOGISYANO = p12.KYOGISYANO;
                                p13.KYOGINO = Convert.ToInt32(wkCMP3030InfoWK2[0]);

                                // A null record or record flag slot becomes 0 instead of failing
                                // the conversion.
                                p13.KIROKU = wkCMP3030InfoWK2[1] != null ? Convert.ToDecimal(wkCMP3030InfoWK2[1]) : 0L;
                                p13.OPENFLG = Convert.ToInt32(wkCMP3030InfoWK2[2]);
                                p13.KIROKUFLG = wkCMP3030InfoWK2[3] != null ? Convert.ToInt32(wkCMP3030InfoWK2[3]) : 0;
                                CompetitionManagement.ExecuteSQL_INS0205(p13);

                                //PBSBの設定
                                if (m_IsUsePBSB)
                                {
                                    //出場者情報(PBSB)のUpdate実行
                                    SQL_UPD0647Parameters p14 = new SQL_UPD0647Parameters();
                                    p14.TAIKAINO = m_TaikaiNo;
                                    p14.KYOGISYANO = p12.KYOGISYANO;
                                    p14.KYOGINO = Convert.ToInt32(wkCMP3030InfoWK2[0]);
                                    p14.PERSONALBESTKIROKU = 0m;
                                    if (wkCMP3030InfoWK2[4] != null)
                                    {
                                        p14.PERSONALBESTKIROKU = Convert.ToDecimal(wkCMP3030InfoWK2[4]);
                                    }
                                    p14.KIROKUFLG_PB = 0;
                                    if (wkCMP3030InfoWK2[5] != null)
                                    {
                                        p14.KIROKUFLG_PB = Convert.ToInt32(wkCMP3030InfoWK2[5]);
                                    }

                                    p14.SEASONBESTKIROKU = 0m;
                                    if (wkCMP3030InfoWK2[6] != null)
                                    {
                                        p14.SEASONBESTKIROKU = Convert.ToDecimal(wkCMP3030InfoWK2[6]);
                                    }
                                    p14.KIROKUFLG_SB = 0;
                                    if (wkCMP3030InfoWK2[7] != null)
                                    {
                                        p14.KIROKUFLG_SB = Convert.ToInt32(wkCMP3030InfoWK2[7]);
                                    }

                                    p14.EXTEND1 = 0;
                                    if (wkCMP3030InfoWK2[8] != null)
                                    {
                                        p14.EXTEND1 = Convert.ToInt32(wkCMP3030InfoWK2[8]);
                                    }
                                    p14.EXTEND2 = 0;
                                    if (wkCMP3030InfoWK2[9] != null)
                                    {
                                        p14.EXTEND2 = Convert.ToInt32(wkCMP3030InfoWK2[9]);
                                    }
                                    p14.EXTEND3 = 0;
                                    if (wkCMP3030InfoWK2[10] != null)
                                    {
                                        p14.EXTEND3 = Convert.ToInt32(wkCMP3030InfoWK2[10]);
                                    }
                                    p14.EXTEND4 = 0m;
                                    if (wkCMP3030InfoWK2[11] != null)
                                    {
                                        p14.EXTEND4 = Convert.ToDecimal(wkCMP3030InfoWK2[11]);
                                    }
                                    p14.EXTEND5 = 0m;
                                    if (wkCMP3030InfoWK2[12] != null)
                                    {
                                        p14.EXTEND5 = Convert.ToDecimal(wkCMP3030InfoWK2[12]);
                                    }
                                    p14.EXTEND6 = 0m;
                                    if (wkCMP3030InfoWK2[13] != null)
                                    {
                                        p14.EXTEND6 = Convert.ToDecimal(wkCMP3030InfoWK2[13]);
                                    }

                                    p14.EXTEND7 = wkCMP3030InfoWK2[14].ToString();
                                    p14.EXTEND8 = wkCMP3030InfoWK2[15].ToString();
                                    p14.EXTEND9 = wkCMP3030InfoWK2[16].ToString();

                                    // 更新実行
                                    int Count1 = CompetitionManagement.ExecuteSQL_UPD0647(p14);

                                    // Update first and insert only when no row was affected, so
                                    // the PB/SB data for this competitor and competition is
                                    // written whichever case applies. The insert copies every
                                    // value from p14.
                                    if (Count1.Equals(0))
                                    {
                                        // PB/SB記録情報Insert実行 
                                        CompetitionManagement.ExecuteSQL_INS030f(new SQL_INS030fParameters()
                                        {
                                            TAIKAINO = m_TaikaiNo,
                                            KYOGINO = p14.KYOGINO,
                                            KYOGISYANO = p14.KYOGISYANO,
                                            PERSONALBESTKIROKU = p14.PERSONALBESTKIROKU,
                                            KIROKUFLG_PB = p14.KIROKUFLG_PB,
                                            SEASONBESTKIROKU = p14.SEASONBESTKIROKU,
                                            KIROKUFLG_SB = p14.KIROKUFLG_SB,
                                            EXTEND1 = p14.EXTEND1,
                                            EXTEND2 = p14.EXTEND2,
                                            EXTEND3 = p14.EXTEND3,
                                            EXTEND4 = p14.EXTEND4,
                                            EXTEND5 = p14.EXTEND5,
                                            EXTEND6 = p14.EXTEND6,
                                            EXTEND7 = p14.EXTEND7,
                                            EXTEND8 = p14.EXTEND8,
                                            EXTEND9 = p14.EXTEND9
                                        });
                                    }
                                }
                            }

                            // Results for the caller, written into the object the ref parameter
                            // points at.
                            CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYANO = p12.KYOGISYANO;
                            CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI = teamMei;
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO = syozokuNo;
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUMEI = syozokuMei;

                            // 所属情報
                            SQL_SELb748Parameters p15 = new SQL_SELb748Parameters();
                            p15.TAIKAINO = m_TaikaiNo;
                            p15.SYOZOKUNO = syozokuNo;
                            var PageResult = CompetitionManagement.ExecuteSQL_SELb748(p15);

                            // Takes the first row of the affiliation lookup for syozokuNo, so at
                            // least one row must exist for the number just chosen.
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTINO = Convert.ToInt32(PageResult.ResultSet.Tables[0].Rows[0]["SYOZOKUTINO"]);
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTIMEI = PageResult.ResultSet.Tables[0].Rows[0]["SYOZOKUTIMEI"].ToString();

                            //出場者情報の設定
                            if (Convert.ToInt32(wkCMP3030InfoWK2[0]).Equals(m_Data.KYOGINO))
                            {
                                CM01700AndCM05000ParamKyougishaSelectInf.KIROKU_SANKAKYOGI = wkCMP3030InfoWK2[1] != null ? Convert.ToDecimal(wkCMP3030InfoWK2[1]) : 0L;
                            }

                            DataAccessClient.Commit();

                            bolResult = true;

                            // Leaves the switch with bolResult true; the finally block restores
                            // the cursor before the return.
                            break;
                        }
                    case DialogResult.Cancel:
                        break;
                }
            }
            finally
            {
                // Restores the cursor saved on entry on every exit path, including the early
                // return and exceptions.
                Cursor.Current = cur;
            }

            return bolResult;
        }

        /// <summary>
        /// Opens CM05000 seeded with the current category, the competitor list and competition,
        /// then runs the team or individual update on what the dialog returns. On success it copies
        /// the new values into the matching m_List entry and, when that entry has a heat and lane,
        /// redraws the grid and selects that position.
        /// </summary>
        void UpdateKyougishaInfFromButton()
        {
            bool bolResult = false;

            CM01700AndCM05000Data wkCMP5010Param = new CM01700AndCM05000Data();
            // KUMI and LANE are seeded as 1; after the update they are replaced with the list
            // entry's own values before the grid is refreshed.
            wkCMP5010Param.KUMI = 1;
            wkCMP5010Param.LANE = 1;
            wkCMP5010Param.SYUMOKUKUBUN = m_Data.SYUMOKUKUBUN;

            SharedData dataProxy = PrimaryGears.GetSharedData("CM05000");

            dataProxy.Volatilly.SetValue("DATA", wkCMP5010Param); // Search Data
            dataProxy.Volatilly.SetValue("LIST", m_List); // List
            dataProxy.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);
            dataProxy.Volatilly.SetValue("ADD_CONTROL_DISP_FLAG", true);

            DialogResult res = PrimaryGears.ShowDialog("CM05000");
            if (res != DialogResult.OK)
            {
                return;
            }
            // CM05000：参加競技登録2の戻り時処理
            {
                SharedData dataProxy2 = PrimaryGears.GetSharedData("CM05000");
                // The dialog's DATA value must still be a CM01700AndCM05000Data; anything else
                // ends the method with no update.
                CM01700AndCM05000Data CM01700AndCM05000ParamSource = dataProxy2.Volatilly["DATA"] as CM01700AndCM05000Data;
                if (CM01700AndCM05000ParamSource == null)
                {
                    return;
                }
                if (IsTeamKyougi())
                {
                    bolResult = UpdateKyougishaInfForTeam(ref CM01700AndCM05000ParamSource);
                }
                else
                {
                    bolResult = UpdateKyougishaInf(ref CM01700AndCM05000ParamSource);
                }

                if (bolResult)
                {
                    // 更新された競技者情報をグリッド、競技者リストに反映する
                    CM01700DataUnit cmp2030DataUnit = m_List.Find(delegate (CM01700DataUnit x)
                    {
                        return x.KYOGISYANO.Equals(CM01700AndCM05000ParamSource.KYOGISYANO);
                    });

                    if (cmp2030DataUnit != null)
                    {
                        cmp2030DataUnit.NUMBER1 = CM01700AndCM05000ParamSource.NUMBER1;
                        cmp2030DataUnit.NUMBER2 = CM01700AndCM05000ParamSource.NUMBER2;
                        cmp2030DataUnit.KYOGISYAMEI = CM01700AndCM05000ParamSource.KYOGISYAMEI;
                        cmp2030DataUnit.SYOZOKUNO = CM01700AndCM05000ParamSource.SYOZOKUNO;
                        cmp2030DataUnit.SYOZOKUMEI = CM01700AndCM05000ParamSource.SYOZOKUMEI;
                        cmp2030DataUnit.SYOZOKUTINO = CM01700AndCM05000ParamSource.SYOZOKUTINO;
                        cmp2030DataUnit.SYOZOKUTIMEI = CM01700AndCM05000ParamSource.SYOZOKUTIMEI;

                        // The list entry's KIROKU comes from the KIROKU_SANKAKYOGI value the
                        // update produced.
                        cmp2030DataUnit.KIROKU = CM01700AndCM05000ParamSource.KIROKU_SANKAKYOGI;

                        // Only entries placed in both a heat and a lane (both above 0) are
                        // redrawn. Example: an entry at KUMI 2, LANE 5 replaces the seeded 1/1, so
                        // the refresh and the search both use 2 and 5.
                        if (cmp2030DataUnit.KUMI > 0 && cmp2030DataUnit.LANE > 0)
                        {
                            CM01700AndCM05000ParamSource.KUMI = cmp2030DataUnit.KUMI;
                            CM01700AndCM05000ParamSource.LANE = cmp2030DataUnit.LANE;

                            // This path passes false as the last argument, while the grid path
                            // below passes true.
                            RefreshGridForUpdate(CM01700AndCM05000ParamSource, cmp2030DataUnit, false);

                            SearchByKumiAndLane(CM01700AndCM05000ParamSource.KUMI, CM01700AndCM05000ParamSource.LANE);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the team or individual update with no starting data and, on success, refreshes the
        /// grid row at the heat and lane the update reports.
        /// </summary>
        void UpdateKyougishaInfWithGrid()
        {
            bool bolResult = false;
            CM01700AndCM05000Data wkCP5010Param = null;

            if (IsTeamKyougi())
            {
                // The ref argument starts as null, so the update method called here is what
                // supplies the object read below.
                bolResult = UpdateKyougishaInfForTeam(ref wkCP5010Param);
            }
            else
            {
                bolResult = UpdateKyougishaInf(ref wkCP5010Param);
            }

            if (bolResult)
            {
                // wkCP5010Param is read right after a true result, so a successful update must
                // leave it non-null with KUMI and LANE set.
                int intKumiNo = wkCP5010Param.KUMI;
                int intLaneNo = wkCP5010Param.LANE;

                // 更新された競技者情報をグリッド、競技者リストに反映する
                CM01700DataUnit cmp2030DataUnit = m_List.Find(x => x.KUMI == intKumiNo && x.LANE == intLaneNo);

                RefreshGridForUpdate(wkCP5010Param, cmp2030DataUnit, true);
            }
        }
    }
}
