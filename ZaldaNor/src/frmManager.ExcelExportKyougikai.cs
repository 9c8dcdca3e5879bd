/*
 * Prints the competition settings to an Excel sheet. Each section key in dicSectionMap becomes a
 * header row, followed by indented label/value rows whose values come from the static GetDispName
 * of the settings control for that section. All rows are first collected in order into arrAddData,
 * with header names alone also kept in arrAddDataSection. The rows are then copied into fixed-size
 * blocks and written with AllWrite from column B, each full block moving the target row down by a
 * fixed offset. Last, the sheet is read back from the base row to colour each header row and to
 * wrap and heighten the wind-direction rows, so this pass must run after the block writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZaldaNor.UserContorls;

namespace ZaldaNor
{
    public partial class frmManager : Form
    {
        #region プリントのメソッド

        /// <summary>
        /// 競技会設定情報をプリント
        /// </summary>
        /// <param name="intStartRow"></param>
        /// <param name="intStartCol"></param>
        /// <param name="dicSectionMap"></param>
        /// <param name="exlExcelFile"></param>
        private static void PrintForKyougikai2(int intStartRow, int intStartCol, Dictionary<string, nnsPrivateProfileValueMap> dicSectionMap, nnsExcelControler exlExcelFile)
        {
            // Holds one value at a time while the historical-records section builds its cells. It
            // is reset to empty before that section begins, so a value from an earlier condition
            // never leaks into a later one.
            string strRet = string.Empty;

            // Index of the next free row in arrAddData. Every header or item write lands on this
            // index and is followed by an increment, so rows stay contiguous from zero. The flush
            // loop below relies on that, because it treats the first row with a null label as the
            // end of the data.
            int addCount = 0;
            // Index of the next free slot in arrAddDataSection. It advances once per section key,
            // so it ends equal to the number of keys in dicSectionMap.
            int addCount2 = 0;
            // Collects every header and item row in print order, with the label in column 0 and
            // the value in column 1. Its row capacity is CS_OUTPUT_ROW_COUNT_MAX. A header plus
            // all of its item rows must fit, or the indexer throws IndexOutOfRangeException before
            // anything is written to the sheet.
            object[,] arrAddData = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX, nnsConstFile.CS_OUTPUT_COL_COUNT];
            // Keeps only the display names of the section headers, in the same order they were
            // added to arrAddData. The colouring pass walks this list in that order, so each
            // header can be found by scanning forward on the sheet.
            object[,] arrAddDataSection = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX_SECTION, nnsConstFile.CS_OUTPUT_COL_COUNT_SECTION];
            // One block of rows sized CS_OUTPUT_ROW_COUNT, as passed to AllWrite. Rows from
            // arrAddData are copied in until the block is full, or until the data ends. Slots that
            // are not filled stay null, either from array creation or from the clearing loop after
            // each full write.
            object[,] arrWriteData = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT];

            // The order of dicSectionMap.Keys sets the order of sections on the sheet, and the
            // same order is recorded in arrAddDataSection. The colouring pass depends on the two
            // orders matching, and they do because both are filled in this one loop.
            foreach (string outputSection in dicSectionMap.Keys)
            {
                // Converts the internal section key into the name shown on the sheet, looked up
                // against the competition ini file name constant. This converted name is written
                // to the header cell. It is also the text the colouring pass later compares
                // against the cells.
                string sectionName = GetDispSectionNameBySectionName(nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI, outputSection);

                // Header row for the section: the label column holds the display name with no
                // indent prefix. That is unlike item rows, which carry two CS_SECTION_TITLE_SPACE
                // prefixes.
                arrAddData[addCount, 0] = sectionName;
                // The header's value cell is set to an empty string rather than left null. The
                // flush loop calls ToString on column 1 of every non-null row, so a null here
                // would throw NullReferenceException.
                arrAddData[addCount, 1] = string.Empty;

                // Records the header name for the later colouring pass. Only headers go here,
                // never item rows.
                arrAddDataSection[addCount2, 0] = sectionName;

                // Both counters advance together for the header, so addCount now points at the
                // first item row of this section. A section key that matches none of the blocks
                // below contributes only this header row.
                addCount++;
                addCount2++;

                //大会モード
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE))
                {
                    // Same pattern as every item row below. The label is two
                    // CS_SECTION_TITLE_SPACE prefixes plus the label-text constant for the key.
                    // The section entry is looked up again by the section constant, which in this
                    // branch equals outputSection, so it is the same map entry being iterated.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKAI_MODE_TEXT;
                    // The value cell is whatever the control's static GetDispName returns for the
                    // key and the raw value read through GetValue(key).Value. The raw ini value is
                    // therefore never written directly.
                    arrAddData[addCount, 1] = uscKyougikai_TaikaiMode.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKAI_MODE,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKAI_MODE).Value);
                    // The increment comes after both cells of the row are set. This keeps addCount
                    // pointing at the next empty row, which is the contract every following block
                    // relies on.
                    addCount++;
                }
                //競技場所
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE))
                {
                    // The event-place section writes eight item rows in a fixed order: track,
                    // main, back, A zone, B zone, throw, sub-stadium, road. Entering with addCount
                    // = k, the header sat at k-1, the items fill k to k+7, and addCount leaves as
                    // k+8.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_TRACK_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_EventPlace.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_TRACK,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_TRACK).Value);
                    addCount++;
                    // Second event-place row. Each row uses the paired key constant for both the
                    // label text and the value lookup, so the label and value always describe the
                    // same key.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_MAIN_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_EventPlace.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_MAIN,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_MAIN).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BACK_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_EventPlace.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BACK,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BACK).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_AZONE_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_EventPlace.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_AZONE,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_AZONE).Value);
                    addCount++;
                    // Rows keep the same order as the key list. Reordering these blocks changes
                    // the printed order and nothing else, because no later code looks these rows
                    // up by position.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BZONE_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_EventPlace.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BZONE,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BZONE).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_THROW_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_EventPlace.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_THROW,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_THROW).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_SUBSTUDIUM_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_EventPlace.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_SUBSTUDIUM,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_SUBSTUDIUM).Value);
                    addCount++;
                    // Last of the eight event-place rows. After its increment the next section, if
                    // any, starts its header immediately below.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_ROAD_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_EventPlace.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_ROAD,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_ROAD).Value);
                    addCount++;
                }
                //コンディション情報
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION))
                {
                    // The condition section writes four rows: weather, weather kana, wind
                    // direction, wind direction kana. The two wind-direction labels are later
                    // matched by text in the colouring pass, which widens and wraps those rows.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHER_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Condition.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHER,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHER).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHERKANA_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Condition.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHERKANA,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHERKANA).Value);
                    addCount++;
                    // This label text is the one the colouring pass compares against, once
                    // trimmed, to set wrap text and the larger row height. If the label constant
                    // changes, that comparison follows it automatically, because both sides use
                    // the same constant.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTION_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Condition.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTION,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTION).Value);
                    addCount++;
                    // The kana wind-direction row has the second label that the colouring pass
                    // checks.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTIONKANA_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Condition.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTIONKANA,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTIONKANA).Value);
                    addCount++;
                }
                //資格記録
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS))
                {
                    // The qualifying section writes two rows, for the keys suffixed A and B, both
                    // through uscKyougikai_QualifyingS.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_A_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_QualifyingS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_A,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_A).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_B_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_QualifyingS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_B,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_B).Value);
                    addCount++;
                }
                //デフォ・ラウンド名
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI))
                {
                    // The default round name section writes seven rows: keys _1 through _6, then
                    // _T. For example, entering with addCount = 20 leaves it at 27.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMei.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMei.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMei.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMei.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMei.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMei.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMei.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T).Value);
                    addCount++;
                }
                //デフォ・ラウンド名[カナ]
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA))
                {
                    // The kana round names reuse the same key and label constants as the plain
                    // round names. Only the section entry read and the control that formats the
                    // value differ, so the labels print identically under a different header.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiKana.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiKana.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiKana.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiKana.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiKana.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiKana.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiKana.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T).Value);
                    addCount++;
                }
                //デフォ・ラウンド名(E-トラック用)
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK))
                {
                    // The E-track round names follow the same seven-row layout (_1 to _6 and _T).
                    // Values come from this section's own entry and
                    // uscKyougikai_DefRoundMeiETrack.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiETrack.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiETrack.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiETrack.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiETrack.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiETrack.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiETrack.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiETrack.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T).Value);
                    addCount++;
                }
                //デフォ・ラウンド名(E-フィールド用)
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD))
                {
                    // The E-field round names write six rows, _1 through _6, with no _T row. This
                    // section therefore advances addCount by six, one fewer than the three
                    // round-name sections above.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiEField.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiEField.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiEField.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiEField.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiEField.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefRoundMeiEField.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6).Value);
                    addCount++;
                }
                //ディスプレイ再描画間隔
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD))
                {
                    // The display reload section writes one row holding the redraw interval value,
                    // as formatted by its control.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISP_RELOAD_VALUE_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DisplayReload.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISP_RELOAD_VALUE,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISP_RELOAD_VALUE).Value);
                    addCount++;
                }
                //ウォッチ計時
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH))
                {
                    // The watch timing section writes a single row, whose key constant is used
                    // both for the label text lookup and for the value read.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WATCH_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Watch.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WATCH,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WATCH).Value);
                    addCount++;
                }
                //デフォルトレーン数
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE))
                {
                    // The default lane section writes one row with the lane count.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANECOUNT_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DefLane.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANECOUNT,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANECOUNT).Value);
                    addCount++;
                }
                //表示コメント「DNS」
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS))
                {
                    // DNS, NM, DNF and DQ are four separate sections, each with a single row. Each
                    // one prints its own display-comment setting through its own control.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNS_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DispComDNS.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNS,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNS).Value);
                    addCount++;
                }
                //表示コメント「NM」
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM))
                {
                    // NM display comment row. It follows the one-row pattern of the DNS block
                    // above.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_NM_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DispComNM.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_NM,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_NM).Value);
                    addCount++;
                }
                //表示コメント「DNF」
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF))
                {
                    // DNF display comment row, written with the same single-row pattern.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNF_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DispComDNF.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNF,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNF).Value);
                    addCount++;
                }
                //表示コメント「DQ」
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ))
                {
                    // DQ display comment row, the last of the four display-comment sections.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DQ_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_DispComDQ.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DQ,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DQ).Value);
                    addCount++;
                }
                //混成得点方式
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN))
                {
                    // The combined-event scoring section writes one row for the scoring method.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_KONSEI_TOKUTEN_HOUSHIKI_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_KonseiTokuten.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_KONSEI_TOKUTEN_HOUSHIKI,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_KONSEI_TOKUTEN_HOUSHIKI).Value);
                    addCount++;
                }
                //対校戦得点方式
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN))
                {
                    // The inter-school scoring section writes eight rows, for the keys suffixed _1
                    // to _8, in ascending order. This is one of the larger sections toward the
                    // arrAddData capacity.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_1_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_TaikouTokuten.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_1,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_1).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_2_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_TaikouTokuten.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_2,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_2).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_3_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_TaikouTokuten.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_3,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_3).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_4_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_TaikouTokuten.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_4,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_4).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_5_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_TaikouTokuten.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_5,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_5).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_6_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_TaikouTokuten.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_6,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_6).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_7_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_TaikouTokuten.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_7,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_7).Value);
                    addCount++;
                    // Eighth and last scoring row. After it, addCount has advanced by eight from
                    // where this section's items began.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_8_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_TaikouTokuten.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_8,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_8).Value);
                    addCount++;
                }
                //駅伝
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN))
                {
                    // The relay section writes three rows: the DNF-enabled flag, the start
                    // correction flag and the split record input method.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_DNF_ENABLED_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Ekiden.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_DNF_ENABLED,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_DNF_ENABLED).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_START_HOSEI_FLAG_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Ekiden.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_START_HOSEI_FLAG,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_START_HOSEI_FLAG).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_KUKAN_KIROKU_NYUURYOKU_HOUSHIKI_KB_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Ekiden.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_KUKAN_KIROKU_NYUURYOKU_HOUSHIKI_KB,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_KUKAN_KIROKU_NYUURYOKU_HOUSHIKI_KB).Value);
                    addCount++;
                }
                //写真判定
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI))
                {
                    // The photo-finish section writes two rows: device type and port name.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_TYPE_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_ShashinHantei.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_TYPE_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_TYPE_NAME).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_PORT_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_ShashinHantei.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_PORT_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_PORT_NAME).Value);
                    addCount++;
                }
                //フライング検知
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI))
                {
                    // The false-start section writes three rows: whether it is used, the receive
                    // port and the send port.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_IS_USE_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_FalseStart.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_IS_USE,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_IS_USE).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_REC_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_FalseStart.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_REC,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_REC).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_SEND_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_FalseStart.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_SEND,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_SEND).Value);
                    addCount++;
                }
                //風速計
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI))
                {
                    // The wind gauge section writes a type row and a port row. The long-jump,
                    // throw, field-wind and field-board sections below share this same
                    // type-then-port layout.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WIND_TYPE_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Wind.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WIND_TYPE_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WIND_TYPE_NAME).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WIND_PORT_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Wind.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WIND_PORT_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_WIND_PORT_NAME).Value);
                    addCount++;
                }
                //跳躍計測機
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI))
                {
                    // The jump measuring section: type, then port.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LONG_TYPE_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_LongKeisoku.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LONG_TYPE_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LONG_TYPE_NAME).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LONG_PORT_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_LongKeisoku.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LONG_PORT_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LONG_PORT_NAME).Value);
                    addCount++;
                }
                //投擲計測機
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI))
                {
                    // The throw measuring section: type, then port.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_THROW_TYPE_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_ThrowKeisoku.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_THROW_TYPE_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_THROW_TYPE_NAME).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_THROW_PORT_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_ThrowKeisoku.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_THROW_PORT_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_THROW_PORT_NAME).Value);
                    addCount++;
                }
                //フィールド風速計
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI))
                {
                    // The field wind gauge section: type, then port.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FWIND_TYPE_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_FieldWind.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FWIND_TYPE_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FWIND_TYPE_NAME).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FWIND_PORT_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_FieldWind.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FWIND_PORT_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FWIND_PORT_NAME).Value);
                    addCount++;
                }
                //フィールド電光掲示板
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO))
                {
                    // The field display board section writes five rows: type, port, socket server,
                    // display number and wait time.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_TYPE_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_FieldDenko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_TYPE_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_TYPE_NAME).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_PORT_NAME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_FieldDenko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_PORT_NAME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_PORT_NAME).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_SOCKSERVER_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_FieldDenko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_SOCKSERVER,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_SOCKSERVER).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_DISPLAY_NUMBER_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_FieldDenko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_DISPLAY_NUMBER,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_DISPLAY_NUMBER).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_WAIT_TIME_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_FieldDenko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_WAIT_TIME,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_WAIT_TIME).Value);
                    addCount++;
                }
                //ライブ結果
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT))
                {
                    // The live result section writes five rows: send interval, display comment,
                    // send on change, continue-sending flag and stop display setting.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_INTERVAL_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_LiveResult.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_INTERVAL,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_INTERVAL).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_DISP_COMMENT_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_LiveResult.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_DISP_COMMENT,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_DISP_COMMENT).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_CHANGE_SEND_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_LiveResult.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_CHANGE_SEND,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_CHANGE_SEND).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_CONTINUE_FLAG_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_LiveResult.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_CONTINUE_FLAG,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_CONTINUE_FLAG).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_STOP_DISP_KB_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_LiveResult.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_STOP_DISP_KB,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_STOP_DISP_KB).Value);
                    addCount++;
                }
                //電光掲示板設定
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP))
                {
                    // The display board setup section always writes these six rows first, before
                    // up to four optional rows. It therefore adds between six and ten item rows.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_KYOUGIMEI_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Denko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_KYOUGIMEI,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_KYOUGIMEI).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_CHAKUDORI_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Denko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_CHAKUDORI,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_CHAKUDORI).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_IS_AUTO_SEND_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Denko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_IS_AUTO_SEND,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_IS_AUTO_SEND).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_AUTO_SCROLL_INTERVAL_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Denko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_AUTO_SCROLL_INTERVAL,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_AUTO_SCROLL_INTERVAL).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_REKIDAI_COMMENT_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Denko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_REKIDAI_COMMENT,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_REKIDAI_COMMENT).Value);
                    addCount++;
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_RTF_OUTPUT_DIR_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Denko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_RTF_OUTPUT_DIR,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_RTF_OUTPUT_DIR).Value);
                    addCount++;
                    // Each of the four status-comment keys is printed only when the section's map
                    // contains it. A missing key neither writes a row nor advances addCount, so
                    // later rows close up without a gap.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KAKUTEI))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KAKUTEI_TEXT;
                        arrAddData[addCount, 1] = uscKyougikai_Denko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KAKUTEI,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KAKUTEI).Value);
                        addCount++;
                    }
                    // Optional row for the second status-comment key. It is tested independently
                    // of the first, so any subset of the four can appear.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_HANTEICHU))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_HANTEICHU_TEXT;
                        arrAddData[addCount, 1] = uscKyougikai_Denko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_HANTEICHU,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_HANTEICHU).Value);
                        addCount++;
                    }
                    // Optional row for the first kana status-comment key. It is tested with its
                    // own ContainsKey, independent of the two above.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI_TEXT;
                        arrAddData[addCount, 1] = uscKyougikai_Denko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI).Value);
                        addCount++;
                    }
                    // Optional row for the last kana status-comment key. With all four present,
                    // this section contributes ten item rows.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU_TEXT;
                        arrAddData[addCount, 1] = uscKyougikai_Denko.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU).Value);
                        addCount++;
                    }
                }
                //プレス出力先
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS))
                {
                    // The press section writes one row holding the output folder setting.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Press.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR).Value);
                    addCount++;
                }
                //CSVの出力先
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV))
                {
                    // The CSV section writes one row holding the output folder setting.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CSV_OUTPUT_DIR_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_Csv.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CSV_OUTPUT_DIR,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CSV_OUTPUT_DIR).Value);
                    addCount++;
                }
                //記録判定
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT))
                {
                    // The record judgment section writes one row, formatted by
                    // uscKyougikai_RecordJudgment.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RECORD_JUGEMENT_JUMP_OF_LEN_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_RecordJudgment.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RECORD_JUGEMENT_JUMP_OF_LEN,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RECORD_JUGEMENT_JUMP_OF_LEN).Value);
                    addCount++;
                }
                //歴代記録の情報
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS))
                {
                    // Cleared at the start of the section so the empty-string check below starts
                    // from a known value. Every branch that uses it assigns it again before
                    // reading it.
                    strRet = string.Empty;
                    // All seven historical-record conditions are optional. Each is printed only if
                    // its key exists in the section map, so this section adds zero to seven rows.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1_TEXT;
                        // The formatted value goes into strRet instead of straight into the cell,
                        // so its first character can be inspected before it is stored.
                        strRet = uscKyougikai_Records.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1).Value);
                        // Guards the first-character test below: indexing [0] on an empty string's
                        // character array would throw IndexOutOfRangeException.
                        if (!strRet.Equals(string.Empty))
                        {
                            // Only a value whose first character is '=' is altered. Any other
                            // value is stored exactly as GetDispName returned it.
                            if (strRet.ToCharArray()[0] == '=')
                            {
                                // In Excel a leading apostrophe marks an entry as text, so a value
                                // such as "=x" becomes "'=x" and is shown as text rather than
                                // entered as a formula.
                                strRet = "'" + strRet;
                            }
                        }
                        // The possibly escaped value is stored, and the row is counted only inside
                        // this ContainsKey branch. This keeps rows contiguous when conditions are
                        // missing.
                        arrAddData[addCount, 1] = strRet;
                        addCount++;
                    }
                    // Condition 2 goes through the same three steps as condition 1: format, escape
                    // a leading '=', then store.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2_TEXT;
                        strRet = uscKyougikai_Records.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2).Value);
                        if (!strRet.Equals(string.Empty))
                        {
                            if (strRet.ToCharArray()[0] == '=')
                            {
                                strRet = "'" + strRet;
                            }
                        }
                        arrAddData[addCount, 1] = strRet;
                        addCount++;
                    }
                    // Condition 3, handled the same way. Each condition reassigns strRet before
                    // the check, so no earlier value carries over.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3_TEXT;
                        strRet = uscKyougikai_Records.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3).Value);
                        if (!strRet.Equals(string.Empty))
                        {
                            if (strRet.ToCharArray()[0] == '=')
                            {
                                strRet = "'" + strRet;
                            }
                        }
                        arrAddData[addCount, 1] = strRet;
                        addCount++;
                    }
                    // Condition 4 uses the same format-escape-store sequence.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4_TEXT;
                        strRet = uscKyougikai_Records.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4).Value);
                        if (!strRet.Equals(string.Empty))
                        {
                            if (strRet.ToCharArray()[0] == '=')
                            {
                                strRet = "'" + strRet;
                            }
                        }
                        arrAddData[addCount, 1] = strRet;
                        addCount++;
                    }

                    // Condition 5 uses the same format-escape-store sequence.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5_TEXT;
                        strRet = uscKyougikai_Records.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5).Value);
                        if (!strRet.Equals(string.Empty))
                        {
                            if (strRet.ToCharArray()[0] == '=')
                            {
                                strRet = "'" + strRet;
                            }
                        }
                        arrAddData[addCount, 1] = strRet;
                        addCount++;
                    }
                    // Condition 6 uses the same format-escape-store sequence.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6_TEXT;
                        strRet = uscKyougikai_Records.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6).Value);
                        if (!strRet.Equals(string.Empty))
                        {
                            if (strRet.ToCharArray()[0] == '=')
                            {
                                strRet = "'" + strRet;
                            }
                        }
                        arrAddData[addCount, 1] = strRet;
                        addCount++;
                    }
                    // Condition 7 is the last optional condition. With all seven present, this
                    // section adds seven item rows.
                    if (dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].ContainsKey(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7))
                    {
                        arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7_TEXT;
                        strRet = uscKyougikai_Records.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7).Value);
                        if (!strRet.Equals(string.Empty))
                        {
                            if (strRet.ToCharArray()[0] == '=')
                            {
                                strRet = "'" + strRet;
                            }
                        }
                        arrAddData[addCount, 1] = strRet;
                        addCount++;
                    }
                }
                //PBSB
                if (outputSection.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB))
                {
                    // The PBSB section writes one row from its use setting. It is the last block
                    // tested for each section key.
                    arrAddData[addCount, 0] = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PBSB_USE_TEXT;
                    arrAddData[addCount, 1] = uscKyougikai_PBSB.GetDispName(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PBSB_USE,
                        dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_PBSB_USE).Value);
                    addCount++;
                }
            }
            // Sheet row where the first block is written. The colouring pass below starts its scan
            // from this same constant, so both passes agree on where the printed settings begin.
            int intArrIndex = nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_INDEX;
            // Number of rows copied into the current arrWriteData block. It wraps back to zero
            // after each full block is written.
            int addCount3 = 0;
            // Walks arrAddData from the top. The loop always ends on one of three events: a null
            // label, a full block at the final index, or the final index itself.
            for (int i = 0; i < nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX; i++)
            {
                // A null label marks the first unused row, since rows were filled contiguously
                // from zero. If no sections were present this happens at i = 0, and an all-null
                // block is written at the base row.
                if (arrAddData[i, 0] == null)
                {
                    // Writes the partial block at column B of the current target row. Rows past
                    // addCount3 are still null, so the full CS_OUTPUT_ROW_COUNT-sized array is
                    // passed in every case.
                    exlExcelFile.AllWrite("B" + intArrIndex.ToString(),
                        nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, arrWriteData);
                    // Stops the copy loop. Nothing after the first null label is read.
                    break;
                }
                else
                {
                    // Copies the label and value as strings into the next block slot. This is why
                    // header rows needed an empty string rather than null in column 1.
                    arrWriteData[addCount3, 0] = arrAddData[i, 0].ToString();
                    arrWriteData[addCount3, 1] = arrAddData[i, 1].ToString();
                    addCount3++;

                    // When the block is full, it is written at once. For example, with a three-row
                    // block and seven collected rows, rows 0–2 go to the base row, rows 3–5 go one
                    // offset lower, and row 6 is written when row 7 is found null.
                    if (addCount3 == nnsConstFile.CS_OUTPUT_ROW_COUNT)
                    {
                        // Writes the full block at the current target row, before the row index is
                        // advanced.
                        exlExcelFile.AllWrite("B" + intArrIndex.ToString(),
                            nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, arrWriteData);

                        // Clears every slot so a later partial block cannot reprint rows from this
                        // block. If the very next label is null, the following write is an
                        // all-null block at the advanced row.
                        for (int j = 0; j < nnsConstFile.CS_OUTPUT_ROW_COUNT; j++)
                        {
                            arrWriteData[j, 0] = null;
                            arrWriteData[j, 1] = null;
                        }
                        // Moves the target down by CS_OUTPUT_KITEN_BASE_ROW_OFFSET_1, not by the
                        // block size, so consecutive blocks are placed that fixed distance apart
                        // on the sheet.
                        intArrIndex = intArrIndex + nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_OFFSET_1;
                        // Restarts filling from the first slot of the cleared block.
                        addCount3 = 0;
                    }
                    else if (i == nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX - 1)
                    {
                        // Reached when arrAddData is filled up to its very last row, so no null
                        // label will ever end the loop. The pending partial block is written here
                        // instead. If that last row had just completed a block, the full-block
                        // branch above has already written it.
                        exlExcelFile.AllWrite("B" + intArrIndex.ToString(),
                            nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, arrWriteData);
                        // Ends the copy loop after the final partial write.
                        break;
                    }
                }
            }

            //共通系の設定行先頭行インデックス
            int kyotuCommonRowIndex = nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_INDEX;
            // Second pass: each recorded header name in turn is found on the sheet by reading
            // cells, so it can be coloured. This works only because the block writes above have
            // already put the text in place.
            for (int i = 0; i < nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX_SECTION; i++)
            {
                // The header list is filled contiguously, so the first null means every section
                // has been handled.
                if (arrAddDataSection[i, 0] == null)
                {
                    // Returning here is the method's normal exit once all headers have been
                    // processed.
                    return;
                }

                // The header text to search for, exactly as written to the sheet, without any
                // indent prefix.
                string strSectionName = arrAddDataSection[i, 0].ToString();
                // kyotuCommonRowIndex is shared across sections and only moves forward. Because
                // break skips the loop increment, the next section's scan starts on the row just
                // matched. If a header is never found before row 256, the index stays at 256 and
                // the scans for all later sections do nothing.
                for (; kyotuCommonRowIndex < 256; kyotuCommonRowIndex++)
                {
                    // Reads the cell at column index 2 of the scanned row and trims it. The item
                    // labels carry the CS_SECTION_TITLE_SPACE prefix, so they match the constants
                    // below only when Trim strips that prefix.
                    string strItemName = exlExcelFile.GetCellText(kyotuCommonRowIndex, 2).Trim();

                    //風向き と 風向き(カナ) は折り返して行の高さを広げる
                    if (strItemName.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTION_TEXT)
                        || strItemName.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTIONKANA_TEXT))
                    {
                        // For either wind-direction label, shrink-to-fit is turned off on the
                        // contents column before wrap text is turned on. The long value then wraps
                        // onto more lines instead of being scaled down.
                        exlExcelFile.SetShrinkToFit(kyotuCommonRowIndex, nnsConstFile.CS_OUTPUTDATA_COL_CONTENTS, false);
                        // Wrap text on the contents column lets the wind-direction value use the
                        // taller row set next.
                        exlExcelFile.SetWrapText(kyotuCommonRowIndex, nnsConstFile.CS_OUTPUTDATA_COL_CONTENTS, true);
                        // Gives the wrapped row its extra height using
                        // CS_ROW_HEIGHT_VALUE_OVERFLOW_OFFSET_2, passing intStartCol as the column
                        // argument.
                        exlExcelFile.SetRowHight(kyotuCommonRowIndex, intStartCol, nnsConstFile.CS_ROW_HEIGHT_VALUE_OVERFLOW_OFFSET_2);
                    }
                    // A header row is recognised by exact text equality with the recorded display
                    // name. If two sections share a display name, the second search matches the
                    // same row again, because the scan restarts on it.
                    if (strSectionName.Equals(strItemName))
                    {
                        //セクション行の色変更
                        exlExcelFile.CellColorChange(kyotuCommonRowIndex, 2, kyotuCommonRowIndex, 4
                            , nnsConstFile.CS_OUTPUTDATA_ROWTITLE_COLOR_INDEX);
                        // Stops scanning for this header and leaves kyotuCommonRowIndex on the
                        // matched row. The search for the next header continues from there.
                        break;
                    }
                }
            }
        }

        #endregion プリントのメソッド
    }
}
