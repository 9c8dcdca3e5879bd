// Stand-in for Microsoft.Office.Interop.Excel (no Excel on this machine): the Excel application.
// Workbooks are held in memory through NPOI. The stand-in has no window: while Visible is true,
// each open workbook is written into the folder named by the setting "ExcelScreenFolder"
// (appSettings of the running program; default "ExcelScreen" beside the program), and that
// folder is rewritten whenever a sheet or workbook is activated or selected.
using System;
using System.Configuration;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks m_Workbooks;
        private bool m_Visible;

        protected Application()
        {
            m_Workbooks = new Workbooks(this);
            Interactive = true;
            DisplayAlerts = true;
        }

        public Workbooks Workbooks
        {
            get { return m_Workbooks; }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                RefreshScreen();
            }
        }

        public bool Interactive { private get; set; }

        public bool DisplayAlerts { get; set; }

        public Workbook ActiveWorkbook
        {
            get { return m_Workbooks.Active; }
        }

        public void Quit()
        {
            m_Workbooks.Close();
            m_Visible = false;
        }

        /// <summary>
        /// The folder that stands for Excel's window.
        /// </summary>
        internal static string ScreenFolder
        {
            get
            {
                string strFolder = ConfigurationManager.AppSettings["ExcelScreenFolder"];
                if (string.IsNullOrEmpty(strFolder))
                {
                    strFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExcelScreen");
                }
                return strFolder;
            }
        }

        /// <summary>
        /// While visible, writes every open workbook into the screen folder.
        /// </summary>
        internal void RefreshScreen()
        {
            if (!m_Visible)
            {
                return;
            }
            string strFolder = ScreenFolder;
            Directory.CreateDirectory(strFolder);
            foreach (Workbook wkb in m_Workbooks.Books)
            {
                wkb.WriteTo(Path.Combine(strFolder, wkb.FileNameWithExtension));
            }
        }
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
        }
    }
}
