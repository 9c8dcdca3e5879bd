// Stand-in for Microsoft.Office.Interop.Excel (no Excel on this machine): one workbook, kept in
// memory as an NPOI workbook and written to disk by Save/SaveAs in the format asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        private readonly Application m_Application;
        private readonly Dictionary<ISheet, Worksheet> m_Wrappers = new Dictionary<ISheet, Worksheet>();
        private readonly Sheets m_Sheets;
        private string m_strFullName;
        private bool m_blnReadOnly;

        internal Workbook(Application appParent, IWorkbook book, string strName, string strFullName, bool blnReadOnly)
        {
            m_Application = appParent;
            Book = book;
            Name = strName;
            m_strFullName = strFullName;
            m_blnReadOnly = blnReadOnly;
            m_Sheets = new Sheets(this);
            Saved = true;
        }

        internal IWorkbook Book { get; private set; }

        internal Application Application
        {
            get { return m_Application; }
        }

        internal string Name { get; private set; }

        /// <summary>
        /// Styles made by cell-format changes, keyed by the old style and the change.
        /// </summary>
        internal Dictionary<string, ICellStyle> StyleCache { get; } = new Dictionary<string, ICellStyle>();

        internal string FileNameWithExtension
        {
            get
            {
                if (Path.HasExtension(Name))
                {
                    return Name;
                }
                return Name + (Book is HSSFWorkbook ? ".xls" : ".xlsx");
            }
        }

        public Sheets Sheets
        {
            get { return m_Sheets; }
        }

        public object ActiveSheet
        {
            get { return Wrap(Book.GetSheetAt(Book.ActiveSheetIndex)); }
        }

        /// <summary>
        /// Saved can be set but not read here, while in Excel the property can be read as well.
        /// </summary>
        public bool Saved { private get; set; }

        public void Activate()
        {
            m_Application.Workbooks.Active = this;
            m_Application.RefreshScreen();
        }

        public void Save()
        {
            if (m_strFullName == null || m_blnReadOnly)
            {
                throw new COMException("The workbook has no file it may be saved to: " + Name);
            }
            WriteTo(m_strFullName);
            Saved = true;
        }

        /// <summary>
        /// Saves under a new name. A name without extension gets the one of the format
        /// (.xls for xlExcel8, .xlsx for xlOpenXMLWorkbook); the workbook takes that format.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            // Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AccessMode and the
            // other options are ignored here, while Excel applies them, for instance protecting
            // the file with Password.
            string strPath = Path.GetFullPath(Filename.ToString());
            bool blnXls;
            // Only xlExcel8 gives .xls; any other FileFormat, such as a CSV or text one, writes an
            // .xlsx workbook here, whereas Excel writes the file in the format asked for.
            if (FileFormat is XlFileFormat || FileFormat is int)
            {
                blnXls = (XlFileFormat)Convert.ToInt32(FileFormat) == XlFileFormat.xlExcel8;
            }
            else if (Path.HasExtension(strPath))
            {
                blnXls = Path.GetExtension(strPath).Equals(".xls", StringComparison.OrdinalIgnoreCase);
            }
            else
            {
                blnXls = Book is HSSFWorkbook;
            }
            if (!Path.HasExtension(strPath))
            {
                strPath += blnXls ? ".xls" : ".xlsx";
            }
            if (blnXls != (Book is HSSFWorkbook))
            {
                ConvertBook(blnXls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook());
            }
            WriteTo(strPath);
            m_strFullName = strPath;
            Name = Path.GetFileName(strPath);
            m_blnReadOnly = false;
            Saved = true;
        }

        internal void WriteTo(string strPath)
        {
            using (FileStream stream = new FileStream(strPath, FileMode.Create, FileAccess.Write))
            {
                Book.Write(stream, true);
            }
        }

        internal Worksheet Wrap(ISheet sheet)
        {
            Worksheet wks;
            if (!m_Wrappers.TryGetValue(sheet, out wks))
            {
                wks = new Worksheet(this, sheet);
                m_Wrappers.Add(sheet, wks);
            }
            return wks;
        }

        internal void Forget(ISheet sheet)
        {
            m_Wrappers.Remove(sheet);
        }

        internal void Changed()
        {
            Saved = false;
        }

        /// <summary>
        /// Moves every sheet into a workbook of the other format; the sheet objects handed out
        /// keep working.
        /// </summary>
        private void ConvertBook(IWorkbook bookNew)
        {
            IWorkbook bookOld = Book;
            SheetCopier copier = new SheetCopier(bookOld, bookNew);
            List<KeyValuePair<ISheet, Worksheet>> lstWrappers = new List<KeyValuePair<ISheet, Worksheet>>(m_Wrappers);
            m_Wrappers.Clear();
            for (int i = 0; i < bookOld.NumberOfSheets; i++)
            {
                ISheet sheetOld = bookOld.GetSheetAt(i);
                ISheet sheetNew = bookNew.CreateSheet(sheetOld.SheetName);
                copier.Copy(sheetOld, sheetNew);
                foreach (KeyValuePair<ISheet, Worksheet> pair in lstWrappers)
                {
                    if (pair.Key == sheetOld)
                    {
                        pair.Value.Sheet = sheetNew;
                        m_Wrappers.Add(sheetNew, pair.Value);
                    }
                }
            }
            int intActive = bookOld.ActiveSheetIndex;
            bookNew.SetActiveSheet(intActive);
            bookNew.SetSelectedTab(intActive);
            Book = bookNew;
            StyleCache.Clear();
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook m_Workbook;

        internal Sheets(Workbook wkbParent)
        {
            m_Workbook = wkbParent;
        }

        public int Count
        {
            get { return m_Workbook.Book.NumberOfSheets; }
        }

        /// <summary>
        /// A 1-based index.
        /// </summary>
        public object this[object Index]
        {
            get
            {
                IWorkbook book = m_Workbook.Book;
                // A sheet name as Index fails in Convert.ToInt32 here, while Excel's Sheets also
                // accepts the name of a sheet.
                int intIndex = Convert.ToInt32(Index);
                if (intIndex < 1 || intIndex > book.NumberOfSheets)
                {
                    throw new COMException("Sheet index out of range: " + intIndex);
                }
                return m_Workbook.Wrap(book.GetSheetAt(intIndex - 1));
            }
        }

        public IEnumerator GetEnumerator()
        {
            List<Worksheet> lstSheets = new List<Worksheet>();
            for (int i = 0; i < m_Workbook.Book.NumberOfSheets; i++)
            {
                lstSheets.Add(m_Workbook.Wrap(m_Workbook.Book.GetSheetAt(i)));
            }
            return lstSheets.GetEnumerator();
        }
    }
}
