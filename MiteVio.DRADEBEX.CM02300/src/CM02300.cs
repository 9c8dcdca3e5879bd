/*
 * Runs a hosted page for entering field-event trial results, driven by page-change events and host
 * function calls. On activation it binds to the event's relative page id and reads the shared
 * "DATA" entry. It then writes a flag row for the event, loads historical records and comment
 * masters, chooses three or six trials from the event class and round, builds the grid and opens
 * the configured devices. On deactivation it first runs the F6 button handler, then resets the
 * flag row, closes the devices and clears the per-activation state, so activation and deactivation
 * must alternate. Host function ids and the F1–F6 keys are routed to the matching handlers.
 */
namespace MiteVio.DRADEBEX.CM02300
{
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.CoreGadgets.Properties;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [PageDefinition(PageType.Dependency, "CM02300"), PageLinkage(new string[] { "CM02500", "CM02700", "CM02800", "CM01900", "CM02600", "CM02601", "CM02400", "CM01300" })]
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        private object ms138;
        private object nms803;
        private string SubDenko_Type;
        // Relative page id of the current activation; while it is set, OnPageChanged ignores
        // events from any other id, and deactivation empties it again.
        private string m_relativePageId;
        // Shared data from the "DATA" volatile entry; its KYOGINO, SUBNO, ROUNDNO and KUMINO keys
        // every query here, and deactivation returns at once while it is null.
        private MN00900AndSomeData m_Data;
        private Button buttonInputComment;
        private Button buttonRollCall;
        private Button buttonDeleteKiroku;
        private Button buttonEditJyuni;
        private CheckBox checkBoxBatchInput;
        private IContainer components;
        /// <summary>欠場を表す値</summary>
        private const int CS_ABSTENTION = -3;
        /// <summary>ファウルを表す値</summary>
        private const int CS_FOUL = -1;
        /// <summary>パスを表す値</summary>
        private const int CS_PASSING = -2;
        // Negative like the three marker values above it, so all four markers stay distinct from
        // each other.
        private const int CS_KIROKU_SHORT = -4;
        // Mode values for m_Best8, which deactivation resets to CS_MODE_NORMAL.
        private const int CS_MODE_NORMAL = 0;
        private const int CS_MODE_TOP8_3 = 1;
        private const int CS_MODE_TOP8_5 = 2;
        private const int CS_INDEX_TOP8_3 = 3;
        private const int CS_INDEX_TOP8_5 = 5;
        private const int CS_INVALID_SIGINO = 3;
        private const int CS_INVALID_SIGINO_MAX = 6;
        private const int CS_INVALID_SIGINO_SHOUGAKUSEI_COMBINE = 2;
        // The Winsock error codes for a connection timeout (10060) and a refused connection
        // (10061).
        private const int CS_SOCKET_ERROR_10060 = 10060;
        private const int CS_SOCKET_ERROR_10061 = 10061;
        private const int CS_DISP_REKIDAIKIROKU_COUNT = 5;
        /// <summary>コメント略:PersonalBest</summary>
        private const string CS_COMMENTRYAKU_PB = "PB";
        /// <summary>コメント略:SeasonBest</summary>
        private const string CS_COMMENTRYAKU_SB = "SB";
        private const string CS_SPLITTER_COMMA = ",";
        /// <summary>表示モード・デフォルト</summary>
        private const int CS_DISP_MODE_DEFAULT = 0;
        /// <summary>表示モード・予選会用</summary>
        private const int CS_DISP_MODE_TOP8 = 1;
        private DataGridViewTextBoxColumn colBiko;
        private DataGridViewTextBoxColumn colComment;
        private DataGridViewTextBoxColumn colJyuni;
        private DataGridViewTextBoxColumn colKiroku;
        private DataGridViewTextBoxColumn colKyogisya;
        private DataGridViewTextBoxColumn colKyogisyano;
        private DataGridViewTextBoxColumn colLane;
        private DataGridViewTextBoxColumn colNumber;
        private DataGridViewTextBoxColumn colSigi1;
        private DataGridViewTextBoxColumn colSigi2;
        private DataGridViewTextBoxColumn colSigi3;
        private DataGridViewTextBoxColumn colTop8_3;
        private DataGridViewTextBoxColumn colSigi4;
        private DataGridViewTextBoxColumn colSigi5;
        private DataGridViewTextBoxColumn colTop8_5;
        private DataGridViewTextBoxColumn colSigi6;
        private DataGridViewTextBoxColumn colSyozoku;
        private DataGridViewTextBoxColumn colTokuten;
        // Rebuilt as an empty list on each activation before GetMainData fills it, and set to null
        // on deactivation.
        private List<CM02300DataUnit> m_List;
        // Competition number from CompetitionBundler.Current, passed as TAIKAINO to every query;
        // reset to 0 on deactivation.
        private int m_Taikaino;
        private int m_Best8;
        // Set on activation to 6 for a non-mixed final or time race, and to 3 in every other case.
        private int m_Sigisuu;
        // The Win32 WM_SETREDRAW message number, which pauses (wParam 0) or resumes (wParam 1) a
        // window's painting.
        private const int CS_WM_SETREDRAW = 11;
        private string m_CommentStr;
        private DataGridView dataGridMain;
        private Button buttonF1;
        private Button buttonF2;
        private Button buttonF3;
        private Button buttonF4;
        private Button buttonF5;
        private Button buttonF6;
        private string m_CommentStr2;
        private string m_CommentStr3;
        private string m_CommentStr4;
        private CheckBox checkBoxAutoDevice;
        private DeviceDataUnit m_deviceField;
        private DeviceDataUnit m_deviceWind;
        private DeviceDataUnit m_deviceDenko;
        private DeviceDataUnit m_deviceSubDenko;
        private Label label6;
        private CustomComboBox comboBoxViewMode;
        private Panel panel2;
        private Label viewTukakiroku;
        private Label viewKumi;
        private Label label8;
        private Label viewRoundmei;
        private Label label7;
        private Label viewKyogimei;
        private Label label9;
        private Label label10;
        private Button buttonRekidai;
        // Historical-record comments read on each activation and dropped on deactivation.
        private MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL060a m_DataSEL060a;
        // Filled only for events whose GATTAIFLG is not 2, while m_RekidaiListEx is filled only
        // when it is 2, so each activation fills just one of the two lists.
        private List<CM02600DataUnit> m_RekidaiList;
        private List<SetRekidaiKirokuData> m_RekidaiListEx;
        private bool m_blnIsMaintenance_System;
        private Button buttonEditKiroku;
        private Panel panelTop8_3;
        private Button buttonTop8_3Release;
        private Button buttonTop8_5Election;
        private Panel panelTop8_5;
        private Button buttonTop8_5Release;
        private Button buttonEditPoint;
        private Panel panelDenko;
        private Label label1;
        private Label label2;
        private CheckBox checkBoxAccess;
        private CheckBox checkBoxWindAccess;
        private Label viewDeviceStatus;
        private Label viewWindDeviceStatus;
        private Label viewPortName;
        private Label viewWindPortName;
        // Cleared on deactivation so no row of the old grid stays referenced.
        private DataGridViewRow m_LastSelectRow;
        // Reused between activations by clearing it, and set to null on deactivation so the next
        // activation allocates it again.
        private List<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0643Unit> m_RekidaiKirokuCommentMasterList;
        private bool m_blnIsUsePBSB;
        private List<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb722Unit> m_SankaKyogugiExteInf;
        private bool m_blnIsShougakuseiCombineKyougi;
        // Cached once per activation from IsGattaiKyougi(), before GetMainData runs.
        private bool m_blnIsGattaiKyougi;
        private GroupBox PanelSubDenko;
        private Label viewSubDenkoDeviceStatus;
        private CheckBox checkBoxSubDenkoAccess;
        private CheckBox checkBoxDenkoAccess;
        private Label viewDenkoDeviceStatus;
        private Button btnPass;
        private Button btnKiken;
        private Button btnJyuniFurinaoshi;
        private Label lblRekidaiInf;
        private Label lblRekidaiInf_Title;
        private Label lblTitle_Sankaten;
        private Label lblTitle_Kagenchi;
        private Label lblSankaten;
        private Label lblKagenchi;
        private Panel panelNormal;
        private Button buttonTop8_3Election;
        private ContextMenuStrip cmsMainGrid;
        private ToolStripMenuItem smiDeleteKiroku;

