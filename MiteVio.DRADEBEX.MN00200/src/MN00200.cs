/*
 * Handles the new-record button on a tabbed master maintenance page. The selected tab picks one of
 * seven branches, opens that branch's entry dialog, and reads the entered values from shared data
 * stored under the same dialog ID. New numbers come from select queries, taking the first row's
 * value plus one, and the insert parameter objects are filled from the dialog values. Event
 * records can also write an English-name row and link rows, and area records can also write an
 * English-name row. All inserts run inside one transaction scope; after a commit the grid is
 * refreshed with its earlier row count.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.Common;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;


namespace MiteVio.DRADEBEX.MN00200
{
    /// <summary>
    /// MN00200のイベント処理を記述したコードビハインドです。
    /// </summary>
    public partial class MN00200 : UserControl, IPage, IHostFunctionClient
    {
        #region イベント

        #region ボタン関係

        #region 新規作成ボタン

        /// <summary>
        /// 新規作成ボタンを
        /// 左クリックしたときに実行します。
        /// </summary>
        private void ClickNewButton()
        {
            // Any exception from the dialogs, the number lookups or the inserts ends up here and
            // is shown to the user in a message box (not logged), and is never rethrown.
            try
            {
                // Stays -1 when the selected tab index is outside 0 to 6. In that case no dialog
                // opens and nothing is inserted, but the code still commits and passes -1 to
                // UpdateScreenGrid.
                int gridBeforeCount = -1;

                // Every select and insert of the chosen branch runs inside this scope.
                // DataAccessClient.Commit is reached only at the end of the block, so a Cancel
                // return or an exception leaves the scope without reaching it.
                using (var tranScope = TransactionHelper.Scope)
                {
                    // Tabs are tested in the order 3, 4, 5, 6, then 0, 1, 2. Each branch records
                    // its own grid's row count and opens its own dialog ID.
                    if (this.masterTab.SelectedIndex == 3)
                    {
                        #region 種目

                        // The count is taken before the dialog and the insert, so it holds the
                        // number of rows the grid showed beforehand.
                        gridBeforeCount = itemDataGridView.Rows.Count;

                        // Only OK and Cancel have cases. Any other result leaves the switch with
                        // no insert, and the code still commits and refreshes.
                        DialogResult dr = PrimaryGears.ShowDialog("CM00300");
                        switch (dr)
                        {
                            case DialogResult.OK:

                                // The entered values are read from the shared data stored under
                                // the same ID that was passed to ShowDialog.
                                SharedData sharedData = PrimaryGears.GetSharedData("CM00300");

                                // PRINTNO is the PRINTNO of the first row from SEL0110 plus one,
                                // and SYUMOKUNO is the first row of SEL0105 plus one. For example,
                                // returned values of 12 and 40 give 13 and 41. Items[0] is read
                                // directly, so an empty result throws and ends in the catch.
                                int printno = MasterMaintenance.ExecuteSQL_SEL0110().Items[0].PRINTNO + 1;
                                int syumokuno = MasterMaintenance.ExecuteSQL_SEL0105().Items[0].SYUMOKUNO + 1;
                                // Convert.ToString turns a null value into an empty string, so an
                                // absent name reaches the insert as empty rather than null.
                                string syumokuMei = Convert.ToString(sharedData.Volatilly["SYUMOKUNAME"]);
                                string syumokuKana = Convert.ToString(sharedData.Volatilly["SYUMOKUKANA"]);
                                string syumokuEng = Convert.ToString(sharedData.Volatilly["SYUMOKUENG"]);
                                string syumokuEngRyaku = Convert.ToString(sharedData.Volatilly["SYUMOKUENGRYAKU"]);
                                // Convert.ToInt32 yields 0 for a null value. SYUMOKUKUBUN later
                                // decides which link table, if any, receives the checked rows.
                                int kirokuKubun = Convert.ToInt32(sharedData.Volatilly["KIROKUKUBUN"]);
                                int syumokuKubun = Convert.ToInt32(sharedData.Volatilly["SYUMOKUKUBUN"]);
                                string biko = sharedData.Volatilly["BIKOU"].ToString();
                                int KonseiFlg = Convert.ToInt32(sharedData.Volatilly["KONSEIFLG"]);
                                int HimodukiCount = Convert.ToInt32(sharedData.Volatilly["HIMODUKI_COUNT"]);
                                // The as cast gives null when the stored value is not a
                                // List<object[]>, and both link-insert branches are then skipped.
                                List<object[]> HimodukiChecks = sharedData.Volatilly["HIMODUKILIST"] as List<object[]>;

                                // SYUMOKUENG and SYUMOKUENGRYAKU are not part of this row; they go
                                // to a separate insert below, and only when an English name was
                                // given.
                                SQL_INSf101Parameters syumokuMasterParams = new SQL_INSf101Parameters()
                                    {
                                        PRINTNO = printno,
                                        SYUMOKUNO = syumokuno,
                                        SYUMOKUMEI = syumokuMei,
                                        SYUMOKUKANA = syumokuKana,
                                        KIROKUKUBUN = kirokuKubun,
                                        SYUMOKUKUBUN = syumokuKubun,
                                        KONSEIFLG = KonseiFlg,
                                        KONSEISYUMOKUSUU = HimodukiCount,
                                        BIKOU = biko

                                    };

                                // The event row is inserted first. The extension and link rows
                                // below reuse its SYUMOKUNO.
                                MasterMaintenance.ExecuteSQL_INSf101(syumokuMasterParams);
                                #region SYUMOKU_MASTERに英名称がある場合

                                // An empty English name skips the extension row entirely, even
                                // when an English abbreviation was entered.
                                if (!string.IsNullOrEmpty(syumokuEng))
                                {
                                    // Only the number, the English name and the abbreviation carry
                                    // data. The numeric extension fields are set to 0 and the text
                                    // ones to string.Empty.
                                    SQL_INS0108Parameters syumokuMasterExtensionParams = new SQL_INS0108Parameters()
                                    {
                                        SYUMOKUNO = syumokuno,
                                        SYUMOKUMEI_E = syumokuEng,
                                        SYUMOKUMEI_RYAKU_E = syumokuEngRyaku,
                                        EXTEND1 = 0,
                                        EXTEND2 = 0,
                                        EXTEND3 = 0,
                                        EXTEND4 = 0,
                                        EXTEND5 = 0,
                                        EXTEND6 = 0,
                                        EXTEND7 = string.Empty,
                                        EXTEND8 = string.Empty,
                                        EXTEND9 = string.Empty
                                    };
                                    MasterMaintenance.ExecuteSQL_INS0108(syumokuMasterExtensionParams);
                                }
                                #endregion
                                #region SYSTEM_SYUMOKUAPLICATIONリストに混成種目区分を登録する場合

                                // The kind code is compared with the Mixed entry of
                                // AthleticEventMap. This branch and the track branch below are
                                // exclusive, so one event's checked rows go to at most one link
                                // table.
                                if ((syumokuKubun == (int)((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code) && (HimodukiChecks != null))
                                {
                                    // Each checked entry is an object array: element 0 becomes
                                    // KONSEINO and element 1 becomes ID, and SYUMOKUNO ties the
                                    // row to the new event. For example, an entry {3, 7} for new
                                    // event 41 inserts KONSEINO 3, SYUMOKUNO 41 and ID 7.
                                    foreach (object[] items in HimodukiChecks)
                                    {
                                        SQL_INS0102Parameters systemSyumokuAplicationParams = new SQL_INS0102Parameters()
                                        {
                                            KONSEINO = Convert.ToInt32(items[0]),
                                            SYUMOKUNO = syumokuMasterParams.SYUMOKUNO,
                                            ID = Convert.ToInt32(items[1])
                                        };
                                        MasterMaintenance.ExecuteSQL_INS0102(systemSyumokuAplicationParams);
                                    }
                                }
                                #endregion
                                #region SYSTEM_SYUMOKUAPLICATIONリストにトラック種目区分を登録する場合

                                else if (((syumokuKubun == (int)((GenericCodeValue)AthleticEventMap.GetValue("TrackWithLap")).Code) ||
                                    (syumokuKubun == (int)((GenericCodeValue)AthleticEventMap.GetValue("TrackLapSeparate")).Code) ||
                                    (syumokuKubun == (int)((GenericCodeValue)AthleticEventMap.GetValue("RoadRace")).Code) ||
                                    (syumokuKubun == (int)((GenericCodeValue)AthleticEventMap.GetValue("WalkingRace")).Code) ||
                                    (syumokuKubun == (int)((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)) && (HimodukiChecks != null))
                                {
                                    // Reached for the five kinds TrackWithLap, TrackLapSeparate,
                                    // RoadRace, WalkingRace and LongRelayRace. Here element 0 of
                                    // each entry becomes LAPNO instead of KONSEINO, and element 1
                                    // still becomes ID. Any other kind code inserts no link rows.
                                    foreach (object[] items in HimodukiChecks)
                                    {
                                        SQL_INS0103Parameters systemSyumokuApricationParams = new SQL_INS0103Parameters()
                                        {
                                            LAPNO = Convert.ToInt32(items[0]),
                                            SYUMOKUNO = syumokuMasterParams.SYUMOKUNO,
                                            ID = Convert.ToInt32(items[1])

                                        };
                                        MasterMaintenance.ExecuteSQL_INS0103(systemSyumokuApricationParams);
                                    }
                                }
                                #endregion

                                // Leaves the switch and continues to the commit after the if
                                // chain.
                                break;
                            // Returning here exits the using block without Commit and without
                            // refreshing the grid.
                            case DialogResult.Cancel:
                                return;
                        }
                        #endregion
                    }
                    else if (this.masterTab.SelectedIndex == 4)
                    {
                        #region 種別

                        // Classifications follow the same pattern: capture the count, open
                        // CM00500, and insert one row on OK.
                        gridBeforeCount = classificationDataGridView.Rows.Count;

                        DialogResult dr = PrimaryGears.ShowDialog("CM00500");
                        switch (dr)
                        {
                            case DialogResult.OK:

                                SharedData sharedData = PrimaryGears.GetSharedData("CM00500");

                                // PRINTNO comes from SEL0108 and SYUBETUNO from SEL0107, each as
                                // the first row's value plus one.
                                int printno = MasterMaintenance.ExecuteSQL_SEL0108().Items[0].PRINTNO + 1;
                                int syubetuno = MasterMaintenance.ExecuteSQL_SEL0107().Items[0].SYUBETUNO + 1;
                                string syubetuMei = Convert.ToString(sharedData.Volatilly["SYUBETUNAME"]);
                                string syubetuKana = Convert.ToString(sharedData.Volatilly["SYUBETUKANA"]);

                                SQL_INS0104Parameters newRecord = new SQL_INS0104Parameters()
                                {
                                    PRINTNO = printno,
                                    SYUBETUNO = syubetuno,
                                    SYUBETUMEI = syubetuMei,
                                    SYUBETUKANA = syubetuKana
                                };

                                MasterMaintenance.ExecuteSQL_INS0104(newRecord);

                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                        #endregion

                    }
                    else if (this.masterTab.SelectedIndex == 5)
                    {
                        #region コメント

                        // Comments follow the same pattern with CM00600 and a single insert on OK.
                        gridBeforeCount = commentDataGridView.Rows.Count;

                        DialogResult dr = PrimaryGears.ShowDialog("CM00600");
                        switch (dr)
                        {
                            case DialogResult.OK:

                                SharedData sharedData = PrimaryGears.GetSharedData("CM00600");

                                // SEL0119 supplies PRINTNO and SEL0118 supplies COMMENTNO, each
                                // incremented by one. For example, 4 and 9 give 5 and 10.
                                int printno = MasterMaintenance.ExecuteSQL_SEL0119().Items[0].PRINTNO + 1;
                                int commentno = MasterMaintenance.ExecuteSQL_SEL0118().Items[0].COMMENTNO + 1;
                                // GROUPNO is kept as a string for BUNRUI, while UTIWAKEFLG is
                                // converted to an int for UTIWAKE.
                                string bunrui = Convert.ToString(sharedData.Volatilly["GROUPNO"]);
                                int utiwake = Convert.ToInt32(sharedData.Volatilly["UTIWAKEFLG"]);
                                string commentRyaku = Convert.ToString(sharedData.Volatilly["RYAKU"]);
                                string commentMei = Convert.ToString(sharedData.Volatilly["IMI"]);

                                SQL_INS0107Parameters newRecord = new SQL_INS0107Parameters()
                                    {
                                        PRINTNO = printno,
                                        COMMENTNO = commentno,
                                        BUNRUI = bunrui,
                                        UTIWAKE = utiwake,
                                        COMMENTRYAKU = commentRyaku,
                                        COMMENTMEI = commentMei
                                    };

                                MasterMaintenance.ExecuteSQL_INS0107(newRecord);

                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                        #endregion
                    }
                    else if (this.masterTab.SelectedIndex == 6)
                    {
                        #region 所属地区

                        // Areas use CM00700 and can write up to two rows on OK.
                        gridBeforeCount = positionGroundDataGridView.Rows.Count;

                        DialogResult dr = PrimaryGears.ShowDialog("CM00700");
                        switch (dr)
                        {
                            case DialogResult.OK:

                                SharedData sharedData = PrimaryGears.GetSharedData("CM00700");

                                // Area numbers come from SEL010b for PRINTNO and SEL010a for
                                // SYOZOKUTINO, each as the first row's value plus one.
                                int printno = MasterMaintenance.ExecuteSQL_SEL010b().Items[0].PRINTNO + 1;
                                int syozokutino = MasterMaintenance.ExecuteSQL_SEL010a().Items[0].SYOZOKUTINO + 1;
                                string syozokutiMei = Convert.ToString(sharedData.Volatilly["SYOZOKUTINAME"]);
                                string syozokutiKana = Convert.ToString(sharedData.Volatilly["SYOZOKUTIKANA"]);

                                SQL_INS0105Parameters syozokutiProperty = new SQL_INS0105Parameters()
                                    {
                                        PRINTNO = printno,
                                        SYOZOKUTINO = syozokutino,
                                        SYOZOKUTIMEI = syozokutiMei,
                                        SYOZOKUTIKANA = syozokutiKana
                                    };

                                MasterMaintenance.ExecuteSQL_INS0105(syozokutiProperty);

                                // The English area name is read only after the main area row has
                                // been inserted. An empty value skips the second insert.
                                string syozokutiEng = Convert.ToString(sharedData.Volatilly["SYOZOKUTIENG"]);

                                if (!string.IsNullOrEmpty(syozokutiEng))
                                {
                                    // Takes SYOZOKUTINO from the main row's parameters so both
                                    // rows share one number. Unlike the event extension, there is
                                    // no abbreviation field here.
                                    SQL_INS0109Parameters syozokuEngProperty = new SQL_INS0109Parameters()
                                    {
                                        SYOZOKUTINO = syozokutiProperty.SYOZOKUTINO,
                                        SYOZOKUTIMEI_E = syozokutiEng,
                                        EXTEND1 = 0,
                                        EXTEND2 = 0,
                                        EXTEND3 = 0,
                                        EXTEND4 = 0,
                                        EXTEND5 = 0,
                                        EXTEND6 = 0,
                                        EXTEND7 = string.Empty,
                                        EXTEND8 = string.Empty,
                                        EXTEND9 = string.Empty
                                    };

                                    MasterMaintenance.ExecuteSQL_INS0109(syozokuEngProperty);
                                }
                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                        #endregion
                    }
                    else if (this.masterTab.SelectedIndex == 0)
                    {
                        #region ラップ区分

                        // Tabs 0, 1 and 2 all insert through INS0106 and differ only in KUBUNFLG,
                        // taken from the LapKinds group (Lap, Gateway, Section), and in their
                        // dialog keys.
                        gridBeforeCount = lapDataGridView.Rows.Count;

                        DialogResult dr = PrimaryGears.ShowDialog("CM04600");
                        switch (dr)
                        {

                            case DialogResult.OK:
                                SharedData sharedData = PrimaryGears.GetSharedData("CM04600");

                                // The kind code is set on the select parameters first, so the same
                                // value both filters SEL010d and is copied into KUBUNFLG of the
                                // new row.
                                SQL_SEL010dParameters getParams = new SQL_SEL010dParameters()
                                    {
                                        KUBUNFLG = GenericCodeMap.GroupOf("LapKinds")["Lap"].Code
                                    };

                                // PRINTNO comes from SEL010d run with this kind's code, while
                                // LAPNO comes from SEL010c with no kind parameter, so all three
                                // lap-type tabs take LAPNO from the same query. For example,
                                // SEL010d returning 5 and SEL010c returning 20 give PRINTNO 6 and
                                // LAPNO 21.
                                int printno = MasterMaintenance.ExecuteSQL_SEL010d(getParams).Items[0].PRINTNO + 1;
                                int lapno = MasterMaintenance.ExecuteSQL_SEL010c().Items[0].LAPNO + 1;
                                string lapMei = Convert.ToString(sharedData.Volatilly["LAPNAME"]);
                                string lapKana = Convert.ToString(sharedData.Volatilly["LAPKANA"]);
                                string biko = Convert.ToString(sharedData.Volatilly["BIKO"]);

                                SQL_INS0106Parameters newRecord = new SQL_INS0106Parameters()
                                    {
                                        PRINTNO = printno,
                                        LAPNO = lapno,
                                        KUBUNFLG = getParams.KUBUNFLG,
                                        LAPMEI = lapMei,
                                        LAPKANA = lapKana,
                                        BIKOU = biko
                                    };

                                MasterMaintenance.ExecuteSQL_INS0106(newRecord);

                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                        #endregion
                    }
                    else if (this.masterTab.SelectedIndex == 1)
                    {
                        #region ゲート区間

                        // This branch reuses the lap logic with the Gateway code, and reads the
                        // name and kana from the KUKANNAME and KUKANKANA keys.
                        gridBeforeCount = gatewayDataGridView.Rows.Count;

                        DialogResult dr = PrimaryGears.ShowDialog("CM04700");
                        switch (dr)
                        {
                            case DialogResult.OK:

                                SharedData sharedData = PrimaryGears.GetSharedData("CM04700");

                                SQL_SEL010dParameters getParams = new SQL_SEL010dParameters()
                                    {
                                        KUBUNFLG = GenericCodeMap.GroupOf("LapKinds")["Gateway"].Code
                                    };

                                // The same numbering applies: PRINTNO is counted within the
                                // Gateway kind, and LAPNO comes from SEL010c, which is shared with
                                // the other two lap-type tabs.
                                int printno = MasterMaintenance.ExecuteSQL_SEL010d(getParams).Items[0].PRINTNO + 1;
                                int lapno = MasterMaintenance.ExecuteSQL_SEL010c().Items[0].LAPNO + 1;
                                string lapMei = Convert.ToString(sharedData.Volatilly["KUKANNAME"]);
                                string lapKana = Convert.ToString(sharedData.Volatilly["KUKANKANA"]);
                                string biko = Convert.ToString(sharedData.Volatilly["BIKO"]);

                                SQL_INS0106Parameters newRecord = new SQL_INS0106Parameters()
                                    {
                                        PRINTNO = printno,
                                        LAPNO = lapno,
                                        KUBUNFLG = getParams.KUBUNFLG,
                                        LAPMEI = lapMei,
                                        LAPKANA = lapKana,
                                        BIKOU = biko

                                    };

                                MasterMaintenance.ExecuteSQL_INS0106(newRecord);

                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                        #endregion
                    }
                    else if (this.masterTab.SelectedIndex == 2)
                    {
                        #region 関門区間

                        // The tab-2 branch repeats the lap logic with the Section code and the
                        // KANMONNAME and KANMONKANA keys.
                        gridBeforeCount = sectionDataGridView.Rows.Count;

                        DialogResult dr = PrimaryGears.ShowDialog("CM04800");
                        switch (dr)
                        {
                            case DialogResult.OK:

                                SharedData sharedData = PrimaryGears.GetSharedData("CM04800");

                                SQL_SEL010dParameters getParams = new SQL_SEL010dParameters()
                                    {
                                        KUBUNFLG = GenericCodeMap.GroupOf("LapKinds")["Section"].Code
                                    };

                                int printno = MasterMaintenance.ExecuteSQL_SEL010d(getParams).Items[0].PRINTNO + 1;
                                int lapno = MasterMaintenance.ExecuteSQL_SEL010c().Items[0].LAPNO + 1;
                                string lapMei = Convert.ToString(sharedData.Volatilly["KANMONNAME"]);
                                string lapKana = Convert.ToString(sharedData.Volatilly["KANMONKANA"]);
                                string biko = Convert.ToString(sharedData.Volatilly["BIKO"]);

                                SQL_INS0106Parameters newRecord = new SQL_INS0106Parameters()
                                {
                                    PRINTNO = printno,
                                    LAPNO = lapno,
                                    KUBUNFLG = getParams.KUBUNFLG,
                                    LAPMEI = lapMei,
                                    LAPKANA = lapKana,
                                    BIKOU = biko

                                };

                                // Writes to the same INS0106 table as tabs 0 and 1; only KUBUNFLG
                                // tells the rows apart.
                                MasterMaintenance.ExecuteSQL_INS0106(newRecord);
                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                        #endregion
                    }

                    // Reached after OK in any branch, after a result other than OK or Cancel, or
                    // when no branch matched. It commits whatever inserts ran in this scope.
                    DataAccessClient.Commit();
                }

                // Runs outside the transaction block, after the commit, with the grid's row count
                // from before the insert (or -1 when no tab matched).
                UpdateScreenGrid(gridBeforeCount);
            }
            catch (Exception ep)
            {
                // Only the exception message is passed on, with TraceType.onlyDisplay. The method
                // then returns normally, so a failed insert never reaches UpdateScreenGrid.
                LogSender.SendTraceLog(TraceType.onlyDisplay, ep.Message);
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
