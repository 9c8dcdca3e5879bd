/*
 * Serves as the main window. On load it asks TaikaiInfo for the meet in progress, shows its
 * number, name and period, and disables output when there is none. The output button runs
 * JsonSyozoku and then JsonSyozokuPlayer with one shared Logger. Both report progress through
 * SetPgbOutput and SetLblOutputFile, and the checkbox decides whether they overwrite existing
 * files.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DRANERIO.DRANERIO.Module;
using DRANERIO.DRANERIO.ModuleJson;

namespace DRANERIO.DRANERIO
{
    /// <summary>
    /// メイン画面：開催中の大会を表示し、所属情報・所属競技者情報のJsonを出力する
    /// </summary>
    public class TOLSMH001 : Form
    {
        private Label lblTaikaiTitle;
        private Label lblTaikaino;
        private Label lblTaikaimei;
        private Label lblKikan;
        private CheckBox chkForced;
        private Button btnOutput;
        private ProgressBar pgbOutput;
        private Label lblOutputFile;

        /// <summary>
        /// 大会情報
        /// </summary>
        private TaikaiInfo PTaikaiInfo = new TaikaiInfo();

        public TOLSMH001()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTaikaiTitle = new Label();
            this.lblTaikaino = new Label();
            this.lblTaikaimei = new Label();
            this.lblKikan = new Label();
            this.chkForced = new CheckBox();
            this.btnOutput = new Button();
            this.pgbOutput = new ProgressBar();
            this.lblOutputFile = new Label();
            this.SuspendLayout();
            //
            // lblTaikaiTitle
            //
            this.lblTaikaiTitle.Location = new Point(12, 12);
            this.lblTaikaiTitle.Size = new Size(80, 20);
            this.lblTaikaiTitle.Text = "大会";
            //
            // lblTaikaino
            //
            this.lblTaikaino.Location = new Point(92, 12);
            this.lblTaikaino.Size = new Size(60, 20);
            //
            // lblTaikaimei
            //
            this.lblTaikaimei.Location = new Point(152, 12);
            this.lblTaikaimei.Size = new Size(320, 20);
            //
            // lblKikan
            //
            this.lblKikan.Location = new Point(92, 36);
            this.lblKikan.Size = new Size(380, 20);
            //
            // chkForced
            //
            this.chkForced.Location = new Point(12, 68);
            this.chkForced.Size = new Size(240, 24);
            this.chkForced.Text = "既存ファイルを上書きする";
            //
            // btnOutput
            //
            this.btnOutput.Location = new Point(372, 66);
            this.btnOutput.Size = new Size(100, 28);
            this.btnOutput.Text = "出力";
            this.btnOutput.Click += new EventHandler(this.btnOutput_Click);
            //
            // pgbOutput
            //
            this.pgbOutput.Location = new Point(12, 104);
            this.pgbOutput.Size = new Size(460, 20);
            this.pgbOutput.Maximum = 4;
            //
            // lblOutputFile
            //
            this.lblOutputFile.Location = new Point(12, 130);
            this.lblOutputFile.Size = new Size(460, 20);
            //
            // TOLSMH001
            //
            this.ClientSize = new Size(484, 161);
            this.Controls.Add(this.lblTaikaiTitle);
            this.Controls.Add(this.lblTaikaino);
            this.Controls.Add(this.lblTaikaimei);
            this.Controls.Add(this.lblKikan);
            this.Controls.Add(this.chkForced);
            this.Controls.Add(this.btnOutput);
            this.Controls.Add(this.pgbOutput);
            this.Controls.Add(this.lblOutputFile);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DRANERIO WebHTML作成サービス";
            this.Load += new EventHandler(this.TOLSMH001_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 画面表示：開催中の大会を取得
        /// </summary>
        private void TOLSMH001_Load(object sender, EventArgs e)
        {
            try
            {
                // 開催中の大会がなければ出力しない
                if (!PTaikaiInfo.GetTaikai())
                {
                    btnOutput.Enabled = false;
                    SetLblOutputFile("開催中の大会がありません");
                }
            }
            catch (Exception ex)
            {
                ComFunc.ErrorMessage(ex.Message);
            }
            // The labels are filled even after an exception, using whatever TaikaiInfo holds at
            // that point.
            lblTaikaino.Text = PTaikaiInfo.GetPTaikaino();
            lblTaikaimei.Text = PTaikaiInfo.GetPTaikaimei();
            lblKikan.Text = PTaikaiInfo.GetPKikan();
        }

        /// <summary>
        /// 出力：所属情報・所属競技者情報のJson
        /// </summary>
        private void btnOutput_Click(object sender, EventArgs e)
        {
            // The bar is reset so that a repeated run starts from empty. Its Maximum is 4.
            pgbOutput.Value = 0;
            Logger logOutput = new Logger();
            try
            {
                // If JsonSyozoku throws, JsonSyozokuPlayer does not run and the completion text is
                // not shown.
                new JsonSyozoku(ref logOutput).OutputJson(PTaikaiInfo, SetPgbOutput, SetLblOutputFile, chkForced.Checked);
                new JsonSyozokuPlayer(ref logOutput).OutputJson(PTaikaiInfo, SetPgbOutput, SetLblOutputFile, chkForced.Checked);
                SetLblOutputFile("出力完了：" + ComFunc.GetPathSHtml());
            }
            catch (Exception ex)
            {
                ComFunc.ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// プログレスバーを進める
        /// </summary>
        private void SetPgbOutput(int p_intProgress)
        {
            // The value is clamped because ProgressBar.Value throws above Maximum: at 3, adding 2
            // gives 4.
            pgbOutput.Value = Math.Min(pgbOutput.Maximum, pgbOutput.Value + p_intProgress);
            // Refresh repaints at once, since the click handler keeps the UI thread busy until
            // output ends.
            pgbOutput.Refresh();
        }

        /// <summary>
        /// 出力ファイル名ラベル設定
        /// </summary>
        private void SetLblOutputFile(string p_strFileName)
        {
            lblOutputFile.Text = p_strFileName;
            lblOutputFile.Refresh();
        }
    }
}