        //--014_11 ↓--
        #region フィールド

        private const int WM_KEYDOWN = 0x100;

        /// <summary>
        /// YCコメント
        /// </summary>
        private const string CS_YC_COMMENT = "YC";

        /// <summary>
        /// YCの表示コメント
        /// </summary>
        private const string CS_YC_COMMENT_DISP = "(YC)";

        #endregion ＜フィールド＞


        #region DLL関数

        /// <summary>
        /// メッセージ送信
        /// </summary>
        /// <param name="hWnd">ウィンドウハンドル</param>
        /// <param name="Msg">メッセージの種類</param>
        /// <param name="wParam">先頭のメッセージパラメータ</param>
        /// <param name="lParam">2番目のメッセージパラメータ</param>
        /// <returns></returns>
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, ref Point lParam);

        // This overload takes a HandleRef, which keeps the owning object alive until the native
        // call returns.
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam);

        #endregion ＜DLL関数＞


        #region プロパティ

        /// <summary>
        /// PageIdを取得します。
        /// </summary>
        public string PageId
        {
            // Same id as the PageDefinition attribute on the class.
            get { return "CM02300"; }
        }

        /// <summary>
        /// PageNameを取得します。
        /// </summary>
        public string PageName
        {
            get { return "投てき・長さの跳躍"; }
        }

        /// <summary>
        /// 制御対象となるコントロールを取得します。
        /// </summary>
        public Control Control
        {
            // The page is its own control, so the host places this UserControl directly.
            get { return this; }
        }

        /// <summary>
        /// ホスト機能検索マップ
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
        }

        #endregion ＜プロパティ＞


        #region ホスト機能クライアント

        /// <summary>
        /// ホスト機能が起動した時に発生するイベントハンドラです。
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // 判定
            if (e.CalledFunction.Id.Equals("DETERMINE"))
            {
                // Ids are compared with case-sensitive string Equals, and an id that matches no
                // branch is ignored without error.
                this.OnClickDetermine();
            }
            // 相談
            else if (e.CalledFunction.Id.Equals("DISCUSSION"))
            {
                this.OnClickDiscussion();
            }
            else if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                ReloadForKyougiGattai(false);
            }
            else if (e.CalledFunction.Id.Equals("READINI"))
            {
                // iniファイルの再読み込み
                PrimaryGears.MissionSettings.Reload();
                // デバイスの切断
                this.CloseDevice();
                // Both the main device and the sub display are closed before ReadDevice, so
                // CheckDevice connects with the settings just reloaded instead of leaving the old
                // ports open.
                this.CloseSubDenko();
                // デバイス情報、郵貯有効無効 情報の読込
                this.ReadDevice();
                // フィールド/風速接続、郵貯、子電光掲示板各システムアドレスの取得
                this.CheckDevice();
                // 電光掲示板情報の表示
                this.m_deviceFDenko = true;
            }
            else if (e.CalledFunction.Id.Equals("OUTCSV"))
            {
                // CSV出力
                this.OnClickButtonOutputCSV();
            }
            else if (e.CalledFunction.Id.Equals("INCSV"))
            {
                // CSV取込み
                this.OnClickButtonInputCSV();
            }
            else if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                // Excel出力
                this.OnClickButtonExcel();
            }
            else if (e.CalledFunction.Id.Equals("PRINT"))
            {
                // 帳票印刷
                this.OnClickButtonPrint();
            }
        }

        #endregion ＜ホスト機能クライアント＞


        #region ページイベント

        /// <summary>
        /// ページが変更された時に発生するイベントハンドラです。
        /// </summary>
        /// <param name="e">イベント情報</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            #region 例外捕捉

            // Any exception is logged as a warning trace and not rethrown, so the host never
            // receives an exception from a page change.
            try
            {
                // Once an activation has bound a relative page id, only events carrying that same
                // id get through. While the id is empty (first use or after deactivation), any
                // event passes; for example, bound to "A", an event for "B" returns here.
                if (!string.IsNullOrEmpty(this.m_relativePageId)
                    && !e.RelativePageId.Equals(this.m_relativePageId))
                {
                    return;
                }

                // 表示イベント
                if (e.OccurredEvent == PageHostEvent.PageActivated)
                {
                    // Binds this page to the activating id until deactivation clears it.
                    this.m_relativePageId = e.RelativePageId;

                    #region 初期処理

                    // 現在選択中の競技会を取得
                    Competition competition = CompetitionBundler.Current;

                    // 競技会が未選択の場合
                    if (!competition.IsValid)
                    {
                        // エラーメッセージを表示
                        PrimaryGears.ShowError("CM02300_MSG00", "選択された競技会情報が不正です");

                        // トップメニューへ戻る
                        PrimaryGears.BackToPrevious();

                        // ここで処理を抜ける
                        return;
                    }

                    // 大会番号を保持
                    this.m_Taikaino = competition.Number;                    

                    //--014.01 ↓--
                    // 受け渡し用データの取得
                    this.m_Data = e.SharedData.Volatilly["DATA"]
                        as MN00900AndSomeData;
                    //--014.01 ↑

                    //--011.02 ↓--
                    using (var scope = TransactionHelper.Scope)
                    {
                        // 記録フラグ更新
                        ResultRegistration.ExecuteSQL_UPD062d(
                            new SQL_UPD062dParameters()
                            {
                                TAIKAINO = this.m_Taikaino,
                                KYOGINO = this.m_Data.KYOGINO,
                                SUBNO = this.m_Data.SUBNO,
                                ROUNDNO = this.m_Data.ROUNDNO,
                                KUMINO = this.m_Data.KUMINO,
                                HOST = PrimaryGears.HostName,
                                KINOUFLG = 2
                            });
                        // Commits the flag row for this event, round and heat with KINOUFLG 2 and
                        // this host's name. Deactivation writes the same key back with KINOUFLG 0
                        // and an empty host.
                        DataAccessClient.Commit();
                    }
                    //--011.02 ↑--

                    //--014.08 ↓――
                    // 合体競技の場合
                    if(this.m_Data.GATTAIFLG == 2)
                    {
                        //--014.01 ↓--
                        this.m_RekidaiListEx = new List<SetRekidaiKirokuData>();

                        //--014.01 ↑--
                        // 合体された「競技」のリストを取得
                        SQL_SEL0641Parameters sel0064_param = new SQL_SEL0641Parameters();
                        sel0064_param.TAIKAINO = m_Taikaino;
                        sel0064_param.GATTAINO = m_Data.KYOGINO;
                        // Returns the member events combined under this event's number, since
                        // GATTAINO is taken from m_Data.KYOGINO.
                        SQL_SEL0641 sel0064 = ResultRegistration.ExecuteSQL_SEL0641(sel0064_param);

                        // 合体された「競技」分、ループし、競技毎に歴代記録を取得する。
                        foreach (SQL_SEL0641Unit gattaiUnit in sel0064)
                        {
                            SQL_SEL0607Parameters sql_SEL0607_param = new SQL_SEL0607Parameters();
                            sql_SEL0607_param.TAIKAINO = m_Taikaino;
                            sql_SEL0607_param.KYOGINO = gattaiUnit.KYOGINO;
                            // Each member is queried with its own KYOGINO and SUBNO, not with the
                            // combined event's.
                            sql_SEL0607_param.SABUNO = gattaiUnit.SUBNO;
                            SQL_SEL0607 sel607 = ResultRegistration.ExecuteSQL_SEL0607(sql_SEL0607_param);

                            List<CM02600DataUnit> dataUnitList = new List<CM02600DataUnit>();
                            foreach (SQL_SEL0607Unit rekidaiUnit in sel607)
                            {
                                dataUnitList.Add(new CM02600DataUnit(rekidaiUnit));
                            }

                            // Pairs each member's id and name with its historical records, so a
                            // member that has no records still gets an entry with an empty list.
                            SetRekidaiKirokuData rekiKira = new SetRekidaiKirokuData(gattaiUnit.KYOGINO, gattaiUnit.KYOGIMEI, dataUnitList);
                            this.m_RekidaiListEx.Add(rekiKira);
                        }
                    }
                    // 合体競技以外の場合
                    else
                    {
                        // 歴代記録の取得
                        SQL_SEL0607Parameters sel0607_param = new SQL_SEL0607Parameters();
                        sel0607_param.TAIKAINO = this.m_Taikaino;
                        sel0607_param.KYOGINO = this.m_Data.KYOGINO;
                        sel0607_param.SABUNO = this.m_Data.SUBNO;
                        SQL_SEL0607 sel0607 = ResultRegistration.ExecuteSQL_SEL0607(sel0607_param);
                        // A fresh list on each activation, so records from an earlier event never
                        // carry over.
                        this.m_RekidaiList = new List<CM02600DataUnit>();
                        foreach (SQL_SEL0607Unit rekidaiUnit in sel0607)
                        {
                            this.m_RekidaiList.Add(new CM02600DataUnit(rekidaiUnit));
                        }
                    }
                    //--014.08 ↑――

                    // 歴代記録コメントを取得する
                    this.m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

                    //--014.06 ↓--
                    if (this.m_RekidaiKirokuCommentMasterList == null)
                    {
                        this.m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
                    }
                    else
                    {
                        // Cleared rather than reallocated; without this, each repeated activation
                        // would append the master rows again as duplicates.
                        this.m_RekidaiKirokuCommentMasterList.Clear();
                    }

                    // 歴代記録コメントマスタ情報を取得する
                    SQL_SEL0643 sql_sel0643 = ResultRegistration.ExecuteSQL_SEL0643();
                    foreach (SQL_SEL0643Unit commentUnit in sql_sel0643)
                    {
                        // Copies the query rows into the list, so the master can be reused after
                        // the query object goes away.
                        this.m_RekidaiKirokuCommentMasterList.Add(commentUnit);
                    }
                    // 歴代記録欄に表示する情報が存在しないなら、空白で表示しないようにする
                    this.DispRekidaiKirokuInf();

                    // コメントマスタ、Iniファイルの記録無しのコメント略に異状が無いかチェック
                    string[] acsv = this.GetCommentInfo(this.m_CommentStr2);
                    // Iniファイルに記録された「記録無し」の歴代記録がコメントマスタに存在しない場合エラーを表示
                    if (acsv == null)
                    {
                        // Only a warning: activation goes on even when GetCommentInfo finds no
                        // matching "no record" abbreviation.
                        PrimaryGears.ShowWarning("CM02300_MSG00"
                          , "Iniファイルとコメントマスタに定義された「記録無し」のコメント略が異なります。\r\n" +
                            "記録無しの際、コメント欄に正常に表示できません。");
                    }

                    //--014.06 ↑--

                    //--014.01 ↓--
                    // A01 >>>>>
                    if (
                        this.m_Data.SYUMOKUKUBUN != ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code
                        && (
                            this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code
                         || this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code
                         || this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace2"].Code
                           )
                            )
                    {
                        // 試技数を6回に変更
                        this.m_Sigisuu = 6;
                        // 4 〜 6 回目の試技を表示
                        this.dataGridMain.Columns["colSigi4"].Visible = true;
                        // Six trials apply only when the event is not Mixed and the round is
                        // Final, TimeRace or TimeRace2. For example, a non-mixed final shows
                        // columns 4–6 and enables panelNormal, while a qualifying round or a mixed
                        // event falls to the three-trial branch.
                        this.dataGridMain.Columns["colSigi5"].Visible = true;
                        this.dataGridMain.Columns["colSigi6"].Visible = true;
                        // 各種入力操作を可能に設定する。
                        this.panelNormal.Enabled = true;
                    }
                    else
                    {
                        // 試技数を3回に変更
                        this.m_Sigisuu = 3;
                        // 4 〜 6 回目の試技を隠す
                        this.dataGridMain.Columns["colSigi4"].Visible = false;
                        // The three-trial layout also disables panelNormal, so its input buttons
                        // cannot be used.
                        this.dataGridMain.Columns["colSigi5"].Visible = false;
                        this.dataGridMain.Columns["colSigi6"].Visible = false;
                        // 各種入力操作を不可能に設定する。
                        this.panelNormal.Enabled = false;
                    }
                    // A01 ↑<<<<<
                    //--014.01 ↑--

                    this.SetShougakuseiCombinedMode();

                    //--014.01 ↓--
                    this.m_List = new List<CM02300DataUnit>();
                    // Stored for later use, and checked here because combined events need their
                    // own combo items before the main data is read.
                    this.m_blnIsGattaiKyougi = IsGattaiKyougi();
                    if (this.m_blnIsGattaiKyougi)
                    {
                        // Must come before GetMainData, which runs next and reads the data after
                        // the combo is set up.
                        SetComboBoxItemsForGattaiKyougi();
                    }

                    // Runs after m_Sigisuu and the trial columns are set, so the data is loaded
                    // into the layout chosen above.
                    GetMainData();
                    //--014.01 ↑--
                    
                    //--014.01 ↓--
                    this.dataGridMain.Columns["colTokuten"].Visible = false;
                    // The point column and its edit button are reset to hidden and disabled first,
                    // so the state left by a mixed event does not carry into the next activation.
                    buttonEditPoint.Enabled = false;
                    comboBoxViewMode.Enabled = true;
                    if (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code)
                    {
                        dataGridMain.Columns["colTokuten"].Visible = true;
                        buttonEditPoint.Enabled = true;
                        // Mixed events show points and allow editing them, but lock the view-mode
                        // combo.
                        comboBoxViewMode.Enabled = false;
                    }
                    // 試技購の条件に応じたボタンの表示/非表示
                    SetContorlAfterTop8Senshutsu();
                    //--014.01 ↑--

                    // 表示モードを初期化
                    this.comboBoxViewMode.SelectedIndex = CS_DISP_MODE_DEFAULT;
                    // チェックボックスの設定
                    this.checkBoxBatchInput.Checked = false;

                    //--014.01 ↓--
                    // 共通部分情報の表示
                    this.viewKyogimei.Text = this.m_Data.KYOGIMEI;
                    // Header labels come straight from the shared data; the heat number below is
                    // its integer rendered as text.
                    this.viewRoundmei.Text = this.m_Data.ROUNDMEI;
                    //【Excelエクスポートと取り込みの対象】ヘッダ情報：組_KB_69-22,16.05.04 add
                    this.viewKumi.Text = this.m_Data.KUMINO.ToString();
                    ////【Excelエクスポートと取り込みの対象】ヘッダ情報：規格_KB_69-13
                    this.viewTukakiroku.Text = RecordConverter.ConvertToString(
                        GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code
                        , 0
                        , this.m_Data.TUKAKIROKU);
                    // When the qualifying mark converts to an empty string, a dash is shown
                    // instead of a blank label.
                    if (string.IsNullOrEmpty(this.viewTukakiroku.Text))
                    {
                        this.viewTukakiroku.Text = "－";
                    }

                    //--014.01 "レーン順"表示変更 ここから↓--
                    dataGridMain.Sort(dataGridMain.Columns["colLane"],
                                      System.ComponentModel.ListSortDirection.Ascending);

                    //--014.01 "レーン順"表示変更 ここまで↑--

                    //--014.11 ↓--
                    GetYCKyougishaInf();
                    //--014.11 ↑--

                    // メイングリッドの表示
                    this.DispMain();

                    // 表示モードドロップダウンのイベントハンドラを登録(※「Countdown」画面から戻ってきて、すぐ入力可能にするため)
                    this.comboBoxViewMode.SelectedIndexChanged
                        += new EventHandler(this.OnSelectedIndexChangedComboBoxViewMode);

                    // デバイス情報、郵貯有効無効 情報の読込
                    this.ReadDevice();
                    // フィールド/風速接続、郵貯、子電光掲示板各システムアドレスの取得
                    this.CheckDevice();

                    //--004↓--14.11.20 改修要望
                    // この時点で競技会情報が確定しているので、参加競技会の記録を取得
                    this.GetSankaKyougiInf();
                    //--004↑--14.11.20 改修要望
                    #endregion
                }

                // 終了イベント
                else if (e.OccurredEvent == PageHostEvent.PageDeactivated)
                {
                    // A deactivation that comes without a completed activation has no event key,
                    // so nothing is written or cleared.
                    if (this.m_Data == null)
                    {
                        return;
                    }

                    // Runs the same handler as the F6 button before the flag row is reset and the
                    // devices are closed.
                    this.OnClickButtonFunction(this.buttonF6, new EventArgs());

                    using (var scope = TransactionHelper.Scope)
                    {
                        // 記録フラグ更新
                        ResultRegistration.ExecuteSQL_UPD062d(
                            new SQL_UPD062dParameters()
                            {
                                TAIKAINO = this.m_Taikaino,
                                KYOGINO = this.m_Data.KYOGINO,
                                SUBNO = this.m_Data.SUBNO,
                                ROUNDNO = this.m_Data.ROUNDNO,
                                KUMINO = this.m_Data.KUMINO,
                                HOST = string.Empty,
                                KINOUFLG = 0
                            });
                        // Clears the flag row written on activation: same key, KINOUFLG 0 and an
                        // empty host.
                        DataAccessClient.Commit();
                    }
                    this.CloseDevice();
                    // Both connections opened through CheckDevice are closed, so the next
                    // activation can open them again.
                    this.CloseSubDenko();
                    // Clearing the rows keeps the old event's results from appearing if the page
                    // is shown again before the next load.
                    this.dataGridMain.Rows.Clear();

                    // Every optional column is hidden, so each activation starts from the base
                    // layout and shows only what its event needs.
                    this.dataGridMain.Columns["colSigi4"].Visible = false;
                    this.dataGridMain.Columns["colSigi5"].Visible = false;
                    this.dataGridMain.Columns["colSigi6"].Visible = false;
                    this.dataGridMain.Columns["colTop8_3"].Visible = false;
                    this.dataGridMain.Columns["colTop8_5"].Visible = false;
                    this.dataGridMain.Columns["colTokuten"].Visible = false;

                    // 表示モードドロップダウンのイベントハンドラを削除(※「Countdown」画面から戻ってきて、すぐ入力可能にするため)
                    this.comboBoxViewMode.SelectedIndexChanged 
                        -= new EventHandler(this.OnSelectedIndexChangedComboBoxViewMode);

                    // ドロップダウンの初期化
                    this.InitializeComboBoxItem();
                    // Set after the change handler has been removed, so this reset does not run
                    // it; activation sets the default again before attaching the handler, so
                    // subscriptions never stack up.
                    this.comboBoxViewMode.SelectedIndex = CS_DISP_MODE_DEFAULT;

                    // Leaves the mode at normal for the next activation.
                    m_Best8 = CS_MODE_NORMAL;
                    // Emptying the id lets the next PageActivated event pass the relative-page
                    // filter at the top of this method.
                    this.m_relativePageId = string.Empty;
                    this.m_DataSEL060a = null;
                    // Dropped along with the grid rows cleared above.
                    this.m_LastSelectRow = null;
                    this.m_Data = null;
                    this.m_RekidaiList = null;
                    this.m_RekidaiListEx = null;        //--014.01
                    // Set to null, so the next activation takes the allocation branch instead of
                    // Clear.
                    this.m_RekidaiKirokuCommentMasterList = null;       //--014.06
                    this.m_List = null;
                    this.m_Taikaino = 0;
                    // The YC list is only emptied, not set to null, and GetYCKyougishaInf refills
                    // it on the next activation.
                    m_YC_KyogisyaInfoList.Clear();                  //--014.11
                }
            }
            // 例外
            catch (Exception ex)
            {
                // The warning trace is the only record of the failure; the page keeps whatever
                // state it had reached.
                LogSender.SendTraceLog(TraceType.Warning, ex);
            }

            #endregion ＜例外捕捉＞
        }
        #endregion ＜ページイベント＞


        #region 画面操作のイベント

        /// <summary>
        /// キーが押されたとき
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only WM_KEYDOWN (0x100) is looked at; other messages, such as system key presses, go
            // straight to the base class.
            if (msg.Msg == WM_KEYDOWN)
            {
                // keyData includes the modifier keys, so only a plain F1–F6 matches; Shift+F1, for
                // example, is not equal to Keys.F1 and passes to the base class.
                if (keyData == Keys.F1 ||
                    keyData == Keys.F2 ||
                    keyData == Keys.F3 ||
                    keyData == Keys.F4 ||
                    keyData == Keys.F5 ||
                    keyData == Keys.F6)
                {
                    // Calls OnKeyDown directly, and returning true marks the key as handled, so
                    // the focused control, such as the grid, never processes it.
                    OnKeyDown(new KeyEventArgs(keyData));
                    return true;
                }
            }
            // Any other key keeps its default handling, including the grid's own editing keys.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
