/*
 * Lists the Excel workbooks found under a chosen folder tree in a grid, lets the user tick and
 * reorder them, and then copies every sheet of each ticked workbook into one new workbook, saved
 * under a chosen or derived name. The grid is bound to the single MERGE_TABLE in m_dstTarget, and
 * the reorder code writes both the table rows and the grid cells, so a grid index always names the
 * same row in the table. SelectFolder and the refresh button fill the table through RefleshData,
 * RefleshGrid and RefleshSeq. IsMerge blocks a merge when a ticked file has the same name as the
 * save file. MergeFile copies the options and ticked paths into fields and starts ExecMergeThread
 * on a background thread, which drives ExcelControler and reports progress through Invoke in
 * UpdResultByMergeThread and UpdControlByMergeThread. Init_DataGrid must have run before any of
 * this, as it does when the form is shown, because every step reads the bound table and its
 * columns by name.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using WindowsFormsApplication1.Properties;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The m_ and bln fields are shared between the UI thread and the merge worker. MergeFile fills
    /// the options and the file table before the worker starts, and the worker writes the progress
    /// fields that the UI update methods read.
    /// </summary>
    public class frmExcelMarge : Form
    {
        [DllImport("USER32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref Point lParam);

        /// <summary>
        /// BeginControlUpdate and EndControlUpdate use this HandleRef overload. HandleRef keeps the
        /// wrapped control from being collected until the native call returns.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(HandleRef hWnd,
                                                int msg,
                                                IntPtr wParam,
                                                IntPtr lParam);
        /// <summary>
        /// The Windows message that turns a window's redraw off (wParam 0) or on (wParam 1).
        /// </summary>
        private const int WM_SETREDRAW = 0xB;
        /// <summary>
        /// A copy of chkIsAutoMergeFileName taken in MergeFile. When true, the worker names the
        /// saved file after the selected folder instead of using the name from the save dialog.
        /// </summary>
        private bool blnIsAutoMergeFileName = true;
        /// <summary>
        /// Holds the inverse of chkSheetNameTypeCell and is passed to CopySheet for every sheet, so
        /// it is true while the box is unticked.
        /// </summary>
        private bool blnIsSheetNameTypeSheetName = true;
        /// <summary>
        /// Texts for the STATE column of the row being merged. MIDST is written before each sheet
        /// copy, and END after a file's last sheet.
        /// </summary>
        private const string CS_COPY_STATE_START = "開始";
        private const string CS_COPY_STATE_MIDST = "処理中";
        private const string CS_COPY_STATE_END = "終了";
        /// <summary>
        /// Set by the worker and read on the UI thread by UpdResultByMergeThread. Invoke makes the
        /// worker wait, so each read sees the value set just before the call.
        /// </summary>
        private string m_strCopyStateInf = string.Empty;
        /// <summary>
        /// The save file name as chosen in MergeFile, possibly with an extension. IsMerge strips
        /// the extension and compares the rest with the FILE column.
        /// </summary>
        private string m_strFileName = string.Empty;
        /// <summary>
        /// The folder the merged workbook is written to. MergeFile resets it to the selected
        /// folder, and the save dialog may replace it.
        /// </summary>
        private string m_strDirrectory = string.Empty;
        /// <summary>
        /// The last folder picked in the dialog. RefleshGrid searches from this root, and the next
        /// dialog opens here.
        /// </summary>
        private string m_strDirrectory_Selected = string.Empty;
        /// <summary>
        /// The full saved path with extension. The worker writes it just before SaveAs, and
        /// SelectFolder clears it.
        /// </summary>
        private string m_strSavePath = string.Empty;
        /// <summary>
        /// The filter pattern for the save dialog. The worker removes the asterisk to get the
        /// extension, so "*.xls" gives ".xls".
        /// </summary>
        private string m_strExtension = "*.xls";
        /// <summary>
        /// The format passed to SaveAs, kept in step with m_strExtension: xlExcel8 for .xls and
        /// xlOpenXMLWorkbook for .xlsx.
        /// </summary>
        private Microsoft.Office.Interop.Excel.XlFileFormat m_xlfFormat = Excel.XlFileFormat.xlExcel8;
        /// <summary>
        /// Exception text from the worker. An empty value at the end of a run means the run
        /// finished without an exception.
        /// </summary>
        private string m_strMessage = string.Empty;
        /// <summary>
        /// The name of the only table in m_dstTarget. Every lookup of the bound table goes through
        /// this name.
        /// </summary>
        private const string CS_TABLE_NAME_MERGE = "MERGE_TABLE";
        /// <summary>
        /// Column names of MERGE_TABLE. The suffix of each constant is its 1-based position in
        /// Init_DataSet's add order: CHECK 1, SEQ 2, FILE 3, STATE 4, YOBI1 5, YOBI2 6, EDIT 7.
        /// </summary>
        private const string CS_TABLE_NAME_MERGE_COLUMN_7 = "EDIT";
        private const string CS_TABLE_NAME_MERGE_COLUMN_1 = "CHECK";
        private const string CS_TABLE_NAME_MERGE_COLUMN_2 = "SEQ";
        private const string CS_TABLE_NAME_MERGE_COLUMN_3 = "FILE";
        private const string CS_TABLE_NAME_MERGE_COLUMN_4 = "STATE";
        private const string CS_TABLE_NAME_MERGE_COLUMN_5 = "YOBI1";
        private const string CS_TABLE_NAME_MERGE_COLUMN_6 = "YOBI2";
        /// <summary>
        /// Header captions. CAPTION_1 goes to CHECK and CAPTION_0 to SEQ, both blank, while
        /// CAPTION_2 to CAPTION_5 go to FILE, STATE, YOBI1 and YOBI2.
        /// </summary>
        private const string CS_TABLE_NAME_MERGE_COLUMN_CAPTION_0 = "";
        private const string CS_TABLE_NAME_MERGE_COLUMN_CAPTION_1 = "";
        private const string CS_TABLE_NAME_MERGE_COLUMN_CAPTION_2 = "ファイル";
        private const string CS_TABLE_NAME_MERGE_COLUMN_CAPTION_3 = "状態";
        private const string CS_TABLE_NAME_MERGE_COLUMN_CAPTION_4 = "シート数";
        private const string CS_TABLE_NAME_MERGE_COLUMN_CAPTION_5 = "備考２";
        /// <summary>
        /// Icon kinds stored in the EDIT column. IsMerge writes CS_ICON_KB_ERROR1 for a ticked file
        /// whose name clashes with the save name, and SetIcon acts only on that kind.
        /// </summary>
        private const int CS_ICON_KB_DEFAULT = 0;
        private const int CS_ICON_KB_IREKAE = 1;
        private const int CS_ICON_KB_ERROR1 = 2;
        /// <summary>
        /// Start folder for the first folder dialog, used only if it exists on this machine.
        /// </summary>
        private const string CS_DEFAULT_DIRRECTORY = "C:\\alvavex\\SYVORIA\\Excel";
        /// <summary>
        /// Holds MERGE_TABLE, the data source of dgvTargetData. ExecEndMergeThread disposes it just
        /// before the form closes.
        /// </summary>
        private DataSet m_dstTarget = new DataSet();
        /// <summary>
        /// The table row of the file being merged. The worker sets it, and UpdResultByMergeThread
        /// writes STATE and YOBI1 into it.
        /// </summary>
        private DataRow m_dtrTargetRow;
        /// <summary>
        /// The grid row index of the file being merged, taken from the sorted keys of m_htbFiles.
        /// </summary>
        private int m_intShoriRowIndex;
        /// <summary>
        /// The number of files opened before the current one. Displays add 1, so the second opened
        /// file shows as 2.
        /// </summary>
        private int m_intShoriCount;
        /// <summary>
        /// The worker running ExecMergeThread, which stays null until the first merge.
        /// </summary>
        private Thread m_thrThreader;
        /// <summary>
        /// Sheets copied so far and the sheet total of the open workbook, shown together in YOBI1.
        /// </summary>
        private int m_intSheetCount;
        private int m_intSheetCount_Total;
        /// <summary>
        /// Maps the grid row index to the full path of each ticked file for the current run. Every
        /// MergeFile rebuilds it.
        /// </summary>
        private Hashtable m_htbFiles;
        /// <summary>
        /// Maps a sequential number to the name of each file missing at merge time. Keys start at 0
        /// with no gaps.
        /// </summary>
        private Hashtable m_htbFiles_Error;
        /// <summary>
        /// Delegate types that let the two progress methods re-run on the UI thread through Invoke.
        /// </summary>
        private delegate void delUpdResultData();
        private delegate void delUpdButton();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Button btnMerge;
        private System.Windows.Forms.FolderBrowserDialog fbdMergeSource;
        private System.Windows.Forms.SaveFileDialog sfdMergeFile;
        private System.Windows.Forms.Button btnSelectFolder;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Panel pnlControls;
        private System.Windows.Forms.Button btnReflesh;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgvTargetData;
        private System.Windows.Forms.Label lblGridTitle;
        private System.Windows.Forms.Panel pnlOptionMain;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Panel pnlOption;
        private System.Windows.Forms.CheckBox chkIsAutoMergeFileName;
        private System.Windows.Forms.CheckBox chkExtension;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblSplitLine1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlAdjustTargetRow;
        private System.Windows.Forms.Button btnSelRowDown;
        private System.Windows.Forms.Button btnSelRowUp;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Both boxes take 1-based positions as painted in the row header, at most three digits.
        /// ConfirmChangeRow checks them before any move or swap.
        /// </summary>
        private System.Windows.Forms.TextBox txtSelRowNew;
        private System.Windows.Forms.TextBox txtSelRowPrev;
        private System.Windows.Forms.Button btnMoveRow;
        private System.Windows.Forms.Label lblSelRowUp;
        private System.Windows.Forms.Label lblSelRowDown;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pcbProjectName;
        private System.Windows.Forms.CheckBox chkSheetNameTypeCell;
        private System.Windows.Forms.Button btnClearChousei;
        private System.Windows.Forms.ToolTip ttpInfomation;
        private System.Windows.Forms.Button btnChangeRow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Only builds the controls. The table and grid columns are created later, when the form is
        /// shown.
        /// </summary>
        public frmExcelMarge()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip. The base class disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the logo sits on top, output settings and order controls on the left,
        /// and the status label and buttons at the bottom, while the grid fills the rest. All event
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pcbProjectName = new System.Windows.Forms.PictureBox();
            this.btnReflesh = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSelectFolder = new System.Windows.Forms.Button();
            this.btnMerge = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlData = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvTargetData = new System.Windows.Forms.DataGridView();
            this.lblGridTitle = new System.Windows.Forms.Label();
            this.pnlOptionMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlAdjustTargetRow = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnChangeRow = new System.Windows.Forms.Button();
            this.btnClearChousei = new System.Windows.Forms.Button();
            this.lblSelRowDown = new System.Windows.Forms.Label();
            this.lblSelRowUp = new System.Windows.Forms.Label();
            this.btnMoveRow = new System.Windows.Forms.Button();
            this.btnSelRowDown = new System.Windows.Forms.Button();
            this.btnSelRowUp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSelRowNew = new System.Windows.Forms.TextBox();
            this.txtSelRowPrev = new System.Windows.Forms.TextBox();
            this.lblSplitLine1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.pnlOption = new System.Windows.Forms.Panel();
            this.chkSheetNameTypeCell = new System.Windows.Forms.CheckBox();
            this.chkIsAutoMergeFileName = new System.Windows.Forms.CheckBox();
            this.chkExtension = new System.Windows.Forms.CheckBox();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.lblState = new System.Windows.Forms.Label();
            this.fbdMergeSource = new System.Windows.Forms.FolderBrowserDialog();
            this.sfdMergeFile = new System.Windows.Forms.SaveFileDialog();
            this.ttpInfomation = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbProjectName)).BeginInit();
            this.pnlData.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTargetData)).BeginInit();
            this.pnlOptionMain.SuspendLayout();
            this.pnlAdjustTargetRow.SuspendLayout();
            this.pnlOption.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.tableLayoutPanel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(770, 89);
            this.pnlMain.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.09855F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.45335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.31669F));
            this.tableLayoutPanel1.Controls.Add(this.pcbProjectName, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.94872F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82.05128F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(768, 87);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // pcbProjectName
            // 
            this.pcbProjectName.Image = global::WindowsFormsApplication1.Properties.Resources.nans21logo;
            this.pcbProjectName.Location = new System.Drawing.Point(196, 17);
            this.pcbProjectName.Name = "pcbProjectName";
            this.pcbProjectName.Size = new System.Drawing.Size(416, 58);
            this.pcbProjectName.TabIndex = 10;
            this.pcbProjectName.TabStop = false;
            // 
            // btnReflesh
            // 
            this.btnReflesh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReflesh.BackColor = System.Drawing.SystemColors.Control;
            this.btnReflesh.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReflesh.Location = new System.Drawing.Point(618, 24);
            this.btnReflesh.Name = "btnReflesh";
            this.btnReflesh.Size = new System.Drawing.Size(73, 36);
            this.btnReflesh.TabIndex = 4;
            this.btnReflesh.Text = "更新";
            this.btnReflesh.UseVisualStyleBackColor = true;
            this.btnReflesh.Click += new System.EventHandler(this.btnReflesh_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnClear.Location = new System.Drawing.Point(508, 351);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(73, 36);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFolder.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectFolder.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelectFolder.Location = new System.Drawing.Point(412, 4);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(103, 56);
            this.btnSelectFolder.TabIndex = 1;
            this.btnSelectFolder.Text = "フォルダ\r\n選択";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMerge.BackColor = System.Drawing.SystemColors.Control;
            this.btnMerge.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMerge.Location = new System.Drawing.Point(515, 4);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(103, 56);
            this.btnMerge.TabIndex = 2;
            this.btnMerge.Text = "マージ処理\r\n実行";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.Location = new System.Drawing.Point(691, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(73, 36);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlData.Controls.Add(this.panel3);
            this.pnlData.Controls.Add(this.pnlOptionMain);
            this.pnlData.Controls.Add(this.pnlControls);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 89);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(770, 453);
            this.pnlData.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvTargetData);
            this.panel3.Controls.Add(this.lblGridTitle);
            this.panel3.Controls.Add(this.btnClear);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(184, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(584, 387);
            this.panel3.TabIndex = 6;
            // 
            // dgvTargetData
            // 
            this.dgvTargetData.AllowUserToAddRows = false;
            this.dgvTargetData.ColumnHeadersHeight = 30;
            this.dgvTargetData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTargetData.Location = new System.Drawing.Point(0, 23);
            this.dgvTargetData.Name = "dgvTargetData";
            this.dgvTargetData.RowTemplate.Height = 21;
            this.dgvTargetData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTargetData.Size = new System.Drawing.Size(584, 364);
            this.dgvTargetData.TabIndex = 3;
            this.dgvTargetData.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTargetData_RowPostPaint);
            this.dgvTargetData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTargetData_KeyDown);
            this.dgvTargetData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvTargetData_KeyPress);
            this.dgvTargetData.SelectionChanged += new System.EventHandler(this.dgvTargetData_SelectionChanged);
            this.dgvTargetData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTargetData_CellContentClick);
            // 
            // lblGridTitle
            // 
            this.lblGridTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblGridTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGridTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGridTitle.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGridTitle.ForeColor = System.Drawing.Color.Black;
            this.lblGridTitle.Location = new System.Drawing.Point(0, 0);
            this.lblGridTitle.Name = "lblGridTitle";
            this.lblGridTitle.Size = new System.Drawing.Size(584, 23);
            this.lblGridTitle.TabIndex = 2;
            this.lblGridTitle.Text = "選択フォルダ";
            // 
            // pnlOptionMain
            // 
            this.pnlOptionMain.Controls.Add(this.label3);
            this.pnlOptionMain.Controls.Add(this.pnlAdjustTargetRow);
            this.pnlOptionMain.Controls.Add(this.lblSplitLine1);
            this.pnlOptionMain.Controls.Add(this.label18);
            this.pnlOptionMain.Controls.Add(this.pnlOption);
            this.pnlOptionMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOptionMain.Location = new System.Drawing.Point(0, 0);
            this.pnlOptionMain.Name = "pnlOptionMain";
            this.pnlOptionMain.Size = new System.Drawing.Size(184, 387);
            this.pnlOptionMain.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Image = global::WindowsFormsApplication1.Properties.Resources.irekae;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(7, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 23);
            this.label3.TabIndex = 39;
            this.label3.Text = "    出力順調整";
            // 
            // pnlAdjustTargetRow
            // 
            this.pnlAdjustTargetRow.BackColor = System.Drawing.SystemColors.Control;
            this.pnlAdjustTargetRow.Controls.Add(this.label6);
            this.pnlAdjustTargetRow.Controls.Add(this.label5);
            this.pnlAdjustTargetRow.Controls.Add(this.label4);
            this.pnlAdjustTargetRow.Controls.Add(this.label1);
            this.pnlAdjustTargetRow.Controls.Add(this.btnChangeRow);
            this.pnlAdjustTargetRow.Controls.Add(this.btnClearChousei);
            this.pnlAdjustTargetRow.Controls.Add(this.lblSelRowDown);
            this.pnlAdjustTargetRow.Controls.Add(this.lblSelRowUp);
            this.pnlAdjustTargetRow.Controls.Add(this.btnMoveRow);
            this.pnlAdjustTargetRow.Controls.Add(this.btnSelRowDown);
            this.pnlAdjustTargetRow.Controls.Add(this.btnSelRowUp);
            this.pnlAdjustTargetRow.Controls.Add(this.label2);
            this.pnlAdjustTargetRow.Controls.Add(this.txtSelRowNew);
            this.pnlAdjustTargetRow.Controls.Add(this.txtSelRowPrev);
            this.pnlAdjustTargetRow.Location = new System.Drawing.Point(4, 160);
            this.pnlAdjustTargetRow.Name = "pnlAdjustTargetRow";
            this.pnlAdjustTargetRow.Size = new System.Drawing.Size(174, 152);
            this.pnlAdjustTargetRow.TabIndex = 38;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 23);
            this.label6.TabIndex = 15;
            this.label6.Text = "番目";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(132, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 23);
            this.label5.TabIndex = 14;
            this.label5.Text = "番目";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(131, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 23);
            this.label4.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 23);
            this.label1.TabIndex = 12;
            // 
            // btnChangeRow
            // 
            this.btnChangeRow.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnChangeRow.Location = new System.Drawing.Point(58, 41);
            this.btnChangeRow.Name = "btnChangeRow";
            this.btnChangeRow.Size = new System.Drawing.Size(57, 30);
            this.btnChangeRow.TabIndex = 4;
            this.btnChangeRow.Text = "入替";
            this.ttpInfomation.SetToolTip(this.btnChangeRow, "指定した出力順に入替します");
            this.btnChangeRow.UseVisualStyleBackColor = true;
            this.btnChangeRow.Click += new System.EventHandler(this.btnChangeRow_Click);
            // 
            // btnClearChousei
            // 
            this.btnClearChousei.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClearChousei.Location = new System.Drawing.Point(115, 41);
            this.btnClearChousei.Name = "btnClearChousei";
            this.btnClearChousei.Size = new System.Drawing.Size(57, 30);
            this.btnClearChousei.TabIndex = 5;
            this.btnClearChousei.Text = "クリア";
            this.ttpInfomation.SetToolTip(this.btnClearChousei, "指定した出力順入力域をクリアします");
            this.btnClearChousei.UseVisualStyleBackColor = true;
            this.btnClearChousei.Click += new System.EventHandler(this.btnClearChousei_Click);
            // 
            // lblSelRowDown
            // 
            this.lblSelRowDown.AutoSize = true;
            this.lblSelRowDown.Location = new System.Drawing.Point(4, 117);
            this.lblSelRowDown.Name = "lblSelRowDown";
            this.lblSelRowDown.Size = new System.Drawing.Size(40, 23);
            this.lblSelRowDown.TabIndex = 10;
            this.lblSelRowDown.Text = "下へ";
            // 
            // lblSelRowUp
            // 
            this.lblSelRowUp.AutoSize = true;
            this.lblSelRowUp.Location = new System.Drawing.Point(3, 83);
            this.lblSelRowUp.Name = "lblSelRowUp";
            this.lblSelRowUp.Size = new System.Drawing.Size(40, 23);
            this.lblSelRowUp.TabIndex = 9;
            this.lblSelRowUp.Text = "上へ";
            // 
            // btnMoveRow
            // 
            this.btnMoveRow.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMoveRow.Location = new System.Drawing.Point(1, 41);
            this.btnMoveRow.Name = "btnMoveRow";
            this.btnMoveRow.Size = new System.Drawing.Size(57, 30);
            this.btnMoveRow.TabIndex = 3;
            this.btnMoveRow.Text = "移動";
            this.ttpInfomation.SetToolTip(this.btnMoveRow, "指定した出力順へ移動します");
            this.btnMoveRow.UseVisualStyleBackColor = true;
            this.btnMoveRow.Click += new System.EventHandler(this.btnMoveRow_Click);
            // 
            // btnSelRowDown
            // 
            this.btnSelRowDown.Location = new System.Drawing.Point(43, 113);
            this.btnSelRowDown.Name = "btnSelRowDown";
            this.btnSelRowDown.Size = new System.Drawing.Size(46, 30);
            this.btnSelRowDown.TabIndex = 7;
            this.btnSelRowDown.Text = "▼";
            this.ttpInfomation.SetToolTip(this.btnSelRowDown, "選択行を一つ下に出力順を調整します。");
            this.btnSelRowDown.UseVisualStyleBackColor = true;
            this.btnSelRowDown.Click += new System.EventHandler(this.btnSelRowUp_Click);
            // 
            // btnSelRowUp
            // 
            this.btnSelRowUp.Location = new System.Drawing.Point(43, 79);
            this.btnSelRowUp.Name = "btnSelRowUp";
            this.btnSelRowUp.Size = new System.Drawing.Size(46, 30);
            this.btnSelRowUp.TabIndex = 6;
            this.btnSelRowUp.Text = "▲";
            this.ttpInfomation.SetToolTip(this.btnSelRowUp, "選択行を一つ上に出力順を調整します。");
            this.btnSelRowUp.UseVisualStyleBackColor = true;
            this.btnSelRowUp.Click += new System.EventHandler(this.btnSelRowUp_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(73, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "→";
            // 
            // txtSelRowNew
            // 
            this.txtSelRowNew.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSelRowNew.Location = new System.Drawing.Point(100, 8);
            this.txtSelRowNew.MaxLength = 3;
            this.txtSelRowNew.Name = "txtSelRowNew";
            this.txtSelRowNew.Size = new System.Drawing.Size(31, 30);
            this.txtSelRowNew.TabIndex = 2;
            this.txtSelRowNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSelRowPrev
            // 
            this.txtSelRowPrev.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSelRowPrev.Location = new System.Drawing.Point(3, 8);
            this.txtSelRowPrev.MaxLength = 3;
            this.txtSelRowPrev.Name = "txtSelRowPrev";
            this.txtSelRowPrev.Size = new System.Drawing.Size(31, 30);
            this.txtSelRowPrev.TabIndex = 1;
            this.txtSelRowPrev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSplitLine1
            // 
            this.lblSplitLine1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSplitLine1.Location = new System.Drawing.Point(11, 121);
            this.lblSplitLine1.Name = "lblSplitLine1";
            this.lblSplitLine1.Size = new System.Drawing.Size(165, 2);
            this.lblSplitLine1.TabIndex = 37;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Image = global::WindowsFormsApplication1.Properties.Resources.settei1;
            this.label18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Location = new System.Drawing.Point(7, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 23);
            this.label18.TabIndex = 36;
            this.label18.Text = "    出力設定";
            // 
            // pnlOption
            // 
            this.pnlOption.BackColor = System.Drawing.SystemColors.Control;
            this.pnlOption.Controls.Add(this.chkSheetNameTypeCell);
            this.pnlOption.Controls.Add(this.chkIsAutoMergeFileName);
            this.pnlOption.Controls.Add(this.chkExtension);
            this.pnlOption.Location = new System.Drawing.Point(5, 34);
            this.pnlOption.Name = "pnlOption";
            this.pnlOption.Size = new System.Drawing.Size(173, 81);
            this.pnlOption.TabIndex = 34;
            // 
            // chkSheetNameTypeCell
            // 
            this.chkSheetNameTypeCell.Checked = true;
            this.chkSheetNameTypeCell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSheetNameTypeCell.Location = new System.Drawing.Point(6, 2);
            this.chkSheetNameTypeCell.Name = "chkSheetNameTypeCell";
            this.chkSheetNameTypeCell.Size = new System.Drawing.Size(164, 55);
            this.chkSheetNameTypeCell.TabIndex = 2;
            this.chkSheetNameTypeCell.Text = "シート名はマージ元\r\nの第一セルとする\r\n";
            this.ttpInfomation.SetToolTip(this.chkSheetNameTypeCell, "チェック解除：マージ元のシート名をマージ先シート名に指定\r\nチェックＯＮ：マージ元のシート内の第一セル（Ａ１セル）をマージ先シート名に指定");
            this.chkSheetNameTypeCell.UseVisualStyleBackColor = true;
            // 
            // chkIsAutoMergeFileName
            // 
            this.chkIsAutoMergeFileName.AutoSize = true;
            this.chkIsAutoMergeFileName.Location = new System.Drawing.Point(6, 97);
            this.chkIsAutoMergeFileName.Name = "chkIsAutoMergeFileName";
            this.chkIsAutoMergeFileName.Size = new System.Drawing.Size(164, 50);
            this.chkIsAutoMergeFileName.TabIndex = 1;
            this.chkIsAutoMergeFileName.Text = "保存ファイル名は選\r\n択フォルダ名とする";
            this.ttpInfomation.SetToolTip(this.chkIsAutoMergeFileName, "チェック解除：任意の保存先およびファイル名とする\r\nチェックＯＮ：“フォルダ選択”ボタンにて選択したフォルダ名をファイル名とする");
            this.chkIsAutoMergeFileName.UseVisualStyleBackColor = true;
            this.chkIsAutoMergeFileName.Visible = false;
            // 
            // chkExtension
            // 
            this.chkExtension.Location = new System.Drawing.Point(6, 53);
            this.chkExtension.Name = "chkExtension";
            this.chkExtension.Size = new System.Drawing.Size(164, 27);
            this.chkExtension.TabIndex = 3;
            this.chkExtension.Text = "xlsxとして保存";
            this.ttpInfomation.SetToolTip(this.chkExtension, "チェック解除：xlsとして保存\r\nチェックＯＮ：xlsxとして保存");
            this.chkExtension.UseVisualStyleBackColor = true;
            // 
            // pnlControls
            // 
            this.pnlControls.BackColor = System.Drawing.SystemColors.Control;
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.lblState);
            this.pnlControls.Controls.Add(this.btnReflesh);
            this.pnlControls.Controls.Add(this.btnClose);
            this.pnlControls.Controls.Add(this.btnMerge);
            this.pnlControls.Controls.Add(this.btnSelectFolder);
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlControls.Location = new System.Drawing.Point(0, 387);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(768, 64);
            this.pnlControls.TabIndex = 3;
            // 
            // lblState
            // 
            this.lblState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblState.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblState.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblState.Location = new System.Drawing.Point(0, 0);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(406, 62);
            this.lblState.TabIndex = 14;
            this.lblState.Text = "ああああああああああああああああああああああああああああああああああああ";
            // 
            // fbdMergeSource
            // 
            this.fbdMergeSource.Description = "マージ対象フォルダ選択";
            // 
            // frmExcelMarge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(770, 542);
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.Name = "frmExcelMarge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "帳票マージツール";
            this.Load += new System.EventHandler(this.frmExcelMarge_Load);
            this.Shown += new System.EventHandler(this.frmExcelMarge_Shown);
            this.pnlMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbProjectName)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTargetData)).EndInit();
            this.pnlOptionMain.ResumeLayout(false);
            this.pnlOptionMain.PerformLayout();
            this.pnlAdjustTargetRow.ResumeLayout(false);
            this.pnlAdjustTargetRow.PerformLayout();
            this.pnlOption.ResumeLayout(false);
            this.pnlOption.PerformLayout();
            this.pnlControls.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Appends the executing assembly's version to the title as " Ver." followed by Major,
        /// Minor, Build and Revision joined by dots.
        /// </summary>
        private void frmExcelMarge_Load(object sender, EventArgs e)
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Version applicationVersion = myAssembly.GetName().Version;
            this.Text = this.Text + " Ver."
                                  + applicationVersion.Major + "."
                                  + applicationVersion.Minor + "."
                                  + applicationVersion.Build + "."
                                  + applicationVersion.Revision;
        }

        private void frmExcelMarge_Shown(object sender, EventArgs e)
        {
            // Actions stay disabled until a folder has been chosen and listed.
            this.btnMerge.Enabled = false;
            this.btnClear.Enabled = false;
            this.btnReflesh.Enabled = false;
            this.lblState.Text = string.Empty;
            this.pnlOptionMain.Enabled = false;
            // Creates the table and grid columns once per form. Every later step looks the columns
            // up by name, so nothing that touches the grid may run before this.
            this.Init_DataGrid();
        }

        /// <summary>
        /// フォルダ選択ボタンクリック。
        /// </summary>
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            this.SelectFolder();
        }

        /// <summary>
        /// マージボタンクリック。
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            this.MergeFile();
        }

        private void dgvTargetData_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift＋Ctrl＋Hキー押下による、指定行グリッド情報のクリップ保存処理。
            if (e.Control && e.Shift && e.KeyCode == Keys.H)
            {
                // Copies the whole grid, not only the selected row. ToClipBord writes every row,
                // hidden columns included, as tab-separated lines.
                this.ToClipBord();
            }
        }

        /// <summary>
        /// クリアボタンクリック。
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ((DataTable)this.dgvTargetData.DataSource).Clear();
            // Clearing the bound table removes every grid row. With no rows, merge, refresh and
            // reorder have nothing to act on, so those controls are switched off.
            this.btnMerge.Enabled = false;
            this.btnReflesh.Enabled = false;
            this.pnlOptionMain.Enabled = false;
            this.lblState.Text = string.Empty;
            // Empties the two order-number boxes so positions typed for the old list are not
            // applied to a new one.
            this.ClearSelRowControl();
            // Restores the title text shown before any folder was chosen.
            lblGridTitle.Text = "選択フォルダ";
        }

        private void btnReflesh_Click(object sender, EventArgs e)
        {
            // Re-reading the folder rebuilds every row. All ticks return to on, and any manual
            // order is replaced by name order.
            this.RefleshData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing goes through ExecEndMergeThread, which stops a running worker before the
            // dataset is disposed and the form closed.
            this.ExecEndMergeThread();
        }

        /// <summary>
        /// Toggles ticks when the check box cell is clicked. The status label and the merge button
        /// are then worked out again from the committed values.
        /// </summary>
        private void dgvTargetData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // 指定行チェック設定。
            if (e.RowIndex < 0) { return; }

            // Column index 1 is the CHECK check box, because the image column sits at index 0.
            if (this.dgvTargetData.SelectedRows.Count == 0 || e.ColumnIndex != 1)
            { return; }

            // Flips CHECK on every selected row, not only the clicked one, so a click on one box
            // of a multi-row selection flips them all.
            for (int intCounter = 0; intCounter < this.dgvTargetData.SelectedRows.Count; intCounter++)
            {
                // Each selected row is inverted on its own, so a mixed selection stays mixed.
                this.dgvTargetData.SelectedRows[intCounter].Cells[CS_TABLE_NAME_MERGE_COLUMN_1].Value
                    = !Convert.ToBoolean(this.dgvTargetData.SelectedRows[intCounter].Cells[CS_TABLE_NAME_MERGE_COLUMN_1].Value);
            }

            // EndEdit commits the new values so GetMergeCheckRowCount and IsMerge read them.
            this.dgvTargetData.EndEdit();

            // Example: 5 rows with 3 ticked give intCount 3 and the label "ファイル数：5、選択ファイル数：3".
            int intCount = this.GetMergeCheckRowCount();

            // The button starts off, and only the checks below can turn it on again. With no ticks
            // it stays off, and the label keeps its previous text.
            this.btnMerge.Enabled = false;

            // Merge is allowed only when IsMerge finds no ticked file that shares the save name.
            if (intCount > 0)
            {
                this.lblState.Text = "ファイル数："
                    + this.dgvTargetData.RowCount.ToString("#,0")
                    + "、選択ファイル数："
                    + intCount.ToString("#,0");

                this.btnMerge.Enabled = intCount > 1;
                this.btnMerge.Enabled = this.IsMerge(true);
            }
        }

        /// <summary>
        /// Space toggles ticks like a click. For a multi-row selection it sets one common value
        /// instead of flipping each row.
        /// </summary>
        private void dgvTargetData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // クリックイベント付加
            if (e.KeyChar == ' ')
            {
                // Paired with ResumeLayout in the finally block, so layout resumes even if a cell
                // write throws.
                this.dgvTargetData.SuspendLayout();

                try
                {
                    // 行選択複数選択時。
                    if (this.dgvTargetData.SelectedRows.Count > 1)
                    {
                        // Several rows selected: if every selected row is ticked, all are
                        // unticked. Otherwise all are ticked.
                        bool blIsCheckOn = false;
                        // Example: 3 selected rows with 2 ticked give intCountOn 2, which is not
                        // 3, so all three become ticked. A second press finds 3 of 3 and unticks
                        // them all.
                        int intCountOn = 0;

                        foreach (DataGridViewRow row in this.dgvTargetData.SelectedRows)
                        {
                            if (Convert.ToBoolean(row.Cells[CS_TABLE_NAME_MERGE_COLUMN_1].Value) == true)
                            {
                                intCountOn++;
                            }
                        }

                        // 選択行のチェック ON 行が一件もなければ チェック ON へ。
                        if (intCountOn == 0) { blIsCheckOn = true; }

                        // 選択行のチェック ON 行が一件以上あれば。
                        if (intCountOn > 0)
                        {
                            // チェック ON 行件数と選択行件数が一致するかそうでないか。
                            // 一致する⇒選択行のチェックは OFF に。

                            if (intCountOn != this.dgvTargetData.SelectedRows.Count)
                            { blIsCheckOn = true; }

                            if (intCountOn == this.dgvTargetData.SelectedRows.Count)
                            { blIsCheckOn = false; }
                        }

                        foreach (DataGridViewRow selectedRow in this.dgvTargetData.SelectedRows)
                        { selectedRow.Cells[CS_TABLE_NAME_MERGE_COLUMN_1].Value = blIsCheckOn; }
                    }

                    // 行選択時。
                    if (this.dgvTargetData.SelectedRows.Count == 1
                        && this.dgvTargetData.CurrentCell.ColumnIndex != 0)
                    {
                        // With one row selected, the tick is toggled unless the current cell is
                        // the image column.
                        this.dgvTargetData.SelectedRows[0].Cells[CS_TABLE_NAME_MERGE_COLUMN_1].Value
                            = !Convert.ToBoolean(this.dgvTargetData.SelectedRows[0].Cells[CS_TABLE_NAME_MERGE_COLUMN_1].Value);
                    }
                }
                finally
                {
                    this.dgvTargetData.EndEdit();

                    // Counting happens after EndEdit, so the values just toggled are included.
                    int intCount = this.GetMergeCheckRowCount();
                    this.btnMerge.Enabled = false;
                    this.lblState.Text = "ファイル数："
                        + this.dgvTargetData.RowCount.ToString("#,0")
                        + "、選択ファイル数："
                        + intCount.ToString("#,0");

                    // Merge needs at least two ticked files.
                    this.btnMerge.Enabled = intCount > 1;
                    if (this.btnMerge.Enabled) 
                    { this.btnMerge.Enabled = this.IsMerge(true); }

                    this.dgvTargetData.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// ファイルを開くメニュークリック。
        /// </summary>
        private void tsmOpenFile_Click(object sender, EventArgs e)
        {
            // Uses the first entry of SelectedRows. With several rows selected, only that one is
            // opened.
            int intSelectedRowIndex = this.dgvTargetData.SelectedRows[0].Index;
            this.ExecuteFileOpen(intSelectedRowIndex, true);
        }

        /// <summary>
        /// フォルダを開くメニュークリック。
        /// </summary>
        private void tsmOpenFolder_Click(object sender, EventArgs e)
        {
            // Chooses the row as tsmOpenFile_Click does, but ExecuteFileOpen is told to open the
            // folder that holds the file.
            int intSelectedRowIndex = this.dgvTargetData.SelectedRows[0].Index;
            this.ExecuteFileOpen(intSelectedRowIndex, false);
        }

        private void cmsDataGridRow_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// 選択行 チェーONクリック。
        /// </summary>
        private void tsmCheckOn_Click(object sender, EventArgs e)
        {
            // Sets CHECK to true on every selected row through CheckSelectRow.
            this.CheckSelectRow(true);
        }

        /// <summary>
        /// 選択行 チェーOFFクリック。
        /// </summary>
        private void tsmCheckOff_Click(object sender, EventArgs e)
        {
            // Sets CHECK to false on every selected row through CheckSelectRow.
            this.CheckSelectRow(false);
        }

        private void dgvTargetData_SelectionChanged(object sender, EventArgs e)
        {
            // Up/down moves are offered only for a single selected row. With no selection the
            // buttons keep their last state.
            if (this.dgvTargetData.SelectedRows.Count > 1)
            {
                this.btnSelRowUp.Enabled = false;
                this.btnSelRowDown.Enabled = false;
                this.lblSelRowUp.Enabled = false;
                this.lblSelRowDown.Enabled = false;
            }

            if (this.dgvTargetData.SelectedRows.Count == 1)
            {
                this.btnSelRowUp.Enabled = true;
                this.btnSelRowDown.Enabled = true;
                this.lblSelRowUp.Enabled = true;
                this.lblSelRowDown.Enabled = true;
            }
        }

        /// <summary>
        /// The 入替 and 移動 buttons both pass themselves to AdjustRow, which chooses the operation by
        /// comparing the sender.
        /// </summary>
        private void btnChangeRow_Click(object sender, EventArgs e)
        {
            this.AdjustRow((Button)sender);
        }

        private void btnMoveRow_Click(object sender, EventArgs e)
        {
            this.AdjustRow((Button)sender);
        }

        /// <summary>
        /// Both the ▲ and ▼ buttons are wired to this handler. AdjustRow tells them apart by
        /// comparing the sender with each button.
        /// </summary>
        private void btnSelRowUp_Click(object sender, EventArgs e)
        {
            this.AdjustRow((Button)sender);
        }

        private void dgvTargetData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // 行ヘッダーへ行番号を付加する処理。
            this.SetRowIndex(e, (DataGridView)sender);
        }

        /// <summary>
        /// Clears only the two position boxes. Any order already applied stays.
        /// </summary>
        private void btnClearChousei_Click(object sender, EventArgs e)
        {
            this.ClearSelRowControl();
        }

        /// <summary>
        /// データセット構造定義。
        /// </summary>
        private void Init_DataSet()
        {
            // Init_DataSet must run only once. Adding a table whose name already exists throws.
            this.m_dstTarget.Tables.Add(CS_TABLE_NAME_MERGE);
            // The add order fixes each row's item array: CHECK 0, SEQ 1, FILE 2, STATE 3, YOBI1 4,
            // YOBI2 5, EDIT 6. Columns added by name alone are string columns. CHECK is retyped
            // while the table is still empty, which a DataColumn type change needs.
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Columns.Add(CS_TABLE_NAME_MERGE_COLUMN_1);
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Columns.Add(CS_TABLE_NAME_MERGE_COLUMN_2);
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Columns.Add(CS_TABLE_NAME_MERGE_COLUMN_3);
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Columns.Add(CS_TABLE_NAME_MERGE_COLUMN_4);
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Columns.Add(CS_TABLE_NAME_MERGE_COLUMN_5);
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Columns.Add(CS_TABLE_NAME_MERGE_COLUMN_6);
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Columns.Add(CS_TABLE_NAME_MERGE_COLUMN_7);

            // Only CHECK is Boolean, which makes the grid draw it as a check box. The other
            // columns hold text, so EDIT stores the icon kind as a string.
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Columns[CS_TABLE_NAME_MERGE_COLUMN_1].DataType = System.Type.GetType("System.Boolean");
        }

        /// <summary>
        /// データグリッド列定義。
        /// </summary>
        private void Init_DataGrid()
        {
            // The table comes first because the grid's bound columns are made from the table's
            // columns.
            this.Init_DataSet();
            // Binding creates grid columns in DataTable column order, which ChangeRowForDataGrid
            // relies on.
            this.dgvTargetData.DataSource = this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE];

            // 20 pixels fits the check box alone, whose header caption is blank.
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_1].Width = 20;
            // 幅 0 は最小幅にする（.NET は最小幅に丸めるが、Mono は例外にする）。
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_2].Width = this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_2].MinimumWidth;
            // FILE takes most of the width. STATE and YOBI1 show the progress text and the sheet
            // count during a merge.
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_3].Width = 345;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_4].Width = 75;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_5].Width = 100;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_6].Width = this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_6].MinimumWidth;

            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_1].HeaderText = CS_TABLE_NAME_MERGE_COLUMN_CAPTION_1;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_2].HeaderText = CS_TABLE_NAME_MERGE_COLUMN_CAPTION_0;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_3].HeaderText = CS_TABLE_NAME_MERGE_COLUMN_CAPTION_2;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_4].HeaderText = CS_TABLE_NAME_MERGE_COLUMN_CAPTION_3;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_5].HeaderText = CS_TABLE_NAME_MERGE_COLUMN_CAPTION_4;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_6].HeaderText = CS_TABLE_NAME_MERGE_COLUMN_CAPTION_5;

            // CHECK and EDIT stay editable, but EDIT is hidden below, so the check box is the only
            // cell a user can change.
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_2].ReadOnly = true;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_3].ReadOnly = true;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_4].ReadOnly = true;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_5].ReadOnly = true;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_6].ReadOnly = true;

            // SEQ, YOBI2 and EDIT are hidden. YOBI2 still holds the full path that the merge and
            // the open menus read.
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_2].Visible = false;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_6].Visible = false;
            this.dgvTargetData.Columns[CS_TABLE_NAME_MERGE_COLUMN_7].Visible = false;

            // Caption above the row header column, where SetRowIndex paints the 1-based row
            // numbers.
            this.dgvTargetData.TopLeftHeaderCell.Value = "順番";

            // アイコン列通常表示（表示はしない）
            DataGridViewImageColumn iColumn = new DataGridViewImageColumn();
            // A null NullValue keeps empty image cells blank instead of showing the default
            // missing-image picture.
            iColumn.DefaultCellStyle.NullValue = null;
            // With an empty Name, the image column is reached only by index 0, never by a column
            // name.
            iColumn.Name = string.Empty;
            iColumn.Description = "イメージ";
            // Inserted at index 0 after binding, so every bound column's grid index is its table
            // index + 1.
            this.dgvTargetData.Columns.Insert(0, iColumn);

            // アイコン列。
            this.dgvTargetData.Columns[0].Width = 20;
            // Column 0 stays hidden, so a name clash shows through red row text. The icon value is
            // still kept and carried along by ChangeRowForDataGrid.
            this.dgvTargetData.Columns[0].Visible = false;
            // A width of 50 leaves room for numbers up to three digits. RefleshGrid widens it for
            // longer lists.
            this.dgvTargetData.RowHeadersWidth = 50;
        }

        /// <summary>
        /// フォルダ選択処理。
        /// </summary>
        private void SelectFolder()
        {
            // Drops the output path of an earlier merge when a new folder is chosen.
            this.m_strSavePath = string.Empty;

            // The default folder is offered only on the first selection, and only if it exists.
            if (this.m_strDirrectory_Selected.Equals(string.Empty)
                && Directory.Exists(CS_DEFAULT_DIRRECTORY))
            { this.m_strDirrectory_Selected = CS_DEFAULT_DIRRECTORY; }

            // The dialog opens at the last chosen folder, or at the default folder on the first
            // call.
            DialogResult dlgRslt = DialogResult.No;
            this.fbdMergeSource.SelectedPath = this.m_strDirrectory_Selected;
            dlgRslt = this.fbdMergeSource.ShowDialog();

            // Cancel leaves the current folder, grid and buttons as they were.
            if (dlgRslt.Equals(DialogResult.OK))
            {
                this.m_strDirrectory = this.fbdMergeSource.SelectedPath;
                // The choice is remembered, so refreshes and the next dialog use it.
                this.m_strDirrectory_Selected = this.m_strDirrectory;

                // タイトル部とテキストボックスへフォルダパスを表示。
                this.lblGridTitle.Text = "選択フォルダ：“"
                                        + this.m_strDirrectory
                                        + "”";

                // Lists the files. IsMerge may already warn here if a ticked file shares the save
                // file name.
                this.RefleshData();

                this.btnClear.Enabled = true;
                this.btnReflesh.Enabled = true;

                // Order options are enabled only when there is more than one file to reorder.
                if (this.dgvTargetData.RowCount > 1)
                {
                    this.pnlOptionMain.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 更新処理。
        /// </summary>
        private void RefleshData()
        {
            // 現在の、マウスのカーソルを変更。
            Cursor cur = Cursor.Current;

            // The wait cursor shows during the scan. The saved cursor is restored in finally even
            // if GetFiles throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                int intSeq = 1;
                // intSeq is the file count plus one, as returned by RefleshSeq.
                intSeq = this.RefleshGrid();

                // The file count decides the merge button only when IsMerge passes. A refusal
                // leaves the button as it was.
                if (this.IsMerge(true))
                {
                    // Merge needs more than one file. Example: 3 files give intSeq 4, and 4 - 1 =
                    // 3 > 1.
                    this.btnMerge.Enabled = (intSeq - 1) > 1;
                }
            }
            finally
            {
                // 現在のマウスのカーソルを元に戻す。
                Cursor.Current = cur;
            }
        }

        /// <summary>
        /// 更新処理。
        /// </summary>
        private int RefleshGrid()
        {
            // Starts at 1, so an empty folder yields 1 and the label shows 0 files.
            int intSeq = 1;

            string[] strFiles = null;

            try
            {
                // "*.xls*" lists ".xls" and ".xlsx" files alike (Windows matches them with "*.xls"
                // too, Mono does not). Subfolders are searched as well.
                strFiles = Directory.GetFiles(this.m_strDirrectory_Selected, "*.xls*", SearchOption.AllDirectories);

                // DataSet.Clear empties every table in the set, not only the merge table.
                this.m_dstTarget.Clear();

                DataRow dtrAddedRow;
                foreach (string strFileName in strFiles)
                {
                    // Rows.Add with no arguments appends a row of default values, which the lines
                    // below fill. The row goes into the bound table, so it appears in the grid at
                    // once.
                    dtrAddedRow = this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows.Add();

                    // BeginEdit and EndEdit commit the row's values as one change.
                    dtrAddedRow.BeginEdit();
                    // Every listed file starts ticked, so a refresh also re-ticks files the user
                    // had unticked.
                    dtrAddedRow[CS_TABLE_NAME_MERGE_COLUMN_1] = true;
                    // FILE holds the name without its folder. The same name in two subfolders
                    // appears twice, and both rows match IsMerge's name test.
                    dtrAddedRow[CS_TABLE_NAME_MERGE_COLUMN_3] = Path.GetFileName(strFileName);
                    dtrAddedRow[CS_TABLE_NAME_MERGE_COLUMN_4] = string.Empty;
                    dtrAddedRow[CS_TABLE_NAME_MERGE_COLUMN_5] = string.Empty;
                    // YOBI2 keeps the full path. The merge uses this path, while FILE is only for
                    // display and sorting.
                    dtrAddedRow[CS_TABLE_NAME_MERGE_COLUMN_6] = strFileName;
                    // EDIT starts at CS_ICON_KB_DEFAULT, which shows no icon.
                    dtrAddedRow[CS_TABLE_NAME_MERGE_COLUMN_7] = 0;
                    dtrAddedRow.EndEdit();
                }

                // With no files the grid stays empty and intSeq stays 1.
                if (this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows.Count > 0)
                {
                    // RefleshSeq reorders the rows by name and numbers them.
                    intSeq = this.RefleshSeq();
                    // White and Azure rows alternate so long lists are easier to follow.
                    this.dgvTargetData.RowsDefaultCellStyle.BackColor = Color.White;
                    this.dgvTargetData.AlternatingRowsDefaultCellStyle.BackColor = Color.Azure;
                    // With row 0 as the only selection, SelectionChanged enables the ▲ and ▼
                    // buttons.
                    this.dgvTargetData.Rows[0].Selected = true;

                    this.dgvTargetData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
                    this.dgvTargetData.RowHeadersWidth = 50;
                    // The header width is widened so four-digit row numbers drawn by SetRowIndex
                    // still fit.
                    if (this.dgvTargetData.RowCount > 999)
                    {
                        this.dgvTargetData.RowHeadersWidth = 60;
                    }
                }
            }
            finally
            {
                // This runs in finally, so if GetFiles throws the label still shows intSeq - 1,
                // which is 0.
                this.lblState.Text = "ファイル数："
                   + (intSeq - 1).ToString("#,0")
                   + "、選択ファイル数："
                   + (intSeq - 1).ToString("#,0");
            }

            return intSeq;
        }

        /// <summary>
        /// 連番取得。
        /// </summary>
        private int RefleshSeq()
        {
            int intSeq = 1;

            // Sorts by FILE, which holds the file name only, not the path. Rows come out in name
            // order even when they come from different subfolders.
            DataTable dtbNew = this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Clone();
            // An empty filter selects every row, and the sort string orders them by FILE
            // ascending.
            DataRow[] dtrSelectPartA = this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Select(string.Empty, "FILE ASC");
            DataRow dtrNewRow;
            foreach (DataRow dtrSelect in dtrSelectPartA)
            {
                // The copies go into a clone with the same columns, so the originals can be
                // removed next without losing their values.
                dtrNewRow = dtbNew.NewRow();
                dtrNewRow.ItemArray = dtrSelect.ItemArray;
                dtbNew.Rows.Add(dtrNewRow);
            }

            // The table is emptied and refilled in sorted order, so its physical row order matches
            // the order the grid shows.
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows.Clear();

            DataRow dtrInsertRow;
            foreach (DataRow dtrRow in dtbNew.Rows)
            {
                // Each sorted row is appended as a new row of the bound table, and the grid builds
                // its rows from the table again.
                dtrInsertRow = this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows.Add();
                dtrInsertRow.ItemArray = dtrRow.ItemArray;
            }

            // SEQ is 1-based in table order.
            foreach (DataRow dataRow in this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows)
            {
                dataRow.BeginEdit();
                // SEQ is a string column, so the number is stored as text.
                dataRow[CS_TABLE_NAME_MERGE_COLUMN_2] = intSeq.ToString();
                dataRow.EndEdit();
                intSeq++;
            }
            // Marks every row unchanged so the rebuilt rows are not counted as pending edits.
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].AcceptChanges();

            // Returns the row count plus one. Example: 3 files number as 1, 2, 3 and the method
            // returns 4, which callers reduce by 1.
            return intSeq;
        }

        /// <summary>
        /// チェック状態取得。
        /// </summary>
        private CheckSate RefleshCheckState()
        {
            // Example: three selected rows that are ticked, unticked, ticked set both flags and
            // give mixed. Two unticked rows give unchecking.
            CheckSate enmState = CheckSate.checkking;
            bool blIsCheck = false;
            bool blIsNocheck = false;

            // With no rows selected the result stays checkking.
            foreach (DataGridViewRow dtrSelectedRow in this.dgvTargetData.SelectedRows)
            {
                // Value.Equals(true) is true only for a boxed bool true. Any other value, DBNull
                // included, counts as unticked.
                if (dtrSelectedRow.Cells[CS_TABLE_NAME_MERGE_COLUMN_1].Value.Equals(true))
                {
                    blIsCheck = true;
                }
                else
                {
                    blIsNocheck = true;
                }
            }

            // 全選択行がチェックに。
            if (blIsCheck && !blIsNocheck) { enmState = CheckSate.checkking; }
            // チェックが混合時。
            if (blIsCheck) { if (blIsNocheck) { enmState = CheckSate.mixed; } }
            // 全選択行がチェック外。
            if (!blIsCheck) { if (blIsNocheck) { enmState = CheckSate.unchecking; } }

            return enmState;
        }

        /// <summary>
        /// Returns false when a ticked listed file has the save file's name with .xls or .xlsx. It
        /// also colours the matching rows and, when the flag is set, shows a warning.
        /// </summary>
        private bool IsMerge(bool blnParamShowMessage)
        {
            // blIsMerge is the result, and blFlagA turns false at the first ticked match.
            bool blIsMerge = false;
            bool blFlagA = false;

            string Extension = ".xls";
            // Example: m_strFileName "Sales.xlsx" gives "Sales", and the filters below look for
            // "Sales.xls" and "Sales.xlsx".
            string fileName = this.GetPathWithoutExtension(this.m_strFileName);
            // Doubles single quotes so a name such as O'Neil cannot end the string literal early
            // in the DataTable.Select expression.
            string filterName = fileName.Replace("'", "''");
            // Looks for any listed file named like the save file, checking the .xls form here and
            // the .xlsx form next, because either may sit in the source folder.
            DataRow[] dtrSelectXLS = ((DataTable)this.dgvTargetData.DataSource).Select("FILE= '" + filterName + Extension + "'", string.Empty);
            Extension = ".xlsx";
            // DataTable.Select compares strings according to the table's CaseSensitive setting,
            // which is off by default, so "SALES.xls" also matches.
            DataRow[] dtrSelectXLSX = ((DataTable)this.dgvTargetData.DataSource).Select("FILE= '" + filterName + Extension + "'", string.Empty);

            blFlagA = true;

            // With no match in either list, the method goes straight to the end and returns true.
            if (dtrSelectXLS.Length > 0 || dtrSelectXLSX.Length > 0)
            {
                for (int intCount = 0; intCount < dtrSelectXLS.Length; intCount++)
                {
                    // The row's own index: table and grid keep the same order, while SEQ moves
                    // with the row on ▲/▼/移動/入替.
                    int intRowIndex = dtrSelectXLS[intCount].Table.Rows.IndexOf(dtrSelectXLS[intCount]);

                    // A matching row that is not ticked is reset to black. Only a ticked match
                    // blocks the merge.
                    this.dgvTargetData.Rows[intRowIndex].DefaultCellStyle.ForeColor = Color.Black;

                    // The CHECK value is boxed as bool, so its text form is "True".
                    if (dtrSelectXLS[intCount][CS_TABLE_NAME_MERGE_COLUMN_1].ToString().Equals("True"))
                    {
                        this.dgvTargetData.Rows[intRowIndex].DefaultCellStyle.ForeColor = Color.Red;
                        this.dgvTargetData.Rows[intRowIndex].Selected = true;

                        // The error kind goes into EDIT of the bound row, so SetIcon can rebuild
                        // the icon later from the data.
                        this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intRowIndex].BeginEdit();
                        this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intRowIndex][CS_TABLE_NAME_MERGE_COLUMN_7] = CS_ICON_KB_ERROR1;
                        this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intRowIndex].EndEdit();

                        dtrSelectXLS[intCount][CS_TABLE_NAME_MERGE_COLUMN_7] = CS_ICON_KB_ERROR1;
                        // Column 0 gets the error image. ChangeRowForDataGrid treats a non-null
                        // image as the sign to keep the row red when it moves.
                        this.dgvTargetData.Rows[intRowIndex].Cells[0].Value = Resources.erorr1;
                        blFlagA = false;

                        // Stops at the first ticked match. One conflict is enough to refuse the
                        // merge.
                        break;
                    }
                }

                // Matches with the .xlsx name are coloured and selected but get no EDIT mark or
                // icon.
                for (int intCount = 0; intCount < dtrSelectXLSX.Length; intCount++)
                {
                    int intRowIndex = dtrSelectXLSX[intCount].Table.Rows.IndexOf(dtrSelectXLSX[intCount]);

                    this.dgvTargetData.Rows[intRowIndex].DefaultCellStyle.ForeColor = Color.Black;

                    if (dtrSelectXLSX[intCount][CS_TABLE_NAME_MERGE_COLUMN_1].ToString().Equals("True"))
                    {
                        this.dgvTargetData.Rows[intRowIndex].DefaultCellStyle.ForeColor = Color.Red;
                        this.dgvTargetData.Rows[intRowIndex].Selected = true;

                        blFlagA = false;

                        break;
                    }
                }

                // blFlagA is false only when a ticked row shares the save file name. Merging would
                // then read and write the same file.
                if (!blFlagA)
                {
                    if (blnParamShowMessage)
                    {
                        // The message shows the name without extension, as used in both searches.
                        MessageBox.Show("保存ファイル名と同一ファイル名のファイル（" + fileName + "）が存在しているためマージ処理出来ません。\r\n" +
                                   "マージ対象フォルダ内の当該ファイルのファイル名をリネームするか別のディレクトリへ移動してください。", "マージ処理事前チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // Returning false here keeps btnMerge off in the grid handlers and makes
                    // MergeFile stop before any worker starts.
                    return blIsMerge;
                }
            }

            blIsMerge = true;

            return blIsMerge;
        }

        /// <summary>
        /// マージ処理。
        /// </summary>
        private void MergeFile()
        {
            // 現在の、マウスのカーソルを変更。
            Cursor cur = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Nothing happens unless the user answers Yes.
                DialogResult dlgRslt = MessageBox.Show("マージ処理を行います。よろしいですか？", "実行確認"
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dlgRslt.Equals(DialogResult.Yes))
                {
                    // Format and extension are reset on every run, so an earlier .xlsx choice does
                    // not carry over.
                    this.m_strExtension = "*.xls";
                    this.m_xlfFormat = Excel.XlFileFormat.xlExcel8;
                    if (this.chkExtension.Checked)
                    {
                        this.m_strExtension = "*.xlsx";
                        this.m_xlfFormat = Excel.XlFileFormat.xlOpenXMLWorkbook;
                    }

                    // The default save name is the selected folder's own name, saved inside that
                    // folder.
                    this.m_strDirrectory = this.m_strDirrectory_Selected;
                    // Path.GetFileName on a folder path gives its last segment. Example:
                    // "C:\Work\Sales" gives "Sales".
                    this.m_strFileName = Path.GetFileName(this.m_strDirrectory);

                    if (!this.chkIsAutoMergeFileName.Checked)
                    {
                        // The dialog proposes the folder name, and the extension comes from the
                        // filter.
                        this.sfdMergeFile.FileName = Path.GetFileName(this.m_strDirrectory);

                        // Example: with the xlsx box ticked, the filter is
                        // "EXELファイル(*.xlsx)|*.xlsx".
                        this.sfdMergeFile.Filter = "EXELファイル(" + this.m_strExtension + ")|" + this.m_strExtension;
                        this.sfdMergeFile.Title = "保存するファイル名を入力してください";

                        // RestoreDirectory puts the process's current folder back after the
                        // dialog, and the overwrite prompt asks before an existing file is
                        // replaced.
                        this.sfdMergeFile.RestoreDirectory = true;
                        this.sfdMergeFile.OverwritePrompt = true;
                        this.sfdMergeFile.CheckPathExists = true;

                        // The chosen name and folder replace the defaults. Cancelling returns
                        // before any worker starts, and the cursor is restored in finally.
                        if (this.sfdMergeFile.ShowDialog().Equals(DialogResult.OK))
                        {
                            this.m_strFileName = Path.GetFileName(this.sfdMergeFile.FileName);
                            // The save folder may differ from the source folder, but IsMerge still
                            // compares the name only with the listed files.
                            this.m_strDirrectory = Path.GetDirectoryName(this.sfdMergeFile.FileName);
                        }
                        else
                        {
                            return;
                        }

                        // 対象ディレクトリと保存ファイルが同一なら、対象ファイルと保存先のファイルが同一になって
                        // しまうので排他する。
                        // 拒否した保存名は残さない（残すと以降のチェックや更新でも拒否され続ける）。
                        if (!this.IsMerge(true)) { this.m_strFileName = string.Empty; return; }
                    }

                    // Option states are copied into fields here because the worker thread reads
                    // these fields, not the check boxes.
                    this.blnIsAutoMergeFileName = this.chkIsAutoMergeFileName.Checked; 
                    this.blnIsSheetNameTypeSheetName = !this.chkSheetNameTypeCell.Checked;

                    int intFileCount = 0;

                    // "CHECK=true" works as a boolean test because Init_DataSet types CHECK as
                    // Boolean.
                    DataRow[] dtrCheck = ((DataTable)this.dgvTargetData.DataSource).Select("CHECK=true");

                    // With no ticked rows, nothing starts and no message is shown.
                    if (dtrCheck.Length > 0)
                    {
                        if (this.m_htbFiles != null)
                        {
                            // The old tables are dropped and new ones made, so results of an
                            // earlier run do not mix into this one.
                            this.m_htbFiles.Clear();
                            this.m_htbFiles = null;
                        }

                        if (this.m_htbFiles_Error != null)
                        {
                            this.m_htbFiles_Error.Clear();
                            this.m_htbFiles_Error = null;
                        }

                        this.m_htbFiles = new Hashtable();
                        this.m_htbFiles_Error = new Hashtable();

                        // Key is the grid row index and value is the full path. The worker sorts
                        // the keys, so the merge follows the on-screen order from top to bottom.
                        for (int intCounter = 0; intCounter < this.dgvTargetData.Rows.Count; intCounter++)
                        {
                            // Example: with rows 0, 2 and 3 ticked, the keys are 0, 2 and 3, and
                            // intFileCount ends at 3.
                            DataGridViewRow dgvRow = this.dgvTargetData.Rows[intCounter];

                            if (Convert.ToBoolean(dgvRow.Cells[CS_TABLE_NAME_MERGE_COLUMN_1].Value))
                            {
                                // The path comes from the hidden YOBI2 cell, which holds the full
                                // path stored by RefleshGrid.
                                this.m_htbFiles.Add(
                                    intCounter, dgvRow.Cells[CS_TABLE_NAME_MERGE_COLUMN_6].Value.ToString());

                                intFileCount++;
                            }
                        }

                        // スレッドでマージ処理実行。
                        this.btnSelectFolder.Enabled = false;
                        // Controls stay disabled while the worker runs. UpdControlByMergeThread
                        // enables them again when the worker finishes or fails.
                        this.btnMerge.Enabled = false;
                        this.btnClear.Enabled = false;
                        this.btnReflesh.Enabled = false;
                        // btnClose is disabled too, so the form cannot be closed through it while
                        // the worker runs.
                        this.btnClose.Enabled = false;

                        this.btnSelectFolder.Enabled = false;
                        this.pnlOptionMain.Enabled = false;

                        // The merge runs off the UI thread. All control updates go back through
                        // Invoke in the UpdXxxByMergeThread methods.
                        this.m_thrThreader = new Thread(new ThreadStart(this.ExecMergeThread));
                        // A background thread does not keep the process alive once the last
                        // foreground thread has ended.
                        this.m_thrThreader.IsBackground = true;
                        this.m_thrThreader.Start();
                    }
                }
            }
            finally
            {
                // 現在のマウスのカーソルを元に戻す。
                Cursor.Current = cur;
            }
        }

        /// <summary>
        /// 終了時。
        /// </summary>
        private void ExecEndMergeThread()
        {
            // Called by the close button. It stops a running worker, then disposes the data and
            // closes the form in every case.
            try
            {
                // 処理実行中なら処理を終了させる。
                if ((this.m_thrThreader != null) && (this.m_thrThreader.IsAlive))
                {
                    // Abort raises ThreadAbortException in the worker so its finally block can
                    // close Excel. Join waits for the worker to end.
                    this.m_thrThreader.Abort();
                    this.m_thrThreader.Join();
                }
            }
            finally
            {
                // The dataset is disposed before the form closes.
                this.m_dstTarget.Dispose();
                // Close sits in finally, so it runs even when Abort or Join throws.
                this.Close();
            }
        }

        /// <summary>
        /// マージ処理スレッド。
        /// </summary>
        private void ExecMergeThread()
        {
            // Cleared first, so an error from an earlier run is not reported again.
            this.m_strMessage = string.Empty;
            // A new ExcelControler is made for each run, and finally always calls Close, Quit and
            // Dispose on it.
            ExcelControler objExecController = new ExcelControler();

            try
            {
                //----------------------------------------------------------
                // エクセルファイルのテンプレート（ファイルを元にワークブックを作成）
                //　変更の必要なし。
                int intWBTemplateIndex = objExecController.NewOpen();
                int intCount = 0;
                int intCountError = 0;

                string strFilePath = string.Empty;

                // Hashtable order is not defined, so the keys are sorted to merge files in grid
                // order.
                ArrayList paramArray = new ArrayList(this.m_htbFiles.Keys);
                paramArray.Sort();

                foreach (int intIndex in paramArray)
                {
                    // Looks up the full path stored under the row index.
                    strFilePath = this.m_htbFiles[intIndex].ToString();

                    // Stored for UpdResultByMergeThread, which scrolls to this row and selects it.
                    m_intShoriRowIndex = intIndex;
                    // intCount counts only files actually opened. Skipped files do not advance it.
                    this.m_intShoriCount = intCount;
                    // A file that disappeared since listing is skipped and recorded. Error keys
                    // run 0, 1, 2… so UpdControlByMergeThread can read them by index.
                    if (!File.Exists(strFilePath))
                    {
                        this.m_htbFiles_Error.Add(intCountError, Path.GetFileName(strFilePath));
                        intCountError++;

                        continue;
                    }

                    // ターゲットの行情報取得
                    this.m_dtrTargetRow = ((DataTable)this.dgvTargetData.DataSource).Rows[m_intShoriRowIndex];

                    // 対象のエクセルワークブック　オープン
                    int intWBIndex = objExecController.Open(strFilePath);
                    this.m_intSheetCount = 0;
                    // Excel sheet collections are 1-based, so the loop below passes intSheetNumber
                    // + 1.
                    this.m_intSheetCount_Total = objExecController.WorkBooks[intWBIndex].Sheets.Count;

                    // Dgv進捗更新
                    this.UpdResultByMergeThread();

                    for (int intSheetNumber = 0; intSheetNumber < objExecController.WorkBooks[intWBIndex].Sheets.Count; intSheetNumber++)
                    {
                        // 　テンプレートのシートにシートコピーする（シート名にファイル名をつける）
                        this.m_strCopyStateInf = CS_COPY_STATE_MIDST;

                        // Dgv進捗更新。
                        this.UpdResultByMergeThread();

                        // Copies sheet intSheetNumber + 1 of the opened workbook into the target
                        // workbook. The last argument chooses between the source sheet name and
                        // the A1 cell text as the new sheet name.
                        objExecController.CopySheet(intWBIndex, intSheetNumber + 1, intWBTemplateIndex, this.blnIsSheetNameTypeSheetName);
                        this.m_intSheetCount++;
                    }

                    this.m_strCopyStateInf = CS_COPY_STATE_END;

                    // Dgv進捗更新。
                    this.UpdResultByMergeThread();

                    intCount++;
                }

                // 1番目のシートの削除（テンプレートで追加した）
                objExecController.DeleteSheet_Default(1);

                // ファイル名と拡張子
                string strSavePath = this.m_strDirrectory + "\\" + Path.GetFileName(this.m_strDirrectory);

                // When the auto-name option is off, the name from the save dialog replaces the
                // folder name.
                if (!this.blnIsAutoMergeFileName)
                {
                    // m_strFileName comes from the save dialog.
                    strSavePath = this.m_strDirrectory + "\\" + this.m_strFileName;
                }

                objExecController.SavePath = strSavePath;
                // The stored path adds the extension taken from the filter pattern. Example:
                // "*.xlsx" becomes ".xlsx".
                this.m_strSavePath = objExecController.SavePath
                                     + this.m_strExtension.Replace("*", string.Empty);
                // SaveAs writes in the format chosen in MergeFile.
                objExecController.SaveAs(this.m_xlfFormat);
            }
            catch (Exception ex)
            {
                // Any exception ends the run. UpdControlByMergeThread shows its message instead of
                // the completion text.
                this.m_strMessage = ex.Message;
            }
            finally
            {
                // Close, Quit and Dispose run even when the merge throws, so the Excel instance is
                // not left running. The UI is then unlocked.
                objExecController.Close();
                objExecController.Quit();
                objExecController.Dispose();
                objExecController = null;

                // Called in finally, so the controls come back and the result dialog appears after
                // success and after an error alike.
                this.UpdControlByMergeThread();
            }
        }

        /// <summary>
        /// 処理状況更新。
        /// </summary>
        private void UpdResultByMergeThread()
        {
            // Invoke is synchronous. The worker waits here until the UI thread has applied this
            // update, so the fields it reads are not changed mid-update.
            if (this.InvokeRequired)
            {
                // 呼び出し元と Ｕi が異なるスレッドであればデリゲートで再実行。
                this.Invoke(new delUpdResultData(this.UpdResultByMergeThread));

                // The call on the UI thread has done the work, so the worker thread returns here.
                return;
            }

            // グリッドの高速化のための描画停止。
            BeginControlUpdate(this.dgvTargetData);
            
            try
            {
                // Scrolls the row being processed into view and moves the highlight from the
                // previous row to this one.
                this.dgvTargetData.FirstDisplayedScrollingRowIndex = this.m_intShoriRowIndex;
                this.dgvTargetData.Rows[m_intShoriRowIndex].Selected = true;
                // Column 1 is the check box column. Column 0 is the hidden image column and is not
                // used as the current cell.
                this.dgvTargetData.CurrentCell = this.dgvTargetData[1, m_intShoriRowIndex];
                if (this.m_intShoriRowIndex > 0)
                {
                    this.dgvTargetData.Rows[m_intShoriRowIndex - 1].Selected = false;
                }

                // m_dtrTargetRow belongs to the bound table, so writing STATE and YOBI1 updates
                // the visible row.
                this.m_dtrTargetRow[CS_TABLE_NAME_MERGE_COLUMN_4] = this.m_strCopyStateInf;
                // Shown as copied sheets over total sheets. Example: "2／5".
                this.m_dtrTargetRow[CS_TABLE_NAME_MERGE_COLUMN_5] = this.m_intSheetCount.ToString() + "／" + this.m_intSheetCount_Total;
                // m_intShoriCount is zero-based, hence + 1 for display.
                this.lblState.Text = "実行中です...（" + (this.m_intShoriCount + 1).ToString("#,0") + " / " + this.m_htbFiles.Count.ToString("#,0") + "）";
            }
            finally
            {
                //---------------------------------------
                // グリッドの高速化のための描画開始。
                EndControlUpdate(this.dgvTargetData);
            }
        }

        /// <summary>
        /// アイコンクリアとパネルの表示を変更。
        /// </summary>
        private void UpdControlByMergeThread()
        {
            // The worker calls this from finally. Invoke moves the work to the UI thread and
            // blocks the worker until it is done.
            if (this.InvokeRequired)
            {
                // 呼び出し元と Ｕi が異なるスレッドであればデリゲートで再実行。
                this.Invoke(new delUpdButton(this.UpdControlByMergeThread));

                return;
            }

            string strMessage = string.Empty;
            string strNameError = string.Empty;
            int intErrorCount = this.m_htbFiles_Error.Count;

            // Re-enables what MergeFile disabled. btnMerge stays off until ticks or a refresh turn
            // it on again.
            this.btnSelectFolder.Enabled = true;
            this.btnClear.Enabled = true;
            this.btnReflesh.Enabled = true;
            this.btnClose.Enabled = true;

            this.btnSelectFolder.Enabled = true;

            this.pnlOptionMain.Enabled = true;

            strMessage = "マージ処理を完了しました。";

            if (intErrorCount > 0)
            {
                // File names are joined with ", " between entries, with no separator before the
                // first.
                for (int intCounter = 0; intCounter < intErrorCount; intCounter++)
                {
                    if (strNameError.Length > 0)
                    {
                        strNameError += ", ";
                    }

                    // Example: error entries 0 "a.xls" and 1 "b.xls" give "a.xls, b.xls".
                    strNameError += this.m_htbFiles_Error[intCounter].ToString();
                }

                strMessage = "マージ処理を完了しました。\t\n" +
                    "ただし、以下のファイルがマージ処理されませんでした。\r\n" +
                    "実行中に別のアプリケーション等で削除された可能性があります。\t\n" +
                    "ファイル：" + strNameError;
            }

            // An exception message takes priority over both the completion text and the
            // skipped-file text.
            if (!string.IsNullOrEmpty(this.m_strMessage))
            {
                strMessage = "マージ処理中にエラーが発生しました。\r\n" + this.m_strMessage;
            }

            MessageBox.Show(strMessage, "終了確認", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Shows the grid's row count and the processed count from m_intShoriCount + 1.
            this.lblState.Text = "ファイル数："
                + this.dgvTargetData.Rows.Count.ToString("#,0")
                + "、選択ファイル数："
                + (this.m_intShoriCount + 1).ToString("#,0")
                + "\r\nマージ処理を完了しました　（" + (this.m_intShoriCount + 1).ToString("#,0") + " / " + this.m_htbFiles.Count.ToString("#,0") + "）";
        }

        /// <summary>
        /// Reading Handle creates the window handle if the control has none yet.
        /// </summary>
        private static void BeginControlUpdate(Control ctlParamTarget)
        {
            // WM_SETREDRAW with wParam 0 stops the grid from repainting. Every call must be paired
            // with EndControlUpdate in a finally block, or the grid stays frozen.
            SendMessage(new HandleRef(ctlParamTarget, ctlParamTarget.Handle), WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        private static void EndControlUpdate(Control ctlParamTarget)
        {
            // wParam 1 turns drawing back on. Turning it on does not repaint by itself, hence the
            // Invalidate that follows.
            SendMessage(new HandleRef(ctlParamTarget, ctlParamTarget.Handle), WM_SETREDRAW, (IntPtr)1, IntPtr.Zero);

            ctlParamTarget.Invalidate();
        }

        /// <summary>
        /// 表示中データをクリップボードへ保存。
        /// </summary>
        private void ToClipBord()
        {
            // The header and body builders are reused for each line, and strBldEndPoint collects
            // the whole text.
            StringBuilder strBldHeader = new StringBuilder();
            StringBuilder strBldBody = new StringBuilder();
            StringBuilder strBldEndPoint = new StringBuilder();

            try
            {
                foreach (DataGridViewRow dtgRow in this.dgvTargetData.Rows)
                {
                    // Setting Length to 0 empties the builder for the next row.
                    strBldBody.Length = 0;

                    // The header line is written once, before the first data row. Hidden columns
                    // are included.
                    if (dtgRow.Index == 0)
                    {
                        strBldHeader.Length = 0;
                        foreach (DataGridViewColumn dtgColumn in this.dgvTargetData.Columns)
                        {
                            // Tab goes between columns only, not before the first one.
                            if (dtgColumn.Index != 0)
                            {
                                strBldHeader.Append("\t");
                            }
                            // Columns with blank captions give empty header fields, so the header
                            // still lines up with the data columns.
                            strBldHeader.Append(dtgColumn.HeaderText);
                        }
                        strBldEndPoint.AppendLine(strBldHeader.ToString());
                    }

                    foreach (DataGridViewColumn dtgColumn in this.dgvTargetData.Columns)
                    {
                        if (dtgColumn.Index != 0)
                        {
                            strBldBody.Append("\t");
                        }
                        // Convert.ToString turns null into an empty string and a bool into "True"
                        // or "False". Example: a ticked row for a.xls starts with an empty image
                        // field, then True, its SEQ and a.xls.
                        strBldBody.Append(Convert.ToString(dtgRow.Cells[dtgColumn.Index].Value));
                    }
                    strBldEndPoint.AppendLine(strBldBody.ToString());
                }

                // The whole grid goes to the clipboard as one text block: a header line, then one
                // line per row.
                Clipboard.SetText(strBldEndPoint.ToString());
            }
            finally
            {
                strBldEndPoint = null;
                strBldHeader = null;
                strBldBody = null;
            }
        }

        /// <summary>
        /// チェック中行数実行。
        /// </summary>
        private int GetMergeCheckRowCount()
        {
            // Reads ticks from the grid cells, so values must first be committed with EndEdit, as
            // the key and click handlers do. Example: rows True, False, True give 2.
            int intCount = 0;

            for (int intCounter = 0; intCounter < this.dgvTargetData.Rows.Count; intCounter++)
            {
                if (Convert.ToBoolean(this.dgvTargetData.Rows[intCounter].Cells[CS_TABLE_NAME_MERGE_COLUMN_1].Value))
                {
                    intCount++;
                }
            }

            return intCount;
        }

        /// <summary>
        /// 指定行のファイルを関連づけで開く。
        /// </summary>
        private void ExecuteFileOpen(int intParamRowIndex, bool blnParamIsFileExecute)
        {
            // YOBI2 holds the full path, and intParamRowIndex is a grid row index.
            string strFilePath = this.dgvTargetData[CS_TABLE_NAME_MERGE_COLUMN_6, intParamRowIndex].Value.ToString();

            // Example: "C:\Data\a.xls" becomes "C:\Data\", which Process.Start opens as a folder.
            if (!blnParamIsFileExecute)
            {
                // Removes the file name and keeps the folder with its trailing separator, so the
                // folder itself is opened.
                strFilePath = strFilePath.Replace(Path.GetFileName(strFilePath), string.Empty);
            }

            // Process.Start opens the path with its associated program.
            Process.Start(strFilePath);
        }

        /// <summary>
        /// 選択行のチェック設定。
        /// </summary>
        private void CheckSelectRow(bool blnParamCheck)
        {
            // Writes the same value to every selected row. The status label and the merge button
            // are not worked out again here.
            foreach (DataGridViewRow row in this.dgvTargetData.SelectedRows)
            {
                row.Cells[CS_TABLE_NAME_MERGE_COLUMN_1].Value = blnParamCheck;
            }
        }

        /// <summary>
        /// 順番調整。
        /// </summary>
        private void AdjustRow(Button btnParamTriggerButton)
        {
            // Redraw stays off through the whole reorder and is turned back on in finally.
            BeginControlUpdate(this.dgvTargetData);

            try
            {
                // Equals on a Button compares references, so the exact button instance decides the
                // operation, and ▲ and ▼ share one branch.
                if (btnParamTriggerButton.Equals(this.btnMoveRow))
                {
                    // Both operations on typed positions need ConfirmChangeRow to pass. A failed
                    // check does nothing and shows no message.
                    if (this.ConfirmChangeRow()) { this.MoveRow(); }
                }
                else if (btnParamTriggerButton.Equals(this.btnChangeRow))
                {
                    if (this.ConfirmChangeRow()) { this.ChangeRowMain(); }
                }
                else if (btnParamTriggerButton.Equals(this.btnSelRowUp)
                         || btnParamTriggerButton.Equals(this.btnSelRowDown))
                {
                    this.ChangeRowForUpDown(btnParamTriggerButton);
                }
            }
            finally
            {
                EndControlUpdate(this.dgvTargetData);
            }
        }

        /// <summary>
        /// 順番入力チェック。
        /// </summary>
        private bool ConfirmChangeRow()
        {
            // Example with 5 rows: "2" and "5" pass, while "0", "6", a non-number, or "3" with "3"
            // fail.
            bool blIsCheck = false;

            int intTargetNumber = 0;
            int intSelectNumber = 0;

            // Both numbers must lie in 1..row count and differ. MaxLength 3 on the text boxes
            // already caps input at 999.
            if (!this.txtSelRowPrev.Text.Equals(string.Empty)
                && !this.txtSelRowNew.Text.Equals(string.Empty)
                && Int32.TryParse(this.txtSelRowPrev.Text, out intTargetNumber)
                && intTargetNumber != 0
                && intTargetNumber >= 0
                && intTargetNumber <= this.dgvTargetData.Rows.Count
                && Int32.TryParse(this.txtSelRowNew.Text, out intSelectNumber)
                && intSelectNumber != 0
                && intSelectNumber >= 0
                && intSelectNumber <= this.dgvTargetData.Rows.Count
                && !intSelectNumber.Equals(intTargetNumber))
            {
                blIsCheck = true;
            }

            return blIsCheck;
        }

        /// <summary>
        /// 上下方法想定チェック。
        /// </summary>
        private bool ConfirmChangeRowByUpDown(Button btnParamTriggerButton)
        {
            // Passes only for a single selected row that can move in the given direction. Example
            // with 4 rows: ▲ on row index 0 or ▼ on index 3 fails.
            bool blIsCheck = false;

            if (this.dgvTargetData.SelectedRows.Count == 1)
            {
                if (!(btnParamTriggerButton.Equals(this.btnSelRowUp)
                      && this.dgvTargetData.SelectedRows[0].Index == 0))
                {
                    if (!(btnParamTriggerButton.Equals(this.btnSelRowDown)
                          && this.dgvTargetData.SelectedRows[0].Index == this.dgvTargetData.Rows.Count - 1))
                    {
                        blIsCheck = true;
                    }
                }
            }

            return blIsCheck;
        }

        /// <summary>
        /// 移動。
        /// </summary>
        private void MoveRow()
        {
            int intNextRowIndex = -1;

            // Positions are typed 1-based and turned into 0-based row indexes. ConfirmChangeRow
            // has already checked their range.
            int intRowIndexFrom = Convert.ToInt32(this.txtSelRowPrev.Text) - 1;
            int intRowIndexTo = Convert.ToInt32(this.txtSelRowNew.Text) - 1;

            // Moves by adjacent swaps, so the rows in between shift by one place. Example: from 2
            // to 5 swaps zero-based pairs (1,2), (2,3), (3,4). The old 2nd row ends 5th and the
            // old 3rd–5th rows move up one.
            if (intRowIndexFrom < intRowIndexTo)
            {
                for (int intCounter = intRowIndexFrom; intCounter < intRowIndexTo; intCounter++)
                {
                    int intRowIndexToB = intCounter + 1;

                    this.ChangeRow(intCounter, intRowIndexToB);
                    intNextRowIndex = intRowIndexToB;
                }
            }
            else
            {
                // Example: moving from 5 to 2 swaps zero-based pairs (4,3), (3,2), (2,1). The old
                // 5th row ends 2nd, and the old 2nd to 4th rows move down one place.
                for (int intCounter = intRowIndexFrom; intCounter > intRowIndexTo; intCounter--)
                {
                    int intRowIndexToB = intCounter - 1;

                    this.ChangeRow(intCounter, intRowIndexToB);
                    intNextRowIndex = intRowIndexToB;
                }
            }

            // intNextRowIndex stays -1 only if no swap ran. ConfirmChangeRow refuses equal
            // positions before this point.
            if (intNextRowIndex >= 0)
            {
                // CurrentCell is cleared first, then the selection is reduced to the destination
                // row alone.
                this.dgvTargetData.CurrentCell = null;
                // Cells[1] is the check box column, the first bound column, because column 0 is
                // hidden.
                this.dgvTargetData.CurrentCell = this.dgvTargetData.Rows[intNextRowIndex].Cells[1];

                // Clears every selected cell, so only the destination row stays selected.
                foreach (DataGridViewCell dgvCell in this.dgvTargetData.SelectedCells)
                {
                    dgvCell.Selected = false;
                }

                this.dgvTargetData.Rows[intNextRowIndex].Selected = true;
            }
        }

        /// <summary>
        /// 上下。
        /// </summary>
        private void ChangeRowForUpDown(Button btnParamTriggerButton)
        {
            int intRowIndexFrom = 0;
            int intRowIndexTo = 0;

            // The first selected row is used. SelectionChanged enables ▲ and ▼ only when exactly
            // one row is selected.
            intRowIndexFrom = this.dgvTargetData.SelectedRows[0].Index;

            // ▲ at the first row or ▼ at the last row returns without changing anything.
            if (btnParamTriggerButton.Equals(this.btnSelRowUp))
            {
                intRowIndexTo = intRowIndexFrom - 1;
                if (intRowIndexTo < 0) { return; }
            }

            if (btnParamTriggerButton.Equals(this.btnSelRowDown))
            {
                intRowIndexTo = intRowIndexFrom + 1;
                if (intRowIndexTo >= this.dgvTargetData.Rows.Count) { return; }
            }

            this.ChangeRow(intRowIndexFrom, intRowIndexTo);

            // The selection follows the moved row, so repeated presses keep moving the same file.
            this.dgvTargetData.CurrentCell = this.dgvTargetData.Rows[intRowIndexTo].Cells[1];

            this.dgvTargetData.Rows[intRowIndexFrom].Selected = false;
            this.dgvTargetData.Rows[intRowIndexTo].Selected = true;
        }

        /// <summary>
        /// 並び位置調整処理メイン。
        /// </summary>
        private void ChangeRowMain()
        {
            // Unlike MoveRow this swaps only the two rows. Example: 2 ↔ 5 leaves rows 3 and 4
            // where they are.
            int intRowIndexFrom = Convert.ToInt32(this.txtSelRowPrev.Text) - 1;
            // Example: "2" and "5" give indexes 1 and 4.
            int intRowIndexTo = Convert.ToInt32(this.txtSelRowNew.Text) - 1;
            
            this.ChangeRow(intRowIndexFrom, intRowIndexTo);

            // The current cell and the selection move to the row that now holds the file from the
            // first position.
            this.dgvTargetData.CurrentCell = this.dgvTargetData.Rows[intRowIndexTo].Cells[1];

            this.dgvTargetData.Rows[intRowIndexFrom].Selected = false;
            this.dgvTargetData.Rows[intRowIndexTo].Selected = true;
        }

        /// <summary>
        /// 並び位置調整。
        /// </summary>
        private void ChangeRow(int intParamRowIndexFrom, int intParamRowIndexTo)
        {
            // Detached so the cell writes during the swap do not re-run the up/down button
            // enabling. Re-attached in finally so an exception cannot leave the handler detached.
            this.dgvTargetData.SelectionChanged -= this.dgvTargetData_SelectionChanged;

            try
            {
                // Both item arrays are read before either row is written, so the second row still
                // holds its original values when the first row is overwritten.
                object[] objValueRowItemArray1 = this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intParamRowIndexFrom].ItemArray;
                object[] objValueRowItemArray2 = this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intParamRowIndexTo].ItemArray;

                // DataSet データ順番入替。
                this.ChangeRowForDataSet(intParamRowIndexFrom, intParamRowIndexTo, objValueRowItemArray1, objValueRowItemArray2);

                // DataGrid データ順番入替。
                this.ChangeRowForDataGrid(intParamRowIndexFrom, intParamRowIndexTo, objValueRowItemArray1, objValueRowItemArray2);
            }
            finally
            {
                this.dgvTargetData.SelectionChanged += this.dgvTargetData_SelectionChanged;
            }
        }

        /// <summary>
        /// データセット情報入替。
        /// </summary>
        private void ChangeRowForDataSet(int intParamRowIndexFrom, int intParamRowIndexTo, object[] objItemArrayFrom, object[] objItemArrayTo)
        {
            // The bound table is swapped as well as the grid cells. The merge worker reads rows by
            // grid index, so both must stay in the same order.
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intParamRowIndexTo].BeginEdit();
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intParamRowIndexTo].ItemArray = objItemArrayFrom;
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intParamRowIndexTo].EndEdit();

            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intParamRowIndexFrom].BeginEdit();
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intParamRowIndexFrom].ItemArray = objItemArrayTo;
            this.m_dstTarget.Tables[CS_TABLE_NAME_MERGE].Rows[intParamRowIndexFrom].EndEdit();
        }

        /// <summary>
        /// データグリッド情報入替。
        /// </summary>
        private void ChangeRowForDataGrid(int intParamRowIndexFrom, int intParamRowIndexTo, object[] objItemArrayFrom, object[] objItemArrayTo)
        {
            // Read both image cells before either row is written. The swap below clears and
            // refills column 0 of both rows, so reading afterwards would give back the new values.
            object imgValueRowIndexFrom = this.dgvTargetData.Rows[intParamRowIndexFrom].Cells[0].Value;
            object imgValueRowIndexTo = this.dgvTargetData.Rows[intParamRowIndexTo].Cells[0].Value;

            // Grid cell i maps to DataTable item i-1 because the image column was inserted at grid
            // index 0, ahead of all bound columns. Example: grid cell 1 is CHECK, which is item 0.
            // Reordering columns in Init_DataSet or Init_DataGrid breaks this mapping.
            for (int intCounter = 1; intCounter < this.dgvTargetData.Rows[intParamRowIndexTo].Cells.Count; intCounter++)
            {
                // The grid is bound to the same table, so ChangeRowForDataSet has already moved
                // these values. This pass writes them again, and the lines after it move column 0,
                // which the table does not hold.
                this.dgvTargetData.Rows[intParamRowIndexTo].Cells[intCounter].Value
                    = objItemArrayFrom[intCounter - 1];
            }

            // The row's colour and icon are reset first, then copied from the other row only if
            // that row had an icon.
            this.dgvTargetData.Rows[intParamRowIndexTo].DefaultCellStyle.ForeColor = Color.Black;
            this.dgvTargetData.Rows[intParamRowIndexTo].Cells[0].Value = null;

            // The red text colour goes with the error icon. A row that receives no icon is reset
            // to black above.
            if (imgValueRowIndexFrom != null)
            {
                this.dgvTargetData.Rows[intParamRowIndexTo].DefaultCellStyle.ForeColor = Color.Red;
                this.dgvTargetData.Rows[intParamRowIndexTo].Cells[0].Value = imgValueRowIndexFrom;
            }
            
            // The bound uses the Cells count of the target row. This is safe because every grid
            // row has the same number of cells.
            for (int intCounter = 1; intCounter < this.dgvTargetData.Rows[intParamRowIndexTo].Cells.Count; intCounter++)
            {
                this.dgvTargetData.Rows[intParamRowIndexFrom].Cells[intCounter].Value
                    = objItemArrayTo[intCounter - 1];
            }

            this.dgvTargetData.Rows[intParamRowIndexFrom].DefaultCellStyle.ForeColor = Color.Black;
            this.dgvTargetData.Rows[intParamRowIndexFrom].Cells[0].Value = null;

            if (imgValueRowIndexTo != null)
            {
                this.dgvTargetData.Rows[intParamRowIndexFrom].DefaultCellStyle.ForeColor = Color.Red;
                this.dgvTargetData.Rows[intParamRowIndexFrom].Cells[0].Value = imgValueRowIndexTo;
            }
        }

        /// <summary>
        /// アイコン付加。
        /// </summary>
        private void SetIcon()
        {
            // Restores error icons from the EDIT values. EDIT "2" gets the error image, while "0"
            // and "1" are skipped.
            foreach (DataGridViewRow dgvRow in this.dgvTargetData.Rows)
            {
                if (dgvRow.Cells[CS_TABLE_NAME_MERGE_COLUMN_7].Value != null)
                {
                    // Convert.ToInt32 parses the text stored in the string EDIT column, so "2"
                    // becomes 2.
                    if (Convert.ToInt32(dgvRow.Cells[CS_TABLE_NAME_MERGE_COLUMN_7].Value) > 0)
                    {
                        int intState = Convert.ToInt32(dgvRow.Cells[CS_TABLE_NAME_MERGE_COLUMN_7].Value);

                        // Only CS_ICON_KB_ERROR1 sets an icon. CS_ICON_KB_IREKAE and 0 leave the
                        // cell unchanged.
                        if (!intState.Equals(CS_ICON_KB_IREKAE))
                        {
                            if (Convert.ToInt32(dgvRow.Cells[CS_TABLE_NAME_MERGE_COLUMN_7].Value).Equals(CS_ICON_KB_ERROR1))
                            {
                                dgvRow.Cells[0].Value = Resources.erorr1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 行番号付加処理。
        /// </summary>
        private void SetRowIndex(DataGridViewRowPostPaintEventArgs dgvargParamArgs, DataGridView dgvParamTarget)
        {
            // The font takes the parent's family at size 9, whatever the grid's own font is.
            Font gridRowHeadFont = new Font(dgvParamTarget.Parent.Font.FontFamily, 9);

            try
            {
                Rectangle rctBoundsRect = dgvargParamArgs.RowBounds;
                Point pntRect = rctBoundsRect.Location; // 行の左上(X,Y）
                // The 1-based row number is drawn right-aligned in the row header, 4 pixels in
                // from its right edge.
                Rectangle rctRowStringBound = new Rectangle(pntRect.X,
                                                            dgvargParamArgs.RowBounds.Location.Y,
                                                            this.dgvTargetData.RowHeadersWidth -4,
                                                            dgvargParamArgs.RowBounds.Height);

                // Example: RowIndex 0 is drawn as "1", and with a header width of 50 the text box
                // is 46 pixels wide.
                TextRenderer.DrawText(dgvargParamArgs.Graphics, (dgvargParamArgs.RowIndex + 1).ToString(), gridRowHeadFont, rctRowStringBound, this.dgvTargetData.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
            finally
            {
                gridRowHeadFont = null;
            }
        }

        /// <summary>
        ///ファイル調整欄のクリア。
        /// </summary>
        private void ClearSelRowControl()
        {
            // Both boxes are emptied together, so ConfirmChangeRow fails until new positions are
            // typed.
            this.txtSelRowPrev.Text = string.Empty;
            this.txtSelRowNew.Text = string.Empty;
        }

        /// <summary>
        /// ファイル名から拡張子を除去。
        /// </summary>
        public string GetPathWithoutExtension(string strParamSourcePath)
        {
            // Example: "Sales" has no extension and comes back unchanged.
            string strResultPath = strParamSourcePath;

            string strExtension = Path.GetExtension(strResultPath);

            if (string.IsNullOrEmpty(strExtension))
            {
                return strResultPath;
            }

            // Every occurrence of the extension text is removed, not only the trailing one.
            // Example: "report.xls" becomes "report".
            strResultPath = strParamSourcePath.Replace(strExtension, string.Empty);

            return strResultPath;
        }

        /// <summary>
        /// The results of RefleshCheckState: all selected rows ticked, none ticked, or both kinds
        /// present.
        /// </summary>
        public enum CheckSate
        {
            checkking,
            unchecking,
            mixed
        }
    }
}
