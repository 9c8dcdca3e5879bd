/*
 * Lists rows from a DataTable in a read-only, single-row-select grid and hands back the row the
 * user picked. The short constructor supplies default captions and a title that quotes the search
 * conditions, and it shows both buttons. The long constructor lets a caller relabel or hide the
 * buttons when the list is used for confirmation. SelectRow is set either by the OK click or by
 * double-clicking a data row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 検索結果ダイアログ：検索（または重複確認）で見つかった行を一覧にし、選ばれた行を返します。
    /// </summary>
    public class frmSearchKekka : Form
    {
        private Label lblTitle;
        private DataGridView grid;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>OK で閉じたときに選ばれていた行（なければ null）</summary>
        public DataGridViewRow SelectRow { get; private set; }

        /// <summary>検索結果の一覧</summary>
        /// <param name="icon">アイコン</param>
        /// <param name="mode">0:個人、1:チーム</param>
        /// <param name="conditions">検索条件</param>
        /// <param name="source">見つかった行</param>
        public frmSearchKekka(Icon icon, int mode, string conditions, DataTable source)
            : this(icon, mode, "検索結果", conditions, source, "「" + conditions + "」の検索結果", "OK", "キャンセル", true, true)
        {
        }

        /// <summary>確認用の一覧</summary>
        public frmSearchKekka(Icon icon, int mode, string caption, string conditions, DataTable source, string title, string okTitle, string cancelTitle, bool isVisibleOK, bool isVisibleCancel)
        {
            Text = caption;
            if (icon != null) Icon = icon;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 360);

            lblTitle = new Label { Text = title, Location = new Point(12, 12), AutoSize = true };
            grid = new DataGridView
            {
                Location = new Point(12, 36),
                Size = new Size(616, 270),
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                DataSource = source,
            };
            btnOK = new Button { Text = okTitle, DialogResult = DialogResult.OK, Location = new Point(448, 318), Width = 85, Visible = isVisibleOK };
            btnCancel = new Button { Text = cancelTitle, DialogResult = DialogResult.Cancel, Location = new Point(543, 318), Width = 85, Visible = isVisibleCancel };
            // Takes the grid's current row, which is null when there is no current cell, for
            // example when the table is empty.
            btnOK.Click += delegate { SelectRow = grid.CurrentRow; };
            grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // RowIndex is -1 for the column header, so double-clicking the header is ignored.
                // When the OK button is hidden, double-click does nothing, so a confirm-only list
                // cannot return a row this way.
                if (e.RowIndex >= 0 && isVisibleOK)
                {
                    SelectRow = grid.Rows[e.RowIndex];
                    // Setting DialogResult on a modal form closes it, and ShowDialog then returns
                    // OK.
                    DialogResult = DialogResult.OK;
                }
            };
            Controls.AddRange(new Control[] { lblTitle, grid, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
