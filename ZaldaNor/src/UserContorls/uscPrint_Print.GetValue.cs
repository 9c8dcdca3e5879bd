using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    public partial class uscPrint_Print : uscBase
    {
        /// <summary>
        /// Copies the current control values into the print section of the settings map that the
        /// caller passes in. It changes the Value of the entries returned by GetValue and never
        /// replaces the dictionary itself, so the caller's map holds the edits once this returns.
        /// Every write goes to the section keyed by CS_INI_SECTION_NAME_PRINT_PRINT. If that
        /// section is absent, the Dictionary indexer throws KeyNotFoundException at the first
        /// write, and nothing is copied.
        /// </summary>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The output directory text is copied without any check, so whatever the box holds at
            // this moment, even an unedited value, overwrites the stored entry.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_OUTPUT_DIR).Value = this.txtPrintOutputDir_New.Value;
            // Each combo box is guarded by a null check on SelectedItem. When nothing is selected,
            // the write for that key is skipped, and the entry keeps whatever value it had before
            // this call instead of being cleared.
            if (this.cmbShikakuKirokuPrintFlag_New.SelectedItem != null)
            {
                // The selected item is cast to ComboBoxCustomItem, so a combo box filled with any
                // other item type throws InvalidCastException here. Its Key goes through
                // nnsCommonFunc.ConvertToInt32 and back to a string with Convert.ToString. For
                // example, if that conversion yields 1, the entry stores "1", so the stored text
                // is whatever integer the key maps to, not the key as written.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIKAKU).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbShikakuKirokuPrintFlag_New.SelectedItem).Key));
            }
            // Same pattern as above: one combo box feeds one key in the print section, and each
            // block is independent of the others. A missing selection here does not stop the later
            // blocks from writing.
            if (this.cmbShozokuPrintKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKU).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbShozokuPrintKB_New.SelectedItem).Key));
            }
            // The plain and relay variants of these combo boxes are written to separate keys.
            // Changing one pair leaves the other pair's stored values untouched.
            if (this.cmbShozokuKanaPrintKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKUKANA).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbShozokuKanaPrintKB_New.SelectedItem).Key));
            }
            // The relay combo box is read on its own, even though it sits beside the non-relay one
            // in this method. Both are stored side by side.
            if (this.cmbShozokuPrintKB_Relay_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAY).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbShozokuPrintKB_Relay_New.SelectedItem).Key));
            }
            if (this.cmbShozokuKanaPrintKB_Relay_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAYKANA).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbShozokuKanaPrintKB_Relay_New.SelectedItem).Key));
            }
            // All combo-based entries are stored as converted integers in string form. Any code
            // that reads these keys back sees numbers, not display text.
            if (this.cmbGakunen_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_GAKUNEN).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbGakunen_New.SelectedItem).Key));
            }
            // These three column-count combo boxes each map to their own result key: track, relay,
            // and the relay special variant. The order of the writes does not matter, because each
            // key is assigned once.
            if (this.cmbRetsuSuuKB_Track_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_TRACK).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbRetsuSuuKB_Track_New.SelectedItem).Key));
            }
            if (this.cmbRetsuSuuKB_TrackRelay_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbRetsuSuuKB_TrackRelay_New.SelectedItem).Key));
            }
            if (this.cmbRetsuSuuKB_TrackRelayEx_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TOKUSHU).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbRetsuSuuKB_TrackRelayEx_New.SelectedItem).Key));
            }
            // The remaining flag-style combo boxes follow the same null-guarded, cast-and-convert
            // step. Adding a new one means a new guarded block with its own key constant, because
            // there is no shared loop.
            if (this.cmbShozokuchiPrintKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RELAY_TEAM_SHOZOKUCHI).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbShozokuchiPrintKB_New.SelectedItem).Key));
            }
            if (this.cmbLapPrintFlag_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_LAP).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbLapPrintFlag_New.SelectedItem).Key));
            }
            if (this.cmbKyougishameiKanaPrintFlag_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KYOGISHAMEIKANA_FIELD).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbKyougishameiKanaPrintFlag_New.SelectedItem).Key));
            }
            if (this.cmbTaikaimeiPrintFlag_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_NAME).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTaikaimeiPrintFlag_New.SelectedItem).Key));
            }
            if (this.cmbKyougiNitteiPrintFlag_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_ROUND_INF).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbKyougiNitteiPrintFlag_New.SelectedItem).Key));
            }
            if (this.cmbPrintTimePrintFlag_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_PRINT_TIME).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbPrintTimePrintFlag_New.SelectedItem).Key));
            }
            if (this.cmbShinpanChouPrintFlag_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIPANCHOU).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbShinpanChouPrintFlag_New.SelectedItem).Key));
            }
            // The six layout combo boxes cover two variants (Dist and Throw) for each of three
            // groups (Pro, Res and Kir). Each pair writes to a matching pair of keys, so keeping
            // the names aligned avoids crossing one value into another key.
            if (this.cmbTop8_6_Dist_Pro_LayoutKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_DISTANCE).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTop8_6_Dist_Pro_LayoutKB_New.SelectedItem).Key));
            }
            if (this.cmbTop8_6_Throw_Pro_LayoutKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_THROW).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTop8_6_Throw_Pro_LayoutKB_New.SelectedItem).Key));
            }
            if (this.cmbTop8_6_Dist_Res_LayoutKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_DISTANCE).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTop8_6_Dist_Res_LayoutKB_New.SelectedItem).Key));
            }
            if (this.cmbTop8_6_Throw_Res_LayoutKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_THROW).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTop8_6_Throw_Res_LayoutKB_New.SelectedItem).Key));
            }
            if (this.cmbTop8_6_Dist_Kir_LayoutKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_DISTANCE).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTop8_6_Dist_Kir_LayoutKB_New.SelectedItem).Key));
            }
            if (this.cmbTop8_6_Throw_Kir_LayoutKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_THROW).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbTop8_6_Throw_Kir_LayoutKB_New.SelectedItem).Key));
            }
            // Two more layout selections, for the Dist and Throw variants, are stored under their
            // own keys in the same section.
            if (this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_DISTANCE).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbShigiSuu_Fin3_Dist_LayoutKB_New.SelectedItem).Key));
            }
            if (this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_THROW).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbShigiSuu_Fin3_Throw_LayoutKB_New.SelectedItem).Key));
            }
            // This is the last flag-style combo box before the four position and size text values.
            if (this.cmbKiatsuPrintFlag_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KIATSU).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbKiatsuPrintFlag_New.SelectedItem).Key));
            }
            // The four text values, X, Y, width and height, are written with no selection guard,
            // the same as the output directory. They are stored exactly as entered, with no
            // numeric conversion.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_X).Value = this.txtTaikaiShousai_S_X_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_Y).Value = this.txtTaikaiShousai_S_Y_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_W).Value = this.txtTaikaiShousai_Width_New.Value;
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_H).Value = this.txtTaikaiShousai_Hight_New.Value;
            // This combo box is handled after the text values, but it uses the same null-guarded
            // integer conversion as the other combo boxes.
            if (this.cmbShumokuPrintKB_Final_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KESSHOU_ICHIRAN_SHUMOKU_COL).Value = Convert.ToString(nnsCommonFunc.ConvertToInt32(((cclComboBox.ComboBoxCustomItem)this.cmbShumokuPrintKB_Final_New.SelectedItem).Key));
            }
            // SetInitialisedFont is called with this control's Controls collection once every
            // value has been copied. It does not write to the settings map.
            this.SetInitialisedFont(Controls);
        }
    }
}
