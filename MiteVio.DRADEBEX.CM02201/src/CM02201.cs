/*
 * Runs a dialog for setting a team's running order: the left grid lists candidate athletes, the
 * right grid holds the order, and OK hands back order number plus athlete number. On activation
 * OnPageChanged reads the caller's data under "DATA" and queries the team's athletes, the order
 * already registered for this round (or the previous round's order when none exists) and the
 * orders of earlier rounds, then builds _orderCandidates and _orders from them. Each handler edits
 * one of these two lists and rebuilds the matching grid from it. The handlers use the selected row
 * index as the list index. RefreshOrder must follow every add, removal or swap in _orders so
 * ORDERNO stays 1-based by position.
 */
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM02201
{
    [PageDefinition(PageType.Dialog, "CM02201")]
    public partial class CM02201 : Form, IPage
    {
        /// <summary>
        /// Row height in pixels, the same 41 the designer gives RowTemplate.Height; used as each
        /// row's minimum height so AutoResizeRows can grow wrapped two-line rows but not shrink
        /// them below it, and to reset heights on a divider double-click.
        /// </summary>
        private const int LINE_HEIGHT = 41;

        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        /// <summary>
        /// Input handed in by the calling page under "DATA" on activation; every query and
        /// event-type check reads it, and deactivation sets it back to null.
        /// </summary>
        private CM02200AndCM02201Data _sData = null;
        /// <summary>
        /// Page id of the caller, taken from the activation event; buttonOK_Click writes the result
        /// into that page's shared data.
        /// </summary>
        private string _relativePageId = string.Empty;
        /// <summary>
        /// Lap numbers of the event, one per leg; filled only when the event is a long relay race,
        /// and every read of it sits behind IsLongRelayRace.
        /// </summary>
        private List<int> _lapNoList = null;
        /// <summary>
        /// Backing list for the left grid: row n of leftDataGridView shows element n. Entries are
        /// kept unique by KYOGISYANO.
        /// </summary>
        private List<OrderEntryData> _orderCandidates;
        /// <summary>
        /// Backing list for the right grid in running order; ORDERNO of each entry is its 1-based
        /// position once RefreshOrder has run.
        /// </summary>
        private List<OrderEntryData> _orders;

        public string PageId
        {
            // Same string as the PageDefinition attribute on the class.
            get { return "CM02201"; }
        }

        public string PageName
        {
            get { return "競技者追加"; }
        }

        public Control Control
        {
            // The form itself is the control handed to the host.
            get { return (Control)this; }
        }

        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        /// <summary>
        /// Activation loads both lists from the database and draws both grids; deactivation clears
        /// the grids, the search box and the caller data. Other events are ignored.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent == PageHostEvent.PageActivated)
            {
                _relativePageId = e.RelativePageId;
                // If the caller stored nothing of this type under "DATA", the cast yields null and
                // the next line throws.
                _sData = e.SharedData.Volatilly["DATA"] as CM02200AndCM02201Data;

                // Relay and long relay race show the same columns: number, name and team visible,
                // gender/grade and affiliation hidden. For any other event type the visibility is
                // left as it currently is.
                if (_sData.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code) // リレー
                {
                    // 画面左
                    leftDataGridView.Columns["left_number"].Visible = true;
                    leftDataGridView.Columns["left_kana_teammei"].Visible = true;
                    leftDataGridView.Columns["left_kana_kyogisyamei"].Visible = true;
                    leftDataGridView.Columns["left_seibetu_gakunen"].Visible = false;
                    leftDataGridView.Columns["left_syozoku"].Visible = false;
                    // 画面右
                    rightDataGridView.Columns["right_order"].Visible = true;
                    rightDataGridView.Columns["right_number"].Visible = true;
                    rightDataGridView.Columns["right_kana_teammei"].Visible = true;
                    rightDataGridView.Columns["right_kana_kyogisyamei"].Visible = true;
                    rightDataGridView.Columns["right_seibetu_gakunen"].Visible = false;
                    rightDataGridView.Columns["right_syozoku"].Visible = false;
                }
                else if (_sData.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code) // 駅伝
                {
                    // 画面左
                    leftDataGridView.Columns["left_number"].Visible = true;
                    leftDataGridView.Columns["left_kana_teammei"].Visible = true;
                    leftDataGridView.Columns["left_kana_kyogisyamei"].Visible = true;
                    leftDataGridView.Columns["left_seibetu_gakunen"].Visible = false;
                    leftDataGridView.Columns["left_syozoku"].Visible = false;
                    // 画面右
                    rightDataGridView.Columns["right_order"].Visible = true;
                    rightDataGridView.Columns["right_number"].Visible = true;
                    rightDataGridView.Columns["right_kana_teammei"].Visible = true;
                    rightDataGridView.Columns["right_kana_kyogisyamei"].Visible = true;
                    rightDataGridView.Columns["right_seibetu_gakunen"].Visible = false;
                    rightDataGridView.Columns["right_syozoku"].Visible = false;

                    // 周回数のリストを取得
                    SQL_SEL040fParameters sqlparam = new SQL_SEL040fParameters();
                    // Only for a long relay race: the count of lap numbers is the number of legs,
                    // which caps adding rows and is checked on OK.
                    sqlparam.SYUMOKUNO = _sData.SYUMOKUNO;
                    SQL_SEL040f result = RollCall.ExecuteSQL_SEL040f(sqlparam);
                    // A fresh list on each such activation, so laps of an earlier event do not
                    // carry over.
                    _lapNoList = new List<int>();
                    foreach (SQL_SEL040fUnit item in result)
                    {
                        _lapNoList.Add(item.LAPNO);
                    }
                }

                // 選手一覧取得
                SQL_SEL0409Parameters itemListSqlParam = new SQL_SEL0409Parameters();
                // All athletes of the team in this meet form the base of the candidate list.
                itemListSqlParam.TAIKAINO = _sData.TAIKAINO;
                itemListSqlParam.TEAMNO = _sData.TEAMNO;
                SQL_SEL0409 itemListSqlResult = RollCall.ExecuteSQL_SEL0409(itemListSqlParam);

                // オーダー登録済み競技者
                SQL_SEL0402Parameters NO02201SqlParam = new SQL_SEL0402Parameters();
                // Order already registered for this exact round, KUMINO and LANE.
                NO02201SqlParam.TAIKAINO = _sData.TAIKAINO;
                NO02201SqlParam.KYOGINO = _sData.KYOGINO;
                NO02201SqlParam.SUBNO = _sData.SUBNO;
                NO02201SqlParam.ROUNDNO = _sData.ROUNDNO;
                NO02201SqlParam.KUMINO = _sData.KUMINO;
                NO02201SqlParam.LANE = _sData.LANE;
                SQL_SEL0402 NO02201SqlResult = RollCall.ExecuteSQL_SEL0402(NO02201SqlParam);

                // ラウンド番号一覧取得
                int[] roundNoList = GetRoundNoList(_sData.ROUNDSUU, _sData.ROUNDNO);

                // When this round has no order yet and is not the first preliminary, seed it from
                // the previous round: roundNoList ends with the current round, so its
                // second-to-last element is the round before. Example with 4 rounds and current
                // Semifinal: the list is FirstPreliminary, Quarterfinal, Semifinal and the
                // Quarterfinal order is loaded.
                if (_sData.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code &&
                    roundNoList.Length > 1 &&
                    NO02201SqlResult.Items.Length == 0)
                {
                    // 前ラウンド情報取得
                    SQL_SEL0420 preRoundInfo = RollCall.ExecuteSQL_SEL0420(
                        new SQL_SEL0420Parameters()
                        {
                            TAIKAINO = _sData.TAIKAINO,
                            KYOGINO = _sData.KYOGINO,
                            SUBNO = _sData.SUBNO,
                            PRE_ROUNDNO = roundNoList[roundNoList.Length - 2].ToString(),
                            TEAMNO = _sData.TEAMNO.ToString()
                        });

                    if (preRoundInfo.Items.Length > 0)
                    {
                        // Only the first SEL0420 row is used for the team's KUMINO and LANE in
                        // that round; the reused parameters now point there and the result
                        // replaces the empty one.
                        NO02201SqlParam.ROUNDNO = roundNoList[roundNoList.Length - 2];
                        NO02201SqlParam.KUMINO = preRoundInfo[0].KUMINO;
                        NO02201SqlParam.LANE = preRoundInfo[0].LANE;
                        NO02201SqlResult = RollCall.ExecuteSQL_SEL0402(NO02201SqlParam);
                    }
                }

                // Both lists are rebuilt from scratch on every activation.
                _orderCandidates = new List<OrderEntryData>();
                _orders = new List<OrderEntryData>();

                // 選手一覧からオーダー入力候補者リストを作成する
                foreach (SQL_SEL0409Unit unit in itemListSqlResult)
                {
                    // The athlete list can hold a KYOGISYANO more than once; only its first row
                    // becomes a candidate.
                    if (_orderCandidates.FindIndex(delegate(OrderEntryData u) { return u.KYOGISYANO == unit.KYOGISYANO; }) == -1)
                    {
                        _orderCandidates.Add(new OrderEntryData(unit));
                    }
                }

                // オーダー登録済み競技者リストを取得する
                foreach (SQL_SEL0402Unit unit in NO02201SqlResult)
                {
                    // Duplicate rows of the registered order are skipped so each athlete appears
                    // once.
                    if (_orders.Exists(delegate(OrderEntryData u)
                            { 
                                return u.KYOGISYANO == unit.KYOGISYANO;
                            }))
                    {
                        continue;
                    }

                    OrderEntryData find;
                    find = _orderCandidates.Find(delegate(OrderEntryData u) { return u.KYOGISYANO == unit.KYOGISYANO; });
                    // An order athlete who is not in the team's athlete list is built from the
                    // order row and marked STATUS 1, shown blue and without a team name; one who
                    // is a candidate is rebuilt from the candidate entry, which carries the team
                    // data.
                    if (find == null) // 競技種目にエントリーしていない競技者
                    {
                        _orders.Add(new OrderEntryData(unit));
                        _orders[_orders.Count - 1].STATUS = 1;
                    }
                    else
                    {
                        _orders.Add(new OrderEntryData(find));
                    }
                }

                // Number the loaded order 1, 2, 3 by position before it is shown.
                RefreshOrder();

                // 追加ボタン用の対象外リスト作成
                List<List<SQL_SEL0402Unit>> ignoreList = new List<List<SQL_SEL0402Unit>>();
                // For each round up to and including the current one, fetch the team's KUMINO and
                // LANE, then that round's order. Rounds without a SEL0420 row are skipped
                // entirely, so ignoreList positions need not match roundNoList positions; a round
                // found but without an order adds an empty list.
                foreach (int roundNo in roundNoList)
                {
                    // 前ラウンド情報を取得する
                    SQL_SEL0420 preRoundInfo = RollCall.ExecuteSQL_SEL0420(new SQL_SEL0420Parameters()
                    {
                        TAIKAINO = _sData.TAIKAINO,
                        KYOGINO = _sData.KYOGINO,
                        SUBNO = _sData.SUBNO,
                        PRE_ROUNDNO = roundNo.ToString(),
                        TEAMNO = _sData.TEAMNO.ToString()

                    });

                    if (preRoundInfo.Items.Length == 0)
                    {
                        continue;
                    }

                    // Only ROUNDNO, KUMINO and LANE change per round; the other parameters stay as
                    // set above.
                    NO02201SqlParam.ROUNDNO = roundNo;
                    NO02201SqlParam.KUMINO = preRoundInfo[0].KUMINO;
                    NO02201SqlParam.LANE = preRoundInfo[0].LANE;
                    SQL_SEL0402 preRoundSqlResult = RollCall.ExecuteSQL_SEL0402(NO02201SqlParam);

                    if (preRoundSqlResult.Items.Length == 0) // 前ラウンドオーダー情報が取得できなかった場合
                    {
                        ignoreList.Add(new List<SQL_SEL0402Unit>());
                        continue;
                    }
                    else // 前ラウンドオーダー情報が取得できた場合
                    {
                        ignoreList.Add(new List<SQL_SEL0402Unit>(preRoundSqlResult.Items));
                    }
                }

                // 追加ボタン用のオーダー入力候補リスト作成
                List<OrderEntryData> sortIgnoreList = new List<OrderEntryData>();
                // Collect athletes who appear in some collected round's order but not in the
                // team's athlete list; they join the candidates after this loop.
                for (int i = 0; i <= ignoreList.Count - 1; i++)
                {
                    foreach (SQL_SEL0402Unit unit in ignoreList[i]) // 前ラウンド情報を処理
                    {
                        bool check = false;
                        foreach (SQL_SEL0409Unit item in itemListSqlResult)
                        {
                            if (item.KYOGISYANO == unit.KYOGISYANO) // 競技者番号存在チェックでチェックされた場合
                            {
                                check = true;
                                break;
                            }
                        }

                        // Athletes in the team's athlete list are already candidates and are not
                        // tracked here.
                        if (check == true) // 競技者番号存在チェックでチェックされた場合
                        {
                            continue;
                        }

                        // Each outside athlete is added once, with STATUS 1, at the first round
                        // where they appear.
                        if (sortIgnoreList.FindIndex(delegate(OrderEntryData u) { return u.KYOGISYANO == unit.KYOGISYANO; }) == -1)
                        {
                            sortIgnoreList.Add(new OrderEntryData(unit));
                            sortIgnoreList[sortIgnoreList.Count - 1].STATUS = 1;
                        }
                    }


                    // 該当ラウンドのオーダーにいない競技者のステータスを更新する
                    foreach (OrderEntryData sort in sortIgnoreList)
                    {
                        // An outside athlete missing from round i gets STATUS 2 (red), except one
                        // still at STATUS 1 when i is the last collected round. STATUS 2 is never
                        // reset. Example over three collected rounds: seen in 0 and 2 but not 1
                        // gives 2; seen in 0 and 1 but not 2 stays 1.
                        int index;
                        index = ignoreList[i].FindIndex(delegate(SQL_SEL0402Unit u) { return u.KYOGISYANO == sort.KYOGISYANO; });
                        if (index == -1)
                        {
                            if (sort.STATUS == 1 &&
                                ignoreList.Count - 1 == i)
                            {
                                // 何もしない
                            }
                            else
                            {
                                sort.STATUS = 2;
                            }
                        }
                    }
                }

                // オーダー入力候補リストに、選手一覧にいない競技者を追加する
                foreach (OrderEntryData sort in sortIgnoreList)
                {
                    // Outside athletes go after the team's athletes, so they sit at the bottom of
                    // the left grid.
                    _orderCandidates.Add(sort);
                }

                // CheckCellStatus runs here against a right grid not yet rebuilt, and again in
                // UpdateOrderEntryGrid once it holds the new rows, so colors are final only after
                // both calls.
                UpdateOrderEntryCandidateGrid();

                UpdateOrderEntryGrid();

                // Focus starts on the candidate grid so Enter adds the selected athlete.
                this.ActiveControl = this.leftDataGridView;
            }

            // Only the grids, search text and caller data are reset; _orders and _orderCandidates
            // keep their contents until the next activation rebuilds them.
            if (e.OccurredEvent == PageHostEvent.PageDeactivated)
            {
                leftDataGridView.Rows.Clear();
                rightDataGridView.Rows.Clear();
                searchText.Text = string.Empty;
                _relativePageId = string.Empty;
                _sData = null;
            }
        }

        public CM02201()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Splits a bib number into {prefix, digits}, with empty strings where a part is absent. A
        /// plain integer gives {"", normalized value}, e.g. "007" gives {"", "7"}. Otherwise the
        /// first character must be single-byte in code page 932 and the rest must parse as an int:
        /// "A12" gives {"A", "12"}, digits kept as typed. Anything else gives {"", ""}.
        /// </summary>
        string[] SplitAthleteNumber(string number)
        {
            string[] ret = new string[] { "", "" };

            if (string.IsNullOrEmpty(number))
            {
                return ret;
            }

            int tmp;

            // int.TryParse also accepts a sign and surrounding spaces, so "-5" and " 5 " take this
            // path.
            if (int.TryParse(number, out tmp))
            {
                ret[1] = tmp.ToString();
                return ret;// 数値のみ
            }

            // A single character that is not a number never yields a prefix; both outcomes return
            // the empty pair.
            if (number.Length == 1)
            {
                byte[] byteValue = System.Text.Encoding.GetEncoding(932).GetBytes(number);
                if (byteValue.Length != number.Length)
                {
                    return ret;
                }
            }
            else if (number.Length > 1)
            {
                string prefix = number.Substring(0, 1);
                // A character needing more than one byte in code page 932, such as a full-width
                // letter, is not accepted as a prefix.
                byte[] byteValue = System.Text.Encoding.GetEncoding(932).GetBytes(prefix);
                if (byteValue.Length != prefix.Length)
                {
                    return ret;
                }

                string digits = number.Substring(1);
                if (int.TryParse(digits, out tmp))
                {
                    ret[0] = prefix;
                    ret[1] = digits;
                    return ret;
                }
            }
            else
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Looks up athletes of this meet by the typed number, appends those not yet listed to the
        /// candidates, then redraws the left grid keeping the selection position.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(searchText.Text))
                {
                    return;
                }

                // 検索前、座標を格納
                int currentRowIndex = 0;
                if (leftDataGridView.SelectedRows.Count > 0)
                {
                    currentRowIndex = leftDataGridView.SelectedRows[0].Index;
                }

                string searchValue = searchText.Text.Trim();

                // Text of only spaces passes the first check but trims to nothing, so it gets the
                // warning.
                if (searchValue.Length < 1)
                {
                    PrimaryGears.ShowWarning("CM02201_MSG00", "不正な値が入力されています");
                    return;
                }

                string[] number = SplitAthleteNumber(searchValue);

                try
                {
                    // Only text Convert.ToInt32 accepts continues, so a prefixed number such as
                    // "A12" and values outside the int range get the warning; accepted text leaves
                    // number[0] empty and number[1] equal to its integer value.
                    Convert.ToInt32(searchValue);
                }
                catch
                {
                    PrimaryGears.ShowWarning("CM02201_MSG00", "不正な値が入力されています");
                    return;
                }

                // DB参照
                SQL_SEL0419Parameters sqlParam = new SQL_SEL0419Parameters
                {
                    TAIKAINO = _sData.TAIKAINO,
                    NUMBER2 = string.IsNullOrEmpty(number[1]) ? (int?)null : Convert.ToInt32(number[1])
                };

                // NUMBER2 is null only when the digit part is empty.
                SQL_SEL0419 sqlResult = RollCall.ExecuteSQL_SEL0419(sqlParam);

                // No match: warn and select the search text so the user can retype directly.
                if (sqlResult.Items.Length == 0)
                {
                    PrimaryGears.ShowWarning("CM02201_MSG00", "入力されたナンバーの競技者が見つかりませんでした");
                    this.searchText.Focus();
                    this.searchText.SelectAll();
                    return;
                }

                // 検索結果の追加行へ出力
                foreach (SQL_SEL0419Unit unit in sqlResult)
                {
                    int currentItemIdx;
                    currentItemIdx = _orderCandidates.FindIndex(delegate(OrderEntryData u) { return u.KYOGISYANO == unit.KYOGISYANO; });

                    // Athletes already among the candidates are skipped, so repeating a search
                    // adds no duplicates.
                    if (currentItemIdx == -1)
                    {
                        //改名対応
                        string name = "";
                        string kana = "";

                        //競技者名カナを改名対応テーブルより取得
                        SQL_SEL041a rnk = RollCall.ExecuteSQL_SEL041a(new SQL_SEL041aParameters()
                        {
                            TAIKAINO = _sData.TAIKAINO,
                            KYOGISYANO = unit.KYOGISYANO
                        });

                        // When SEL041a has a row for this athlete, its name and kana go to the new
                        // entry; otherwise both stay empty strings.
                        if (rnk.Items.Length > 0)
                        {
                            name = rnk[0].KYOGISYAMEI;
                            kana = rnk[0].KYOGISYAKANA;
                        }
                        _orderCandidates.Add(new OrderEntryData(unit, name, kana));

                    }
                }

                UpdateOrderEntryCandidateGrid();
                // The earlier row index is restored on the rebuilt grid; UpdateCurrentRowIndex
                // clamps it and scrolls it into view.
                UpdateCurrentRowIndex(leftDataGridView, currentRowIndex);
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// Moves the selected order row one place up, renumbers, redraws and keeps the moved
        /// athlete selected; on the top row nothing happens.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (rightDataGridView.SelectedRows.Count == 0)
                {
                    return;
                }

                int index = rightDataGridView.SelectedRows[0].Index;
                if (index - 1 < 0)
                {
                    return;
                }

                // Swap the two entries through a temporary clone; RefreshOrder then renumbers,
                // e.g. swapping rows 2 and 3 makes the athlete from row 3 order 2.
                OrderEntryData tmpOrder = _orders[index].Clone();
                _orders[index] = _orders[index - 1].Clone();
                _orders[index - 1] = tmpOrder;
                RefreshOrder();

                UpdateOrderEntryGrid();
                UpdateCurrentRowIndex(rightDataGridView, index - 1);
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// Mirror of buttonUp_Click: swaps with the row below, and the last row does nothing.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (rightDataGridView.SelectedRows.Count == 0)
                {
                    return;
                }
                int index = rightDataGridView.SelectedRows[0].Index;
                if (index + 1 >= _orders.Count)
                {
                    return;
                }

                OrderEntryData tmpOrder = _orders[index].Clone();
                _orders[index] = _orders[index + 1].Clone();
                _orders[index + 1] = tmpOrder;
                RefreshOrder();

                UpdateOrderEntryGrid();
                UpdateCurrentRowIndex(rightDataGridView, index + 1);
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// Appends the selected candidate to the end of the order unless it is already there or,
        /// for a long relay race, the order already has one row per lap.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            int orderIndex;
            try
            {

                if (leftDataGridView.SelectedRows.Count == 0)
                {
                    return;
                }

                int index = leftDataGridView.SelectedRows[0].Index;
                if (IsLongRelayRace(_sData.SYUMOKUKUBUN))
                {
                    // The right grid's row count equals _orders.Count because it is rebuilt after
                    // every change; e.g. 5 laps and 5 rows gives the warning and adds nothing.
                    if (rightDataGridView.Rows.Count >= _lapNoList.Count)
                    {
                        PrimaryGears.ShowWarning("CM02201_MSG00", "これ以上オーダーを追加できません");
                        return;
                    }
                }

                // Duplicates are found by KYOGISYANO; an athlete already in the order is silently
                // ignored.
                orderIndex = _orders.FindIndex(delegate(OrderEntryData u) { return u.KYOGISYANO == _orderCandidates[index].KYOGISYANO; });
                
                if (orderIndex >= 0)
                {
                    return;
                }


                // The candidate instance itself goes into _orders, so the ORDERNO RefreshOrder
                // sets lands on the same object the left list holds.
                _orders.Add(_orderCandidates[index]);
                RefreshOrder();

                UpdateOrderEntryGrid();
                // Select the newly added last row.
                UpdateCurrentRowIndex(rightDataGridView, rightDataGridView.Rows.Count - 1);
            }
            catch(Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        private void leftDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for the column header, which must not trigger an add.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // ボタンの動作と同一
                this.buttonAdd_Click(sender, new EventArgs());
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }

        }

        private void rightDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    // Header double-clicks (RowIndex -1) must not remove a row.
                    return;
                }

                // ボタンの動作と同一
                this.buttonDelete_Click(sender, new EventArgs());
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// Removes the selected order row, renumbers the rest so ORDERNO runs 1..n without a gap,
        /// redraws and keeps the selection at the same position.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // 選択対象がなかったら削除の意味がない
                if (rightDataGridView.SelectedRows.Count == 0)
                {
                    return;
                }

                int index = rightDataGridView.SelectedRows[0].Index;

                _orders.RemoveAt(index);
                RefreshOrder();

                UpdateOrderEntryGrid();
                // Removing the last row leaves index equal to Rows.Count, which
                // UpdateCurrentRowIndex moves to the new last row; removing the only row leaves an
                // empty grid, which it skips.
                UpdateCurrentRowIndex(rightDataGridView, index);
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// Empties the order; nothing remains to renumber, and the redraw returns the left rows
        /// from gray to their status color.
        /// </summary>
        private void buttonDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                _orders.Clear();
                UpdateOrderEntryGrid();
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// Runs before the dialog closes with the button's DialogResult.OK. When validation passes
        /// it builds one result row per order entry, SOUJUN from ORDERNO plus KYOGISYANO; when the
        /// user cancels the validation question, DialogResult becomes None so the dialog stays
        /// open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (InputValidation())
                {
                    List<CM02201AndCM02200Data> res = new List<CM02201AndCM02200Data>();
                    foreach (OrderEntryData item in _orders)
                    {
                        CM02201AndCM02200Data tmp = new CM02201AndCM02200Data();
                        tmp.SOUJUN = item.ORDERNO;
                        tmp.KYOGISYANO = item.KYOGISYANO;
                        res.Add(tmp);
                    }

                    // The result goes to the page saved on activation, under the same key "DATA"
                    // this page read its input from.
                    SharedData sharedParentParam = PrimaryGears.GetSharedData(_relativePageId);
                    sharedParentParam.Volatilly.SetValue("DATA", res);
                }
                else
                {
                    DialogResult = DialogResult.None;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        private void leftDataGridView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter adds the selected athlete; marking the key handled and suppressed keeps
                // the grid's own Enter handling from also moving the selection down a row.
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
                {
                    buttonAdd_Click(sender, new EventArgs());
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        private void rightDataGridView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter removes the selected order row, with the grid's own Enter handling
                // suppressed as in the candidate grid.
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
                {
                    buttonDelete_Click(sender, new EventArgs());
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        private void searchText_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter only moves focus to the search button; the search itself runs from that
                // button's Click.
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
                {
                    this.buttonSearch.Focus();
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }
  
        /// <summary>
        /// Double-clicking a column divider resets every row of that grid to LINE_HEIGHT.
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                {
                    row.Height = LINE_HEIGHT;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// A width change can change how many lines wrapped cells need; AutoResizeRows refits them,
        /// with each row's MinimumHeight keeping at least LINE_HEIGHT.
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// Rebuilds the left grid from _orderCandidates in list order. Name, team and gender/grade
        /// cells join two values with CRLF, shown as two lines by the wrap mode; the team cell
        /// stays empty unless STATUS is 0.
        /// </summary>
        private void UpdateOrderEntryCandidateGrid()
        {
            try
            {
                leftDataGridView.Rows.Clear();
                foreach (OrderEntryData item in _orderCandidates)
                {
                    leftDataGridView.Rows.Add(new object[] { 
                        ConvertToZekkenNumber(item.NUMBER1, item.NUMBER2),
                        item.KYOGISYAKANA + "\r\n" + item.KYOGISYAMEI,
                        (item.STATUS == 0) ? item.TEAMKANA + "\r\n" + item.TEAMMEI : string.Empty,
                        item.SEIBETU + "\r\n" + item.GAKUNEN,
                        item.SYOZOKUMEI });
                    // Keeps the row at least LINE_HEIGHT when AutoResizeRows fits it to its
                    // content.
                    leftDataGridView.Rows[leftDataGridView.Rows.Count - 1].MinimumHeight = LINE_HEIGHT;

                }
                leftDataGridView.AutoResizeRows();
                // Colors are applied after the rows exist, since new rows start with default
                // colors.
                this.CheckCellStatus();
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// Rebuilds the right grid from _orders with ORDERNO in the first column; its
        /// CheckCellStatus call also recolors the left grid, so an added athlete turns gray there
        /// without rebuilding it.
        /// </summary>
        private void UpdateOrderEntryGrid()
        {
            try
            {
                rightDataGridView.Rows.Clear();
                foreach (OrderEntryData item in _orders)
                {
                    rightDataGridView.Rows.Add(new object[] {
                        item.ORDERNO,
                        ConvertToZekkenNumber(item.NUMBER1, item.NUMBER2),
                        item.KYOGISYAKANA + "\r\n" + item.KYOGISYAMEI,
                        (item.STATUS == 0) ? item.TEAMKANA + "\r\n" + item.TEAMMEI : string.Empty,
                        item.SEIBETU + "\r\n" + item.GAKUNEN,
                        item.SYOZOKUMEI});

                    rightDataGridView.Rows[rightDataGridView.Rows.Count - 1].MinimumHeight = LINE_HEIGHT;
                }
                rightDataGridView.AutoResizeRows();
                this.CheckCellStatus();
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// セルのステータスに応じて、フォントカラーを変更する
        /// </summary>
        private void CheckCellStatus()
        {
            // count walks the left grid in step with _orderCandidates; index is the athlete's row
            // in the right grid, or -1. STATUS 1 paints both rows blue, STATUS 2 red; a candidate
            // in the order is then grayed on the left, overriding that color there. Example: a
            // STATUS 2 athlete in the order is gray on the left and red on the right.
            int count = 0;
            foreach (OrderEntryData orderUnit in _orderCandidates)
            {
                int index = _orders.FindIndex(delegate(OrderEntryData u) { return u.KYOGISYANO == orderUnit.KYOGISYANO; });

                if (orderUnit.STATUS == 1)
                {
                    // Indexes are checked against current row counts because the other grid may
                    // not have been rebuilt yet.
                    if (count >= 0 && count < leftDataGridView.Rows.Count)
                    {
                        leftDataGridView.Rows[count].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                    if (index >= 0 && index < rightDataGridView.Rows.Count)
                    {
                        rightDataGridView.Rows[index].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                }
                else if (orderUnit.STATUS == 2)
                {
                    if (count >= 0 && count < leftDataGridView.Rows.Count)
                    {
                        leftDataGridView.Rows[count].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    if (index >= 0 && index < rightDataGridView.Rows.Count)
                    {
                        rightDataGridView.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
                    }
                }

                // Right rows of order athletes with no candidate entry get no color from this
                // loop.
                if(index != -1)
                {
                    if (count >= 0 && count < leftDataGridView.Rows.Count)
                    {
                        leftDataGridView.Rows[count].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }
                }
                else
                {
                    if (orderUnit.STATUS == 0)
                    {
                        if (count >= 0 && count < leftDataGridView.Rows.Count)
                        {
                            leftDataGridView.Rows[count].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                        }
                    }
                }

                count++;
            }
        }

        /// <summary>
        /// Selects row newIndex by making its first cell current, then scrolls it to the top. Below
        /// 0 becomes 0, at or past the end becomes the last row; an empty grid is left alone.
        /// </summary>
        private void UpdateCurrentRowIndex(DataGridView view, int newIndex)
        {
            if (view.Rows.Count == 0)
            {
                return;
            }

            if (newIndex < 0)
            {
                newIndex = 0;
            }
            else if (newIndex != 0 && newIndex >= view.Rows.Count)
            {
                newIndex = view.Rows.Count - 1;
            }
            view.CurrentCell = view[0, newIndex];
            view.FirstDisplayedScrollingRowIndex = newIndex;
        }

        /// <summary>
        /// Only long relay races are checked. When the row count differs from the lap count the
        /// user is asked, e.g. 3 rows for 5 laps shows (3/5); Cancel returns false, OK returns
        /// true. Other events always pass.
        /// </summary>
        private bool InputValidation()
        {
            if(IsLongRelayRace(_sData.SYUMOKUKUBUN) == false)
            {
                return true;
            }

            if(rightDataGridView.Rows.Count != _lapNoList.Count)
            {
                if(PrimaryGears.ShowQuestion("CM02201_MSG00", "オーダー数が規定数に達していません（" + rightDataGridView.Rows.Count + "/" + _lapNoList.Count + "）" + Environment.NewLine + "このまま処理を続行しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the lap number at a 0-based order position, or -1 outside _lapNoList; with laps
        /// {1,2,3}, index 2 gives 3 and index 3 gives -1.
        /// </summary>
        private int GetLapNo(int index)
        {
            if (index < 0 ||
                index > _lapNoList.Count - 1)
            {
                return -1;
            }


            return _lapNoList[index];
        }

        /// <summary>
        /// Writes 1-based positions into ORDERNO: three entries get 1, 2, 3 in list order. Both the
        /// right grid and the OK result read ORDERNO.
        /// </summary>
        private void RefreshOrder()
        {
            for (int i = 0; i < _orders.Count; i++)
            {
                _orders[i].ORDERNO = i + 1;
            }
        }

        /// <summary>
        /// Returns the rounds from the first preliminary up to and including nowRoundNo for an
        /// event with roundsuu rounds, so the last element is the current round. Example: 3 rounds
        /// and Final give FirstPreliminary, Semifinal, Final. First preliminary, the time race
        /// rounds and a Final with one round give only the current round.
        /// </summary>
        private int[] GetRoundNoList(int roundsuu, int nowRoundNo)
        {
            // && binds tighter than ||, so roundsuu == 1 applies only to the Final test.
            if (nowRoundNo == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code || 
                nowRoundNo == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code ||
                nowRoundNo == GenericCodeMap.GroupOf("RoundCode")["TimeRace2"].Code ||
                nowRoundNo == GenericCodeMap.GroupOf("RoundCode")["Final"].Code && roundsuu == 1)
            {
                return new int[] { nowRoundNo };
            }

            // 現在のラウンドに沿うラウンド番号のリストを確立する
            List<int> rSeq = new List<int>();
            // Sequences exist for 2 to 6 rounds; any other count leaves rSeq empty and returns an
            // empty array, so OnPageChanged skips both previous-round seeding and outside-athlete
            // collection.
            switch (roundsuu)
            {
                case 2:
                    rSeq.AddRange(new int[] {
                        GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Final"].Code});
                    break;
                case 3:
                    rSeq.AddRange(new int[] {
                        GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Final"].Code});
                    break;
                case 4:
                    rSeq.AddRange(new int[] {
                        GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Final"].Code});
                    break;
                case 5:
                    rSeq.AddRange(new int[] {
                        GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Final"].Code});
                    break;
                case 6:
                    rSeq.AddRange(new int[] {
                        GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code,
                        GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code,
                        GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code,
                        GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, 
                        GenericCodeMap.GroupOf("RoundCode")["Final"].Code});
                    break;
            }            

            // 現在のラウンド番号を元にリストを作りなおす
            List<int> cor = new List<int>();
            // Copy the sequence up to the current round and stop; if nowRoundNo is not in it, the
            // whole sequence is returned. Example: 5 rounds and Quarterfinal give
            // FirstPreliminary, ThirdPreliminary, Quarterfinal.
            foreach (int rc in rSeq)
            {
                if (rc == nowRoundNo)
                {
                    cor.Add(rc);
                    break;
                }
                cor.Add(rc);
            }

            return cor.ToArray();
        }
        /// <summary>
        /// Treats a null or empty prefix as "" and int.MinValue as no number: ("A", 12) gives
        /// "A12", (null, 305) gives "305", ("A", int.MinValue) gives "A".
        /// </summary>
        private string ConvertToZekkenNumber(string num1, int num2)
        {
            return (string.IsNullOrEmpty(num1) ? "" : num1)
                    + ((num2 == int.MinValue) ? "" : Convert.ToString(num2));
        }

        /// <summary>
        /// Compares the event type code with the long relay race code.
        /// </summary>
        private bool IsLongRelayRace(int syumokukubun)
        {
            return syumokukubun == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code;
        }
    }
}
