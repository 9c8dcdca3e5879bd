/*
 * Turns print-related INI settings into a two-column list of labels and display values, writes
 * that list to an Excel sheet in fixed-size blocks, and then colours the section heading rows. The
 * walk over dicSectionMap fills keys with one heading row per section, except the common print
 * section. For the two recognised sections it also adds one indented row per setting, and it
 * records each heading name in section. The keys rows are then copied block by block into data and
 * written with AllWrite. The stored headings are found again on the sheet through GetCellText and
 * coloured, so the colouring pass only works after the writing pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace ZaldaNor
{
    public partial class frmManager : System.Windows.Forms.Form
    {
        #region 出力データの開展

        // 印刷設定セクションデータを開展
        private static void PrintForPrint2(int intStartRow, int intStartCol, Dictionary<string, nnsPrivateProfileValueMap> dicSectionMap, nnsExcelControler exlExcelFile)
        {
            // Next free row in keys. It advances once per heading and once per setting, so keys
            // fills from row 0 without gaps. The write loop below relies on this when it treats
            // the first null label as the end of the list.
            int intArrayKey = 0;
            // Next free row in section. It advances only for headings, so section holds the
            // display names of the emitted sections in the same order as their heading rows in
            // keys.
            int intArraySection = 0;
            // Label/value table for every output row: column 0 holds the label and column 1 the
            // display value. All heading rows plus setting rows must fit in
            // CS_OUTPUT_ROW_COUNT_MAX rows, or the store into keys throws
            // IndexOutOfRangeException. Unused rows stay null. With both recognised sections
            // present, the code below fills 1 + 31 rows for the print section and 1 + 14 rows for
            // the printer section, 47 rows in total.
            object[,] keys = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX, nnsConstFile.CS_OUTPUT_COL_COUNT];
            // Heading names only, read back by the colouring loop at the end. Emitting more
            // sections than CS_OUTPUT_ROW_COUNT_MAX_SECTION throws IndexOutOfRangeException on the
            // store below.
            object[,] section = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX_SECTION, nnsConstFile.CS_OUTPUT_COL_COUNT_SECTION];
            // Reusable buffer of CS_OUTPUT_ROW_COUNT rows, passed to AllWrite in one call per
            // sheet block. Only columns 0 and 1 are ever set, in keys as well as here, so
            // CS_OUTPUT_COL_COUNT must be at least 2.
            object[,] data = new object[nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT];

            // 出力用の配列を作製
            foreach (string strCurrent in dicSectionMap.Keys)
            {
                // Sections are visited in the dictionary's enumeration order, and that order
                // becomes the row order on the sheet. The common print section is skipped
                // entirely, with no heading and no rows. Every other section gets a heading row,
                // but only the two sections tested below add setting rows, so any other section
                // appears as a bare heading.
                if (!strCurrent.Equals(nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTCOMMON))
                {
                    // セクションローカル名の取得
                    string strDispSectionName = GetDispSectionNameBySectionName(nnsConstFile.CS_INI_FILE_NAME_PRINT, strCurrent);

                    // セクション名
                    keys[intArrayKey, 0] = strDispSectionName;
                    // Heading rows get an empty value rather than a null cell. The write loop
                    // calls ToString on column 1 of every row it copies and would throw
                    // NullReferenceException on a null.
                    keys[intArrayKey, 1] = string.Empty;
                     
                    // セクション名保存用
                    section[intArraySection, 0] = strDispSectionName;

                    // Both counters move past the heading before any settings are added, so the
                    // first setting lands in the row directly under its heading.
                    intArrayKey++;
                    intArraySection++;

                    // 各セクションの値（見出し）表示処理
                    if (strCurrent.Equals(nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT))
                    {
                        // 出力ディレクトリ
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_OUTPUT_DIR_TEXT;
                        // Each setting row pairs a label with a value. The label is prefixed with
                        // two CS_SECTION_TITLE_SPACE units so it sits under the heading. The value
                        // is the raw INI value of that key, passed through the print control's
                        // GetDispName. The dictionary indexer is used inside the branch where
                        // strCurrent equals this section name, and strCurrent came from the
                        // dictionary's own Keys, so the lookup finds its entry.
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_OUTPUT_DIR,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_OUTPUT_DIR).Value);
                        // Every setting block ends with this increment. A setting's position in
                        // this sequence is its position on the sheet, so a new one goes in as one
                        // label/value pair plus its increment, at the spot where it should print.
                        intArrayKey++;

                        // 資格
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIKAKU_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIKAKU,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIKAKU).Value);
                        intArrayKey++;

                        // 所属2文字略称
                        keys[intArrayKey, 0]
                       = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKU_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKU,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKU).Value);
                        intArrayKey++;

                        // 所属2文字略称よみ
                        keys[intArrayKey, 0]
                           = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKUKANA_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKUKANA,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKUKANA).Value);
                        intArrayKey++;

                        // 所属2文字略称（リレー）
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAY_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAY,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAY).Value);
                        intArrayKey++;

                        // 所属2文字略称（リレー）よみ
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAYKANA_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAYKANA,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAYKANA).Value);
                        intArrayKey++;

                        // 学年整合表示
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_GAKUNEN_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_GAKUNEN,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_GAKUNEN).Value);
                        intArrayKey++;

                        // 個人競技結果へのトラック種目別記録フォーマット
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_TRACK_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_TRACK,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_TRACK).Value);
                        intArrayKey++;

                        // リレー競技結果へのトラック種目別記録フォーマット
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY).Value);
                        intArrayKey++;

                        // リレー競技結果へのトラック種目別記録フォーマット特殊フォーマット
                        keys[intArrayKey, 0]
                        = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TOKUSHU_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TOKUSHU,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TOKUSHU).Value);
                        intArrayKey++;

                        // ﾘﾚｰﾁｰﾑの所属印刷時の形式
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RELAY_TEAM_SHOZOKUCHI_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RELAY_TEAM_SHOZOKUCHI,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_RELAY_TEAM_SHOZOKUCHI).Value);
                        intArrayKey++;

                        // 周回数
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_LAP_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_LAP,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_LAP).Value);
                        intArrayKey++;

                        // 競技者カナ文字列の効力
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KYOGISHAMEIKANA_FIELD_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KYOGISHAMEIKANA_FIELD,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KYOGISHAMEIKANA_FIELD).Value);
                        intArrayKey++;

                        // 表彰式用「大会名」
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_NAME_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_NAME,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_NAME).Value);
                        intArrayKey++;

                        // 競技ラウンド出力の可否
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_ROUND_INF_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_ROUND_INF,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_ROUND_INF).Value);
                        intArrayKey++;

                        // 記録用紙に印刷時刻を印刷するかフラグ
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_PRINT_TIME_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_PRINT_TIME,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_PRINT_TIME).Value);
                        intArrayKey++;

                        // 審判長
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIPANCHOU_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIPANCHOU,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIPANCHOU).Value);
                        intArrayKey++;

                        // 決勝上位8人(トラック種目　距離：プログラム)
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_DISTANCE_TEXT;
                        // The six top-eight rows run program, result, then record summary, each
                        // with the track-distance setting first and the field-trial setting
                        // second.
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_DISTANCE,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_DISTANCE).Value);
                        intArrayKey++;

                        // 決勝上位8人(フィールド競技　試技：プログラム)
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_THROW_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_THROW,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_THROW).Value);
                        intArrayKey++;

                        // 決勝上位8人(トラック種目　距離：リザルト)
                        keys[intArrayKey, 0]
                           = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_DISTANCE_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_DISTANCE,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_DISTANCE).Value);
                        intArrayKey++;

                        // 決勝上位8人(フィールド競技　試技：リザルト)
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_THROW_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_THROW,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_THROW).Value);
                        intArrayKey++;

                        // 決勝上位8人(トラック種目　距離：記録要綱)
                        keys[intArrayKey, 0]
                        = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_DISTANCE_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_DISTANCE,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_DISTANCE).Value);
                        intArrayKey++;

                        // 決勝上位8人(フィールド競技　試技：記録要綱)
                        keys[intArrayKey, 0]
                      = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_THROW_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_THROW,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_THROW).Value);
                        intArrayKey++;

                        // 試技数(最終ラウンドが3)
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_THROW_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_THROW,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_THROW).Value);
                        intArrayKey++;

                        // 試技数(最終ラウンドが3で、テーブル項目が距離の場合)
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_DISTANCE_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_DISTANCE,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_DISTANCE).Value);
                        intArrayKey++;

                        // 記録表の気圧
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KIATSU_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KIATSU,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KIATSU).Value);
                        intArrayKey++;

                        // 大会詳細表示位置(X座標)
                        keys[intArrayKey, 0]
                        = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_X_TEXT;
                        // The four display-position settings are written as consecutive rows in
                        // the order X, Y, width, height.
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_X,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_X).Value);
                        intArrayKey++;

                        // 大会詳細表示位置(Y座標)
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_Y_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_Y,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_Y).Value);
                        intArrayKey++;

                        // 大会詳細表示位置(幅)
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_W_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_W,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_W).Value);
                        intArrayKey++;

                        // 大会詳細表示位置(高さ)
                        keys[intArrayKey, 0]
                        = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_H_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_H,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_H).Value);
                        intArrayKey++;

                        // 決勝一覧の種目列開始位置
                        keys[intArrayKey, 0]
                        = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KESSHOU_ICHIRAN_SHUMOKU_COL_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Print.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KESSHOU_ICHIRAN_SHUMOKU_COL,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINT_KESSHOU_ICHIRAN_SHUMOKU_COL).Value);
                        // Last of the 31 setting rows for the print section. With its heading,
                        // this section takes 32 rows of keys.
                        intArrayKey++;
                    }

                    // 各セクションの値（見出し）表示処理
                    if (strCurrent.Equals(nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER))
                    {
                        // HTML出力ディレクトリ
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_HTML_DIR_TEXT;
                        // Printer-section values go through the printer control's GetDispName
                        // rather than the print control's, so each section's raw values are
                        // rendered by the control that matches that section.
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_HTML_DIR,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_HTML_DIR).Value);
                        intArrayKey++;

                        // Khtml出力ディレクトリ
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_DIR_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_DIR,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_DIR).Value);
                        intArrayKey++;

                        // Kｈtml退避ディレクトリ
                        keys[intArrayKey, 0]
                            = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_BAK_DIR_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_BAK_DIR,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_BAK_DIR).Value);
                        intArrayKey++;


                        // HTML退避ディレクトリ
                        keys[intArrayKey, 0]
                        = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_BAK_DIR_TEXT;
                        // The HTML backup row follows the Khtml backup row, so on the sheet these
                        // rows appear in this code order rather than grouped as HTML then Khtml.
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_BAK_DIR,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_BAK_DIR).Value);
                        intArrayKey++;

                        // html作成機能「自動検出」のスレッドスリープ時間
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_RELOAD_TIME_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_RELOAD_TIME,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_RELOAD_TIME).Value);
                        intArrayKey++;

                        // Khtmlトップページ生成の形式
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_KHML_TOPPAGE_TYPE_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_KHML_TOPPAGE_TYPE,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_KHML_TOPPAGE_TYPE).Value);
                        intArrayKey++;

                        // 組分けを出力するかフラグ
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KUMIWAKE_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KUMIWAKE,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KUMIWAKE).Value);
                        intArrayKey++;

                        // ランキングを出力するかフラグ
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RANKING_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RANKING,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RANKING).Value);
                        intArrayKey++;

                        // [招集所.htm]を出力するかフラグ
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_ROLLCALL_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_ROLLCALL,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_ROLLCALL).Value);
                        intArrayKey++;

                        // [競技・棄権・失格者・計測不能.htm]を出力するかフラグ
                        keys[intArrayKey, 0]
                        = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RESULT_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RESULT,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RESULT).Value);
                        intArrayKey++;

                        // [タイム決勝記録.htm]を出力するかフラグ
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TIMERACE_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TIMERACE,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TIMERACE).Value);
                        intArrayKey++;

                        // 混成を出力するかフラグ
                        keys[intArrayKey, 0]
                          = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KONSEI_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KONSEI,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KONSEI).Value);
                        intArrayKey++;

                        // 対校を出力するかフラグ
                        keys[intArrayKey, 0]
                        = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TAIKO_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TAIKO,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TAIKO).Value);
                        intArrayKey++;

                        // プリンターの設定条件印刷用の出力
                        keys[intArrayKey, 0]
                         = nnsConstFile.CS_SECTION_TITLE_SPACE + nnsConstFile.CS_SECTION_TITLE_SPACE +
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_CONDITION_TEXT;
                        keys[intArrayKey, 1] = UserContorls.uscPrint_Printer.GetDispName(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_CONDITION,
                            dicSectionMap[nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER].GetValue(
                            nnsConstFile.CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_CONDITION).Value);
                        // Last of the 14 printer-section rows. With its heading, this section
                        // takes 15 rows of keys.
                        intArrayKey++;
                    }
                }
            }

            // Excel出力
            int intExcelRow = nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_INDEX;

            // データ作成用の配列の添字
            int intDataIndex = 0;

            // Copies keys into data and writes data to the sheet whenever it holds
            // CS_OUTPUT_ROW_COUNT rows. The first block goes to column B of the base row, and each
            // later block moves down by CS_OUTPUT_KITEN_BASE_ROW_OFFSET_1. Example: with 5 rows
            // and a block size of 3, rows 0 to 2 are written at the base row once the buffer
            // fills. Rows 3 and 4 are written at base row plus offset when the null at index 5 is
            // reached.
            for (int intOutputDataKeyCount = 0; intOutputDataKeyCount < nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX; intOutputDataKeyCount++)
            {
                // The first null label marks the end of the list, which works because keys was
                // filled without gaps. The partial block is written with the full block size, so
                // its unused null rows go to AllWrite as well. If the list ended exactly on a
                // block boundary, the block written here holds only nulls.
                if (keys[intOutputDataKeyCount, 0] == null)
                {
                    // 残りのデータを出力する
                    exlExcelFile.AllWrite("B" + intExcelRow.ToString(), nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, data);
                    // Leaving here skips the remaining empty rows of keys.
                    break;
                }

                // 一枚に出力する数までデータ作成用の配列にデータをセットする
                data[intDataIndex, 0] = keys[intOutputDataKeyCount, 0].ToString();
                // For heading rows this is the empty string set earlier. For setting rows it is
                // whatever GetDispName returned for that key.
                data[intDataIndex, 1] = keys[intOutputDataKeyCount, 1].ToString();
                // Counts rows in the current block, and is checked against the block size
                // immediately after.
                intDataIndex++;

                // When a full block is reached, it is written, the buffer is cleared, the target
                // row moves down by one block offset, and the buffer index restarts at 0.
                if (intDataIndex == nnsConstFile.CS_OUTPUT_ROW_COUNT)
                {
                    // 配列数で出力用Excelにデータを出力する
                    exlExcelFile.AllWrite("B" + intExcelRow.ToString(), nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, data);

                    // 作業用データ作成用の配列の初期化
                    for (int cdefCheck = 0; cdefCheck < nnsConstFile.CS_OUTPUT_ROW_COUNT; cdefCheck++)
                    {
                        // Clearing is needed because the final partial block is written with the
                        // full block size. Without it, rows left over from the previous block
                        // would be written a second time after the new ones.
                        data[cdefCheck, 0] = null;
                        data[cdefCheck, 1] = null;
                    }

                    // 次の貼り付け開始位置を指定
                    intExcelRow = intExcelRow + nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_OFFSET_1;

                    // データ作成用の配列の添字を初期化
                    intDataIndex = 0;
                }
                else if (intOutputDataKeyCount == nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX - 1)
                {
                    // 最後のデータを出力する
                    exlExcelFile.AllWrite("B" + intExcelRow.ToString(), nnsConstFile.CS_OUTPUT_ROW_COUNT, nnsConstFile.CS_OUTPUT_COL_COUNT, data);
                    // Reached only when every row of keys is filled and the last index does not
                    // complete a full block. It writes the trailing partial block, because no null
                    // row is left to trigger the earlier write. If CS_OUTPUT_ROW_COUNT_MAX is a
                    // multiple of the block size, the full-block branch handles the last row
                    // instead and the loop ends on its own.
                    break;
                }
            }

            // 見出しの色変え
            int intExcelRowSection = nnsConstFile.CS_OUTPUT_KITEN_BASE_ROW_INDEX;

            // Finds each stored heading on the sheet by scanning column 2 from the base row, then
            // colours that row's cells from column 2 to column 4. The row counter is shared across
            // headings, and break skips its increment. So the search for each heading resumes at
            // the row of the previous match, and headings are found only in ascending row order,
            // the same order in which they were written.
            for (int intOutputDataSectionCount = 0; intOutputDataSectionCount < nnsConstFile.CS_OUTPUT_ROW_COUNT_MAX_SECTION; intOutputDataSectionCount++)
            {
                // The first null entry means no more headings and ends the method. Because section
                // was filled without gaps, no heading after it is missed.
                if (section[intOutputDataSectionCount, 0] == null)
                {
                    // NULLが出たら終了
                    return;
                }

                //　セクション情報(見出し)取得
                string strTmpSection = section[intOutputDataSectionCount, 0].ToString();

                // Rows from the current position up to 255 are read. If a heading is not found by
                // then, the counter stays at 256 and this loop does not run for any later heading,
                // so those headings stay uncoloured.
                for (; intExcelRowSection < 256; intExcelRowSection++)
                {
                    // 出力先のタイトル
                    string strSectionValue = exlExcelFile.GetCellText(intExcelRowSection, 2).Trim();

                    // The cell text is trimmed before comparison, while the stored name is used
                    // exactly as GetDispSectionNameBySectionName returned it. string.Equals makes
                    // this an exact, case-sensitive match.
                    if (strTmpSection.Equals(strSectionValue))
                    {
                        // 色変え
                        exlExcelFile.CellColorChange(intExcelRowSection, 2, intExcelRowSection, 4, nnsConstFile.CS_OUTPUTDATA_ROWTITLE_COLOR_INDEX);
                        // Stops at the first match and leaves the counter on the matched row,
                        // where the next heading's search begins.
                        break;
                    }
                }
            }
        }

        #endregion
    }
}
