/*
 * Picks local or manager mode from the first command-line argument, then runs the Windows Forms
 * message loop with frmManager in that mode.
 */
namespace ZaldaNor
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            nnsConstFile.ProcTargetKB procTarget = nnsConstFile.ProcTargetKB.Manager;
            if (args.Length > 0)
            {
                // The argument matches case-insensitively when it is the text Local or this
                // machine's host name; any other value, or none, keeps Manager.
                if (args[0].ToString().ToLower().Equals(nnsConstFile.ProcTargetKB.Local.ToString().ToLower()))
                {
                    procTarget = nnsConstFile.ProcTargetKB.Local;
                }
                else if (args[0].ToString().ToLower().Equals(System.Net.Dns.GetHostName().ToLower()))
                {
                    procTarget = nnsConstFile.ProcTargetKB.Local;
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmManager(procTarget));
        }
    }
}
