/*
 * Marks empty required settings on the SyvoriaLocal pages in the trvIniInf tree and restores the
 * default colours of each INI file's nodes. IsEmptyError_SyvoriaLocal asks each SyvoriaLocal page
 * listed in m_lstControls for a control with an empty value. It paints each failing page's section
 * node and the file's root node in the failure colour, and returns the first control found. Each
 * ClearErrorNode_* method resets one root node, plus the section node of every non-null page, to a
 * window background with black text. The check never clears colours itself, so the matching clear
 * must run before a new check, or a page fixed since the last check stays red.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

using ZaldaNor.UserContorls;

namespace ZaldaNor
{
    public partial class frmManager : Form
    {
        #region エラー表示メソッド

        /// <summary>
        /// Marks every SyvoriaLocal section page that has an empty required value and returns the
        /// first such control, or null when none is empty or when running in Manager mode.
        /// </summary>
        private Control IsEmptyError_SyvoriaLocal()
        {
            Control FirstErrorControl = null;
            Control ErrorControl = null;
            // Failing controls are collected in the fixed order Menu, MenuPS, DB, AUTH, and only
            // index 0 is returned, so the order decides the result: if DB and AUTH both report an
            // empty value, the DB control is returned and AUTH is only painted.
            List<Control> ControlList = new List<Control>();

            // When the mode is Manager the whole block is skipped, so no page is asked and any red
            // colouring from an earlier check stays as it was.
            if ((m_Mode.Equals(nnsConstFile.ProcTargetKB.Manager)) == false)
            {
                // Only pages present in m_lstControls are checked; a page that exists but is not
                // in that list is neither asked nor painted, even if its values are empty.
                if (m_lstControls.Contains(m_uslSettings_SyvoriaLocal_Menu) == true)
                {
                    // SetEmptyErrorControl runs on every listed page rather than stopping at the
                    // first failure, so each failing page gets its section node painted;
                    // ErrorControl is overwritten by each call and only meaningful right after it.
                    ErrorControl = m_uslSettings_SyvoriaLocal_Menu.SetEmptyErrorControl();
                    if (ErrorControl != null)
                    {
                        ControlList.Add(ErrorControl);
                        // The section node is coloured red with white text, and it stays that way
                        // until ClearErrorNode_SyvoriaLocal resets it.
                        m_uslSettings_SyvoriaLocal_Menu.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                        m_uslSettings_SyvoriaLocal_Menu.SectionNode.ForeColor = Color.White;
                    }
                }

                // Same pattern as the Menu page: a non-null result adds the control to the list
                // and paints this page's own SectionNode.
                if (m_lstControls.Contains(m_uslSettings_SyvoriaLocal_MenuPS) == true)
                {
                    ErrorControl = m_uslSettings_SyvoriaLocal_MenuPS.SetEmptyErrorControl();
                    if (ErrorControl != null)
                    {
                        ControlList.Add(ErrorControl);
                        m_uslSettings_SyvoriaLocal_MenuPS.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                        m_uslSettings_SyvoriaLocal_MenuPS.SectionNode.ForeColor = Color.White;
                    }
                }

                // Same pattern for the DB page; the first failure among the four decides the
                // return value.
                if (m_lstControls.Contains(m_uslSettings_SyvoriaLocal_DB) == true)
                {
                    ErrorControl = m_uslSettings_SyvoriaLocal_DB.SetEmptyErrorControl();
                    if (ErrorControl != null)
                    {
                        ControlList.Add(ErrorControl);
                        m_uslSettings_SyvoriaLocal_DB.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                        m_uslSettings_SyvoriaLocal_DB.SectionNode.ForeColor = Color.White;
                    }
                }

                // AUTH is checked last, so its control is returned only when none of the three
                // earlier pages reported an empty value.
                if (m_lstControls.Contains(m_uslSettings_SyvoriaLocal_AUTH) == true)
                {
                    ErrorControl = m_uslSettings_SyvoriaLocal_AUTH.SetEmptyErrorControl();
                    if (ErrorControl != null)
                    {
                        ControlList.Add(ErrorControl);
                        m_uslSettings_SyvoriaLocal_AUTH.SectionNode.BackColor = nnsConstFile.CS_RGB_FAILED;
                        m_uslSettings_SyvoriaLocal_AUTH.SectionNode.ForeColor = Color.White;
                    }
                }

                // The root node is painted only when at least one page failed; with no failures it
                // is left untouched, so it keeps whatever colour it had before.
                if (ControlList.Count > 0)
                {
                    FirstErrorControl = ControlList[0];
                    // The root key is the INI file name with its extension stripped, for example
                    // name.ini becomes name; the TreeNodeCollection string indexer returns null
                    // for an unknown key, so a missing root node makes this assignment throw.
                    trvIniInf.Nodes[Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL)].BackColor = nnsConstFile.CS_RGB_FAILED;
                    trvIniInf.Nodes[Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL)].ForeColor = Color.White;
                }
            }

            // Null when every listed page is filled or when the Manager-mode branch was skipped;
            // otherwise the first failing control in the fixed check order.
            return FirstErrorControl;
        }

        // syvoria.iniの変更ツリーを戻す
        private void ClearErrorNode_Syvoria()
        {
            // The syvoria root node is keyed by the file name without its extension, the same as
            // in the SyvoriaLocal methods.
            trvIniInf.Nodes[Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA)].BackColor = SystemColors.Window;
            // Text is reset to fixed black rather than a system text colour, matching the
            // white-on-failure pair set during the check.
            trvIniInf.Nodes[Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA)].ForeColor = Color.Black;

            // Section nodes are found by name through RootNodeName and SectionName rather than
            // through SectionNode, so both names must resolve to existing keys; an unknown key
            // gives null from the indexer and the assignment throws, which stops the method and
            // leaves the later pages' nodes unreset.
            if (m_uslSettings_Syvoria_Menu != null)
            {
                // The section node is looked up under the page's own RootNodeName, not under the
                // root key reset above, so the page decides which root it belongs to.
                trvIniInf.Nodes[m_uslSettings_Syvoria_Menu.RootNodeName].Nodes[m_uslSettings_Syvoria_Menu.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Syvoria_Menu.RootNodeName].Nodes[m_uslSettings_Syvoria_Menu.SectionName].ForeColor = Color.Black;
            }
            // A null page field is skipped, leaving its section node, if any, as it is.
            if (m_uslSettings_Syvoria_MenuPS != null)
            {
                trvIniInf.Nodes[m_uslSettings_Syvoria_MenuPS.RootNodeName].Nodes[m_uslSettings_Syvoria_MenuPS.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Syvoria_MenuPS.RootNodeName].Nodes[m_uslSettings_Syvoria_MenuPS.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Syvoria_DB != null)
            {
                trvIniInf.Nodes[m_uslSettings_Syvoria_DB.RootNodeName].Nodes[m_uslSettings_Syvoria_DB.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Syvoria_DB.RootNodeName].Nodes[m_uslSettings_Syvoria_DB.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Syvoria_AUTH != null)
            {
                trvIniInf.Nodes[m_uslSettings_Syvoria_AUTH.RootNodeName].Nodes[m_uslSettings_Syvoria_AUTH.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Syvoria_AUTH.RootNodeName].Nodes[m_uslSettings_Syvoria_AUTH.SectionName].ForeColor = Color.Black;
            }
        }

        // 競技会.iniの変更ツリーを戻す
        private void ClearErrorNode_Kyougikai()
        {
            // Unlike the syvoria and SyvoriaLocal roots, this root is keyed by the full constant
            // with no extension stripped, so the tree key must match that constant exactly.
            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI].BackColor = SystemColors.Window;
            // Both properties are set on the same root node; the key is looked up again for each
            // assignment, so a missing key fails at the first one.
            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI].ForeColor = Color.Black;

            // Each block below follows one pattern: a non-null page has the section node named by
            // its SectionName, under the root named by its RootNodeName, reset to window
            // background and black text. The blocks are independent of one another, but an
            // exception from a missing key in one block stops the method and leaves all later
            // pages coloured.
            if (m_uslSettings_Kyougikai_TaikaiMode != null)
            {
                // Two indexer lookups per property; both resolve the same root and section node as
                // long as the tree is not changed between them.
                trvIniInf.Nodes[m_uslSettings_Kyougikai_TaikaiMode.RootNodeName].Nodes[m_uslSettings_Kyougikai_TaikaiMode.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_TaikaiMode.RootNodeName].Nodes[m_uslSettings_Kyougikai_TaikaiMode.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_EventPlace != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_EventPlace.RootNodeName].Nodes[m_uslSettings_Kyougikai_EventPlace.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_EventPlace.RootNodeName].Nodes[m_uslSettings_Kyougikai_EventPlace.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_Condition != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Condition.RootNodeName].Nodes[m_uslSettings_Kyougikai_Condition.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Condition.RootNodeName].Nodes[m_uslSettings_Kyougikai_Condition.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_QualifyingS != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_QualifyingS.RootNodeName].Nodes[m_uslSettings_Kyougikai_QualifyingS.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_QualifyingS.RootNodeName].Nodes[m_uslSettings_Kyougikai_QualifyingS.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_DefRoundMei != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DefRoundMei.RootNodeName].Nodes[m_uslSettings_Kyougikai_DefRoundMei.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DefRoundMei.RootNodeName].Nodes[m_uslSettings_Kyougikai_DefRoundMei.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_DefRoundMeiKana != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DefRoundMeiKana.RootNodeName].Nodes[m_uslSettings_Kyougikai_DefRoundMeiKana.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DefRoundMeiKana.RootNodeName].Nodes[m_uslSettings_Kyougikai_DefRoundMeiKana.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_DefRoundMeiETrack != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DefRoundMeiETrack.RootNodeName].Nodes[m_uslSettings_Kyougikai_DefRoundMeiETrack.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DefRoundMeiETrack.RootNodeName].Nodes[m_uslSettings_Kyougikai_DefRoundMeiETrack.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_DefRoundMeiEField != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DefRoundMeiEField.RootNodeName].Nodes[m_uslSettings_Kyougikai_DefRoundMeiEField.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DefRoundMeiEField.RootNodeName].Nodes[m_uslSettings_Kyougikai_DefRoundMeiEField.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_DisplayReload != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DisplayReload.RootNodeName].Nodes[m_uslSettings_Kyougikai_DisplayReload.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DisplayReload.RootNodeName].Nodes[m_uslSettings_Kyougikai_DisplayReload.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_Watch != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Watch.RootNodeName].Nodes[m_uslSettings_Kyougikai_Watch.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Watch.RootNodeName].Nodes[m_uslSettings_Kyougikai_Watch.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_DefLane != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DefLane.RootNodeName].Nodes[m_uslSettings_Kyougikai_DefLane.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DefLane.RootNodeName].Nodes[m_uslSettings_Kyougikai_DefLane.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_DispComDNS != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DispComDNS.RootNodeName].Nodes[m_uslSettings_Kyougikai_DispComDNS.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DispComDNS.RootNodeName].Nodes[m_uslSettings_Kyougikai_DispComDNS.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_DispComNM != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DispComNM.RootNodeName].Nodes[m_uslSettings_Kyougikai_DispComNM.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DispComNM.RootNodeName].Nodes[m_uslSettings_Kyougikai_DispComNM.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_DispComDNF != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DispComDNF.RootNodeName].Nodes[m_uslSettings_Kyougikai_DispComDNF.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DispComDNF.RootNodeName].Nodes[m_uslSettings_Kyougikai_DispComDNF.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_DispComDQ != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DispComDQ.RootNodeName].Nodes[m_uslSettings_Kyougikai_DispComDQ.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_DispComDQ.RootNodeName].Nodes[m_uslSettings_Kyougikai_DispComDQ.SectionName].ForeColor = Color.Black;
            }
            // Scoring pages are reset the same way; being null skips only this page and does not
            // affect the blocks after it.
            if (m_uslSettings_Kyougikai_KonseiTokuten != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_KonseiTokuten.RootNodeName].Nodes[m_uslSettings_Kyougikai_KonseiTokuten.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_KonseiTokuten.RootNodeName].Nodes[m_uslSettings_Kyougikai_KonseiTokuten.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_TaikouTokuten != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_TaikouTokuten.RootNodeName].Nodes[m_uslSettings_Kyougikai_TaikouTokuten.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_TaikouTokuten.RootNodeName].Nodes[m_uslSettings_Kyougikai_TaikouTokuten.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_Ekiden != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Ekiden.RootNodeName].Nodes[m_uslSettings_Kyougikai_Ekiden.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Ekiden.RootNodeName].Nodes[m_uslSettings_Kyougikai_Ekiden.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_ShashinHantei != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_ShashinHantei.RootNodeName].Nodes[m_uslSettings_Kyougikai_ShashinHantei.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_ShashinHantei.RootNodeName].Nodes[m_uslSettings_Kyougikai_ShashinHantei.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_FalseStart != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_FalseStart.RootNodeName].Nodes[m_uslSettings_Kyougikai_FalseStart.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_FalseStart.RootNodeName].Nodes[m_uslSettings_Kyougikai_FalseStart.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_Wind != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Wind.RootNodeName].Nodes[m_uslSettings_Kyougikai_Wind.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Wind.RootNodeName].Nodes[m_uslSettings_Kyougikai_Wind.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_LongKeisoku != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_LongKeisoku.RootNodeName].Nodes[m_uslSettings_Kyougikai_LongKeisoku.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_LongKeisoku.RootNodeName].Nodes[m_uslSettings_Kyougikai_LongKeisoku.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_ThrowKeisoku != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_ThrowKeisoku.RootNodeName].Nodes[m_uslSettings_Kyougikai_ThrowKeisoku.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_ThrowKeisoku.RootNodeName].Nodes[m_uslSettings_Kyougikai_ThrowKeisoku.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_FWind != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_FWind.RootNodeName].Nodes[m_uslSettings_Kyougikai_FWind.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_FWind.RootNodeName].Nodes[m_uslSettings_Kyougikai_FWind.SectionName].ForeColor = Color.Black;
            }
            // Each page is reset separately even if two pages share a section name; the node found
            // is the first one the indexer matches under that root.
            if (m_uslSettings_Kyougikai_FieldDenko != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_FieldDenko.RootNodeName].Nodes[m_uslSettings_Kyougikai_FieldDenko.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_FieldDenko.RootNodeName].Nodes[m_uslSettings_Kyougikai_FieldDenko.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_LiveResult != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_LiveResult.RootNodeName].Nodes[m_uslSettings_Kyougikai_LiveResult.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_LiveResult.RootNodeName].Nodes[m_uslSettings_Kyougikai_LiveResult.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_Denko != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Denko.RootNodeName].Nodes[m_uslSettings_Kyougikai_Denko.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Denko.RootNodeName].Nodes[m_uslSettings_Kyougikai_Denko.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_Press != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Press.RootNodeName].Nodes[m_uslSettings_Kyougikai_Press.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Press.RootNodeName].Nodes[m_uslSettings_Kyougikai_Press.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_Csv != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Csv.RootNodeName].Nodes[m_uslSettings_Kyougikai_Csv.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Csv.RootNodeName].Nodes[m_uslSettings_Kyougikai_Csv.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_RecordJudgment != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_RecordJudgment.RootNodeName].Nodes[m_uslSettings_Kyougikai_RecordJudgment.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_RecordJudgment.RootNodeName].Nodes[m_uslSettings_Kyougikai_RecordJudgment.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Kyougikai_Records != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Records.RootNodeName].Nodes[m_uslSettings_Kyougikai_Records.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_Records.RootNodeName].Nodes[m_uslSettings_Kyougikai_Records.SectionName].ForeColor = Color.Black;
            }
            // Last Kyougikai page; after this block every non-null page's section node is in the
            // default colours, provided no lookup threw earlier.
            if (m_uslSettings_Kyougikai_PBSBUse != null)
            {
                trvIniInf.Nodes[m_uslSettings_Kyougikai_PBSBUse.RootNodeName].Nodes[m_uslSettings_Kyougikai_PBSBUse.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Kyougikai_PBSBUse.RootNodeName].Nodes[m_uslSettings_Kyougikai_PBSBUse.SectionName].ForeColor = Color.Black;
            }
        }

        // 電光掲示板.iniの変更ツリーを戻す
        private void ClearErrorNode_Denko()
        {
            // Like the Kyougikai root, this root is keyed by the unmodified constant, so the tree
            // key must equal it including any extension.
            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_DENKO].BackColor = SystemColors.Window;
            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_DENKO].ForeColor = Color.Black;

            // Only two pages belong to this file; each is reset under its own RootNodeName, and a
            // null page is skipped.
            if (m_uslSettings_Denko_DenkoNo != null)
            {
                trvIniInf.Nodes[m_uslSettings_Denko_DenkoNo.RootNodeName].Nodes[m_uslSettings_Denko_DenkoNo.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Denko_DenkoNo.RootNodeName].Nodes[m_uslSettings_Denko_DenkoNo.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Denko_Layout != null)
            {
                trvIniInf.Nodes[m_uslSettings_Denko_Layout.RootNodeName].Nodes[m_uslSettings_Denko_Layout.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Denko_Layout.RootNodeName].Nodes[m_uslSettings_Denko_Layout.SectionName].ForeColor = Color.Black;
            }
        }

        // 印刷設定.iniの変更ツリーを戻す
        private void ClearErrorNode_Print()
        {
            // Keyed by the unmodified constant as well, unlike the extension-stripped keys of the
            // syvoria and SyvoriaLocal roots.
            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_PRINT].BackColor = SystemColors.Window;
            trvIniInf.Nodes[nnsConstFile.CS_INI_FILE_NAME_PRINT].ForeColor = Color.Black;

            // Same null-skip and name-lookup pattern as the other clear methods; a missing key
            // throws and leaves the printer page unreset.
            if (m_uslSettings_Print_Print != null)
            {
                trvIniInf.Nodes[m_uslSettings_Print_Print.RootNodeName].Nodes[m_uslSettings_Print_Print.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Print_Print.RootNodeName].Nodes[m_uslSettings_Print_Print.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_Print_Printer != null)
            {
                trvIniInf.Nodes[m_uslSettings_Print_Printer.RootNodeName].Nodes[m_uslSettings_Print_Printer.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_Print_Printer.RootNodeName].Nodes[m_uslSettings_Print_Printer.SectionName].ForeColor = Color.Black;
            }
        }

        // syvoriaLocal.iniの変更ツリーを戻す
        private void ClearErrorNode_SyvoriaLocal()
        {
            // Undoes the root colouring done by IsEmptyError_SyvoriaLocal, using the same
            // extension-stripped key.
            trvIniInf.Nodes[Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL)].BackColor = SystemColors.Window;
            trvIniInf.Nodes[Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL)].ForeColor = Color.Black;

            // This resets every existing page, including pages not in m_lstControls that
            // IsEmptyError_SyvoriaLocal would skip.
            if (m_uslSettings_SyvoriaLocal_Menu != null)
            {
                // Here the section node is found by name, while IsEmptyError_SyvoriaLocal painted
                // it through SectionNode, so RootNodeName and SectionName must name that same node
                // for the red colour to be removed.
                trvIniInf.Nodes[m_uslSettings_SyvoriaLocal_Menu.RootNodeName].Nodes[m_uslSettings_SyvoriaLocal_Menu.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_SyvoriaLocal_Menu.RootNodeName].Nodes[m_uslSettings_SyvoriaLocal_Menu.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_SyvoriaLocal_MenuPS != null)
            {
                trvIniInf.Nodes[m_uslSettings_SyvoriaLocal_MenuPS.RootNodeName].Nodes[m_uslSettings_SyvoriaLocal_MenuPS.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_SyvoriaLocal_MenuPS.RootNodeName].Nodes[m_uslSettings_SyvoriaLocal_MenuPS.SectionName].ForeColor = Color.Black;
            }
            if (m_uslSettings_SyvoriaLocal_DB != null)
            {
                trvIniInf.Nodes[m_uslSettings_SyvoriaLocal_DB.RootNodeName].Nodes[m_uslSettings_SyvoriaLocal_DB.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_SyvoriaLocal_DB.RootNodeName].Nodes[m_uslSettings_SyvoriaLocal_DB.SectionName].ForeColor = Color.Black;
            }
            // AUTH is reset last; once this runs, nodes painted by a previous
            // IsEmptyError_SyvoriaLocal call are back in the default colours.
            if (m_uslSettings_SyvoriaLocal_AUTH != null)
            {
                trvIniInf.Nodes[m_uslSettings_SyvoriaLocal_AUTH.RootNodeName].Nodes[m_uslSettings_SyvoriaLocal_AUTH.SectionName].BackColor = SystemColors.Window;
                trvIniInf.Nodes[m_uslSettings_SyvoriaLocal_AUTH.RootNodeName].Nodes[m_uslSettings_SyvoriaLocal_AUTH.SectionName].ForeColor = Color.Black;
            }
        }

        #endregion
    }
}
