/*
 * Drives the merge form through its own controls from a FormDriver, whose WinForms timer polls
 * Application.OpenForms every 50 ms and answers each new visible window other than the main form,
 * recording its caption. This keeps the modal dialogs the form opens from blocking the test
 * thread. Each test builds NPOI workbooks in its own temporary folder, selects that folder, ticks
 * rows, reorders them and sets options, and then presses merge and waits for a caption. It then
 * reads the merged book back as a name, A1 and B2 triple for each sheet. SelectFolder clears the
 * captions, so assertions on Captions see only the dialogs that follow the folder selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using WindowsFormsApplication1;
using Xunit;

namespace ExcelMerge
{
    /// <summary>
    /// 帳票マージツール (001): the form is driven as a user would (folder, ticks, order, options,
    /// merge button); message boxes, the folder dialog and the save dialog are answered as they
    /// come up.
    /// </summary>
    public class ExcelMergeTests : IDisposable
    {
        /// <summary>
        /// A GUID-named root per test-class instance keeps the files of separate tests apart;
        /// Dispose removes it.
        /// </summary>
        private readonly string m_strRoot = Path.Combine(Path.GetTempPath(), "excelmerge_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(m_strRoot)) { Directory.Delete(m_strRoot, true); }
        }

        [Fact]
        public void MergesTickedFilesInChosenOrderNamingSheetsByCellA1()
        {
            // Following MakeFolder, A holds 101/102, B holds 201/202 and C holds 301/302 in B2,
            // with A1 "X見出しn".
            string strDir = MakeFolder("記録", "A_記録.xls", "B_記録.xlsx", "C_記録.xls");
            using (FormDriver driver = new FormDriver())
            {
                driver.SelectFolder(strDir);
                Assert.Equal(new[] { "A_記録.xls", "B_記録.xlsx", "C_記録.xls" }, driver.ListedFiles());

                // Unticking C and moving A below B leaves the order B, A. The expected sheet names
                // equal the A1 texts, and the output is .xls because chkExtension is left as it
                // is.
                driver.Tick(2, false);
                driver.MoveDown(0);
                driver.Merge(Path.Combine(strDir, "記録"));

                // One caption per dialog in order: the run confirmation, the save dialog and the
                // finish confirmation.
                Assert.Equal(new[] { "実行確認", "保存するファイル名を入力してください", "終了確認" }, driver.Captions);
            }
            List<string[]> lstSheets = ReadBook(Path.Combine(strDir, "記録.xls"));
            Assert.Equal(new[] { "B見出し1", "B見出し2", "A見出し1", "A見出し2" }, lstSheets.Select(s => s[0]));
            // Numeric B2 cells read back through ToString as whole numbers, e.g. 201.0 gives
            // "201".
            Assert.Equal(new[] { "201", "202", "101", "102" }, lstSheets.Select(s => s[2]));
        }

        [Fact]
        public void SheetNameOptionKeepsSourceNamesAndNumbersRepeatsInXlsx()
        {
            // The folder is made empty, and both workbooks are written by hand so that they share
            // a sheet name.
            string strDir = MakeFolder("集計");
            // Both files hold a sheet named "共通".
            using (IWorkbook book = new HSSFWorkbook())
            {
                WriteSheet(book, "共通", "X", 1);
                Save(book, Path.Combine(strDir, "A_記録.xls"));
            }
            using (IWorkbook book = new XSSFWorkbook())
            {
                WriteSheet(book, "共通", "Y", 2);
                Save(book, Path.Combine(strDir, "B_記録.xlsx"));
            }
            using (FormDriver driver = new FormDriver())
            {
                driver.SelectFolder(strDir);
                // Unticking chkSheetNameTypeCell keeps the source sheet names, and ticking
                // chkExtension makes the output .xlsx. The second "共通" then becomes "共通（2）".
                driver.Check("chkSheetNameTypeCell", false);
                driver.Check("chkExtension", true);
                driver.Merge(Path.Combine(strDir, "集計"));
            }
            Assert.False(File.Exists(Path.Combine(strDir, "集計.xls")));
            List<string[]> lstSheets = ReadBook(Path.Combine(strDir, "集計.xlsx"));
            Assert.Equal(new[] { "共通", "共通（2）" }, lstSheets.Select(s => s[0]));
            Assert.Equal(new[] { "X", "Y" }, lstSheets.Select(s => s[1]));
        }

        [Fact]
        public void MergeOntoTickedFileOfSameNameIsRefused()
        {
            string strDir = MakeFolder("記録", "A_記録.xls", "B_記録.xlsx", "C_記録.xls");
            string strTicked = Path.Combine(strDir, "A_記録.xls");
            byte[] aryBefore = File.ReadAllBytes(strTicked);
            using (FormDriver driver = new FormDriver())
            {
                driver.SelectFolder(strDir);
                driver.MoveDown(0);
                // The save name equals ticked file A, so Click is used instead of Merge: no finish
                // dialog comes, and the test waits for the pre-check dialog instead.
                driver.SaveName = Path.Combine(strDir, "A_記録");
                driver.Click("btnMerge");
                driver.WaitFor("マージ処理事前チェック");

                Assert.DoesNotContain("終了確認", driver.Captions);
                // After the reorder (B, A, C) the red row is A's; unticking it lets the merge run.
                Assert.Equal(new[] { false, true, false },
                    driver.Control<DataGridView>("dgvTargetData").Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.ForeColor == Color.Red));
                driver.Tick(1, false);
                driver.Merge(Path.Combine(strDir, "記録"));
            }
            // The refused run and the later merge both leave A's bytes unchanged.
            Assert.Equal(aryBefore, File.ReadAllBytes(strTicked));
            Assert.Equal(new[] { "B見出し1", "B見出し2", "C見出し1", "C見出し2" }, ReadBook(Path.Combine(strDir, "記録.xls")).Select(s => s[0]));
        }

        [Fact]
        public void DamagedWorkbookEndsTheMergeAndTheToolMergesAgain()
        {
            string strDir = MakeFolder("記録", "A_記録.xls", "B_記録.xls", "C_記録.xls");
            // B is overwritten with plain text, so it is no longer a workbook. The first Merge
            // still reaches the finish dialog, yet no 記録.xls is written.
            File.WriteAllText(Path.Combine(strDir, "B_記録.xls"), "壊れたファイル");
            using (FormDriver driver = new FormDriver())
            {
                driver.SelectFolder(strDir);
                driver.Merge(Path.Combine(strDir, "記録"));
                Assert.False(File.Exists(Path.Combine(strDir, "記録.xls")));

                // Selecting the folder again reloads the list, so unticking B (row 1) lets the
                // second merge produce A and C only.
                driver.SelectFolder(strDir);
                driver.Tick(1, false);
                driver.Merge(Path.Combine(strDir, "記録"));
            }
            Assert.Equal(new[] { "A見出し1", "A見出し2", "C見出し1", "C見出し2" }, ReadBook(Path.Combine(strDir, "記録.xls")).Select(s => s[0]));
        }

        /// <summary>
        /// A folder of workbooks with two sheets each: sheet "Xシートn", A1 "X見出しn", B2 the
        /// number (file number * 100 + n), X being the first letter of the file name.
        /// </summary>
        private string MakeFolder(string strName, params string[] aryFiles)
        {
            // Workbook type follows the extension, and each sheet's B2 is (file index + 1) * 100 +
            // sheet number, e.g. the third file's sheet 2 gives 302.
            string strDir = Path.Combine(m_strRoot, strName);
            Directory.CreateDirectory(strDir);
            for (int intFile = 0; intFile < aryFiles.Length; intFile++)
            {
                string strLetter = aryFiles[intFile].Substring(0, 1);
                using (IWorkbook book = aryFiles[intFile].EndsWith(".xlsx") ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook())
                {
                    for (int intSheet = 1; intSheet <= 2; intSheet++)
                    {
                        WriteSheet(book, strLetter + "シート" + intSheet, strLetter + "見出し" + intSheet, (intFile + 1) * 100 + intSheet);
                    }
                    Save(book, Path.Combine(strDir, aryFiles[intFile]));
                }
            }
            return strDir;
        }

        private static void WriteSheet(IWorkbook book, string strSheet, string strA1, double dblB2)
        {
            ISheet sheet = book.CreateSheet(strSheet);
            // Row 0 cell 0 is A1 and row 1 cell 1 is B2, the same cells ReadBook reads back.
            sheet.CreateRow(0).CreateCell(0).SetCellValue(strA1);
            sheet.CreateRow(1).CreateCell(1).SetCellValue(dblB2);
        }

        private static void Save(IWorkbook book, string strPath)
        {
            using (FileStream stream = File.Create(strPath)) { book.Write(stream); }
        }

        /// <summary>
        /// Per sheet: name, A1, B2.
        /// </summary>
        private static List<string[]> ReadBook(string strPath)
        {
            List<string[]> lstSheets = new List<string[]>();
            using (FileStream stream = File.OpenRead(strPath))
            using (IWorkbook book = WorkbookFactory.Create(stream))
            {
                for (int i = 0; i < book.NumberOfSheets; i++)
                {
                    ISheet sheet = book.GetSheetAt(i);
                    lstSheets.Add(new[] { sheet.SheetName, sheet.GetRow(0).GetCell(0).ToString(), sheet.GetRow(1).GetCell(1).ToString() });
                }
            }
            return lstSheets;
        }

        /// <summary>
        /// The form on screen, with a timer that answers every dialog it opens (Yes / OK) and keeps
        /// their captions.
        /// </summary>
        private sealed class FormDriver : IDisposable
        {
            /// <summary>
            /// The form is shown in the constructor and released in Dispose.
            /// </summary>
            private readonly frmExcelMarge m_Form = new frmExcelMarge();
            private readonly Timer m_Timer = new Timer { Interval = 50 };
            /// <summary>
            /// Holds dialogs already answered so each visible dialog is answered once; hidden ones
            /// are dropped so a dialog shown again is answered again.
            /// </summary>
            private readonly HashSet<Form> m_Answered = new HashSet<Form>();

            internal FormDriver()
            {
                m_Timer.Tick += (sender, e) =>
                {
                    m_Answered.RemoveWhere(frm => !frm.Visible);
                    // Copied with ToList because answering a dialog can close it and change
                    // OpenForms during the loop.
                    foreach (Form frmDialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (frmDialog != m_Form && frmDialog.Visible && m_Answered.Add(frmDialog))
                        {
                            Captions.Add(frmDialog.Text);
                            Answer(frmDialog);
                        }
                    }
                };
                // The timer fires only while messages are pumped: by the DoEvents calls here, in
                // Click and in WaitFor, and by the loop of any modal dialog.
                m_Timer.Start();
                m_Form.Show();
                Application.DoEvents();
            }

            internal List<string> Captions { get; } = new List<string>();

            /// <summary>
            /// The name typed into the save dialog (a full path, without extension).
            /// </summary>
            internal string SaveName { get; set; }

            internal T Control<T>(string strName)
            {
                // Reads a private field of the form by name. A renamed field makes GetField return
                // null, which fails with a NullReferenceException.
                return (T)typeof(frmExcelMarge).GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m_Form);
            }

            /// <summary>
            /// フォルダ button; the folder dialog opens on the folder and is answered with OK.
            /// </summary>
            internal void SelectFolder(string strDir)
            {
                // Sets the form's private folder field before the click; the folder dialog then
                // opens on that folder and is answered with OK.
                typeof(frmExcelMarge).GetField("m_strDirrectory_Selected", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(m_Form, strDir);
                Click("btnSelectFolder");
                Captions.Clear();
            }

            internal string[] ListedFiles()
            {
                return Control<DataGridView>("dgvTargetData").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FILE"].Value.ToString()).ToArray();
            }

            internal void Tick(int intRow, bool blnOn)
            {
                DataGridView dgv = Control<DataGridView>("dgvTargetData");
                dgv.Rows[intRow].Cells["CHECK"].Value = blnOn;
                // EndEdit commits the new CHECK value so the form sees the tick change.
                dgv.EndEdit();
            }

            /// <summary>
            /// Selects the row and presses ▼.
            /// </summary>
            internal void MoveDown(int intRow)
            {
                DataGridView dgv = Control<DataGridView>("dgvTargetData");
                // Clearing first leaves only the target row selected, so ▼ moves that row alone.
                dgv.ClearSelection();
                dgv.Rows[intRow].Selected = true;
                Click("btnSelRowDown");
            }

            internal void Check(string strName, bool blnOn)
            {
                Control<CheckBox>(strName).Checked = blnOn;
            }

            internal void Click(string strName)
            {
                // When the click opens a modal dialog, PerformClick returns only after the timer
                // has answered it; DoEvents then processes what the click queued.
                Control<Button>(strName).PerformClick();
                Application.DoEvents();
            }

            /// <summary>
            /// マージ処理, saving under the name given; waits for the worker to end.
            /// </summary>
            internal void Merge(string strSaveName)
            {
                // Set before the click because Answer reads SaveName when the save dialog appears.
                SaveName = strSaveName;
                Click("btnMerge");
                WaitFor("終了確認");
            }

            internal void WaitFor(string strCaption)
            {
                // Polls for up to 60 s; if the caption never appears, Assert.Contains fails and
                // lists the captions that were seen.
                DateTime dtmLimit = DateTime.Now.AddSeconds(60);
                while (!Captions.Contains(strCaption) && DateTime.Now < dtmLimit)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.Contains(strCaption, Captions);
            }

            /// <summary>
            /// Message boxes: Yes (or OK). The save dialog: SaveName typed, Save pressed. Other
            /// dialogs (the folder dialog): OK.
            /// </summary>
            private void Answer(Form frmDialog)
            {
                List<Control> lstControls = new List<Control>();
                // Breadth-first walk: the bound grows as children are added, so every nested
                // control of the dialog ends up in the list.
                for (int i = 0; i < lstControls.Count + 1; i++)
                {
                    foreach (Control ctl in (i == 0 ? frmDialog : lstControls[i - 1]).Controls) { lstControls.Add(ctl); }
                }
                Button btnSave = lstControls.OfType<Button>().FirstOrDefault(btn => btn.Text == "Save");
                // Message boxes are recognised by type name; setting DialogResult on a modal form
                // closes it.
                if (frmDialog.GetType().Name.Contains("MessageBox"))
                {
                    frmDialog.DialogResult = DialogResult.Yes;
                }
                else if (btnSave != null)
                {
                    // The name box is the first ComboBox of exactly that type whose text lacks
                    // "EXEL"; controls of derived ComboBox types are skipped.
                    lstControls.OfType<ComboBox>().First(cmb => cmb.GetType() == typeof(ComboBox) && !cmb.Text.Contains("EXEL")).Text = SaveName;
                    // Later, not inside the tick: Save may open a message box of its own.
                    frmDialog.BeginInvoke(new Action(btnSave.PerformClick));
                }
                else
                {
                    frmDialog.DialogResult = DialogResult.OK;
                }
            }

            public void Dispose()
            {
                // Stopping the timer first keeps it from answering dialogs while the form is being
                // released.
                m_Timer.Stop();
                m_Timer.Dispose();
                Tests.OwnedForms.Dispose(m_Form);
            }
        }
    }
}
