extern alias ZaldaNorExe;

using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using ZaldaNor;
using ZaldaNor.CutomControl;
using Excel = Microsoft.Office.Interop.Excel;
// 001 compiles the same controller into its own assembly; the one tested here is ZaldaNor's.
using nnsExcelControler = ZaldaNorExe::ZaldaNor.nnsExcelControler;

namespace ZaldaNorTests
{
    /// <summary>
    /// Backup and restore of the managed machines (Manegement\bak\yyyyMMdd_HHmmss), and the
    /// export of every machine's settings to Excel workbooks through the template.
    /// </summary>
    [Collection(ManagerScreen.COLLECTION)]
    public class BackupExportTests
    {
        private static string Backup(ManagerScreen screen)
        {
            string[] before = Directory.GetDirectories(Path.Combine(screen.Manegement, "bak"));
            ManagerScreen.Answering(() => screen.Menu("tsmMachineInf_Backup"), ManagerScreen.Press(DialogResult.OK));
            string[] after = Directory.GetDirectories(Path.Combine(screen.Manegement, "bak"));
            Assert.Equal(before.Length + 1, after.Length);
            Array.Sort(after);
            return after[after.Length - 1];
        }

        // Exports the first machine of the list through the template and reads the workbook back.
        private static IWorkbook ExportSelectedMachine(ManagerScreen screen)
        {
            string template = Path.Combine("Templates", "Manegement", "NANS設定ファイル.xlsx");
            Directory.CreateDirectory(Path.Combine(screen.Root, "Templates", "Manegement"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, template), Path.Combine(screen.Root, template));
            screen.SelectRow(0);

            // The workbook is left open in Excel; the stand-in shows it by writing it into its
            // screen folder.
            string folder = System.Configuration.ConfigurationManager.AppSettings["ExcelScreenFolder"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExcelScreen");
            string book = Path.Combine(folder, "NANS設定ファイル.xlsx");
            File.Delete(book);

            // The template is found from the working folder, which the program starts in.
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = screen.Root;
            try
            {
                screen.Menu("tsmOutputExecute");
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }

            using (var stream = File.OpenRead(book))
            {
                return new XSSFWorkbook(stream);
            }
        }

        [Fact]
        public void BackupCopiesEveryMachineAndTheListIntoADatedFolder()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01");
                string bak = Backup(screen);

                Assert.Matches(@"^\d{8}_\d{6}$", Path.GetFileName(bak));
                Assert.Equal(File.ReadAllBytes(Path.Combine(screen.Manegement, "MachineList.csv")), File.ReadAllBytes(Path.Combine(bak, "MachineList.csv")));
                foreach (string ini in Directory.GetFiles(Path.Combine(screen.Manegement, "PC01")))
                {
                    Assert.Equal(File.ReadAllBytes(ini), File.ReadAllBytes(Path.Combine(bak, "PC01", Path.GetFileName(ini))));
                }
            }
        }

        [Fact]
        public void RestoreBringsBackTheChosenBackupAndBacksUpTheCurrentState()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01");
                string bak = Backup(screen);
                string list = screen.MachineList();
                byte[] syvoria = File.ReadAllBytes(Path.Combine(screen.Manegement, "PC01", "SYVORIA.ini"));

                // Changes after the backup: a second machine, and another value in PC01's file.
                screen.Register("PC02");
                File.WriteAllBytes(Path.Combine(screen.Manegement, "PC01", "SYVORIA.ini"), ManagerScreen.SJIS.GetBytes("[Menu]\r\nWatch=0\r\n"));
                Thread.Sleep(1100); // the backup taken by the restore gets its own second

                // The restore item is hidden in the designer, so no user reaches it; Mono's PerformClick still clicks it.
                ManagerScreen.Answering(() => screen.Menu("tsmMachineInf_Restore"), dialog =>
                {
                    screen.Get<FolderBrowserDialog>("fbdRestore").SelectedPath = bak;
                    dialog.DialogResult = DialogResult.OK;
                });

