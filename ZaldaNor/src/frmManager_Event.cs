/*
 * Saves, exports, backs up and restores machine settings for the manager form. Saving runs in
 * stages. SaveIniFileValue first checks the selected machine's header (kind, name, remarks) with
 * ConfirmInputData_MachineHeader and the settings groups with ConfirmInputData, then asks for
 * confirmation and applies header changes with UpdateMachineHeaderInf. After that, each changed
 * group copies its control values into its section map with a GetValue_ method and writes them
 * with the matching SaveIniFile_ method. In Local mode the header check and update are skipped,
 * and an extra SyvoriaLocal group is checked and saved. The grid dgvMachineInf is the shared
 * source of machine names: the CSV export, the backup and the lock checks read it, the header
 * update writes it, and a restore moves the current machine folders into a timestamped backup
 * before copying a chosen folder over the management directory.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace ZaldaNor
{
    public partial class frmManager : Form
    {
        /// <summary>
        /// 機械リストを出力する
        /// </summary>
        private void ExportMachineList()
        {
            // Writes one CSV line per grid row, in grid order, with five columns: machine name,
            // kind name, kind id, IP address and remarks. Each cell is read through
            // Value.ToString(), so every listed cell must hold a value. The file name is fixed and
            // sits directly in the management directory.
            string strOutPath = Path.Combine(m_ManegementDirFullPath, "MachineList.csv");

            // Rows are gathered in memory first and written in one call after the loop ends.
            StringBuilder sbOut = new StringBuilder();
            // Append is false, so any existing file is replaced; the text uses the encoding named
            // by the constant.
            using (StreamWriter sw = new StreamWriter(strOutPath, false, Encoding.GetEncoding(nnsConstFile.CS_ENCODE_TYPE_SJIS)))
            {
                // Zero-based index of the row being built, compared with the row count to find the
                // last row.
                int intPointer = 0;
                string strAddData;
                foreach (DataGridViewRow dgvr in dgvMachineInf.Rows)
                {
                    // 出力対象項目配列化
                    // 機械名
                    strAddData = dgvr.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString() +
                                // 種別
                                "," + dgvr.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value.ToString() +
                                // 種別ID
                                "," + dgvr.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_KB].Value.ToString() +
                                // IP
                                "," + dgvr.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_CONNECTEDRET_IPADDR].Value.ToString() +
                                // 備考
                                "," + dgvr.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value.ToString();

                    // 最後は改行コードを出力しない
                    if (intPointer != dgvMachineInf.Rows.Count - 1)
                    {
                        // CRLF goes only between rows. With three rows, rows 0 and 1 get a break
                        // and row 2 does not, so the builder holds three lines joined by two
                        // breaks.
                        strAddData += "\r\n";
                    }
                    sbOut.Append(strAddData);
                    intPointer++;
                }

                // WriteLine adds the writer's own line terminator after the joined text; with no
                // rows the file holds only that terminator.
                sw.WriteLine(sbOut.ToString());
            }
        }

        /// <summary>
        /// 入力値チェック
        /// </summary>
        /// <returns>入力値チェック結果</returns>
        private bool ConfirmInputData()
        {
            // True only when no group reports an error; when false is returned the error dialog
            // has already been shown.
            bool blnResult = false;

            // step1:エラーの初期化
            StringBuilder sbConfirmErrorMsg = new StringBuilder();

            // step2:一括(Syvoria)の入力値チェック
            this.ClearErrorNode_Syvoria();
            // Each group follows the same pattern: clear that group's earlier error markers, then
            // run its empty check, where a non-null result counts as a failure. A failing group
            // adds one line to the combined message.
            if (this.IsEmptyError_Syvoria() != null)
            {
                // The separator is added only when an earlier group already wrote a line, so the
                // message never starts with a blank line.
                if (sbConfirmErrorMsg.Length > 0)
                {
                    sbConfirmErrorMsg.Append("\r\n");
                }
                // The template is filled with the group's display file name, so the user sees
                // which settings file has the bad input.
                sbConfirmErrorMsg.Append(string.Format(nnsConstFile.CS_MSG_INPUT_CONFIRM_ERROR, nnsConstFile.CS_INI_DISP_FILE_NAME_SYVORIA));
            }

            // step3:協技会モードの入力値チェック
            this.ClearErrorNode_Kyougikai();
            if (this.IsEmptyError_Kyougikai() != null)
            {
                if (sbConfirmErrorMsg.Length > 0)
                {
                    sbConfirmErrorMsg.Append("\r\n");
                }
                sbConfirmErrorMsg.Append(string.Format(nnsConstFile.CS_MSG_INPUT_CONFIRM_ERROR, nnsConstFile.CS_INI_DISP_FILE_NAME_KYOUGIKAI));
            }

            // step4:電光掲示板モードの入力値チェック
            this.ClearErrorNode_Denko();
            if (this.IsEmptyError_Denko() != null)
            {
                if (sbConfirmErrorMsg.Length > 0)
                {
                    sbConfirmErrorMsg.Append("\r\n");
                }
                sbConfirmErrorMsg.Append(string.Format(nnsConstFile.CS_MSG_INPUT_CONFIRM_ERROR, nnsConstFile.CS_INI_DISP_FILE_NAME_DENKO));
            }

            // step5:印刷モードの入力値チェック
            this.ClearErrorNode_Print();
            if (this.IsEmptyError_Print() != null)
            {
                if (sbConfirmErrorMsg.Length > 0)
                {
                    sbConfirmErrorMsg.Append("\r\n");
                }
                sbConfirmErrorMsg.Append(string.Format(nnsConstFile.CS_MSG_INPUT_CONFIRM_ERROR, nnsConstFile.CS_INI_DISP_FILE_NAME_PRINT));
            }

            // The local group exists only in Local mode, so its markers are cleared and its check
            // runs only then.
            if (m_Mode.Equals(nnsConstFile.ProcTargetKB.Local))
            {
                // step2:一括(SyvoriaLocal)の入力値チェック
                this.ClearErrorNode_SyvoriaLocal();
                if (this.IsEmptyError_SyvoriaLocal() != null)
                {
                    if (sbConfirmErrorMsg.Length > 0)
                    {
                        sbConfirmErrorMsg.Append("\r\n");
                    }
                    sbConfirmErrorMsg.Append(string.Format(nnsConstFile.CS_MSG_INPUT_CONFIRM_ERROR, nnsConstFile.CS_INI_DISP_FILE_NAME_SYVORIALOCAL));
                }
            }

            // step5:入力値エラーの場合はメッセージを出し、入力値チェックの結果を返却する
            if (0 < sbConfirmErrorMsg.Length)
            {
                // All failing groups appear in one dialog. For example, if both the first group
                // and the print group fail, the message has two lines in that order.
                MessageBox.Show(sbConfirmErrorMsg.ToString(), nnsConstFile.CS_MSG_INPUT_CONFIRM_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                blnResult = true;
            }

            return blnResult;
        }

        // 保存処理
        private bool SaveIniFileValue()
        {
            // True only when the user confirms and, outside Local mode, the header update
            // succeeds; a failed check or a No answer returns false with no settings file written.
            bool blnResult = false;

            // Starts empty so the standard save question can be appended after an optional
            // warning.
            string strQuestion = "";

            // In Local mode the short-circuit skips the header check entirely. Otherwise a header
            // that fails validation stops the save before any group is checked.
            if (m_Mode.Equals(nnsConstFile.ProcTargetKB.Local) || this.ConfirmInputData_MachineHeader())
            {
                if (this.ConfirmInputData())
                {
                    // The extra warning is considered only when the authority control exists,
                    // reports a changed value and is among the controls in use.
                    if (m_uslSettings_Syvoria_AUTH != null && m_uslSettings_Syvoria_AUTH.IsUpdValue && m_lstControls.Contains(m_uslSettings_Syvoria_AUTH))
                    {
                        // AUTHORTY_NEW is compared with the system administrator key converted to
                        // an integer; on a match the warning text is placed before the save
                        // question.
                        if (m_uslSettings_Syvoria_AUTH.AUTHORTY_NEW.Equals(nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_AUTH_ADMIN_SYS)))
                        {
                            strQuestion = nnsConstFile.CS_MSG_SAVE_SYSTEM_AUTH_SYSADMIN;
                        }
                    }

                    strQuestion += nnsConstFile.CS_MSG_SAVE;
                    // Only a Yes answer goes on; the header update and all file writes happen
                    // after this point, so answering No leaves files and grid untouched.
                    if (MessageBox.Show(strQuestion, nnsConstFile.CS_MSG_SAVE_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                    {
                        // Header changes are applied before any settings file is written. If the
                        // update returns false, for example because the new name already exists,
                        // no group is saved and false is returned. Local mode skips the header
                        // update.
                        if (m_Mode.Equals(nnsConstFile.ProcTargetKB.Local) || this.UpdateMachineHeaderInf())
                        {
                            // 一括の保存
                            if (this.IsUpdateValue_Syvoria())
                            {
                                // Each group is saved only when its IsUpdateValue_ check reports a
                                // change. GetValue_ must run before SaveIniFile_, because it fills
                                // the section map that the save loop reads.
                                this.GetValue_Syvoria();
                                this.SaveIniFile_Syvoria();
                            }

                            // 協技会の保存
                            if (this.IsUpdateValue_Kyougikai())
                            {
                                this.GetValue_Kyougikai();
                                this.SaveIniFile_Kyougikai();
                            }

                            // 電光掲示板の保存
                            if (this.IsUpdateValue_Denko())
                            {
                                this.GetValue_Denko();
                                this.SaveIniFile_Denko();
                            }

                            // 印刷の保存
                            if (this.IsUpdateValue_Print())
                            {
                                this.GetValue_Print();
                                this.SaveIniFile_Print();
                            }

                            // The local group is saved only in Local mode and only when changed,
                            // after the four shared groups.
                            if (m_Mode.Equals(nnsConstFile.ProcTargetKB.Local) && this.IsUpdateValue_SyvoriaLocal())
                            {
                                // 一括の保存
                                this.GetValue_SyvoriaLocal();
                                this.SaveIniFile_SyvoriaLocal();
                            }

                            // Reached even when no group had changes, so a confirmed save with
                            // nothing edited still returns true.
                            blnResult = true;
                        }
                    }
                }
            }

            return blnResult;
        }

        // 入力値チェック
        private bool ConfirmInputData_MachineHeader()
        {
            // Validates the header edits for the machine selected in dgvMachineInf against that
            // row's stored values; SelectedRows[0] is read directly, so a selected row is
            // required. Returns true when nothing changed or all checks pass, and marks the
            // failing control with an error status before showing its message.
            bool blnResult = false;

            // step1:対象機械のヘッダー情報を取得
            string strSHUBETSU_MEI_ORG = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value.ToString();
            // The stored kind id is looked up from the kind name shown in the grid, not read from
            // the kind id column.
            int intSHUBETSU_KB_ORG = this.GetMachineShubetsuByName(strSHUBETSU_MEI_ORG);
            string strMACHINE_NAME_ORG = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();
            string strMachineDirFullPathOrg = System.IO.Path.Combine(m_ManegementDirFullPath, strMACHINE_NAME_ORG);
            string strBIKOU_ORG = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value.ToString();

            // The new kind name and id come from the selected combo item's value and key; the key
            // is converted to an integer so it can be compared with the stored id.
            string strSHUBETSU_MEI_CHG = ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbMachineShubetsu.SelectedItem)._value;
            int intSHUBETSU_KB_CHG = nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)cmbMachineShubetsu.SelectedItem)._key);
            string strMACHINE_NAME_CHG = txtSelMachineName.Text;
            string strMachineDirFullPathChg = System.IO.Path.Combine(m_ManegementDirFullPath, strMACHINE_NAME_CHG);
            string strBIKOU_CHG = txtBikou.Value;

            // 機械種別・機械名・備考のいずれかが変更されている場合のみ
            if (!strMACHINE_NAME_CHG.Equals(strMACHINE_NAME_ORG) || !intSHUBETSU_KB_CHG.Equals(intSHUBETSU_KB_ORG) || !strBIKOU_CHG.Equals(strBIKOU_ORG))
            {
                // 機械名の空、機械種別空、機械名の文字列チェック
                this.txtSelMachineName.Status = CutomControl.cclTextBox.ControlStaus.Default;
                // Reached only when name, kind id or remarks differs from the grid row, with kind
                // compared by id and not by name. The checks stop at the first failure in this
                // order: empty name, empty kind name, duplicate name, illegal characters.
                if (strMACHINE_NAME_CHG.Equals(string.Empty))
                {
                    this.txtSelMachineName.Status = CutomControl.cclTextBox.ControlStaus.Erorr;
                    MessageBox.Show(nnsConstFile.CS_MSG_SAVE_DUP_MACHINE_NAME_EMPTY, nnsConstFile.CS_MSG_SAVE_CONFIRM_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return blnResult;
                }
                // Reset before the check, so an error status left by an earlier failed save is
                // cleared once a kind is set.
                this.cmbMachineShubetsu.Status = CutomControl.cclComboBox.ControlStaus.Default;
                if (strSHUBETSU_MEI_CHG.Equals(string.Empty))
                {
                    this.cmbMachineShubetsu.Status = CutomControl.cclComboBox.ControlStaus.Erorr;
                    MessageBox.Show(nnsConstFile.CS_MSG_SAVE_DUP_MACHINE_SHUBETSU_EMPTY, nnsConstFile.CS_MSG_SAVE_CONFIRM_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return blnResult;
                }

                // 機械名重複吹く実
                if (!strMACHINE_NAME_CHG.Equals(strMACHINE_NAME_ORG) && this.ExistsFileInMachineInf(strMACHINE_NAME_CHG))
                {
                    // The duplicate check runs only for a new name, so keeping the current name
                    // never collides with the machine's own entry.
                    this.txtSelMachineName.Status = CutomControl.cclTextBox.ControlStaus.Erorr;
                    MessageBox.Show(nnsConstFile.CS_MSG_SAVE_DUP_MACHINE_NAME, nnsConstFile.CS_MSG_SAVE_CONFIRM_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return blnResult;
                }

                // 登録対象機械名は使用不可能な文字列が含まれていないか
                if (this.IsIncludeIligalChar())
                {
                    // IsIncludeIligalChar reads the name box itself; it returns false for an empty
                    // box, which the empty check above has already rejected.
                    this.txtSelMachineName.Status = CutomControl.cclTextBox.ControlStaus.Erorr;
                    MessageBox.Show(nnsConstFile.CS_MSG_INCLUDE_ILLIGAL_CAHR, nnsConstFile.CS_MSG_REG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return blnResult;
                }
            }
            // Also reached when nothing changed, so an unchanged header always passes.
            blnResult = true;

            return blnResult;
        }

        // 機械情報の更新処理
        // 機械種別、機械名、備考を対象とする
        private bool UpdateMachineHeaderInf()
        {
            // Writes the header edits of the selected machine into its grid row, renames its
            // folder when the name changed, and rewrites the machine list. It repeats the empty
            // checks of ConfirmInputData_MachineHeader without setting control status. Returns
            // true when nothing changed or the update finishes.
            bool blnResult = false;

            // step1:対象機械のヘッダー情報を取得
            string strSHUBETSU_MEI_ORG = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value.ToString();
            int intSHUBETSU_KB_ORG = this.GetMachineShubetsuByName(strSHUBETSU_MEI_ORG);
            string strMACHINE_NAME_ORG = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();
            string strMachineDirFullPathOrg = System.IO.Path.Combine(m_ManegementDirFullPath, strMACHINE_NAME_ORG);
            string strBIKOU_ORG = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value.ToString();

            string strSHUBETSU_MEI_CHG = ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbMachineShubetsu.SelectedItem)._value;
            int intSHUBETSU_KB_CHG = nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)cmbMachineShubetsu.SelectedItem)._key);
            string strMACHINE_NAME_CHG = txtSelMachineName.Text;
            string strMachineDirFullPathChg = System.IO.Path.Combine(m_ManegementDirFullPath, strMACHINE_NAME_CHG);
            string strBIKOU_CHG = txtBikou.Value;

            // 機械種別・機械名・備考のいずれかが変更されている場合のみ
            if (!strMACHINE_NAME_CHG.Equals(strMACHINE_NAME_ORG) || !intSHUBETSU_KB_CHG.Equals(intSHUBETSU_KB_ORG) || !strBIKOU_CHG.Equals(strBIKOU_ORG))
            {
                // 機械名の空、機械種別空、機械名の文字列チェック
                if (strMACHINE_NAME_CHG.Equals(string.Empty))
                {
                    MessageBox.Show(nnsConstFile.CS_MSG_SAVE_DUP_MACHINE_NAME_EMPTY, nnsConstFile.CS_MSG_SAVE_CONFIRM_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return blnResult;
                }

                if (strSHUBETSU_MEI_CHG.Equals(string.Empty))
                {
                    MessageBox.Show(nnsConstFile.CS_MSG_SAVE_DUP_MACHINE_SHUBETSU_EMPTY, nnsConstFile.CS_MSG_SAVE_CONFIRM_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return blnResult;
                }

                // 各々が変更されているかに応じてマシンヘッダー情報内容を変更
                if (!strBIKOU_CHG.Equals(strBIKOU_ORG))
                {
                    // 備考の変更をマシンヘッダー情報に反映
                    dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value = strBIKOU_CHG;
                }

                // A kind change writes both the kind name and the kind id cells, so the two agree
                // in the grid and in the exported list.
                if (!intSHUBETSU_KB_CHG.Equals(intSHUBETSU_KB_ORG))
                {
                    // 機械種別の変更をマシンヘッダー情報に反映
                    dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value = strSHUBETSU_MEI_CHG;
                    dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_KB].Value = intSHUBETSU_KB_CHG;
                }

                // The duplicate check runs again here, just before the rename, after the remarks
                // and kind cells have already been updated.
                if (!strMACHINE_NAME_CHG.Equals(strMACHINE_NAME_ORG))
                {
                    // 機械名重複吹く実
                    if (this.ExistsFileInMachineInf(strMACHINE_NAME_CHG))
                    {
                        MessageBox.Show(nnsConstFile.CS_MSG_SAVE_DUP_MACHINE_NAME, nnsConstFile.CS_MSG_SAVE_CONFIRM_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return blnResult;
                    }

                    // 機械名の変更をマシンヘッダー情報に反映
                    dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value = strMACHINE_NAME_CHG;
                    // The name box's DefaultValue follows the new name as well as the grid cell.
                    // The folder is then moved from the old name to the new one under the
                    // management directory; Directory.Move throws if the source is missing or the
                    // target already exists, and nothing here catches it.
                    txtSelMachineName.DefaultValue = strMACHINE_NAME_CHG;

                    // 機械フォルダの名称を変更する
                    System.IO.Directory.Move(strMachineDirFullPathOrg, strMachineDirFullPathChg);
                }

                // 機械リストの削除→出力
                string F_OUT_STR = System.IO.Path.Combine(m_ManegementDirFullPath, nnsConstFile.CS_MACHINE_LIST_NAME);
                // File.Delete does not throw when the file is absent, so the list is regenerated
                // even if it was missing; ExportMachineList then writes every grid row, including
                // the values just changed.
                System.IO.File.Delete(F_OUT_STR);
                this.ExportMachineList();
            }

            // Also true when no header field changed; in that case the grid, the folder and the
            // list file are left alone.
            blnResult = true;

            return blnResult;
        }


        /// <summary>
        /// ファイルをリストアする
        /// </summary>
        private void RestoreFile()
        {
            // foldりブラウザダロっぐを開く
            fbdRestore.Description = nnsConstFile.CS_MSG_RESTORE_TITLE;
            // The browser opens at the backup folder under the management directory, with the
            // desktop as root.
            fbdRestore.RootFolder = Environment.SpecialFolder.Desktop;
            fbdRestore.SelectedPath = System.IO.Path.Combine(m_ManegementDirFullPath, nnsConstFile.CS_MGT_DIR_BACKUP_FORDER_NAME);
            DialogResult dr = fbdRestore.ShowDialog();
            // Only an OK result restores; cancelling changes nothing.
            if (dr.Equals(DialogResult.OK))
            {
                //　バックアップの日付時点でバックアップを取得する
                string strBackupTargetDir = System.IO.Path.Combine(System.IO.Path.Combine(m_ManegementDirFullPath, nnsConstFile.CS_MGT_DIR_BACKUP_FORDER_NAME),
                    System.DateTime.Now.ToString("yyyyMMdd_HHmmss")) + "\\";

                // The current state is first moved, not copied, into a new backup folder named
                // from the current time as yyyyMMdd_HHmmss. The trailing backslash is required
                // because BackupIniFile joins machine names to this path by plain string
                // concatenation. The restore copy runs only if the backup returns true.
                if (this.BackupIniFile(strBackupTargetDir, true))
                {
                    // フォルダコピー実行
                    string strSelectedPath = this.fbdRestore.SelectedPath;
                    string strSearchPath = this.m_ManegementDirFullPath;
                    // Copies the chosen folder's contents into the management directory through
                    // nnsCommonFunc.CopyFolder; the folders of machines listed in the grid were
                    // already moved out by the backup step.
                    nnsCommonFunc.CopyFolder(strSelectedPath, strSearchPath);

                    // 最新情報で初期化
                    this.SetControlMode(nnsConstFile.EditMode.Initialize);
                    // After SetControlMode(Initialize), clearing and then setting the first row's
                    // selection makes the selection change again even if that row was already
                    // selected, so selection handling runs for it.
                    if (this.dgvMachineInf.Rows.Count > 0)
                    {
                        this.dgvMachineInf.Rows[0].Selected = false;
                        this.dgvMachineInf.Rows[0].Selected = true;
                    }
                }
            }
        }

        // ファイルをバックアップする
        private bool BackupIniFile(string strParamTargetDir, bool blnParamIsDelete)
        {
            // Copies each grid machine's folder files and the machine list into strParamTargetDir.
            // When blnParamIsDelete is true the originals are deleted after copying, which turns
            // the backup into a move. With no grid rows nothing is created and true is returned;
            // any file error propagates to the caller.
            bool blnResult = false;

            // 日付でバックアップフォルダを作る
            string strBackupDirPath = strParamTargetDir; // FULLパス

            if (this.dgvMachineInf.Rows.Count <= 0)
            {
                // 対象無しなのでバックアップ処理をスキップ
                blnResult = true;
            }
            else
            {
                // CreateDirectory does nothing if the folder already exists.
                System.IO.Directory.CreateDirectory(strBackupDirPath);

                // 機械メンテ情報の取得
                string strMachineMain;
                string strMachineFolderFullPath;
                string[] strFileArray;
                // Rows are handled in grid order; the machine name cell names both the source
                // folder and the backup subfolder.
                foreach (DataGridViewRow dgvMachine in this.dgvMachineInf.Rows)
                {
                    // 機械名のサブフォルダを作る
                    strMachineMain = dgvMachine.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();
                    // strParamTargetDir must end with a directory separator, because the machine
                    // name is appended by plain concatenation. For a target ending in a backslash
                    // and a machine named A, the subfolder is that target followed by A.
                    System.IO.Directory.CreateDirectory(strBackupDirPath + strMachineMain);

                    // ファイルをバックアップする、部数分
                    strMachineFolderFullPath = System.IO.Path.Combine(this.m_ManegementDirFullPath, strMachineMain);
                    // Only files directly inside the machine folder are listed; subfolders are not
                    // copied.
                    strFileArray = System.IO.Directory.GetFiles(strMachineFolderFullPath);
                    foreach (string strFileName in strFileArray)
                    {
                        // File.Copy without an overwrite flag throws if the backup already holds a
                        // file of the same name.
                        System.IO.File.Copy(
                            System.IO.Path.Combine(strMachineFolderFullPath, System.IO.Path.GetFileName(strFileName)),
                            System.IO.Path.Combine(strBackupDirPath + strMachineMain, System.IO.Path.GetFileName(strFileName)));
                        if (blnParamIsDelete)
                        {
                            // Each file is deleted right after its own copy succeeds, so a failure
                            // partway through leaves the earlier files only in the backup.
                            System.IO.File.Delete(System.IO.Path.Combine(strMachineFolderFullPath, System.IO.Path.GetFileName(strFileName)));
                        }
                    }

                    if (blnParamIsDelete)
                    {
                        // Directory.Delete without the recursive flag needs an empty folder, which
                        // holds here only when the machine folder had no subfolders.
                        System.IO.Directory.Delete(strMachineFolderFullPath);
                    }
                }

                //　機械一覧ファイルもコピー
                if (!System.IO.File.Exists(System.IO.Path.Combine(strBackupDirPath, nnsConstFile.CS_MACHINE_LIST_NAME)))
                {
                    // The list is copied only if the backup does not already contain one, and only
                    // in that case is it deleted from the management directory.
                    System.IO.File.Copy(System.IO.Path.Combine(this.m_ManegementDirFullPath, nnsConstFile.CS_MACHINE_LIST_NAME), System.IO.Path.Combine(strBackupDirPath, nnsConstFile.CS_MACHINE_LIST_NAME));
                    if (blnParamIsDelete)
                    {
                        System.IO.File.Delete(System.IO.Path.Combine(this.m_ManegementDirFullPath, nnsConstFile.CS_MACHINE_LIST_NAME));
                    }
                }

                // Every row has been handled; the only way out without true is an exception.
                blnResult = true;
            }

            return blnResult;
        }

        /// <summary>
        /// 指定ファイルパスのファイルロック状態を取得する
        /// </summary>
        /// <param name="strParamPath">ファイルパス</param>
        /// <returns>true:ファイルロック中</returns>
        private bool IsFileLocked(string strParamPath)
        {
            // Tries to open the file for read and write with no sharing. Any exception, including
            // a missing file or denied access, is reported as locked.
            bool blnResult = false;
            FileStream objFileStream = null;
            try
            {
                objFileStream = new FileStream(strParamPath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
            }
            catch
            {
                blnResult = true;
            }
            finally
            {
                if (objFileStream != null)
                {
                    // The probe stream is closed at once, so the check itself does not keep the
                    // file locked.
                    objFileStream.Close();
                }
            }

            return blnResult;
        }

        /// <summary>
        /// 機械配下のファイルパスのファイルロック状態を取得する
        /// </summary>
        /// <param name="strParamTargetFileName">機械配下のファイル名</param>
        /// <returns>true:ファイルロック中</returns>
        private bool IsFileLockedByFileName(string strParamTargetFileName)
        {
            // Builds the path from the management directory, the selected machine's name and the
            // given file name, then checks that path; a selected grid row is required.
            bool blnResult = false;

            string strMachineName = dgvMachineInf.SelectedRows[0].Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();
            string strMachineDirFullPath = System.IO.Path.Combine(this.m_ManegementDirFullPath, strMachineName);
            string strIniFileFullPath = System.IO.Path.Combine(strMachineDirFullPath, strParamTargetFileName);
            if (IsFileLocked(strIniFileFullPath))
            {
                blnResult = true;
            }

            return blnResult;
        }

        /// <summary>
        /// 機械名称に使用不可能な文字が含まれていないか判定する
        /// </summary>
        /// <returns>true:使用不可能な文字を含む</returns>
        private bool IsIncludeIligalChar()
        {
            bool blnResult = false;

            // An empty name box is never reported as having illegal characters; for a non-empty
            // box, nnsCommonFunc.IsIncludeIligalChar checks its value.
            if (!txtSelMachineName.IsEmpty)
            {
                blnResult = nnsCommonFunc.IsIncludeIligalChar(txtSelMachineName.Value);
            }
            return blnResult;
        }
        #region 一括設定画面の入力値をWorkにセットする
        /// <summary>
        /// Each settings control of the group writes its current values into the shared section map
        /// passed by ref. SaveIniFile_Syvoria later saves from the same map, so this must run
        /// first.
        /// </summary>
        private void GetValue_Syvoria()
        {
            // カスタムコントロール
            m_uslSettings_Syvoria_Menu.GetValue(ref m_SectionMap_Syvoria);
            m_uslSettings_Syvoria_MenuPS.GetValue(ref m_SectionMap_Syvoria);
            m_uslSettings_Syvoria_DB.GetValue(ref m_SectionMap_Syvoria);
            m_uslSettings_Syvoria_AUTH.GetValue(ref m_SectionMap_Syvoria);
        }
        #endregion

        #region 協技会情報の入力値をWorkにセットする
        /// <summary>
        /// Same pattern for the competition group: every control fills m_SectionMap_Kyougikai,
        /// which SaveIniFile_Kyougikai then writes section by section.
        /// </summary>
        private void GetValue_Kyougikai()
        {
            // カスタムコントロール
            m_uslSettings_Kyougikai_TaikaiMode.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_EventPlace.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_Condition.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_QualifyingS.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_DefRoundMei.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_DefRoundMeiKana.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_DefRoundMeiETrack.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_DefRoundMeiEField.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_DisplayReload.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_Watch.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_DefLane.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_DispComDNS.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_DispComNM.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_DispComDNF.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_DispComDQ.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_KonseiTokuten.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_TaikouTokuten.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_Ekiden.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_ShashinHantei.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_FalseStart.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_Wind.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_LongKeisoku.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_ThrowKeisoku.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_FWind.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_FieldDenko.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_LiveResult.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_Denko.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_Press.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_Csv.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_RecordJudgment.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_Records.GetValue(ref m_SectionMap_Kyougikai);
            m_uslSettings_Kyougikai_PBSBUse.GetValue(ref m_SectionMap_Kyougikai);
        }
        #endregion

        #region 電光掲示板情報の入力値をWorkにセットする
        /// <summary>
        /// Fills m_SectionMap_Denko from its two controls before SaveIniFile_Denko writes it.
        /// </summary>
        private void GetValue_Denko()
        {
            // カスタムコントロール
            m_uslSettings_Denko_DenkoNo.GetValue(ref m_SectionMap_Denko);
            m_uslSettings_Denko_Layout.GetValue(ref m_SectionMap_Denko);
        }
        #endregion

        #region 印刷情報の入力値をWorkにセットする
        /// <summary>
        /// Fills m_SectionMap_Print from its two controls before SaveIniFile_Print writes it.
        /// </summary>
        private void GetValue_Print()
        {
            // カスタムコントロール
            m_uslSettings_Print_Print.GetValue(ref m_SectionMap_Print);
            m_uslSettings_Print_Printer.GetValue(ref m_SectionMap_Print);
        }
        #endregion
        /// <summary>
        /// Same four controls as the shared group, but they fill m_SectionMap_SyvoriaLocal; used
        /// only in Local mode.
        /// </summary>
        private void GetValue_SyvoriaLocal()
        {
            // カスタムコントロール
            m_uslSettings_SyvoriaLocal_Menu.GetValue(ref m_SectionMap_SyvoriaLocal);
            m_uslSettings_SyvoriaLocal_MenuPS.GetValue(ref m_SectionMap_SyvoriaLocal);
            m_uslSettings_SyvoriaLocal_DB.GetValue(ref m_SectionMap_SyvoriaLocal);
            m_uslSettings_SyvoriaLocal_AUTH.GetValue(ref m_SectionMap_SyvoriaLocal);
        }
        #region 一括設定画面のiniファイルを更新する

        /// <summary>
        /// Saves every value object in the four sections gathered by GetValue_Syvoria, in a fixed
        /// order; each nnsPrivateProfileValue writes itself through Save.
        /// </summary>
        private void SaveIniFile_Syvoria()
        {
            // [MENUSRV]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Syvoria[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [MENU_PS]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Syvoria[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DBSRV]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Syvoria[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [AUTHSRV]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Syvoria[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH].Values)
            {
                objPrivateProfileValue.Save();
            }
        }
        #endregion

        #region 協技会情報のiniファイルを更新する
        /// <summary>
        /// Walks each section of m_SectionMap_Kyougikai and saves its values one by one. Most
        /// sections use Save; the two noted below use SaveWithDelete instead.
        /// </summary>
        private void SaveIniFile_Kyougikai()
        {
            // [TAIKAI_MODE]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [EVENT_PLACE]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].Values)
            {
                objPrivateProfileValue.Save();
            }

            // 　[CONDITION]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [QUALIFYINGS]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DEF_ROUND_MEI]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DEF_ROUND_MEI_KANA]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DEF_ROUND_MEI_ETRACK]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DEF_ROUND_MEI_EFIELD]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DISP_RELOAD]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [WATCH]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DEF_LANE]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DISP_COM_DNS]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DISP_COM_NM]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DISP_COM_DNF]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DISP_COM_DQ]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [共通_構成得点]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [共通_対抗得点]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [共通_駅伝]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [共通_写真判定]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [共通_フライング・反則]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [共通_風速計測]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [共通_長距離計測]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI].Values)
            {
                objPrivateProfileValue.Save();
            }
           
            // [共通_投てき計測]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [共通_追風]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI].Values)
            {
                objPrivateProfileValue.Save();
            }            

            // [共通_フィールド電工]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [共通_ライブ記録]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [DENKOU_SETUP]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].Values)
            {
                // This section is written with SaveWithDelete instead of Save.
                objPrivateProfileValue.SaveWithDelete();
            }

            // [PRESS]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [CSV]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [RECORD_JUDGMENT]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [REKIDAIKIROKU]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].Values)
            {
                // This section is also written with SaveWithDelete instead of Save.
                objPrivateProfileValue.SaveWithDelete();
            }

            // [PBSB]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Kyougikai[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB].Values)
            {
                objPrivateProfileValue.Save();
            }
        }
        #endregion
        #region 電光掲示板のiniファイルを更新する
        /// <summary>
        /// Saves the two sections filled by GetValue_Denko.
        /// </summary>
        private void SaveIniFile_Denko()
        {
            // [DENKO]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Denko[nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [LAYOUT]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Denko[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].Values)
            {
                objPrivateProfileValue.Save();
            }
        }
        #endregion

        /// <summary>
        /// Saves the two sections filled by GetValue_Print; called from SaveIniFileValue only when
        /// the print group reports a change.
        /// </summary>
        private void SaveIniFile_Print()
        {
            // [RECORD_PRINT]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Print[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].Values)
            {
                objPrivateProfileValue.Save();
            }

            // [PRINTER]
            foreach (nnsPrivateProfileValue objPrivateProfileValue in this.m_SectionMap_Print[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].Values)
            {
                objPrivateProfileValue.Save();
            }
        }
    }
}
