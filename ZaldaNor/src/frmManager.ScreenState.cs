/*
 * Loads the INI profiles into the section tree, fills the header fields from the selected machine
 * row, switches the screen between its edit modes, pings machines, and copies the machine list to
 * the clipboard. LoadProfile refills the shared m_SectionMap_* dictionaries, and ToTreeView then
 * turns each dictionary into one root node with its sections as children. Root keys are the
 * Syvoria and SyvoriaLocal names without extension and the other file constants as they stand;
 * CollapseAllAndClear looks roots up by those same keys. Programmatic selection changes detach
 * trvIniInf_AfterSelect or dgvMachineInf_SelectionChanged first and reattach them in finally
 * blocks, so the handlers never react to the code's own changes. ShowStateForManagement and
 * ShowStateForLocalMode are the two start-up paths, and both end by going through SetControlMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ZaldaNor.CutomControl;
using ZaldaNor.UserContorls;
using ZaldaNor.Properties;

using System.Net.NetworkInformation;
namespace ZaldaNor
{
    /// <summary>
    /// 名義管理クラス
    /// </summary>
    public partial class frmManager : Form
    {
        #region メソッド

        /// <summary>
        /// Iniファイルをプロファイルから読み直す
        /// </summary>
        /// <param name="strParamDir">INIファイル格納パス</param>
        private void ReloadProfile(string strParamDir)
        {
            // The roots are cleared first because ToTreeView adds new roots; without this, each
            // reload would add a second set with the same keys. The four paths below are built by
            // plain concatenation, so strParamDir must already end with a separator. Only four
            // maps are reloaded here; the SyvoriaLocal map is not.
            trvIniInf.Nodes.Clear();

            //ディクショナリを作成してそれぞれの要素を作り直す
            LoadProfile(strParamDir + nnsConstFile.CS_INI_FILE_NAME_SYVORIA, m_SectionMap_Syvoria);
            LoadProfile(strParamDir + nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI, m_SectionMap_Kyougikai);
            LoadProfile(strParamDir + nnsConstFile.CS_INI_FILE_NAME_DENKO, m_SectionMap_Denko);
            LoadProfile(strParamDir + nnsConstFile.CS_INI_FILE_NAME_PRINT, m_SectionMap_Print);

            //ツリービューのノードを取得する
            ToTreeView(System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA),
                        m_SectionMap_Syvoria);
            // Unlike the Syvoria root above, these three roots are keyed by the file-name constant
            // with its extension. CollapseAllAndClear indexes them in the same form.
            ToTreeView(nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI,
                        m_SectionMap_Kyougikai);
            ToTreeView(nnsConstFile.CS_INI_FILE_NAME_DENKO, m_SectionMap_Denko);
            ToTreeView(nnsConstFile.CS_INI_FILE_NAME_PRINT, m_SectionMap_Print);

            //ツリービューにフォーカスを持っている状態なら初期化する
            if (trvIniInf.Enabled == true)
            {
                //SelectedNodeの初期化時にAffterSelectが走るので外しておく
                trvIniInf.AfterSelect -= new TreeViewEventHandler(trvIniInf_AfterSelect);

                // The handler is detached, so setting SelectedNode raises nothing. The top node's
                // sections are therefore shown by calling DispSectionInfBySelctedNode directly.
                // Management reload passes true here, while local start-up passes false.
                try
                {
                    TreeNode tnNode = trvIniInf.TopNode;

                    trvIniInf.SelectedNode = tnNode;
                    DispSectionInfBySelctedNode(tnNode, true);
                    trvIniInf.Focus();
                }
                finally
                {
                    // Reattaching in finally keeps user clicks on the tree working even if the
                    // display code throws.
                    trvIniInf.AfterSelect += new TreeViewEventHandler(trvIniInf_AfterSelect);
                }
            }
        }

        /// <summary>
        /// ＩＮＩファイル情報を画面へ表示する
        /// </summary>
        private void DispIniFile()
        {
            //DataGridViewの値をテキストボックスとコンボボックスの値に設定
            ClearHeaderInf();

            //管理情報が一覧に１件もない場合
            if (dgvMachineInf.SelectedRows.Count <= 0)
            {
                // The header has already been cleared at this point, and the tree still holds
                // whatever profile was loaded before.
                return;
            }

            // The machine name is shown in the header and also names the profile folder under the
            // management directory. The cell must hold a value, because Value.ToString() is called
            // on it.
            string strMachineName = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();
            txtSelMachineName.SetValue(strMachineName);
            txtSelMachineName.DefaultValue = strMachineName;
            string strShubetsu = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value.ToString();
            // SetSelMachineShubetsu reads the type code column of the selected row itself and does
            // not use the type name read above.
            SetSelMachineShubetsu();
            txtBikou.SetValue(dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value.ToString());

            //保存用のディレクトリを取得(管理ディレクトリ/装置名)
            string strIniFileDir = Path.Combine(m_ManegementDirFullPath, strMachineName);

            // Example: with management directory C:\Mgt and machine PC01, the directory passed is
            // C:\Mgt\PC01\. ReloadProfile then appends each INI file name to it. The trailing
            // backslash is needed because ReloadProfile concatenates instead of calling
            // Path.Combine.
            ReloadProfile(strIniFileDir + "\\");

            // The folder is shown without the trailing separator that was added for ReloadProfile.
            txtIniDir.SetValue(strIniFileDir);
        }

        /// <summary>
        /// ヘッダ情報をクリアする
        /// </summary>
        private void ClearHeaderInf()
        {
            txtSelMachineName.SetEmpty(true);
            // An index of -1 leaves the type combo with no item selected.
            cmbMachineShubetsu.SelectedIndex = -1;
            txtBikou.SetEmpty(true);
        }

        /// <summary>
        /// 共用端末起動時のユーザインターフェースを制御
        /// </summary>
        /// <param name="blnParamIsMaximized">ウインドウサイズを最大化にする場合TRUE</param>
        private void ShowStateForManagement(bool blnParamIsMaximized)
        {
            //画面上部
            this.Text = nnsConstFile.CS_FORM_TITLE_MANAGED;
            // Management mode gives the cancel button its own tooltip; local mode sets a different
            // message.
            ttpInfomation.SetToolTip(btnCancel, nnsConstFile.CS_TOOLTIP_MESSAGE_CANCEL_MANAGER);

            //クリアも兼ねて
            SetControlMode(nnsConstFile.EditMode.Initialize);

            ///画面下部
            //管理装置数表示
            lblManageMachineCount.Text = dgvMachineInf.Rows.Count.ToString();
            //caption
            lblMachineInfDescription.Text = nnsConstFile.CS_CAPTION_CREATE;


            //装置一覧管理情報が存在する場合
            if (dgvMachineInf.Rows.Count > 0)
            {
                //Setindexメソッドを呼ぶほどではないが、一覧の１行目で編集可能状態とする
                dgvMachineInf.Rows[0].Selected = false;
                // Setting Selected to the value it already has changes nothing. Turning the row
                // off and then on forces a real selection change on row 0, even if it was already
                // selected. The row count shown above is read after SetControlMode(Initialize),
                // which may have imported the machine list.
                dgvMachineInf.Rows[0].Selected = true;

                //ユーザインターフェース
                lblMachineInfDescription.Text = nnsConstFile.CS_CAPTION_CREATE_OR_UPDATE;
            }

            //メッセージファイルの格納先基準パスが無ければ作成
            if (!System.IO.Directory.Exists(m_ManegementDirFullPath))
            {
                // The backup subfolder is created only together with a missing management folder.
                // If the management folder exists but the backup folder does not, nothing is
                // created here.
                System.IO.Directory.CreateDirectory(m_ManegementDirFullPath);

                //バックアップフォルダも作成しておく
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(m_ManegementDirFullPath, nnsConstFile.CS_MGT_DIR_BACKUP_FORDER_NAME));
            }

            //ヘッダ情報をクリアする
            ClearHeaderInf();

            // The window is maximized only after the grid, labels and folders are set up.
            if (blnParamIsMaximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// ローカルモード起動時のユーザインターフェースを制御
        /// </summary>
        /// <param name="blnParamIsMaximized">ウインドウサイズを最大化にする場合TRUE</param>
        private void ShowStateForLocalMode(bool blnParamIsMaximized)
        {
            // Rows are added and selected programmatically below, so the selection handler stays
            // detached for the whole setup. It is reattached in the outer finally.
            dgvMachineInf.SelectionChanged -= new EventHandler(dgvMachineInf_SelectionChanged);

            try
            {
                this.Text = nnsConstFile.CS_FORM_TITLE_LOCAL;
                //装置管理は操作不要
                tsmOutputExecuteAll.Enabled = false;
                // Restore and backup of the machine list, like bulk output, are turned off because
                // local mode works on this PC only.
                tsmMachineInf_Restore.Enabled = false;
                tsmMachineInf_Backup.Enabled = false;
                //画面下部ヘルプ
                ttpInfomation.SetToolTip(btnCancel, nnsConstFile.CS_TOOLTIP_MESSAGE_CANCEL_LOCAL);


                string strMachineName;
                //一覧が無くてもこちらを強制的に追加する
                strMachineName = System.Environment.MachineName;
                // Only the running PC, named by Environment.MachineName, is listed. Rows.Add()
                // appends it to any rows the grid already has and returns the new row's index,
                // which every cell assignment below uses.
                int intRowNo = dgvMachineInf.Rows.Add();

                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_SELF_MACHINE].Value = nnsConstFile.CS_MY_COMPUTER_MARK;
                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value = strMachineName;
                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value = nnsConstFile.CS_MACHINESHUBETSU_NAME_OTHER_TANMATSU;
                // Type code 0 becomes "0" through ToString. SetSelMachineShubetsu matches that
                // string against the combo item keys.
                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_KB].Value = 0;
                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB].Value = nnsConstFile.ConnectRetKB.DisConnected;
                // The row starts as disconnected, with the gray lamp image and gray text. No ping
                // is sent in local mode.
                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Value = Resources.graylamp;
                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.SelectionForeColor = Color.Gray;
                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.ForeColor = Color.Gray;
                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The IP address and remarks get empty strings rather than staying null. Later
                // code calls Value.ToString() on cells of this row.
                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_IPADDR].Value = string.Empty;
                dgvMachineInf.Rows[intRowNo].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value = string.Empty;
                // Selecting the new row makes it SelectedRows[0]. SetControlMode(Edit_Data) and
                // SetSelMachineShubetsu read the selected row right after this.
                dgvMachineInf.Rows[intRowNo].Selected = true;

                //１件も無い状態でdgvを制御すると落ちるので、１件を上で追加し、このイベント回のみ受け付ける
                //条件判定するよりは安全だと思料
                SetControlMode(nnsConstFile.EditMode.Edit_Data);

                //dgv選択した情報からtextvoxに表示
                strMachineName = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();
                // The name is written to Text directly, whereas DispIniFile uses SetValue and
                // DefaultValue.
                txtSelMachineName.Text = strMachineName;
                string strShubetsu = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value.ToString();

                SetSelMachineShubetsu();

                //設定ディレクトリを設定
                string strIniFileDir = m_SettingsDirFullPath;
                // Local mode reads the profiles straight from the settings directory rather than
                // from a per-machine folder under the management directory.
                txtIniDir.SetValue(strIniFileDir);

                // Five files are loaded here, including SyvoriaLocal. Path.Combine inserts the
                // separator itself, so strIniFileDir needs no trailing backslash.
                trvIniInf.Nodes.Clear();
                LoadProfile(Path.Combine(strIniFileDir, nnsConstFile.CS_INI_FILE_NAME_SYVORIA), m_SectionMap_Syvoria);
                LoadProfile(Path.Combine(strIniFileDir, nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI), m_SectionMap_Kyougikai);
                LoadProfile(Path.Combine(strIniFileDir, nnsConstFile.CS_INI_FILE_NAME_DENKO), m_SectionMap_Denko);
                LoadProfile(Path.Combine(strIniFileDir, nnsConstFile.CS_INI_FILE_NAME_PRINT), m_SectionMap_Print);
				LoadProfile(Path.Combine(strIniFileDir, nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL), m_SectionMap_SyvoriaLocal);

                //プロファイルの要素をTreeViewへ書く
                ToTreeView(System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA), m_SectionMap_Syvoria);
                ToTreeView(nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI, m_SectionMap_Kyougikai);
                ToTreeView(nnsConstFile.CS_INI_FILE_NAME_DENKO, m_SectionMap_Denko);
                ToTreeView(nnsConstFile.CS_INI_FILE_NAME_PRINT, m_SectionMap_Print);
                // As with Syvoria, this node is keyed by the name without extension, which
                // CollapseAllAndClear uses to find it.
                ToTreeView(System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL), m_SectionMap_SyvoriaLocal);

                //SelectedNodeの初期化時にAffterSelectが走るので外しておく
                trvIniInf.AfterSelect -= new TreeViewEventHandler(trvIniInf_AfterSelect);

                try
                {
                    // The top node of the freshly built tree is selected while AfterSelect is
                    // detached, so its sections are shown only by the explicit call below.
                    TreeNode tnNode = trvIniInf.TopNode;

                    trvIniInf.SelectedNode = tnNode;
                    DispSectionInfBySelctedNode(tnNode, false);

                    //DataGridViewの値をテキストボックスとコンボボックスの値に設定
                    ClearHeaderInf();

                    // ClearHeaderInf has just run, so the machine name and type set above are
                    // blank again when the window is shown.
                    if (blnParamIsMaximized)
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }

                    trvIniInf.Focus();
                }
                finally
                {
                    // The inner finally restores AfterSelect before the outer finally restores
                    // SelectionChanged, so both handlers return even after an exception.
                    trvIniInf.AfterSelect += new TreeViewEventHandler(trvIniInf_AfterSelect);
                }
            }
            finally
            {
                // Reattached last, after the added row has been selected, so the start-up
                // selection never triggers the grid handler.
                dgvMachineInf.SelectionChanged += new EventHandler(dgvMachineInf_SelectionChanged);
            }
        }

        /// <summary>
        /// 装置管理一覧の№を表示
        /// </summary>
        /// <param name="dgvargParamArgs">引数</param>
        /// <param name="dgvParamTarget">対象</param>
        private void DispRowIndex_MachineInf(DataGridViewRowPostPaintEventArgs dgvargParamArgs, DataGridView dgvParamTarget)
        {
            // A new 9-point font in the grid parent's font family is created on every row paint.
            Font objFont = new Font(dgvParamTarget.Parent.Font.FontFamily, 9f);

            // The text is RowIndex + 1, so row index 0 shows 1. It is drawn right-aligned and
            // vertically centred in a box as wide as the row header minus 4 pixels, which leaves a
            // small right margin.
            try
            {
                //No.表示用のRectangle設定
                Rectangle rectNumber = new Rectangle(dgvargParamArgs.RowBounds.Location.X,
                    dgvargParamArgs.RowBounds.Location.Y,
                    dgvMachineInf.RowHeadersWidth - 4,
                    dgvargParamArgs.RowBounds.Height);

                //No.表示
                TextRenderer.DrawText(dgvargParamArgs.Graphics,
                            (dgvargParamArgs.RowIndex + 1).ToString(),
                            objFont,
                            rectNumber,
                            dgvMachineInf.RowHeadersDefaultCellStyle.ForeColor,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
            finally
            {
                objFont = null;
            }
        }

        /// <summary>
        /// 追加・変更時 装置管理一覧リストへ同一名義が存在するか
        /// </summary>
        /// <param name="strParamMashineName">装置名</param>
        private bool ExistsFileInMachineInf(string strParamMashineName)
        {
            // The rows are scanned in order, and the scan stops at the first match. The comparison
            // is an exact, case-sensitive string Equals on the machine name cell. An empty grid
            // returns false.
            bool blnRet = false;

            foreach (DataGridViewRow drRow in dgvMachineInf.Rows)
            {
                if (drRow.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString().Equals(strParamMashineName))
                {
                    blnRet = true;
                    break;
                }
            }

            return blnRet;
        }

        /// <summary>
        /// 名前をキーに値を取得
        /// </summary>
        /// <param name="strParamSource">キー</param>
        /// <returns>コンボボックス:index</returns>
        private int GetMachineShubetsuByName(string strParamSource)
        {
            // -1 means no type name matched. The four checks are separate ifs, not else-ifs, so if
            // two name constants were equal the last match would win.
            int ret = -1;

            if (strParamSource.Equals(nnsConstFile.CS_MACHINESHUBETSU_NAME_JOUKYOU_KANSHI))
            {
                ret = nnsConstFile.CS_MACHINESHUBETSU_JOUKYOU_KANSHI;
            }
            if (strParamSource.Equals(nnsConstFile.CS_MACHINESHUBETSU_NAME_SHOUSHUUJO))
            {
                ret = nnsConstFile.CS_MACHINESHUBETSU_SHOUSHUUJO;
            }
            if (strParamSource.Equals(nnsConstFile.CS_MACHINESHUBETSU_NAME_SHASHINHANTEI))
            {
                ret = nnsConstFile.CS_MACHINESHUBETSU_SHASHINHANTEI;
            }
            if (strParamSource.Equals(nnsConstFile.CS_MACHINESHUBETSU_NAME_HYOUSHOUJOU))
            {
                ret = nnsConstFile.CS_MACHINESHUBETSU_HYOUSHOUJOU;
            }

            return ret;
        }

        /// <summary>
        /// 各種編集モード切替を行う
        /// </summary>
        /// <param name="edtParamMode">編集モード</param>
        private void SetControlMode(nnsConstFile.EditMode edtParamMode)
        {
            //TreviewのEnableが制御出来てない疑いがあるので、クリックイベントで参照回避
            trvIniInf.AfterSelect -= new TreeViewEventHandler(trvIniInf_AfterSelect);

            // AfterSelect is detached for the whole switch, so enabling or disabling the tree
            // cannot run the section display. An EditMode other than the three tested leaves every
            // control unchanged.
            try
            {
                //初期
                if (edtParamMode.Equals(nnsConstFile.EditMode.Initialize))
                {
                    SetContorlMode_Initialize();
                }
                //名義
                else if (edtParamMode.Equals(nnsConstFile.EditMode.Edit_Data))
                {
                    SetContorlMode_EditData_IniData();
                }
                //装置
                else if (edtParamMode.Equals(nnsConstFile.EditMode.Edit_Machine))
                {
                    SetContorlMode_EditData_Machine();
                }
            }
            finally
            {
                trvIniInf.AfterSelect += new TreeViewEventHandler(trvIniInf_AfterSelect);
            }
        }

        /// <summary>
        /// 初期画面制御
        /// </summary>
        private void SetContorlMode_Initialize()
        {
            string strMachineListPath = Path.Combine(m_ManegementDirFullPath, nnsConstFile.CS_MACHINE_LIST_NAME);

            // The label shows a heading on one line and the management directory path on the next.
            lblMachineInfDir.Text = "【保存先】" + "\r\n" + m_ManegementDirFullPath;
            if (File.Exists(strMachineListPath))
            {
                // The machine list is imported only when its file exists; otherwise the grid keeps
                // its current rows.
                ImportMachineList();
            }

            //画面項目のEnable/Disable
            pnlInputIniData.Enabled = true;
            // Every button is enabled first and then disabled again below if the grid is still
            // empty. The import above can add rows, so that check has to come afterwards.
            btnEdit.Enabled = true;
            btnDel.Enabled = true;
            btnDelAll.Enabled = true;
            btnlCopy.Enabled = true;

            //名義管理フォルダにファイルを登録したあと画面表示した際に名義管理フォルダが対象であることを明確に
            nnsCommonFunc.BeginControlUpdate(pnlMachineBtns);
            // Selecting txtIniDir with a selection length of 0 moves focus to it without
            // highlighting its text. EndControlUpdate sits in finally, so it always pairs with
            // BeginControlUpdate.
            try
            {
                txtIniDir.Select();
                txtIniDir.SelectionLength = 0;
            }
            finally
            {
                nnsCommonFunc.EndControlUpdate(pnlMachineBtns);
            }

            //dgv表示へスイッチ
            if (dgvMachineInf.Rows.Count <= 0)
            {
                pnlInputIniData.Enabled = false;
                btnEdit.Enabled = false;
                btnDel.Enabled = false;
                btnDelAll.Enabled = false;
                btnlCopy.Enabled = false;
            }
            else
            {
                // With at least one row present, the first row is selected before the grid takes
                // focus.
                dgvMachineInf.Rows[0].Selected = true;
            }

            dgvMachineInf.Select();
        }

        /// <summary>
        /// 画面編集制御 - edit.ini
        /// </summary>
        private void SetContorlMode_EditData_IniData()
        {
            // Data edit mode enables the settings panel, the tree and the input panel, and locks
            // the machine-list side below.
            pnlSettingInf.Enabled = true;
            pnlMachineSettings.Enabled = true;

            trvIniInf.Enabled = true;
            pnlInputIniData.Enabled = true;

            nnsCommonFunc.BeginControlUpdate(pnlMachineBtns);
            try
            {
                txtIniDir.Select();
                txtIniDir.SelectionLength = 0;
            }
            finally
            {
                nnsCommonFunc.EndControlUpdate(pnlMachineBtns);
            }

            //------  装置の方はdisableにしておいてdgvにセットしておく

            pnlMachine.Enabled = false;
            // The grid is read-only in this mode and also in machine edit mode. The name-change
            // checkbox is reset each time.
            dgvMachineInf.ReadOnly = true;
            chkIsMachineNaemUpd.Checked = false;

            // This re-syncs the type combo from the selected row, so at least one row must be
            // selected.
            SetSelMachineShubetsu();
        }

        /// <summary>
        /// 編集制御 名義管理一覧
        /// </summary>
        private void SetContorlMode_EditData_Machine()
        {
            ////////エディットデータコントロール
            pnlMachine.Enabled = true;
            // Machine edit mode is the reverse of data edit mode: the machine panel is enabled and
            // the settings, tree and input panels are disabled.
            dgvMachineInf.ReadOnly = true;
            chkIsMachineNaemUpd.Checked = false;

            dgvMachineInf.Select();

            ///////選択前画面を抑制
            pnlSettingInf.Enabled = false;

            trvIniInf.Enabled = false;
            pnlInputIniData.Enabled = false;
            pnlMachineSettings.Enabled = false;
        }

        /// <summary>
        /// 装置種別コンボボックスを選択させる
        /// </summary>
        private void SetSelMachineShubetsu()
        {
            // The loop counts combo items to find the index whose _key equals the selected row's
            // type code as a string. Example: a code of 0 selects the item keyed "0". If no key
            // matches, SelectedIndex is left as it was.
            int intIndex = 0;

            foreach (cclComboBox.ComboBoxCustomItem itm in cmbMachineShubetsu.Items)
            {
                string strShubetsuKB = itm._key;

                if (strShubetsuKB.Equals(dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_KB].Value.ToString()))
                {
                    cmbMachineShubetsu.SelectedIndex = intIndex;
                    break;
                }

                intIndex += 1;
            }
        }

        /// <summary>
        /// ユーザコントロール群とpanel内のユーザコントロール群を削除
        /// </summary>
        /// <param name="blnIsDrop">バック側の参照も削除する場合TRUE、false:バック側の参照を削除しない</param>
        private void ClearIniDataControl(bool blnIsDrop)
        {
            // Values are cleared only when blnIsDrop is true. The list itself is emptied in either
            // case, and the controls are then removed from the input panel.
            foreach (uscBase itm in m_lstControls)
            {
                if (blnIsDrop)
                {
                    itm.ClearValue();
                }
            }

            //インスタンスを削除（パネルにaddしたのみ）
            m_lstControls.Clear();

            //検索ダイアログのインスタンスを参照していれば削除
            if (m_frmFindDialog != null)
            {
                // The find dialog may stay open, so its FindData reference to the data is dropped
                // while the controls are removed.
                m_frmFindDialog.FindData = null;
            }

            //ページに割り付け
            pnlInputIniData.Controls.Clear();
        }

        /// <summary>
        /// 共用端末に対しping送信
        /// </summary>
        /// <param name="intParamRowIndex">装置管理一覧への行番号（共用端末新規ドロップ行のオブジェクトを参照）</param>
        private void SendPingBySelMachineName(int intParamRowIndex)
        {

            // Ping.Send runs synchronously on the UI thread with a wait cursor. The finally
            // restores the cursor both after a normal reply and before the early return from
            // catch.
            using (Ping a_oPing = new Ping())
            {
                this.Cursor = Cursors.WaitCursor;
                PingReply a_ret = null;
                string strHostOrIP = dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();

                try
                {
                    a_ret = a_oPing.Send(strHostOrIP);
                }
                catch
                {
                    // Send threw, for example on a host name that cannot be resolved. The row is
                    // marked failed with the red lamp and an empty IP, a warning is shown, and the
                    // method returns before the reply code below reads a_ret.
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.SelectionForeColor = nnsConstFile.CS_RGB_FAILED;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.ForeColor = nnsConstFile.CS_RGB_FAILED;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB].Value = nnsConstFile.ConnectRetKB.ConnectedFailed;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Value = Resources.realamp;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_IPADDR].Value = string.Empty;

                    MessageBox.Show(string.Format(nnsConstFile.CS_MSG_PING_FAILED, strHostOrIP),
                                         nnsConstFile.CS_MSG_PING_FAILED_TITILE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

                //反映
                dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.SelectionForeColor = Color.Gray;
                // Gray text and centred alignment are applied first as a base. The result branch
                // below then overrides the colour.
                dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.ForeColor = Color.Gray;
                dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                //結果表示
                if (a_ret.Status == IPStatus.Success)
                {
                    // On success the row gets the success colour, the green lamp and the address
                    // resolved from the host name.
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.SelectionForeColor = nnsConstFile.CS_RGB_SUCCESS;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.ForeColor = nnsConstFile.CS_RGB_SUCCESS;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB].Value = nnsConstFile.ConnectRetKB.Connected;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Value = Resources.greenlamp;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_IPADDR].Value = nnsCommonFunc.GetIPAddrByHostName(strHostOrIP);

                    //次が空行ではないか
                    if (dgvMachineInf.Rows.Count > (intParamRowIndex + 1))
                    {
                        dgvMachineInf.Rows[intParamRowIndex].Selected = false;
                        dgvMachineInf.Rows[intParamRowIndex + 1].Selected = true;
                    }
                }
                else
                {
                    // A reply with a non-success status marks the row failed just as the exception
                    // path does, but the method finishes normally.
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.SelectionForeColor = nnsConstFile.CS_RGB_FAILED;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.ForeColor = nnsConstFile.CS_RGB_FAILED;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB].Value = nnsConstFile.ConnectRetKB.ConnectedFailed;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Value = Resources.realamp;
                    dgvMachineInf.Rows[intParamRowIndex].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_IPADDR].Value = string.Empty;

                    MessageBox.Show(string.Format(nnsConstFile.CS_MSG_PING_FAILED, strHostOrIP),
                                         nnsConstFile.CS_MSG_PING_FAILED_TITILE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// ツリービュー全折畳み ＆ フォントリセット
        /// </summary>
        private void CollapseAllAndClear()
        {
            // Every root is collapsed and its colours reset. The string indexer must use the same
            // keys as ToTreeView.
            trvIniInf.CollapseAll();
            trvIniInf.Nodes[System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA)].BackColor = SystemColors.Control;
            trvIniInf.Nodes[System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA)].ForeColor = Color.Black;

            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI].BackColor = SystemColors.Control;
            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI].ForeColor = Color.Black;

            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_DENKO].BackColor = SystemColors.Control;
            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_DENKO].ForeColor = Color.Black;

            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_PRINT].BackColor = SystemColors.Control;
            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_PRINT].ForeColor = Color.Black;
			if(m_Mode.Equals(nnsConstFile.ProcTargetKB.Local))
			{
				// Only ShowStateForLocalMode adds the SyvoriaLocal root, so it is looked up only
				// when m_Mode is Local. In other modes the indexer would find no node for that
				// key.
				trvIniInf.Nodes[System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL)].BackColor = SystemColors.Control;
				trvIniInf.Nodes[System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL)].ForeColor = Color.Black;
			}
        }

        /// <summary>
        /// テーブルデータをクリップボードへコピー
        ///　エクセルのアドレスコピーエフェクト
        /// </summary>
        private void ToClipBord()
        {
            // Builds tab-separated text: the column headers are written before the first row, then
            // one line per row. An empty grid produces no header. Every column is included, hidden
            // ones too, in column index order. A tab goes before each column whose Index is not 0.
            StringBuilder sbCopiedata = new StringBuilder();
            StringBuilder sbRowdata = new StringBuilder();
            StringBuilder sbAll = new StringBuilder();
            try
            {
                foreach (DataGridViewRow dgvRow in this.dgvMachineInf.Rows)
                {
                    // The row buffer is reset for each row. The header buffer is filled only when
                    // row index 0 is reached.
                    sbRowdata.Length = 0;

                    //header情報を先頭行に標記する
                    if (dgvRow.Index == 0)
                    {
                        sbCopiedata.Length = 0;

                        foreach (DataGridViewColumn colData in this.dgvMachineInf.Columns)
                        {
                            if (colData.Index != 0)
                            {
                                sbCopiedata.Append("\t");
                            }
                            sbCopiedata.Append(colData.HeaderText);
                        }
                        sbAll.AppendLine(sbCopiedata.ToString());
                    }

                    foreach (DataGridViewColumn dgvCol in dgvMachineInf.Columns)
                    {
                        if (dgvCol.Index != 0)
                        {
                            sbRowdata.Append("\t");
                        }
                        // Every cell value, including the lamp image column, is written with
                        // ToString; a cell never set (the own-PC mark of other rows) is empty.
                        sbRowdata.Append(Convert.ToString(dgvRow.Cells[dgvCol.Index].Value));
                    }
                    sbAll.AppendLine(sbRowdata.ToString());
                }
                // The whole table is placed on the clipboard as one text block, ready to paste
                // into a spreadsheet.
                Clipboard.SetText(sbAll.ToString());
            }
            finally
            {
                sbAll = null;
                sbCopiedata = null;
                sbRowdata = null;
            }
        }

        /// <summary>
        /// プロフィールをツリービューへ表示
        /// </summary>
        /// <param name="strParamFileName">ファイル名</param>
        /// <param name="dicParamSectionInf">名前空間&値</param>
        private void ToTreeView(string strParamFileName, Dictionary<string, nnsPrivateProfileValueMap> dicParamSectionInf)
        {
            //改ページコントロールの親ノードのキーとして保持する
            TreeNode tnParentNode = trvIniInf.Nodes.Add(strParamFileName, GetDispFileNameByFileName(strParamFileName), 0);

            // The root was added with key strParamFileName, display text from
            // GetDispFileNameByFileName and image index 0. Each dictionary key then becomes a
            // child node keyed by its section name, in the dictionary's enumeration order. The
            // print-common section name is skipped whichever file is being added.
            foreach (string key in dicParamSectionInf.Keys)
            {
                //プリントの印刷共通：独自コントロールで便宜上記述しているが無駄なので以下で除く
                if (!key.Equals(nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTCOMMON))
                {
                    tnParentNode.Nodes.Add(key, GetDispSectionNameBySectionName(strParamFileName, key));
                }
            }
        }

        /// <summary>
        /// ファイル名から表示用のファイル名を取得
        /// </summary>
        /// <param name="strParamFileName">キー</param>
        /// <returns>表示用</returns>
        private string GetDispFileNameByFileName(string strParamFileName)
        {
            //データが無ければnnsConstFile.CS_INI_DISP_FILE_NAME_ERRORが返る
            string strFileBaseName = System.IO.Path.GetFileNameWithoutExtension(strParamFileName);
            // The extension is stripped from both sides, so the Syvoria name without extension and
            // the Kyougikai name with it both map to their display names. Any other name returns
            // the error display name.
            string ret = nnsConstFile.CS_INI_DISP_FILE_NAME_ERROR;

            if (strFileBaseName.Equals(System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA)))
            {
                ret = nnsConstFile.CS_INI_DISP_FILE_NAME_SYVORIA;
            }
            else if (strFileBaseName.Equals(System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI)))
            {
                ret = nnsConstFile.CS_INI_DISP_FILE_NAME_KYOUGIKAI;
            }
            else if (strFileBaseName.Equals(System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_DENKO)))
            {
                ret = nnsConstFile.CS_INI_DISP_FILE_NAME_DENKO;
            }
            else if (strFileBaseName.Equals(System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_PRINT)))
            {
                ret = nnsConstFile.CS_INI_DISP_FILE_NAME_PRINT;
            }
            else if (strFileBaseName.Equals(System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL)))
            {
                ret = nnsConstFile.CS_INI_DISP_FILE_NAME_SYVORIALOCAL;
            }
            return ret;
        }
        #endregion


    }
}
