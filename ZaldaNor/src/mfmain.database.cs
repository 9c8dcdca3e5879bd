/*
 * Runs an action on a BackgroundWorker while a modal progress monitor blocks the form, reports any
 * exception the action raised, and rethrows it to the caller once the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;

using ZaldaNor.UserContorls;

namespace ZaldaNor
{
    public partial class frmManager : Form
    {
        #region プログレスバーメソッド

        private static void Access<DataType>(Action<frmManager.ContextDataForPrint> acnParamAccessor, DataType dtpParamData) where DataType : frmManager.ContextDataForPrint
        {
            // StringData[0] is read here, so the data must hold at least one string.
            m_Monitor.BeginMonitor(dtpParamData.StringData[0]);

            // バックグラウンドワーカーを生成
            var Worker = new BackgroundWorker();

            // UIスレッドをブロックしない処理
            Worker.DoWork += (sender, e) =>
            {
                Thread.Sleep(100);
                acnParamAccessor(e.Argument as frmManager.ContextDataForPrint);
            };

            // エラー時の処理
            Exception Occurred = null;
            Worker.RunWorkerCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    Occurred = e.Error;

                    ReportNotice(e.Error.Message);
                }
                m_Monitor.EndMonitor();
            };

            // 非同期実行
            Worker.RunWorkerAsync(dtpParamData);

            // モーダルで表示
            m_Monitor.ShowDialog();

            // Occurred holds the worker's exception only if the completion handler ran before
            // ShowDialog returned; throw Occurred restarts its stack trace here.
            if (Occurred != null)
            {
                throw Occurred;
            }
        }

        #endregion
    }
}
