/*
 * Exercises the machine list of Manager mode through ManagerScreen: registering, copying, deleting
 * one or all machines, renaming, and copying the grid to the clipboard. Each test builds its own
 * screen over a fresh temporary folder, drives the window's buttons, answers the modal dialogs
 * with Answering and Press, and then checks the per-machine folders under Manegement and the text
 * of MachineList.csv. The collection attribute puts these tests in the non-parallel collection
 * shared by every window test. SaveHeader is the one shared helper; it opens the first row for
 * editing and saves a new name and note.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZaldaNor;
using ZaldaNor.CutomControl;

namespace ZaldaNorTests
{
    /// <summary>
    /// Machines of Manager mode: each keeps its own copy of the INI files in Manegement\&lt;name&gt;
    /// and a row of Manegement\MachineList.csv (Shift-JIS).
    /// </summary>
    [Collection(ManagerScreen.COLLECTION)]
    public class MachineTests
    {
        [Fact]
        public void RegisterCopiesTheSettingsAndAddsTheCsvRow()
        {
            // The using block disposes the screen even when an assertion fails, and Dispose
            // deletes the screen's temporary Root folder.
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01", "memo");

                // Each of the five INI files is compared byte for byte with its Settings copy, so
                // the machine folder must hold exact copies, not rewritten files.
                foreach (string ini in new[] { "SYVORIA.ini", "SYVORIALocal.ini", "KYOUGIKAI.ini", "Denko.ini", "PRINT.ini" })
                {
                    Assert.Equal(File.ReadAllBytes(Path.Combine(screen.Settings, ini)), File.ReadAllBytes(Path.Combine(screen.Manegement, "PC01", ini)));
                }
                // The expected row holds the name, a fixed second column, 0, an empty field and
                // the note; MachineList strips the final line break, so a single row compares
                // without one.
                Assert.Equal("PC01,状況監視用,0,,memo", screen.MachineList());
            }
        }
    
        [Fact]
        public void CopyAddsAFolderAndRowNamedWithTheCopySuffix()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01", "memo");
                // Copy acts on the selected row, so row 0 is selected before the button is
                // pressed.
                screen.SelectRow(0);
                screen.Click("btnlCopy");

                Assert.True(File.Exists(Path.Combine(screen.Manegement, "PC01-コピー", "KYOUGIKAI.ini")));
                // The original row stays first, and the copy follows it with the same note.
                Assert.Equal("PC01,状況監視用,0,,memo\r\nPC01-コピー,状況監視用,0,,memo", screen.MachineList());
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedMachineOnlyAfterYes()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01", "");
                screen.Register("PC02", "");
                screen.SelectRow(0);

                // The first modal dialog gets No, and the machine folder must still be there
                // afterwards.
                ManagerScreen.Answering(() => screen.Click("btnDel"), ManagerScreen.Press(DialogResult.No));
                Assert.True(Directory.Exists(Path.Combine(screen.Manegement, "PC01")));

                // With Yes, only the selected PC01 goes; PC02 keeps its folder and becomes the
                // only row, and its empty note leaves a trailing comma.
                ManagerScreen.Answering(() => screen.Click("btnDel"), ManagerScreen.Press(DialogResult.Yes));
                Assert.False(Directory.Exists(Path.Combine(screen.Manegement, "PC01")));
                Assert.True(Directory.Exists(Path.Combine(screen.Manegement, "PC02")));
                Assert.Equal("PC02,状況監視用,0,,", screen.MachineList());
            }
        }

        [Fact]
        public void DeleteAllRemovesEveryMachineAndTheList()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01", "");
                screen.Register("PC02", "");

                // Only one answer is given, so any second dialog would be closed with Cancel by
                // Answering.
                ManagerScreen.Answering(() => screen.Click("btnDelAll"), ManagerScreen.Press(DialogResult.Yes));

                Assert.False(Directory.Exists(Path.Combine(screen.Manegement, "PC01")));
                Assert.False(Directory.Exists(Path.Combine(screen.Manegement, "PC02")));
                // The list file itself is removed rather than left empty, so calling MachineList
                // here would throw.
                Assert.False(File.Exists(Path.Combine(screen.Manegement, "MachineList.csv")));
            }
        }

        // Edits the header of the first machine and saves it.
        private static System.Collections.Generic.List<string> SaveHeader(ManagerScreen screen, string name, string note)
        {
            screen.SelectRow(0);
            screen.Click("btnEdit");
            screen.Get<cclCheckbox>("chkIsMachineNaemUpd").Checked = true;
            screen.Get<cclTextBox>("txtSelMachineName").Text = name;
            screen.Get<cclTextBox>("txtBikou").Text = note;
            // The first dialog gets Yes and the second OK, and any further dialog gets Cancel; the
            // caller receives the texts of the dialogs seen, in order.
            return ManagerScreen.Answering(() => screen.Click("btnSave"), ManagerScreen.Press(DialogResult.Yes), ManagerScreen.Press(DialogResult.OK));
        }

        [Fact]
        public void RenameMovesTheFolderAndRewritesTheRow()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01", "memo");
                // This renames PC01 to PC09 and changes its note in one save.
                SaveHeader(screen, "PC09", "new memo");

                // The folder is moved rather than copied: the old one is gone and the new one
                // holds the INI files.
                Assert.False(Directory.Exists(Path.Combine(screen.Manegement, "PC01")));
                Assert.True(File.Exists(Path.Combine(screen.Manegement, "PC09", "SYVORIA.ini")));
                Assert.Equal("PC09,状況監視用,0,,new memo", screen.MachineList());
            }
        }

        [Fact]
        public void RenameToAnExistingMachineIsRefused()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01", "");
                screen.Register("PC02", "");
                // PC02 already exists, so saving PC01 under that name has to be refused.
                var seen = SaveHeader(screen, "PC02", "");

                // seen[0] is the first dialog's text, which Answering builds from the controls'
                // texts and the message box's string fields.
                Assert.Contains(nnsConstFile.CS_MSG_SAVE_DUP_MACHINE_NAME, seen[0]);
                Assert.True(Directory.Exists(Path.Combine(screen.Manegement, "PC01")));
                // Both folders and both rows are unchanged.
                Assert.Equal("PC01,状況監視用,0,,\r\nPC02,状況監視用,0,,", screen.MachineList());
            }
        }

        [Fact]
        public void CtrlShiftHCopiesTheListAsTabSeparatedLines()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01", "memo");
                screen.Register("PC02", "");
                // The key goes to the grid through the framework's Control.OnKeyDown (Mono's SendKeys and X key
                // events do not reach a window under Xvfb).
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(screen.Get<DataGridView>("dgvMachineInf"), new object[] { new KeyEventArgs(Keys.Control | Keys.Shift | Keys.H) });

                // RemoveEmptyEntries drops the empty piece after the final line break, so the
                // three lines are the first line plus one line per machine.
                string[] lines = Clipboard.GetText().Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(3, lines.Length);
                // Each machine line begins with a tab, so an empty cell comes before the name.
                Assert.StartsWith("\tPC01\t状況監視用\t0\t", lines[1]);
                Assert.EndsWith("\tmemo", lines[1]);
                // PC02's empty note is not checked, only the start of its line.
                Assert.StartsWith("\tPC02\t", lines[2]);
            }
        }
}
}
