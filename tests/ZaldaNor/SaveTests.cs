/*
 * Drives the Save button and checks the result on disk. An empty required server value blocks the
 * save, shows exactly one error message and colours the section's tree node. A change to one value
 * rewrites only that line of SYVORIA.ini, even after every page has been opened. A machine's
 * SYVORIA.ini, edited to hold a longer password, keeps that password when another value is saved.
 * ServerBox is the shared helper: it selects the DBSetting node and reaches the page's server text
 * box by reflection.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZaldaNor;
using ZaldaNor.CutomControl;
using ZaldaNor.UserContorls;

namespace ZaldaNorTests
{
    /// <summary>
    /// Saving the settings of this PC (Local mode): the input check runs first, and only the
    /// values the user changed are written back to the Shift-JIS INI file.
    /// </summary>
    [Collection(ManagerScreen.COLLECTION)]
    public class SaveTests
    {
        // Shows the [DBSetting] page of SYVORIA.ini and returns its new server box.
        private static cclTextBox ServerBox(ManagerScreen screen, out uscBase page)
        {
            TreeView tree = screen.Get<TreeView>("trvIniInf");
            tree.SelectedNode = tree.Nodes["SYVORIA"].Nodes["DBSetting"];
            // DoEvents lets the selection handler show the page before the page field is read.
            Application.DoEvents();
            page = screen.Get<uscBase>("m_uslSettings_Syvoria_DB");
            return ManagerScreen.Field<cclTextBox>(page, "txtIPAddr_New");
        }

        [Fact]
        public void SaveWithAnEmptyRequiredValueIsRefusedAndMarksTheSection()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Local))
            {
                string path = Path.Combine(screen.Settings, "SYVORIA.ini");
                byte[] before = File.ReadAllBytes(path);
                uscBase page;
                // The required server value is emptied.
                ServerBox(screen, out page).Text = "";

                // The only answer is OK; seen.Count being 1 proves that no confirmation followed
                // the error.
                var seen = ManagerScreen.Answering(() => screen.Click("btnSave"), ManagerScreen.Press(DialogResult.OK));

                Assert.Contains(string.Format(nnsConstFile.CS_MSG_INPUT_CONFIRM_ERROR, nnsConstFile.CS_INI_DISP_FILE_NAME_SYVORIA), seen[0]);
                Assert.Equal(1, seen.Count);
                Assert.Equal(nnsConstFile.CS_RGB_FAILED, page.SectionNode.BackColor);
                // The file must be byte for byte unchanged.
                Assert.Equal(before, File.ReadAllBytes(path));
            }
        }

        [Fact]
        public void SaveAfterOpeningEveryPageWritesOnlyTheChangedFile()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Local))
            {
                // This is a snapshot of every file in Settings before any page is opened.
                var before = new System.Collections.Generic.Dictionary<string, byte[]>();
                foreach (string ini in Directory.GetFiles(screen.Settings))
                {
                    before[ini] = File.ReadAllBytes(ini);
                }
                // Every file node shows all pages of its file.
                TreeView tree = screen.Get<TreeView>("trvIniInf");
                // Selecting each top-level node loads all of its pages, so values that were loaded
                // but not changed must still not be written.
                foreach (TreeNode file in tree.Nodes)
                {
                    tree.SelectedNode = file;
                    Application.DoEvents();
                }
                uscBase page;
                ServerBox(screen, out page).Text = "myserver";

                // The first dialog gets Yes and the second OK.
                ManagerScreen.Answering(() => screen.Click("btnSave"), ManagerScreen.Press(DialogResult.Yes), ManagerScreen.Press(DialogResult.OK));

                foreach (var file in before)
                {
                    // SYVORIA.ini is skipped here because it holds the changed value and is
                    // checked below.
                    if (Path.GetFileName(file.Key) != "SYVORIA.ini")
                    {
                        Assert.True(file.Value.SequenceEqual(File.ReadAllBytes(file.Key)), file.Key);
                    }
                }
                // SYVORIA.ini changes in that one value and nowhere else
                string path = Path.Combine(screen.Settings, "SYVORIA.ini");
                string old = ManagerScreen.SJIS.GetString(before[path]);
                // This guard makes sure the Replace below really changes something; otherwise the
                // comparison would pass trivially.
                Assert.Contains("Server=(local)\r\n", old);
                Assert.Equal(old.Replace("Server=(local)\r\n", "Server=myserver\r\n"), ManagerScreen.SJIS.GetString(File.ReadAllBytes(path)));
            }
        }

        [Fact]
        public void SavingAMachineKeepsItsTenCharacterDatabasePassword()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                screen.Register("PC01");
                string path = Path.Combine(screen.Manegement, "PC01", "SYVORIA.ini");
                // The password is lengthened from sa to ten characters and written back before the
                // machine is opened, so the page loads the longer value.
                string text = ManagerScreen.SJIS.GetString(File.ReadAllBytes(path)).Replace("Password=sa\r\n", "Password=sapassword\r\n");
                File.WriteAllBytes(path, ManagerScreen.SJIS.GetBytes(text));
                screen.SelectRow(0);
                screen.Click("btnEdit");

                uscBase page;
                ServerBox(screen, out page).Text = "myserver";
                ManagerScreen.Answering(() => screen.Click("btnSave"), ManagerScreen.Press(DialogResult.Yes), ManagerScreen.Press(DialogResult.OK));

                // The expected text keeps Password=sapassword, and only the Server line differs.
                Assert.Equal(text.Replace("Server=(local)\r\n", "Server=myserver\r\n"), ManagerScreen.SJIS.GetString(File.ReadAllBytes(path)));
            }
        }
    }
}
