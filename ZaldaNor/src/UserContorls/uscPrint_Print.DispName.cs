/*
 * Turns one print setting, given as its key name and stored value, into the text shown for that
 * setting. The single static method walks an if/else-if chain over the key constants in
 * nnsConstFile. Inside the matching key branch it compares the value against that setting's known
 * codes and builds "code：label" from the matching pair of constants. The output directory and the
 * four position and size settings pass their value through unchanged. A key with no branch, or a
 * value that matches none of the codes tested under its key, yields string.Empty. The method reads
 * no instance state, so callers need no instance of the control.
 */
using System;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    public partial class uscPrint_Print : UserContorls.uscBase
    {
        /// <summary>
        /// Both arguments are compared with string.Equals, which is ordinal and case-sensitive, so
        /// a value that differs only in case or whitespace from a code does not match. strParamKey
        /// must not be null, because the first comparison calls Equals on it and would throw
        /// NullReferenceException.
        /// </summary>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // This default is what comes back when no key branch matches, or when a key matches
            // but none of its value tests do. Callers can therefore get an empty string for an
            // unrecognised setting, while a pass-through branch returns strParamValue as given,
            // including null.
            string strRetDispName = string.Empty;


            // Keys are tested top to bottom and the first equal constant wins. If two key
            // constants ever held the same text, only the earlier branch would run. strParamValue
            // is not touched until a branch is chosen, so a null value fails only in branches that
            // call Equals on it.
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_OUTPUT_DIR))
            {
                // The directory text is returned as stored, with no code lookup and no check that
                // the path exists.
                strRetDispName = strParamValue;
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIKAKU))
            {
                // A null strParamValue throws here, as in every branch that compares the value.
                // Only two codes are recognised for this setting.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_INJI_SURU))
                {
                    // Every formatted result joins the code and its label with a full-width colon
                    // (U+FF1A). For example, a value equal to CS_KEY_INJI_SURU yields that
                    // constant's text, then "：", then the text of CS_VALUE_INJI_SURU.
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SURU, nnsConstFile.CS_VALUE_INJI_SURU);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_INJI_SHINAI))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SHINAI, nnsConstFile.CS_VALUE_INJI_SHINAI);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKU))
            {
                // Three membership codes, _1 to _3, are matched. Any other value leaves the result
                // empty.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_SHOZOKU_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_SHOZOKU_1, nnsConstFile.CS_VALUE_SHOZOKU_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_SHOZOKU_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_SHOZOKU_2, nnsConstFile.CS_VALUE_SHOZOKU_2);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_SHOZOKU_3))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_SHOZOKU_3, nnsConstFile.CS_VALUE_SHOZOKU_3);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKUKANA))
            {
                // Only the _1 and _3 kana codes are tested. A value equal to neither returns
                // string.Empty even if it is a valid stored setting elsewhere.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_SHOZOKU_KANA_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_SHOZOKU_KANA_1, nnsConstFile.CS_VALUE_SHOZOKU_KANA_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_SHOZOKU_KANA_3))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_SHOZOKU_KANA_3, nnsConstFile.CS_VALUE_SHOZOKU_KANA_3);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAY))
            {
                // The relay membership setting has its own constant set, SHOZOKURELAY_1 to _3,
                // separate from the plain membership codes above.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_SHOZOKU_SHOZOKURELAY_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_SHOZOKU_SHOZOKURELAY_1, nnsConstFile.CS_VALUE_SHOZOKU_SHOZOKURELAY_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_SHOZOKU_SHOZOKURELAY_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_SHOZOKU_SHOZOKURELAY_2, nnsConstFile.CS_VALUE_SHOZOKU_SHOZOKURELAY_2);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_SHOZOKU_SHOZOKURELAY_3))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_SHOZOKU_SHOZOKURELAY_3, nnsConstFile.CS_VALUE_SHOZOKU_SHOZOKURELAY_3);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAYKANA))
            {
                // This relay kana setting reuses the SHOZOKU_KANA_1 and _3 constants of the kana
                // branch above. Equal codes therefore show identical text in both settings, and
                // changing those constants changes both.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_SHOZOKU_KANA_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_SHOZOKU_KANA_1, nnsConstFile.CS_VALUE_SHOZOKU_KANA_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_SHOZOKU_KANA_3))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_SHOZOKU_KANA_3, nnsConstFile.CS_VALUE_SHOZOKU_KANA_3);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_GAKUNEN))
            {
                // Four grade codes, _0 to _3, are recognised. The _0 code is tested first, so an
                // input equal to it never reaches the later tests.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_GAKUNEN_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_GAKUNEN_0, nnsConstFile.CS_VALUE_GAKUNEN_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_GAKUNEN_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_GAKUNEN_1, nnsConstFile.CS_VALUE_GAKUNEN_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_GAKUNEN_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_GAKUNEN_2, nnsConstFile.CS_VALUE_GAKUNEN_2);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_GAKUNEN_3))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_GAKUNEN_3, nnsConstFile.CS_VALUE_GAKUNEN_3);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_TRACK))
            {
                // Four track result codes are matched, _1 to _4. There is no _0 case, so such a
                // value returns empty.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_1, nnsConstFile.CS_VALUE_RESULT_TRACK_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_2, nnsConstFile.CS_VALUE_RESULT_TRACK_2);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_3))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_3, nnsConstFile.CS_VALUE_RESULT_TRACK_3);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_4))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_4, nnsConstFile.CS_VALUE_RESULT_TRACK_4);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY))
            {
                // The relay result setting reuses the RESULT_TRACK_1 to _4 constants. For the same
                // stored code it shows exactly the same text as the track result setting above.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_1, nnsConstFile.CS_VALUE_RESULT_TRACK_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_2, nnsConstFile.CS_VALUE_RESULT_TRACK_2);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_3))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_3, nnsConstFile.CS_VALUE_RESULT_TRACK_3);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_4))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_4, nnsConstFile.CS_VALUE_RESULT_TRACK_4);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TOKUSHU))
            {
                // Only the _0 and _1 relay special codes are recognised. Anything else produces
                // string.Empty.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RELAY_TOSHUKU_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_RELAY_TOSHUKU_0, nnsConstFile.CS_VALUE_RESULT_TRACK_RELAY_TOSHUKU_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RELAY_TOSHUKU_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_RELAY_TOSHUKU_1, nnsConstFile.CS_VALUE_RESULT_TRACK_RELAY_TOSHUKU_1);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RELAY_TEAM_SHOZOKUCHI))
            {
                // This uses the same INJI pair as the branch at the top, but tests SHINAI before
                // SURU. The order only matters if the two constants ever held equal text: then
                // this branch would show SHINAI where the earlier branch shows SURU.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_INJI_SHINAI))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SHINAI, nnsConstFile.CS_VALUE_INJI_SHINAI);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_INJI_SURU))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SURU, nnsConstFile.CS_VALUE_INJI_SURU);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_LAP))
            {
                // The lap setting distinguishes the RAP_0 and RAP_1 codes and shows the matching
                // key and label.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RAP_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_RAP_0, nnsConstFile.CS_VALUE_RESULT_TRACK_RAP_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RAP_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_TRACK_RAP_1, nnsConstFile.CS_VALUE_RESULT_TRACK_RAP_1);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KYOGISHAMEIKANA_FIELD))
            {
                // A value equal to CS_KEY_INJI_SHINAI shows the INJI_SHINAI pair. The same first
                // case is repeated in the next four setting branches.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_INJI_SHINAI))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SHINAI, nnsConstFile.CS_VALUE_INJI_SHINAI);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RAP_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SURU, nnsConstFile.CS_VALUE_INJI_SURU);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_NAME))
            {
                // Same two-case pattern as the branch above. Only the key constant differs.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_INJI_SHINAI))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SHINAI, nnsConstFile.CS_VALUE_INJI_SHINAI);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RAP_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SURU, nnsConstFile.CS_VALUE_INJI_SURU);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_ROUND_INF))
            {
                // Same two-case pattern as the preceding branches, for the round information
                // setting key.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_INJI_SHINAI))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SHINAI, nnsConstFile.CS_VALUE_INJI_SHINAI);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RAP_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SURU, nnsConstFile.CS_VALUE_INJI_SURU);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_PRINT_TIME))
            {
                // Same two-case pattern again, for the print time setting key.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_INJI_SHINAI))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SHINAI, nnsConstFile.CS_VALUE_INJI_SHINAI);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RAP_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SURU, nnsConstFile.CS_VALUE_INJI_SURU);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIPANCHOU))
            {
                // Same two-case pattern, for this setting key. Any value outside the two cases
                // returns empty.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_INJI_SHINAI))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SHINAI, nnsConstFile.CS_VALUE_INJI_SHINAI);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RAP_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_INJI_SURU, nnsConstFile.CS_VALUE_INJI_SURU);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_DISTANCE))
            {
                // The distance program setting recognises PROGRAM_FIELD_0 to _2. The throw branch
                // that follows uses the same three constants, so both settings display identically
                // for equal codes.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_PROGRAM_FIELD_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_PROGRAM_FIELD_0, nnsConstFile.CS_VALUE_PROGRAM_FIELD_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_PROGRAM_FIELD_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_PROGRAM_FIELD_1, nnsConstFile.CS_VALUE_PROGRAM_FIELD_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_PROGRAM_FIELD_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_PROGRAM_FIELD_2, nnsConstFile.CS_VALUE_PROGRAM_FIELD_2);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_THROW))
            {
                // Shares the PROGRAM_FIELD constants with the distance branch. Editing one set of
                // labels affects both settings.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_PROGRAM_FIELD_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_PROGRAM_FIELD_0, nnsConstFile.CS_VALUE_PROGRAM_FIELD_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_PROGRAM_FIELD_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_PROGRAM_FIELD_1, nnsConstFile.CS_VALUE_PROGRAM_FIELD_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_PROGRAM_FIELD_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_PROGRAM_FIELD_2, nnsConstFile.CS_VALUE_PROGRAM_FIELD_2);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_DISTANCE))
            {
                // The distance result setting recognises four codes, RESULT_FIELD_0 to _3. The
                // throw branch after it uses the same constants.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_FIELD_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_FIELD_0, nnsConstFile.CS_VALUE_RESULT_FIELD_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_FIELD_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_FIELD_1, nnsConstFile.CS_VALUE_RESULT_FIELD_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_FIELD_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_FIELD_2, nnsConstFile.CS_VALUE_RESULT_FIELD_2);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_FIELD_3))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_FIELD_3, nnsConstFile.CS_VALUE_RESULT_FIELD_3);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_THROW))
            {
                // Identical value tests to the distance result branch. Only the key constant
                // selects between them.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_FIELD_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_FIELD_0, nnsConstFile.CS_VALUE_RESULT_FIELD_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_FIELD_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_FIELD_1, nnsConstFile.CS_VALUE_RESULT_FIELD_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_FIELD_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_FIELD_2, nnsConstFile.CS_VALUE_RESULT_FIELD_2);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_FIELD_3))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_RESULT_FIELD_3, nnsConstFile.CS_VALUE_RESULT_FIELD_3);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_DISTANCE))
            {
                // Only KIROKU_FIELD_1 and _2 are tested here, with no _0 case. An unmatched value
                // returns string.Empty.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_KIROKU_FIELD_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_KIROKU_FIELD_1, nnsConstFile.CS_VALUE_KIROKU_FIELD_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_KIROKU_FIELD_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_KIROKU_FIELD_2, nnsConstFile.CS_VALUE_KIROKU_FIELD_2);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_THROW))
            {
                // Shares the KIROKU_FIELD constants with the distance branch above, so both
                // display the same text for equal codes.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_KIROKU_FIELD_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_KIROKU_FIELD_1, nnsConstFile.CS_VALUE_KIROKU_FIELD_1);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_KIROKU_FIELD_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_KIROKU_FIELD_2, nnsConstFile.CS_VALUE_KIROKU_FIELD_2);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_DISTANCE))
            {
                // A value equal to CS_KEY_FINAL_FIELD_0 shows the FINAL_FIELD_0 pair.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_FINAL_FIELD_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_FINAL_FIELD_0, nnsConstFile.CS_VALUE_FINAL_FIELD_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_KIROKU_FIELD_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_FINAL_FIELD_1, nnsConstFile.CS_VALUE_FINAL_FIELD_1);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_THROW))
            {
                // Same tests as the distance branch above. Only the key constant differs.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_FINAL_FIELD_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_FINAL_FIELD_0, nnsConstFile.CS_VALUE_FINAL_FIELD_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_KIROKU_FIELD_2))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_FINAL_FIELD_1, nnsConstFile.CS_VALUE_FINAL_FIELD_1);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KIATSU))
            {
                // A value equal to CS_KEY_CONDITION_0 shows the CONDITION_0 pair.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_CONDITION_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_CONDITION_0, nnsConstFile.CS_VALUE_CONDITION_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RAP_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_CONDITION_1, nnsConstFile.CS_VALUE_CONDITION_1);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_X))
            {
                // The X, Y, W and H settings are returned as raw text with no numeric parsing or
                // range check. A non-numeric or negative stored value is displayed unchanged, and
                // a null value comes back as null.
                strRetDispName = strParamValue;
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_Y))
            {
                // Pass-through like X. Each of the four coordinate keys needs its own branch
                // because keys are matched by exact equality.
                strRetDispName = strParamValue;
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_W))
            {
                // Pass-through width value, returned exactly as stored.
                strRetDispName = strParamValue;
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_H))
            {
                // Pass-through height value, returned exactly as stored.
                strRetDispName = strParamValue;
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KESSHOU_ICHIRAN_SHUMOKU_COL))
            {
                // A value equal to CS_KEY_FINAL_SHUMOKU_COLUMN_0 shows the COLUMN_0 pair.
                if (strParamValue.Equals(nnsConstFile.CS_KEY_FINAL_SHUMOKU_COLUMN_0))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_FINAL_SHUMOKU_COLUMN_0, nnsConstFile.CS_VALUE_FINAL_SHUMOKU_COLUMN_0);
                }
                else if (strParamValue.Equals(nnsConstFile.CS_KEY_RESULT_TRACK_RAP_1))
                {
                    strRetDispName = string.Format("{0}：{1}", nnsConstFile.CS_KEY_FINAL_SHUMOKU_COLUMN_1, nnsConstFile.CS_VALUE_FINAL_SHUMOKU_COLUMN_1);
                }
            }

            // This is the single exit. The result is a "code：label" string, the raw value for
            // pass-through keys, or string.Empty when nothing matched.
            return strRetDispName;
        }    
    }
}
