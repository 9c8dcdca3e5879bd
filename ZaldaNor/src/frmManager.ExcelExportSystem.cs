using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

using ZaldaNor.UserContorls;

namespace ZaldaNor {
    public partial class frmManager : Form {

        #region "ピリオド無しバージョンの値出力処理"
        /// <summary>
        /// Writes a readable listing of the configuration sections in dicSectionMap into the
        /// workbook held by exlExcelFile, in three passes. First it stages one title row per
        /// section in memory, plus indented label/value rows for the four section names it
        /// recognises. Next it copies the staged rows into fixed-size blocks and writes each block
        /// starting in column B. Last it searches the sheet for each section title, in staging
        /// order, and recolours the row where it is found. Sheet positions come from the
        /// nnsConstFile constants.
        /// </summary>
        private static void PrintForSysytem2(int intStartRow, int intStartCol, Dictionary<string, nnsPrivateProfileValueMap> dicSectionMap, nnsExcelControler exlExcelFile) {

            // Next free row in objPrintArrayForSheet; after the section loop it equals the number
            // of staged rows. It must stay below CS_OUTPUT_ROW_COUNT_MAX, because every write
            // indexes the array directly and an index past its end throws
            // IndexOutOfRangeException.
            int intLineCountForSheet = 0;
            // Next free row in objPrintArrayForSheetSection. It advances once per section and
            // never for setting rows, so after the loop it equals the number of sections
            // enumerated.
            int intLineCountForSheetSection = 0;

            // Staging buffer for every output row: column 0 holds a section title or an indented
            // setting label, and column 1 holds the display value. The write loop treats the first
            // null in column 0 as the end of the data, so rows must be filled without gaps from
            // index 0.
            object[,] objPrintArrayForSheet = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX, nnsConstFile.CS_OUTPUT_COL_COUNT];
            // Holds only the section titles, in column 0, in the same order they take in
            // objPrintArrayForSheet. The highlight pass at the end looks these strings up on the
            // sheet one after another, so the two buffers must stay in step.
            object[,] objPrintArrayForSheetSection = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX_SECTION, nnsConstFile.CS_OUTPUT_COL_COUNT_SECTION];
            // Block buffer handed to AllWrite. It is filled CS_OUTPUT_ROW_COUNT rows at a time
            // from the staging buffer and cleared after each full block, so that a final partial
            // block carries nulls in its unused rows rather than rows from the block before.
            object[,] objPrintArray = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT];

            // Holds the current section's display title; it is reassigned at the top of each
            // iteration and written to both staging buffers.
            string strDispName;

            // 出力データの作成をループ
            foreach (string strKeyName in dicSectionMap.Keys) {
                // Sections are staged in the order dicSectionMap enumerates its keys, and that
                // order carries through to the rows on the sheet and to the order of the highlight
                // search. The internal section name is turned into the title shown on the sheet by
                // looking it up together with the CS_INI_FILE_NAME_SYVORIA file name.
                strDispName = GetDispSectionNameBySectionName(nnsConstFile.CS_INI_FILE_NAME_SYVORIA, strKeyName);

                // シートにタイトル出力
                objPrintArrayForSheet[intLineCountForSheet, 0] = strDispName;
                // Column 1 of a title row gets an empty string instead of staying null, because
                // the copy loop calls ToString on both columns of every staged row and a null here
                // would throw NullReferenceException there.
                objPrintArrayForSheet[intLineCountForSheet, 1] = string.Empty;

                // シートブックにタイトル出力
                objPrintArrayForSheetSection[intLineCountForSheetSection, 0] = strDispName;

                // Both counters advance for the title, so it takes one row in each buffer; the
                // setting rows that follow advance only intLineCountForSheet.
                intLineCountForSheet++;
                intLineCountForSheetSection++;

                // Section names are matched by exact, case-sensitive equality against four
                // constants. A section that matches none of them still gets its title row and its
                // highlight, but no setting rows.
                if (strKeyName.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU)) {
                    // Menu section: 22 setting rows follow the title, so with the title it adds 23
                    // staged rows. Each label is indented by two CS_SECTION_TITLE_SPACE prefixes,
                    // which keeps it distinct from the unindented titles. The order of these
                    // blocks is the row order on the sheet.
                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WATCH_TEXT;
                    // dicSectionMap is indexed with the section constant that was just matched, so
                    // this key is present. GetDispName receives the key name together with the raw
                    // stored value from GetValue(...).Value, and whatever it returns is what
                    // appears in column 1.
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WATCH, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WATCH).Value);
                    // Each row is written at the current index and the index is incremented only
                    // afterwards, so between blocks intLineCountForSheet always points at the next
                    // empty row.
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_RESULT_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_RESULT, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_RESULT).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINT_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINT, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINT).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WIND_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WIND, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WIND).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CERT_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CERT, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CERT).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_START_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_START, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_START).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MASTER_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MASTER, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MASTER).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_FINALS_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_FINALS, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_FINALS).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRESS_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRESS, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRESS).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST).Value);
                    intLineCountForSheet++;

                    // This is the last menu row. After its increment, the section has added 23
                    // rows counting the title.
                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MACHINE_MANAGEMENT_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Menu.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MACHINE_MANAGEMENT, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MACHINE_MANAGEMENT).Value);
                    intLineCountForSheet++;
                }

                // This section uses the same key set as the menu section, but the values are
                // rendered through uscSyvoria_MenuPS. It has no machine management row, so it is
                // one row shorter.
                if (strKeyName.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS)) {
                    // The label texts and key constants are the same ones the menu section uses,
                    // in the same order, so the two sections line up row for row on the sheet
                    // except for the final row.
                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WATCH_TEXT;
                    // The lookup goes to the MENUPS entry of dicSectionMap, not the MENU one, so
                    // this section shows its own stored values even though the key constants are
                    // shared.
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WATCH, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WATCH).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_RESULT_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_RESULT, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_RESULT).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINT_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINT, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINT).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WIND_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WIND, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WIND).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CERT_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CERT, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CERT).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_START_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_START, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_START).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MASTER_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MASTER, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MASTER).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_FINALS_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_FINALS, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_FINALS).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRESS_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRESS, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRESS).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_MenuPS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST).Value);
                    // After this row the section has added 22 staged rows counting the title.
                    intLineCountForSheet++;
                }

                // The database section shows the server, database name, user ID and password in
                // that fixed order. Each value is passed through uscSyvoria_DB.GetDispName before
                // it is shown.
                if (strKeyName.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB)) {
                    // Four rows follow the title, so this section adds five staged rows. The
                    // labels use the same double indent as the menu rows.
                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_SERVER_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_DB.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_SERVER, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_SERVER).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_DBNAME_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_DB.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_DBNAME, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_DBNAME).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_USERID_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_DB.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_USERID, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_USERID).Value);
                    intLineCountForSheet++;

                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_PASSWORD_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_DB.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_PASSWORD, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_DB_PASSWORD).Value);
                    intLineCountForSheet++;
                }

                // The authority section holds a single setting, shown through
                // uscSyvoria_Authority.GetDispName, so it adds two staged rows: the title and that
                // setting.
                if (strKeyName.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH)) {
                    objPrintArrayForSheet[intLineCountForSheet, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_SYVORIA_AUTH_MAINTEAUTH_TEXT;
                    objPrintArrayForSheet[intLineCountForSheet, 1] = uscSyvoria_Authority.GetDispName(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_AUTH_MAINTEAUTH, dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_AUTH_MAINTEAUTH).Value);
                    intLineCountForSheet++;
                }
            }

            // 転記位置の定義
            int intWriteAreaRow = nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_INDEX;
            // Number of rows currently held in objPrintArray. It is reset to 0 after each full
            // block is written, and it decides when a block is full.
            int intWritePosCnt = 0;

            int i;
            // Walks the staging buffer from the top. For example, with a CS_OUTPUT_ROW_COUNT of 3
            // and seven staged rows: indexes 0–2 fill the first block, which is written at the
            // base row. Indexes 3–5 are written at the base row plus
            // CS_OUTPUT_KITEN_BASE_ROW_OFFSET_1. Index 6 is then copied, index 7 is null, and the
            // third block, whose last two rows are null, is written at the base row plus twice the
            // offset.
            for (i = 0; i < nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX; i++) {
                // The first null title ends the data. When the staged count is an exact multiple
                // of CS_OUTPUT_ROW_COUNT, the buffer has just been cleared, so this writes a block
                // of nulls. With no sections at all, it writes one such block at the base row.
                if (objPrintArrayForSheet[i, 0] == null) {
                    // 出力データが少なく行単位がまだ1行以内の場合はここで吐く
                    exlExcelFile.AllWrite("B" + intWriteAreaRow.ToString(), nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, objPrintArray);
                    // Leaving here ends the scan; anything in the staging buffer after the first
                    // null is never read.
                    break;
                }

                // Copies the staged row into the next free slot of the block. ToString is called
                // on both columns, so every staged row before the first null must have non-null
                // values in both.
                objPrintArray[intWritePosCnt, 0] = objPrintArrayForSheet[i, 0].ToString();
                objPrintArray[intWritePosCnt, 1] = objPrintArrayForSheet[i, 1].ToString();

                intWritePosCnt++;

                // A full block is written at once at the current write row, starting in column B.
                // AllWrite always receives the fixed block size in rows and columns, not the
                // number of rows actually filled.
                if (intWritePosCnt == nnsConstFile.CS_OUTPUT_ROW_COUNT) {
                    exlExcelFile.AllWrite("B" + intWriteAreaRow.ToString(), nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, objPrintArray);

                    // 配列を初期化
                    for (int j = 0; j < nnsConstFile.CS_OUTPUT_ROW_COUNT; j++) {
                        // Clearing is needed because a later partial block is still written with
                        // all CS_OUTPUT_ROW_COUNT rows. Without it, rows of the previous block
                        // would reappear below the last real row.
                        objPrintArray[j, 0] = null;
                        objPrintArray[j, 1] = null;
                    }

                    // Each block lands CS_OUTPUT_KITEN_BASE_ROW_OFFSET_1 rows below the previous
                    // one, so the spacing between blocks on the sheet is set by this offset and
                    // not by the block size.
                    intWriteAreaRow += nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_OFFSET_1;
                    intWritePosCnt = 0;
                }
                else if (i == nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX - 1) {
                    // 出力データが最大に近い場合はここで吐く
                    exlExcelFile.AllWrite("B" + intWriteAreaRow.ToString(), nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, objPrintArray);
                    // This branch runs only when the last staging row was copied without
                    // completing a block. If that row had completed a block, the first branch
                    // would already have written it and the loop would end by its own condition,
                    // so no block is written twice.
                    break;
                }

            }

            // シートブック内リンク転記
            int intSearchBaseRow = nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_INDEX;
            // The search cursor is shared by all titles and never reset. Titles are therefore
            // found only in top-to-bottom order on the sheet, which matches the order they were
            // staged and written in.
            int intSearchRowCnt = intSearchBaseRow;

            // One search per staged section title, bounded by the capacity of the title buffer.
            for (int j = 0; j < nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX_SECTION; j++) {

                // A null entry means every title has been handled. The return ends the whole
                // method, not only this loop.
                if (objPrintArrayForSheetSection[j, 0] == null) {
                    // 出力対象がなくなった場合は処理を終了する
                    return;
                }

                // The staged title is compared untrimmed against trimmed cell text, so it must
                // equal the cell's text apart from whitespace around the sheet value.
                string strSearchText = objPrintArrayForSheetSection[j, 0].ToString();

                // The loop has no initializer, so it resumes from the cursor left by the previous
                // title. If a title is never found, the cursor reaches
                // CS_OUTPUT_EXCEL_LOOPCOUNT_FORSEARCH, and every later title's search then runs
                // zero times, so none of them is recoloured.
                for (; intSearchRowCnt < nnsConstFile.CS_OUTPUT_EXCEL_LOOPCOUNT_FORSEARCH; intSearchRowCnt++) {
                    
                    // 項目名を探し出す
                    string strTmp = exlExcelFile.GetCellText(intSearchRowCnt, 2).Trim();

                    // The match is exact and case-sensitive against the text of column 2 of the
                    // sheet row; only the first matching row at or after the cursor is recoloured,
                    // across columns 2 through 4.
                    if (strSearchText.Equals(strTmp)) {
                        // 色を変える
                        exlExcelFile.CellColorChange(intSearchRowCnt, 2, intSearchRowCnt, 4, nnsConstFile.CS_OUTPUTDATA_ROWTITLE_COLOR_INDEX);
                        
                        // Breaking before the loop's increment leaves the cursor on the matched
                        // row, so the next title's search starts at that same row. Two sections
                        // with the same display title would therefore both match, and recolour,
                        // that one row.
                        break;
                    }
                }
            }

        }
        #endregion
    }
}
