/*
 * Shows a borderless splash window centred on screen and hidden from the taskbar. Its Refresh
 * first handles pending window messages so that it paints before the main message loop starts.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DRANERIO.DRANERIO
{
    /// <summary>
    /// スプラッシュ画面
    /// </summary>
    public class TOLSMH000 : Form
    {
        private Label lblTitle;
        private Label lblMessage;

        public TOLSMH000()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 即時描画（メッセージループ開始前に呼ばれる）
        /// Mono ではウィンドウの表示・描画イベントがメッセージループ無しでは処理されないため、先に処理する
        /// </summary>
        public override void Refresh()
        {
            Application.DoEvents();
            base.Refresh();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblMessage = new Label();
            this.SuspendLayout();
            //
            // lblTitle
            //
            this.lblTitle.Font = new Font(this.Font.FontFamily, 18F, FontStyle.Bold);
            this.lblTitle.Location = new Point(12, 30);
            this.lblTitle.Size = new Size(376, 40);
            this.lblTitle.Text = "DRANERIO";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblMessage
            //
            this.lblMessage.Location = new Point(12, 80);
            this.lblMessage.Size = new Size(376, 40);
            this.lblMessage.Text = "WebHTML作成サービス　起動中…";
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            //
            // TOLSMH000
            //
            this.ClientSize = new Size(400, 150);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TOLSMH000";
            this.ResumeLayout(false);
        }
    }
}
