/*
 * Shows the team contests of the current competition and, for the selected contest, a list of its
 * events and a score table with one column per event and one row per aggregation unit. Activation
 * stores the competition number and refills the contest list, which then selects the first row and
 * calls kDGV_CurrentCellChanged to rebuild the event list, mKyogiHash and the event columns
 * together. mKyogiHash links each event-list row index to its event number and score column, so
 * all three must always be rebuilt at the same time. The per-event summing methods fetch placings
 * and hand each one to AddKyogiTokuten, which only updates rows already in rDGV, so the unit rows
 * have to exist before points are summed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN01400
{
    /// <summary>
    /// 総合得点集計（ページの実装部分と、競技ごとの得点集計）
    /// </summary>
    public partial class MN01400
    {
        /// <summary>
        /// ページ ホスト ファンクションを保持する領域です。
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>
        /// 大会No
        /// </summary>
        private int _taikaino;

        /// <summary>
        /// 競技一覧（kCLB）の行番号ごとの競技情報（KyogiItem）
        /// </summary>
        private Hashtable mKyogiHash = new Hashtable();

        /// <summary>
        /// 競技一覧の 1 行に対応する競技情報
        /// </summary>
        struct KyogiItem
        {
            /// <summary>競技No</summary>
            public int KyogiNo;
            /// <summary>総合得点表（rDGV）での列番号</summary>
            public int ColIdx;
            /// <summary>集計済み</summary>
            public bool SyukeiFLG;
        }

        /// <summary>
        /// 総合得点表（rDGV）の行の Tag
        /// </summary>
        class RowData
        {
            /// <summary>所属No／所属地No（個人所属地では int.MinValue）</summary>
            public int Code;
            /// <summary>集計No</summary>
            public int SyukeiNo;
            /// <summary>同点時の並び順</summary>
            public int SortKey;
            /// <summary>所属地名／個人所属地名</summary>
            public string SyozokutiMei;
        }

        #region ----- PageBuilder 関連 -----------------------------------------
        /// <summary>
        /// ページID
        /// </summary>
        public string PageId
        {
            get { return "MN01400"; }
        }

        /// <summary>
        /// ページ名
        /// </summary>
        public string PageName
        {
            get { return "総合得点集計"; }
        }

        /// <summary>
        /// ページのコントロール本体
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// ページ ホスト ファンクション
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MN01400()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ページが表示されたとき、開催中の大会Noを取得し、その大会の対抗戦一覧を表示します。
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only activation with a valid current competition reloads; any other event, or an
            // invalid competition, leaves the grids and the previous _taikaino as they were.
            if (e.OccurredEvent == PageHostEvent.PageActivated && CompetitionBundler.Current.IsValid)
            {
                _taikaino = CompetitionBundler.Current.Number;
                TaikosenListDisp();
            }
        }
        #endregion

        #region ----- 一覧の表示 -----------------------------------------------
        /// <summary>
        /// 対抗戦一覧（kDGV）の表示
        /// </summary>
        void TaikosenListDisp()
        {
            try
            {
                // Cleared first so that activating the page again does not append a second copy of
                // the contests.
                kDGV.Rows.Clear();

                SQL_SEL1001Parameters param = new SQL_SEL1001Parameters();

                param.TAIKAINO = _taikaino;

                // Values are added by position, so their order must match the designer's column
                // order: TaikosenNo, SyukeiMei, HouHou, Sentaku.
                SQL_SEL1001 SQL_SEL1001 = OppositionTotal.ExecuteSQL_SEL1001(param);
                foreach (SQL_SEL1001Unit sql_SEL1001 in SQL_SEL1001)
                {
                    kDGV.Rows.Add(sql_SEL1001.TAIKOSENNO, sql_SEL1001.SYUKEIMEI, sql_SEL1001.HOUHOU, sql_SEL1001.SENTAKU);
                }

                //先頭の対抗戦を選択し、その競技一覧・総合得点表を表示
                //（行の追加中に値の入る前の行で選択変更が起きることがあるため、追加後に改めて表示）
                if (kDGV.Rows.Count > 0)
                {
                    // The hidden TaikosenNo column cannot become the current cell, so the visible
                    // contest-name cell of the first row is used instead.
                    kDGV.CurrentCell = kDGV.Rows[0].Cells[SyukeiMei.Index];
                }
                // Called even when no contest was found, so the event list and score table are
                // cleared; the handler returns early when CurrentRow is null.
                kDGV_CurrentCellChanged(kDGV, EventArgs.Empty);
            }
            catch (Exception err)
            {
                // Errors are only logged, so the contest list may stay partly filled.
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 対抗戦一覧の選択変更時処理：選択された対抗戦の競技一覧（kCLB・mKyogiHash）、
        /// 総合得点表（rDGV）の競技ごとの列と集計単位の行を表示します。
        /// </summary>
        private void kDGV_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The event list, mKyogiHash and rDGV are cleared together because mKyogiHash keys
                // are event-list row indices and its ColIdx values are rDGV column indices; stale
                // entries would point at the wrong rows or columns.
                kCLB.Rows.Clear();
                mKyogiHash.Clear();
                rDGV.Rows.Clear();
                //競技ごとの列（順位の列より後ろ）を削除
                for (int colIdx = rDGV.Columns.Count - 1; colIdx > jyuni.Index; colIdx--)
                {
                    // Columns are removed from the end back to the one after jyuni so indices do
                    // not shift during the loop; with fixed columns 0–4 and three event columns,
                    // it removes 7, 6 and then 5.
                    rDGV.Columns.RemoveAt(colIdx);
                }

                // With no selected contest the event list and score table stay empty.
                if (kDGV.CurrentRow == null) return;

                SQL_SEL100aParameters param = new SQL_SEL100aParameters();

                param.TAIKAINO = _taikaino;
                // A blank or non-numeric hidden number becomes int.MinValue through To_Int.
                param.TAIKOSENNO = To_Int(kDGV.CurrentRow.Cells[TaikosenNo.Index].Value);

                // Only events whose state equals one of these two codes stay checkable in the
                // event list.
                int iKakutei = GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code;
                int iZenKakutei = GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code;

                SQL_SEL100a SQL_SEL100a = OppositionTotal.ExecuteSQL_SEL100a(param);
                foreach (SQL_SEL100aUnit sql_SEL100a in SQL_SEL100a)
                {
                    KyogiItem kyogiItem = new KyogiItem();
                    kyogiItem.KyogiNo = sql_SEL100a.KYOGINO;
                    //競技の得点の列
                    kyogiItem.ColIdx = rDGV.Columns.Add("Kyogi" + sql_SEL100a.KYOGINO, sql_SEL100a.KYOGIMEI);
                    //集計済み（この画面で集計するまでは未集計）
                    kyogiItem.SyukeiFLG = false;

                    // Each event row starts unchecked; its row index is the mKyogiHash key. Since
                    // Columns.Add returns the new index, with fixed columns 0–4 the first event
                    // gets column 5, the second 6, and so on.
                    int rowIdx = kCLB.Rows.Add(VALUE.FalseValue, sql_SEL100a.KYOGIMEI);
                    //最終ラウンドが確定していない競技は選択不可（灰色表示）
                    if (sql_SEL100a.KYOGIFLG != iKakutei && sql_SEL100a.KYOGIFLG != iZenKakutei)
                    {
                        // A read-only row keeps its check box from being ticked.
                        kCLB.Rows[rowIdx].ReadOnly = true;
                        kCLB.Rows[rowIdx].Cells[NAME.Index].Style.ForeColor = SystemColors.GrayText;
                    }
                    // KyogiItem is a struct, so the table holds a boxed copy; changing SyukeiFLG
                    // later means storing the item back under the same key.
                    mKyogiHash[rowIdx] = kyogiItem;
                }

                //集計方法ごとの集計単位（所属・所属地・個人所属地）の行
                int intSyukeiHouhou = To_Int(kDGV.CurrentRow.Cells["HouHou"].Value);
                // The aggregation method decides which kind of unit rows are built; a code
                // matching none of the three leaves rDGV without rows, so later summing finds
                // nothing to add to.
                if (intSyukeiHouhou == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code)
                {
                    TaikosenSyozokuListRe();
                }
                else if (intSyukeiHouhou == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozokuti").Code)
                {
                    TaikosenSyozokutiListRe();
                }
                else if (intSyukeiHouhou == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code)
                {
                    TaikosenKojinSyozokutiListRe();
                }
            }
            catch (Exception err)
            {
                // Errors are only logged, so the event list and score table may be left partly
                // built.
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 競技一覧のチェック確定時処理：チェック欄の値を TrueValue／FalseValue のオブジェクトそのものにします。
        /// （チェック欄の値は TrueValue と参照で比べます。Mono の DataGridView は確定した値を TrueValue ではなく新しい bool で入れます）
        /// </summary>
        private void kCLB_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The as cast yields null for the event-name text column, so only the check box column
            // is handled.
            DataGridViewCheckBoxCell chkCell = kCLB.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;
            if (chkCell != null && chkCell.Value is bool)
            {
                object value = (bool)chkCell.Value ? chkCell.TrueValue : chkCell.FalseValue;
                // Both sides are typed object, so this compares references; a newly boxed true
                // differs from TrueValue even though the values are equal.
                if (chkCell.Value != value)
                {
                    // Setting the value raises CellValueChanged again; on the next end of edit the
                    // value is already TrueValue or FalseValue, so the reference check stops a
                    // repeat.
                    chkCell.Value = value;
                }
            }
        }
        #endregion

        #region ----- 変換 -----------------------------------------------------
        /// <summary>
        /// 数値へ変換します。空白・数値でない値は int.MinValue。
        /// </summary>
        static int To_Int(object value)
        {
            int result;
            // Parses with the current culture and integer style: "12" gives 12, while null, "" and
            // "1.5" give int.MinValue.
            return value != null && int.TryParse(value.ToString(), out result) ? result : int.MinValue;
        }

        /// <summary>
        /// 文字列へ変換します。null は空文字列。
        /// </summary>
        static string To_Char(object value)
        {
            // Used on cell tags that may never have been set, so null becomes "".
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// 数値へ変換します。空白・数値でない値は decimal.MinValue。
        /// </summary>
        static decimal To_Decimal(object value)
        {
            decimal result;
            // decimal.MinValue marks an empty or non-numeric cell; AddKyogiTokuten treats it as
            // zero points.
            return value != null && decimal.TryParse(value.ToString(), out result) ? result : decimal.MinValue;
        }

        /// <summary>
        /// 得点を表示用の文字列にします（小数部は必要な桁だけ）。
        /// </summary>
        static string DecimalToStriing(decimal value)
        {
            // Trailing zeros are dropped and at most three decimals kept: 12 gives "12", 2.50
            // gives "2.5", 1.23456 gives "1.235".
            return value.ToString("0.###");
        }
        #endregion

        /// <summary>
        /// 総合得点表に 1 行追加します。
        /// </summary>
        void AddShuukeiKekkaRow(string hyoujiMei, int sankaTokuten, int bonusTokuten, int totalTokuten, int jyuni, int syukeiNo,
                                int code, string syozokuMei, string syozokutiMei, int sortKey, string syozokuKana)
        {
            // Cells are reached by column Name, so renaming a designer column breaks this method.
            int index = rDGV.Rows.Add();
            DataGridViewRow row = rDGV.Rows[index];
            row.Cells["SyozokuMei"].Value = hyoujiMei;
            row.Cells["SankaTokuten"].Value = sankaTokuten;
            row.Cells["BonusTokuten"].Value = bonusTokuten;
            row.Cells["TotalTokuten"].Value = totalTokuten;
            row.Cells["jyuni"].Value = jyuni;
            // The Tag carries the unit's identity, which AddKyogiTokuten matches by Code or by
            // SyozokutiMei.
            row.Tag = new RowData() { Code = code, SyukeiNo = syukeiNo, SortKey = sortKey, SyozokutiMei = syozokutiMei };
        }

        /// <summary>
        /// 競技が団体のトラック種目（リレー・駅伝）かどうか
        /// </summary>
        bool IsShhumokuKB_TrackByKyougiNo(int TAIKAINO, int KYOGINO)
        {
            // Looks up the event's kind for this competition.
            SQL_SEL1008 sql_SEL1008 = OppositionTotal.ExecuteSQL_SEL1008(new SQL_SEL1008Parameters() { TAIKAINO = TAIKAINO, KYOGINO = KYOGINO });
            // An event with no record is treated as not a relay.
            if (sql_SEL1008.Items.Length <= 0)
            {
                return false;
            }
            // Only the first returned record decides the kind.
            int syumokuKubun = sql_SEL1008[0].SYUMOKUKUBUN;
            return syumokuKubun == AthleticEventMap.GetValue("Relay").Code || syumokuKubun == AthleticEventMap.GetValue("LongRelayRace").Code;
        }

        #region ----- 競技ごとの得点集計 ---------------------------------------
        // 順位ごとの得点は [Taiko] の設定（GetTokutenList）。得点のある順位の競技者（チーム）ごとに、
        // 集計単位の行のその競技の列へ得点を加え、列の Tag に順位ごとの人数（"1位の数,2位の数,..."）を数えます。

        void TaikosenSyukeiBySyozoku(int TAIKAINO, int KYOGINO, int ColIdx)
        {
            // The rank-to-points table is fetched again on every call and passed to each
            // AddKyogiTokuten call.
            Hashtable tokutenList = GetTokutenList();
            foreach (SQL_SEL1005Unit unit in OppositionTotal.ExecuteSQL_SEL1005(new SQL_SEL1005Parameters() { TAIKAINO = TAIKAINO, KYOGINO = KYOGINO }))
            {
                // A null name means the row is matched by the affiliation number in Code.
                AddKyogiTokuten(ColIdx, unit.JYUNI, unit.SYOZOKUNO, null, tokutenList);
            }
        }

        /// <summary>
        /// The nine summing methods differ only in the query used and in the key passed on: the
        /// affiliation number, the affiliation-area number, or the personal affiliation-area name.
        /// </summary>
        void TaikosenSyukeiBySyozokuForTimerace(int TAIKAINO, int KYOGINO, int ColIdx)
        {
            Hashtable tokutenList = GetTokutenList();
            foreach (SQL_SEL1006Unit unit in OppositionTotal.ExecuteSQL_SEL1006(new SQL_SEL1006Parameters() { TAIKAINO = TAIKAINO, KYOGINO = KYOGINO }))
            {
                AddKyogiTokuten(ColIdx, unit.JYUNI, unit.SYOZOKUNO, null, tokutenList);
            }
        }

        void TaikosenSyukeiBySyozokuFor1954(int TAIKAINO, int KYOGINO, int ColIdx)
        {
            Hashtable tokutenList = GetTokutenList();
            foreach (SQL_SEL1007Unit unit in OppositionTotal.ExecuteSQL_SEL1007(new SQL_SEL1007Parameters() { TAIKAINO = TAIKAINO, KYOGINO = KYOGINO }))
            {
                AddKyogiTokuten(ColIdx, unit.JYUNI, unit.SYOZOKUNO, null, tokutenList);
            }
        }

        void TaikosenSyukeiBySyozokuti(int TAIKAINO, int KYOGINO, int ColIdx)
        {
            Hashtable tokutenList = GetTokutenList();
            foreach (SQL_SEL1005Unit unit in OppositionTotal.ExecuteSQL_SEL1005(new SQL_SEL1005Parameters() { TAIKAINO = TAIKAINO, KYOGINO = KYOGINO }))
            {
                // The affiliation-area number is used as the Code to match.
                AddKyogiTokuten(ColIdx, unit.JYUNI, unit.SYOZOKUTINO, null, tokutenList);
            }
        }

        void TaikosenSyukeiBySyozokutiForTimerace(int TAIKAINO, int KYOGINO, int ColIdx)
        {
            Hashtable tokutenList = GetTokutenList();
            foreach (SQL_SEL1006Unit unit in OppositionTotal.ExecuteSQL_SEL1006(new SQL_SEL1006Parameters() { TAIKAINO = TAIKAINO, KYOGINO = KYOGINO }))
            {
                AddKyogiTokuten(ColIdx, unit.JYUNI, unit.SYOZOKUTINO, null, tokutenList);
            }
        }

        void TaikosenSyukeiBySyozokutiFor1954(int TAIKAINO, int KYOGINO, int ColIdx)
        {
            Hashtable tokutenList = GetTokutenList();
            foreach (SQL_SEL1007Unit unit in OppositionTotal.ExecuteSQL_SEL1007(new SQL_SEL1007Parameters() { TAIKAINO = TAIKAINO, KYOGINO = KYOGINO }))
            {
                AddKyogiTokuten(ColIdx, unit.JYUNI, unit.SYOZOKUTINO, null, tokutenList);
            }
        }

        void TaikosenSyukeiByKojinSyozokuti(int TAIKAINO, int KYOGINO, int ColIdx)
        {
            Hashtable tokutenList = GetTokutenList();
            foreach (SQL_SEL1005Unit unit in OppositionTotal.ExecuteSQL_SEL1005(new SQL_SEL1005Parameters() { TAIKAINO = TAIKAINO, KYOGINO = KYOGINO }))
            {
                // With a name given, int.MinValue is only a placeholder code; matching uses
                // SyozokutiMei, and rows for these units carry int.MinValue as their Code.
                AddKyogiTokuten(ColIdx, unit.JYUNI, int.MinValue, unit.KOJINSYOZOKUTIMEI, tokutenList);
            }
        }

        void TaikosenSyukeiByKojinSyozokutiForTimerace(int TAIKAINO, int KYOGINO, int ColIdx)
        {
            Hashtable tokutenList = GetTokutenList();
            foreach (SQL_SEL1006Unit unit in OppositionTotal.ExecuteSQL_SEL1006(new SQL_SEL1006Parameters() { TAIKAINO = TAIKAINO, KYOGINO = KYOGINO }))
            {
                AddKyogiTokuten(ColIdx, unit.JYUNI, int.MinValue, unit.KOJINSYOZOKUTIMEI, tokutenList);
            }
        }

        void TaikosenSyukeiByKojinSyozokutiFor1954(int TAIKAINO, int KYOGINO, int ColIdx)
        {
            Hashtable tokutenList = GetTokutenList();
            foreach (SQL_SEL1007Unit unit in OppositionTotal.ExecuteSQL_SEL1007(new SQL_SEL1007Parameters() { TAIKAINO = TAIKAINO, KYOGINO = KYOGINO }))
            {
                AddKyogiTokuten(ColIdx, unit.JYUNI, int.MinValue, unit.KOJINSYOZOKUTIMEI, tokutenList);
            }
        }

        /// <summary>
        /// 1 人（1 チーム）の順位の得点を、集計単位の行（所属No／所属地Noが code、または個人所属地名が syozokutiMei）へ加えます。
        /// 得点のない順位と、該当する行のない競技者は数えません。
        /// </summary>
        void AddKyogiTokuten(int ColIdx, int jyuni, int code, string syozokutiMei, Hashtable tokutenList)
        {
            // A rank with no points in the table adds nothing to the score and is not counted.
            if (!tokutenList.ContainsKey(jyuni))
            {
                return;
            }
            // The highest ranked place in the table sets the length of the count list; with keys
            // 1, 2, 3 and 5, jyuniCount is 5.
            int jyuniCount = 0;
            foreach (int key in tokutenList.Keys)
            {
                if (jyuniCount < key)
                {
                    jyuniCount = key;
                }
            }
            // Only the first matching row is updated, because the loop returns after it; if no row
            // matches, nothing changes.
            foreach (DataGridViewRow dataRow in rDGV.Rows)
            {
                RowData rowData = (RowData)dataRow.Tag;
                // A given name is compared with the row's name; otherwise the row's Code is
                // compared with code.
                if (syozokutiMei != null ? rowData.SyozokutiMei != syozokutiMei : rowData.Code != code)
                {
                    continue;
                }
                DataGridViewCell cell = dataRow.Cells[ColIdx];
                // An empty cell counts as 0, so the first points for an event start from zero.
                decimal tokuten = To_Decimal(cell.Value);
                if (tokuten == decimal.MinValue)
                {
                    tokuten = 0;
                }
                // The points are added and the total is stored back as text; for example, a cell
                // showing "10" plus 6 points for second place becomes "16".
                cell.Value = DecimalToStriing(tokuten + (int)tokutenList[jyuni]);

                // The count list is rebuilt from the Tag each time: a missing Tag becomes "",
                // which splits into one empty entry read as 0, and entries past jyuniCount are
                // dropped.
                int[] jyuniList = new int[jyuniCount];
                string[] tags = To_Char(cell.Tag).Split(',');
                for (int cnt = 0; cnt < tags.Length && cnt < jyuniCount; cnt++)
                {
                    // Math.Max turns the int.MinValue from a blank or bad entry into 0.
                    jyuniList[cnt] = Math.Max(To_Int(tags[cnt]), 0);
                }
                // Ranks start at 1, so rank 2 increments index 1; with a Tag of "1,0,2" and
                // jyuniCount 5, the list becomes [1,1,2,0,0].
                jyuniList[jyuni - 1]++;
                // Stored as "1,1,2,0,0"; each position is the number of placings at that rank in
                // this event for this unit.
                cell.Tag = string.Join(",", jyuniList);
                return;
            }
        }
        #endregion
    }
}
