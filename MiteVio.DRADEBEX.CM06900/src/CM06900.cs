/*
 * Shows the results of mixed (multi-item) events for the current competition in three grids. kDGV
 * lists the events, kCLB lists the items of the selected event with a tallied status, and rDGV
 * lists that event's players with rank, number, name, affiliation, total, comment and one column
 * per item. UpdateDisplay runs UpdateMixedEventData, UpdateMixedEventItemsData, UpdateMixedPlayer
 * and UpdateStatus in that order. The last three read kDGV.CurrentRow and use its index into
 * mixedEventDataList, so kDGV rows must stay in the same order as that list. A selection change in
 * kDGV reruns only the last three steps. Page activation loads competitionNo and m_DataSEL060a,
 * refreshes and starts the timer; deactivation clears every grid and list and stops it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM06900
{
    /// @if LANG_JA
    /// <summary>
    /// [CM06800] 混成集計結果画面の処理を定義するクラスです。
    /// </summary>
    /// @endif
    /// @if LANG_EN
    /// <summary>
    /// The class which defines treatments of result confirmation screen for
    /// mixed event.
    /// </summary>
    /// @endif
    [PageDefinition(PageType.Dependency, "CM06900")]	//Client.Component以下で一意であること。NANSとアンダーバーに置き換わります。
    public partial class CM06900 : UserControl, IPage, IHostFunctionClient
    {
        //[CM02400]混成競技者情報カラムインデックス
        //防御的プログラミング対応
        private const int CS_GRID_COLUMN_SHOZOKUMEI_KANA = 4;	//混成競技者情報所属名_カナ
        /// <summary>
        /// Index 6 is the comment column of rDGV, whose fixed columns run from kyogisyano at 0 to
        /// comment at 6, so item columns start at CS_GRID_COLUMN_COMMENT + 1 = 7. Index 4 above is
        /// the affiliation column that receives the kana tooltip. Every item-column calculation
        /// below relies on these fixed columns keeping their designer order.
        /// </summary>
        private const int CS_GRID_COLUMN_COMMENT = 6;			//混成競技者情報コメント

        #region [CM06800] 画面部品
        /// <summary>
        /// UI詳細設計[CM06800]_1 混成競技情報グリッド部品です。
        /// </summary>
        /// <remarks>
        /// 0.カラム名 : kyogi_name <br></br>
        /// 1.カラム名 : status <br></br>
        /// 2.カラム名 : kyogino <br></br>
        /// </remarks>
        /// <remarks>
        /// 画面項目一覧情報 <see cref="tPG06800.Component.ColumnDefinition.CM06800_1"/>
        /// </remarks>
        /// <summary>
        /// UI詳細設計[CM06800]_2 混成競技者情報グリッド部品です。
        /// </summary>
        /// <remarks>
        /// 0.カラム名 : kyogisyano <br></br>
        /// 1.カラム名 : jyuni <br></br>
        /// 2.カラム名 : resultn <br></br>
        /// 3.カラム名 : r_kana <br></br>
        /// 4.カラム名 : syozoku_syozokuti <br></br>
        /// 5.カラム名 : Tokuten <br></br>
        /// 6.カラム名 : comment <br></br>
        /// 7.カラム名 : Syumoku{n} <br></br>
        /// </remarks>
        /// <remarks>
        /// 画面項目一覧情報 <see cref="tPG06800.Component.ColumnDefinition.CM06800_2"/>
        /// </remarks>
        /// <summary>
        /// UI詳細設計[CM06800]_3 混成種目情報グリッド部品です。
        /// </summary>
        /// <remarks>
        /// 0.カラム名 : NAME <br></br>
        /// 1.カラム名 : EVENT_STATUS <br></br>
        /// 2.カラム名 : S_SYUMOKUNO <br></br>
        /// </remarks>
        /// <remarks>
        /// 画面項目一覧情報 <see cref="tPG06800.Component.ColumnDefinition.CM06800_3"/>
        /// </remarks>
        #endregion

        /// <summary>
        /// 混成集計情報を保持する領域です。
        /// </summary>
        private SQL_SEL060a m_DataSEL060a = null;

        /// <summary>
        /// 相対ページIDを保持する領域です。
        /// </summary>
        private string relativePageId;

        /// @if LANG_JA
        /// <summary>
        /// 大会番号を保持する領域です。
        /// </summary>
        /// @endif
        /// @if LANG_EN
        /// <summary>
        /// The area in which competition number is held.
        /// </summary>
        /// @endif
        private int competitionNo;

        /// <summary>
        /// 再表示用のタイマーです。
        /// </summary>
        private Timer pollingTimer;

		/// <summary>
		/// コメント情報リストです。
		/// </summary>
		private System.Collections.Hashtable commentHash = new System.Collections.Hashtable();
        /// @if LANG_JA
        /// <summary>
        /// 欠場者用コメント文字列を保持する領域です。
        /// </summary>
        /// @endif
        /// @if LANG_EN
        /// <summary>
        /// The area in which comment for absent is held.
        /// </summary>
        /// @endif
        private string absceneCommentString;

        /// <summary>
        /// [DNS]
        /// </summary>
        private string m_Comment_DNS;

        /// <summary>
        /// [NM]
        /// </summary>
        private string m_Comment_NM;

        /// <summary>
        /// [DNF]
        /// </summary>
        private string m_Comment_DNF;

        /// <summary>
        /// [DSQ]
        /// </summary>
        private string m_Comment_DSQ;

        /// <summary>
        /// [NM]
        /// </summary>
        private int m_CommentCode_NM;

        /// <summary>
        /// [DNF]
        /// </summary>
        private int m_CommentCode_DNF;

        /// <summary>
        /// [DSQ]
        /// </summary>
        private int m_CommentCode_DSQ;

        /// @if LANG_JA
        /// <summary>
        /// 混成競技一覧情報を保持する領域です。
        /// </summary>
        /// @endif
        /// @if LANG_EN
        /// <summary>
        /// The area in which mixed event list is held.
        /// </summary>
        /// @endif
        private List<MixedEventDataUnit> mixedEventDataList = new List<MixedEventDataUnit>();
        /// @if LANG_JA
        /// <summary>
        /// 競技者情報を保持する領域です。
        /// </summary>
        /// @endif
        /// @if LANG_EN
        /// <summary>
        /// The area in which player information is held.
        /// </summary>
        /// @endif
        private List<MixedDataUnit> mixedPlayerDataList = new List<MixedDataUnit>();
        /// @if LANG_JA
        /// <summary>
        /// 種目一覧情報を保持する領域です。
        /// </summary>
        /// @endif
        /// @if LANG_EN
        /// <summary>
        /// The area in which items list information is held.
        /// </summary>
        /// @endif
        private List<ItemsDataUnit> itemsDataList = new List<ItemsDataUnit>();

        /// <summary>
        /// ページ ホスト ファンクションを保持する領域です。
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        #region ----- PageBuilder 関連 -----------------------------------------
        /// <summary>
        /// ページID
        /// </summary>
        /// <remarks>PageBuilder利用クラスは必ず実装してください。</remarks>
        public string PageId
        {
            // Returns the same id that the PageDefinition attribute on the class registers.
            get { return "CM06900"; }
        }

        /// <summary>
        /// ページ名
        /// </summary>
        /// <remarks>PageBuilder利用クラスは必ず実装してください。</remarks>
        public string PageName
        {
            get { return "混成集計結果"; }
        }

        /// <summary>
        /// ページのコントロール本体を返却する宣言
        /// </summary>
        /// <remarks>PageBuilder利用クラスは必ず実装してください。</remarks>
        public System.Windows.Forms.Control Control
        {
            // Hands the host this control itself, so the host places the whole user control as the
            // page body.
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
        /// コンストラクタ処理
        /// </summary>
        /// <remarks>
        /// InitializeComponentとは各ページとも必ず変更しないこと。
        /// </remarks>
        public CM06900()
        {
            // Builds the three grids and hooks kDGV.CurrentCellChanged to
            // OnChangedFocusEventDataGridView, so any change of current cell in kDGV from here on
            // triggers a reload of items and players.
            InitializeComponent();

            //-- メインメニュー情報のホストファンクション設定
            // ページホストファンクションの設定
            HostFunctions.Register(new PageHostFunction[]{
                new PageHostFunction("REKIDAI", "歴代記録", true),				//個人成績画面表示
                new PageHostFunction("COMMENT", "コメント", true),				//コメント画面表示
                new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Right) //再表示
            });
            // Every host button press arrives in OnHostFunctionCalled, which dispatches on the ids
            // registered just above: REKIDAI, COMMENT and RELOAD.
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            //コメント編集区分情報取得
            m_Comment_DNS = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;		//[DNS]
            // The abbreviations read here serve twice: as the text shown in NM, DNF and DSQ item
            // cells, and as keys matched against the comment master just below.
            m_Comment_NM = PrimaryGears.MissionSettings["Field"]["Comment"].Value;			//[NM]
            m_Comment_DNF = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;	//[DNF]
            m_Comment_DSQ = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;	//[DSQ]

            //コメント情報取得
            SQL_SEL1206 commentData = MixedTotal.ExecuteSQL_SEL1206();
            // Scans the comment master once and keeps the COMMENTNO whose COMMENTRYAKU equals each
            // abbreviation. A setting with no matching row leaves its code at 0. With several
            // matching rows the last one wins. Because of the else-if chain, if two settings hold
            // the same text, only the first branch gets the number. The DNS abbreviation is not
            // looked up here.
            foreach (SQL_SEL1206Unit commentInfo in commentData)
            {
                if (commentInfo.COMMENTRYAKU == m_Comment_NM)
                {
                    m_CommentCode_NM = commentInfo.COMMENTNO;
                }
                else if (commentInfo.COMMENTRYAKU == m_Comment_DNF)
                {
                    m_CommentCode_DNF = commentInfo.COMMENTNO;
                }
                else if (commentInfo.COMMENTRYAKU == m_Comment_DSQ)
                {
                    m_CommentCode_DSQ = commentInfo.COMMENTNO;
                }
            }

            // Text used for absent players, both inside item cells and appended to the comment
            // column when the player's total is marked as dropped.
            absceneCommentString = PrimaryGears.MissionSettings[AttendanceFlag.Absence.ToString()]["Comment"].Value;

            // The timer is always created, but Tick is wired only when the Reload setting parses
            // to a positive number of seconds. For example, "30" gives an Interval of 30000 ms.
            // Otherwise the timer has no handler, so starting it on activation causes no refresh.
            pollingTimer = new Timer();
            int timerInterval = 0;
            if (Int32.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out timerInterval)
                && timerInterval > 0)
            {
                pollingTimer.Interval = timerInterval * 1000;
                pollingTimer.Tick += OnPolling;
                // Keeps the timer idle until OnPageChanged starts it on activation.
                pollingTimer.Stop();
            }
        }

        /// @if LANG_JA
        /// <summary>
        /// ポーリング処理イベントリスナです。
        /// </summary>
        /// @endif
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">なし</param>
        private void OnPolling(object sender, EventArgs e)
        {

            // Exceptions are logged instead of rethrown, so a failed refresh on one tick does not
            // reach the message loop, and the timer keeps firing.
            try
            {
                // A tick performs the full refresh, including reloading the event list itself.
                UpdateDisplay();
            }
            catch (Exception err)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(TraceType.Error, err);
            }

        }

        /// @if LANG_JA
        /// <summary>
        /// [共通] 画面フォーカスが変更されたイベントのイベントリスナです。
        /// [共通] 画面項目一覧情報 <see cref="MiteVio.DRADEBEX.CM06900.tPG06900.Component.ColumnDefinition.CM06800Common"/>
        /// </summary>
        /// @endif
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">a <see cref="System.EventArgs"/>.</param>
        private void OnChangedFocusEventDataGridView(object sender, System.EventArgs e)
        {

            // Only the items and players of the newly selected event are reloaded;
            // mixedEventDataList and kDGV stay as they are, so a selection change makes no
            // event-list query.
            try
            {

                // Both lists are emptied and the kCLB and rDGV rows removed first. As a result,
                // the update methods below add every row fresh instead of reusing old ones. rDGV
                // columns are not removed here; UpdateMixedEventItemsData trims or reuses them.
                // The order of the three calls matters: players are built from itemsDataList, and
                // the status pass reads both lists.
                itemsDataList.Clear();
                mixedPlayerDataList.Clear();
                // 種目List(kCLB)クリア処理
                // 混成競技者情報(rDGV)クリア処理
                rDGV.Rows.Clear();
                kCLB.Rows.Clear();

                //混成競技情報(kDGV)を元に混成種目情報(kCLB)を表示
                UpdateMixedEventItemsData();

                //競技者情報,記録情報(rDGV)を表示
                UpdateMixedPlayer();

                //混成競技の集計ステータスから混成競技情報を表示
                UpdateStatus();

            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }


        /// @if LANG_JA
        /// <summary>
        /// (共通)データビューアの列のサイズが自動調整されたときに行の高さを自動調整する処理
        /// 列見出し行が複数行になった場合にも列見出しの高さを標準にするための処理
        /// DataGridView.ColumnHeaderSizeMode.AutoSideはWindows XPで行の高さを変更できない
        /// </summary>
        /// @endif
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント。</param>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {

            //防御的プログラミング対応
            try
            {

                // Resets every row of the sending grid to 41 pixels, the same height as the rDGV
                // row template and header. A sender that is not a DataGridView throws and is only
                // logged.
                foreach (DataGridViewRow dgvR in (sender as DataGridView).Rows)
                {
                    dgvR.Height = 41;
                }

            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// @if LANG_JA
        /// <summary>
        /// 列のサイズが変更されたイベントのイベントリスナです。
        /// </summary>
        /// @endif
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">a <see cref="System.EventArgs"/>.</param>
        private void OnColumnWidthChangedDataGridView(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {

            #region [1]自処理機能流れ図
            //('0000) 自処理機能流れ図

            //(B1)列幅変更イベントが発生したらセルの高さを再計算する。'0000

            #endregion

            #region [2]例外処理
            //防御的プログラミング対応
            try
            {
                #region [3]処理内容
                //-----------------------------------------------------
                //(B1)行高さ自動調整実行処理
                (sender as System.Windows.Forms.DataGridView).AutoResizeRows();
                #endregion
            }
            catch (Exception err)
            {
                //ログ出力
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, err);
            }

            #endregion

        }
        /// @if LANG_JA
        /// <summary>
        /// 連続記録処理を行います。
        /// </summary>
        /// @endif
        private void OnShowSuccessiveRecord()
        {

            //防御的プログラミング
            try
            {

                // Without a selected event row there is nothing to look up, so the user is warned
                // and nothing is opened.
                if (kDGV.CurrentRow == null)
                {
                    PrimaryGears.ShowWarning("MN01200_MSG09", "画面左上で行を選択してください");
                    return;
                }

                // 種目別個人成績情報取得
                SQL_SEL0607Parameters param = new SQL_SEL0607Parameters();
                // competitionNo is the value taken at page activation. The event number comes from
                // mixedEventDataList at the current kDGV row index, which relies on both keeping
                // the same order.
                param.TAIKAINO = competitionNo;
                param.KYOGINO = mixedEventDataList[kDGV.CurrentRow.Index].KYOGINO;
                // SABUNO is always 0 for these events.
                param.SABUNO = 0; //混成競技の場合は差の選手毎の課題は無い
                SQL_SEL0607 recordData = ResultRegistration.ExecuteSQL_SEL0607(param);

                // 種目別個人成績情報を引数へセットする形で歴代記録を呼び出し
                List<CM02600DataUnit> ltCM02600 = new List<CM02600DataUnit>();
                // Each result row becomes one dialog entry, and its lap rows are fetched by
                // REKIDAINO with one extra query per row. For example, 12 result rows cost 13
                // queries in total. Each entry gets its own fresh LAPLIST.
                foreach (SQL_SEL0607Unit unt0607 in recordData)
                {
                    CM02600DataUnit unt2600 = new CM02600DataUnit(unt0607);

                    //LAP情報の取得を行う
                    SQL_SEL120bParameters param120b = new SQL_SEL120bParameters();
                    //パラメータを取得情報検索キーへセット
                    param120b.TAIKAINO = competitionNo;
                    param120b.REKIDAINO = unt0607.REKIDAINO;
                    SQL_SEL120b lapData = MixedTotal.ExecuteSQL_SEL120b(param120b);		//(1)混成-LAPタイム取得

                    //歴代記録が返却していないリスト作成
                    unt2600.LAPLIST = new List<CM02600DataUnitSub>();

                    //取り出したLAP情報毎にCM02600引数用の配列に一時保管する
                    foreach (SQL_SEL120bUnit untKyougi_Lap in lapData)
                    {
                        // Lap rows keep the order in which the query returned them.
                        unt2600.LAPLIST.Add(new CM02600DataUnitSub(untKyougi_Lap));
                    }
                    ltCM02600.Add(unt2600);	//取り出した行を作業用リストoutputリストにセット
                }

                // The dialog reads its input from the CM02600 shared data, so both values must be
                // stored before ShowDialog is called.
                SharedData data = PrimaryGears.GetSharedData("CM02600");
                data.Volatilly.SetValue("LIST", ltCM02600);
                // The record category sent is the code of the "Score" entry in the
                // "RecordingUnits" code group.
                data.Volatilly.SetValue("KIROKUKUBUN", GenericCodeMap.GroupOf("RecordingUnits").GetValue("Score").Code);	//得点としての歴代記録を表示
                PrimaryGears.ShowDialog("CM02600");
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }


        }

        /// @if LANG_JA
        /// <summary>
        /// DNS用定型コメント画面を表示します。
        /// </summary>
        /// @endif
        private void OnShowComment()
        {

            //防御的プログラミング
            try
            {
                // Opens the comment dialog with no shared data set. The grids are not refreshed
                // when it returns; RELOAD or the timer picks up any change.
                PrimaryGears.ShowDialog("CM06300");	//通用リソースID"CM06300"で飛ぶ
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }

        }

        /// @if LANG_JA
        /// <summary>
        /// [CM0680] 画面の混成集計を更新します。
        /// </summary>
        /// @endif
        private void UpdateDisplay()
        {
            // The order is required: each later step reads the list that the previous one filled,
            // and the last three return early when kDGV has no current row.
            UpdateMixedEventData();			//混成競技情報
            UpdateMixedEventItemsData();	//混成種目情報
            UpdateMixedPlayer();			//各データは更新処理内部で作成しrDGV・kCLBをメインで表示している
            UpdateStatus();					//混成集計ステータス更新

        }

        /// <summary>
        /// Rebuilds mixedEventDataList from GetMixedEvents, then syncs kDGV without clearing it.
        /// Extra trailing rows are removed, existing rows are overwritten in place, and missing
        /// rows are appended. For example, with 5 rows shown and 3 events, rows 4 and 3 are removed
        /// and rows 0 to 2 are overwritten, so existing rows stay where they are.
        /// </summary>
        private void UpdateMixedEventData()		//混成競技情報(kDGV)を表示
        {

            // 混成競技一覧情報取得
            SQL_SEL1201Unit[] entryArray = DataAccessHelper.GetMixedEvents(competitionNo);

            // The list is replaced in full on each call, so the row index used elsewhere always
            // refers to the latest query result.
            mixedEventDataList.Clear();
            foreach (SQL_SEL1201Unit untKyougi_MixedEntry in entryArray)
            {
                MixedEventDataUnit mduKyogi = new MixedEventDataUnit();
                mduKyogi.KYOGINO = untKyougi_MixedEntry.KYOGINO;
                mduKyogi.KYOGIMEI = untKyougi_MixedEntry.KYOGIMEI;

                mixedEventDataList.Add(mduKyogi);
            }

            //余分な列が存在する場合の表示処理
            if (mixedEventDataList.Count < kDGV.Rows.Count)
            {
                //余分な列を削除する
                for (int i = kDGV.Rows.Count - 1; i >= mixedEventDataList.Count; --i)
                {
                    // Removes from the end backward, so the indexes still to visit stay valid.
                    kDGV.Rows.RemoveAt(i);
                }
            }

            //ItemListを更新
            List<object> values = new List<object>();
            int j = 0;
            foreach (MixedEventDataUnit mduKyogi in mixedEventDataList)
            {
                values.Clear();
                values.Add(mduKyogi.KYOGIMEI);
                // The status cell is left empty here; UpdateStatus fills it afterwards.
                values.Add(string.Empty);
                // The event number goes into the hidden kyogino column.
                values.Add(mduKyogi.KYOGINO);

                // Rows that already exist are rewritten with SetValues; only rows beyond the
                // current count are appended.
                if (j < kDGV.Rows.Count)
                {
                    kDGV.Rows[j].SetValues(values.ToArray());
                }
                else
                {
                    kDGV.Rows.Add(values.ToArray());
                }
                ++j;
            }
        }
        /// <summary>
        /// Returns early when no event is selected, leaving itemsDataList and both grids untouched.
        /// Otherwise it loads the items of the selected event into itemsDataList and keeps kCLB
        /// rows and rDGV item columns aligned with that list. Item k becomes kCLB row k and rDGV
        /// column 7 + k, whose Tag holds SYUMOKUNO.
        /// </summary>
        private void UpdateMixedEventItemsData()	//混成種目情報(kCLB)を表示
        {

            if (kDGV.Rows.Count == 0 || kDGV.CurrentRow == null)
            {
                return;
            }

            //混成競技情報ListのKyougino
            int kyogino = mixedEventDataList[kDGV.CurrentRow.Index].KYOGINO;

            //混成種目一覧情報取得
            SQL_SEL1202Unit[] entryArray = DataAccessHelper.GetMixedEventItems(competitionNo, kyogino);

            // itemsDataList keeps the query order; UpdateMixedPlayer and UpdateStatus index by
            // this same order.
            itemsDataList.Clear();
            int i = 0;
            foreach (SQL_SEL1202Unit untKyougi_MixedEntry_Syumoku in entryArray)
            {

                itemsDataList.Add(new ItemsDataUnit(untKyougi_MixedEntry_Syumoku));
                ++i;
            }

            //余分な列が存在する場合の表示処理
            if (itemsDataList.Count < kCLB.Rows.Count)
            {
                //余分な列を削除する
                for (int j = kCLB.Rows.Count - 1; j >= itemsDataList.Count; --j)
                {
                    // Removes trailing kCLB rows from the end so only one row per item remains.
                    kCLB.Rows.RemoveAt(j);
                }
            }

            //防御的プログラミング対応
            if (itemsDataList.Count < (rDGV.Columns.Count - (CS_GRID_COLUMN_COMMENT + 1)))
            {
                //余分な列を削除する
                for (int j = rDGV.Columns.Count - 1; j >= itemsDataList.Count + (CS_GRID_COLUMN_COMMENT + 1); --j)
                {
                    // Trims rDGV item columns beyond the new item count while keeping the seven
                    // fixed columns. For example, 17 columns and 8 items: removal runs while the
                    // index is at least 8 + 7 = 15, so indexes 16 and 15 go and 15 columns remain.
                    rDGV.Columns.RemoveAt(j);
                }
            }

            //kCLBとrDGVの列ヘッダーを更新

            List<object> values = new List<object>();
            int k = 0;

            foreach (ItemsDataUnit mduItem in itemsDataList)
            {
                values.Clear();
                values.Add(mduItem.SYUMOKUMEI);
                // Shows the title of KYOGIFLG from the EventState code group only when that code
                // is defined there; otherwise the status cell is empty.
                values.Add(GenericCodeMap.GroupOf(CodeDivision.EventState.ToString()).IsDefined(mduItem.KYOGIFLG) ?
                    GenericCodeMap.GroupOf(CodeDivision.EventState.ToString()).GetValue(mduItem.KYOGIFLG).Title : string.Empty);
                // Int32.MinValue fills the hidden S_SYUMOKUNO column; the item number is kept in
                // the rDGV column Tag instead.
                values.Add(Int32.MinValue); //種目NoはrDGVの競技者情報のところにタグで持つためここでは不要

                //kCLBの種目行列を最終的な値で確定させる
                if (k < kCLB.Rows.Count)
                {
                    // Existing kCLB rows are overwritten in place and new ones appended, in the
                    // same way as for kDGV.
                    kCLB.Rows[k].SetValues(values.ToArray());
                }
                else
                {
                    kCLB.Rows.Add(values.ToArray());
                }

                //rDGVの同列を更新
                if (k < rDGV.Columns.Count - (CS_GRID_COLUMN_COMMENT + 1))
                {
                    //既存の列を再利用
                    rDGV.Columns[CS_GRID_COLUMN_COMMENT + (k + 1)].HeaderText = mduItem.SYUMOKUMEI;
                    // An existing item column at 7 + k is reused; only its header and Tag change,
                    // so its width and style stay as before.
                    rDGV.Columns[CS_GRID_COLUMN_COMMENT + (k + 1)].Tag = mduItem.SYUMOKUNO;
                }
                else
                {
                    // New columns are named Syumoku{k+1}; for example, k = 0 gives "Syumoku1" at
                    // index 7. They use default width and are made not sortable, so a click cannot
                    // reorder rows away from mixedPlayerDataList.
                    int columIndex = rDGV.Columns.Add(String.Format("Syumoku{0}", k + 1), mduItem.SYUMOKUMEI);
                    rDGV.Columns[columIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                    rDGV.Columns[columIndex].Tag = mduItem.SYUMOKUNO;	//グリッドの項目にあるタグにキー値をセットする
                }

                ++k;

            }

        }
        /// <summary>
        /// 競技者情報,記録情報(rDGV)を表示
        /// </summary>
        private void UpdateMixedPlayer()
        {

            //防御的プログラミング対応
            if (kDGV.Rows.Count == 0 || kDGV.CurrentRow == null)
            {
                // Stops before any query when no event is selected; rDGV then keeps whatever rows
                // it had.
                return;
            }

			// The number-to-abbreviation table is rebuilt on every call, so comment master changes
			// appear on the next refresh.
			commentHash = CreateCommentList();

            // The event number again comes from the current kDGV row index into
            // mixedEventDataList.
            int kyogino = mixedEventDataList[kDGV.CurrentRow.Index].KYOGINO;

            ////////////////////////////////
            ///競技者関係情報DataGridViewデータ設定
            ////////////////////////////////

            mixedPlayerDataList.Clear();

            //混成集計競技者情報取得
            SQL_SEL1205Unit[] playerArray = DataAccessHelper.GetPlayers(competitionNo, kyogino);

            // Players from GetPlayers form the base list, each wrapped in a new MixedDataUnit with
            // an empty Items list.
            foreach (SQL_SEL1205Unit untKyogisya in playerArray)
            {
                mixedPlayerDataList.Add(new MixedDataUnit(untKyogisya));
            }

            //未登録選手一覧情報取得
            SQL_SEL120cUnit[] notRegistPlayerArray = DataAccessHelper.GetNotRegistPlayers(competitionNo, kyogino);
            foreach (SQL_SEL120cUnit untKyogishaInf_NotReg in notRegistPlayerArray)
            {
                // A not-registered player is added only if no entry has the same KYOGISYANO. Since
                // the check runs against the growing list, a duplicate inside notRegistPlayerArray
                // is also added only once.
                if (!mixedPlayerDataList.Exists(delegate(MixedDataUnit u)
                {
                    return u.KYOGISYANO == untKyogishaInf_NotReg.KYOGISYANO;
                }))
                {//混成集計対象者リストの中に同じKYOGISYANOが存在しない場合
                    mixedPlayerDataList.Add(new MixedDataUnit(untKyogishaInf_NotReg));
                }
            }

            //表領域上no及び種目Noの取得するため種目一覧回す
            foreach (ItemsDataUnit mduItem in itemsDataList)
            {
                //競技者個人別の記録情報取得
                SQL_SEL1208Unit[] individualArray = DataAccessHelper.GetIndividualPlayerRecord(competitionNo, kyogino, mduItem.SYUMOKUNO);
                // For each item, in itemsDataList order, every player receives exactly one unit.
                // Items[i] therefore always matches itemsDataList[i] and rDGV column 7 + i. A
                // player with no record gets a default unit. Each item costs one query.
                foreach (MixedDataUnit mduKyougisya in mixedPlayerDataList)
                {
                    //一致する競技者の記録を取得
                    SQL_SEL1208Unit untRecordInf_kyougisya = Array.Find(individualArray, delegate(SQL_SEL1208Unit u) { return u.KYOGISYANO == mduKyougisya.KYOGISYANO; });
                    //記録が存在しなかったら新規作成を行う
                    if (untRecordInf_kyougisya == null)
                    {
                        mduKyougisya.Items.Add(new MixedItemDataUnit());
                    }
                    else
                    {
                        mduKyougisya.Items.Add(new MixedItemDataUnit(mduItem.SYUMOKUNO, untRecordInf_kyougisya));
                    }
                }
            }

            //混成選手各自の幾つかの記録や出欠の確定
            foreach (MixedDataUnit mduKyougisya in mixedPlayerDataList)
            {
                //DNSの種数を調べるためにとりあえず変数を制作
                int i_countDNS = 0;
                //上記で取得した競技者情報の出欠を代入
                MixedItemDataUnit mduItem = mduKyougisya.Items[0];
                // Only the first item decides the player's attendance, and only when its SYUMOKUNO
                // is 0 or more. With no items, Items is empty and this index throws, which ends
                // the update in the caller's catch.
                if ((mduItem.SYUMOKUNO >= 0 && mduItem.SYUKKETU == GenericCodeMap.GroupOf(CodeDivision.Attendance.ToString()).GetValue(AttendanceFlag.Absence.ToString()).Code))
                {
                    ++i_countDNS;
                }

                // Overwrites the attendance loaded with the player: the Absence code if the first
                // item is absent, otherwise the Presence code.
                mduKyougisya.SYUKKETU = i_countDNS > 0 ?
                                        GenericCodeMap.GroupOf(CodeDivision.Attendance.ToString()).GetValue(AttendanceFlag.Absence.ToString()).Code :
                                        GenericCodeMap.GroupOf(CodeDivision.Attendance.ToString()).GetValue(AttendanceFlag.Presence.ToString()).Code;  //最初の種目が欠場だったら欠場扱い		'0001

                // A second pass over all items counts absences and items showing any activity: a
                // record, points, or an attendance code above 2.
                i_countDNS = 0;
                int i_countyEveryThing = 0;

                foreach (MixedItemDataUnit item in mduKyougisya.Items)
                {
                    if (item.SYUMOKUNO >= 0 && item.SYUKKETU == GenericCodeMap.GroupOf(CodeDivision.Attendance.ToString()).GetValue(AttendanceFlag.Absence.ToString()).Code)
                    {
                        ++i_countDNS;
                    }
                    if (item.KIROKU > 0 || item.TOKUTEN > 0 || item.SYUKKETU > 2)
                    {
                        ++i_countyEveryThing;
                    }
                }

                // Marks the total as Int32.MinValue when no item shows activity or any item is
                // absent. For example, 9 scored items and 1 absent still give MinValue. That
                // marker blanks the total column, sorts the player after everyone with a total,
                // and allows the absence text in the comment.
                mduKyougisya.TOKUTEN = i_countyEveryThing == 0 || i_countDNS > 0 ? Int32.MinValue : mduKyougisya.TOKUTEN; //全て欠場か今現在記録が無い場合脱落は無い扱い'0001
            }

            //余分な列が存在する場合の表示処理
            if (mixedPlayerDataList.Count < rDGV.Rows.Count)
            {
                //余分な列を削除する
                for (int i = rDGV.Rows.Count - 1; i >= mixedPlayerDataList.Count; --i)
                {
                    // Removes surplus rDGV rows from the end so one row remains per player.
                    rDGV.Rows.RemoveAt(i);
                }
            }

            //出力用Listを更新
            //集計対象者のListをソート
            mixedPlayerDataList.Sort(delegate(MixedDataUnit x, MixedDataUnit y)
            {
                // Sorting before rendering makes row i of rDGV show mixedPlayerDataList[i]; the
                // colour loop at the end depends on that pairing.
                return CompareMixedDataUnit(x, y);
            });

            //出力用Listを描画に適した方式へ変換
            List<object> values = new List<object>();
            //表示に必要な領域
            int j = 0;
            string sComment;
            foreach (MixedDataUnit mduKyougisya in mixedPlayerDataList)
            {
                values.Clear();
                // The player number goes into the hidden, frozen kyogisyano column.
                values.Add(mduKyougisya.KYOGISYANO);
                // Shows "OP" for OPENFLG 1, otherwise the rank when above 0, otherwise nothing.
                values.Add(mduKyougisya.OPENFLG == 1 ? "OP" : mduKyougisya.JYUNI > 0 ? mduKyougisya.JYUNI.ToString() : string.Empty);
                // Concatenates NUMBER1 with NUMBER2 unless NUMBER2 is the Int32.MinValue marker;
                // for example, "A" and 12 give "A12".
                values.Add(mduKyougisya.NUMBER1 + (mduKyougisya.NUMBER2 == Int32.MinValue ? string.Empty : mduKyougisya.NUMBER2.ToString()));
                // Kana and name share one cell on two lines; rDGV's default style wraps text, so
                // both lines stay visible.
                values.Add(mduKyougisya.KYOGISYAKANA + Environment.NewLine + mduKyougisya.KYOGISYAMEI);
                values.Add(mduKyougisya.SYOZOKUMEI + Environment.NewLine + mduKyougisya.KOJINSYOZOKUTIMEI);

                // Any negative total, including the MinValue marker, shows as blank.
                values.Add(mduKyougisya.TOKUTEN >= 0 ? mduKyougisya.TOKUTEN.ToString() : string.Empty);

                // Turns the comma-separated comment numbers into abbreviations. An absent player
                // whose total is MinValue also gets absceneCommentString, joined with a comma only
                // when there was comment text; for example, "X,Y" plus the absence text gives
                // "X,Y,<absence text>".
                sComment = ConvertToCommentString(commentHash, mduKyougisya.RCOMMENT);
                values.Add(sComment + (mduKyougisya.SYUKKETU == GenericCodeMap.GroupOf(CodeDivision.Attendance.ToString()).GetValue(AttendanceFlag.Absence.ToString()).Code && mduKyougisya.TOKUTEN == Int32.MinValue ? (string.IsNullOrEmpty(sComment) ? string.Empty : ",") + absceneCommentString : string.Empty));

                //列作成
                int i = 0;
                // i walks itemsDataList in step with the player's Items, so each item's
                // KIROKUKUBUN formats the matching record.
                foreach (MixedItemDataUnit mduItem in mduKyougisya.Items)
                {
                    string columnData = string.Empty;

                    // Precedence: absence wins; then NM, DNF and DSQ apply only when KIROKU is 0;
                    // then a record is shown if there is a record or points. Anything else leaves
                    // the cell empty.
                    if (mduItem.SYUKKETU == GenericCodeMap.GroupOf(CodeDivision.Attendance.ToString()).GetValue(AttendanceFlag.Absence.ToString()).Code)
                    {
                        columnData = absceneCommentString;
                    }
                    else if (mduItem.SYUKKETU == (int)AttendanceFlag.NM && mduItem.KIROKU == 0)
                    {
                        if (mduItem.TOKUTEN.ToString() == string.Empty) mduItem.TOKUTEN = 0;
                        // The cell shows the abbreviation on one line and the item points in
                        // parentheses on the next, for example the NM text over "(0)".
                        columnData = m_Comment_NM + "\r\n" + string.Format("({0})", mduItem.TOKUTEN.ToString());
                    }
                    else if (mduItem.SYUKKETU == (int)AttendanceFlag.DNF && mduItem.KIROKU == 0)
                    {
                        if (mduItem.TOKUTEN.ToString() == string.Empty) mduItem.TOKUTEN = 0;
                        columnData = m_Comment_DNF + "\r\n" + string.Format("({0})", mduItem.TOKUTEN.ToString());
                    }
                    else if (mduItem.SYUKKETU == (int)AttendanceFlag.DSQ && mduItem.KIROKU == 0)
                    {
                        if (mduItem.TOKUTEN.ToString() == string.Empty) mduItem.TOKUTEN = 0;
                        columnData = m_Comment_DSQ + "\r\n" + string.Format("({0})", mduItem.TOKUTEN.ToString());
                    }
                    else if (mduItem.KIROKU > 0 || mduItem.TOKUTEN > 0)
                    {
                        //記録クラスを仮作成
                        EventRecord recordW = new EventRecord();
                        //列に表示予定の記録情報をヘッダーから取得した区分情報に応じて文字列に変換をさせる
                        recordW.Value = mduItem.KIROKU;
                        // EventRecord formats KIROKU by the item's record category and KIROKUFLG
                        // (an empty flag counts as 0). The cell then shows three lines: the
                        // formatted record, the wind value KAZE, and the points in parentheses.
                        columnData = recordW.ToString(itemsDataList[i].KIROKUKUBUN, string.IsNullOrEmpty(mduItem.KIROKUFLG) ? 0 : Convert.ToInt32(mduItem.KIROKUFLG)) +
                            Environment.NewLine + mduItem.KAZE +
                            Environment.NewLine + string.Format("({0})", mduItem.TOKUTEN.ToString());
                    }
                    // i advances for every item, even empty ones, so the alignment with
                    // itemsDataList holds.
                    ++i;

                    values.Add(columnData);
                }

                // Existing rows are rewritten and their tooltips set in place; new rows are
                // appended with the same tooltip rules.
                if (j < rDGV.Rows.Count)
                {
                    rDGV.Rows[j].SetValues(values.ToArray());

                    if (!string.IsNullOrEmpty(mduKyougisya.SYOZOKUKANA))
                    {
                        // The affiliation cell's tooltip shows the affiliation kana converted to
                        // wide characters through StrConv, with 0x411 passed as its locale id.
                        rDGV.Rows[j].Cells[CS_GRID_COLUMN_SHOZOKUMEI_KANA].ToolTipText = Microsoft.VisualBasic.Strings.StrConv(mduKyougisya.SYOZOKUKANA, Microsoft.VisualBasic.VbStrConv.Wide, 0x411);
                    }
                    //対応コメントがある場合はツールチップを表示
                    if (!string.IsNullOrEmpty(mduKyougisya.RCOMMENT))
                    {
                        // With comment numbers present, the tooltip text comes from them and
                        // m_DataSEL060a, which is loaded at page activation.
                        rDGV.Rows[j].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(mduKyougisya.RCOMMENT, m_DataSEL060a);	//(1)コメントツールチップ情報取得
                    }
                    else
                    {
                        //対象行が欠場の場合
                        if (mduKyougisya.SYUKKETU == GenericCodeMap.GroupOf(CodeDivision.Attendance.ToString())[AttendanceFlag.Absence.ToString()].Code)
                        {
                            // An absent player without comment numbers gets the tooltip for the
                            // DNS abbreviation instead.
                            rDGV.Rows[j].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(m_Comment_DNS, m_DataSEL060a);	//(1)コメントツールチップ情報取得
                        }
                    }
                }
                else
                {
                    // A new row is always the last one, so Count - 1 addresses it.
                    rDGV.Rows.Add(values.ToArray());
                    // Keeps new rows at least 41 pixels, the template height for two-line cells.
                    rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;
                    if (!string.IsNullOrEmpty(mduKyougisya.SYOZOKUKANA))
                    {
                        rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_SHOZOKUMEI_KANA].ToolTipText = Microsoft.VisualBasic.Strings.StrConv(mduKyougisya.SYOZOKUKANA, Microsoft.VisualBasic.VbStrConv.Wide, 0x411);
                    }
                    //対応コメントがある場合はツールチップを表示
                    if (!string.IsNullOrEmpty(mduKyougisya.RCOMMENT))
                    {
                        rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(mduKyougisya.RCOMMENT, m_DataSEL060a);	//(1)コメントツールチップ情報取得
                    }
                    else
                    {
                        //対象行が欠場の場合
                        if (mduKyougisya.SYUKKETU == GenericCodeMap.GroupOf(CodeDivision.Attendance.ToString())[AttendanceFlag.Absence.ToString()].Code)
                        {
                            rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(m_Comment_DNS, m_DataSEL060a);	//(1)コメントツールチップ情報取得
                        }
                    }
                }

                ++j;
            }
            // Resized after every row is written so that three-line item cells fit.
            rDGV.AutoResizeRows();

            //競技ステータスの描画スタイル
            for (int i = 0; i < mixedPlayerDataList.Count; ++i)
            {
                // Item cell j2 of row i sits at column 7 + j2. Scores whose TOKUTENFLG is not
                // Normal are drawn blue; all others use the normal text colour.
                for (int j2 = 0; j2 < mixedPlayerDataList[i].Items.Count; ++j2)
                {
                    if (mixedPlayerDataList[i].Items[j2].TOKUTENFLG != ScoreStatus.Normal)
                    {//記録訂正
                        rDGV.Rows[i].Cells[CS_GRID_COLUMN_COMMENT + 1 + j2].Style.ForeColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        rDGV.Rows[i].Cells[CS_GRID_COLUMN_COMMENT + 1 + j2].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                    }
                }
            }

        }

        private void UpdateStatus()					//混成集計ステータス更新
        {

            // Nothing is computed when no event is selected, so the status column keeps its
            // previous text.
            if (kDGV.Rows.Count == 0 || kDGV.CurrentRow == null)
            {
                return;
            }
            //混成齊技毎のステータスはDBから取得せず競技者の種目全てが[NM]つまり記録が全て締め未完の場合Incomplete集計締め全て完では全種目得点有りで競技者の競技は全て終了している場合AllCompleted

            bool isAllComplete, isAllIncomplete, isComplete;
            bool isCompleteAtEvents;
            // i is the kDGV row index that matches mixedEventDataList[i], so each event's status
            // is written to its own row.
            int i = 0;

            //kDGVの混成競技それぞれで試行を行う
            foreach (MixedEventDataUnit mduKyougi in mixedEventDataList)
            {
                // An item counts as tallied when at least one player has TOKUTENFLG Normal or Edit
                // for it. isComplete stays true only if every item is tallied; isAllIncomplete
                // stays true only if none is. An event with no items keeps both true and matches
                // none of the three outcomes below, so its status cell stays empty.
                isComplete = true;
                isAllIncomplete = true;

                // The selected event is judged from the in-memory lists; all other events are
                // judged by fresh queries.
                if (kDGV.CurrentRow.Index == i)
                {
                    //kCLBにおける種目に該当する記録の状態を調査
                    int j = 0;
                    foreach (ItemsDataUnit mduItem in itemsDataList)
                    {
                        //kCLBの競技者・記録情報の数値をまとめる用

                        int isCompleteCounter = 0;	//check用の変数にcompleteがいくつあるか数える
                        isCompleteAtEvents = false;
                        if (mixedPlayerDataList.Count != 0)
                        {
                            foreach (MixedDataUnit mduKyougisya in mixedPlayerDataList)
                            {

                                // Stops scanning players when one holds fewer units than the
                                // current item index.
                                if (mduKyougisya.Items.Count < (j + 1))
                                {
                                    break;
                                }

                                // The first player with a Normal or Edit score settles the item,
                                // so isCompleteCounter ends at 0 or 1.
                                if (mduKyougisya.Items[j].TOKUTENFLG == ScoreStatus.Normal
                                    || mduKyougisya.Items[j].TOKUTENFLG == ScoreStatus.Edit)
                                {
                                    isAllIncomplete = false;	//集計されていたら集計ステータスはIncomplete(未完)
                                    isCompleteAtEvents = true;
                                    ++isCompleteCounter;
                                    break;
                                }
                            }
                        }

                        if (!isCompleteAtEvents)
                        {
                            isComplete = false;	//１種目でも不足が見つかったら他が全て完でも未完扱い集計'0005
                        }

                        //種目を描写
                        var cell = kCLB.Rows[CS_GRID_COLUMN_COMMENT + 1 + j - (CS_GRID_COLUMN_COMMENT + 1)].Cells[0];
                        // The row-index arithmetic cancels to j, so kCLB row j describes
                        // itemsDataList[j].
                        var cell2 = kCLB.Rows[CS_GRID_COLUMN_COMMENT + 1 + j - (CS_GRID_COLUMN_COMMENT + 1)].Cells[1];
                        // Items have only two shown states: the Incomplete title in grey when rDGV
                        // is empty or no player scored, otherwise the AllCompleted title in bold.
                        if (rDGV.Rows.Count == 0 || isCompleteCounter == 0)//集計数が0の場合
                        {
                            cell2.Value = GenericCodeMap.GroupOf(CodeDivision.SyukeiFLG.ToString()).GetValue(Level.Incomplete.ToString()).Title;

                            cell.Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                            cell.Style.ForeColor = System.Drawing.SystemColors.GrayText;
                            cell.Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

                            cell2.Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                            cell2.Style.ForeColor = System.Drawing.SystemColors.GrayText;
                            cell2.Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                        }
                        else
                        {
                            cell2.Value = GenericCodeMap.GroupOf(CodeDivision.SyukeiFLG.ToString()).GetValue(Level.AllCompleted.ToString()).Title;

                            cell.Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
                            cell.Style.ForeColor = System.Drawing.SystemColors.ControlText;
                            cell.Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

                            cell2.Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
                            cell2.Style.ForeColor = System.Drawing.SystemColors.ControlText;
                            cell2.Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

                        }
                        ++j;

                    }
                }
                else
                {
                    //kCLBにおける種目に該当する記録の状態を調査
                    int itemCount = 0;
                    //描画対象の行を絞り込む
                    SQL_SEL1202Unit[] entryArray_syumoku = DataAccessHelper.GetMixedEventItems(competitionNo, mixedEventDataList[i].KYOGINO);		//競技判定	'0002
                    // Other events cost one item query plus one record query per item. For
                    // example, 3 other events with 10 items each make 33 queries on each refresh.
                    foreach (SQL_SEL1202Unit untKyougi_MixedEntry_Syumoku in entryArray_syumoku)
                    {
                        isCompleteAtEvents = false;

                        // 競技者個人別の記録情報取得
                        SQL_SEL1208Unit[] individualArray = DataAccessHelper.GetIndividualPlayerRecord(competitionNo, mixedEventDataList[i].KYOGINO, untKyougi_MixedEntry_Syumoku.SYUMOKUNO);			//'0002
                        // An item with no records at all counts as untallied.
                        if (individualArray.Length == 0)
                        {
                            isComplete = false;	//１種目でも不足が見つかったら他が全て完でも未完扱い集計'0005
                            ++itemCount;
                        }
                        else
                        {
                            foreach (SQL_SEL1208Unit untRecordInf_kyougisya in individualArray)	//'0002
                            {
                                // As for the selected event, one Normal or Edit score is enough to
                                // mark the item tallied.
                                if ((untRecordInf_kyougisya.TOKUTENFLG == ScoreStatus.Normal || untRecordInf_kyougisya.TOKUTENFLG == ScoreStatus.Edit))
                                {
                                    isAllIncomplete = false;	//集計されていたら集計ステータスはIncomplete(未完)'0002
                                    isCompleteAtEvents = true;
                                    break;
                                }
                            }
                            if (!isCompleteAtEvents)
                            {
                                isComplete = false;	//1種目でも不足が見つかったら他が全て完でも未完扱い集計
                            }

                            ++itemCount;
                        }
                    }
                }

                // Every item tallied and at least one score: the AllCompleted title, with bold
                // name and status.
                if (isComplete && !isAllIncomplete)
                {//NowUpdating
                    kDGV.Rows[i].Cells[status.Index].Value = GenericCodeMap.GroupOf(CodeDivision.SyukeiFLG.ToString()).GetValue(Level.AllCompleted.ToString()).Title;
                    //全種目記録があるので競技名を太字に
                    kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
                    kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                    kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

                    kDGV.Rows[i].Cells["status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
                    kDGV.Rows[i].Cells["status"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                    kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                }

                // Some items tallied but not all: the NowModifing title in regular style.
                if (!isComplete && !isAllIncomplete)
                {//NowModifing
                    kDGV.Rows[i].Cells[status.Index].Value = GenericCodeMap.GroupOf(CodeDivision.SyukeiFLG.ToString()).GetValue(Level.NowModifing.ToString()).Title;
                    //通常状態
                    kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                    kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                    kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

                    kDGV.Rows[i].Cells["status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                    kDGV.Rows[i].Cells["status"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                    kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                }

                // Nothing tallied: the Incomplete title, with name and status greyed out.
                if (!isComplete)
                {//Incomplete
                    if (isAllIncomplete)
                    {
                        kDGV.Rows[i].Cells[status.Index].Value = GenericCodeMap.GroupOf(CodeDivision.SyukeiFLG.ToString()).GetValue(Level.Incomplete.ToString()).Title;
                        //通常状態
                        kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                        kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = System.Drawing.SystemColors.GrayText;
                        kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

                        kDGV.Rows[i].Cells["status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                        kDGV.Rows[i].Cells["status"].Style.ForeColor = System.Drawing.SystemColors.GrayText;
                        kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    }
                }
                ++i;
            }
        }
        /// <summary>
        /// Sort keys, in order: attendance code, with absent players last; rank ascending, with 0
        /// or less last; players whose total is MinValue last; OPENFLG ascending; total descending;
        /// the item-by-item count from CompareWinCount; NUMBER1 through String.Compare; NUMBER2
        /// ascending, with missing last; and KYOGISYANO as the final tiebreak.
        /// </summary>
        private int CompareMixedDataUnit(MixedDataUnit x, MixedDataUnit y)
        {
            int ret;
            int xValue, yValue;

            //欠場者は並び順は最後尾
            xValue = x.SYUKKETU == GenericCodeMap.GroupOf(CodeDivision.Attendance.ToString()).GetValue(AttendanceFlag.Absence.ToString()).Code ? Int32.MaxValue : x.SYUKKETU;
            yValue = y.SYUKKETU == GenericCodeMap.GroupOf(CodeDivision.Attendance.ToString()).GetValue(AttendanceFlag.Absence.ToString()).Code ? Int32.MaxValue : y.SYUKKETU;
            ret = xValue - yValue;
            if (ret != 0) return ret;

            // For example, rank 2 against rank 0: 2 versus Int32.MaxValue, so the ranked player
            // comes first.
            xValue = x.JYUNI <= 0 ? Int32.MaxValue : x.JYUNI;
            yValue = y.JYUNI <= 0 ? Int32.MaxValue : y.JYUNI;
            ret = xValue - yValue;
            if (ret != 0) return ret;

            //脱落者は並び順は最後尾
            xValue = x.TOKUTEN == Int32.MinValue ? Int32.MaxValue : 0;
            yValue = y.TOKUTEN == Int32.MinValue ? Int32.MaxValue : 0;
            ret = xValue - yValue;
            if (ret != 0) return ret;

            ret = x.OPENFLG - y.OPENFLG;
            if (ret != 0) return ret;

            // Totals are compared in descending order, with negatives treated as 0.
            xValue = x.TOKUTEN < 0 ? 0 : x.TOKUTEN;
            yValue = y.TOKUTEN < 0 ? 0 : y.TOKUTEN;
            ret = yValue - xValue;
            if (ret != 0) return ret;

            // The count is returned as is, so a positive result orders x after y.
            ret = CompareWinCount(x.Items, y.Items);
            if (ret != 0) return ret;

            ret = String.Compare(x.NUMBER1, y.NUMBER1);
            if (ret != 0) return ret;

            xValue = x.NUMBER2 == Int32.MinValue ? Int32.MaxValue : x.NUMBER2;
            yValue = y.NUMBER2 == Int32.MinValue ? Int32.MaxValue : y.NUMBER2;
            ret = xValue - yValue;
            if (ret != 0) return ret;

            ret = x.KYOGISYANO - y.KYOGISYANO;
            return ret;

        }
        private int CompareWinCount(List<MixedItemDataUnit> x, List<MixedItemDataUnit> y)
        {

            // Lists of different lengths are treated as a tie.
            if (x.Count != y.Count)
            {
                //防御的プログラミング
                return 0;
            }

            //leftの選手が得点で上回った種目数から下回った種目数を引いた値
            int leftWinCount = 0;
            //rightの選手の種目得点
            int rightWinCount = 0;
            //leftの選手の種目得点
            int roundCount = 0;
            for (int i = 0; i < x.Count; ++i)
            {
                // roundCount holds x's item points and rightWinCount holds y's, with MinValue
                // counted as 0. For example, x [800, 700, 0] against y [750, 700, 600] gives +1,
                // 0, -1, so 0.
                roundCount = x[i].TOKUTEN == int.MinValue ? 0 : x[i].TOKUTEN;
                rightWinCount = y[i].TOKUTEN == int.MinValue ? 0 : y[i].TOKUTEN;
                if (roundCount > rightWinCount)
                {
                    ++leftWinCount;
                }
                else if (roundCount < rightWinCount)
                {
                    --leftWinCount;
                }
            }
            return leftWinCount;
        }

		/// <summary>
		/// コメント情報リストを作成します。
		/// </summary>
		/// <returns>コメント情報リスト</returns>
		private System.Collections.Hashtable CreateCommentList()
		{
			// Maps each COMMENTNO to its COMMENTRYAKU. A repeated COMMENTNO makes Hashtable.Add
			// throw, which ends UpdateMixedPlayer in its caller's catch.
			System.Collections.Hashtable commentHash = new System.Collections.Hashtable();

			//コメント情報取得
			SQL_SEL1206 commentData = MiteVio.DRADEBEX.CoreGadgets.DataAccess.MixedTotal.ExecuteSQL_SEL1206();
			foreach (SQL_SEL1206Unit commentInfo in commentData)
			{
				commentHash.Add(commentInfo.COMMENTNO, commentInfo.COMMENTRYAKU);
			}

			return commentHash;
		}

		/// <summary>
		/// コメント番号をコメント文字列へ変換処理
		/// </summary>
		/// <param name="htbParamCommentInf">コメント情報</param>
		/// <param name="strParamcommentNo">カンマ区切りのコメント番号</param>
		/// <returns>カンマ区切りのコメント略称</returns>
		private String ConvertToCommentString(System.Collections.Hashtable htbParamCommentInf, String strParamcommentNo)
		{
			int commentKey;
			System.Text.StringBuilder result = new System.Text.StringBuilder();

			// A null input becomes an empty string, so Split yields one empty entry and the result
			// is empty.
			foreach (String sLocalComment in (strParamcommentNo ?? String.Empty).Split(',') ?? new String[0])
			{
				// Empty or non-numeric parts are skipped, and so are numbers missing from the
				// table.
				if (!string.IsNullOrEmpty(sLocalComment)
					&& int.TryParse(sLocalComment, out commentKey))
				{
					// The lookup key is a boxed int, like the keys added in CreateCommentList, so
					// equal numbers match.
					if (htbParamCommentInf.Contains(commentKey))
					{
						result.Append((htbParamCommentInf[commentKey] as String) + ",");
					}
				}
			}
			String sRet = result.ToString();
			// Only the single trailing comma is removed. For example, "3,,x,9" with 3 mapped to
			// "A" and 9 unknown gives "A".
			if (sRet.EndsWith(",")) sRet = sRet.Remove(sRet.Length - 1);
			return sRet;
		}

        /// <summary>
        /// ホスト機能が呼び出されたときのイベントリスナです。
        /// </summary>
        /// <param name="e">イベントの引数</param>
        private void OnHostFunctionCalled(MiteVio.DRADEBEX.CoreGadgets.PageBuilder.HostFunctionEventArgs e)
        {
            // Unknown ids fall through without action, and any exception from a button is logged.
            try
            {
                //-----------------------------------------------------
                //@if LANG_JA
                //歴代記録ボタン
                //@endif
                //@if LANG_EN
                //Successive report button
                //@endif
                if (e.CalledFunction.Id.Equals("REKIDAI"))
                {
                    // Opens the dialog for the selected kDGV event, or only warns when no event is
                    // selected.
                    OnShowSuccessiveRecord();
                    return;
                }

                //-----------------------------------------------------
                //@if LANG_JA
                //コメントボタン
                //@endif
                //@if LANG_EN
                //Comment button
                //@endif
                if (e.CalledFunction.Id.Equals("COMMENT"))
                {
                    OnShowComment();
                    return;
                }

                //-----------------------------------------------------
                //@if LANG_JA
                //再表示ボタン
                //@endif
                //@if LANG_EN
                //Redisplay button
                //@endif
                if (e.CalledFunction.Id.Equals("RELOAD"))
                {
                    // RELOAD performs the same full refresh as the timer.
                    UpdateDisplay();
                    return;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// ページが変更されたときのイベントリスナです。
        /// </summary>
        /// <param name="e">イベントの引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // While relativePageId is empty, that is before the first activation or after a
            // deactivation, every event is accepted. Once set, events for other relative page ids
            // are ignored.
            try
            {
                // 呼び出されたページが、自分のページであるか
                if (!(String.IsNullOrEmpty(relativePageId))
                    && !e.RelativePageId.Equals(relativePageId))
                {
                    return;
                }

                //開かれた時にさせたい処理
                //@if LANG_JA
                //ページが表示されたときに実行される
                //@endif
                //@if LANG_EN
                //It is executed when a page is displayed
                //@endif
                if (e.OccurredEvent == PageHostEvent.PageActivated)
                {
                    // Storing the id here lets later events for other pages be filtered out.
                    relativePageId = e.RelativePageId;

                    // competitionNo changes only while the current competition is valid; otherwise
                    // the previous value, initially 0, stays.
                    if (CompetitionBundler.Current.IsValid)
                    {
                        competitionNo = CompetitionBundler.Current.Number;
                    }

                    //防御的プログラミング
                    m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

                    //表示初期化
                    UpdateDisplay();
                    // m_DataSEL060a is loaded before UpdateDisplay because the comment tooltips
                    // read it. The timer starts only after the first refresh.
                    pollingTimer.Start();
                }


                //閉じた時にさせたい処理
                //@if LANG_JA
                //ページが閉じられたときに実行される
                //@endif
                //@if LANG_EN
                //It is executed when a page closes.
                //@endif
                if (e.OccurredEvent == PageHostEvent.PageDeactivated)
                {
                    // Clearing the id first lets the next activation pass the filter above,
                    // whatever its relative page id.
                    relativePageId = string.Empty;

                    //表示初期化
                    //メインリストview初期化
                    rDGV.Rows.Clear();
                    kCLB.Rows.Clear();
                    // Rows of all three grids are removed, but rDGV columns stay and are trimmed
                    // or reused on the next load.
                    kDGV.Rows.Clear();

                    mixedEventDataList.Clear();
                    mixedPlayerDataList.Clear();
                    itemsDataList.Clear();

                    // m_DataSEL060a is dropped and reloaded on the next activation, so tooltip
                    // data never outlives a visit to the page.
                    m_DataSEL060a = null;
                    // Stopping the timer ends background refreshes while the page is hidden.
                    pollingTimer.Stop();
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        #endregion
    }
}
