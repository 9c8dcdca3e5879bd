/*
 * Holds the parts of frmManager that write the SyvoriaLocal settings back out, report whether any
 * settings widget has unsaved edits, and check for required values left blank. The save method
 * walks the section map m_SectionMap_SyvoriaLocal and asks each stored value to save itself. The
 * IsUpdateValue_* methods combine the IsUpdValue flags of one ini file's section widgets into a
 * single answer. The IsEmptyError_* methods ask each section widget held in m_lstControls for an
 * empty-input control. They paint every failing section node and the file's node in trvIniInf, and
 * return the first failing control or null.
 */
using System;
using System.IO;

namespace ZaldaNor
{
    partial class frmManager
    {
        // [ 関数名 ] SaveIniFile_SyvoriaLocal
        // [ 説明 ] SyvoriaLocal.iniのセーブ処理
        private void SaveIniFile_SyvoriaLocal()
        {
            // [MENU]
            // プロパティごとにセーブ
            foreach (nnsPrivateProfileValue tmpValue
                in m_SectionMap_SyvoriaLocal[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].Values)
            {
                // Each nnsPrivateProfileValue saves itself. This method only picks the sections
                // and their order: MENU, then MENUPS, DB and AUTH. An exception from any Save
                // leaves this method, so the values and sections after it are not written.
                tmpValue.Save();
            }
            // [MENUPS]
            // プロパティごとにセーブ
            foreach (nnsPrivateProfileValue tmpValue
                in m_SectionMap_SyvoriaLocal[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].Values)
            {
                // The MENUPS section is written only after every MENU value has been saved without
                // an exception.
                tmpValue.Save();
            }
            // [DB]
            // プロパティごとにセーブ
            foreach (nnsPrivateProfileValue tmpValue
                in m_SectionMap_SyvoriaLocal[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].Values)
            {
                // The DB section is looked up by its section-name constant in the same map as the
                // other three sections.
                tmpValue.Save();
            }
            // [AUTH]
            // プロパティごとにセーブ
            foreach (nnsPrivateProfileValue tmpValue
                in m_SectionMap_SyvoriaLocal[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH].Values)
            {
                // The AUTH section is last, so it is written only if the three sections before it
                // all saved without an exception.
                tmpValue.Save();
            }
        }
        // [ 関数名 ] IsUpdateValue_Syvoria
        // [ 説明 ] Syvoria.iniの値とウィジェット値を比較して更新があるかをチェックする
        private bool IsUpdateValue_Syvoria()
        {
            // The flag starts false, so if all four Syvoria widgets are null the method reports no
            // update.
            bool _isUpdateFlg = false;

            // A null widget is skipped rather than counted as changed. The checks never stop
            // early, so every non-null widget's IsUpdValue is read. For example, Menu false and DB
            // true give true.
            if (m_uslSettings_Syvoria_Menu != null && m_uslSettings_Syvoria_Menu.IsUpdValue)
            {
                // The flag is only ever set to true, never back to false, so the result is a
                // logical OR over the four widgets.
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Syvoria_MenuPS != null && m_uslSettings_Syvoria_MenuPS.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Syvoria_DB != null && m_uslSettings_Syvoria_DB.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Syvoria_AUTH != null && m_uslSettings_Syvoria_AUTH.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            // True if at least one of the Menu, MenuPS, DB or AUTH widgets reports an edit.
            return _isUpdateFlg;
        }

        // [ 関数名 ] IsUpdateValue_Kyougikai
        // [ 説明 ] Kyougikai.iniの値とウィジェット値を比較して更新があるかをチェックする
        private bool IsUpdateValue_Kyougikai()
        {
            // Works like the Syvoria check but covers all Kyougikai section widgets, with the same
            // null skip and OR result.
            bool _isUpdateFlg = false;

            // A widget that is null is treated as unchanged. One changed widget among the rest is
            // enough to return true.
            if (m_uslSettings_Kyougikai_TaikaiMode != null && m_uslSettings_Kyougikai_TaikaiMode.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_EventPlace != null && m_uslSettings_Kyougikai_EventPlace.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_Condition != null && m_uslSettings_Kyougikai_Condition.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_QualifyingS != null && m_uslSettings_Kyougikai_QualifyingS.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_DefRoundMei != null && m_uslSettings_Kyougikai_DefRoundMei.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_DefRoundMeiKana != null && m_uslSettings_Kyougikai_DefRoundMeiKana.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_DefRoundMeiETrack != null && m_uslSettings_Kyougikai_DefRoundMeiETrack.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_DefRoundMeiEField != null && m_uslSettings_Kyougikai_DefRoundMeiEField.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_DisplayReload != null && m_uslSettings_Kyougikai_DisplayReload.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_Watch != null && m_uslSettings_Kyougikai_Watch.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_DefLane != null && m_uslSettings_Kyougikai_DefLane.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_DispComDNS != null && m_uslSettings_Kyougikai_DispComDNS.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_DispComNM != null && m_uslSettings_Kyougikai_DispComNM.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_DispComDNF != null && m_uslSettings_Kyougikai_DispComDNF.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_DispComDQ != null && m_uslSettings_Kyougikai_DispComDQ.IsUpdValue)
            {
                _isUpdateFlg = true;
            }

            // The scoring, relay and photo-judging widgets follow the same pattern. Their order
            // has no effect on the result, since every check only sets the flag.
            if (m_uslSettings_Kyougikai_KonseiTokuten != null && m_uslSettings_Kyougikai_KonseiTokuten.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_TaikouTokuten != null && m_uslSettings_Kyougikai_TaikouTokuten.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_Ekiden != null && m_uslSettings_Kyougikai_Ekiden.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_ShashinHantei != null && m_uslSettings_Kyougikai_ShashinHantei.IsUpdValue)
            {
                _isUpdateFlg = true;
            }

            // The false-start, wind, measurement and field widgets are checked next, still without
            // stopping at the first change.
            if (m_uslSettings_Kyougikai_FalseStart != null && m_uslSettings_Kyougikai_FalseStart.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_Wind != null && m_uslSettings_Kyougikai_Wind.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_LongKeisoku != null && m_uslSettings_Kyougikai_LongKeisoku.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_ThrowKeisoku != null && m_uslSettings_Kyougikai_ThrowKeisoku.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_FWind != null && m_uslSettings_Kyougikai_FWind.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_FieldDenko != null && m_uslSettings_Kyougikai_FieldDenko.IsUpdValue)
            {
                _isUpdateFlg = true;
            }

            // The live-result, display, press and CSV widgets, each skipped when null.
            if (m_uslSettings_Kyougikai_LiveResult != null && m_uslSettings_Kyougikai_LiveResult.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_Denko != null && m_uslSettings_Kyougikai_Denko.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_Press != null && m_uslSettings_Kyougikai_Press.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_Csv != null && m_uslSettings_Kyougikai_Csv.IsUpdValue)
            {
                _isUpdateFlg = true;
            }

            // The record-judgment, records and PBSBUse widgets are the last Kyougikai sections
            // looked at.
            if (m_uslSettings_Kyougikai_RecordJudgment != null && m_uslSettings_Kyougikai_RecordJudgment.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_Records != null && m_uslSettings_Kyougikai_Records.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Kyougikai_PBSBUse != null && m_uslSettings_Kyougikai_PBSBUse.IsUpdValue)
            {
                _isUpdateFlg = true;
            }

            // False only when every Kyougikai widget is either null or reports no edit.
            return _isUpdateFlg;
        }
        // [ 関数名 ] IsUpdateValue_Denko
        // [ 説明 ] Denko.iniの値とウィジェット値を比較して更新があるかをチェックする
        private bool IsUpdateValue_Denko()
        {
            // Only two widgets belong to Denko. With both null the answer is false.
            bool _isUpdateFlg = false;

            // The DenkoNo widget is read only if it exists. The Layout check below runs either
            // way.
            if (m_uslSettings_Denko_DenkoNo != null && m_uslSettings_Denko_DenkoNo.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Denko_Layout != null && m_uslSettings_Denko_Layout.IsUpdValue)
            {
                _isUpdateFlg = true;
            }

            // True if DenkoNo, Layout or both report an edit.
            return _isUpdateFlg;
        }
        // [ 関数名 ] IsUpdateValue_Print
        // [ 説明 ] Print.iniの値とウィジェット値を比較して更新があるかをチェックする
        private bool IsUpdateValue_Print()
        {
            // The Print file has two widgets, combined the same way as the other files.
            bool _isUpdateFlg = false;

            // A null Print widget counts as unchanged, and Printer is still checked afterwards.
            if (m_uslSettings_Print_Print != null && m_uslSettings_Print_Print.IsUpdValue)
            {
                _isUpdateFlg = true;
            }
            if (m_uslSettings_Print_Printer != null && m_uslSettings_Print_Printer.IsUpdValue)
            {
                _isUpdateFlg = true;
            }

            // True when either the Print or the Printer widget reports an edit.
            return _isUpdateFlg;
        }

        // [ 関数名 ] IsUpdateValue_SyvoriaLocal
        // [ 説明 ] Syvoria.iniの値とウィジェット値を比較して更新があるかをチェックする
        private bool IsUpdateValue_SyvoriaLocal()
        {
            // Starts false, and stays false in Manager mode because the checks below are skipped
            // then.
            bool _isUpdateFlg = false;

            // When m_Mode equals ProcTargetKB.Manager, none of the SyvoriaLocal widgets is read
            // and the method returns false, whatever their state.
            if (!m_Mode.Equals(nnsConstFile.ProcTargetKB.Manager))
            {
                // Outside Manager mode, this uses the same null skip and OR logic as
                // IsUpdateValue_Syvoria, applied to the SyvoriaLocal widgets.
                if (m_uslSettings_SyvoriaLocal_Menu != null && m_uslSettings_SyvoriaLocal_Menu.IsUpdValue)
                {
                    _isUpdateFlg = true;
                }
                if (m_uslSettings_SyvoriaLocal_MenuPS != null && m_uslSettings_SyvoriaLocal_MenuPS.IsUpdValue)
                {
                    _isUpdateFlg = true;
                }
                if (m_uslSettings_SyvoriaLocal_DB != null && m_uslSettings_SyvoriaLocal_DB.IsUpdValue)
                {
                    _isUpdateFlg = true;
                }
                if (m_uslSettings_SyvoriaLocal_AUTH != null && m_uslSettings_SyvoriaLocal_AUTH.IsUpdValue)
                {
                    _isUpdateFlg = true;
                }
            }
            // False either in Manager mode or when no non-null SyvoriaLocal widget reports an
            // edit.
            return _isUpdateFlg;
        }

        // [ 関数名 ] IsEmptyError_Syvoria
        // [ 説明 ] 未入力のエラーチェックを行う
        private System.Windows.Forms.Control IsEmptyError_Syvoria()
        {
            // _control remains null unless a section fails, so a null return means no empty-input
            // error was found.
            System.Windows.Forms.Control _control = null;
            // This one variable is reused for each widget's result. Failing results are kept in
            // _errlist, so overwriting it loses nothing.
            System.Windows.Forms.Control _emptyError = null;
            // Collects the failing controls in check order, so the first entry belongs to the
            // first failing section below.
            System.Collections.Generic.List<System.Windows.Forms.Control> _errlist = new System.Collections.Generic.List<System.Windows.Forms.Control>();

            // Membership in m_lstControls decides whether a section is checked at all. A widget
            // that is not in the list is skipped, and its SetEmptyErrorControl is never called.
            if (m_lstControls.Contains(m_uslSettings_Syvoria_Menu))
            {
                // A non-null return is the control reported as empty. Null means this section
                // passed.
                _emptyError = m_uslSettings_Syvoria_Menu.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    // The failed section's own tree node gets the failure background and white
                    // text. Nothing in these methods puts a node back to its normal colours.
                    m_uslSettings_Syvoria_Menu.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Syvoria_Menu.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // This check does not depend on the Menu result, so several sections can be painted in
            // one pass.
            if (m_lstControls.Contains(m_uslSettings_Syvoria_MenuPS))
            {
                _emptyError = m_uslSettings_Syvoria_MenuPS.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Syvoria_MenuPS.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Syvoria_MenuPS.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // The DB section follows the same pattern. An empty DB value is collected even if an
            // earlier section has already failed.
            if (m_lstControls.Contains(m_uslSettings_Syvoria_DB))
            {
                _emptyError = m_uslSettings_Syvoria_DB.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Syvoria_DB.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Syvoria_DB.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // AUTH is checked last, so its control is returned only when it is the sole failure.
            if (m_lstControls.Contains(m_uslSettings_Syvoria_AUTH))
            {
                _emptyError = m_uslSettings_Syvoria_AUTH.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Syvoria_AUTH.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Syvoria_AUTH.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // With no failures, the file node in trvIniInf is left as it is and null is returned.
            if (_errlist.Count > 0)
            {
                // Only the first failure in check order is returned. For example, if DB and AUTH
                // are both empty, both nodes turn red but DB's control is returned.
                _control = _errlist[0];
                // The Syvoria file node is found by the ini file name with its extension removed,
                // so a name like Name.ini looks up the key Name. The string indexer of a
                // TreeNodeCollection returns null for a missing key, and setting BackColor would
                // then throw.
                this.trvIniInf.Nodes[Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA)].BackColor
                    = nnsConstFile.CS_RGB_FAILED;
                this.trvIniInf.Nodes[Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA)].ForeColor
                    = System.Drawing.Color.White;
            }
            // Either the first empty control or null.
            return _control;
        }
        // [ 関数名 ] IsEmptyError_Kyougikai
        // [ 説明 ] 未入力のエラーチェックを行う
        private System.Windows.Forms.Control IsEmptyError_Kyougikai()
        {
            // Same scheme as IsEmptyError_Syvoria, run over the Kyougikai sections in the fixed
            // order below.
            System.Windows.Forms.Control _control = null;
            System.Windows.Forms.Control _emptyError = null;
            System.Collections.Generic.List<System.Windows.Forms.Control> _errlist
                = new System.Collections.Generic.List<System.Windows.Forms.Control>();


            // TaikaiMode comes first, so an empty value here takes priority for the returned
            // control over every later section.
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_TaikaiMode))
            {
                // The widget decides what counts as empty. This method only reacts to a non-null
                // result.
                _emptyError = m_uslSettings_Kyougikai_TaikaiMode.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_TaikaiMode.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_TaikaiMode.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }

            // SYSTEM
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_EventPlace))
            {
                // The SYSTEM group starts here. Each widget is checked only if m_lstControls holds
                // it.
                _emptyError = m_uslSettings_Kyougikai_EventPlace.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_EventPlace.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_EventPlace.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_Condition))
            {
                _emptyError = m_uslSettings_Kyougikai_Condition.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_Condition.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_Condition.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_QualifyingS))
            {
                // QualifyingS is handled the same way. Its failure is recorded but does not stop
                // the later checks.
                _emptyError = m_uslSettings_Kyougikai_QualifyingS.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_QualifyingS.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_QualifyingS.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_DefRoundMei))
            {
                _emptyError = m_uslSettings_Kyougikai_DefRoundMei.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_DefRoundMei.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_DefRoundMei.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_DefRoundMeiKana))
            {
                _emptyError = m_uslSettings_Kyougikai_DefRoundMeiKana.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_DefRoundMeiKana.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_DefRoundMeiKana.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_DefRoundMeiETrack))
            {
                _emptyError = m_uslSettings_Kyougikai_DefRoundMeiETrack.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_DefRoundMeiETrack.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_DefRoundMeiETrack.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_DefRoundMeiEField))
            {
                _emptyError = m_uslSettings_Kyougikai_DefRoundMeiEField.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_DefRoundMeiEField.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_DefRoundMeiEField.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_DisplayReload))
            {
                _emptyError = m_uslSettings_Kyougikai_DisplayReload.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_DisplayReload.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_DisplayReload.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_Watch))
            {
                _emptyError = m_uslSettings_Kyougikai_Watch.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_Watch.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_Watch.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_DefLane))
            {
                _emptyError = m_uslSettings_Kyougikai_DefLane.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_DefLane.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_DefLane.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_DispComDNS))
            {
                _emptyError = m_uslSettings_Kyougikai_DispComDNS.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_DispComDNS.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_DispComDNS.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_DispComNM))
            {
                _emptyError = m_uslSettings_Kyougikai_DispComNM.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_DispComNM.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_DispComNM.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_DispComDNF))
            {
                _emptyError = m_uslSettings_Kyougikai_DispComDNF.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_DispComDNF.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_DispComDNF.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_DispComDQ))
            {
                _emptyError = m_uslSettings_Kyougikai_DispComDQ.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_DispComDQ.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_DispComDQ.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_KonseiTokuten))
            {
                _emptyError = m_uslSettings_Kyougikai_KonseiTokuten.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_KonseiTokuten.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_KonseiTokuten.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_TaikouTokuten))
            {
                _emptyError = m_uslSettings_Kyougikai_TaikouTokuten.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_TaikouTokuten.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_TaikouTokuten.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_Ekiden))
            {
                _emptyError = m_uslSettings_Kyougikai_Ekiden.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_Ekiden.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_Ekiden.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_ShashinHantei))
            {
                _emptyError = m_uslSettings_Kyougikai_ShashinHantei.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_ShashinHantei.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_ShashinHantei.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // FalseStart ends the SYSTEM group. A failure here is returned only if nothing above
            // it failed.
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_FalseStart))
            {
                _emptyError = m_uslSettings_Kyougikai_FalseStart.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_FalseStart.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_FalseStart.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // FIELD
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_Wind))
            {
                // The FIELD group begins with Wind. These sections follow the same contains, check
                // and paint steps.
                _emptyError = m_uslSettings_Kyougikai_Wind.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_Wind.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_Wind.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_LongKeisoku))
            {
                _emptyError = m_uslSettings_Kyougikai_LongKeisoku.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_LongKeisoku.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_LongKeisoku.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_ThrowKeisoku))
            {
                _emptyError = m_uslSettings_Kyougikai_ThrowKeisoku.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_ThrowKeisoku.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_ThrowKeisoku.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_FWind))
            {
                _emptyError = m_uslSettings_Kyougikai_FWind.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_FWind.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_FWind.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_FieldDenko))
            {
                _emptyError = m_uslSettings_Kyougikai_FieldDenko.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_FieldDenko.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_FieldDenko.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // LIVE
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_LiveResult))
            {
                // The LIVE group. LiveResult, Denko, Press and Csv are each painted independently
                // when empty.
                _emptyError = m_uslSettings_Kyougikai_LiveResult.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_LiveResult.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_LiveResult.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_Denko))
            {
                _emptyError = m_uslSettings_Kyougikai_Denko.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_Denko.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_Denko.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_Press))
            {
                _emptyError = m_uslSettings_Kyougikai_Press.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_Press.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_Press.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_Csv))
            {
                _emptyError = m_uslSettings_Kyougikai_Csv.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_Csv.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_Csv.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // RECORD
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_RecordJudgment))
            {
                // The RECORD group is last, so its controls are returned only when no earlier
                // section failed.
                _emptyError = m_uslSettings_Kyougikai_RecordJudgment.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_RecordJudgment.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_RecordJudgment.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_Records))
            {
                _emptyError = m_uslSettings_Kyougikai_Records.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_Records.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_Records.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            if (m_lstControls.Contains(m_uslSettings_Kyougikai_PBSBUse))
            {
                _emptyError = m_uslSettings_Kyougikai_PBSBUse.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Kyougikai_PBSBUse.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Kyougikai_PBSBUse.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // Any failure marks the Kyougikai file node as failed as well as the individual
            // section nodes.
            if (_errlist.Count > 0)
            {
                _control = _errlist[0];
                // Unlike the Syvoria check, this looks up the node using the file-name constant
                // exactly as stored, with no extension removed. A missing key yields null, and
                // setting BackColor on it throws.
                this.trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI].BackColor = nnsConstFile.CS_RGB_FAILED;
                this.trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI].ForeColor = System.Drawing.Color.White;
            }
            // Null means every Kyougikai section in m_lstControls passed.
            return _control;
        }

        // [ 関数名 ] IsEmptyError_Denko
        // [ 説明 ] 未入力のエラーチェックを行う
        private System.Windows.Forms.Control IsEmptyError_Denko()
        {
            // The Denko check covers two sections and uses the same return rule, null when both
            // pass.
            System.Windows.Forms.Control _control = null;

            System.Windows.Forms.Control _emptyError = null;

            System.Collections.Generic.List<System.Windows.Forms.Control> _errlist
                = new System.Collections.Generic.List<System.Windows.Forms.Control>();

            // A DenkoNo widget absent from m_lstControls is neither checked nor painted.
            if (m_lstControls.Contains(m_uslSettings_Denko_DenkoNo))
            {
                _emptyError = m_uslSettings_Denko_DenkoNo.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Denko_DenkoNo.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Denko_DenkoNo.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // Layout is checked even when DenkoNo has already failed, so both nodes can turn red
            // together.
            if (m_lstControls.Contains(m_uslSettings_Denko_Layout))
            {
                _emptyError = m_uslSettings_Denko_Layout.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Denko_Layout.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Denko_Layout.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }

            // If both fail, the DenkoNo control is returned because it was added first.
            if (_errlist.Count > 0)
            {
                _control = _errlist[0];
                // The Denko file node is keyed by the file-name constant unchanged.
                this.trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_DENKO].BackColor = nnsConstFile.CS_RGB_FAILED;
                this.trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_DENKO].ForeColor = System.Drawing.Color.White;
            }
            // Either the first empty Denko control or null.
            return _control;
        }

        // [ 関数名 ] IsEmptyError_Print
        // [ 説明 ] 未入力のエラーチェックを行う
        private System.Windows.Forms.Control IsEmptyError_Print()
        {
            // The Print check follows the same scheme for its two sections, Print and Printer.
            System.Windows.Forms.Control _control = null;

            System.Windows.Forms.Control _emptyError = null;

            System.Collections.Generic.List<System.Windows.Forms.Control> _errlist
                = new System.Collections.Generic.List<System.Windows.Forms.Control>();

            // Print is checked first, so its control takes priority for the returned result when
            // both fail.
            if (m_lstControls.Contains(m_uslSettings_Print_Print))
            {
                _emptyError = m_uslSettings_Print_Print.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Print_Print.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Print_Print.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }
            // Printer is checked and painted whether or not Print failed.
            if (m_lstControls.Contains(m_uslSettings_Print_Printer))
            {
                _emptyError = m_uslSettings_Print_Printer.SetEmptyErrorControl();
                if (_emptyError != null)
                {
                    _errlist.Add(_emptyError);
                    m_uslSettings_Print_Printer.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                    m_uslSettings_Print_Printer.SectionNode.ForeColor = System.Drawing.Color.White;
                }
            }

            // The Print file node is painted only when at least one of its sections failed.
            if (_errlist.Count > 0)
            {
                _control = _errlist[0];
                // This node is also looked up by the file-name constant as stored, and the key
                // must exist in trvIniInf.
                this.trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_PRINT].BackColor = nnsConstFile.CS_RGB_FAILED;
                this.trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_PRINT].ForeColor = System.Drawing.Color.White;
            }
            // Null tells the caller that the Print sections passed.
            return _control;
        }
    }
}
