/*
 * Writes the Denko INI sections from a section map to an Excel sheet as a two-column list of
 * labels and values, then colors each section heading row. PrintForDenko2 first fills an in-memory
 * grid with one heading row per section and indented key rows for the Denko and layout sections.
 * The displayed values come from the user controls' GetDispName. It then copies the grid into a
 * fixed-size buffer and writes it to column B in blocks, moving the start row down after each full
 * block. Finally it reads the sheet back cell by cell to find each heading and color it, so the
 * write pass must finish before the coloring pass.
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
        /// <summary>
        /// Builds the rows, writes them in blocks through exlExcelFile.AllWrite, and then colors
        /// the heading rows it finds by matching cell text.
        /// </summary>
        private static void PrintForDenko2(int intStartRow, int intStartCol, Dictionary<string, nnsPrivateProfileValueMap> dicSectionMap, nnsExcelControler exlExcelFile)
        {
            // Grid of label and value rows; the total row count across all sections must stay
            // below CS_OUTPUT_ROW_COUNT_MAX, or an IndexOutOfRangeException is thrown.
            var dataObjSingle = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX, nnsConstFile.CS_OUTPUT_COL_COUNT];
            // Holds only the heading names, so the coloring pass can find those rows in the sheet
            // later.
            var dataObjSingleSection = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX_SECTION, nnsConstFile.CS_OUTPUT_COL_COUNT_SECTION];
            // Block buffer sent to Excel in a single AllWrite call; it is reused for every block.
            var dataObjArr = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT];
            int intSingleRow = 0;
            int intSingleRowSection = 0;

            // Rows come out in the dictionary's enumeration order; a section that is neither Denko
            // nor layout gets only its heading row.
            foreach (string strSectionName in dicSectionMap.Keys)
            {
                string strSectionDispName = GetDispSectionNameBySectionName(nnsConstFile.CS_INI_FILE_NAME_DENKO, strSectionName);

                dataObjSingle[intSingleRow, 0] = strSectionDispName;
                // The value is set to an empty string rather than left null, because the write
                // pass calls ToString on both columns and treats a null label as the end of the
                // data.
                dataObjSingle[intSingleRow, 1] = string.Empty;

                dataObjSingleSection[intSingleRowSection, 0] = strSectionDispName;

                intSingleRow++;
                intSingleRowSection++;

                //Denkoセクション
                if (strSectionName.Equals(nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO))
                {
                    //電光番号
                    dataObjSingle[intSingleRow, 0] =
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_DENKONO_TEXT;
                    // The raw INI value goes through GetDispName together with its key, so the
                    // cell shows the control's display form and not the stored text.
                    dataObjSingle[intSingleRow, 1] =
                        uscDenko_DenkoNo.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_DENKONO,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_DENKONO).Value);
                    intSingleRow++;

                    //ＣＯＭポート
                    dataObjSingle[intSingleRow, 0] =
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_COMPORT_TEXT;
                    // The COM port value is also converted by uscDenko_DenkoNo, using its own key.
                    dataObjSingle[intSingleRow, 1] =
                        uscDenko_DenkoNo.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_COMPORT,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_COMPORT).Value);
                    intSingleRow++;

                    //ソケットサーバー名
                    dataObjSingle[intSingleRow, 0] =
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER_NAME_TEXT_TITLE;
                    // The socket server entry is converted the same way, using its own key.
                    dataObjSingle[intSingleRow, 1] =
                        uscDenko_DenkoNo.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER).Value);
                    intSingleRow++;
                }
                //レイアウトセクション
                if (strSectionName.Equals(nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT))
                {
                    //幅
                    dataObjSingle[intSingleRow, 0] =
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_WIDTH_TEXT_TITLE;
                    // Every layout key is converted by uscDenko_Layout, with the value looked up
                    // in the layout section of the map.
                    dataObjSingle[intSingleRow, 1] =
                        uscDenko_Layout.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_WIDTH,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_WIDTH).Value);
                    intSingleRow++;

                    //高さ
                    dataObjSingle[intSingleRow, 0] =
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_HIGHT_TEXT_TITLE;
                    dataObjSingle[intSingleRow, 1] =
                        uscDenko_Layout.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_HIGHT,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_HIGHT).Value);
                    intSingleRow++;

                    //列数
                    dataObjSingle[intSingleRow, 0] =
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_COL_TEXT_TITLE;
                    dataObjSingle[intSingleRow, 1] =
                        uscDenko_Layout.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_COL,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_COL).Value);
                    intSingleRow++;

                    //行数
                    dataObjSingle[intSingleRow, 0] =
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_ROW_TEXT_TITLE;
                    dataObjSingle[intSingleRow, 1] =
                        uscDenko_Layout.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_ROW,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_ROW).Value);
                    intSingleRow++;

                    //左マージン
                    dataObjSingle[intSingleRow, 0] =
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_LEFT_TEXT_TITLE;
                    dataObjSingle[intSingleRow, 1] =
                        uscDenko_Layout.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_LEFT,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_LEFT).Value);
                    intSingleRow++;

                    //上マージン
                    dataObjSingle[intSingleRow, 0] =
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_TOP_TEXT_TITLE;
                    dataObjSingle[intSingleRow, 1] =
                        uscDenko_Layout.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_TOP,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_TOP).Value);
                    intSingleRow++;

                    //間空きフラグ
                    dataObjSingle[intSingleRow, 0] =
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_SECTION_TITLE_SPACE +
                        nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FUHD_PRE_FLAG_TEXT_TITLE;
                    dataObjSingle[intSingleRow, 1] =
                        uscDenko_Layout.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FUHD_PRE_FLAG,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT].GetValue(nnsConstFile.CS_INI_KEY_NAME_DENKO_LAYOUT_FUHD_PRE_FLAG).Value);
                    intSingleRow++;
                }
            }

            // The first block is written starting at this row of column B.
            int intBaseRow = nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_INDEX;
            // Next free row in the block buffer.
            int intOrgRow = 0;

            //単独部分を書き込んでいく
            for (int r = 0; r < nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX; r++)
            {
                // A null label marks the first unused grid row, so the partly filled block is
                // written and the loop ends.
                if (dataObjSingle[r, 0] == null)
                {
                    //残件あり
                    exlExcelFile.AllWrite("B" + intBaseRow.ToString(), nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, dataObjArr);
                    break;
                }

                // Row r of the grid always lands in row r modulo the block size of the buffer.
                dataObjArr[intOrgRow, 0] = dataObjSingle[r, 0].ToString();
                dataObjArr[intOrgRow, 1] = dataObjSingle[r, 1].ToString();

                ++intOrgRow;

                // A full block is written at once. For example, with a block size of 10 and 14
                // filled rows, rows 0 to 9 go out at the start row. Rows 10 to 13 then go out
                // OFFSET_1 rows lower when the null at row 14 is reached.
                if (intOrgRow == nnsConstFile.CS_OUTPUT_ROW_COUNT)
                {

                    exlExcelFile.AllWrite("B" + intBaseRow.ToString(), nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, dataObjArr);

                    // The buffer is cleared so that entries from the previous block do not show up
                    // again after a shorter final block.
                    for (int i = 0; i < nnsConstFile.CS_OUTPUT_ROW_COUNT; i++)
                    {
                        dataObjArr[i, 0] = null;
                        dataObjArr[i, 1] = null;
                    }

                    // The next block starts CS_OUTPUT_KITEN_BASE_ROW_OFFSET_1 rows below the
                    // current one.
                    intBaseRow = intBaseRow + nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_OFFSET_1;
                    intOrgRow = 0;
                }
                else if (r == nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX - 1)
                {
                    // The grid is filled to its last row with no null left to stop the loop, so
                    // the remaining buffer is written here.
                    exlExcelFile.AllWrite("B" + intBaseRow.ToString(), nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, dataObjArr);
                    break;
                }
            }

            // The heading search starts again from the first output row.
            intBaseRow = nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_INDEX;

            //見出し部分を色つけしていく
            for (int r = 0; r < nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX_SECTION; r++)
            {
                // The first empty heading slot ends the coloring.
                if (dataObjSingleSection[r, 0] == null)
                {
                    break;
                }
                string strCompareTitle = dataObjSingleSection[r, 0].ToString();
                // The search is not reset for each heading; it resumes at the last matched row, so
                // headings are found only in the order they were written. The scan stops at row
                // 255, and if a heading is not found, intBaseRow stays at 256 and no later heading
                // is searched.
                for (; intBaseRow < 256; intBaseRow++)
                {
                    // Column 2 is column B, where the labels were written; Trim removes
                    // surrounding spaces before the exact comparison.
                    string strCellValue = exlExcelFile.GetCellText(intBaseRow, 2).Trim();
                    if (strCompareTitle.Equals(strCellValue))
                    {
                        // Colors columns B through D of the matched heading row. The break leaves
                        // intBaseRow on this row.
                        exlExcelFile.CellColorChange(intBaseRow, 2, intBaseRow, 4, nnsConstFile.CS_OUTPUTDATA_ROWTITLE_COLOR_INDEX);
                        break;
                    }
                }
            }
        }
    }
}
