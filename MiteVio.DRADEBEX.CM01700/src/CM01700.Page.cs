/*
 * Runs the group-assignment page for one event round. When the host activates the page, it reads
 * the selected round from volatile shared data and calls UPD0311 with this machine's host name. It
 * then fills the seven group grids from whichever query matches the round's grouping state and
 * previous-round number. The constructor builds the state that lasts for the control's lifetime:
 * the grid and page-box lists, the host functions, the start-lane defaults from mission settings,
 * Excel printing and the search table schema. OnPageChanged then switches between an activation
 * branch, which builds per-visit data, and a deactivation branch, which sends UPD0311 with an
 * empty host and resets that data. m_relativePageId ties each activation to its deactivation, so
 * events carrying another relative page id are ignored while a visit is open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using CodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// CM01700:組分操作
    /// </summary>
    [PageDefinition(PageType.Dependency, "CM01700")]
    [PageLinkage("CM01300"  // 組分選択
               , "CM01800"  // 振分操作
               , "CM01900"  // 順位操作(組分Ａ)
               , "CM02000"  // 順位操作(組分Ｂ)
               , "CM05000"  // 出場者選択
                )]
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Holds the functions registered through HostFunctions in the constructor. The constructor
        /// indexes it by key to disable EXCEL and PRINT when Excel is absent, so those keys must
        /// match the registered ones.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>
        /// ダブルチェック選手情報(同一選手)
        /// </summary>
        private List<CM01700DataUnit> m_DoubleCheckKyogishaInfList = new List<CM01700DataUnit>();

        /// <summary>
        /// 混成組合せ登録データリスト
        /// </summary>
        private List<SQL_SEL1202Unit> m_Konseikyogilist = new List<SQL_SEL1202Unit>();

        /// <summary>
        /// チーム順序情報(リレー)
        /// </summary>
        private List<TEAM_ORDER_INFO> m_TeamOrderInfoList = new List<TEAM_ORDER_INFO>();

        /// <summary>
        /// 組合せ後データセット
        /// </summary>
        private DataSet m_dstKumiwakeGoInf = new DataSet();

        /// <summary>
        /// 追加組の種別データリスト
        /// </summary>
        private List<ADD_KUMI_INFO> m_AddKumiList = new List<ADD_KUMI_INFO>();

        /// <summary>
        /// 追加組の情報(最後の組の人数関連)
        /// </summary>
        private LAST_KUMI_INFO m_LastKumiInf = new LAST_KUMI_INFO();

        /// <summary>
        /// レーン変更選手情報リスト
        /// </summary>
        private List<LaneShingaiKyogisyaInfo> m_LaneShingaiKyogisyaInfoList = new List<LaneShingaiKyogisyaInfo>();

        /// <summary>
        /// 警告カード選手情報リスト
        /// </summary>
        private List<YellowCardKyogisyaInfo> m_YcKyogisyaInfoList = new List<YellowCardKyogisyaInfo>();

        /// <summary>
        /// 備考コメントリスト
        /// </summary>
        /// <remarks>絞込みの「備考コメント」で使用</remarks>
        private List<string> m_BikoCommentSortList = new List<string>();

        /// <summary>
        /// 設定されている備考コメント検索条件(絞込み)
        /// </summary>
        private string m_BikoCommentSortStr = string.Empty;

        /// <summary>
        /// Builds state that lasts for the control's lifetime, while per-visit data is created in
        /// OnPageChanged. Mission settings are read only here, so a settings change affects only a
        /// newly created page.
        /// </summary>
        public CM01700()
        {
            InitializeComponent();

            // 区分
            ((ComboBox)this.inputComboLane).Items.Add("内から");
            ((ComboBox)this.inputComboLane).Items.Add("外から");
            ((ComboBox)this.inputComboLane).SelectedIndex = 0;

            // 組分変更のDataGridViewのリストを作成
            this.m_DataGridViewList = new List<DataGridView>();
            // The grid list and the page-number box list below are filled in the same order: one
            // 1-men grid, two 2-men grids, then four 4-men grids. Index i of one list therefore
            // matches index i of the other.
            m_DataGridViewList.Add(this.dataGridView1_1);
            m_DataGridViewList.Add(this.dataGridView2_1);
            m_DataGridViewList.Add(this.dataGridView2_2);
            m_DataGridViewList.Add(this.dataGridView4_1);
            m_DataGridViewList.Add(this.dataGridView4_2);
            m_DataGridViewList.Add(this.dataGridView4_3);
            m_DataGridViewList.Add(this.dataGridView4_4);

            // 組分変更ページ数表示のテキストボックスのリスト作成
            this.m_TextBoxList = new List<NumeralTextBox>();
            m_TextBoxList.Add(this.textBox1_1);
            m_TextBoxList.Add(this.textBox2_1);
            m_TextBoxList.Add(this.textBox2_2);
            m_TextBoxList.Add(this.textBox4_1);
            m_TextBoxList.Add(this.textBox4_2);
            m_TextBoxList.Add(this.textBox4_3);
            m_TextBoxList.Add(this.textBox4_4);

            // Registers five functions, with the delete-all function aligned to the right. The
            // Called subscription below routes every one of them to OnHostFunctionCalled.
            HostFunctions.Register(
                new PageHostFunction("UNIONDIVISION_REGIST" , "組分登録"    , true)
               ,new PageHostFunction("PLUS"                 , "進出者編集"  , true)
               ,new PageHostFunction("EXCEL"                , "EXCEL起動"   , true)
               ,new PageHostFunction("PRINT"                , "EXCEL印刷"   , true)
               ,new PageHostFunction("ALLDELETE"            , "全削除"      , true, FunctionIconAlignment.Right)
            );
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            #region 欠場と備考コメント出力設定
            // The absence comment and the field comment texts are read once per page instance and
            // kept for the rest of its life.
            m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

            m_CommentStr2 = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            #endregion

            #region スタート情報
            // All three start values are parsed inside one try block. If any conversion fails, the
            // catch block sets all three to defaults, including values that had already been read
            // successfully.
            try
            {
                m_Start    = Convert.ToInt32(PrimaryGears.MissionSettings.GetValue("Program", "Start"));
                m_InOut    = Convert.ToInt32(PrimaryGears.MissionSettings.GetValue("Program", "InOut"));
                m_LaneNum  = Convert.ToInt32(PrimaryGears.MissionSettings.GetValue("Program", "Num"));

                // Lane counts above 10 are replaced by 8, not capped at 10. For example, Num=12
                // gives 8, while Num=10 is kept.
                if (m_LaneNum > 10)
                {
                    m_LaneNum = 8;
                }

                // InOut is later used as the selected index of the two-item lane combo, so a value
                // above 1 is reset to 0, the first item.
                if (m_InOut > 1)
                {
                    m_InOut = 0;
                }
            }
            catch (Exception ex)
            {
                // Defaults are start lane 1, the first lane direction and 8 lanes, the same 8 used
                // by the clamp above.
                m_Start    = 1;
                m_InOut    = 0;
                m_LaneNum  = 8;
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            #endregion

            #region EXCEL印刷
            //-- EXCELが存在するときは印刷設定を読み込み、存在しないときは機能を無効化
            if (PrimaryGears.MSExcelExists) 
            {
                // With Excel present, the template path is set and the print settings file is read
                // once. Otherwise both Excel functions are disabled.
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                hostFunctions["EXCEL"].Enabled = false;
                hostFunctions["PRINT"].Enabled = false;
            }
            #endregion

            //-- 組分後取得クエリを使用するための検索条件初期化
            txtSaerchConditions.Text = string.Empty;

            //-- 絞込みで使用するための組分後取得クエリのデータテーブル作成
            SetTableSchema_KumiwakeGoInf();

            //-- PbSbを使用するかを設定
            m_IsUsePBSB = false;

            // The three conditions stop at the first false one, so the section and key are indexed
            // only after their existence is checked. Only the value 1 turns PbSb on. A non-numeric
            // value makes Convert.ToInt32 throw, and nothing in the constructor catches it.
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb")
                && PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb")
                && Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
            {
                m_IsUsePBSB = true;
            }
        }
        #region IPage メンバ
        /// <summary>ページ着脱時の処理</summary>
        /// <param name="e">ページ着脱情報を格納した引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                // While a visit is open, m_relativePageId holds the id stored at activation, and
                // an event with a different id is ignored. The field is empty before the first
                // activation and after a completed deactivation, so any event passes then.
                if (!string.IsNullOrEmpty(this.m_relativePageId) && (!e.RelativePageId.Equals(this.m_relativePageId)))
                {
                    return;
                }

                //.. OnLoad
                if (e.OccurredEvent == PageHostEvent.PageActivated)
                {
                    // 共有データ受け取り
                    m_relativePageId = e.RelativePageId;

                    //.. 現在の競技会情報を保持
                    Competition currentCompetition = CompetitionBundler.Current;

                    //.. 保持していない場合
                    if (currentCompetition.IsValid == false)
                    {
                        //.. エラー表示後、メニューに戻る
                        PrimaryGears.ShowError("CM01700_MSG00",
                            "選択された競技会情報が不正です");
                        // m_Data is still null at this point, so a later deactivation returns at
                        // its null check before any database call.
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    // The competition number and title are copied so the whole visit uses the
                    // values current at activation.
                    m_TaikaiNo   = currentCompetition.Number;
                    m_TaikaiMei  = currentCompetition.Title;

                    // These per-visit lists are recreated on every activation. Deactivation sets
                    // most of them to null, so they hold data only between the two events.
                    m_List           = new List<CM01700DataUnit>();
                    m_KumiNoList     = new List<int>();
                    m_KumiKyogiFlgList = new List<int[]>();
                    m_AddKyogisyaList = new List<CM01700AndCM05000Data>();
                    m_DeleteList     = new List<CM01700DataUnit>();

                    //---- 一時的な共有データの確認
                    MN00500AndCM01700Data data = e.SharedData.Volatilly["DATA"] as MN00500AndCM01700Data;
                    // The previous page must place an MN00500AndCM01700Data under the "DATA" key.
                    // A missing entry or another type yields null through the as cast, and the
                    // user is sent back.
                    if (data == null)
                    {
                        //.. エラー表示後、メニューに戻る
                        PrimaryGears.ShowError("CM01700_MSG00",
                            "前画面から受け取ったデータが不正です");
                        PrimaryGears.BackToPrevious();
                        return;
                    }

                    // Every later step reads the round's keys, event kind, grouping state and
                    // group count from this object.
                    this.m_Data = data;

                    //---- 画面表示
                    viewKyogimei.Text = m_Data.KYOGIMEI;
                    viewRoundmei.Text = m_Data.ROUNDMEI;

                    //-- コンボボックスの設定
                    SetInputGroupCombobox();

                    // スタート情報の表示
                    this.inputStartLane.Text = this.m_Start.ToString();
                    this.inputComboLane.SelectedIndex = this.m_InOut;
                    this.inputLaneNum.Text = this.m_LaneNum.ToString();

                    // The numeric fields are taken from the controls' Value after their text has
                    // been set from the settings.
                    m_InputStartLane = inputStartLane.Value;
                    m_InputLaneNum = inputLaneNum.Value;

                    // For a combined event the combination rows are reloaded. The round counts as
                    // the final sub-event only when the first SEL0306 row's KONSEINO equals this
                    // SUBNO, and an empty result leaves m_IsLastKonsei false.
                    if (CodeMap.AthleticEventMap.GetValue("Mixed").Code == m_Data.SYUMOKUKUBUN)
                    {
                        m_Konseikyogilist.Clear();

                        //-- 混成競技組合せ登録取得クエリによる混成構成の最後種目情報を取得
                        SQL_SEL1202Parameters sql_sel1202param = new SQL_SEL1202Parameters();
                        sql_sel1202param.TAIKAINO = this.m_TaikaiNo;
                        sql_sel1202param.KYOGINO = this.m_Data.KYOGINO;
                        SQL_SEL1202 sql_sel1202 = MixedTotal.ExecuteSQL_SEL1202(sql_sel1202param);

                        foreach (SQL_SEL1202Unit result in sql_sel1202)
                        {
                            this.m_Konseikyogilist.Add(result);
                        }

                        //判定用
                        SQL_SEL0306Parameters sql_sel0306param = new SQL_SEL0306Parameters();
                        sql_sel0306param.TAIKAINO = this.m_TaikaiNo;
                        sql_sel0306param.KYOGINO = this.m_Data.KYOGINO;

                        SQL_SEL0306 sql_sel0306 = ProgramOrganization.ExecuteSQL_SEL0306(sql_sel0306param);
                        m_IsLastKonsei = false;
                        if (sql_sel0306.Items.Length > 0 && sql_sel0306.Items[0].KONSEINO == this.m_Data.SUBNO)
                        {
                            m_IsLastKonsei = true;
                        }
                    }
                    else
                    {
                        m_Konseikyogilist.Clear();
                    }

                    //---- 組分ＤＢ取得
                    #region Transaction
                    using (TransactionScopeHolder scope = TransactionHelper.Scope)
                    {
                        //-- プログラム組分取得更新実行
                        SQL_UPD0311Parameters parameters = new SQL_UPD0311Parameters();
                        // Activation passes this machine's host name to UPD0311, and deactivation
                        // passes an empty string with the same keys, so the two calls form a pair.
                        // Each call commits inside its own transaction scope.
                        parameters.TAIKAINO = m_TaikaiNo;
                        parameters.KYOGINO = m_Data.KYOGINO;
                        parameters.SUBNO = m_Data.SUBNO;
                        parameters.ROUNDNO = m_Data.ROUNDNO;
                        parameters.HOST = PrimaryGears.HostName;
                        ProgramOrganization.ExecuteSQL_UPD0311(parameters);

                        // コミット
                        DataAccessClient.Commit();
                    }
                    #endregion

                    // 総合得点の列見出し
                    for (int i = 0; i < m_DataGridViewList.Count; i++)
                    {
                        // The column 6 header is first chosen from m_IsLastKonsei. The branches
                        // below overwrite it with the previous-record header for advance-fixed
                        // data and for rounds that have a previous round.
                        if (m_IsLastKonsei)
                        {
                            m_DataGridViewList[i].Columns[6].HeaderText = "総合得点";
                        }
                        else
                        {
                            m_DataGridViewList[i].Columns[6].HeaderText = "資格記録";
                        }
                    }

                    // 組合せされていない場合は出場者取得処理を呼ぶ。
                    if (this.m_Data.KUMIWAKEFLG == CodeMap.GenericCodeMap.GroupOf("GroupingState").GetValue("NotYet").Code
                        && this.m_Data.PREROUNDNO <= 0)
                    {
                        // The entry list is loaded only for an ungrouped round whose PREROUNDNO is
                        // zero or negative.
                        GetEntryKyogisyaList();
                    }
                    else if (this.m_Data.KUMIWAKEFLG == CodeMap.GenericCodeMap.GroupOf("GroupingState").GetValue("NotYet").Code
                        && this.m_Data.PREROUNDNO != 0)
                    {
                        // This branch is reached only when PREROUNDNO is positive, because the
                        // zero-or-negative case was taken above. It changes the header only and
                        // loads no rows into m_List.
                        for (int i = 0; i < m_DataGridViewList.Count; i++)
                        {
                            m_DataGridViewList[i].Columns[6].HeaderText = "前記録";
                        }
                    }
                    // 進出者の確定時の場合は進出者取得処理を呼ぶ。
                    else if (this.m_Data.KUMIWAKEFLG == CodeMap.GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code)
                    {
                        // Advance-fixed rounds load the fixed advancers and show the
                        // previous-record header.
                        GetAdvanceFixedKyogisyaList();

                        for (int i = 0; i < m_DataGridViewList.Count; i++)
                        {
                            m_DataGridViewList[i].Columns[6].HeaderText = "前記録";
                        }
                    }
                    // 組分済みの場合
                    else if (this.m_Data.KUMIWAKEFLG != CodeMap.GenericCodeMap.GroupOf("GroupingState").GetValue("NotYet").Code
                        && this.m_Data.KUMIWAKEFLG != CodeMap.GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code)
                    {
                        // This last branch takes every grouping state other than NotYet and
                        // Advance. Without a previous round, rows come from SEL0338 for the final
                        // combined sub-event and from SEL030a otherwise. With a previous round,
                        // SEL030b is given both the current and the previous round numbers.
                        if (m_Data.PREROUNDNO <= 0)
                        {
                            if (m_IsLastKonsei)
                            {
                                SQL_SEL0338Parameters sql_sel0338param = new SQL_SEL0338Parameters();
                                sql_sel0338param.TAIKAINO = m_TaikaiNo;
                                sql_sel0338param.KYOGINO = m_Data.KYOGINO;
                                sql_sel0338param.SUBNO = m_Data.SUBNO;
                                sql_sel0338param.ROUNDNO = m_Data.ROUNDNO;

                                SQL_SEL0338 sql_sel0338 = ProgramOrganization.ExecuteSQL_SEL0338(sql_sel0338param);

                                foreach (SQL_SEL0338Unit sql_sel0338unit in sql_sel0338)
                                {
                                    m_List.Add(new CM01700DataUnit(sql_sel0338unit));
                                }
                            }
                            else
                            {
                                SQL_SEL030aParameters sql_sel030aparam = new SQL_SEL030aParameters();
                                sql_sel030aparam.TAIKAINO = m_TaikaiNo;
                                sql_sel030aparam.KYOGINO = m_Data.KYOGINO;
                                sql_sel030aparam.SUBNO = m_Data.SUBNO;
                                sql_sel030aparam.ROUNDNO = m_Data.ROUNDNO;

                                SQL_SEL030a sql_sel030a = ProgramOrganization.ExecuteSQL_SEL030a(sql_sel030aparam);

                                foreach (SQL_SEL030aUnit sql_sel030aunit in sql_sel030a)
                                {
                                    m_List.Add(new CM01700DataUnit(sql_sel030aunit));
                                }
                            }

                            // Rankings are set before CompareKumi sorts m_List by group. Only
                            // first-round data is sorted here, so SEL030b rows keep the order the
                            // query returned.
                            SetRankingForFirstRound(m_Data.SYUMOKUKUBUN);

                            // 組でソートする
                            m_List.Sort(CompareKumi);
                        }
                        else
                        {
                            //-- 出場者情報(組分有)取得実行
                            SQL_SEL030bParameters sql_sel030bparam = new SQL_SEL030bParameters();
                            sql_sel030bparam.TAIKAINO = m_TaikaiNo;
                            sql_sel030bparam.KYOGINO = m_Data.KYOGINO;
                            sql_sel030bparam.SUBNO = m_Data.SUBNO;
                            sql_sel030bparam.ROUNDNO_NOW = m_Data.ROUNDNO;
                            sql_sel030bparam.ROUNDNO_PRE = m_Data.PREROUNDNO;
                            SQL_SEL030b sql_sel030b = ProgramOrganization.ExecuteSQL_SEL030b(sql_sel030bparam);

                            foreach (SQL_SEL030bUnit sql_sel030bunit in sql_sel030b)
                            {
                                m_List.Add(new CM01700DataUnit(sql_sel030bunit));
                            }

                            // 「前記録」の列見出し
                            for (int i = 0; i < m_DataGridViewList.Count; i++)
                            {
                                m_DataGridViewList[i].Columns[6].HeaderText = "前記録";
                            }
                        }
                    }

                    // 表示切り替え
                    if (this.m_Data.GATTAIFLG == 2)
                    {
                        // When GATTAIFLG is 2 the combined-layout panel is used, and the
                        // grouping-method combo and the add-group button setup are skipped.
                        SetPanelForCombine();
                    }
                    else
                    {
                        // 組分方式コンボボックスの設定
                        this.cmbKumiwakeHoushiki.Items.Clear();
                        // The five method items are cleared and added again on each activation, so
                        // repeated visits do not duplicate them.
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_A);
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_B);
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_C);
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_A);
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_B);
                        SetPanel();
                        SetAddKumiButtonEnabled();
                    }

                    //---- 現在ページ数情報初期化
                    m_PageSum = m_Data.KUMISU;

                    // Paging starts on page 1 with all four navigation buttons disabled. m_PageSum
                    // counts pages of grids, not groups.
                    m_PageNow = 1;
                    btnNextPage.Enabled = false;
                    btnPreviousPage.Enabled   = false;
                    btnFirstPage.Enabled = false;
                    btnFinalPage.Enabled = false;

                    // 現在表示しているページの最上位の組
                    m_CurrentTopKumi = 1;

                    #region 組分変更
                    // 組数によってRadioButtonを切り替える
                    if (m_Data.KUMISU == 1)
                    {
                        // One group uses the single 1-men grid, and m_PageSum stays 1.
                        radio1Men.Checked = true;
                    }
                    else if (m_Data.KUMISU == 2)
                    {
                        radio2Men.Checked = true;
                        // Two groups fill both 2-men grids on a single page.
                        m_PageSum = 1;
                    }
                    else if (m_Data.KUMISU > 2)
                    {
                        radio4Men.Checked = true;

                        // With more than two groups, four grids make one page and the count rounds
                        // up. For example, 9 groups gives 9 / 4 = 2 with remainder 1, so 3 pages.
                        // A KUMISU of 0 or less selects no radio button and leaves m_PageSum equal
                        // to KUMISU.
                        m_PageSum = m_Data.KUMISU / 4;
                        if (m_Data.KUMISU % 4 > 0)
                        {
                            m_PageSum++;
                        }
                    }

                    // 最初は所属配置
                    radioSyozoku.Checked = true;

                    // 組分変更DataGridView割り当て
                    SetKumiwakeDataGridView();

                    // 組分変更ボタンにフォーカスを移す
                    if (this.panelKumiwake.Enabled)
                    {
                        // Focus moves to the grouping button only while the grouping panel is
                        // enabled.
                        this.buttonKumiwake.Focus();
                    } 
                    #endregion

                    // グリッドを取得
                    DataGridView targetGrid = (panel1Men.Visible ? dataGridView1_1 : (panel2Men.Visible ? dataGridView2_1 : dataGridView4_1));

                    // 最初のセルを押したのと同じ動作にする
                    if (targetGrid.Rows.Count > 0)
                    {
                        // The visible panel decides which grid counts as the first: the 1-men
                        // grid, else the 2-men grid, else the 4-men grid. A simulated click on
                        // cell (0, 0) runs the same handler as a user click. It is skipped for an
                        // empty grid, so the handler always gets an existing row.
                        this.OnCellClickDataGridView(targetGrid, new DataGridViewCellEventArgs(0, 0));
                    }

                    // 個人種目は競技者名で検索する
                    rdoSearchByName.Text = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
                    // Columns 3 and 4 of the search table are renamed to athlete name and kana for
                    // individual events. The relay branch below overwrites both names with team
                    // names.
                    this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[3].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
                    this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[4].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA;

                    // 対象がリレーの場合は、引継ぎ用の情報を取得しておく
                    if (m_Data.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("Relay").Code
                        || m_Data.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("LongRelayRace").Code)
                    {
                        // チームごとの着順情報を取得する
                        int kumisu = m_Data.KUMISU;
                        // For each group from 1 to KUMISU, SEL0313 returns the teams, and SEL033b
                        // then runs once for each team's lane. That means one query per group plus
                        // one per team.
                        for (int i = 1; i <= kumisu; i++)
                        {
                            SQL_SEL0313Parameters sql_sel0313params = new SQL_SEL0313Parameters();
                            sql_sel0313params.TAIKAINO = this.m_TaikaiNo;
                            sql_sel0313params.KYOGINO = this.m_Data.KYOGINO;
                            sql_sel0313params.SUBNO = this.m_Data.SUBNO;
                            sql_sel0313params.ROUNDNO = this.m_Data.ROUNDNO;
                            sql_sel0313params.KUMINO = i;
                            SQL_SEL0313 sql_sel0313 = ProgramOrganization.ExecuteSQL_SEL0313(sql_sel0313params);

                            foreach (SQL_SEL0313Unit result in sql_sel0313)
                            {
                                SQL_SEL033b sql_sel033b = ProgramOrganization.ExecuteSQL_SEL033b(new SQL_SEL033bParameters()
                                {
                                    TAIKAINO = this.m_TaikaiNo,
                                    KYOGINO = this.m_Data.KYOGINO,
                                    SUBNO = this.m_Data.SUBNO,
                                    ROUNDNO = this.m_Data.ROUNDNO,
                                    KUMINO = i,
                                    LANE = result.LANE
                                });
                                if (sql_sel033b.Items.Length > 0)
                                {
                                    TEAM_ORDER_INFO teamOrderItem = new TEAM_ORDER_INFO();

                                    // A team is recorded only when SEL033b returns at least one
                                    // member. Member numbers are stored in the order the query
                                    // returns them.
                                    teamOrderItem.TEAM_KYOGISYANO = result.KYOGISYANO;
                                    teamOrderItem.ORDERLIST = new List<int>();
                                    foreach (SQL_SEL033bUnit unit in sql_sel033b)
                                    {
                                        teamOrderItem.ORDERLIST.Add(unit.KYOGISYANO);
                                    }

                                    // Entries are appended here, and the list is cleared only in
                                    // the deactivation branch.
                                    m_TeamOrderInfoList.Add(teamOrderItem);
                                }
                            }
                        }

                        // リレーの場合はチーム名検索
                        rdoSearchByName.Text = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
                        this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[3].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
                        this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[4].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI_KANA;
                    }

                    // 標準の組数を保存しておく
                    m_KumiSuu_Tousho = m_Data.KUMISU;

                    //---- データ取得
                    SQL_SEL022fParameters param = new SQL_SEL022fParameters();

                    // 引数セット
                    param.TAIKAINO = m_TaikaiNo;
                    // SEL022f is keyed by competition and event only, not by round.
                    param.KYOGINO = m_Data.KYOGINO;

                    // 競技情報取得
                    SQL_SEL022f sqlResult = CompetitionManagement.ExecuteSQL_SEL022f(param);

                    // SEL022f must return at least one row. Otherwise the page leaves with the
                    // invalid-competition message. UPD0311 has already run with the host name by
                    // now, and because m_Data is set, a later deactivation is not skipped at its
                    // null check.
                    if (sqlResult.ResultSet.Tables[0].Rows.Count <= 0)
                    {
                        //.. エラー表示後、メニューに戻る
                        PrimaryGears.ShowError("CM01700_MSG00",
                            "選択された競技会情報が不正です");
                        PrimaryGears.BackToPrevious();

                        return;
                    }

                    // 標準の性別番号を設定
                    m_SeibetsuNo_DefMen = Convert.ToInt32(sqlResult.ResultSet.Tables[0].Rows[0]["SEIBETUNO"]);

                    // A mixed-sex event uses male as its default sex number. Every other value is
                    // kept as read from the first row.
                    if (m_SeibetsuNo_DefMen == CodeMap.GenericCodeMap.GroupOf("Sexes").GetValue("Mixed").Code)
                    {
                        m_SeibetsuNo_DefMen = CodeMap.GenericCodeMap.GroupOf("Sexes").GetValue("Male").Code;
                    }

                    // 最終組のチーム／レーン情報
                    GetLastKumiInf(m_Data.KUMISU);

                    //現在の組分が2回目以降である場合
                    if (1 < m_Data.ROUNDNO)
                    {
                        //レーン変更選手情報を取得
                        GetLaneShingaiKyogisyaInfo();
                    }

                    // 警告カード情報を取得
                    GetYcKyogisyaInfo();

                }
                else if (e.OccurredEvent == PageHostEvent.PageDeactivated)
                {
                    // データを受け取っていない場合は処理をスキップ
                    if (m_Data == null)
                    {
                        // Without m_Data the activation returned before loading anything. The
                        // database update and all resets are skipped, including the clearing of
                        // m_relativePageId.
                        return;
                    }

                    // ラウンド・プログラム情報取得更新
                    #region Transaction
                    using (TransactionScopeHolder scope = TransactionHelper.Scope)
                    {
                        //-- プログラム組分取得更新実行
                        SQL_UPD0311Parameters parameters = new SQL_UPD0311Parameters();
                        // The update uses the same keys as at activation, with an empty host.
                        parameters.TAIKAINO = m_TaikaiNo;
                        parameters.KYOGINO = m_Data.KYOGINO;
                        parameters.ROUNDNO = m_Data.ROUNDNO;
                        parameters.SUBNO = m_Data.SUBNO;
                        parameters.HOST = string.Empty;
                        ProgramOrganization.ExecuteSQL_UPD0311(parameters);

                        // コミット
                        DataAccessClient.Commit();
                    }
                    #endregion

                    // DataGridView初期化
                    for (int i = 0; i < m_DataGridViewList.Count; i++)
                    {
                        // Grid rows are cleared before the backing lists are set to null. Those
                        // lists are recreated only by the next activation.
                        m_DataGridViewList[i].Rows.Clear();
                    }

                    // 各フィールド初期化
                    m_List = null;
                    m_KumiNoList = null;
                    m_AddKyogisyaList = null;
                    m_KumiKyogiFlgList = null;
                    // Clearing the page id lets the next activation accept any relative page id.
                    m_relativePageId = string.Empty;

                    // 組分方式設定
                    this.inputGroupComboBox.SelectedIndex = 0;

                    //---- フィールドデータ初期化
                    m_PageSum = 0;
                    m_PageNow = 0;
                    m_CurrentTopKumi = 0;

                    // The final-sub-event flag is reset here because activation sets it only for
                    // combined events.
                    m_IsLastKonsei = false;

                    // ラベルクリック情報
                    m_LastClickGrid = null;
                    // Click tracking is reset, so the next visit starts with no remembered grid or
                    // group.
                    m_LastDoubleClickGrid = null;
                    m_LastClickKumi = 0;
                    m_LastDoubleClickKumi = 0;

                    // チーム順序情報初期化
                    m_TeamOrderInfoList.Clear();

                    //---- スタート情報の初期化
                    this.inputComboLane.SelectedIndex = 0;
                    // The start boxes are emptied and their cached values zeroed. The next
                    // activation fills them again from the settings read in the constructor.
                    this.inputStartLane.Text = string.Empty;
                    this.inputLaneNum.Text = string.Empty;
                    m_InputStartLane = 0;
                    m_InputLaneNum = 0;

                    //---- 組分変更
                    this.inputFromKumi.Text = string.Empty;
                    this.inputFromLane.Text = string.Empty;
                    this.inputToKumi.Text = string.Empty;
                    this.inputToLane.Text = string.Empty;
                    
                    // Both spread options are unchecked, and the add-athlete button is enabled
                    // again for the next visit.
                    this.inputSyozokuBunsan.Checked = false;
                    this.inputSyozokutiBunsan.Checked = false;
                    this.buttonAddKyogisya.Enabled = true;

                    // 追加組情報
                    this.m_AddKumiList.Clear();
                    // The added-group list is cleared, and the three buttons are enabled so the
                    // next visit starts with them available.
                    this.btnKyougisha_Shinki.Enabled = true;
                    this.btnKyougisha_Shuusei.Enabled = true;
                    this.btnAddKumi.Enabled = true;

                    // フィールド初期化
                    this.view1_1State.Text = string.Empty;
                    this.view2_1State.Text = string.Empty;
                    this.view2_2State.Text = string.Empty;
                    this.view4_1State.Text = string.Empty;
                    this.view4_2State.Text = string.Empty;
                    this.view4_3State.Text = string.Empty;
                    this.view4_4State.Text = string.Empty;
                    this.viewKumisu.Text = string.Empty;
                    this.viewKyogimei.Text = string.Empty;
                    this.viewPageno.Text = string.Empty;
                    this.viewRoundmei.Text = string.Empty;
                    this.viewTyakudoriPlus.Text = string.Empty;

                    // The current grid reference is dropped along with the grid contents cleared
                    // above.
                    this.m_CurrentGrid = null;

                    // Once m_Data is null, the check at the top of this branch skips any further
                    // deactivation until an activation sets it again.
                    this.m_Data = null;

                    //レーン変更選手情報リストを初期化
                    this.m_LaneShingaiKyogisyaInfoList.Clear();
                    
                    // 警告カードリストを初期化
                    this.m_YcKyogisyaInfoList.Clear();

                    //.. 備考コメント分類用の各リスト初期化
                    this.m_BikoCommentSortList.Clear();
                    this.m_BikoCommentSortStr = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Any exception in either branch is logged and swallowed. No error is shown to the
                // user, and the page keeps whatever state was set before the failure.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion
    }
}
