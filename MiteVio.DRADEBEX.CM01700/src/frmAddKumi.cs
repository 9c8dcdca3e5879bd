/*
 * A fixed-size modal dialog for adding one more group. It works out the new group number from the
 * current count and shows it, then prefills the start time, call time and place from the previous
 * group. The new number is fixed when the dialog is built. KAISI, SYOSYU and BASYO are copied from
 * the text boxes only when OK is clicked, so after Cancel they stay null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 組追加ダイアログ：組数を 1 つ増やし、追加する組の開始時刻・招集時刻・場所（前の組の値を初期値）を入力します。
    /// </summary>
    public class frmAddKumi : Form
    {
        private Label lblKumi;
        private TextBox txtKaisi;
        private TextBox txtSyosyu;
        private TextBox txtBasyo;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>追加後の組数（追加する組の組番号）</summary>
        public int KUMI_CHANGE { get; private set; }
        /// <summary>開始時刻（HHMM）</summary>
        public string KAISI { get; private set; }
        /// <summary>招集時刻（HHMM）</summary>
        public string SYOSYU { get; private set; }
        /// <summary>場所</summary>
        public string BASYO { get; private set; }

        /// <param name="kumisu">現在の組数</param>
        /// <param name="syumokukubun">種目区分</param>
        /// <param name="kaisi">前の組の開始時刻</param>
        /// <param name="syosyu">前の組の招集時刻</param>
        /// <param name="basyo">前の組の場所</param>
        public frmAddKumi(int kumisu, int syumokukubun, string kaisi, string syosyu, string basyo)
        {
            // The new group's number is one past the current count. For example, 4 existing groups
            // give 5, which the label then shows as "5組を追加します".
            KUMI_CHANGE = kumisu + 1;
            Text = "組追加";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 170);

            lblKumi = new Label { Text = KUMI_CHANGE + "組を追加します", Location = new Point(12, 12), AutoSize = true };
            txtKaisi = AddField("開始時刻", kaisi, 40);
            txtSyosyu = AddField("招集時刻", syosyu, 70);
            txtBasyo = AddField("場所", basyo, 100);
            btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(120, 135) };
            btnCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(205, 135) };
            // Values are read when OK is clicked rather than bound live, so edits thrown away with
            // Cancel never reach the properties. Because OK is also the AcceptButton, pressing
            // Enter runs this handler too.
            btnOK.Click += delegate
            {
                KAISI = txtKaisi.Text;
                SYOSYU = txtSyosyu.Text;
                BASYO = txtBasyo.Text;
            };
            Controls.AddRange(new Control[] { lblKumi, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Adds a caption label and a 190-pixel text box on one row at vertical offset top. The
        /// label is moved down 3 pixels to line up with the text in the box, and a null value
        /// becomes an empty box.
        /// </summary>
        private TextBox AddField(string caption, string value, int top)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            TextBox box = new TextBox { Text = value ?? string.Empty, Location = new Point(90, top), Width = 190 };
            Controls.Add(box);
            return box;
        }
    }
}
