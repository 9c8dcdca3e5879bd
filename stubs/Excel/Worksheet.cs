// Stand-in for Microsoft.Office.Interop.Excel (no Excel on this machine): one worksheet of a
// workbook, an NPOI sheet. Names follow Excel's rules (1 to 31 characters, none of : \ / ? * [ ],
// not used by another sheet of the book); a name Excel refuses raises a COMException.
using System;
using System.Runtime.InteropServices;
using NPOI.SS;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        private readonly Workbook m_Workbook;

        internal Worksheet(Workbook wkbParent, ISheet sheet)
        {
            m_Workbook = wkbParent;
            Sheet = sheet;
        }

        internal ISheet Sheet { get; set; }

        internal Workbook Workbook
        {
            get { return m_Workbook; }
        }

        public string Name
        {
            get { return Sheet.SheetName; }
            set
            {
                string strName = value ?? string.Empty;
                if (strName.Length < 1 || strName.Length > 31 || strName.IndexOfAny(new[] { ':', '\\', '/', '?', '*', '[', ']' }) >= 0)
                {
                    throw new COMException("Invalid sheet name: " + strName);
                }
                IWorkbook book = m_Workbook.Book;
                int intSelf = book.GetSheetIndex(Sheet);
                for (int i = 0; i < book.NumberOfSheets; i++)
                {
                    if (i != intSelf && string.Equals(book.GetSheetName(i), strName, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new COMException("The sheet name is already in use: " + strName);
                    }
                }
                book.SetSheetName(intSelf, strName);
                m_Workbook.Changed();
            }
        }

        /// <summary>
        /// 1-based position in the workbook.
        /// </summary>
        public int Index
        {
            get { return m_Workbook.Book.GetSheetIndex(Sheet) + 1; }
        }

        /// <summary>
        /// Every cell of the sheet; Cells[row, column] is one cell.
        /// </summary>
        public Range Cells
        {
            get
            {
                SpreadsheetVersion version = m_Workbook.Book.SpreadsheetVersion;
                return new Range(this, 1, 1, version.MaxRows, version.MaxColumns);
            }
        }

        /// <summary>
        /// Range["B3"], Range["A1:C3"] or Range[cell1, cell2].
        /// </summary>
        public RangeIndexer Range
        {
            get { return new RangeIndexer((objCell1, objCell2) => get_Range(objCell1, objCell2)); }
        }

        /// <summary>
        /// The rectangle spanned by two ranges or addresses (the second may be left out).
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range rngFirst = ToRange(Cell1);
            if (Cell2 == null || Cell2 == Type.Missing)
            {
                return rngFirst;
            }
            Range rngSecond = ToRange(Cell2);
            return new Range(this,
                Math.Min(rngFirst.Row1, rngSecond.Row1), Math.Min(rngFirst.Column1, rngSecond.Column1),
                Math.Max(rngFirst.Row2, rngSecond.Row2), Math.Max(rngFirst.Column2, rngSecond.Column2));
        }

        public void Delete()
        {
            IWorkbook book = m_Workbook.Book;
            if (book.NumberOfSheets <= 1)
            {
                throw new COMException("A workbook must contain at least one visible worksheet.");
            }
            int intIndex = book.GetSheetIndex(Sheet);
            int intActive = book.ActiveSheetIndex;
            book.RemoveSheetAt(intIndex);
            m_Workbook.Forget(Sheet);
            if (intActive >= intIndex && intActive > 0)
            {
                intActive--;
            }
            SelectOnly(book, Math.Min(intActive, book.NumberOfSheets - 1));
            m_Workbook.Changed();
        }

        /// <summary>
        /// Copies the sheet before or after a sheet of any open workbook. The copy is named like
        /// the original with " (2)", " (3)", ... and becomes the active sheet of that workbook.
        /// </summary>
        public void Copy(object Before, object After)
        {
            Worksheet wksAnchor = (After as Worksheet) ?? (Before as Worksheet);
            if (wksAnchor == null)
            {
                throw new COMException("Copy to a new workbook is not supported by the stand-in.");
            }
            Workbook wkbDest = wksAnchor.Workbook;
            IWorkbook bookDest = wkbDest.Book;
            ISheet sheetNew = bookDest.CreateSheet(UniqueCopyName(bookDest, Sheet.SheetName));
            new SheetCopier(m_Workbook.Book, bookDest).Copy(Sheet, sheetNew);
            int intPosition = bookDest.GetSheetIndex(wksAnchor.Sheet) + (After is Worksheet ? 1 : 0);
            bookDest.SetSheetOrder(sheetNew.SheetName, intPosition);
            SelectOnly(bookDest, intPosition);
            wkbDest.Changed();
            wkbDest.Application.Workbooks.Active = wkbDest;
        }

        public void Activate()
        {
            SelectOnly(m_Workbook.Book, m_Workbook.Book.GetSheetIndex(Sheet));
            m_Workbook.Application.Workbooks.Active = m_Workbook;
            m_Workbook.Application.RefreshScreen();
        }

        public void Select(object Replace)
        {
            // Replace is ignored: the sheet always becomes the only selected one, while in Excel a
            // Replace of false adds it to the sheets already selected.
            Activate();
        }

        private static void SelectOnly(IWorkbook book, int intIndex)
        {
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                book.GetSheetAt(i).IsSelected = (i == intIndex);
            }
            book.SetActiveSheet(intIndex);
            book.SetSelectedTab(intIndex);
        }

        private static string UniqueCopyName(IWorkbook book, string strName)
        {
            for (int intCount = 2; ; intCount++)
            {
                string strSuffix = " (" + intCount + ")";
                string strBase = strName.Length + strSuffix.Length > 31 ? strName.Substring(0, 31 - strSuffix.Length) : strName;
                if (book.GetSheetIndex(strBase + strSuffix) < 0)
                {
                    return strBase + strSuffix;
                }
            }
        }

        private Range ToRange(object objCell)
        {
            Range rng = objCell as Range;
            if (rng != null)
            {
                return rng;
            }
            string strAddress = Convert.ToString(objCell).Replace("$", string.Empty);
            CellRangeAddress address = CellRangeAddress.ValueOf(strAddress);
            return new Range(this, address.FirstRow + 1, address.FirstColumn + 1, address.LastRow + 1, address.LastColumn + 1);
        }
    }

    /// <summary>
    /// Gives C# the indexed properties Worksheet.Range[...] and Range.Resize[...].
    /// </summary>
    public class RangeIndexer
    {
        private readonly Func<object, object, Range> m_Getter;

        internal RangeIndexer(Func<object, object, Range> getter)
        {
            m_Getter = getter;
        }

        public Range this[object Cell1, object Cell2 = null]
        {
            get { return m_Getter(Cell1, Cell2); }
        }
    }
}