                Assert.Equal(list, screen.MachineList());
                Assert.Equal(syvoria, File.ReadAllBytes(Path.Combine(screen.Manegement, "PC01", "SYVORIA.ini")));
                Assert.False(Directory.Exists(Path.Combine(screen.Manegement, "PC02")));
                Assert.Equal(1, screen.Get<DataGridView>("dgvMachineInf").Rows.Count);
                // The state before the restore is kept as a backup of its own.
                Assert.Equal(2, Directory.GetDirectories(Path.Combine(screen.Manegement, "bak")).Length);
            }
        }

        [Fact]
        public void ExportOfTheSelectedMachineFillsTheTemplateWithItsSettings()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01");
                IWorkbook workbook = ExportSelectedMachine(screen);
                ISheet system = workbook.GetSheetAt(0);
                Assert.Equal("端末名：PC01", system.GetRow(3).GetCell(1).StringCellValue);
                Assert.Equal(4, workbook.NumberOfSheets); // the local sheet is only for Local mode
                bool found = false;
                foreach (IRow row in system)
                {
                    foreach (ICell cell in row)
                    {
                        found |= cell.CellType == CellType.String && cell.StringCellValue == "(local)";
                    }
                }
                Assert.True(found, "the DB server of PC01's SYVORIA.ini is on the system sheet");
            }
        }

        [Fact]
        public void ExportLabelsEachMenuSettingWithItsOwnName()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01");
                // PC01 shows the time-race menu but not the inter-team one.
                string ini = Path.Combine(screen.Manegement, "PC01", "SYVORIA.ini");
                File.WriteAllBytes(ini, ManagerScreen.SJIS.GetBytes(ManagerScreen.SJIS.GetString(File.ReadAllBytes(ini)).Replace("Taiko=1\r\n", "Taiko=0\r\n")));

                ISheet system = ExportSelectedMachine(screen).GetSheetAt(0);
                string timeRace = null, taiko = null;
                foreach (IRow row in system)
                {
                    foreach (ICell cell in row)
                    {
                        if (cell.CellType == CellType.String && cell.StringCellValue.Trim() == "タイムレース集計" && timeRace == null)
                        {
                            timeRace = row.GetCell(cell.ColumnIndex + 1).StringCellValue;
                        }
                        if (cell.CellType == CellType.String && cell.StringCellValue.Trim() == "対抗戦集計" && taiko == null)
                        {
                            taiko = row.GetCell(cell.ColumnIndex + 1).StringCellValue;
                        }
                    }
                }
                Assert.StartsWith("1：", timeRace);
                Assert.StartsWith("0：", taiko);
            }
        }

        // The workbook controller behind the export, through its own public methods (the export
        // itself opens the template and selects each sheet before writing).
        [Fact]
        public void ExcelControllerWritesIntoTheSheetOfANewWorkbook()
        {
            using (var excel = new nnsExcelControler())
            {
                excel.NewOpen();
                excel.Write(1, 1, "端末名：PC01");
                excel.SetSheetMei("{0}の設定", "PC01");
                Assert.Equal("端末名：PC01", excel.GetCellText(1, 1));
                Assert.Equal("PC01の設定", ((Excel.Worksheet)excel.ActiveWorkBook.Sheets[1]).Name);
            }
        }

        [Fact]
        public void ExcelControllerTakesAWorkbookAssignedToIt()
        {
            using (var first = new nnsExcelControler())
            using (var second = new nnsExcelControler())
            {
                first.NewOpen();
                second.NewOpen();
                // A workbook of another Excel instance, so no key of first's own Workbooks.
                first.ActiveWorkBook = second.ActiveWorkBook;
                Assert.Same(second.ActiveWorkBook, first.ActiveWorkBook);
            }
        }

        [Fact]
        public void ExcelControllerDeletesSheet1OfTheBookItIsGiven()
        {
            using (var excel = new nnsExcelControler())
            {
                excel.NewOpen(); // book 1: Sheet1
                excel.WorkBooks.Add(string.Empty);
                ((Excel.Worksheet)excel.WorkBooks[2].Sheets[1]).Name = "設定";
                excel.CopySheet(1, 1, 2, true); // book 2: 設定, Sheet1
                excel.DeleteSheet_Default(2);
                Assert.Equal(1, excel.WorkBooks[2].Sheets.Count);
                Assert.Equal("設定", ((Excel.Worksheet)excel.WorkBooks[2].Sheets[1]).Name);
                Assert.Equal("Sheet1", ((Excel.Worksheet)excel.WorkBooks[1].Sheets[1]).Name);
            }
        }
    }
}
