/*
 * Turns an INI file name and a section name from that file into the label shown for that section,
 * using only constants from nnsConstFile. The single static method first picks a group by the
 * file's stem. It then tests the section name against each section constant known for that group
 * and returns the paired text constant. It reads and writes no form state, so it can be called
 * from anywhere in frmManager with no ordering concerns. A file or section it does not recognize
 * falls back to a single error label.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZaldaNor
{
    public partial class frmManager : Form
    {
        /// <summary>
        /// Returns the display text for strParamSectionName within strParamFileName. Neither
        /// argument is checked before use. A null file name makes Path.GetFileNameWithoutExtension
        /// return null, and the following Equals call then throws NullReferenceException. A null
        /// section name throws the same way once a file branch is entered. Matching is ordinal and
        /// case-sensitive, so a section spelled in a different letter case than its constant gets
        /// the error label.
        /// </summary>
        private static string GetDispSectionNameBySectionName(
            string strParamFileName, string strParamSectionName)
        {
            // This starting value is kept when no file branch matches. It is also kept when a file
            // matches but none of that file's section constants does.
            string strResult = nnsConstFile.CS_INI_DISP_FILE_NAME_ERROR;

            // Both sides are reduced to the file name without directory or extension before
            // comparing, so a full path or a different extension still selects the branch. For
            // example, a parameter "dir\S.bak" compares as "S" and matches a constant whose stem
            // is also "S". The else-if chain stops at the first file whose stem matches, so at
            // most one branch runs.
            if (Path.GetFileNameWithoutExtension(strParamFileName).Equals(
                Path.GetFileNameWithoutExtension(
                nnsConstFile.CS_INI_FILE_NAME_SYVORIA)))
            {
                // The section tests inside a branch are separate ifs, not else-if, so every test
                // runs even after a hit. If two section constants held the same text, the later
                // assignment would decide the result.
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU))
                {
                    // For example, given a parameter whose stem equals the SYVORIA file's stem and
                    // the section CS_INI_SECTION_NAME_SYVORIA_MENU, only this assignment runs and
                    // the method returns the MENU_TEXT constant.
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS_TEXT;

                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH_TEXT;
                }

            }
            else if (Path.GetFileNameWithoutExtension(strParamFileName).Equals(
                Path.GetFileNameWithoutExtension(
                nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI)))
            {
                // The same pattern holds for this file's larger set of sections. A new section
                // needs a name constant, a _TEXT constant and an if placed inside this branch, so
                // that it is tested only for this file's stem.
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE_TEXT;

                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_TEXT;

                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS_TEXT;
                }
                // This is the last test in the branch. A section name that matches none of the
                // tests above keeps the error label set at the start of the method.
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB_TEXT;
                }
            }
            else if (Path.GetFileNameWithoutExtension(strParamFileName).Equals(
                Path.GetFileNameWithoutExtension(
                nnsConstFile.CS_INI_FILE_NAME_DENKO)))
            {
                // Only this file's two section constants are tested here. Section constants from
                // other files' groups are not checked, so the result depends on which file the
                // caller names.
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT_TEXT;
                }
            }
            else if (Path.GetFileNameWithoutExtension(strParamFileName).Equals(
                Path.GetFileNameWithoutExtension(
                nnsConstFile.CS_INI_FILE_NAME_PRINT)))
            {
                // The print file has two sections, each mapped to its own text. As in the other
                // branches, strResult is overwritten only on an exact, case-sensitive match.
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT_TEXT;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER_TEXT;
                }
            }
            else if (Path.GetFileNameWithoutExtension(strParamFileName).Equals(
                Path.GetFileNameWithoutExtension(
                nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL)))
            {
                // A section name added to the SYVORIA branch also needs a matching entry here if
                // it can appear in the local file. Without one, that section gets the error label
                // in the local file only.
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU))
                {
                    // The local file reuses the SYVORIA section name constants but returns the
                    // _LOCAL text constants, so the same section name gets a different label
                    // depending on which of the two files is named. This branch is reached only
                    // when the stem differs from every earlier file constant, because the else-if
                    // chain checks the SYVORIA file first.
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU_TEXT_LOCAL;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS_TEXT_LOCAL;

                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB_TEXT_LOCAL;
                }
                if (strParamSectionName.Equals(
                    nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH))
                {
                    strResult =
                        nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH_TEXT_LOCAL;
                }
            }

            // There is a single return after all the tests. The value is either the last matching
            // _TEXT constant of the selected file branch or the error label set at the start.
            return strResult;
        }
    }
}
