/*
 * A Windows Forms window for reviewing and editing per-machine INI settings, with a machine grid,
 * a tree of INI files and sections, and a panel of setting user controls. The constructor stores
 * the mode (Manager or Local) and resolves the settings, management and template folders, and Load
 * picks the starting screen state from that mode. Grid, button and key events switch between
 * machine editing and data editing through SetControlMode and DispIniFile, and Save or Cancel
 * clear the input controls and return to the machine list, or in Local mode to the local screen.
 * m_lstControls holds the setting controls loaded so far and is shared with the search dialog
 * opened by Ctrl+F. LoadProfile and LoadProfileForPrint read an INI file's section names and
 * section entries through Win32 profile functions into a dictionary keyed by section name.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using ZaldaNor.CutomControl;
using ZaldaNor.UserContorls;
using Microsoft.Win32;


namespace ZaldaNor
{
    /// <summary>
    /// 機器管理マネージャ
    /// </summary>
    /// <remarks></remarks>
    public partial class frmManager : Form
    {

        #region "変数"

        //検索ダイアログ
        private frmFindSection m_frmFindDialog;

        //syvoria menu.ini用UserControl
        private uscSyvoria_Menu m_uslSettings_Syvoria_Menu;

        //syvoria menuPrint.ini用UserControl
        private uscSyvoria_MenuPS m_uslSettings_Syvoria_MenuPS;

        //syvoria db.ini用UserControl
        private uscSyvoria_DB m_uslSettings_Syvoria_DB;

        //syvoria auth.ini用UserControl
        private uscSyvoria_Authority m_uslSettings_Syvoria_AUTH;

        //Kyougikai Taikaimode.ini用UserControl
        private uscKyougikai_TaikaiMode m_uslSettings_Kyougikai_TaikaiMode;

        //Kyougikai eventplace.ini用UserControl
        private uscKyougikai_EventPlace m_uslSettings_Kyougikai_EventPlace;

        //Kyougikai condition.ini用UserControl
        private uscKyougikai_Condition m_uslSettings_Kyougikai_Condition;

        //Kyougikai qualifyingS.ini用UserControl
        private uscKyougikai_QualifyingS m_uslSettings_Kyougikai_QualifyingS;

        //Kyougikai defRoundMei.ini用UserControl
        private uscKyougikai_DefRoundMei m_uslSettings_Kyougikai_DefRoundMei;

        //Kyougikai defRoundMeiKana.ini用UserControl
        private uscKyougikai_DefRoundMeiKana m_uslSettings_Kyougikai_DefRoundMeiKana;

        //Kyougikai defRoundMeiETrack.ini用UserControl
        private uscKyougikai_DefRoundMeiETrack m_uslSettings_Kyougikai_DefRoundMeiETrack;

        //Kyougikai defRoundMeiEField.ini用UserControl
        private uscKyougikai_DefRoundMeiEField m_uslSettings_Kyougikai_DefRoundMeiEField;

        //Kyougikai reload.ini用UserControl
        private uscKyougikai_DisplayReload m_uslSettings_Kyougikai_DisplayReload;

        //Kyougikai Watch.ini用UserControl
        private uscKyougikai_Watch m_uslSettings_Kyougikai_Watch;

        //Kyougikai defLane.ini用UserControl
        private uscKyougikai_DefLane m_uslSettings_Kyougikai_DefLane;

        //Kyougikai dispComDNS.ini用UserControl
        private uscKyougikai_DispComDNS m_uslSettings_Kyougikai_DispComDNS;

        //Kyougikai dispComNM.ini用UserControl
        private uscKyougikai_DispComNM m_uslSettings_Kyougikai_DispComNM;

        //Kyougikai dispComDNF.ini用UserControl
        private uscKyougikai_DispComDNF m_uslSettings_Kyougikai_DispComDNF;

        //Kyougikai dispComDQ.ini用UserControl
        private uscKyougikai_DispComDQ m_uslSettings_Kyougikai_DispComDQ;

        //Kyougikai Score Konsei.ini用UserControl
        private uscKyougikai_KonseiTokuten m_uslSettings_Kyougikai_KonseiTokuten;

        //Kyougikai Score Taikou.ini用UserControl
        private uscKyougikai_TaikouTokuten m_uslSettings_Kyougikai_TaikouTokuten;

        //Kyougikai ekiden.ini用UserControl
        private uscKyougikai_Ekiden m_uslSettings_Kyougikai_Ekiden;

        //Kyougikai Shashin.ini用UserControl
        private uscKyougikai_ShashinHantei m_uslSettings_Kyougikai_ShashinHantei;

        //Kyougikai FalseStart.ini用UserControl
        private uscKyougikai_FalseStart m_uslSettings_Kyougikai_FalseStart;

        //Kyougikai Wind.ini用UserControl
        private uscKyougikai_Wind m_uslSettings_Kyougikai_Wind;

        //Kyougikai LongKeisoku.ini用UserControl
        private uscKyougikai_LongKeisoku m_uslSettings_Kyougikai_LongKeisoku;

        //Kyougikai ThrowKeisoku.ini用UserControl
        private uscKyougikai_ThrowKeisoku m_uslSettings_Kyougikai_ThrowKeisoku;

        //Kyougikai FWind.ini用UserControl
        private uscKyougikai_FieldWind m_uslSettings_Kyougikai_FWind;

        //Kyougikai FieldDenko.ini用UserControl
        private uscKyougikai_FieldDenko m_uslSettings_Kyougikai_FieldDenko;

        //Kyougikai LiveResult.ini用UserControl
        private uscKyougikai_LiveResult m_uslSettings_Kyougikai_LiveResult;

        //Kyougikai Denko.ini用UserControl
        private uscKyougikai_Denko m_uslSettings_Kyougikai_Denko;

        //Kyougikai Press.ini用UserControl
        private uscKyougikai_Press m_uslSettings_Kyougikai_Press;

        //Kyougikai CSV.ini用UserControl
        private uscKyougikai_Csv m_uslSettings_Kyougikai_Csv;

        //Kyougikai ソフトウェア記録判定用の記録数情報.ini用UserControl
        private uscKyougikai_RecordJudgment m_uslSettings_Kyougikai_RecordJudgment;

        //Kyougikai 記録.ini用UserControl
        private uscKyougikai_Records m_uslSettings_Kyougikai_Records;

        //Kyougikai PBSB.ini用UserControl
        private uscKyougikai_PBSB m_uslSettings_Kyougikai_PBSBUse;

        //Denko Denkoano.ini用UserControl
        private uscDenko_DenkoNo m_uslSettings_Denko_DenkoNo;

        //Denko Layout.ini用UserControl
        private uscDenko_Layout m_uslSettings_Denko_Layout;

        //Print Print.ini用UserControl
        private uscPrint_Print m_uslSettings_Print_Print;

        //Print Printer.ini用UserControl
        private uscPrint_Printer m_uslSettings_Print_Printer;

        //syvoriaoLocal menu.ini用UserControl
        private uscSyvoria_Menu m_uslSettings_SyvoriaLocal_Menu;

        //syvoriaLocal menuPrint.ini用UserControl
        private uscSyvoria_MenuPS m_uslSettings_SyvoriaLocal_MenuPS;

        //syvoriaLocal db.ini用UserControl
        private uscSyvoria_DB m_uslSettings_SyvoriaLocal_DB;

        //syvoriaLocal auth.ini用UserControl
        private uscSyvoria_Authority m_uslSettings_SyvoriaLocal_AUTH;

        //画面コントロール
        private Panel pnlMain;
        private Panel pnlMenu;
        private Panel pnlSettingInf;
        private Panel pnlMachineSettings;
        private Splitter splIniData;
        private Panel pnlInputIniData;
        private Panel pnlIniInf;
        /// <summary>
        /// Nodes are looked up by key in ProcessCmdKey, and selecting a node raises AfterSelect,
        /// which shows that node's settings, so code that sets SelectedNode directly also triggers
        /// a redraw of the input panel unless the handler is detached.
        /// </summary>
        private TreeView trvIniInf;
        private Panel pnlMachineBtns;
        private Panel pnlButtons;
        private Button btnSave;
        private Button btnCancel;
        private Panel pnlIniDataHeader;
        /// <summary>
        /// Filled with the standard machine types in the constructor; in Local mode one extra item
        /// for the other terminal type is appended after them.
        /// </summary>
        private cclComboBox cmbMachineShubetsu;
        private cclTextBox txtSelMachineName;
        private Label lblSelMachineName;
        private Label lblSelMachineShubetsuMei;
        private Panel pnlMachine;
        private Panel pnlMachineBtn;
        private Button btnEdit;
        private Label lblMachineInfDir;
        private Button btnlCopy;
        private Button btnDelAll;
        private Button btnDel;
        private Button btnNew;
        private Panel pnlMachineTitle;
        private Label lblMachineInfDescription;
        private Label lblMachineInfTitle;
        private MenuStrip mspMenu;
        private ToolStripMenuItem tsmFile;
        private ToolStripMenuItem tsmMachineInf_Restore;
        private ToolStripMenuItem tsmMachineInf_Backup;
        private ToolStripMenuItem tsmClose;
        private ToolStripSeparator toolStripSeparator1;
        private FolderBrowserDialog fbdRestore;
        private Splitter splMain;
        private Panel pnlMachineGrid;
        /// <summary>
        /// The machine grid: every selection change with at least one selected row calls
        /// DispIniFile, and Enter or a double click on a data cell switches to data editing.
        /// </summary>
        private cclDataGridView dgvMachineInf;
        private ToolStripMenuItem tsmOutput;
        private ToolStripMenuItem tsmOutputExecute;
        private ToolStripMenuItem tsmOutputExecuteAll;
        private cclCheckbox chkIsMachineNaemUpd;
        private Label lblMachineInfDescription2;
        private cclTextBox txtBikou;
        private Label label2;
        private cclTextBox txtIniDir;
        private Label label4;
        private ToolTip ttpInfomation;
        private Label lblManageMachineCountTitle1;
        private Label lblManageMachineCountTitle2;
        private Label lblManageMachineCount;
        private Label label1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn clmMachineName;
        private DataGridViewTextBoxColumn clmMachineShubetsu;
        private DataGridViewTextBoxColumn clmMachineShubetsuKB;
        /// <summary>
        /// The event handlers find the ping button by the constant
        /// CS_MACHINEINF_COL_INDEX_CONNECTEDRET_BUTTON, not through this field, so the column order
        /// in the designer must keep that index pointing at this button.
        /// </summary>
        private DataGridViewButtonColumn clmConnect;
        private DataGridViewTextBoxColumn clmConnectRetKB;
        private DataGridViewImageColumn clmConnectRet;
        private DataGridViewTextBoxColumn clmConnectRetIPAddr;
        private DataGridViewTextBoxColumn clmBikou;

        //Settings Folder Path
        private string m_SettingsDirFullPath = string.Empty;

        //Management Folder Path
        private string m_ManegementDirFullPath = string.Empty;

        //Templates Dir5ectory Path
        private string m_TemplatesDirFullPath = string.Empty;

        //モード
        private nnsConstFile.ProcTargetKB m_Mode = nnsConstFile.ProcTargetKB.Manager;

        //syvoria INIファイル情報
        private Dictionary<string, nnsPrivateProfileValueMap> m_SectionMap_Syvoria = new Dictionary<string, nnsPrivateProfileValueMap>();

        //Kyougikai INIファイル情報
        private Dictionary<string, nnsPrivateProfileValueMap> m_SectionMap_Kyougikai = new Dictionary<string, nnsPrivateProfileValueMap>();

        //Denko INIファイル情報
        private Dictionary<string, nnsPrivateProfileValueMap> m_SectionMap_Denko = new Dictionary<string, nnsPrivateProfileValueMap>();

        //Print INIファイル情報
        private Dictionary<string, nnsPrivateProfileValueMap> m_SectionMap_Print = new Dictionary<string, nnsPrivateProfileValueMap>();

        //syvoriaLocal INIファイル情報
        private Dictionary<string, nnsPrivateProfileValueMap> m_SectionMap_SyvoriaLocal = new Dictionary<string, nnsPrivateProfileValueMap>();

        //設定値更新用コントロールリスト
        private List<uscBase> m_lstControls = new List<uscBase>();

        /// <summary>
        /// プログレスバーのステータスを反映させます
        /// </summary>
        internal static int SetTotalProgress
        {
            // Static and write-only, so progress can be reported without holding an instance of
            // the form; each assignment is forwarded straight to m_Monitor.TotalProgress.
            set { m_Monitor.TotalProgress = value; }
        }

        #endregion

        #region "フォームイベント処理"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="prmParamMode"></param>
        /// <remarks></remarks>
        public frmManager(nnsConstFile.ProcTargetKB prmParamMode)
        {

            //コントロール初期化
            InitializeComponent();

            //モードを保持
            m_Mode = prmParamMode;

            //直近の設定ファイルフォルダパスを保持
            m_SettingsDirFullPath = Path.GetFullPath(nnsConstFile.CS_INI_FILE_DIR);

            //直近の管理ファイルフォルダパスを保持
            m_ManegementDirFullPath = Path.GetFullPath(nnsConstFile.CS_MNGEMENT_FILE_DIR);

            //直近の帳票テンプレートファイル格納先ディレクトリパスを保持
            m_TemplatesDirFullPath = Path.GetFullPath(nnsConstFile.CS_PRINT_TEMPLATE_DIR);

            //DataGridView初期化
            dgvMachineInf.AutoGenerateColumns = true;
            // With no blank new row at the bottom, RowCount equals the number of machine rows,
            // which the width check below and the output commands rely on.
            dgvMachineInf.AllowUserToAddRows = false;
            dgvMachineInf.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // The header column holds the row numbers drawn by DispRowIndex_MachineInf in
            // RowPostPaint, so its width must fit the largest number shown.
            dgvMachineInf.RowHeadersWidth = nnsConstFile.CS_DATAGRID_ROW_HEADER_W;

            //1000件以上なら列幅を広げます
            if (dgvMachineInf.RowCount  > 999)
            {
                // The count is checked only once, here in the constructor, so rows added later do
                // not widen the header from this place; at 1000 rows or more the numbers need four
                // digits, hence the wider constant.
                dgvMachineInf.RowHeadersWidth = nnsConstFile.CS_DATAGRID_ROW_COL_W_MAXCOUNT;
            }

            //機器種別のコンボボックスの作成
            nnsCommonFunc.SetMachineShubetsu(ref cmbMachineShubetsu);

            // Local mode adds the other-terminal type to the combo and hides the machine list and
            // header panels, leaving only the INI tree and input area.
            if (m_Mode.Equals(nnsConstFile.ProcTargetKB.Local) )
            {
                //管理機能では端末機能は存在しない
                cmbMachineShubetsu.Items.Add(nnsConstFile.CS_MACHINESHUBETSU_NAME_OTHER_TANMATSU);

                //管理に関するコントロールは表示しません
                pnlMachine.Visible = false;
                // With both panels hidden, the machine grid and its buttons cannot be reached in
                // Local mode, so the flows that start from a grid row are not available there.
                pnlIniDataHeader.Visible = false;

                //取消ボタンのキャプションが違う
                btnCancel.Text = nnsConstFile.CS_CANCEL_BUTTON_CAPTION_LOCAL;
                 

            }

        }


        /// <summary>
        /// フォームロード。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void frmManager_Load(System.Object sender, System.EventArgs e)
        {

            // Both branches pass true, the same argument used for the first screen setup; Save in
            // Local mode later calls ShowStateForLocalMode with false instead.
            if (m_Mode.Equals(nnsConstFile.ProcTargetKB.Local))
            {
                // Local mode starts straight in the settings screen for this terminal.
                ShowStateForLocalMode(true);
            }
            else
            {
                // Manager mode starts with the machine list.
                ShowStateForManagement(true);
            }
        }
         
        /// <summary>
        /// ControlキーとFキーが同時に押された時に、編集モード時限定で入力項目の検索ダイアログを表示します。
        /// </summary>
        /// <param name="message"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message message, Keys keys)
        {

            // Only the exact Ctrl+F combination matches; Ctrl+Shift+F or other keys go to the base
            // handler at the end.
            if (keys == (Keys.F | Keys.Control))
            {

                // The input panel is enabled only while data is being edited, so outside edit mode
                // Ctrl+F is swallowed without opening the dialog.
                if (pnlInputIniData.Enabled == true)
                {

                    //選択イベントを一時停止
                    trvIniInf.AfterSelect -= trvIniInf_AfterSelect;
                    // The AfterSelect handler has just been detached so that the node loads below
                    // do not fire DispSectionInfBySelctedNode with true for each one.
                    Cursor = Cursors.WaitCursor;

                    //再描画を減らすための処理開始
                    nnsCommonFunc.BeginControlUpdate(pnlInputIniData);

                    // The try begins after the handler is detached and drawing is suspended, so
                    // the finally block always restores both, even if loading a node throws;
                    // otherwise the tree would stop reacting to selection.
                    try
                    {
                        //'現在ノードを更新
                        TreeNode currentNode = trvIniInf.SelectedNode;

                        //syvoria menuが非表示なら表示
                        if (!m_lstControls.Contains(m_uslSettings_Syvoria_Menu))
                        {
                            // The Syvoria node is looked up by its file name without the
                            // extension, while the other nodes below use their constants
                            // unchanged.
                            DispSectionInfBySelctedNode(trvIniInf.Nodes[Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA)], false);
                        }


                        //kyougikai taikaimodeが非表示なら表示
                        if (!m_lstControls.Contains(m_uslSettings_Kyougikai_TaikaiMode))
                        {
                            // Each file node is loaded only if its first user control is not yet
                            // in m_lstControls, so after this block the search dialog can search
                            // controls from every file, and already loaded files are not built
                            // twice; false is passed here, unlike the true from AfterSelect.
                            DispSectionInfBySelctedNode(trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI], false);
                        }

                        //denko denkono が非表示なら表示
                        if (!m_lstControls.Contains(m_uslSettings_Denko_DenkoNo))
                        {
                            // The Denko node is found by its constant key, the same way as the
                            // Kyougikai node above.
                            DispSectionInfBySelctedNode(trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_DENKO], false);
                        }

                        //print printが非表示なら表示
                        if (!m_lstControls.Contains(m_uslSettings_Print_Print))
                        {
                            // The Print node is the last file loaded for both modes.
                            DispSectionInfBySelctedNode(trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_PRINT], false);
                        }

                        //ローカルモード
                        if (m_Mode.Equals(nnsConstFile.ProcTargetKB.Local))
                        {
                            //syvoria menuが非表示なら表示
                            if (!m_lstControls.Contains(m_uslSettings_SyvoriaLocal_Menu))
                            {
                                // The SyvoriaLocal node exists only in Local mode, so it is loaded
                                // only there.
                                DispSectionInfBySelctedNode(trvIniInf.Nodes[Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL)], false);
                            }
                        }

                        //'現在ノードを選択
                        trvIniInf.SelectedNode = currentNode;
                        // The saved node is selected again and shown last so the panel ends on the
                        // node the user was viewing; because AfterSelect is still detached,
                        // setting SelectedNode alone would not redisplay it.
                        DispSectionInfBySelctedNode(currentNode, false);
                    }
                    finally
                    {
                        //フィールドグリッド再開
                        nnsCommonFunc.EndControlUpdate(pnlInputIniData);

                        //選択イベントを再開
                        trvIniInf.AfterSelect += trvIniInf_AfterSelect;
                        // Restoring the cursor here means it returns to normal even when a node
                        // load throws.
                        Cursor = Cursors.Default;
                    }

                    // The dialog is created once and then reused; it receives m_lstControls, the
                    // same list instance this form keeps filling.
                    if (m_frmFindDialog == null)
                    {
                        m_frmFindDialog = new frmFindSection(trvIniInf, m_lstControls);

                        m_frmFindDialog.Show();
                    }
                    else
                    {

                        // If the dialog's FindData has been set to null, the form's list is handed
                        // over again before the dialog is shown.
                        if (m_frmFindDialog.FindData == null)
                        {
                            m_frmFindDialog.FindData = m_lstControls;
                        }

                        // Making it visible instead of calling Show again reuses the existing
                        // window and its search state.
                        m_frmFindDialog.Visible = true;

                    }
                }

                // Returning true marks Ctrl+F as handled in both branches, so child controls never
                // receive it.
                return true;
            }

            // All other keys keep the standard form processing.
            return base.ProcessCmdKey(ref message, keys);

        }
        #endregion

        #region "コントロールイベント処理"

        /// <summary>
        /// 「新規作成」ボタンクリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnNew_Click(System.Object sender, System.EventArgs e)
        {
            // All checks and file handling for a new machine are done by CreateNewFile.
            CreateNewFile();
        }

        /// <summary>
        /// 「編集」ボタンクリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnEdit_Click(System.Object sender, System.EventArgs e)
        {

            //編集モードを切り替えます
            SetControlMode(nnsConstFile.EditMode.Edit_Data);
            
            //INIファイルの設定値を表示します
            DispIniFile();
        }

        /// <summary>
        /// 「削除」ボタンクリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnDel_Click(System.Object sender, System.EventArgs e)
        {

            //選択しているファイルを削除します
            DeleteFileBySelectRow();

        }

        /// <summary>
        /// 「全削除」ボタンクリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnDelAll_Click(System.Object sender, System.EventArgs e)
        {

            //現情報の機器のファイルを全て削除します
            DeleteFileAll();

        }

        /// <summary>
        /// 「コピー」ボタンクリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnlCopy_Click(System.Object sender, System.EventArgs e)
        {

            //選択しているファイルをコピーします
            CreateCopyFile();

        }


        /// <summary>
        /// 「保存」ボタンクリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {

            // Saving needs a selected tree node; without one the click does nothing and shows no
            // message.
            if (trvIniInf.SelectedNode == null)
            {
                return;
            }

            //画面で入力された情報でINIファイルを更新します
            if (!SaveIniFileValue())
            {
                // When SaveIniFileValue reports failure, the screen stays in edit mode with the
                // entered values and no success message is shown.
                return;
            }

            //保存完了メッセージ
            MessageBox.Show(nnsConstFile.CS_MSG_SAVED, nnsConstFile.CS_MSG_SAVED_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // After a save, Manager mode returns to the machine list, while Local mode stays in
            // the local settings screen.
            if (m_Mode.Equals(nnsConstFile.ProcTargetKB.Manager))
            {

                // The wait cursor and the suspended redraw cover the clear, collapse and refresh
                // steps below.
                Cursor = Cursors.WaitCursor;
                // Each BeginControlUpdate here is paired with EndControlUpdate in the finally
                // block.
                nnsCommonFunc.BeginControlUpdate(pnlInputIniData);

                // Clearing happens before the mode switch so that stale values from the saved
                // machine are not visible once the grid is active again.
                try
                {
                    //コントロールクリア
                    ClearIniDataControl(true);

                    //全て最小化
                    CollapseAllAndClear();

                    //機器編集モードに遷移する
                    SetControlMode(nnsConstFile.EditMode.Edit_Machine);

                    //機器ツリーを更新する
                    SetSelMachineShubetsu();
                }
                finally
                {
                    // Redraw resumes even if one of the steps above throws.
                    nnsCommonFunc.EndControlUpdate(pnlInputIniData);
                    Cursor = Cursors.Default;
                }

            }
            else
            {

                // The Local branch repeats the same cursor and redraw bracket around a shorter set
                // of steps.
                Cursor = Cursors.WaitCursor;
                nnsCommonFunc.BeginControlUpdate(pnlInputIniData);

                // Local mode has no machine tree to collapse or refresh, so only the controls are
                // cleared and the local screen state is reapplied.
                try
                {
                    //コントロールクリア
                    ClearIniDataControl(true);

                    //端末機能のui状態
                    ShowStateForLocalMode(false);
                }
                finally
                {
                    // Same pairing as in the Manager branch.
                    nnsCommonFunc.EndControlUpdate(pnlInputIniData);
                    Cursor = Cursors.Default;
                }

            }


        }

        /// <summary>
        /// 「取消」ボタンクリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {

            // In Local mode Cancel closes the form at once without clearing the controls.
            if (m_Mode.Equals(nnsConstFile.ProcTargetKB.Local))
            {

                Close();
                return;
            }


            // The remaining steps run only in Manager mode and mirror the Manager branch of Save,
            // without writing anything.
            Cursor = Cursors.WaitCursor;
            nnsCommonFunc.BeginControlUpdate(pnlInputIniData);

            // Unlike Save, SetControlMode runs after the finally block here, outside the suspended
            // redraw, so the mode switch is painted normally.
            try
            {
                //コントロールクリア
                ClearIniDataControl(true);

                //全て最小化
                CollapseAllAndClear();

                //機器ツリーを更新する
                SetSelMachineShubetsu();
            }
            finally
            {
                // Redraw is resumed before the switch to machine editing.
                nnsCommonFunc.EndControlUpdate(pnlInputIniData);
                Cursor = Cursors.Default;
            }

            //機器編集モードに遷移する
            SetControlMode(nnsConstFile.EditMode.Edit_Machine);

        }

        /// <summary>
        /// 「機器名」テキストダブルクリック時、全文字列選択状態にします（フォーカスが当たってない時はダブルクリックのみ）。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void txtSelMachineName_DoubleClick(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.TextBox)sender).SelectAll();
        }

        /// <summary>
        /// チェックボックス「チェック状態時、「機器名」テキストボックスの編集を許可。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void chkIsMachineNaemUpd_CheckedChanged(object sender, System.EventArgs e)
        {

            //読取専用状態を逆バインド
            txtSelMachineName.ReadOnly = !((System.Windows.Forms.CheckBox)sender).Checked;

            //デフォルト値をセット
            txtSelMachineName.SetDefaultStatus(false);

            //編集可能の時
            if (txtSelMachineName.ReadOnly == false)
            {
                //テキストボックスにフォーカスをセット
                txtSelMachineName.Select();
            }

            //編集不可の時、デフォルト値の設定
            if (txtSelMachineName.ReadOnly == true && !txtSelMachineName.DefaultValue.Equals(string.Empty))
            {
                //セットされているデフォルト値と値が相違なら更新します
                txtSelMachineName.SetValue(txtSelMachineName.DefaultValue);
            }

        }   


        /// <summary>
        /// 「機器名」テキストボックスでEnterキー押下。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void txtSelMachineName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Enter moves focus to the next control, and Shift+Enter moves to the previous one
            // because the forward flag is the negation of Shift.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                // The trailing true flags make the move follow tab stops, include nested controls
                // and wrap around at the last control.
                SelectNextControl(ActiveControl, !e.Shift, true, true, true);

            }

        }

        #endregion

        #region "機器管理グリッドイベント処理"

        /// <summary>
        /// 行番号を表示させます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void dgvMachineInf_RowPostPaint(System.Object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {

            //行番号を表示
            DispRowIndex_MachineInf(e, (System.Windows.Forms.DataGridView)sender);

        }

        /// <summary>
        /// 選択行を変更する際に、ソート済みのindexをスプレッドから取得して選択させます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void dgvMachineInf_SelectionChanged(System.Object sender, System.EventArgs e)
        {
            // Guard for a grid with no selection collection; nothing is changed.
            if (dgvMachineInf.SelectedRows == null)
            {
                return;
            }

            // With no selected row the buttons and the displayed settings are left as they were.
            if (dgvMachineInf.SelectedRows.Count <= 0)
            {
                return;
            }

            // A multi-row selection disables New, Edit, Copy and Delete All, but leaves Delete
            // enabled, so several rows can still be deleted at once.
            if (dgvMachineInf.SelectedRows.Count > 1)
            {
                // These four actions work on a single machine and are not available for a
                // multi-row selection.
                btnNew.Enabled = false;
                btnEdit.Enabled = false;
                btnlCopy.Enabled = false;
                btnDelAll.Enabled = false;

            }
            else
            {
                // Exactly one selected row re-enables every action.
                btnNew.Enabled = true;
                btnEdit.Enabled = true;
                btnlCopy.Enabled = true;
                btnDelAll.Enabled = true;
            
            }

            //INIファイルの設定値を表示します
            DispIniFile();
        }

        /// <summary>
        /// 機器管理グリッドキー押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void dgvMachineInf_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            //Ctrl+Shift+Hキー押下
            if (e.Control == true && e.Shift == true && e.KeyCode == Keys.H)
            {
                //グリッドデータムクリップボードにコピー
                ToClipBord();
            }

            //Enterキーが押された場合、Editモードにする
            if (e.KeyCode.Equals(Keys.Return))
            {

                // Enter on the grid opens the selected machine in data edit mode, the same as the
                // Edit button.
                SetControlMode(nnsConstFile.EditMode.Edit_Data);

                //INIファイルの設定値を表示します
                DispIniFile();
                // Marking the key handled keeps the grid from also handling Enter, such as moving
                // to the next row.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 行データをダブルクリックする際に、INI表示（Editモード）に切り替えます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void dgvMachineInf_CellDoubleClick(System.Object sender, DataGridViewCellEventArgs e)
        {

            //空白行を押下した場合は処理を抜けます
            if (e.RowIndex < 0)
            {
                // A row index below zero means the column header was double-clicked.
                return;
            }

            //「ON」の列を押下した場合は処理を抜けます
            if (e.ColumnIndex >= nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_BUTTON)
            {
                // The ping button column and every column after it are excluded, so
                // double-clicking them does not switch to data editing.
                return;
            }

            // The remaining double clicks behave like the Edit button.
            SetControlMode(nnsConstFile.EditMode.Edit_Data);

            //INIファイルの設定値を表示します
            DispIniFile();
        }

        /// <summary>
        /// 編集不可の場合はグレー着色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void dgvMachineInf_EnabledChanged(object sender, System.EventArgs e)
        {

            // A disabled grid is greyed and made read-only, and it gets the normal colours back
            // when it is enabled.
            if (dgvMachineInf.Enabled == false)
            {
                // Cell colours switch to the system control and grey text colours.
                dgvMachineInf.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                dgvMachineInf.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                // Header colours are set as well, for the header row to match the cells.
                dgvMachineInf.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                dgvMachineInf.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                dgvMachineInf.ReadOnly = true;
                // Header colours from ColumnHeadersDefaultCellStyle take effect only with
                // EnableHeadersVisualStyles off, so it is turned off while disabled and back on
                // when enabled.
                dgvMachineInf.EnableHeadersVisualStyles = false;
            }
            else
            {
                // Restores the standard window and text colours.
                dgvMachineInf.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                dgvMachineInf.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                dgvMachineInf.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                dgvMachineInf.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                dgvMachineInf.ReadOnly = false;
                // Turning visual styles back on returns the headers to the system theme.
                dgvMachineInf.EnableHeadersVisualStyles = true;

            }

        }

        /// <summary>
        /// ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void dgvMachineInf_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            //空白行を押下した場合は処理を抜けます
            if (e.RowIndex < 0)
            {
                // Clicks on the header row are ignored.
                return;
            }

            System.Windows.Forms.DataGridView sobjSender = (System.Windows.Forms.DataGridView)sender;

            //「ON」の列を押下した場合は処理を抜けます
            if (e.ColumnIndex != nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_BUTTON)
            {
                // Only clicks on the ping button column continue; content clicks in other columns
                // are ignored.
                return;
            }

            //pingを送信する（シリアル通信以外の端末のみ）
            SendPingBySelMachineName(e.RowIndex);

        }

        #endregion

        #region "INIファイル管理ツリービューイベント処理"

        /// <summary>
        /// 選択された機器に該当する構成INIファイル表示非表示 。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void trvIniInf_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
        {

            //表示非表示を切り替えます
            DispSectionInfBySelctedNode(e.Node, true);

        }

        /// <summary>
        /// ツリー拡張時、フィールドの自動スクロールを行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void trvIniInf_BeforeExpand(System.Object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            //自動でAfterSelectが動きます
            trvIniInf.SelectedNode = e.Node;

        }

        #endregion

        #region "メニューイベント処理"

        /// <summary>
        /// ドロップダウン時、編集モード時下位メニューを使用不可とします。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void tsmFile_DropDownOpened(object sender, System.EventArgs e)
        {

            // The settings panel is enabled while a machine's data is being edited, so restore and
            // backup are blocked during editing and allowed otherwise.
            if (pnlSettingInf.Enabled == true)
            {
                // Blocking them stops a restore or backup from touching the files while their
                // values are open in the editor.
                tsmMachineInf_Restore.Enabled = false;
                tsmMachineInf_Backup.Enabled = false;
            }
            else
            {
                // In machine list mode both commands are available again.
                tsmMachineInf_Restore.Enabled = true;
                tsmMachineInf_Backup.Enabled = true;

            }
        }

        /// <summary>
        /// ファイル／終了クリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void tsmClose_Click(System.Object sender, System.EventArgs e)
        {
            // Closes the form with no further checks here.
            Close();
        }

        /// <summary>
        /// ファイル／復元クリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void tsmMachineInf_Restore_Click(object sender, System.EventArgs e)
        {
            // RestoreFile handles folder selection and copying.
            RestoreFile();
        }

        /// <summary>
        /// ファイル／バックアップアップクリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void tsmMachineInf_Backup_Click(object sender, System.EventArgs e)
        {

            //バックアップ先ディレクトリを作成
            string strMakeDirFullPath = Path.Combine(Path.Combine(m_ManegementDirFullPath, nnsConstFile.CS_MGT_DIR_BACKUP_FORDER_NAME), DateTime.Now.ToString(nnsConstFile.CS_DATE_FORMAT_YYYYMMDD_HHMMSS)) + "\\";

            //バックアップ
            if (BackupIniFile(strMakeDirFullPath, false) == true)
            {
                //バックアップ完了メッセージ
                MessageBox.Show(string.Format(nnsConstFile.CS_MSG_BACKUP_SUCCESS, strMakeDirFullPath), nnsConstFile.CS_MSG_BACKUP_SUCCESS_TITILE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


        }

        /// <summary>
        /// 出力（選択行）クリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void tsmOutputExecute_Click(object sender, System.EventArgs e)
        {
            //未選択は無視
            if (dgvMachineInf.Rows.Count <= 0)
            {
                // An empty grid produces no output.
                return;
            }

            if (dgvMachineInf.SelectedRows == null)
            {
                // Guard for a grid with no selection collection.
                return;
            }

            if (dgvMachineInf.SelectedRows.Count <= 0)
            {
                // Each selected row is then printed on its own by Print2, with an empty output
                // path and the current mode and folders.
                return;
            }

            //帳票ファイルの出力先はデスクトップフォルダとし、すべて新規に作成
            string strOutputFilePath = string.Empty;

            //1行ずつ処理
            foreach (DataGridViewRow drRow in dgvMachineInf.SelectedRows)
            {
                //印刷メソッドを実行
                Print2(m_Mode, drRow, strOutputFilePath, m_ManegementDirFullPath, m_SettingsDirFullPath, true);
            }

        }

        /// <summary>
        /// 出力（全行）クリック。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void tsmOutputExecuteAll_Click(object sender, System.EventArgs e)
        {


            //未選択は無視
            if (dgvMachineInf.Rows.Count <= 0)
            {
                // Nothing is output when the grid has no rows.
                return;
            }

            //多数 5以上なら確認ダイアログを表示
            if (dgvMachineInf.Rows.Count >= 5)
            {

                //中止、またはウインドウ×ボタンなら終了
                if (MessageBox.Show(nnsConstFile.CS_MSG_OUTPUT_KAKUNIN, nnsConstFile.CS_MSG_OUTPUT_KAKUNIN_TITLE, MessageBoxButtons.OKCancel, MessageBoxIcon.Question).Equals(System.Windows.Forms.DialogResult.Cancel))
                {
                    // The question is asked only for 5 or more rows, so 4 rows go straight to the
                    // folder dialog; OK continues, and both Cancel and the close button return
                    // Cancel, which stops here.
                    return;
                }

            }

            //フォルダ指定ダイアログ
            FolderBrowserDialog objFolderBrowserDialog = new FolderBrowserDialog();

            //[新しいフォルダ作成]ボタンを表示の可否
            objFolderBrowserDialog.ShowNewFolderButton = true;

            //初期表示位置
            objFolderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;

            //既定のパス
            objFolderBrowserDialog.SelectedPath = Path.Combine(m_ManegementDirFullPath, nnsConstFile.CS_MGT_DIR_BACKUP_FORDER_NAME);

            //ダイアログ開く
            if (objFolderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the folder dialog ends the command without output.
                return;
            }

            //帳票ファイルの出力先（途中ReadOnlyになるため、変数にセットします）
            string strOutPutDirSelPath = objFolderBrowserDialog.SelectedPath;

            //出力
            Access<ContextDataForPrint>(PrintAll2, new ContextDataForPrint(m_Mode, dgvMachineInf, m_ManegementDirFullPath, new string[] { nnsConstFile.CS_MSG_OUTPUT_PROGRESS_INIT, strOutPutDirSelPath }));
        }


        #endregion


        #region "INIファイルの読込"

        /// <summary>
        /// iniファイルを読み込み、情報を取得します
        /// </summary>
        /// <param name="strParamFilePath">iniファイルのパス</param>
        /// <param name="dicParamSectionMap">セクション毎の情報一覧</param>
        public unsafe void LoadProfile(string strParamFilePath, Dictionary<string, nnsPrivateProfileValueMap> dicParamSectionMap)
        {
            // A missing file throws before the dictionary is cleared, so the caller's dictionary
            // keeps its earlier sections.
            if (!System.IO.File.Exists(strParamFilePath))
            {
                // This throw is outside the try block, so callers receive a FileNotFoundException
                // rather than the wrapped exception below.
                throw new FileNotFoundException(string.Format("指定された設定ファイルは存在しません。{0}File={1}", Environment.NewLine, strParamFilePath));
            }

            // Cleared before reading; if a later step throws, the dictionary holds only the
            // sections added before the failure.
            dicParamSectionMap.Clear();

            // Any failure inside is rethrown as a plain Exception with the CS_MSG_ERROR_READ text,
            // so the original exception type is not passed on.
            try
            {
                //ファイルサイズを取得
                int intFileSize = (int)new FileInfo(strParamFilePath).Length;

                //0バイトは読み込まない
                if (intFileSize > 0)
                {
                    //セクション一覧の取得
                    List<string> lstSectionNames = new List<string>();
                    // The name buffer is as large as the file in bytes and lives on the stack; for
                    // example a file with [A] and [BC] yields the bytes A, 0, B, C, 0, 0.
                    byte* ptrBufSection = stackalloc byte[intFileSize];
                    // The returned length is not used; the walk below relies only on the empty
                    // string after the last name.
                    nnsKernel32.GetPrivateProfileSectionNames(ptrBufSection, intFileSize, strParamFilePath);
                    // Each pass reads one null-terminated name; the loop ends on the extra null
                    // that follows the last name.
                    while (*ptrBufSection != (byte)0)
                    {
                        //セクション名
                        string strSecName = Marshal.PtrToStringAnsi((IntPtr)ptrBufSection);
                        // Names are kept in file order, which sets the index given to each section
                        // below.
                        lstSectionNames.Add(strSecName);

                        // Advances past the name and its terminator: with A, 0, B, C, 0, 0 the
                        // pointer moves 2 bytes to BC, then 3 bytes to the final null.
                        ptrBufSection += nnsKernel32.lstrlen(ptrBufSection) + 1;
                    }

                    //セクション内のキー名/値情報の取得
                    int intBufSize = 4096;
                    // One fixed 4096-byte buffer is used for every section, independent of the
                    // file size used for the name buffer.
                    byte* ptrBufSecInf = stackalloc byte[intBufSize];
                    // Zero-based position of each section in the file, stored in its value map.
                    int intSection = 0;
                    foreach (string sectionName in lstSectionNames)
                    {
                        // Each section gets a fresh list, while the byte buffer is shared.
                        List<string> lstSectionInf = new List<string>();
                        // The call writes the section's entries into the buffer as null-terminated
                        // strings followed by an extra null.
                        nnsKernel32.GetPrivateProfileSection(sectionName, ptrBufSecInf, intBufSize, strParamFilePath);
                        // The walk starts at the buffer start for every section, reading only what
                        // the latest call wrote there.
                        byte* ptrKey = ptrBufSecInf;
                        while (*ptrKey != (byte)0)
                        {
                            // Each entry is kept whole as returned, with key and value not split
                            // here.
                            string strKey = Marshal.PtrToStringAnsi((IntPtr)ptrKey);
                            lstSectionInf.Add(strKey);

                            // Steps to the next entry the same way as the name loop.
                            ptrKey += nnsKernel32.lstrlen(ptrKey) + 1;
                        }

                        //セクション情報
                        dicParamSectionMap.Add(sectionName, new nnsPrivateProfileValueMap(intSection, strParamFilePath, sectionName, lstSectionInf));

                        //インデックス加算
                        intSection = intSection + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is built from the format constant, a line break, the original error
                // text and the file path.
                throw new Exception(string.Format(nnsConstFile.CS_MSG_ERROR_READ, Environment.NewLine, ex.Message, strParamFilePath));
            }

        }


        /// <summary>
        /// iniファイルを読み込み、情報を取得します
        /// </summary>
        /// <param name="strParamFilePath">iniファイルのパス</param>
        /// <param name="dicParamSectionMap">セクション毎の情報一覧</param>
        public unsafe static string LoadProfileForPrint(string strParamFilePath, Dictionary<string, nnsPrivateProfileValueMap> dicParamSectionMap)
        {

            // Reads the same way as LoadProfile, but it is static and reports problems as a
            // returned message instead of throwing; an empty string means success.
            if (!System.IO.File.Exists(strParamFilePath))
            {
                // A missing file returns the message before the dictionary is cleared, so it keeps
                // its earlier content.
                return string.Format("指定された設定ファイルは存在しません。{0}File={1}", Environment.NewLine, strParamFilePath);
            }

            // As in LoadProfile, a failure after this point can leave only the sections read so
            // far.
            dicParamSectionMap.Clear();

            try
            {
                //ファイルサイズを取得
                int intFileSize = (int)new FileInfo(strParamFilePath).Length;

                //0バイトは読み込まない
                if (intFileSize > 0)
                {
                    //セクション一覧の取得
                    List<string> lstSectionNames = new List<string>();
                    // Stack buffer sized to the file, holding the names one after another with an
                    // extra null at the end.
                    byte* ptrBufSection = stackalloc byte[intFileSize];
                    // Only the terminating null is used to find the end of the names.
                    nnsKernel32.GetPrivateProfileSectionNames(ptrBufSection, intFileSize, strParamFilePath);
                    // Stops on the empty string after the last name.
                    while (*ptrBufSection != (byte)0)
                    {
                        //セクション名
                        string strSecName = Marshal.PtrToStringAnsi((IntPtr)ptrBufSection);
                        // File order sets the section index.
                        lstSectionNames.Add(strSecName);

                        // Moves past the name and its terminator.
                        ptrBufSection += nnsKernel32.lstrlen(ptrBufSection) + 1;
                    }

                    //セクション内のキー名/値情報の取得
                    int intBufSize = 4096;
                    // Same fixed 4096-byte buffer shared by all sections as in LoadProfile.
                    byte* ptrBufSecInf = stackalloc byte[intBufSize];
                    // Zero-based section index stored in each value map.
                    int intSection = 0;
                    foreach (string sectionName in lstSectionNames)
                    {
                        // A new entry list for each section.
                        List<string> lstSectionInf = new List<string>();
                        // Fills the shared buffer with this section's entries.
                        nnsKernel32.GetPrivateProfileSection(sectionName, ptrBufSecInf, intBufSize, strParamFilePath);
                        byte* ptrKey = ptrBufSecInf;
                        // Reads entries until the empty string that ends the section.
                        while (*ptrKey != (byte)0)
                        {
                            string strKey = Marshal.PtrToStringAnsi((IntPtr)ptrKey);
                            lstSectionInf.Add(strKey);

                            ptrKey += nnsKernel32.lstrlen(ptrKey) + 1;
                        }

                        //セクション情報
                        dicParamSectionMap.Add(sectionName, new nnsPrivateProfileValueMap(intSection, strParamFilePath, sectionName, lstSectionInf));

                        //インデックス加算
                        intSection = intSection + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // The caught error becomes the returned text instead of an exception, in the same
                // format as LoadProfile uses.
                return string.Format(nnsConstFile.CS_MSG_ERROR_READ, Environment.NewLine, ex.Message, strParamFilePath);
            }

            // An empty string tells the caller the file was read without error, including a 0-byte
            // file that yields an empty dictionary.
            return string.Empty;
        }
        #endregion
    }
}
