/*
 * Resets every input on this print-settings control to its starting state by walking the control
 * tree recursively. Text and masked text boxes are emptied and set back to Default status. Combo
 * boxes are cleared, refilled with a fixed list of key/value pairs from nnsConstFile chosen by
 * which field the combo is, then set back to Default with no selection. Panels and group boxes are
 * not reset themselves; they are only descended into. Most branches match a field together with
 * its _New twin, so both copies of a setting always get the same choices.
 */
namespace ZaldaNor.UserContorls
{
    using System.Windows.Forms;
    using ZaldaNor.CutomControl;

    /// <summary>
    /// The usc print_ print
    /// </summary>
    public partial class uscPrint_Print : uscBase
    {
        #region Implement
        /// <summary>
        /// Inidatas to control
        /// </summary>
        /// <param name="ctrlSource">The control source</param>
        internal override void IniDataToControl(ControlCollection ctrlSource)
        {
            // Only the direct children of ctrlSource are visited here; controls of any type not
            // tested below, such as labels or buttons, pass through every branch and are left as
            // they are.
            foreach (Control ctrl in ctrlSource)
            {
                // Only Panel and GroupBox are descended into, so inputs inside containers of any
                // other type are not reached by this reset. Recursion depth follows the nesting of
                // panels and group boxes.
                if (ctrl is Panel || ctrl is GroupBox)
                    IniDataToControl(ctrl.Controls);
                else if (ctrl is cclTextBox)
                {
                    ((cclTextBox)ctrl).SetValueEmpty();
                    ((cclTextBox)ctrl).Status = cclTextBox.ControlStaus.Default;
                }
                else if (ctrl is cclMaskedTextBox)
                {
                    ((cclMaskedTextBox)ctrl).SetValueEmpty();
                    ((cclMaskedTextBox)ctrl).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else if (ctrl is cclComboBox)
                {
                    // The combo is cast once here and reused for every list operation below.
                    var combo = (cclComboBox)ctrl;
                    // Clearing first makes the method repeatable: each call rebuilds the list from
                    // scratch, so a second reset does not append a second copy of the same items.
                    combo.Items.Clear();
                    // Four item objects are created for every combo, but each branch adds only the
                    // ones it fills. The names are just slot names reused for every list, whatever
                    // the choices mean. Items that are not added are discarded.
                    var itemEmpty = new cclComboBox.ComboBoxCustomItem();
                    var itemMale = new cclComboBox.ComboBoxCustomItem();
                    var itemFemale = new cclComboBox.ComboBoxCustomItem();
                    var itemOther = new cclComboBox.ComboBoxCustomItem();

                    // The combo is matched against specific fields of this class. The first branch
                    // that matches decides the list, so a combo that appeared in two conditions
                    // would only ever get the earlier list.
                    if (ctrl.Equals(cmbShozokuPrintKB) || ctrl.Equals(cmbShozokuPrintKB_New))
                    {
                        // Every item in every list gets ID 1, so the ID does not tell items apart;
                        // Key and Value do. Add order decides list position: this branch yields
                        // SHOZOKU_1 at index 0, SHOZOKU_2 at 1 and SHOZOKU_3 at 2.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_SHOZOKU_1;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_SHOZOKU_1;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_SHOZOKU_2;
                        itemMale.Value = nnsConstFile.CS_VALUE_SHOZOKU_2;
                        itemFemale.ID = 1;
                        itemFemale.Key = nnsConstFile.CS_KEY_SHOZOKU_3;
                        itemFemale.Value = nnsConstFile.CS_VALUE_SHOZOKU_3;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                        combo.Items.Add(itemFemale);
                    }
                    else if (ctrl.Equals(cmbShozokuKanaPrintKB) || ctrl.Equals(cmbShozokuKanaPrintKB_New))
                    {
                        // This list has only two entries, KANA_1 at index 0 and KANA_3 at index 1.
                        // No KANA_2 item is built, and itemMale stays unused, so list positions do
                        // not line up with the constant suffixes here.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_SHOZOKU_KANA_1;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_SHOZOKU_KANA_1;
                        itemFemale.ID = 1;
                        itemFemale.Key = nnsConstFile.CS_KEY_SHOZOKU_KANA_3;
                        itemFemale.Value = nnsConstFile.CS_VALUE_SHOZOKU_KANA_3;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemFemale);
                    }
                    else if (ctrl.Equals(cmbShozokuPrintKB_Relay) || ctrl.Equals(cmbShozokuPrintKB_Relay_New))
                    {
                        // The relay combos get their own three-entry list, using the SHOZOKURELAY
                        // constants rather than the plain SHOZOKU ones.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_SHOZOKU_SHOZOKURELAY_1;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_SHOZOKU_SHOZOKURELAY_1;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_SHOZOKU_SHOZOKURELAY_2;
                        itemMale.Value = nnsConstFile.CS_VALUE_SHOZOKU_SHOZOKURELAY_2;
                        itemFemale.ID = 1;
                        itemFemale.Key = nnsConstFile.CS_KEY_SHOZOKU_SHOZOKURELAY_3;
                        itemFemale.Value = nnsConstFile.CS_VALUE_SHOZOKU_SHOZOKURELAY_3;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                        combo.Items.Add(itemFemale);
                    }
                    else if (ctrl.Equals(cmbShozokuKanaPrintKB_Relay) || ctrl.Equals(cmbShozokuKanaPrintKB_Relay_New))
                    {
                        // This branch uses exactly the same two KANA constants as the non-relay
                        // kana branch, so the relay kana combos show an identical two-entry list.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_SHOZOKU_KANA_1;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_SHOZOKU_KANA_1;
                        itemFemale.ID = 1;
                        itemFemale.Key = nnsConstFile.CS_KEY_SHOZOKU_KANA_3;
                        itemFemale.Value = nnsConstFile.CS_VALUE_SHOZOKU_KANA_3;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemFemale);
                    }
                    else if (ctrl.Equals(cmbGakunen) || ctrl.Equals(cmbGakunen_New))
                    {
                        // The grade list has four entries in suffix order: GAKUNEN_0 at index 0 up
                        // to GAKUNEN_3 at index 3, so here the index equals the suffix.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_GAKUNEN_0;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_GAKUNEN_0;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_GAKUNEN_1;
                        itemMale.Value = nnsConstFile.CS_VALUE_GAKUNEN_1;
                        itemFemale.ID = 1;
                        itemFemale.Key = nnsConstFile.CS_KEY_GAKUNEN_2;
                        itemFemale.Value = nnsConstFile.CS_VALUE_GAKUNEN_2;
                        itemOther.ID = 1;
                        itemOther.Key = nnsConstFile.CS_KEY_GAKUNEN_3;
                        itemOther.Value = nnsConstFile.CS_VALUE_GAKUNEN_3;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                        combo.Items.Add(itemFemale);
                        combo.Items.Add(itemOther);
                    }
                    else if (ctrl.Equals(cmbRetsuSuuKB_Track) || ctrl.Equals(cmbRetsuSuuKB_Track_New))
                    {
                        // Four track entries, suffixes 1 to 4, at indexes 0 to 3, so each index is
                        // one less than its suffix.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_RESULT_TRACK_1;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_1;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_RESULT_TRACK_2;
                        itemMale.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_2;
                        itemFemale.ID = 1;
                        itemFemale.Key = nnsConstFile.CS_KEY_RESULT_TRACK_3;
                        itemFemale.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_3;
                        itemOther.ID = 1;
                        itemOther.Key = nnsConstFile.CS_KEY_RESULT_TRACK_4;
                        itemOther.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_4;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                        combo.Items.Add(itemFemale);
                        combo.Items.Add(itemOther);
                    }
                    else if (ctrl.Equals(cmbRetsuSuuKB_TrackRelay) || ctrl.Equals(cmbRetsuSuuKB_TrackRelay_New))
                    {
                        // The relay variant has the same four-entry shape as the track list above
                        // but draws its keys and values from the TRACK_RELAY constants.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_RESULT_TRACK_RELAY_1;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_RELAY_1;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_RESULT_TRACK_RELAY_2;
                        itemMale.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_RELAY_2;
                        itemFemale.ID = 1;
                        itemFemale.Key = nnsConstFile.CS_KEY_RESULT_TRACK_RELAY_3;
                        itemFemale.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_RELAY_3;
                        itemOther.ID = 1;
                        itemOther.Key = nnsConstFile.CS_KEY_RESULT_TRACK_RELAY_4;
                        itemOther.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_RELAY_4;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                        combo.Items.Add(itemFemale);
                        combo.Items.Add(itemOther);
                    }
                    else if (ctrl.Equals(cmbRetsuSuuKB_TrackRelayEx) || ctrl.Equals(cmbRetsuSuuKB_TrackRelayEx_New))
                    {
                        // A two-entry list whose suffixes 0 and 1 match indexes 0 and 1.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_RESULT_TRACK_RELAY_TOSHUKU_0;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_RELAY_TOSHUKU_0;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_RESULT_TRACK_RELAY_TOSHUKU_1;
                        itemMale.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_RELAY_TOSHUKU_1;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                    }
                    else if (ctrl.Equals(cmbLapPrintFlag) || ctrl.Equals(cmbLapPrintFlag_New))
                    {
                        // A two-entry list, suffix 0 at index 0 and suffix 1 at index 1, shared by
                        // the plain and _New fields.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_RESULT_TRACK_RAP_0;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_RAP_0;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_RESULT_TRACK_RAP_1;
                        itemMale.Value = nnsConstFile.CS_VALUE_RESULT_TRACK_RAP_1;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                    }
                    else if (ctrl.Equals(cmbTop8_6_Dist_Pro_LayoutKB) ||
                        ctrl.Equals(cmbTop8_6_Dist_Pro_LayoutKB_New) ||
                        ctrl.Equals(cmbTop8_6_Throw_Pro_LayoutKB) ||
                        ctrl.Equals(cmbTop8_6_Throw_Pro_LayoutKB_New))
                    {
                        // Four combos share this list: the distance and throw variants, each with
                        // its _New twin. Three entries, suffixes 0 to 2 at matching indexes.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_PROGRAM_FIELD_0;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_PROGRAM_FIELD_0;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_PROGRAM_FIELD_1;
                        itemMale.Value = nnsConstFile.CS_VALUE_PROGRAM_FIELD_1;
                        itemFemale.ID = 1;
                        itemFemale.Key = nnsConstFile.CS_KEY_PROGRAM_FIELD_2;
                        itemFemale.Value = nnsConstFile.CS_VALUE_PROGRAM_FIELD_2;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                        combo.Items.Add(itemFemale);
                    }
                    else if (ctrl.Equals(cmbTop8_6_Dist_Res_LayoutKB) ||
                        ctrl.Equals(cmbTop8_6_Dist_Res_LayoutKB_New) ||
                        ctrl.Equals(cmbTop8_6_Throw_Res_LayoutKB) ||
                        ctrl.Equals(cmbTop8_6_Throw_Res_LayoutKB_New))
                    {
                        // Four combos share this four-entry list, with suffixes 0 to 3 at matching
                        // indexes.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_RESULT_FIELD_0;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_RESULT_FIELD_0;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_RESULT_FIELD_1;
                        itemMale.Value = nnsConstFile.CS_VALUE_RESULT_FIELD_1;
                        itemFemale.ID = 1;
                        itemFemale.Key = nnsConstFile.CS_KEY_RESULT_FIELD_2;
                        itemFemale.Value = nnsConstFile.CS_VALUE_RESULT_FIELD_2;
                        itemOther.ID = 1;
                        itemOther.Key = nnsConstFile.CS_KEY_RESULT_FIELD_3;
                        itemOther.Value = nnsConstFile.CS_VALUE_RESULT_FIELD_3;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                        combo.Items.Add(itemFemale);
                        combo.Items.Add(itemOther);
                    }
                    else if (ctrl.Equals(cmbTop8_6_Dist_Kir_LayoutKB) ||
                        ctrl.Equals(cmbTop8_6_Dist_Kir_LayoutKB_New) ||
                        ctrl.Equals(cmbTop8_6_Throw_Kir_LayoutKB) ||
                        ctrl.Equals(cmbTop8_6_Throw_Kir_LayoutKB_New))
                    {
                        // Unlike its neighbours, this list has no suffix 0 entry and itemEmpty is
                        // never added. It holds only KIROKU_FIELD_1 at index 0 and KIROKU_FIELD_2
                        // at index 1, so index and suffix differ by one.
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_KIROKU_FIELD_1;
                        itemMale.Value = nnsConstFile.CS_VALUE_KIROKU_FIELD_1;
                        itemFemale.ID = 1;
                        itemFemale.Key = nnsConstFile.CS_KEY_KIROKU_FIELD_2;
                        itemFemale.Value = nnsConstFile.CS_VALUE_KIROKU_FIELD_2;
                        combo.Items.Add(itemMale);
                        combo.Items.Add(itemFemale);
                    }
                    else if (ctrl.Equals(cmbShigiSuu_Fin3_Dist_LayoutKB) ||
                        ctrl.Equals(cmbShigiSuu_Fin3_Dist_LayoutKB_New) ||
                        ctrl.Equals(cmbShigiSuu_Fin3_Throw_LayoutKB) ||
                        ctrl.Equals(cmbShigiSuu_Fin3_Throw_LayoutKB_New))
                    {
                        // Two entries, FINAL_FIELD_0 and FINAL_FIELD_1, shared by the distance and
                        // throw combos and their _New twins.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_FINAL_FIELD_0;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_FINAL_FIELD_0;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_FINAL_FIELD_1;
                        itemMale.Value = nnsConstFile.CS_VALUE_FINAL_FIELD_1;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                    }
                    else if (ctrl.Equals(cmbKiatsuPrintFlag) || ctrl.Equals(cmbKiatsuPrintFlag_New))
                    {
                        // A two-entry list with suffixes 0 and 1 at matching indexes, shared by
                        // the plain and _New fields.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_CONDITION_0;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_CONDITION_0;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_CONDITION_1;
                        itemMale.Value = nnsConstFile.CS_VALUE_CONDITION_1;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                    }
                    else if (ctrl.Equals(cmbShumokuPrintKB_Final) || ctrl.Equals(cmbShumokuPrintKB_Final_New))
                    {
                        // A two-entry list with suffixes 0 and 1, shared by the plain and _New
                        // fields.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_FINAL_SHUMOKU_COLUMN_0;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_FINAL_SHUMOKU_COLUMN_0;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_FINAL_SHUMOKU_COLUMN_1;
                        itemMale.Value = nnsConstFile.CS_VALUE_FINAL_SHUMOKU_COLUMN_1;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                    }
                    else
                    {
                        // Fallback for every cclComboBox matched by none of the branches above: it
                        // gets the two-entry INJI_SHINAI / INJI_SURU list. A newly added combo
                        // that needs different choices must get its own branch before this else.
                        // Without one, it silently receives this list.
                        itemEmpty.ID = 1;
                        itemEmpty.Key = nnsConstFile.CS_KEY_INJI_SHINAI;
                        itemEmpty.Value = nnsConstFile.CS_VALUE_INJI_SHINAI;
                        itemMale.ID = 1;
                        itemMale.Key = nnsConstFile.CS_KEY_INJI_SURU;
                        itemMale.Value = nnsConstFile.CS_VALUE_INJI_SURU;
                        combo.Items.Add(itemEmpty);
                        combo.Items.Add(itemMale);
                    }

                    // These three calls run for every combo, whichever branch filled it, and only
                    // after its items are in place. Status goes back to Default, and
                    // ClearSelectedItem runs last so the reset combo ends with no item selected.
                    combo.Status = cclComboBox.ControlStaus.Default;
                    combo.OffSetListItemWidth();
                    combo.ClearSelectedItem();
                }
            }
        }
        #endregion Implement
    }
}
