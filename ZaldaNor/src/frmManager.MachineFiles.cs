/*
 * Part of the manager form: it shows one settings-section editor at a time inside pnlInputIniData,
 * decides which INI file a tree node belongs to, and keeps the machine list in step with its
 * folders. Section editors are added once to m_lstControls and reused. DispON_Section gives each
 * one its values, its tree node and a falling TabIndex, and DispOff_Section docks the chosen one
 * to fill the panel. Each row in dgvMachineInf matches a folder under m_ManegementDirFullPath that
 * holds that machine's .ini copies. After rows and folders change, ExportMachineList rewrites the
 * list file, and ImportMachineList rebuilds the rows from it. Grid edits run with the
 * SelectionChanged handler detached and reattach it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using ZaldaNor.Properties;
using ZaldaNor.CutomControl;
using ZaldaNor.UserContorls;

namespace ZaldaNor
{
    public partial class frmManager : Form
    {
        #region プライベート メソッド
        /// <summary>
        /// 指定以外の中身を非表示に
        /// </summary>
        private void DispOff_Section(uscBase ubsParamTarget)
        {
            // Every registered section control is visited, so only the control passed in keeps its
            // place; all others are hidden, whether or not they were visible before.
            foreach (uscBase target in m_lstControls)
            {
                // Each control is first reset to Top docking, so a control that filled the panel
                // on an earlier call no longer does; the matching control is then switched to
                // Fill.
                target.Dock = DockStyle.Top;
                if (target.Equals(ubsParamTarget))
                {
                    target.Dock = DockStyle.Fill;
                }
                else
                {
                    // Only the other controls have Visible changed here; the target's Visible flag
                    // is left as DispON_Section set it.
                    target.Visible = false;
                }
            }
        }

        /// <summary>
        /// DispON_Section
        /// </summary>
        /// <param name="intParamTabIndex">TabIndex</param>
        /// <param name="intParamLocateX">座標X</param>
        /// <param name="intParamLocateY">座標Y</param>
        /// <param name="ubsParamTarget">表示対象</param>
        /// <param name="dicParamSectionMap">セクション</param>
        /// <param name="tndParamTargetNode">対象ノード</param>
        /// <returns>TabIndex</returns>
        private int DispON_Section(int intParamTabIndex, int intParamLocateX, int intParamLocateY, uscBase ubsParamTarget, Dictionary<String, nnsPrivateProfileValueMap> dicParamSectionMap, TreeNode tndParamTargetNode)
        {
            // The TabIndex passed in is reduced by one and given to this control, and the reduced
            // value is returned; if each call is fed the last return, a start of 10 hands out 9,
            // 8, 7 and so on.
            int tabindex = intParamTabIndex;

            //-- 存在しなければ追加
            if (!m_lstControls.Contains(ubsParamTarget))
            {
                //-- ローカルモードはコメント位置を SCREEN2.INI の位置に合わせる
                if (m_Mode.Equals(nnsConstFile.ProcTargetKB.Local))
                {
                    // The comment offset is applied only when the control is first added, so
                    // switching modes later does not change the offset of controls already in the
                    // list.
                    ubsParamTarget.SetCommnetOffset(nnsConstFile.CS_COMMENT_WIDTH_OFFSET);
                }

                // The control becomes a child of the input panel and is remembered in
                // m_lstControls, so later calls reuse the same instance and DispOff_Section can
                // reach it.
                pnlInputIniData.Controls.Add(ubsParamTarget);
                m_lstControls.Add(ubsParamTarget);
            }

            // The control is found again by its list position, so the code below runs the same for
            // new and existing controls.
            var index = m_lstControls.IndexOf(ubsParamTarget);
            m_lstControls[index].Dock = DockStyle.Top;
            m_lstControls[index].Location = new Point(intParamLocateX, intParamLocateY);

            // Example: called with 5, the control gets TabIndex 4 and the method returns 4.
            --tabindex;
            m_lstControls[index].TabIndex = tabindex;

            ubsParamTarget.IsLocalMode = m_Mode.Equals(nnsConstFile.ProcTargetKB.Local);
            // Values are loaded and the tree node is bound only while IsSetValue is false, which
            // keeps one-time setup from running again on every display.
            if (!m_lstControls[index].IsSetValue)
            {
                // IsSetValue is set from IsContorlUse before SetValue runs. A control that is not
                // in use stays false, so it reloads and looks up its node again on every call.
                ubsParamTarget.IsSetValue = ubsParamTarget.IsContorlUse;
                ubsParamTarget.SetValue(dicParamSectionMap);
                // The section node is found by key, first the root node named by RootNodeName and
                // then its child named by SectionName, in trvIniInf.
                var secnode = trvIniInf.Nodes[ubsParamTarget.RootNodeName].Nodes[ubsParamTarget.SectionName];
                ubsParamTarget.SectionNode = secnode;
            }
             
            // A control that is not in use is hidden, and its section node is removed from the
            // tree, so it cannot be picked there either.
            m_lstControls[index].Visible = ubsParamTarget.IsContorlUse;
            if (!m_lstControls[index].Visible)
            {
                // SectionNode must already be set at this point; for an unused control, the
                // one-time block above runs on every call and sets it.
                ubsParamTarget.SectionNode.Remove();
            }
            return tabindex;
        }

        #region 表示ファイルごとのnanns21v.ini対象ノード決定
        /// <summary>
        /// NANNS21V 対象判断
        /// </summary>
        /// <param name="tndParamTarget">対象ノード</param>
        /// <returns>対象</returns>
        private bool IsTargetNode_Syvoria(TreeNode tndParamTarget)
        {
            bool isTarget = false;
            // True when the node's Name equals the Syvoria INI file name without its extension, or
            // when its Text equals one of the four Syvoria section captions, whatever its parent.
            if (tndParamTarget.Name.Equals(System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA)) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH_TEXT))
            {
                isTarget = true;
            }
            return isTarget;
        }

        /// <summary>
        /// 協議会 対象判断
        /// </summary>
        /// <param name="tndParamTarget">対象ノード</param>
        /// <returns>対象</returns>
        private bool IsTargetNode_Kyougikai(TreeNode tndParamTarget)
        {
            bool isTarget = false;
            // The node Name is compared with the Kyougikai file-name constant exactly as given,
            // with no extension removed. Any node whose Text equals one of the listed section
            // captions counts, under any parent.
            if (tndParamTarget.Name.Equals(nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO_TEXT) || 
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT_TEXT) ||
                tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP_TEXT) ||
                tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS_TEXT)||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB_TEXT))
            {
                isTarget = true;
            }
            return isTarget;
        }

        /// <summary>
        /// DENKO 対象判断
        /// </summary>
        /// <param name="tndParamTarget">対象ノード</param>
        /// <returns>対象</returns>
        private bool IsTargetNode_Denko(TreeNode tndParamTarget)
        {
            bool isTarget = false;
            // Because && binds tighter than ||, the DENKO section caption counts only under a
            // parent whose Text is the DENKO display file name, while the layout caption counts
            // under any parent or none. The null check keeps root nodes from throwing.
            if (tndParamTarget.Name.Equals(nnsConstFile.CS_INI_FILE_NAME_DENKO) ||
                (tndParamTarget.Parent != null &&
                 tndParamTarget.Parent.Text.Equals(nnsConstFile.CS_INI_DISP_FILE_NAME_DENKO) &&
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO_TEXT) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT_TEXT)))
            {
                isTarget = true;
            }
            return isTarget;
        }

        /// <summary>
        /// PRINT 対象判断
        /// </summary>
        /// <param name="tndParamTarget">対象ノード</param>
        /// <returns>対象</returns>
        private bool IsTargetNode_Print(TreeNode tndParamTarget)
        {
            bool isTarget = false;
            // The file-name match and the PRINT section caption count anywhere. The printer
            // caption counts only under a parent whose Text is the PRINT display file name, and a
            // root node has no parent to test.
            if (tndParamTarget.Name.Equals(nnsConstFile.CS_INI_FILE_NAME_PRINT) ||
                tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT_TEXT) ||
                (tndParamTarget.Parent != null &&
                 tndParamTarget.Parent.Text.Equals(nnsConstFile.CS_INI_DISP_FILE_NAME_PRINT) &&
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER_TEXT)))
            {
                isTarget = true;
            }
            return isTarget;
        }

        /// <summary>
        /// NANNS21VLOCAL 対象判断
        /// </summary>
        /// <param name="tndParamTarget">対象ノード</param>
        /// <returns>対象</returns>
        private bool IsTargetNode_SyvoriaLocal(TreeNode tndParamTarget)
        {
            bool isTarget = false;
            // Same rule as the Syvoria check, but using the local file name without its extension
            // and the local section captions.
            if (tndParamTarget.Name.Equals(System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL)) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU_TEXT_LOCAL) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS_TEXT_LOCAL) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB_TEXT_LOCAL) ||
                 tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH_TEXT_LOCAL))
            {
                isTarget = true;
            }
            return isTarget;
        }
        #endregion 表示ファイルごとのnanns21v.ini対象ノード決定

        #region 機械情報メソッド
        /// <summary>
        /// 初回起動 このプロセスのPC名で作成
        /// </summary>
        private void CreateFileInitialize()
        {
            // The SelectionChanged handler is detached so that adding and filling the row does not
            // start selection handling for a row that is only half filled.
            dgvMachineInf.SelectionChanged -= dgvMachineInf_SelectionChanged;
            try
            {
                //-- machine名
                String strMachName = System.Environment.MachineName;

                //-- 管理リスト画面に追加
                int index = dgvMachineInf.Rows.Add();
                //-- 自機のマーク
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_SELF_MACHINE].Value = nnsConstFile.CS_MY_COMPUTER_MARK;
                //-- 管理名称
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value = strMachName;
                //-- 機械種別
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value = nnsConstFile.CS_MACHINESHUBETSU_NAME_JOUKYOU_KANSHI;
                //-- 機械種別KB
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_KB].Value = nnsConstFile.CS_MACHINESHUBETSU_JOUKYOU_KANSHI;

                //-- 接続確認
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB].Value = nnsConstFile.ConnectRetKB.DisConnected;

                //-- 接続ランプ
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Value = Resources.graylamp;
                // The connection lamp cell starts gray and centered, matching the DisConnected
                // value set just above; the other row builders and ImportMachineList use the same
                // style.
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.SelectionForeColor = Color.Gray;
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.ForeColor = Color.Gray;
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                //-- IP
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_IPADDR].Value = string.Empty;

                //-- 備考
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value = string.Empty;

                //-- 機械管理リストファイル用のフォルダ作成
                var fullpath = System.IO.Path.Combine(m_ManegementDirFullPath, strMachName);
                // The machine's folder under the management directory is named exactly after the
                // machine name, which later delete and copy code rebuilds from the name cell.
                if (!System.IO.Directory.Exists(fullpath))
                {
                    System.IO.Directory.CreateDirectory(fullpath);
                }

                //-- Settings部屋ごとコピー
                var finfo = System.IO.Directory.GetFiles(m_SettingsDirFullPath, "*.ini");
                // Every .ini file at the top level of the settings directory is copied in. Without
                // the overwrite flag, File.Copy throws if a file of that name is already in the
                // folder.
                foreach (var file in finfo)
                {
                    System.IO.File.Copy(file, System.IO.Path.Combine(fullpath, System.IO.Path.GetFileName(file)));
                }

                //-- 最終保持部迄作成したら再度MACHINE.csvを作成する
                this.ExportMachineList();
            }
            finally
            {
                // Reattaching in finally restores selection handling even when folder creation or
                // file copying throws.
                dgvMachineInf.SelectionChanged += dgvMachineInf_SelectionChanged;
            }
        }

        /// <summary>
        /// CreateNew / Update
        /// </summary>
        private void CreateNewFile()
        {
            // The new-machine dialog is given the grid, and its MachineName, MachineShubetsuName,
            // MachineShubetsu and Bikou properties are read back below.
            frmMachineNew tmpFrmNewMachine = new frmMachineNew((DataGridView)this.dgvMachineInf);
            var dr = tmpFrmNewMachine.ShowDialog();
            // Only Cancel stops the method; any other dialog result goes on to add the row.
            if (dr.Equals(DialogResult.Cancel))
            {
                //-- CANCELの時は戻す
                return;
            }
            // index stays -1 until a row is added, which gates the auto-select step after the
            // finally block.
            int index = -1;
            dgvMachineInf.SelectionChanged -= dgvMachineInf_SelectionChanged;
            try
            {
                //-- 管理リスト画面に追加
                index = dgvMachineInf.Rows.Add();
                //-- 自機のマーク
                if (tmpFrmNewMachine.MachineName.ToUpper().Equals(System.Environment.MachineName))
                {
                    // The own-machine mark is set when the upper-cased entered name equals
                    // Environment.MachineName as returned; the comparison is case-sensitive.
                    dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_SELF_MACHINE].Value = nnsConstFile.CS_MY_COMPUTER_MARK;
                }

                //-- 管理名称
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value = tmpFrmNewMachine.MachineName;
                //-- 機械種別
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value = tmpFrmNewMachine.MachineShubetsuName;
                //-- 機械種別KB
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_KB].Value = tmpFrmNewMachine.MachineShubetsu;

                //-- 接続確認
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB].Value = nnsConstFile.ConnectRetKB.DisConnected;
                //-- 接続ランプ
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Value = Resources.graylamp;
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.SelectionForeColor = Color.Gray;
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.ForeColor = Color.Gray;
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                //-- IP
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_IPADDR].Value = string.Empty;

                //-- 備考
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value = tmpFrmNewMachine.Bikou;

                //-- 行ヘッダー幅
                dgvMachineInf.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
                //-- 3桁を超えたら50とする
                if (dgvMachineInf.RowCount > 999)
                {
                    // Above 999 rows, a four-digit row number would not fit, so the header width
                    // is raised to 50; smaller grids keep their current width.
                    dgvMachineInf.RowHeadersWidth = 50;
                }
                //-- 機械管理リストファイル用のフォルダ作成
                var fullpath = System.IO.Path.Combine(m_ManegementDirFullPath, tmpFrmNewMachine.MachineName);
                if (!System.IO.Directory.Exists(fullpath))
                {
                    System.IO.Directory.CreateDirectory(fullpath);
                }

                //
                //-- Settings部屋ごとコピー
                //
                var finfo = System.IO.Directory.GetFiles(m_SettingsDirFullPath, "*.ini");
                foreach (var file in finfo)
                {
                    // Unlike first-run setup, this copy passes overwrite as true, so a folder left
                    // over under the same name gets fresh settings files instead of an exception.
                    System.IO.File.Copy(file, System.IO.Path.Combine(fullpath, System.IO.Path.GetFileName(file)), true);
                }

                //
                //-- 最終保持部迄作成したら再度MACHINE.csvを作成する
                //
                this.ExportMachineList();
            }
            finally
            {
                // The handler is back before the new row is selected below, so that selection goes
                // through the normal SelectionChanged handling.
                dgvMachineInf.SelectionChanged += dgvMachineInf_SelectionChanged;
            }

            //-- 自動で選択状態にする
            if (index >= 0)
            {
                // The current selection is cleared first so the new row ends up as the only
                // selected row.
                if (dgvMachineInf.SelectedRows.Count > 0)
                {
                    dgvMachineInf.SelectedRows[0].Selected = false;
                }
                dgvMachineInf.Rows[index].Selected = false;
                // Setting false and then true makes sure Selected changes, even if the new row was
                // already selected.
                dgvMachineInf.Rows[index].Selected = true;
            }

            //-- Contorl状態を[Edit]モードへ変更. 
            btnEdit.Enabled = true;
            // With at least one row present, edit, delete, delete-all and copy are all enabled.
            btnDel.Enabled = true;
            btnDelAll.Enabled = true;
            btnlCopy.Enabled = true;
            //-- 管理数
            lblManageMachineCount.Text = dgvMachineInf.Rows.Count.ToString();
            // 表示メッセージを「編集」にする
            lblMachineInfDescription.Text = nnsConstFile.CS_CAPTION_CREATE_OR_UPDATE;
        }

        /// <summary>
        /// 選択行ファイル削除
        /// </summary>
        private void DeleteFileBySelectRow()
        {
            // Both guards return quietly: with no rows, or with no selected row, nothing is asked
            // or deleted.
            if (dgvMachineInf.Rows.Count <= 0)
            {
                return;
            }
            if (dgvMachineInf.SelectedRows.Count <= 0)
            {
                return;
            }
            // Nothing is deleted unless the user answers Yes.
            var dr = System.Windows.Forms.MessageBox.Show(nnsConstFile.CS_MSG_DELETE_SEL, nnsConstFile.CS_MSG_DELETE_SEL_TITLE, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (!dr.Equals(System.Windows.Forms.DialogResult.Yes))
            {
                return;
            }
            // For each selected row the machine's folder is emptied and removed, the row is
            // dropped, and the list file is rebuilt.
            foreach (DataGridViewRow r in dgvMachineInf.SelectedRows)
            {
                var filename = r.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();
                var fullpath = System.IO.Path.Combine(m_ManegementDirFullPath, filename);
                // GetFiles with no pattern returns every file at the top level of the folder, not
                // just .ini files.
                var finfo = System.IO.Directory.GetFiles(fullpath);
                foreach (var file in finfo)
                {
                    DeleteFile(file);
                }
                // Directory.Delete without the recursive flag needs an empty folder; a subfolder
                // left inside makes it throw.
                System.IO.Directory.Delete(fullpath);

                var index = r.Index;
                dgvMachineInf.Rows.RemoveAt(index);
                // When the last row was removed, the new last row is selected. Example: with 3
                // rows, removing index 2 leaves 2 rows, and 2 equals the old index, so row 1 is
                // selected.
                if (dgvMachineInf.Rows.Count > 0 && dgvMachineInf.Rows.Count == index)
                {
                    dgvMachineInf.Rows[index - 1].Selected = true;
                }
                // When the grid is empty, the INI tree, the selected-name box and the kind combo
                // are cleared and the caption goes back to create.
                if (dgvMachineInf.Rows.Count <= 0)
                {
                    trvIniInf.Nodes.Clear();
                    txtSelMachineName.SetValueEmpty();
                    cmbMachineShubetsu.SelectionClear();
                    // 表示メッセージを「作成」にする
                    lblMachineInfDescription.Text = nnsConstFile.CS_CAPTION_CREATE;
                }
                //-- 最終保持部から削除したら再度MACHINE.csvを作成する
                System.IO.File.Delete(System.IO.Path.Combine(m_ManegementDirFullPath, nnsConstFile.CS_MACHINE_LIST_NAME));
                // The list file is deleted and written again after each removed row, so it matches
                // the grid even if a later row fails.
                this.ExportMachineList();
            }
            // The machine count label shows the row count left after all deletions.
            lblManageMachineCount.Text = dgvMachineInf.Rows.Count.ToString();
        }

        /// <summary>
        /// 全部消す
        /// </summary>
        private int DeleteFileAll()
        {
            // The return value counts removed machine folders; it stays 0 when the user does not
            // answer Yes.
            int iDelCnt = 0;
            var dr = System.Windows.Forms.MessageBox.Show(nnsConstFile.CS_MSG_DELET_ALL, nnsConstFile.CS_MSG_DELET_ALL_TITLE, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (dr.Equals(System.Windows.Forms.DialogResult.Yes))
            {
                // The grid is not changed inside this loop; all rows are cleared together only
                // after every folder has been deleted.
                foreach (DataGridViewRow r in dgvMachineInf.Rows)
                {
                    var filename = r.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();
                    var fullpath = System.IO.Path.Combine(m_ManegementDirFullPath, filename);
                    var finfo = System.IO.Directory.GetFiles(fullpath);
                    foreach (var file in finfo)
                    {
                        DeleteFile(file);
                    }
                    // The same empty-folder rule applies; any subfolder inside stops the run here,
                    // before the grid is cleared.
                    System.IO.Directory.Delete(fullpath);
                    iDelCnt++;
                }
                // The list file is deleted here and not written again, so the next start has no
                // list to import.
                dgvMachineInf.Rows.Clear();

                //-- 機械管理ファイル を削除
                System.IO.File.Delete(System.IO.Path.Combine(m_ManegementDirFullPath, nnsConstFile.CS_MACHINE_LIST_NAME));

                //-- SBツリーをクリア
                trvIniInf.Nodes.Clear();
                //-- テキストボックスの値をクリア
                txtSelMachineName.SetValueEmpty();
                //-- Edit用コンボボックステキストをクリア
                cmbMachineShubetsu.SelectionClear();
                //-- 管理数
                lblManageMachineCount.Text = dgvMachineInf.Rows.Count.ToString();
                // 表示メッセージを「作成」にする
                lblMachineInfDescription.Text = nnsConstFile.CS_CAPTION_CREATE;
            }
            // Example: with 4 rows and Yes, 4 folders are deleted and 4 is returned.
            return iDelCnt;
        }

        /// <summary>
        /// ファイル削除
        /// </summary>
        /// <param name="strParamFilePath"></param>
        private int DeleteFile(String strParamFilePath)
        {
            // Returns 1 when the file existed and was deleted, and 0 when there was no file; the
            // callers in this file do not use the result.
            int iDelCnt = 0;
            if (System.IO.File.Exists(strParamFilePath))
            {
                System.IO.File.Delete(strParamFilePath);
                iDelCnt++;
            }
            return iDelCnt;
        }

        /// <summary>
        /// 選択行をコピーして作成
        /// </summary>
        private void CreateCopyFile()
        {
            // Copying needs a selected row; only the first selected row is used as the source.
            if (dgvMachineInf.SelectedRows.Count <= 0)
            {
                return;
            }
            int index = -1;
            // The handler is detached while the copy row is built, and reattached in finally,
            // which still runs on the early length-error return.
            dgvMachineInf.SelectionChanged -= dgvMachineInf_SelectionChanged;
            try
            {
                //-- コピー元機械名称
                var closeMachName = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();
                //-- コピー対象機械名称
                var strMachName = String.Concat(dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value, nnsConstFile.CS_MSG_FILE_COPY);

                //--　存在する場合、"コピー"を付けてくり返し
                while (nnsCommonFunc.ExistsFileInMachineInf(nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME, strMachName, dgvMachineInf))
                {
                    // The copy suffix is added until the name is not found in the grid's name
                    // column. Example: with the source and one copy already listed, the source
                    // name plus the suffix twice is used.
                    strMachName += nnsConstFile.CS_MSG_FILE_COPY;
                }

                //-- 文字長チェック
                if (strMachName.Length > nnsConstFile.CS_MACHINE_NAME_MAX_LEN)
                {
                    // A name longer than CS_MACHINE_NAME_MAX_LEN stops the copy before any row,
                    // folder or file is made; the return also skips the selection and control-mode
                    // steps.
                    System.Windows.Forms.MessageBox.Show(nnsConstFile.CS_MSG_FILE_COPY_ERROR, nnsConstFile.CS_MSG_FILE_COPY_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here leaves index at -1, so no row is added and the selection
                    // stays as it was.
                    return;
                }

                //-- 管理リスト画面に追加
                index = dgvMachineInf.Rows.Add();
                //-- 管理名称
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value = strMachName;
                //-- 機械種別
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value;
                //-- 機械種別KB
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_KB].Value = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_KB].Value;
                //-- 接続確認
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB].Value = nnsConstFile.ConnectRetKB.DisConnected;
                //-- 接続ランプ
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Value = Resources.graylamp;
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.SelectionForeColor = Color.Gray;
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.ForeColor = Color.Gray;
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //-- IP
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_IPADDR].Value = string.Empty;

                //-- 備考
                dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value;


                //-- 行ヘッダー幅を再計算
                dgvMachineInf.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
                // The same rule as in CreateNewFile: above 999 rows, the row header width becomes
                // 50.
                if (dgvMachineInf.RowCount > 999)
                {
                    dgvMachineInf.RowHeadersWidth = 50;
                }

                //-- 機械管理リストファイル作成
                this.ExportMachineList();


                //-- コピー先フォルダ
                var fullpath = System.IO.Path.Combine(m_ManegementDirFullPath, dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString());
                // The list file has already been written with the new row before its folder
                // exists. The folder name is read back from the new row's name cell.
                if (!System.IO.Directory.Exists(fullpath))
                {
                    System.IO.Directory.CreateDirectory(fullpath);
                }

                //-- ファイル毎コピー
                var finfo = System.IO.Directory.GetFiles(System.IO.Path.Combine(m_ManegementDirFullPath, closeMachName), "*.ini");
                // The .ini files come from the source machine's folder, not the settings
                // directory. Without overwrite, a leftover folder already holding a file of the
                // same name makes File.Copy throw.
                foreach (var file in finfo)
                {
                    System.IO.File.Copy(file, System.IO.Path.Combine(fullpath, System.IO.Path.GetFileName(file)));
                }
            }
            finally
            {
                // Reattached before the new row is selected, so that selection goes through
                // SelectionChanged.
                dgvMachineInf.SelectionChanged += dgvMachineInf_SelectionChanged;
            }

            //-- 新規作成したものを選択状態に
            if (index >= 0)
            {
                // Adding a row does not move the selection, so SelectedRows[0] is still the source
                // row; it is cleared so only the copy is selected.
                dgvMachineInf.SelectedRows[0].Selected = false;
                dgvMachineInf.Rows[index].Selected = true;
            }

            //-- Contorl状態を変更
            this.SetContorlMode_EditData_Machine();
            //-- 管理数
            lblManageMachineCount.Text = dgvMachineInf.Rows.Count.ToString();
        }

        /// <summary>
        /// MachineList.csv 再作成
        /// </summary>
        private void ReCreateMachineListFile()
        {
            var fullpath = System.IO.Path.Combine(m_ManegementDirFullPath, nnsConstFile.CS_MACHINE_LIST_NAME);
            // File.Delete does not throw when the file is missing, so the list is written fresh
            // even if none existed.
            System.IO.File.Delete(fullpath);
            this.ExportMachineList();
        }

        /// <summary>
        /// MachineList.csvを読み込んで、一覧を生成する
        /// </summary>
        private void ImportMachineList()
        {
            // The handler stays detached during the rebuild so clearing and adding rows does not
            // start selection handling for each row.
            dgvMachineInf.SelectionChanged -= dgvMachineInf_SelectionChanged;
            try
            {
                //-- 機械管理ファイルのパス
                String fullpath = System.IO.Path.Combine(m_ManegementDirFullPath, "MachineList.csv");

                // The reader is opened before the grid is cleared, so a missing or unreadable list
                // file throws and leaves the current rows in place.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(fullpath, Encoding.GetEncoding(nnsConstFile.CS_ENCODE_TYPE_SJIS)))
                {
                    //-- 初期化
                    dgvMachineInf.Rows.Clear();

                    // Each line of the file becomes one grid row, in file order.
                    while (!sr.EndOfStream)
                    {
                        var s = sr.ReadLine();
                        // Fields are split on every comma with no quote handling, so each line
                        // must hold every column index read below.
                        String[] sarr = s.Split(new char[] { ',' });
                        // A line with one field or fewer, such as a blank line, ends the import;
                        // any lines after it are not read.
                        if (sarr.Length <= 1) break;
                        var index = dgvMachineInf.Rows.Add();
                        //-- 自機のマーク
                        if (sarr[0].ToString().ToUpper().Equals(System.Environment.MachineName))
                        {
                            // The own-machine mark compares the first field, upper-cased, with
                            // Environment.MachineName, case-sensitively.
                            dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_SELF_MACHINE].Value = nnsConstFile.CS_MY_COMPUTER_MARK;
                        }
                        // File columns and grid columns are mapped through separate index
                        // constants, so the file's column order can differ from the grid's.
                        dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value = sarr[nnsConstFile.CS_MACHINEINF_FILE_COL_INDEX_MACHINE_NAME];
                        dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value = sarr[nnsConstFile.CS_MACHINEINF_FILE_COL_INDEX_MACHINE_SHUBETSU_KB];
                        dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_KB].Value = sarr[nnsConstFile.CS_MACHINEINF_FILE_COL_INDEX_MACHINE_SHUBETSU_KB_TEXT];
                        //-- 接続確認
                        dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB].Value = nnsConstFile.ConnectRetKB.DisConnected;
                        //-- 接続ランプ
                        dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Value = Resources.graylamp;
                        // The connection state is not kept in the file: every imported row starts
                        // DisConnected with a gray lamp, while the IP address and notes come from
                        // the file.
                        dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.SelectionForeColor = Color.Gray;
                        dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.ForeColor = Color.Gray;
                        dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        //-- IP
                        dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_IPADDR].Value = sarr[nnsConstFile.CS_MACHINEINF_FILE_COL_INDEX_CONNECTEDRET_IPADDR];

                        //-- 備考
                        dgvMachineInf.Rows[index].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value = sarr[nnsConstFile.CS_MACHINEINF_FILE_COL_INDEX_BIKOU];
                    }
                }
            }
            finally
            {
                // The handler is reattached even when reading the file or a line's fields throws
                // partway through.
                dgvMachineInf.SelectionChanged += dgvMachineInf_SelectionChanged;
            }
        }
        #endregion 機械情報メソッド        
        #endregion プライベート メソッド
    }
}
