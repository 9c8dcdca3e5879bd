/*
 * Handles the button, key and radio events of the grouping page. OnClickButtonPlus loads the
 * previous round's entrants and round settings, passes them to the CM02000 dialog under the shared
 * key "DATA", and on OK rebuilds m_List with cleared groups and lanes and sets the grouping state
 * to Advance. OnClickButtonAllDelete either clears assignments in memory or, once grouping is
 * CompletedAll, deletes the stored grouping records in a transaction and reloads the entrants. The
 * display radio handler recomputes the page count, current page and shown group numbers for one,
 * two or four groups per page. Every handler logs exceptions to the trace log instead of
 * rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.UtilityEfml;
using DataAccess = MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MissionAssistant = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 組分け画面
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 設定ボタンクリック
        /// </summary>
        private void OnClickButtonPlus()
        {

            try
            {
                //予選ラウンドの場合、さらに予備の組み合わせを作成する事は出来ない。
                if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("FirstPreliminary").Code ||
                    m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code ||
                    m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace2").Code)
                {
                    // These three round codes end the handler silently, before any query or
                    // dialog.
                    return;
                }

                // The loop stops at the first group that blocks regrouping. Only element 1 of each
                // entry is compared.
                for (int i = 0; i < m_KumiKyogiFlgList.Count; i++)
                {
                    int[] kumiKyougiFlgList = m_KumiKyogiFlgList[i];
                    // A group blocks only when both tests hold: its state is not Incomplete and
                    // IsResultAri(i) is true.
                    if (kumiKyougiFlgList[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code && IsResultAri(i))
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG00", "競技結果が入力されています");
                        return;
                    }
                }

                //非表示の「完了」クリックで、確定までしている状況
                if (m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code ||
                    m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code)
                {
                    // The question appears only for CompletedAll or Advance. Only a Cancel answer
                    // stops the handler.
                    if (PrimaryGears.ShowCriticalQuestion("CM01700_MSG00", "既に進出者は確定しています。\r\n修正しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // 出場者取得ＳＱＬ実行
                SQL_SEL0310Parameters par1 = new SQL_SEL0310Parameters();
                par1.TAIKAINO = m_TaikaiNo;
                par1.KYOGINO = m_Data.KYOGINO;
                par1.SUBNO = m_Data.SUBNO;
                // The entrants come from the previous round (PREROUNDNO), because they are the
                // pool that CM02000 regroups for the current round.
                par1.ROUNDNO = m_Data.PREROUNDNO;
                SQL_SEL0310 sql1 = ProgramOrganization.ExecuteSQL_SEL0310(par1);

                List<CM01700DataUnitEX> CM02000_CM01700List = new List<CM01700DataUnitEX>();

                // 競技結果、順位、＋着差に初期値セット
                foreach (SQL_SEL0310Unit unit in sql1)
                {
                    CM01700DataUnitEX CM02000_CM01700Unit = new CM01700DataUnitEX(unit);

                    // Fields holding MinValue are set to 0 before the list reaches CM02000. The
                    // cast reads and writes KIROKU as declared on CM01700DataUnit.
                    if (((CM01700DataUnit)CM02000_CM01700Unit).KIROKU == decimal.MinValue)
                    {
                        ((CM01700DataUnit)CM02000_CM01700Unit).KIROKU = 0;
                    }

                    // The same replacement applies to JYUNI and PLUS: int.MinValue becomes 0.
                    if (CM02000_CM01700Unit.JYUNI == int.MinValue)
                    {
                        CM02000_CM01700Unit.JYUNI = 0;
                    }

                    if (CM02000_CM01700Unit.PLUS == int.MinValue)
                    {
                        CM02000_CM01700Unit.PLUS = 0;
                    }

                    CM02000_CM01700List.Add(CM02000_CM01700Unit);
                }

                SQL_SEL0322 sql2;
                SQL_SEL0322Parameters par2 = new SQL_SEL0322Parameters();
                par2.TAIKAINO = m_TaikaiNo;
                par2.KYOGINO = m_Data.KYOGINO;
                par2.SUBNO = m_Data.SUBNO;
                par2.ROUNDNO = m_Data.PREROUNDNO;
                sql2 = ProgramOrganization.ExecuteSQL_SEL0322(par2);

                // Items[0] is read below, so an empty result stops the handler here with a
                // warning.
                if (sql2.Items.Length <= 0)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG00", "前ラウンド情報の取得に失敗しました");
                    return;
                }


                // 共有データ設定
                SharedData sharedData = PrimaryGears.GetSharedData("CM02000");

                // The bundle carries both the current ROUNDNO and PREROUNDNO, along with names and
                // kinds taken from m_Data.
                CM01700AndCM02000Data data = new CM01700AndCM02000Data();
                data.KYOGIKAIMEI = m_TaikaiMei;
                data.LIST = CM02000_CM01700List;
                data.KYOGINO = m_Data.KYOGINO;
                data.KYOGIMEI = m_Data.KYOGIMEI;
                data.SUBNO = m_Data.SUBNO;
                data.SYUMOKUKUBUN = m_Data.SYUMOKUKUBUN;
                data.KIROKUKUBUN = m_Data.KIROKUKUBUN;
                data.ROUNDNO = m_Data.ROUNDNO;
                data.ROUNDMEI = m_Data.ROUNDMEI;
                data.PREROUNDNO = m_Data.PREROUNDNO;

                // 組数
                data.KUMISU = sql2.Items[0].KUMISUU == int.MinValue ? 0 : sql2.Items[0].KUMISUU;
                // Only the first row of SEL0322 is used, and each field's MinValue becomes 0.
                data.TYAKUDORI = sql2.Items[0].TYAKUDORI == int.MinValue ? 0 : sql2.Items[0].TYAKUDORI;
                data.PLUS = sql2.Items[0].PLUS == int.MinValue ? 0 : sql2.Items[0].PLUS;
                data.TUKAKIROKU = sql2.Items[0].TUKAKIROKU == decimal.MinValue ? 0 : sql2.Items[0].TUKAKIROKU;

                // The OK branch reads the same "DATA" key from CM02000's shared data, so whatever
                // the dialog leaves there is the result.
                sharedData.Volatilly.SetValue("DATA", data);

                DialogResult resultCM02000 = PrimaryGears.ShowDialog("CM02000");

                switch (resultCM02000)
                {
                    case DialogResult.OK:
                        SharedData sharedDataResult = PrimaryGears.GetSharedData("CM02000");
                        // The 'as' cast yields null if the dialog stored a different type, which
                        // leads to the MSG12 error.
                        CM01700AndCM02000Data resultData = sharedDataResult.Volatilly["DATA"] as CM01700AndCM02000Data;
                        if (resultData != null)
                        {
                            if (resultData.LIST != null)
                            {
                                // データの取得
                                if (this.m_List != null)
                                {
                                    // The list is cleared in place rather than replaced whenever
                                    // it already exists.
                                    this.m_List.Clear();
                                }
                                else
                                {
                                    this.m_List = new List<CM01700DataUnit>();
                                }

                                // 組分け後の予備の組並びになる訳なので、クリアしておく
                                foreach (CM01700DataUnitEX unit in resultData.LIST)
                                {
                                    ((CM01700DataUnit)unit).KUMI = 0;
                                    ((CM01700DataUnit)unit).LANE = 0;

                                    this.m_List.Add(unit);
                                }

                                // 組分けデータグリッドビューをクリアする
                                foreach (DataGridView dgridView in m_DataGridViewList)
                                {
                                    // The grids are emptied so that old placements do not stay
                                    // visible before SetPanel redraws them.
                                    dgridView.Rows.Clear();
                                }

                                // 組分けフラグ更新
                                UpdateKumiwakeFlg(GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code);
                                // The in-memory flag is kept equal to the value just stored, so
                                // the checks in this handler and in OnClickButtonAllDelete see
                                // Advance.
                                m_Data.KUMIWAKEFLG = GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code;

                                SetPanel();
                            }
                            else
                            {
                                PrimaryGears.ShowError("CM01700_MSG11", "不正なデータを受け取ったため処理を終了します");
                                return;
                            }
                        }
                        else
                        {
                            PrimaryGears.ShowError("CM01700_MSG12", "不正なデータを受け取ったため処理を終了します");
                            return;
                        }

                        break;
                    // Cancel, and any result other than OK, leave the list, grids and flags
                    // unchanged.
                    case DialogResult.Cancel:
                        break;
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 組分け全削除クリック
        /// </summary>
        private void OnClickButtonAllDelete()
        {
            try
            {
                // There are two paths. When the flag is not CompletedAll, only the in-memory KUMI
                // and LANE are reset and nothing is deleted here. When it is CompletedAll, the
                // handler checks for results, asks for confirmation, and deletes the stored data.
                if (m_Data.KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code )
                {               
                    foreach (CM01700DataUnit info in m_List)
                    {
                        info.KUMI = 0;
                        info.LANE = 0;
                    }
                    // m_DeleteList is emptied on both paths: here, and again after the reload.
                    m_DeleteList.Clear();
                }
                else
                {
                    for (int i = 0; i < m_KumiKyogiFlgList.Count; i++)
                    {
                        int[] kumiKyougiFlgList = m_KumiKyogiFlgList[i];
                        if (kumiKyougiFlgList[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code && IsResultAri(i))
                        {
                            PrimaryGears.ShowWarning("CM01700_MSG00", "競技結果が入力されています");
                            return;
                        }
                    }

                    // 組分け情報の初期化
                    if (PrimaryGears.ShowQuestion("CM01700_MSG10", "組分を削除します\nよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }

                    // Commit is called explicitly after every delete and update. An exception
                    // before it leaves the using block without committing and goes to the catch.
                    using(DataAccess.TransactionScopeHolder scope = DataAccess.TransactionHelper.Scope)
                    {
                        // 組分け情報の初期化
                        if (m_Data.PREROUNDNO <= 0)
                        {
                            // A first round (PREROUNDNO <= 0) goes back to Default, while a later
                            // round goes back to Advance, matching the reload chosen below.
                            UpdateKumiwakeFlg(GenericCodeMap.GroupOf("GroupingState").GetValue("Default").Code);
                        }
                        else
                        {
                            UpdateKumiwakeFlg(GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code);
                        }

                        // 全削除
                        //【テーブル】L5組種目起動情報
                        DataAccess.ProgramOrganization.ExecuteSQL_DEL0309(new SQL_DEL0309Parameters()
                        {
                            TAIKAINO = m_TaikaiNo,
                            KYOGINO = m_Data.KYOGINO,
                            SUBNO = m_Data.SUBNO,
                            ROUNDNO = m_Data.ROUNDNO
                        });
                        //【テーブル】L5組レーン情報
                        DataAccess.ProgramOrganization.ExecuteSQL_DEL030a(new SQL_DEL030aParameters()
                        {
                            TAIKAINO = m_TaikaiNo,
                            KYOGINO = m_Data.KYOGINO,
                            SUBNO = m_Data.SUBNO,
                            ROUNDNO = m_Data.ROUNDNO
                        });
                        //【テーブル】L5組情報
                        DataAccess.ProgramOrganization.ExecuteSQL_DEL030c(new SQL_DEL030cParameters()
                        {
                            TAIKAINO = m_TaikaiNo,
                            KYOGINO = m_Data.KYOGINO,
                            SUBNO = m_Data.SUBNO,
                            ROUNDNO = m_Data.ROUNDNO
                        });
                        // 【テーブル】L5出発確認
                        if (ExistsTable(CS_TBL_SHUPPATSU_KAKUNIN))
                        {
                            // The deletion runs only when ExistsTable reports that the table
                            // exists, so databases without it still clear the other tables.
                            DataAccess.ProgramOrganization.ExecuteSQL_DEL019b(new SQL_DEL019bParameters()
                            {
                                TAIKAINO = m_TaikaiNo,
                                KYOGINO = m_Data.KYOGINO,
                                SUBNO = m_Data.SUBNO,
                                ROUNDNO = m_Data.ROUNDNO
                            });
                        }
                        //【テーブル】L5記録
                        DataAccess.ProgramOrganization.ExecuteSQL_DEL0305(new SQL_DEL0305Parameters()
                        {
                            TAIKAINO = m_TaikaiNo,
                            KYOGINO = m_Data.KYOGINO,
                            SUBNO = m_Data.SUBNO,
                            ROUNDNO = m_Data.ROUNDNO
                        });

                        // 組分けが変更される可能性があるため、新検録の検録フラグクリア
                        for (int i = 1; i <= m_Data.KUMISU; i++)
                        {
                            // One update runs per group number from 1 to KUMISU. For KUMISU = 3,
                            // KUMINO is 1, 2 and 3.
                            DataAccess.RollCall.ExecuteSQL_UPD0407(new SQL_UPD0407Parameters()
                            {
                                TAIKAINO = m_TaikaiNo,
                                KYOGINO = m_Data.KYOGINO,
                                SUBNO = m_Data.SUBNO,
                                ROUNDNO = m_Data.ROUNDNO,
                                KUMINO = i,
                                ROLLCALLFLG = GenericCodeMap.GroupOf("RollCallState").GetValue("Default").Code,
                            });
                        }

                        // The commit happens before reloading the entrant list.
                        DataAccess.DataAccessClient.Commit();

                        if (m_Data.PREROUNDNO <= 0)
                        {
                            // A first round reloads the entry list, and later rounds reload the
                            // fixed advancers.
                            GetEntryKyogisyaList();
                        }
                        else
                        {
                            GetAdvanceFixedKyogisyaList();
                        }

                        m_DeleteList.Clear();
                    }

                    // The index request is made only on the CompletedAll path, after the
                    // transaction block has closed.
                    MissionAssistant.ExtraImage.ExtraImageRecorder.RequestToCreateMHtmlIndex(MissionAssistant.ExtraImage.RequestType.GroupingList);
                }

                // The grid redraw runs on both paths.
                SetKumiwakeDataGridViewFor1940();

                return;

            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// テキストボックスのキーダウン処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント引数</param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    // Enter moves focus along two chains. The first goes from start lane to lane
                    // count to the lane combo and then the grouping button. The second goes from
                    // source group to source lane to target group to target lane, and then back to
                    // source group.
                    if (sender.Equals(inputStartLane))
                    {
                        inputLaneNum.Focus();
                        inputLaneNum.SelectAll();
                    }
                    else if (sender.Equals(inputLaneNum))
                    {
                        inputComboLane.Focus();
                    }
                    else if (sender.Equals(inputComboLane))
                    {
                        buttonKumiwake.Focus();
                    }
                    else if (sender.Equals(inputFromKumi))
                    {
                        // SelectAll lets the next keystroke replace the old value. The combo and
                        // the button get no SelectAll.
                        inputFromLane.Focus();
                        inputFromLane.SelectAll();
                    }
                    else if (sender.Equals(inputFromLane))
                    {
                        inputToKumi.Focus();
                        inputToKumi.SelectAll();
                    }
                    else if (sender.Equals(inputToKumi))
                    {
                        inputToLane.Focus();
                        inputToLane.SelectAll();
                    }
                    else if (sender.Equals(inputToLane))
                    {
                        inputFromKumi.Focus();
                        inputFromKumi.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 入力用テキストボックスキー入力処理
        /// </summary>
        /// <remarks>
        /// エンターキーの押下を無視
        /// </remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">キーイベントのデータ</param>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Marking the carriage return handled stops the text box from processing the Enter
                // key press. The focus changes are done in OnKeyDown.
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// ページ移動ボタンクリック
        /// </summary>
        private void OnClickButtonPage(object sender, EventArgs e)
        {
            try
            {
                // The cast requires the sender to be a Button. Any other sender throws and is
                // logged.
                MovePageMain((Button)sender);
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// （ラジオボタン）人・県切替処理
        /// </summary>
        private void OnCheckedChangedDivisionDisplay(object sender, EventArgs e)
        {
            try
            {
                // Each mode shows its panel, switches the Syozoku or Syozokuti column on its
                // grids, and sets m_PageSum and m_PageNow from KUMISU and m_CurrentTopKumi.
                if (radio1Men.Checked == true)
                {
                    panel1Men.Visible = true;
                    panel2Men.Visible = false;
                    panel4Men.Visible = false;

                    // If neither column radio is checked, the column visibility is left as it was.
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

                    // 1組ページの場合は、組ごとの連続組データがあり、カレント組番の組からページを表示すればいいので
                    // 組数=ページ数
                    m_PageSum = m_Data.KUMISU;

                    // １組ページの場合は、カレント組番がページ目
                    m_PageNow = m_CurrentTopKumi;
                }
                else if (radio2Men.Checked == true)
                {
                    panel1Men.Visible = false;
                    panel2Men.Visible = true;
                    panel4Men.Visible = false;

                    // ２組ページの場合は、ページ数は全組数の半分と後の扱い
                    m_PageSum = m_Data.KUMISU / 2 + ((m_CurrentTopKumi % 2 != 0) ? 0 : 1);
                    // For two groups per page with KUMISU = 5: a top group of 1 gives 2 + 0 + 1 =
                    // 3 pages (1-2, 3-4, 5), while a top group of 2 gives 2 + 1 + 1 = 4.
                    if (m_Data.KUMISU % 2 > 0)
                    {
                        m_PageSum++;
                    }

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

                    // 2組のページの場合は、カレント組番の組２つが同時にページで表示される
                    int quotient = m_CurrentTopKumi / 2;
                    int remainder = m_CurrentTopKumi % 2;

                    // A top group of 0 shows the error and leaves m_PageNow unchanged. A top group
                    // of 1 gives page 1. Odd values from 3 give quotient + 1, so 5 gives 3. Even
                    // values give quotient + 1, so 2 gives 2 and 4 gives 3.
                    if (quotient == 0 && remainder == 0)
                    {
                        PrimaryGears.ShowError("CM01700_MSG06", "ページ数が不正なため正常に表示できません");
                    }
                    else if (quotient == 0 && remainder > 0)
                    {
                        m_PageNow = 1;
                    }
                    else if (quotient > 0 && remainder > 0)
                    {
                        m_PageNow = quotient + remainder;
                    }
                    else if (quotient > 0 && remainder == 0)
                    {
                        m_PageNow = quotient + 1;
                    }
                }
                else if (radio4Men.Checked == true)
                {
                    panel1Men.Visible = false;
                    panel2Men.Visible = false;
                    panel4Men.Visible = true;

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

                    // ４組ページの場合は、ページ数は全組数÷４（カレント組番が４組の区切りでなければ＋１）
                    m_PageSum = m_Data.KUMISU / 4 + (((m_CurrentTopKumi - 1) % 4 == 0) ? 0 : 1);

                    // 4組のページの場合は、カレント組番の組から４つが同時にページで表示される
                    int quotient = m_CurrentTopKumi / 4;
                    // For four groups per page, m_PageSum is KUMISU / 4, plus 1 unless (top - 1)
                    // is a multiple of 4. With KUMISU = 8, a top group of 1 gives 2 pages and a
                    // top group of 3 gives 3.
                    int remainder = m_CurrentTopKumi % 4;

                    // A top group of 1 gives page 1, and 2 or 3 give page 2. From 4 upward, a
                    // nonzero remainder gives quotient + remainder (5 gives 2, 6 gives 3), and a
                    // zero remainder gives quotient + 1 (4 gives 2, 8 gives 3).
                    if (quotient == 0 && remainder == 0)
                    {
                        PrimaryGears.ShowError("CM01700_MSG06", "ページ数が不正なため正常に表示できません");
                    }
                    else if (quotient == 0 && remainder == 1)
                    {
                        m_PageNow = 1;
                    }
                    else if (quotient == 0 && remainder > 1)
                    {
                        m_PageNow = 2;
                    }
                    else if (quotient > 0 && remainder > 0)
                    {
                        m_PageNow = quotient + remainder;
                    }
                    else if (quotient > 0 && remainder == 0)
                    {
                        m_PageNow = quotient + 1;
                    }

                    // 組数4つ以下の場合でも、予選は補欠表示があるで、総組数が４以下でもページサム２
                    if (m_Data.KUMISU < 4 && m_CurrentTopKumi > 1)
                    {
                        // With KUMISU = 3 and a top group of 2, the formula gives 0 + 1 = 1, which
                        // is raised to 2 here.
                        m_PageSum = 2;
                    }

                    // 組数０でも、ページは０で扱わない様にする
                    if (m_PageSum == 0)
                    {
                        // With KUMISU = 2 and a top group of 1, the formula gives 0 + 0 = 0, which
                        // becomes 1.
                        m_PageSum = 1;
                    }
                }

                // The list is rebuilt as GetSplit() consecutive numbers from the top group. With a
                // top group of 3 and GetSplit() = 2, it is 3 and 4.
                m_KumiNoList.Clear();
                for (int i = 1; i <= GetSplit(); i++)
                {
                    m_KumiNoList.Add(m_CurrentTopKumi + i - 1);
                }


                // 一覧ダブルクリック時、組数の表示を切り替えてもグリッドビューを参照できるようにする
                if (radio1Men.Checked == true)
                {
                    // The last double-clicked group is matched against the group numbers in the
                    // visible text boxes, and the first match gives the grid. Text that
                    // Convert.ToInt32 cannot parse throws and is logged, and the grid redraw below
                    // is then skipped.
                    if (m_LastDoubleClickKumi == Convert.ToInt32(textBox1_1.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView1_1;
                    }
                    else
                    {
                        m_LastDoubleClickGrid = null;
                    }
                }
                else if (radio2Men.Checked == true)
                {
                    if (m_LastDoubleClickKumi == Convert.ToInt32(textBox2_1.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView2_1;
                    }
                    else if (m_LastDoubleClickKumi == Convert.ToInt32(textBox2_2.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView2_2;
                    }
                    else
                    {
                        m_LastDoubleClickGrid = null;
                    }
                }
                else if (radio4Men.Checked == true)
                {
                    if (m_LastDoubleClickKumi == Convert.ToInt32(textBox4_1.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView4_1;
                    }
                    else if (m_LastDoubleClickKumi == Convert.ToInt32(textBox4_2.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView4_2;
                    }
                    else if (m_LastDoubleClickKumi == Convert.ToInt32(textBox4_3.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView4_3;
                    }
                    else if (m_LastDoubleClickKumi == Convert.ToInt32(textBox4_4.Text))
                    {
                        m_LastDoubleClickGrid = dataGridView4_4;
                    }
                    else
                    {
                        m_LastDoubleClickGrid = null;
                    }
                }

                // 専用データグリッドビュー表示
                SetKumiwakeDataGridViewFor1940();


            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 印刷ボタンクリック
        /// </summary>
        private void OnClickButtonPrint()
        {
            try
            {
                bool reprint = false;
                bool revision = false;


                // The CM01900 dialog comes first. Cancel ends the handler. Any result other than
                // OK or Cancel prints with both flags false.
                DialogResult reprintResult = PrimaryGears.ShowDialog("CM01900");
                
                switch (reprintResult)
                {
                    case DialogResult.OK:
                        SharedData reprintSharedData = PrimaryGears.GetSharedData("CM01900");
                        // Each value counts as true only when it converts to 1, so 0 or 2 count as
                        // false.
                        int intReprint = Convert.ToInt32(reprintSharedData.Volatilly["REPRINT"]);
                        int intRevision = Convert.ToInt32(reprintSharedData.Volatilly["REVISION"]);

                        reprint = intReprint == 1 ? true : false;
                        revision = intRevision == 1 ? true : false;

                        break;
                    case DialogResult.Cancel:
                        return;
                }

                // リレー競技の場合は別帳票
                if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code ||
                    m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                {
                    // Four reports are possible, chosen by event kind and round: Relay or
                    // LongRelayRace uses the team reports, and PREROUNDNO <= 0 uses the
                    // preliminary variant. For example, a Relay event with PREROUNDNO 0 calls
                    // ChohyoTeamPreliminary.
                    if (m_Data.PREROUNDNO <= 0)
                    {
                        ChohyoTeamPreliminary(BaseInfo.prFlgItem.prFlgPrint, revision, reprint);
                    }
                    else
                    {
                        ChohyoTeam(BaseInfo.prFlgItem.prFlgPrint, revision, reprint);
                    }
                }
                else
                {
                    if (m_Data.PREROUNDNO <= 0)
                    {
                        ChohyoPreliminary(BaseInfo.prFlgItem.prFlgPrint, revision, reprint);
                    }
                    else
                    {
                        Chohyo(BaseInfo.prFlgItem.prFlgPrint, revision, reprint);
                    }
                }

    
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Excel出力クリック
        /// </summary>
        private void OnClickButtonExcel()
        {
            try
            {
                bool reprint = false;
                bool revision = false;


                DialogResult reprintResult = PrimaryGears.ShowDialog("CM01900");

                switch (reprintResult)
                {
                    case DialogResult.OK:
                        SharedData reprintSharedData = PrimaryGears.GetSharedData("CM01900");
                        int intReprint = Convert.ToInt32(reprintSharedData.Volatilly["REPRINT"]);
                        int intRevision = Convert.ToInt32(reprintSharedData.Volatilly["REVISION"]);

                        reprint = intReprint == 1 ? true : false;
                        revision = intRevision == 1 ? true : false;

                        break;
                    case DialogResult.Cancel:
                        return;
                }

                // リレー競技の場合は別帳票
                if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code ||
                    m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                {
                    if (m_Data.PREROUNDNO <= 0)
                    {
                        // The flow is the same as OnClickButtonPrint, except that prFlgNon is
                        // passed where printing passes prFlgPrint.
                        ChohyoTeamPreliminary(BaseInfo.prFlgItem.prFlgNon, revision, reprint);
                    }
                    else
                    {
                        ChohyoTeam(BaseInfo.prFlgItem.prFlgNon, revision, reprint);
                    }
                }
                else
                {
                    if (m_Data.PREROUNDNO <= 0)
                    {
                        ChohyoPreliminary(BaseInfo.prFlgItem.prFlgNon, revision, reprint);
                    }
                    else
                    {
                        Chohyo(BaseInfo.prFlgItem.prFlgNon, revision, reprint);
                    }
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
    }
}
