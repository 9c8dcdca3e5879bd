/*
 * Modal progress window that worker threads update through its public methods. Each call stores
 * the message, total and value in fields, and then `Reflect` posts `Apply` to the UI thread
 * through `BeginInvoke`, but only once the window handle exists. Values that arrive before that
 * are kept in the fields and applied in `OnShown`. `EndMonitor` sets a flag that closes the window
 * either immediately on the UI thread or, if it has not opened yet, as soon as it is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaNor
{
    /// <summary>
    /// 出力処理の進捗を表示するモーダル画面です。
    /// バックグラウンドワーカーのスレッドから進捗を受け取り、EndMonitorで閉じます。
    /// </summary>
    public class StatusMonitorForPrint : Form
    {
        #region フィールド
        private Label lblMessage;
        private ProgressBar prgProgress;
        // 画面が開く前に届いた内容（開いた時に反映します）
        private string m_Message = string.Empty;
        /// <summary>
        /// Defaults to 100 until `TotalProgress` is set.
        /// </summary>
        private int m_Total = 100;
        private int m_Value = 0;
        /// <summary>
        /// Lets an `EndMonitor` call that arrives before the window opens still close it, because
        /// `OnShown` checks this flag.
        /// </summary>
        private bool m_IsEnded = false;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StatusMonitorForPrint()
        {
            this.lblMessage = new Label();
            this.prgProgress = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(396, 36);
            this.lblMessage.TabIndex = 0;
            // 
            // prgProgress
            // 
            this.prgProgress.Location = new Point(12, 54);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new Size(396, 23);
            this.prgProgress.TabIndex = 1;
            // 
            // StatusMonitorForPrint
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 92);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.prgProgress);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "StatusMonitorForPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = nnsConstFile.CS_FORM_TITLE_MANAGED;
            this.ResumeLayout(false);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 進捗の最大値
        /// </summary>
        public int TotalProgress
        {
            // Write-only; the new maximum reaches the bar through `Reflect`.
            set
            {
                m_Total = value;
                Reflect();
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 監視を開始します（表示する文言を設定し、進捗を0に戻します）。
        /// </summary>
        public void BeginMonitor(string strParamMessage)
        {
            // Clearing the flag stops an earlier `EndMonitor` from closing this run as soon as the
            // window is shown.
            m_IsEnded = false;
            m_Message = strParamMessage;
            m_Value = 0;
            Reflect();
        }

        /// <summary>
        /// 途中経過の文言と進捗を表示します。
        /// </summary>
        public void HalfwayMonitor(string strParamMessage, int intParamValue)
        {
            m_Message = strParamMessage;
            m_Value = intParamValue;
            Reflect();
        }

        /// <summary>
        /// 進捗を表示します。
        /// </summary>
        public void ReportProgress(int intParamValue)
        {
            m_Value = intParamValue;
            Reflect();
        }

        /// <summary>
        /// 監視を終了し、画面を閉じます。
        /// </summary>
        public void EndMonitor()
        {
            m_IsEnded = true;
            // 画面のスレッドで閉じます（まだ開いていなければ、開いた時に閉じます）
            if (this.IsHandleCreated)
            {
                // `BeginInvoke` only queues the close and does not wait, so the worker continues
                // immediately.
                this.BeginInvoke(new Action(CloseIfShown));
            }
        }

        /// <summary>
        /// 表示中なら閉じます。
        /// </summary>
        private void CloseIfShown()
        {
            // The handle can exist while the window is not yet visible; in that case `OnShown`
            // sees `m_IsEnded` and closes it instead.
            if (this.Visible)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 開いた時点で監視が終わっていれば、そのまま閉じます。
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // `Reflect` does nothing while there is no handle, so this pushes any values that were
            // set before the window opened.
            Apply();
            if (m_IsEnded)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 保持している内容を画面に反映します（どのスレッドからでも、画面のスレッドで反映します）。
        /// </summary>
        private void Reflect()
        {
            // Without a handle nothing is queued; the values stay in the fields until `OnShown`
            // calls `Apply`.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new Action(Apply));
            }
        }

        /// <summary>
        /// 保持している内容を部品に設定します（画面のスレッドで呼びます）。
        /// </summary>
        private void Apply()
        {
            lblMessage.Text = m_Message;
            // The maximum is at least 1, so a total of 0 or less still gives a valid bar: a total
            // of 0 gives a maximum of 1.
            prgProgress.Maximum = Math.Max(m_Total, 1);
            // The value is clamped into 0 to the maximum so that `ProgressBar` does not throw;
            // with a maximum of 100, 150 shows as 100 and -5 shows as 0.
            prgProgress.Value = Math.Max(0, Math.Min(m_Value, prgProgress.Maximum));
        }
        #endregion
    }
}
