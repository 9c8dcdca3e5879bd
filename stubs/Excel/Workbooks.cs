// Stand-in for Microsoft.Office.Interop.Excel (no Excel on this machine): the workbooks of one
// application; a workbook is an NPOI HSSF (.xls) or XSSF (.xlsx) workbook.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        private readonly Application m_Application;
        private readonly List<Workbook> m_Books = new List<Workbook>();
        private int m_intNewBookCount;

        internal Workbooks(Application appParent)
        {
            m_Application = appParent;
        }

        internal Workbook Active { get; set; }

        public int Count
        {
            get { return m_Books.Count; }
        }

        /// <summary>
        /// A 1-based index or a workbook of this collection.
        /// </summary>
        public Workbook this[object Index]
        {
            get
            {
                Workbook wkb = Index as Workbook;
                if (wkb != null && m_Books.Contains(wkb))
                {
                    return wkb;
                }
                // A workbook name as Index fails in Convert.ToInt32 here, while Excel also accepts
                // the name.
                int intIndex = Convert.ToInt32(Index);
                if (intIndex < 1 || intIndex > m_Books.Count)
                {
                    throw new COMException("Workbook index out of range: " + intIndex);
                }
                return m_Books[intIndex - 1];
            }
        }

        /// <summary>
        /// Adds a new workbook holding one sheet, "Sheet1".
        /// </summary>
        public Workbook Add(object Template)
        {
            // Template is ignored and the new workbook always holds one sheet, whereas Excel
            // builds it from the template or sheet type passed.
            IWorkbook book = new XSSFWorkbook();
            book.CreateSheet("Sheet1");
            m_intNewBookCount++;
            return AddBook(new Workbook(m_Application, book, "Book" + m_intNewBookCount, null, false));
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru)
        {
            string strPath = Path.GetFullPath(Filename);
            if (!File.Exists(strPath))
            {
                throw new COMException("File not found: " + strPath);
            }
            IWorkbook book;
            using (FileStream stream = new FileStream(strPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Password, UpdateLinks and the other options besides ReadOnly are ignored, while
                // Excel uses them.
                book = WorkbookFactory.Create(stream);
            }
            bool blnReadOnly = ReadOnly is bool && (bool)ReadOnly;
            return AddBook(new Workbook(m_Application, book, Path.GetFileName(strPath), strPath, blnReadOnly));
        }

        /// <summary>
        /// Closes every workbook; unsaved changes are dropped.
        /// </summary>
        public void Close()
        {
            m_Books.Clear();
            Active = null;
        }

        internal List<Workbook> Books
        {
            get { return m_Books; }
        }

        private Workbook AddBook(Workbook wkb)
        {
            m_Books.Add(wkb);
            Active = wkb;
            return wkb;
        }
    }
}
