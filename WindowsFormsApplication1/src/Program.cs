/*
 * Starts the report-merge tool with visual styles enabled and runs `frmExcelMarge` as the main
 * form until it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        /// <summary>
        /// 帳票マージツールのエントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmExcelMarge());
        }
    }
}
