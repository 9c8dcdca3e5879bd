/*
 * Loads the saved print settings into the print-settings screen and opens a folder picker for the
 * output folder. SetValue reads each key of the print section from the settings dictionary. For
 * each key with a non-empty value, it fills two parallel controls: the plain control and its _New
 * counterpart. Keys with an empty value leave both controls as they were. When the terminal is not
 * in local mode, SetValue also hides and relaxes the editable output-folder field.
 * SetDirectoryPath relies on GetIniFileSaveTagetControl to map the browse button to the text box
 * that receives the chosen path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 印刷設定[印刷][User Control]の共通コントロール
    /// </summary>
    public partial class uscPrint_Print : uscBase
    {
        #region 共通コントロールメソッド定義(uscBaseのオーバーライド)

        /// <summary>
        /// 設定データを格納する
        /// </summary>
        /// <param name="dcyParamTarget">設定データ</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base class handles its own settings first, so this override only adds the
            // print-section keys. The print section must exist in the dictionary, because the
            // indexer below throws KeyNotFoundException for a missing key.
            base.SetValue(dcyParamTarget);

            // 変換用文字列
            string strTarget = String.Empty;

            // 出力先フォルダ
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_OUTPUT_DIR).Value;
            // An empty value is skipped, so both boxes keep whatever text they already had.
            // Otherwise the same path goes into the plain box and the _New box, so both start out
            // equal.
            if (!String.IsNullOrEmpty(strTarget))
            {
                txtPrintOutputDir.SetValue(strTarget);                  //出力先フォルダ
                txtPrintOutputDir_New.SetValue(strTarget);              //出力先フォルダ
            }

            // 端末設定モードに合わせて画面設定を制御する
            if (this.IsLocalMode == false)
            {
                // Outside local mode the editable folder box and its browse button are hidden. The
                // path loaded above stays in both boxes; hiding does not clear it.
                this.txtPrintOutputDir_New.Visible = false;            //出力先フォルダ
                this.btnOutputDir.Visible = false;                     //出力先フォルダ･フォルダ選択ボタン

                // A hidden box cannot be filled in, so its empty-value error is switched off here.
                // Without this, an empty hidden field could still be flagged.
                this.txtPrintOutputDir_New.IsEmptyError = false;       //出力先フォルダ
                // In this mode the description label shows the management text in place of the
                // text it had before.
                this.lblDescription.Text = nnsConstFile.CS_DESCRIPTION_PRINT_MANAGE;
            }

            // From here on, each key follows the same pattern. Read the stored key, skip it if
            // empty, then select the matching item in the plain combo box and in its _New combo
            // box.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIKAKU).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                // The stored string is matched against the combo's item keys to get an index. A
                // negative result means no item matches, and the current selection is left
                // untouched instead of being cleared.
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShikakuKirokuPrintFlag, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShikakuKirokuPrintFlag.SelectedIndex = intTarget;
                }

                // The _New combo is searched on its own item list instead of reusing the first
                // index. So the two lists need not hold their items in the same order for the
                // right item to be chosen.
                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShikakuKirokuPrintFlag_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShikakuKirokuPrintFlag_New.SelectedIndex = intTarget;
                }
            }

            // The same stored value drives both affiliation print combos. If only one list
            // contains that key, only that one changes.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKU).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShozokuPrintKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShozokuPrintKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShozokuPrintKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShozokuPrintKB_New.SelectedIndex = intTarget;
                }
            }

            // The kana affiliation setting fills its plain and _New combos independently, using
            // the same skip-if-empty and skip-if-not-found rules.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKUKANA).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShozokuKanaPrintKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShozokuKanaPrintKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShozokuKanaPrintKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShozokuKanaPrintKB_New.SelectedIndex = intTarget;
                }
            }

            // The relay affiliation setting feeds the _Relay pair of combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAY).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShozokuPrintKB_Relay, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShozokuPrintKB_Relay.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShozokuPrintKB_Relay_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShozokuPrintKB_Relay_New.SelectedIndex = intTarget;
                }
            }

            // The relay kana affiliation setting feeds the _Relay kana pair of combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAYKANA).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShozokuKanaPrintKB_Relay, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShozokuKanaPrintKB_Relay.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShozokuKanaPrintKB_Relay_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShozokuKanaPrintKB_Relay_New.SelectedIndex = intTarget;
                }
            }

            // The grade setting selects the matching item in both grade combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_GAKUNEN).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbGakunen, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbGakunen.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbGakunen_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbGakunen_New.SelectedIndex = intTarget;
                }
            }

            // The track result setting selects the column count in the track combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_TRACK).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbRetsuSuuKB_Track, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbRetsuSuuKB_Track.SelectedIndex = intTarget;
                }
                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbRetsuSuuKB_Track, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbRetsuSuuKB_Track_New.SelectedIndex = intTarget;
                }
            }

            // The relay result setting selects the column count in the relay combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbRetsuSuuKB_TrackRelay, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbRetsuSuuKB_TrackRelay.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbRetsuSuuKB_TrackRelay_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbRetsuSuuKB_TrackRelay_New.SelectedIndex = intTarget;
                }
            }

            // This special relay key gets more handling than the others. Besides selecting items,
            // it records a default index and can lock the plain relay _New combo.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TOKUSHU).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbRetsuSuuKB_TrackRelayEx, strTarget);
                // Same match-then-select step as the other keys, written on one line.
                if (intTarget >= 0) this.cmbRetsuSuuKB_TrackRelayEx.SelectedIndex = intTarget;
                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbRetsuSuuKB_TrackRelayEx_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbRetsuSuuKB_TrackRelayEx_New.SelectedIndex = intTarget;
                    // Only for this combo is the matched index also stored as DefaultItemIndex,
                    // alongside the selection.
                    this.cmbRetsuSuuKB_TrackRelayEx_New.DefaultItemIndex = intTarget;
                }
                // If the _New special relay combo still has no selected item, the relay _New combo
                // is made read-only. This happens when the key matched nothing and nothing was
                // selected before. The check sits inside the non-empty branch, so an empty stored
                // value never changes ReadOnly.
                if (this.cmbRetsuSuuKB_TrackRelayEx_New.SelectedItem == null)
                {
                    this.cmbRetsuSuuKB_TrackRelay_New.ReadOnly = true;
                }
            }

            // The relay team location setting selects the matching item in both location combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RELAY_TEAM_SHOZOKUCHI).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShozokuchiPrintKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShozokuchiPrintKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShozokuchiPrintKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShozokuchiPrintKB_New.SelectedIndex = intTarget;
                }
            }

            // The lap print flag is restored into both lap combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_LAP).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbLapPrintFlag, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbLapPrintFlag.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbLapPrintFlag_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbLapPrintFlag_New.SelectedIndex = intTarget;
                }
            }

            // The athlete-name kana flag is restored into both of its combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KYOGISHAMEIKANA_FIELD).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbKyougishameiKanaPrintFlag, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbKyougishameiKanaPrintFlag.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbKyougishameiKanaPrintFlag_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbKyougishameiKanaPrintFlag_New.SelectedIndex = intTarget;
                }
            }

            // The meet name flag is restored into both of its combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_NAME).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTaikaimeiPrintFlag, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTaikaimeiPrintFlag.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTaikaimeiPrintFlag_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTaikaimeiPrintFlag_New.SelectedIndex = intTarget;
                }
            }

            // The round information key drives the event-schedule flag combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_ROUND_INF).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbKyougiNitteiPrintFlag, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbKyougiNitteiPrintFlag.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbKyougiNitteiPrintFlag_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbKyougiNitteiPrintFlag_New.SelectedIndex = intTarget;
                }
            }

            // The print time flag is restored into both of its combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_PRINT_TIME).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPrintTimePrintFlag, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbPrintTimePrintFlag.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPrintTimePrintFlag_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbPrintTimePrintFlag_New.SelectedIndex = intTarget;
                }
            }

            // The chief-judge flag is restored into both of its combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIPANCHOU).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShinpanChouPrintFlag, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShinpanChouPrintFlag.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShinpanChouPrintFlag_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShinpanChouPrintFlag_New.SelectedIndex = intTarget;
                }
            }

            // Six Top8 layout keys follow: distance and throw, each for the programme, result and
            // record layouts. Each one fills a matching _Dist_ or _Throw_ pair of combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_DISTANCE).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Dist_Pro_LayoutKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Dist_Pro_LayoutKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Dist_Pro_LayoutKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Dist_Pro_LayoutKB_New.SelectedIndex = intTarget;
                }
            }

            // Throw programme layout, same as the distance programme layout above.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_THROW).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Throw_Pro_LayoutKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Throw_Pro_LayoutKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Throw_Pro_LayoutKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Throw_Pro_LayoutKB_New.SelectedIndex = intTarget;
                }
            }

            // Distance result layout.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_DISTANCE).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Dist_Res_LayoutKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Dist_Res_LayoutKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Dist_Res_LayoutKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Dist_Res_LayoutKB_New.SelectedIndex = intTarget;
                }
            }

            // Throw result layout.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_THROW).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Throw_Res_LayoutKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Throw_Res_LayoutKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Throw_Res_LayoutKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Throw_Res_LayoutKB_New.SelectedIndex = intTarget;
                }
            }

            // Distance record layout.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_DISTANCE).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Dist_Kir_LayoutKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Dist_Kir_LayoutKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Dist_Kir_LayoutKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Dist_Kir_LayoutKB_New.SelectedIndex = intTarget;
                }
            }

            // Throw record layout, the last of the six Top8 layout keys.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_THROW).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Throw_Kir_LayoutKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Throw_Kir_LayoutKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbTop8_6_Throw_Kir_LayoutKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbTop8_6_Throw_Kir_LayoutKB_New.SelectedIndex = intTarget;
                }
            }

            // The two final-round-3 layout keys fill the ShigiSuu_Fin3 distance pair and throw
            // pair.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_DISTANCE).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShigiSuu_Fin3_Dist_LayoutKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShigiSuu_Fin3_Dist_LayoutKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShigiSuu_Fin3_Dist_LayoutKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.SelectedIndex = intTarget;
                }
            }

            // Throw counterpart of the final-round-3 layout key above.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_THROW).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShigiSuu_Fin3_Throw_LayoutKB, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShigiSuu_Fin3_Throw_LayoutKB.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShigiSuu_Fin3_Throw_LayoutKB_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.SelectedIndex = intTarget;
                }
            }

            // The air pressure flag is restored into both of its combos.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KIATSU).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbKiatsuPrintFlag, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbKiatsuPrintFlag.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbKiatsuPrintFlag_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbKiatsuPrintFlag_New.SelectedIndex = intTarget;
                }
            }

            // 出力位置調整用パラメーター
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_X).Value;
            // The four meet-detail position values X, Y, width and height go into text boxes as
            // raw strings. No numeric check is made here; the boxes receive exactly what was
            // stored.
            if (!String.IsNullOrEmpty(strTarget))
            {
                txtTaikaiShousai_S_X.SetValue(strTarget);
                txtTaikaiShousai_S_X_New.SetValue(strTarget);
            }


            // Y position. Like X, it is copied unchanged into the plain box and the _New box.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_Y).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                txtTaikaiShousai_S_Y.SetValue(strTarget);
                txtTaikaiShousai_S_Y_New.SetValue(strTarget);
            }


            // Width value, copied into both width boxes.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_W).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                txtTaikaiShousai_Width.SetValue(strTarget);
                txtTaikaiShousai_Width_New.SetValue(strTarget);
            }


            // Height value, copied into both height boxes; the boxes keep their existing spelling
            // of the name.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_H).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                txtTaikaiShousai_Hight.SetValue(strTarget);
                txtTaikaiShousai_Hight_New.SetValue(strTarget);
            }

            // The event-column setting for the final list is the last key loaded. It fills the
            // _Final combo pair.
            strTarget = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KESSHOU_ICHIRAN_SHUMOKU_COL).Value;
            if (!String.IsNullOrEmpty(strTarget))
            {
                Int32 intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShumokuPrintKB_Final, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShumokuPrintKB_Final.SelectedIndex = intTarget;
                }

                intTarget = nnsCommonFunc.GetSelectedIndexByKey(this.cmbShumokuPrintKB_Final_New, strTarget);
                if (intTarget >= 0)
                {
                    this.cmbShumokuPrintKB_Final_New.SelectedIndex = intTarget;
                }
            }
        }

        #endregion

        #region 各コントロールメソッド

        /// <summary>
        /// フォルダ選択ダイアログを開く
        /// </summary>
        /// <param name="btnParamTarget">見つけボタン(出力先フォルダ用)</param>
        private void SetDirectoryPath(Button btnParamTarget)
        {
            // Precondition: pass btnOutputDir. It is the only button the lookup maps to a text
            // box; any other button gets null back.
            cclTextBox cclTarget = this.GetIniFileSaveTagetControl(btnParamTarget);

            //フォルダ選択ダイアログに表示する説明テキスト
            this.fbdSelectDir.Description = "出力先フォルダ選択";

            // Only OK applies the chosen folder. Cancelling or closing the dialog leaves the text
            // box and its focus as they were.
            if (this.fbdSelectDir.ShowDialog().Equals(DialogResult.OK))
            {
                //指定したフォルダ名を編集欄に表示する
                cclTarget.SetValue(this.fbdSelectDir.SelectedPath);
                // The path is set from code rather than typed, so the box's leave handling is run
                // explicitly here. It then processes the new value the same way it would after a
                // user edit.
                cclTarget.ExecuteLeaveEvent();

                // Focus moves to the box with no selection and the caret placed after the last
                // character. For example, a 12-character path puts the caret at position 12, so
                // the end of a long path is visible.
                cclTarget.Select();
                cclTarget.SelectionLength = 0;
                // SelectionLength is set to zero first, so moving SelectionStart only moves the
                // caret and does not leave any text highlighted.
                cclTarget.SelectionStart = cclTarget.Value.Length;
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// iniファイル出力の対象となる「見つける」ボタンからそれに紐付く「文字列が入った編集欄」を返す
        /// </summary>
        /// <param name="btnParamTarget">見つける」ボタン</param>
        /// <returns>対象の編集欄</returns>
        private cclTextBox GetIniFileSaveTagetControl(Button btnParamTarget)
        {
            // The result starts as null and stays null for any button other than the output-folder
            // browse button.
            cclTextBox cclRet = null;

            // Buttons are matched by identity against the form's own field, not by name or tag.
            if (btnParamTarget.Equals(this.btnOutputDir))
            {
                cclRet = this.txtPrintOutputDir_New;
            }
            // The single mapping yields the _New folder box, the one that is hidden together with
            // the button outside local mode.
            return cclRet;
        }

        #endregion
    }
}
