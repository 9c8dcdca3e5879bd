/*
 * Exports one machine's settings from its ini files into a copy of an Excel template, one sheet
 * per ini file. Print2 loads the ini files one at a time into a single shared dictionary. For each
 * file it writes a header block and hands the values to a sheet-specific writer, then saves the
 * book in a folder named after the machine. Each later file is read only if the earlier one loaded
 * without error, so the first failure stops the chain. PrintAll2 calls Print2 for every row of the
 * list and turns the row count into a percentage for m_Monitor.
 */
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ZaldaNor
{
    public partial class frmManager :Form
    {
        //2015-05-14 add-s N3点対応
        ///	<summary>
        ///	説明：端末の設定値をExcelに出力する
        ///	関数名：Print2
        ///	</summary>
        ///	<param name="ptkParamMode" > 処理対象区分</param>
        ///	<param name="dtrTargetRow" > 出力対象の端末情報</param>
        ///	<param name="strParamSavePath" > 保存先パス</param>
        ///	<param name="strParamManegementDirFullPath" > 管理ディレクトリのフルパス</param>
        ///	<param name="strParamLocalDirFullPath" > ローカルディレクトリのフルパス</param>
        ///	<param name="blnParamIsDisp" > Excelを表示するかどうか</param>
        private static void Print2(nnsConstFile.ProcTargetKB ptkParamMode, DataGridViewRow dtrTargetRow, string strParamSavePath, string strParamManegementDirFullPath, string strParamLocalDirFullPath, bool blnParamIsDisp)
        {
            // Holds the result of the last LoadProfileForPrint call. An empty string means
            // success; any other value is the error message that later gets reported.
            var strErrMessage = System.String.Empty;
            // The using block disposes the controller when Print2 leaves, whether it returns
            // normally or the catch below rethrows.
            using (nnsExcelControler excCtlExcel = new nnsExcelControler())
            {
                try
                {
                    // The template is found relative to the process's current working directory,
                    // so changing that directory changes which template is opened.
                    string strBookPathTemplate = Path.Combine(Directory.GetCurrentDirectory()
                        , Path.Combine(nnsConstFile.CS_PRINT_TEMPLATE_DIR
                        , nnsConstFile.CS_PRINT_TEMPLATE_FILE_PATH));

                    // Book指定
                    excCtlExcel.Open(strBookPathTemplate);
                    // Print2 itself never shows Excel. PrintAll2 passes false here, so batch
                    // output runs with Excel hidden.
                    excCtlExcel.Visible(blnParamIsDisp);

                    //端末情報の取得　//2015-4-21 add
                    var strMachineName = dtrTargetRow.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME].Value.ToString();
                    // If a cell's Value is null, ToString throws a NullReferenceException. The
                    // catch then closes and quits Excel and rethrows the exception to the caller.
                    var strMachineShubetsuMei = dtrTargetRow.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI].Value.ToString();
                    var strMachineBiko = dtrTargetRow.Cells[nnsConstFile.CS_MACHINEINF_COL_INDEX_BIKOU].Value.ToString();

                    //設定値格納用mapを初期化
                    Dictionary<string, nnsPrivateProfileValueMap> mapContextSettingValue = new Dictionary<string, nnsPrivateProfileValueMap>();//2015-4-21 add

                    // These are plain ints passed by value, so a writer method cannot move the
                    // caller's position. Each sheet's writer starts from the same start row and
                    // column.
                    var intExcelRow = nnsConstFile.CS_OUTPUTDATA_START_ROW_DEF;//2015-4-21 add
                    var intExcelCol = nnsConstFile.CS_OUTPUTDATA_START_COL_DEF;//2015-4-21 add

                    // The date and time are read once here, so every sheet in the book shows the
                    // same output date and time.
                    var strToday = DateTime.Now.ToString(nnsConstFile.CS_DATE_FORMAT_YYYYMMDD);//2015-4-21 add
                    var strTimeNow = DateTime.Now.ToString(nnsConstFile.CS_DATE_FORMAT_HHMMSS);//2015-4-21 add

                    //ini値ロード
                    if (ptkParamMode.Equals(nnsConstFile.ProcTargetKB.Local))
                    {
                        // In Local mode the ini file is read straight from the local directory. In
                        // other modes it is read from a subfolder of the management directory
                        // named after the machine, for example management\PC01\file.
                        strErrMessage = LoadProfileForPrint(Path.Combine(strParamLocalDirFullPath, nnsConstFile.CS_INI_FILE_NAME_SYVORIA), mapContextSettingValue);
                    }
                    else
                    {
                        strErrMessage = LoadProfileForPrint(Path.Combine(Path.Combine(strParamManegementDirFullPath, strMachineName), nnsConstFile.CS_INI_FILE_NAME_SYVORIA), mapContextSettingValue);
                    }
                    // The system sheet is filled only after the first ini file loads cleanly. On
                    // failure every nested step below is skipped and control drops through to the
                    // error report.
                    if (strErrMessage.Equals(string.Empty))
                    {
                        excCtlExcel.SheetsSelect(nnsConstFile.CS_EXCEL_SHEET_INDEX_SYSTEM);
                        // The header layout is the same on every sheet. The machine name goes at
                        // the base cell, the type one column to its right, the remarks two rows
                        // below, and the date and time at their own fixed cells.
                        excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2, String.Format("端末名：{0}", strMachineName));
                        excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2 + 1, String.Format("種別：{0}", strMachineShubetsuMei));
                        excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2 + 2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2, String.Format("備考：{0}", strMachineBiko));
                        excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_NOW_DATE_ROW_2, nnsConstFile.CS_OUTPUTDATA_NOW_DATE_COL_2, String.Format("出力日付：{0}", strToday));
                        excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_NOW_TIME_ROW_2, nnsConstFile.CS_OUTPUTDATA_NOW_DATE_COL_2, String.Format("出力時刻：{0}", strTimeNow));
                        intExcelRow = nnsConstFile.CS_OUTPUTDATA_START_ROW_DEF;
                        // PrintForSysytem2 reads its values from mapContextSettingValue, so the
                        // dictionary must already hold the values just loaded.
                        PrintForSysytem2(intExcelRow, intExcelCol, mapContextSettingValue, excCtlExcel);

                        // The dictionary is emptied before each load. Without this, keys from the
                        // previous ini file would still be present when the next sheet is written.
                        mapContextSettingValue.Clear();
                        if (ptkParamMode.Equals(nnsConstFile.ProcTargetKB.Local))
                        {
                            strErrMessage = LoadProfileForPrint(Path.Combine(strParamLocalDirFullPath, nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI), mapContextSettingValue);
                        }
                        else
                        {
                            strErrMessage = LoadProfileForPrint(Path.Combine(Path.Combine(strParamManegementDirFullPath, strMachineName), nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI), mapContextSettingValue);
                        }

                        // The second ini file feeds the sheet at CS_EXCEL_SHEET_INDEX_KYOUGIKAI,
                        // and its writer is PrintForKyougikai2.
                        if (strErrMessage.Equals(string.Empty))
                        {
                            excCtlExcel.SheetsSelect(nnsConstFile.CS_EXCEL_SHEET_INDEX_KYOUGIKAI);
                            excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2, String.Format("端末名：{0}", strMachineName));
                            excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2 + 1, String.Format("種別：{0}", strMachineShubetsuMei));
                            excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2 + 2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2, String.Format("備考：{0}", strMachineBiko));
                            excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_NOW_DATE_ROW_2, nnsConstFile.CS_OUTPUTDATA_NOW_DATE_COL_2, String.Format("出力日付：{0}", strToday));
                            excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_NOW_TIME_ROW_2, nnsConstFile.CS_OUTPUTDATA_NOW_DATE_COL_2, String.Format("出力時刻：{0}", strTimeNow));
                            intExcelRow = nnsConstFile.CS_OUTPUTDATA_START_ROW_DEF;
                            // The row is reset to the same start value for every sheet, matching
                            // the call for the system sheet.
                            PrintForKyougikai2(intExcelRow, intExcelCol, mapContextSettingValue, excCtlExcel);

                            mapContextSettingValue.Clear();
                            if (ptkParamMode.Equals(nnsConstFile.ProcTargetKB.Local))
                            {
                                strErrMessage = LoadProfileForPrint(Path.Combine(strParamLocalDirFullPath, nnsConstFile.CS_INI_FILE_NAME_DENKO), mapContextSettingValue);
                            }
                            else
                            {
                                strErrMessage = LoadProfileForPrint(Path.Combine(Path.Combine(strParamManegementDirFullPath, strMachineName), nnsConstFile.CS_INI_FILE_NAME_DENKO), mapContextSettingValue);
                            }
                            // The third file, CS_INI_FILE_NAME_DENKO, is read only after the first
                            // two succeeded. It is written through PrintForDenko2.
                            if (strErrMessage.Equals(string.Empty))
                            {
                                excCtlExcel.SheetsSelect(nnsConstFile.CS_EXCEL_SHEET_INDEX_DENKO);
                                excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2, String.Format("端末名：{0}", strMachineName));
                                excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2 + 1, String.Format("種別：{0}", strMachineShubetsuMei));
                                excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2 + 2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2, String.Format("備考：{0}", strMachineBiko));
                                excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_NOW_DATE_ROW_2, nnsConstFile.CS_OUTPUTDATA_NOW_DATE_COL_2, String.Format("出力日付：{0}", strToday));
                                excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_NOW_TIME_ROW_2, nnsConstFile.CS_OUTPUTDATA_NOW_DATE_COL_2, String.Format("出力時刻：{0}", strTimeNow));
                                intExcelRow = nnsConstFile.CS_OUTPUTDATA_START_ROW_DEF;
                                PrintForDenko2(intExcelRow, intExcelCol, mapContextSettingValue, excCtlExcel);

                                mapContextSettingValue.Clear();
                                if (ptkParamMode.Equals(nnsConstFile.ProcTargetKB.Local))
                                {
                                    strErrMessage = LoadProfileForPrint(Path.Combine(strParamLocalDirFullPath, nnsConstFile.CS_INI_FILE_NAME_PRINT), mapContextSettingValue);
                                }
                                else
                                {
                                    strErrMessage = LoadProfileForPrint(Path.Combine(Path.Combine(strParamManegementDirFullPath, strMachineName), nnsConstFile.CS_INI_FILE_NAME_PRINT), mapContextSettingValue);
                                }
                                // The fourth file, CS_INI_FILE_NAME_PRINT, completes the set of
                                // sheets shared by all modes. Only a clean load leads on to the
                                // local sheet and the save.
                                if (strErrMessage.Equals(string.Empty))
                                {
                                    excCtlExcel.SheetsSelect(nnsConstFile.CS_EXCEL_SHEET_INDEX_PRINT);
                                    excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2, String.Format("端末名：{0}", strMachineName));
                                    excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2 + 1, String.Format("種別：{0}", strMachineShubetsuMei));
                                    excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2 + 2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2, String.Format("備考：{0}", strMachineBiko));
                                    excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_NOW_DATE_ROW_2, nnsConstFile.CS_OUTPUTDATA_NOW_DATE_COL_2, String.Format("出力日付：{0}", strToday));
                                    excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_NOW_TIME_ROW_2, nnsConstFile.CS_OUTPUTDATA_NOW_DATE_COL_2, String.Format("出力時刻：{0}", strTimeNow));
                                    intExcelRow = nnsConstFile.CS_OUTPUTDATA_START_ROW_DEF;
                                    PrintForPrint2(intExcelRow, intExcelCol, mapContextSettingValue, excCtlExcel);

                                    // Outside Local mode the sheet at CS_EXCEL_SHEET_INDEX_LOCAL
                                    // is removed from the book, so the saved book keeps only the
                                    // four shared sheets.
                                    if (!ptkParamMode.Equals(nnsConstFile.ProcTargetKB.Local))
                                    {
                                        excCtlExcel.DeleteSheet(nnsConstFile.CS_EXCEL_SHEET_INDEX_LOCAL);
                                    }

                                    if (ptkParamMode.Equals(nnsConstFile.ProcTargetKB.Local))
                                    {
                                        mapContextSettingValue.Clear();
                                        // Only in Local mode, a fifth file,
                                        // CS_INI_FILE_NAME_SYVORIALOCAL, fills the local sheet. It
                                        // reuses the PrintForSysytem2 layout.
                                        strErrMessage = LoadProfileForPrint(Path.Combine(strParamLocalDirFullPath, nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL), mapContextSettingValue);
                                        if (strErrMessage.Equals(string.Empty))
                                        {
                                            excCtlExcel.SheetsSelect(nnsConstFile.CS_EXCEL_SHEET_INDEX_LOCAL);
                                            excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2, String.Format("端末名：{0}", strMachineName));
                                            excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2 + 1, String.Format("種別：{0}", strMachineShubetsuMei));
                                            excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_MACHINE_ROW_2 + 2, nnsConstFile.CS_OUTPUTDATA_MACHINE_COL_2, String.Format("備考：{0}", strMachineBiko));
                                            excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_NOW_DATE_ROW_2, nnsConstFile.CS_OUTPUTDATA_NOW_DATE_COL_2, String.Format("出力日付：{0}", strToday));
                                            excCtlExcel.Write(nnsConstFile.CS_OUTPUTDATA_NOW_TIME_ROW_2, nnsConstFile.CS_OUTPUTDATA_NOW_DATE_COL_2, String.Format("出力時刻：{0}", strTimeNow));
                                            intExcelRow = nnsConstFile.CS_OUTPUTDATA_START_ROW_DEF;
                                            PrintForSysytem2(intExcelRow, intExcelCol, mapContextSettingValue, excCtlExcel);
                                        }
                                    }

                                    // This is checked again because the Local-only load can set an
                                    // error after the four shared sheets succeeded. Outside Local
                                    // mode the value is still the empty result from the fourth
                                    // load.
                                    if (strErrMessage.Equals(string.Empty))
                                    {
                                        // The system sheet is selected again just before saving,
                                        // since the local sheet or the print sheet may be the
                                        // selected one at this point.
                                        excCtlExcel.SheetsSelect(nnsConstFile.CS_EXCEL_SHEET_INDEX_SYSTEM);

                                        // With an empty save path the book is neither saved,
                                        // closed nor quit here. Print2 just leaves the using
                                        // block.
                                        if (!strParamSavePath.Equals(string.Empty))
                                        {
                                            // The output path is the save path, then a folder
                                            // named after the machine, then the machine name as
                                            // the file name. For example, C:\out with PC01 becomes
                                            // C:\out\PC01\PC01.
                                            var strSaveFilePath = strParamSavePath + "\\" + strMachineName;
                                            if (!Directory.Exists(strSaveFilePath))
                                            {
                                                // The machine's folder is created on first use, so
                                                // the first save for a new machine does not fail on
                                                // a missing directory.
                                                Directory.CreateDirectory(strSaveFilePath);
                                            }
                                            excCtlExcel.NewSave(strSaveFilePath + "\\" + strMachineName);
                                            excCtlExcel.Close();
                                            excCtlExcel.Quit();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Errors are reported in every mode. A failed load is reported and followed by
                    // Close and Quit here.
                    if (!strErrMessage.Equals(string.Empty))
                    {
                        // The error is reported first, then Excel is closed and quit. Sheets
                        // filled before the failure are never saved.
                        ReportNotice(strErrMessage);
                        excCtlExcel.Close();
                        excCtlExcel.Quit();
                    }
                }

                catch (Exception e)
                {
                    // Excel is closed and quit before the exception is rethrown. Under PrintAll2
                    // the rethrow ends the loop, so later rows are not exported.
                    excCtlExcel.Close();
                    excCtlExcel.Quit();
                    throw e;
                }
            }
        }
        
        //2015-05-14 add-s N3点対応
        ///	<summary>
        ///	説明：一覧の全端末の設定値をExcelに出力する
        ///	関数名：PrintAll2
        ///	</summary>
        ///	<param name="ctdParamData" > 印刷に必要な情報</param>
        private static void PrintAll2(ContextDataForPrint ctdParamData)
        {
                //最初のEventだけへんだったからメニュー一発し無駄にでている応答なしの対応

                    m_Monitor.ReportProgress(0);
            // intTotal is the number of grid rows. With zero rows the loop never runs, so the
            // progress division below never divides by zero.
            int intTotal = ctdParamData.IniFileList.Rows.Count;
            // intCount counts from 1, so after the n-th row it equals n and the last row reports
            // 100 percent.
            int intCount = 1;

            Int32 intStaCount = intCount;
            // TotalProgress is set to 100 because each HalfwayMonitor call passes a percentage,
            // not a row count.
            m_Monitor.TotalProgress = 100;

            // The start message shows the total row count and passes intStaCount, which is still
            // 1.
            m_Monitor.HalfwayMonitor(String.Format(nnsConstFile.CS_MSG_OUTPUT_PROGRESS_START,
                                                     intTotal),
                                       intStaCount);

            //一覧から出力対象の端末情報取得
            foreach (DataGridViewRow dtrMchinRow in ctdParamData.IniFileList.Rows)
            {
                // StringData[1] is used as the save path. Display is forced off, so each machine's
                // book is built with Excel hidden.
                Print2(ctdParamData.Mode, dtrMchinRow, ctdParamData.StringData[1].ToString(), ctdParamData.ManegementDirFullPath, ctdParamData.ManegementDirFullPath, false);

                // The percentage is rounded up. With 3 rows, the first row gives 1/3*100 = 33.33,
                // which rounds up to 34, and the third gives exactly 100.
                intStaCount = System.Convert.ToInt32(System.Math.Ceiling(System.Convert.ToDouble(intCount) / System.Convert.ToDouble(intTotal) * 100));
                m_Monitor.HalfwayMonitor(String.Format(nnsConstFile.CS_MSG_OUTPUT_PROGRESS,
                                                       intCount,
                                                       intTotal),
                                         intStaCount);
                // The counter advances after the report, so the message names the row that just
                // finished.
                intCount++;
            }
        }
    }
}
