/*
 * Drives an Excel instance through COM interop to build or read workbooks. NewOpen starts a hidden
 * Excel with a new single-sheet book, and Open loads an existing file read-only. Either call fills
 * the shared fields for the application, the workbook collection, the current book and the current
 * sheet. Most write, border, colour and cell-setting methods act on the current sheet, so a sheet
 * must be chosen (by NewOpen, Open, SheetsSelect or DeleteSheet) before they are called. Sheet
 * copying, renaming and deletion address books and sheets by 1-based COM indexes and keep names
 * within Excel's rules by stripping or replacing forbidden characters. Saving goes through the
 * workbook Excel reports as active; Close, Quit and Dispose end the session, and Dispose releases
 * the held COM wrappers innermost first.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZaldaNor
{
    /// <summary>
    /// エクセルの処理用拡張クラスです。
    /// </summary>
    public class nnsExcelControler : IDisposable
    {
        #region 定数
        /// <summary>
        /// Upper bound on rename attempts in ReNameSheet; once the suffix counter passes it, the
        /// loop stops and ReNameSheet returns an empty string.
        /// </summary>
        private const int CS_DUPLICATESHEET_MAX_COUNT = 256;
        /// <summary>
        /// Name that NewOpen gives the one sheet it keeps, and the name DeleteSheet_Default
        /// searches for when it removes that sheet from a book.
        /// </summary>
        private const string CS_DEFAULT_SHEET_NAME = "Sheet1";
        #endregion

        #region 変数
        /// <summary>
        /// Read and set only by Dispose(bool), which uses it so that a second call does nothing.
        /// </summary>
        private bool m_IsDisposed;

        /// <summary>
        /// Session state shared by every method: the application, its workbook collection, the
        /// current book, and the sheet that the write, border and colour methods act on. All four
        /// stay null until NewOpen or Open runs, and both dispose methods set them back to null.
        /// </summary>
        protected Excel.Application m_Application;
        protected Excel.Workbooks m_WorkBooks;
        protected Excel.Workbook m_ActiveWorkBook;
        protected Excel.Worksheet m_ActiveWorkSheet;
        #endregion

        #region プロパティ

        /// <summary>
        /// カレントのワークブックを取得・変更します。
        /// </summary>
        public Excel.Workbook ActiveWorkBook
        {
            get
            {
                return this.m_ActiveWorkBook;
            }
            set
            {
                // Assigning another book here redirects SheetsSelect and DeleteSheet, which index
                // sheets of this book, but leaves the current target sheet as it was.
                this.m_ActiveWorkBook = value;
            }
        }

        /// <summary>
        /// ワークブックオブジェクトを取得します。
        /// </summary>
        public Excel.Workbooks WorkBooks
        {
            get
            {
                return this.m_WorkBooks;
            }
        }

        /// <summary>
        /// 保存先を取得・変更

        /// </summary>
        public string SavePath
        {
            // Only stored and returned here; the save methods take their file name as an argument
            // instead.
            set { m_strSavePath = value; }

            get { return m_strSavePath; }
        }


        /// <summary>
        /// インデックスを取得します
        /// </summary>
        public int SheetIndex
        {
            get
            {
                // 1-based position of the current target sheet within its book. Reading it before
                // any sheet is chosen throws NullReferenceException, because the field is still
                // null.
                return m_ActiveWorkSheet.Index;
            }
        }


        protected string m_strSavePath = string.Empty;

        #endregion

        #region コンストラクタ・デストラクタ
        /// <summary>
        /// エクセルコントローラのデフォルトコンストラクタです。
        /// </summary>
        public nnsExcelControler()
        {
            // Nothing is started here, so NewOpen or Open must run before the sheet, write and
            // save methods, which all dereference these fields.
            this.m_Application = null;
            this.m_WorkBooks = null;
            this.m_ActiveWorkBook = null;
            this.m_ActiveWorkSheet = null;
        }



        #endregion

        #region メソッド
        /// <summary>
        /// Starts a new hidden Excel instance with one new workbook cut down to a single sheet
        /// named CS_DEFAULT_SHEET_NAME, and returns how many workbooks that instance holds. The new
        /// application and book replace whatever the fields held before.
        /// </summary>
        public int NewOpen()
        {
            m_Application = new Excel.ApplicationClass();
            m_WorkBooks = m_Application.Workbooks;
            // The added book becomes the current one, so the DeleteSheet and SheetsSelect calls
            // below act on it.
            m_ActiveWorkBook = m_WorkBooks.Add(string.Empty);

            if (m_ActiveWorkBook.Sheets.Count > 1)
            {
                // Sheet 1 is deleted on each pass, so the sheet that survives is the last one. For
                // example, a book added with three sheets loses its first two and keeps the third.
                while (m_ActiveWorkBook.Sheets.Count > 1)
                {
                    this.DeleteSheet(1);
                }
            }
            // After the loop this is the only sheet left. Selecting it makes it the write target,
            // as Open does with the active sheet.
            this.SheetsSelect(1);
            // The survivor is renamed so that DeleteSheet_Default can later find it by that name.
            Excel.Worksheet wks = (Excel.Worksheet)m_ActiveWorkBook.Sheets[1];
            wks.Name = CS_DEFAULT_SHEET_NAME;

            // The instance stays hidden; Visible can show it later.
            m_Application.Visible = false;

            //ブックの数を返します
            return m_WorkBooks.Count;

        }

        /// <summary>
        /// 既存のExcelファイル　オープン
        /// </summary>
        /// <param name="strParamTargetPath">ファイル名</param>
        /// <returns>ブックの数を返します。</returns>
        public int Open(string strParamTargetPath)
        {

            // Each Open starts its own Excel instance and overwrites the fields, so the controller
            // tracks only the most recently opened session.
            m_Application = new Excel.ApplicationClass();
            m_WorkBooks = m_Application.Workbooks;
            // The third argument of Workbooks.Open is ReadOnly, passed as true, so the file opens
            // read-only; every other optional argument keeps Excel's default.
            m_ActiveWorkBook = m_WorkBooks.Open(
                       strParamTargetPath,
                       Type.Missing,
                       true,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing,
                       Type.Missing);
            // The sheet that was active when the file was last saved becomes the write target
            // directly, without SheetsSelect.
            m_ActiveWorkSheet = (Excel.Worksheet)m_ActiveWorkBook.ActiveSheet;
            // Interactive false blocks keyboard and mouse input to Excel while the controller
            // works; Dispose sets it back to true.
            m_Application.Interactive = false;

            //ブックの数を返します
            return m_WorkBooks.Count;
        }

        /// <summary>
        /// 新規ExcelファイルをSaveAs
        /// </summary>
        /// <param name="strParamFileName">ファイル名</param>
        internal void NewSave(String strParamFileName)
        {

            // Alerts are switched off so that SaveAs onto an existing file does not stop at a
            // confirmation prompt. The previous setting is saved here and restored in finally,
            // even when SaveAs throws.
            bool IsUiVisible = m_Application.DisplayAlerts;
            m_Application.DisplayAlerts = false;
            try
            {
                // Saves the book Excel itself reports as active, which can differ from
                // m_ActiveWorkBook if another book was activated. The file format is left to
                // Excel, and xlNoChange keeps the access mode.
                m_Application.ActiveWorkbook.SaveAs(
                    strParamFileName,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Excel.XlSaveAsAccessMode.xlNoChange,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing);
            }
            finally
            {
                m_Application.DisplayAlerts = IsUiVisible;
            }
        }

        /// <summary>
        /// 新規ExcelファイルをSaveAs
        /// </summary>
        /// <param name="strParamFileName">ファイル名</param>
        /// <param name="xlfParamFormat">保存形式</param>
        public void NewSave_OverWrite(String strParamFileName, Excel.XlFileFormat xlfParamFormat)
        {

            // Same SaveAs as NewSave but with an explicit file format. DisplayAlerts is not
            // changed, so whether Excel asks before overwriting depends on the alert setting
            // already in force.
            m_Application.ActiveWorkbook.SaveAs(
                strParamFileName,
                xlfParamFormat,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Excel.XlSaveAsAccessMode.xlNoChange,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing);
        }

        /// <summary>
        /// Saves the workbook Excel reports as active to the file it already belongs to.
        /// </summary>
        public void Save()
        {
            m_Application.ActiveWorkbook.Save();
        }
        /// <summary>
        /// 全てのブックをクローズします。
        /// </summary>
        public void Close()
        {
            // Every open book is first marked as saved, so Workbooks.Close closes them all without
            // asking to save, and unsaved changes are dropped.
            for (int i = 0; i < m_WorkBooks.Count; i++)
            {
                // COM collections are 1-based, hence i + 1; with two books the loop touches
                // indexes 1 and 2.
                m_WorkBooks[i + 1].Saved = true;
            }
            m_Application.Workbooks.Close();
        }


        /// <summary>
        /// エクセルを終了します。
        /// </summary>
        public void Quit()
        {
            // Quits the Excel application; the COM wrappers held in the fields are released only
            // by Dispose.
            m_Application.Quit();
        }

        /// <summary>
        /// クラスの異常終了の際も、内部オブジェクトのReleaseを行います。
        /// </summary>
        public void Dispose()
        {
            // Re-enables user input, releases the sheet, book, collection and application wrappers
            // from innermost to outermost, then clears the fields. If any step throws, the fields
            // are still cleared before the exception is rethrown, so a later dispose call finds
            // nothing left to release.
            try
            {
                if (m_Application != null)
                {
                    m_Application.Interactive = true; //ダイアログを有効に戻す
                }
                ReleaseComObject(m_ActiveWorkSheet);
                ReleaseComObject(m_ActiveWorkBook);
                ReleaseComObject(m_WorkBooks);
                ReleaseComObject(m_Application);

                m_ActiveWorkSheet = null;
                m_ActiveWorkBook = null;
                m_WorkBooks = null;
                m_Application = null;
            }
            catch (Exception e)
            {
                m_ActiveWorkSheet = null;
                m_ActiveWorkBook = null;
                m_WorkBooks = null;
                m_Application = null;
                throw e;
            }
        }


        /// <summary>
        /// 既存のブックに既存のシートをコピー
        /// </summary>
        /// <param name="intWorkBookIndex_CopyMoto">コピー元ブックのインデックス</param>
        /// <param name="intSeetIndex_CopyMoto">コピー元シートのインデックス</param>
        /// <param name="intBookIndex_CopySaki">コピー先ブックインデックス</param>
        /// <param name="blnParamIsSheetNameTypeSheetName">シート名タブ名同一フラグ</param>
        /// <returns></returns>
        public int CopySheet(int intWorkBookIndex_CopyMoto, int intSeetIndex_CopyMoto, int intBookIndex_CopySaki, bool blnParamIsSheetNameTypeSheetName)
        {
            // 既存のシートの直後にシートをコピーするため、append indexは(現シート数)
            int intMaxSheetIndex = m_WorkBooks[intBookIndex_CopySaki].Sheets.Count;


            // Copies one sheet from a source book to the end of a target book, both given by
            // 1-based index, renames the copy through ReNameSheet and returns the copy's index.
            // For example, a target book with 3 sheets receives the copy after sheet 3, and 4 is
            // returned. The name ReNameSheet chose is not passed on.
            Excel.Worksheet wksMoto = (Excel.Worksheet)m_WorkBooks[intWorkBookIndex_CopyMoto].Sheets[intSeetIndex_CopyMoto];
            try
            {
                m_Application.Visible = false;
                // With Before missing and After set to the current last sheet, the copy is placed
                // directly after it.
                wksMoto.Copy(Type.Missing, m_WorkBooks[intBookIndex_CopySaki].Sheets[intMaxSheetIndex]);
                // The copy now sits at the old count plus one, which is both the index read back
                // below and the return value.
                intMaxSheetIndex++;

                Excel.Worksheet wksSaki = (Excel.Worksheet)m_WorkBooks[intBookIndex_CopySaki].Sheets[intMaxSheetIndex];
                try
                {
                    wksSaki.Activate();
                    // The copy is named from its own cell A1, or from the source sheet's name when
                    // the flag is set or A1 shows nothing.
                    ReNameSheet(blnParamIsSheetNameTypeSheetName, wksMoto, intMaxSheetIndex, wksSaki);
                }
                finally
                {
                    // Both wrappers are released in finally blocks, so they are freed even when
                    // the copy or the rename throws.
                    ReleaseComObject(wksSaki);
                }
            }

            finally
            {
                ReleaseComObject(wksMoto);
            }
            return intMaxSheetIndex;
        }

        /// <summary>
        /// Finds a name Excel accepts for the copied sheet and returns it, or returns an empty
        /// string if every attempt failed. Each attempt assigns a candidate name and lets Excel
        /// reject it with a COMException; a rejection moves on to the next numbered variant of the
        /// same base name.
        /// </summary>
        public string ReNameSheet(bool blnParamIsSheetNameTypeSheetName, Excel.Worksheet wksParamSheet_CopyMoto, int intParamMaxSheetIndex, Excel.Worksheet wksParamSheet_CopySaki)
        {
            int intCount = 1;
            string strSheetName_New = string.Empty;
            // Text is what Excel displays for A1, so a formatted number comes back as it appears
            // in the cell, not as the stored value.
            string strSheetNameMoto = ((Excel.Range)wksParamSheet_CopySaki.Cells[1, 1]).Text.ToString();
            string strSheetNameNew = strSheetNameMoto;
            if (blnParamIsSheetNameTypeSheetName || strSheetNameMoto.Equals(string.Empty))
            {
                strSheetNameMoto = wksParamSheet_CopyMoto.Name;
                strSheetNameNew = strSheetNameMoto;
            }


            // Removes, rather than replaces, the half-width and full-width characters that Excel
            // does not allow in sheet names.
            Regex reg = new Regex(@"[:\\?\[\]\/*：￥＼？［］／＊]");//禁則文字を置き換えるため

            while (true)
            {

                try
                {
                    // The first attempt uses the base name unchanged; later attempts append a
                    // full-width bracketed counter, so base "Results" gives "Results（2）", then
                    // "Results（3）".
                    if (intCount > 1)
                    {
                        strSheetNameNew = strSheetNameMoto + "（" + intCount.ToString() + "）";
                    }
                    // Stripping runs on every attempt after the suffix is added; the suffix
                    // characters are not in the pattern, so the counter survives.
                    strSheetNameNew = reg.Replace(strSheetNameNew, string.Empty);
                    // A name made only of forbidden characters ends up empty and falls back to the
                    // copy's index minus one; with the copy at index 4, the sheet is named "3".
                    if (strSheetNameNew.Equals(string.Empty))
                    {
                        strSheetNameNew = (intParamMaxSheetIndex - 1).ToString();
                    }
                    // This assignment is the test: Excel throws COMException when it refuses the
                    // name, for instance when another sheet in the book already has it.
                    wksParamSheet_CopySaki.Name = strSheetNameNew;
                    // Recorded only after Excel accepted the name, so a non-empty return value is
                    // a name that was actually set.
                    strSheetName_New = strSheetNameNew;

                }
                catch (COMException)//同じシート名が存在したらまずい
                {
                    // Any COMException advances the counter, not just a duplicate name. When the
                    // cap ends the loop, no name was ever accepted and the method returns an empty
                    // string.
                    intCount++;
                    //同じシート名の試行回数が上限を超えた時は、処理を打ち切る。
                    if (intCount > CS_DUPLICATESHEET_MAX_COUNT)
                    {
                        strSheetNameNew = (intParamMaxSheetIndex - 1).ToString();
                        break;
                    }
                    continue;
                }

                break;
            }
            return strSheetName_New;
        }

        /// <summary>
        /// シートを削除します。
        /// </summary>
        /// <param name="intParamTargetSheetIndex"></param>
        public void DeleteSheet(int intParamTargetSheetIndex)
        {
            // Deletes the sheet at a 1-based index of the current book. Alerts are turned off so
            // that Delete does not wait on Excel's confirmation dialog, and the previous setting
            // is restored in finally.
            bool UiVisibleState = m_Application.DisplayAlerts;
            m_Application.DisplayAlerts = false;

            // Selecting first makes the sheet Excel's selected sheet and the controller's write
            // target before it is deleted.
            this.SheetsSelect(intParamTargetSheetIndex);

            Excel.Worksheet sheets = (Excel.Worksheet)m_ActiveWorkBook.Sheets[intParamTargetSheetIndex];
            try
            {
                sheets.Delete();
            }
            finally
            {
                // The wrapper is released and alerts restored even when Delete throws.
                ReleaseComObject(sheets);
                sheets = null;
                m_Application.DisplayAlerts = UiVisibleState;
            }
        }

        /// <summary>
        /// Sheet1を削除します。
        /// </summary>
        /// <param name="intParamTargetBookIndex"></param>
        public void DeleteSheet_Default(int intParamTargetBookIndex)
        {
            // Removes the sheet named CS_DEFAULT_SHEET_NAME from the book at a 1-based index.
            // GetSheetIndex returns the sheet's 1-based position, or 0 when no sheet has that
            // name, and 0 leaves the book unchanged.
            int i = this.GetSheetIndex(intParamTargetBookIndex, nnsExcelControler.CS_DEFAULT_SHEET_NAME);

            if (i > 0)
            {
                //表示先のBookIndexを指定して確実に表示。
                m_Application.Workbooks[intParamTargetBookIndex].Activate();
                // SheetsSelect works on m_ActiveWorkBook, so the given book becomes the current
                // one before its sheet is selected.
                m_ActiveWorkBook = m_WorkBooks[intParamTargetBookIndex];
                // Unlike DeleteSheet, this method leaves DisplayAlerts as it is around the Delete
                // below.
                this.SheetsSelect(i);
                // The given book stays the current book after this method returns, so later sheet
                // calls act on it.
                Excel.Worksheet sheets = (Excel.Worksheet)m_WorkBooks[intParamTargetBookIndex].Sheets[i];
                try
                {
                    sheets.Delete();
                }
                finally
                {
                    ReleaseComObject(sheets);
                    sheets = null;
                }
            }
        }

        /// <summary>
        /// シートの名前を設定します。
        /// </summary>
        /// <param name="strParamFormatOrKyougimei">フォーマット　または　競技名</param>
        /// <param name="aryParamArgs">名称</param>
        public void SetSheetMei(string strParamFormatOrKyougimei, params string[] aryParamArgs)
        {
            // Builds a sheet name with string.Format and gives it to the current target sheet; for
            // example, format "{0}-{1}" with "A" and "B" gives "A-B". Forbidden characters become
            // '-', and names longer than 31 characters are shortened.
            string sheetName = string.Format(strParamFormatOrKyougimei, aryParamArgs);


            // Excel does not accept an empty sheet name, so an empty formatted result is refused
            // with an exception before anything is changed.
            if (string.IsNullOrEmpty(sheetName))
            {
                throw new Exception("シート名に空白はできません。");
            }

            // Each replacement swaps one character for one, so the length checked below is the
            // same as before the replacement.
            this.SheetMeiCheck(ref sheetName);




            string strNewSheetMsg = sheetName;

            string strSheetName = strNewSheetMsg;

            // 31 is the longest sheet name Excel accepts; intOver is how many characters must be
            // removed.
            if (31 < strNewSheetMsg.Length)
            {
                int intOver = strNewSheetMsg.Length - 31;

                // With no arguments, the raw format string is cut to its first 31 characters
                // instead; SheetMeiCheck runs on the result afterwards.
                if (aryParamArgs == null || aryParamArgs.Length <= 0)
                {
                    strSheetName = strParamFormatOrKyougimei.Substring(0, 31);
                }
                else
                {
                    // Otherwise the first argument alone absorbs the whole overflow and the name
                    // is formatted again. Example: format "{0}_決勝" with a 30-character first
                    // argument gives 33 characters, intOver is 2, the argument is cut to 28 and
                    // the new name has 31. The first argument must be at least intOver characters
                    // long or Substring throws, and the shortened value is written back into the
                    // caller's array.
                    string strParamChange = aryParamArgs[0].ToString();
                    string strParamNew = aryParamArgs[0].ToString().Substring(0, strParamChange.Length - intOver);
                    aryParamArgs[0] = strParamNew;
                    strSheetName = string.Format(strParamFormatOrKyougimei, aryParamArgs);
                }
                // Characters are replaced again because the rebuilt name comes from the unchecked
                // format and arguments.
                this.SheetMeiCheck(ref strSheetName);
                strNewSheetMsg = strSheetName;
            }

            ((Excel.Worksheet)m_ActiveWorkSheet).Name = strNewSheetMsg;
        }

        /// <summary>
        /// Replaces each listed half-width and full-width character with '-', in place through the
        /// ref parameter; "A/B:C" becomes "A-B-C".
        /// </summary>
        public void SheetMeiCheck(ref string strParamSheetName)
        {
            strParamSheetName = strParamSheetName.Replace(":", "-");//半角禁則
            strParamSheetName = strParamSheetName.Replace("\\", "-");//半角禁則
            strParamSheetName = strParamSheetName.Replace("/", "-");//半角禁則
            strParamSheetName = strParamSheetName.Replace("?", "-");//半角禁則
            strParamSheetName = strParamSheetName.Replace("*", "-");//半角禁則
            strParamSheetName = strParamSheetName.Replace("[", "-");//半角禁則
            strParamSheetName = strParamSheetName.Replace("]", "-");//半角禁則
            strParamSheetName = strParamSheetName.Replace("：", "-");//全角禁則
            strParamSheetName = strParamSheetName.Replace("￥", "-");//全角禁則
            strParamSheetName = strParamSheetName.Replace("／", "-");//全角禁則
            strParamSheetName = strParamSheetName.Replace("？", "-");//全角禁則
            strParamSheetName = strParamSheetName.Replace("＊", "-");//全角禁則
        }
        /// <summary>
        /// 対象となるシートを選択します。
        /// </summary>
        /// <param name="intParamSheetIndex"></param>
        public void SheetsSelect(int intParamSheetIndex)
        {
            // The previous target sheet's wrapper is released before the field is replaced, so a
            // Worksheet read earlier from this field may no longer be usable afterwards.
            if (m_ActiveWorkSheet != null)
            {
                ReleaseComObject(m_ActiveWorkSheet);
                m_ActiveWorkSheet = null;
            }

            ((Excel.Worksheet)m_ActiveWorkBook.Sheets[intParamSheetIndex]).Select(Type.Missing);
            // Select makes the sheet at this 1-based index Excel's active sheet, so reading
            // ActiveSheet afterwards yields that same sheet for the field.
            m_ActiveWorkSheet = (Excel.Worksheet)m_ActiveWorkBook.ActiveSheet;
        }

        /// <summary>
        /// シートをシート名で選択します。
        /// </summary>
        /// <param name="strParamSheetName">シート名</param>
        public void SheetsSelect(string strParamSheetName)
        {
            // Scans the current book's sheets in order and takes the first whose name matches
            // exactly, case included. Unlike the index overload, it does not select the sheet in
            // Excel; it only changes which sheet the write methods use.
            int intTargetNumber = m_ActiveWorkBook.Sheets.Count;
            for (int intSheetIndex = 1; intSheetIndex <= intTargetNumber; intSheetIndex++)
            {
                Excel.Worksheet worksheet = (Excel.Worksheet)m_ActiveWorkBook.Sheets[intSheetIndex];
                if (worksheet.Name == strParamSheetName)
                {
                    m_ActiveWorkSheet = worksheet;
                    return;
                }
            }

            // No match raises a plain Exception; its message carries the requested name and its
            // Source is set to a fixed label.
            throw new Exception("お探しのエクセルシートが見つかりません。\nシート名：" + strParamSheetName) { Source = "MiteVio.DRADEBEX.UtilityEfml.Common.Xls.ExcelExClass.SheetsSelect(string SheetName)" };
        }

        /// <summary>
        /// シートにテキストを書き込みます。
        /// </summary>
        /// <param name="intParamRowIndex">セルの行を指定</param>
        /// <param name="intParamColumnIndex">セルの列を指定</param>
        /// <param name="strParamSource">書き込みする文字列</param>
        public void Write(int intParamRowIndex, int intParamColumnIndex, string strParamSource)
        {
            ((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex] = strParamSource;
        }

        /// <summary>
        /// シートにテキストを書き込みます。
        /// </summary>
        /// <param name="intParamRowIndex">セルの行を指定</param>
        /// <param name="intParamColumnIndex">セルの列を指定</param>
        /// <param name="strParamValueText">書き込みする文字列</param>
        /// <param name="intParamFontSize">書き込みするフォントサイズ</param>
        /// <param name="blnParamFontBold">書き込みする字の太さ</param>
        public void Write(int intParamRowIndex, int intParamColumnIndex, string strParamValueText, int intParamFontSize, bool blnParamFontBold)
        {
            // Adds general horizontal alignment and goes through the overload below, which
            // supplies an unchanged number format, vertical centring and no rotation.
            Write(intParamRowIndex, intParamColumnIndex, strParamValueText, intParamFontSize, blnParamFontBold, Excel.XlHAlign.xlHAlignGeneral);
        }

        /// <summary>
        /// シートにテキストを書き込みます。
        /// </summary>
        /// <param name="intParamRowIndex">セルの行を指定</param>
        /// <param name="intParamColumnIndex">セルの列を指定</param>
        /// <param name="strParamValueText">書き込みする文字列</param>
        /// <param name="intParamFontSize">書き込みするフォントサイズ</param>
        /// <param name="blnParamFontBold">書き込みする字の太さ</param>
        /// <param name="xlaParamTextAlign_H">書き込みする位置 左右</param>
        public void Write(int intParamRowIndex, int intParamColumnIndex, string strParamValueText, int intParamFontSize, bool blnParamFontBold, Excel.XlHAlign xlaParamTextAlign_H)
        {
            // Vertical alignment here is centre, while the overload that takes a CellFormat uses
            // bottom, so the two call chains place text differently in tall rows.
            Write(intParamRowIndex, intParamColumnIndex, strParamValueText, intParamFontSize, blnParamFontBold, xlaParamTextAlign_H, CellFormat.Normal, Excel.XlVAlign.xlVAlignCenter, 0);
        }

        /// <summary>
        /// シートにテキストを書き込みます。
        /// </summary>
        /// <param name="intParamRowIndex">セルの行を指定</param>
        /// <param name="intParamColumnIndex">セルの列を指定</param>
        /// <param name="strParamValueText">書き込みする文字列</param>
        /// <param name="intParamFontSize">書き込みするフォントサイズ</param>
        /// <param name="blnParamFontBold">書き込みする字の太さ</param>
        /// <param name="xlaParamTextAlign_H">書き込みする位置 左右</param>
        /// <param name="cftParamFormat">フォーマット</param>
        public void Write(int intParamRowIndex, int intParamColumnIndex, string strParamValueText, int intParamFontSize, bool blnParamFontBold, Excel.XlHAlign xlaParamTextAlign_H, CellFormat cftParamFormat)
        {
            // Same as the overload above, but with the caller's number format and vertical
            // alignment at the bottom.
            Write(intParamRowIndex, intParamColumnIndex, strParamValueText, intParamFontSize, blnParamFontBold, xlaParamTextAlign_H, cftParamFormat, Excel.XlVAlign.xlVAlignBottom, 0);
        }

        /// <summary>
        /// シートにテキストを書き込みます。
        /// </summary>
        /// <param name="intParamRowIndex">セルの行を指定</param>
        /// <param name="intParamColumnIndex">セルの列を指定</param>
        /// <param name="strParamValueText">書き込みする文字列</param>
        /// <param name="intParamFontSize">書き込みするフォントサイズ</param>
        /// <param name="blnParamFontBold">書き込みする字の太さ</param>
        /// <param name="xlaParamTextAlign_H">書き込みする位置 左右</param>
        /// <param name="cftParamFormat">フォーマット</param>
        /// <param name="xlaParamTextAlign_V">書き込みする位置（縦方向）</param>
        /// <param name="intParamOrientation">文字の回転　0は 横向き 1は回転</param>
        public void Write(int intParamRowIndex, int intParamColumnIndex, string strParamValueText, int intParamFontSize, bool blnParamFontBold, Excel.XlHAlign xlaParamTextAlign_H, CellFormat cftParamFormat, Excel.XlVAlign xlaParamTextAlign_V, int intParamOrientation)
        {
            // Sets rotation, number format, font and alignment on one cell of the target sheet,
            // then writes its value. The format is applied before the value, so with
            // CellFormat.Text a string such as "0012" is stored as text and keeps its leading
            // zeros.
            Excel.Range range = (Excel.Range)((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex];
            int intOrientationIndex = intParamOrientation;
            // 0 sets horizontal text and 1 sets the rotated orientation; any other value leaves
            // the cell's orientation as it was.
            switch (intOrientationIndex)
            {
                case 0: range.Orientation = 0;
                    break;
                case 1: range.Orientation = -4166;
                    break;
            }

            // Default sets Excel's general format under its Japanese name, Text sets "@", and
            // Normal keeps whatever format the cell already has.
            switch (cftParamFormat)
            {
                case CellFormat.Default: range.NumberFormat = "G/標準";
                    break;
                case CellFormat.Text: range.NumberFormat = "@";
                    break;
                case CellFormat.Normal: break;
            }

            range.Font.Bold = blnParamFontBold;
            range.Font.Size = intParamFontSize;
            range.HorizontalAlignment = xlaParamTextAlign_H;
            range.VerticalAlignment = xlaParamTextAlign_V;

            // Null becomes an empty string, so the cell is always given a string value.
            if (string.IsNullOrEmpty(strParamValueText))
            {
                strParamValueText = string.Empty;
            }
            range.Value = strParamValueText;
        }

        /// <summary>
        /// シートにテキストを書き込みます。
        /// </summary>
        /// <param name="intParamRowIndex">セルの行を指定</param>
        /// <param name="intParamColumnIndex">セルの列を指定</param>
        /// <param name="strParamValueText">書き込みする文字列</param>
        /// <param name="ewfParamFormat">書き込みフォーマット</param> 
        public void Write2(int intParamRowIndex, int intParamColumnIndex, string strParamValueText, ExcelWriteFormat ewfParamFormat)
        {
            // The given ExcelWriteFormat receives the cell range through FormatCell before the
            // value is written, and the cell wrapper is released at the end.
            Excel.Range range = (Excel.Range)((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex];
            ewfParamFormat.FormatCell(range);
            range.Value = strParamValueText;
            this.ReleaseComObject(range);
        }

        /// <summary>
        /// シートにテキストを書き込みます。
        /// </summary>
        /// <param name="intParamRowIndex">セルの行を指定</param>
        /// <param name="intParamColumnIndex">セルの列を指定</param>
        /// <param name="strParamValueText">書き込みする文字列</param>
        /// <param name="ewfParamFormat">書き込みフォーマット</param> 
        /// <param name="intParamFontSize">書き込む文字の大きさ</param>
        public void Write3(int intParamRowIndex, int intParamColumnIndex, string strParamValueText, ExcelWriteFormat ewfParamFormat, int intParamFontSize)
        {
            Excel.Range range = (Excel.Range)((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex];
            ewfParamFormat.FormatCell(range);
            range.Value = strParamValueText;
            // The font size is set after FormatCell, so it takes effect over any size that
            // FormatCell applied.
            range.Font.Size = intParamFontSize;
            this.ReleaseComObject(range);
        }

        /// <summary>
        /// シートにテキストを書き込みます。
        /// </summary>
        /// <param name="intParamRowIndex">セルの行を指定</param>
        /// <param name="intParamColumnIndex">セルの列を指定</param>
        /// <param name="strParamValueText">書き込みする文字列</param>
        /// <param name="xlaParamTextAlign_H">書き込みする位置 左右</param>
        public void Write4(int intParamRowIndex, int intParamColumnIndex, string strParamValueText, Excel.XlHAlign xlaParamTextAlign_H)
        {
            // Writes only the value and horizontal alignment, leaving font, number format and
            // vertical alignment as they were.
            Excel.Range range = (Excel.Range)((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex];
            range.Value = strParamValueText;
            range.HorizontalAlignment = xlaParamTextAlign_H;
            this.ReleaseComObject(range);
        }

        /// <summary>
        /// 複数セルにまたがるセルへの書き込みです。
        /// </summary>
        /// <param name="strParamCellName_Kiten">書き込み先起点セルアドレス</param>
        /// <param name="intParamRowSize">書き込み先の行数</param>
        /// <param name="intParamColumnSize">書き込み先列数</param>
        /// <param name="objParamSource">書き込み元データ</param>
        internal void AllWrite(string strParamCellName_Kiten, int intParamRowSize, int intParamColumnSize, object[,] objParamSource)
        {
            // Writes a two-dimensional array in one call: the anchor address is widened to the
            // given row and column counts, and Value2 receives the whole array. Example: anchor
            // "B2" with 3 rows and 4 columns covers B2:E4, which matches an object[3,4].
            Excel.Range r = m_ActiveWorkSheet.Range[strParamCellName_Kiten];

            //起点になるセルを、データ配列の行列数に拡大
            r = r.Resize[intParamRowSize, intParamColumnSize];

            //起点になるセルから、配列の行列数に等しい数の範囲に、データ配列を転記
            r.Value2 = objParamSource;

            ReleaseComObject(r);
        }

        /// <summary>
        /// 線を引きます。
        /// </summary>
        /// <param name="intParamRowIndex1">起点行指定</param>
        /// <param name="intParamColumnIndex1">起点列指定</param>
        /// <param name="intParamRowIndex2">終点行指定</param>
        /// <param name="intParamColumnIndex2">終点列指定</param>
        /// <param name="mlpParamPosition">ポジション指定</param>
        public void Line(int intParamRowIndex1, int intParamColumnIndex1, int intParamRowIndex2, int intParamColumnIndex2, MyLinePosition mlpParamPosition)
        {
            // Defaults to a thin continuous line.
            Line(intParamRowIndex1, intParamColumnIndex1, intParamRowIndex2, intParamColumnIndex2, mlpParamPosition, MyLineBold.B2_Thin, MyLineStyle.Normal);
        }

        /// <summary>
        /// 線を引きます。
        /// </summary>
        /// <param name="intParamRowIndex1">起点行指定</param>
        /// <param name="intParamColumnIndex1">起点列指定</param>
        /// <param name="intParamRowIndex2">終点行指定</param>
        /// <param name="intParamColumnIndex2">終点列指定</param>
        /// <param name="mlpParamPosition">ポジション指定</param>
        /// <param name="mlbParamPositionLineBold">線の太さ指定</param>
        /// <param name="mlbParamPositionLineStyle">線の種類指定</param>
        public void Line(int intParamRowIndex1, int intParamColumnIndex1, int intParamRowIndex2, int intParamColumnIndex2, MyLinePosition mlpParamPosition, MyLineBold mlbParamPositionLineBold, MyLineStyle mlbParamPositionLineStyle)
        {
            // Translates the controller's weight and style enums into Excel's own, then applies
            // them to the chosen edges of the rectangle between the two cells.
            Excel.XlBorderWeight weight;
            Excel.XlLineStyle linestyle;
            switch (mlbParamPositionLineBold)
            {
                /// <summary>
                /// 極細線。
                /// </summary>
                case MyLineBold.B1_Hairline:
                    weight = Excel.XlBorderWeight.xlHairline;
                    break;
                /// <summary>
                /// 細線。
                /// </summary>
                case MyLineBold.B2_Thin:
                    weight = Excel.XlBorderWeight.xlThin;
                    break;
                /// <summary>
                /// やや太い線。
                /// </summary>
                case MyLineBold.B3_Medium:
                    weight = Excel.XlBorderWeight.xlMedium;
                    break;
                /// <summary>
                /// 太い線。
                /// </summary>
                case MyLineBold.B4_xlThick:
                    weight = Excel.XlBorderWeight.xlThick;
                    break;
                // Reached only by an int cast to MyLineBold outside its defined values, which
                // falls back to thin.
                default:
                    weight = Excel.XlBorderWeight.xlThin;
                    break;
            }

            switch (mlbParamPositionLineStyle)
            {
                /// <summary>
                /// 破線。
                /// </summary>
                case MyLineStyle.Dash:
                    linestyle = Excel.XlLineStyle.xlDash;
                    break;
                /// <summary>
                /// 一点鎖線。
                /// </summary>
                case MyLineStyle.DashDot:
                    linestyle = Excel.XlLineStyle.xlDashDot;
                    break;
                /// <summary>
                /// 二点鎖線。
                /// </summary>
                case MyLineStyle.DashDotDot:
                    linestyle = Excel.XlLineStyle.xlDashDotDot;
                    break;
                /// <summary>
                /// 点線
                /// </summary>
                case MyLineStyle.Dot:
                    linestyle = Excel.XlLineStyle.xlDot;
                    break;
                /// <summary>
                /// 二重線。
                /// </summary>
                case MyLineStyle.Double:
                    linestyle = Excel.XlLineStyle.xlDouble;
                    break;
                /// <summary>
                /// 実線。
                /// </summary>
                case MyLineStyle.Normal:
                    linestyle = Excel.XlLineStyle.xlContinuous;
                    break;
                /// <summary>
                /// なし。
                /// </summary>
                case MyLineStyle.Nothing:
                    linestyle = Excel.XlLineStyle.xlLineStyleNone;
                    break;
                /// <summary>
                /// 斜めの一点鎖線。
                /// </summary>
                case MyLineStyle.SlantDashDot:
                    linestyle = Excel.XlLineStyle.xlSlantDashDot;
                    break;
                // Reached only by an undefined cast value, which falls back to a continuous line.
                default:
                    linestyle = Excel.XlLineStyle.xlContinuous;
                    break;
            }

            // Excel builds the same rectangle from the two corner cells whichever order they are
            // given in.
            Excel.Range range = ((Excel.Worksheet)m_ActiveWorkSheet).get_Range(
                ((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex1, intParamColumnIndex1],
                ((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex2, intParamColumnIndex2]);
            // Stays null for positions drawn only with BorderAround or whose inside-line guard
            // fails; ReleaseComObject skips null.
            Excel.Border border = null;
            switch (mlpParamPosition)
            {
                /// <summary>
                /// 下の線。
                /// </summary>
                case MyLinePosition.Bottom:
                    border = range.Borders[Excel.XlBordersIndex.xlEdgeBottom];
                    border.ColorIndex = 0; // 線の色インデックスを黒に指定。
                    border.LineStyle = linestyle;
                    // The weight is set only for a visible style; with MyLineStyle.Nothing the
                    // edge is cleared and its weight is left alone.
                    if (linestyle != Excel.XlLineStyle.xlLineStyleNone) border.Weight = weight;
                    break;
                /// <summary>
                /// 左の線。
                /// </summary>
                case MyLinePosition.Left:
                    border = range.Borders[Excel.XlBordersIndex.xlEdgeLeft];
                    border.ColorIndex = 0; // 線の色インデックスを黒に指定。
                    border.LineStyle = linestyle;
                    if (linestyle != Excel.XlLineStyle.xlLineStyleNone) border.Weight = weight;
                    break;
                /// <summary>
                /// 右の線。
                /// </summary>
                case MyLinePosition.Right:
                    border = 
                    
                    
                    range.Borders[Excel.XlBordersIndex.xlEdgeRight];
                    border.ColorIndex = 0; // 線の色インデックスを黒に指定。
                    border.LineStyle = linestyle;
                    if (linestyle != Excel.XlLineStyle.xlLineStyleNone) border.Weight = weight;
                    break;
                /// <summary>
                /// 上の線。
                /// </summary>
                case MyLinePosition.Top:
                    border = range.Borders[Excel.XlBordersIndex.xlEdgeTop];
                    border.ColorIndex = 0; // 線の色インデックスを黒に指定。
                    border.LineStyle = linestyle;
                    if (linestyle != Excel.XlLineStyle.xlLineStyleNone) border.Weight = weight;
                    break;
                /// <summary>
                /// 全部の線。
                /// </summary>
                case MyLinePosition.All:
                    // BorderAround draws the outer frame in automatic colour. Inside lines are
                    // added only where the range has them: a single-row range gets no horizontal
                    // inner line, and a single-column range gets no vertical one.
                    range.BorderAround(linestyle, weight, Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                    if (intParamRowIndex1 != intParamRowIndex2)
                    {
                        border = range.Borders[Excel.XlBordersIndex.xlInsideHorizontal];
                        border.ColorIndex = 0; // 線の色インデックスを黒に指定。
                        border.LineStyle = linestyle;
                        if (linestyle != Excel.XlLineStyle.xlLineStyleNone) border.Weight = weight;
                    }
                    if (intParamColumnIndex1 != intParamColumnIndex2)
                    {
                        border = range.Borders[Excel.XlBordersIndex.xlInsideVertical];
                        border.ColorIndex = 0; // 線の色インデックスを黒に指定。
                        border.LineStyle = linestyle;
                        if (linestyle != Excel.XlLineStyle.xlLineStyleNone) border.Weight = weight;
                    }
                    break;
                /// <summary>
                /// 外枠の線。
                /// </summary>
                case MyLinePosition.Fream:
                    // Frame only; no inside lines are touched.
                    range.BorderAround(linestyle, weight, Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                    break;
                /// <summary>
                /// 外枠と垂直の線。
                /// </summary>
                case MyLinePosition.FreamAndVertical:
                    // Frame plus the lines between columns, the latter only when the range spans
                    // more than one column.
                    range.BorderAround(linestyle, weight, Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                    if (intParamColumnIndex1 != intParamColumnIndex2)
                    {
                        border = range.Borders[Excel.XlBordersIndex.xlInsideVertical];
                        border.ColorIndex = 0; // 線の色インデックスを黒に指定。
                        border.LineStyle = linestyle;
                        if (linestyle != Excel.XlLineStyle.xlLineStyleNone) border.Weight = weight;
                    }
                    break;
                /// <summary>
                /// 外枠と水平の線。
                /// </summary>
                case MyLinePosition.FreamAndHorizontal:
                    // Frame plus the lines between rows, the latter only when the range spans more
                    // than one row.
                    range.BorderAround(linestyle, weight, Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                    if (intParamRowIndex1 != intParamRowIndex2)
                    {
                        border = range.Borders[Excel.XlBordersIndex.xlInsideHorizontal];
                        border.ColorIndex = 0; // 線の色インデックスを黒に指定。
                        if (linestyle != Excel.XlLineStyle.xlLineStyleNone) border.LineStyle = linestyle;
                        border.Weight = weight;
                    }
                    break;
                /// <summary>
                /// 垂直の線。
                /// </summary>
                case MyLinePosition.Vertical:
                    // Only the lines between columns; the outer edges are not drawn.
                    if (intParamColumnIndex1 != intParamColumnIndex2)
                    {
                        border = range.Borders[Excel.XlBordersIndex.xlInsideVertical];
                        border.ColorIndex = 0; // 線の色インデックスを黒に指定。
                        border.LineStyle = linestyle;
                        if (linestyle != Excel.XlLineStyle.xlLineStyleNone) border.Weight = weight;
                    }
                    break;
                /// <summary>
                /// 水平の線。
                /// </summary>
                case MyLinePosition.Horizontal:
                    // Only the lines between rows; the outer edges are not drawn.
                    if (intParamRowIndex1 != intParamRowIndex2)
                    {
                        border = range.Borders[Excel.XlBordersIndex.xlInsideHorizontal];
                        border.ColorIndex = 0; // 線の色インデックスを黒に指定。
                        border.LineStyle = linestyle;
                        if (linestyle != Excel.XlLineStyle.xlLineStyleNone) border.Weight = weight;
                    }
                    break;
            }
            ReleaseComObject(border);
            ReleaseComObject(range);
        }

        /// <summary>
        /// 下線を引く
        /// </summary>
        /// <param name="row1">起点縦</param>
        /// <param name="col1">起点横</param>
        /// <param name="row2">終点縦</param>
        /// <param name="col2">終点横</param>
        public void Line(int row1, int col1, int row2, int col2)
        {
            // Thin continuous line on the bottom edge of the range.
            Line(row1, col1, row2, col2, nnsExcelControler.MyLinePosition.Bottom);
        }

        /// <summary>
        /// 上線を引く
        /// </summary>
        /// <param name="row1">起点縦</param>
        /// <param name="col1">起点横</param>
        /// <param name="row2">終点縦</param>
        /// <param name="col2">終点横</param>
        public void Line2(int row1, int col1, int row2, int col2)
        {
            // Thin continuous line on the top edge of the range.
            Line(row1, col1, row2, col2, nnsExcelControler.MyLinePosition.Top);
        }

        /// <summary>
        /// 下線を極細線で引く
        /// </summary>
        /// <param name="row1">起点縦</param>
        /// <param name="col1">起点横</param>
        /// <param name="row2">終点縦</param>
        /// <param name="col2">終点横</param>
        public void Line3(int row1, int col1, int row2, int col2)
        {
            // Bottom edge as a dotted hairline; the weight is written because Dot is not the empty
            // style.
            Line(row1, col1, row2, col2, nnsExcelControler.MyLinePosition.Bottom, nnsExcelControler.MyLineBold.B1_Hairline, nnsExcelControler.MyLineStyle.Dot);
        }

        /// <summary>
        /// 左点線を引く
        /// </summary>
        /// <param name="row1">起点横</param>
        /// <param name="col1">起点縦</param>
        /// <param name="row2">終点横</param>
        /// <param name="col2">終点縦</param>
        public void Line3_Tate_Left(int row1, int col1, int row2, int col2)
        {
            // Left edge of the range as a dotted hairline.
            Line(row1, col1, row2, col2, nnsExcelControler.MyLinePosition.Left, nnsExcelControler.MyLineBold.B1_Hairline, nnsExcelControler.MyLineStyle.Dot);
        }

        /// <summary>
        /// 右点線を引く
        /// </summary>
        /// <param name="row1">起点横</param>
        /// <param name="col1">起点縦</param>
        /// <param name="row2">終点横</param>
        /// <param name="col2">終点縦</param>
        public void Line3_Tate_Right(int row1, int col1, int row2, int col2)
        {
            // Right edge of the range as a dotted hairline.
            Line(row1, col1, row2, col2, nnsExcelControler.MyLinePosition.Right, nnsExcelControler.MyLineBold.B1_Hairline, nnsExcelControler.MyLineStyle.Dot);
        }

        /// <summary>
        /// 下二重線を引く
        /// </summary>
        /// <param name="row1">起点横</param>
        /// <param name="col1">起点縦</param>
        /// <param name="row2">終点横</param>
        /// <param name="col2">終点縦</param>
        public void Line4(int row1, int col1, int row2, int col2)
        {
            // Bottom edge as a thin double line.
            Line(row1, col1, row2, col2, nnsExcelControler.MyLinePosition.Bottom, nnsExcelControler.MyLineBold.B2_Thin, nnsExcelControler.MyLineStyle.Double);
        }

        /// <summary>
        /// Fills the rectangle between the two cells with one of the two CellColor colours. The
        /// enum value is used directly as Excel's palette ColorIndex, and any other value cast to
        /// CellColor leaves the fill unchanged.
        /// </summary>
        public void CellColorChange(int intParamRowIndex1, int intParamColumnIndex1, int intParamRowIndex2, int intParamColumnIndex2, CellColor ccrParamColor)
        {
            Excel.Range range = ((Excel.Worksheet)m_ActiveWorkSheet).get_Range(
                    ((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex1, intParamColumnIndex1],
                    ((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex2, intParamColumnIndex2]);

            switch (ccrParamColor)
            {
                case CellColor.LightBlue:
                    range.Interior.ColorIndex = (int)CellColor.LightBlue;
                    break;
                case CellColor.Pink:
                    range.Interior.ColorIndex = (int)CellColor.Pink;
                    break;
            }

        }

        /// <summary>
        /// Fills the rectangle with whatever palette index the caller passes.
        /// </summary>
        public void CellColorChange(int intParamRowIndex_From, int intParamColumnIndex_From, int intParamRowIndex_To, int intParamColumnIndex_To, int intParamColorIndex_To)
        {
            // An index of 0 or below leaves the rectangle unchanged, so callers can pass 0 to skip
            // colouring.
            if (intParamColorIndex_To > 0)
            {
                Excel.Range range = ((Excel.Worksheet)m_ActiveWorkSheet).get_Range(
                        ((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex_From, intParamColumnIndex_From],
                        ((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex_To, intParamColumnIndex_To]);

                range.Interior.ColorIndex = intParamColorIndex_To;
            }
        }

        /// <summary>
        /// セルの結合状況を判定します。
        /// </summary>
        /// <param name="intParamRowIndex">行位置</param>
        /// <param name="intParamColumnIndex">列位置</param>
        /// <returns>結合→true 結合解除状況または結合以外 false</returns>
        public bool IsMergeCell(int intParamRowIndex, int intParamColumnIndex)
        {
            bool blnReturnValue = false;

            Excel.Range range = (Excel.Range)((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex];

            // MergeCells is true when this cell lies inside a merged area; the boxed value is
            // unboxed to bool.
            blnReturnValue = (bool)range.MergeCells;

            return blnReturnValue;
        }

        /// <summary>
        /// セルに設定されている文字列を取得します。
        /// </summary>
        /// <param name="intParamRowIndex">行位置</param>
        /// <param name="intParamColumnIndex">列位置</param>
        /// <returns>セルに設定されている文字列</returns>
        public string GetCellText(int intParamRowIndex, int intParamColumnIndex)
        {
            string strReturnValue = string.Empty;

            Excel.Range range = (Excel.Range)((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex];

            // An empty cell has a null Value and yields an empty string. Otherwise the stored
            // value is converted with ToString rather than the text Excel shows, so a cell
            // formatted as a percentage returns its stored fraction, not the percent text.
            if (range.Cells.Value != null)
            {
                strReturnValue = range.Cells.Value.ToString();
            }

            return strReturnValue;
        }

        /// <summary>
        /// RowHightを設定する
        /// </summary>
        /// <param name="intParamRowIndex">行指定</param>
        /// <param name="intParamColumnIndex">列指定</param>
        /// <param name="intParamRowHeight">行の高さ値</param>
        public void SetRowHight(int intParamRowIndex, int intParamColumnIndex, int intParamRowHeight)
        {
            Excel.Range range = (Excel.Range)((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex];

            // Row height applies to the whole row, so the column only picks a cell in it;
            // SetRowHight(3, 5, 20) sets row 3 to 20 points.
            range.RowHeight = intParamRowHeight;
        }

        /// <summary>
        /// テキストの折り返しをON/OFFします。
        /// </summary>
        /// <param name="intParamRowIndex">行指定</param>
        /// <param name="intParamColumnIndex">列指定</param>
        /// <param name="blnParamIsWrapOn">折り返し</param>
        public void SetWrapText(int intParamRowIndex, int intParamColumnIndex, bool blnParamIsWrapOn)
        {
            Excel.Range range = (Excel.Range)((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex];

            // Applies only to the one addressed cell; false turns wrapping off.
            range.WrapText = blnParamIsWrapOn;
        }

        /// <summary>
        /// Excelシートを表示します。
        /// </summary>
        /// <param name="blnParamVisible">表示状態</param>
        public void Visible(bool blnParamVisible)
        {
            // The property is written only when it differs from the current state.
            if (m_Application.Visible != blnParamVisible)
            {
                m_Application.Visible = blnParamVisible;
            }
        }

        /// <summary>
        /// 文字を自動で縮小
        /// </summary>
        /// <param name="intParamRowIndex">行指定</param>
        /// <param name="intParamColumnIndex">列指定</param>
        public void TextFit(int intParamRowIndex, int intParamColumnIndex)
        {
            Excel.Range range = (Excel.Range)((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex];

            // Always turns shrink-to-fit on; SetShrinkToFit can also turn it off.
            range.ShrinkToFit = true;
        }

        /// <summary>
        /// 文字を自動で縮小の有無を設定
        /// </summary>
        /// <param name="intParamRowIndex">行指定</param>
        /// <param name="intParamColumnIndex">列指定</param>
        /// <param name="blnParamIsShrinkToFit">文字を自動で縮小</param>
        public void SetShrinkToFit(int intParamRowIndex, int intParamColumnIndex, bool blnParamIsShrinkToFit)
        {
            Excel.Range range = (Excel.Range)((Excel.Worksheet)m_ActiveWorkSheet).Cells[intParamRowIndex, intParamColumnIndex];

            range.ShrinkToFit = blnParamIsShrinkToFit;
        }

        /// <summary>
        /// IsDisposedをセットし、IDisposableインタフェースを実装
        /// </summary>
        /// <param name="blnParamIsDispose">Dispose済み判定値</param>
        protected virtual void Dispose(bool blnParamIsDispose)
        {
            // Runs its body only once, guarded by m_IsDisposed. Only a true argument touches
            // Excel: user input is re-enabled, and the wrappers are released innermost first, with
            // the fields cleared in finally even if a release throws.
            if (!m_IsDisposed)
            {
                if (blnParamIsDispose)
                {
                    if (m_Application != null)
                    {
                        m_Application.Interactive = true; //ダイアログを有効に戻す
                    }
                    try
                    {
                        ReleaseComObject(m_ActiveWorkSheet);
                        ReleaseComObject(m_ActiveWorkBook);
                        ReleaseComObject(m_WorkBooks);
                        ReleaseComObject(m_Application);
                    }
                    finally
                    {
                        m_ActiveWorkSheet = null;
                        m_ActiveWorkBook = null;
                        m_WorkBooks = null;
                        m_Application= null;
                    }
                    
                }
                // Marked disposed for either argument value, so every later call returns at once.
                m_IsDisposed = true;
            }
        }

        /// <summary>
        /// COMオブジェクトの参照カウントを解放・減少させます。最後の参照カウントがなくなると解放されます。
        /// </summary>
        /// <param name="objParamSouce">COMオブジェクト</param>
        private void ReleaseComObject(object objParamSouce)
        {
            // Null is skipped so Dispose can run on a controller that never opened Excel; an
            // object that is no COM wrapper (the Excel stand-in) has nothing to release.
            if (objParamSouce != null && Marshal.IsComObject(objParamSouce))
            {
                Marshal.ReleaseComObject(objParamSouce);
            }
        }

        /// <summary>
        /// Returns the 1-based position of the first sheet in the given book whose name equals the
        /// argument exactly, or 0 when none does. i counts from -1 as a 0-based position: for
        /// sheets "Data" and "Sheet1", the match is found at i = 1 and 2 is returned. An empty book
        /// gives 0.
        /// </summary>
        private int GetSheetIndex(int intParamTargetBookIndex, string strParamSheetName)
        {
            int i = -1;
            int j = 0;
            bool blnFound = false;
            foreach (Excel.Worksheet wks in m_WorkBooks[intParamTargetBookIndex].Sheets)
            {
                if (wks.Name.Equals(strParamSheetName))
                {
                    i++;
                    blnFound = true;
                    break;
                }
                i++;
            }
            if (blnFound && i >= 0)
            {
                j = i + 1;
            }
            return j;
        }

        #endregion

        #region 列挙型
        /// <summary>
        /// ラインの太さ
        /// </summary>
        public enum MyLineBold
        {
            /// <summary>
            /// Mapped by Line to Excel's hairline, thin, medium and thick weights; B2_Thin is also
            /// the fallback for undefined values.
            /// </summary>
            B1_Hairline = 0,
            B2_Thin = 1,
            B3_Medium = 2,
            B4_xlThick = 3,
        }

        /// <summary>
        /// ラインのポジション
        /// </summary>
        public enum MyLinePosition
        {
            /// <summary>
            /// Selects which edges Line draws: a single outer edge, the frame with all inner lines,
            /// the frame alone, the frame plus inner lines in one direction, or inner lines alone.
            /// </summary>
            Bottom = 0,
            Left = 1,
            Right = 2,
            Top = 3,
            All = 4,
            Fream = 5,
            FreamAndVertical = 6,
            FreamAndHorizontal = 7,
            Vertical = 8,
            Horizontal = 9,
        }

        /// <summary>
        /// ラインのスタイル
        /// </summary>
        public enum MyLineStyle
        {
            /// <summary>
            /// Mapped by Line to Excel line styles; Nothing maps to no line, and Normal is
            /// continuous and also the fallback for undefined values.
            /// </summary>
            Normal = 0,
            Dash = 1,
            DashDot = 2,
            DashDotDot = 3,
            Dot = 4,
            Double = 5,
            Nothing = 6,
            SlantDashDot = 7,
        }

        /// <summary>
        /// セルカラー
        /// </summary>
        public enum CellColor
        {
            /// <summary>
            /// 薄水色
            /// </summary>
            LightBlue = 34,

            /// <summary>
            /// ピンク
            /// </summary>
            Pink = 38,
        }

        /// <summary>
        /// セルのフォーマット
        /// </summary>
        public enum CellFormat
        {
            /// <summary>
            /// Applied only by the nine-argument Write: Normal leaves the number format alone, Text
            /// sets "@", and Default sets the general format.
            /// </summary>
            Normal = 0,
            Text = 1,
            Default = 2,
        }
        #endregion
    }
}
