/*
 * Checks the INI read and write path on the KYOUGIKAI.ini map that a Local-mode window loads. The
 * map's sections must match the file's headers, and changing and saving one value must alter only
 * that line of the Shift-JIS file. Loading a missing file must throw and leave the map as it was.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using ZaldaNor;

namespace ZaldaNorTests
{
    /// <summary>
    /// INI files are read through frmManager.LoadProfile and written through
    /// nnsPrivateProfileValue.Save, both over the kernel32 INI API (stubs/kernel32 under Mono):
    /// the Shift-JIS KYOUGIKAI.ini the window (Local mode) loads from its Settings folder.
    /// </summary>
    [Collection(ManagerScreen.COLLECTION)]
    public class ProfileTests
    {
        private static Dictionary<string, nnsPrivateProfileValueMap> Kyougikai(ManagerScreen screen)
        {
            // The map is a private field of the window, read by reflection.
            return screen.Get<Dictionary<string, nnsPrivateProfileValueMap>>("m_SectionMap_Kyougikai");
        }

        [Fact]
        public void LoadsShiftJisIniAndSavesOneChangedValue()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Local))
            {
                string path = Path.Combine(screen.Settings, "KYOUGIKAI.ini");
                string original = ManagerScreen.SJIS.GetString(File.ReadAllBytes(path));
                var map = Kyougikai(screen);

                // Header lines end in CRLF and the multiline $ matches before the \n, so the \r is
                // matched explicitly; the keys are compared as an ordered sequence.
                Assert.Equal(Regex.Matches(original, @"^\[(.*)\]\r$", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value), map.Keys);
                nnsPrivateProfileValue value = map["EventPlace"].GetValue("Main");
                Assert.Equal("1,主競技場", value.Value);

                value.Value = "0,メイン競技場";
                value.Save();

                // The whole file text is compared, so no line other than Main may change.
                Assert.Equal(original.Replace("Main=1,主競技場", "Main=0,メイン競技場"), ManagerScreen.SJIS.GetString(File.ReadAllBytes(path)));
                // After Save, the value no longer reports itself as modified.
                Assert.False(value.Modified);
            }
        }

        [Fact]
        public void LoadOfMissingFileThrowsAndKeepsTheMap()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Local))
            {
                var map = Kyougikai(screen);

                // none.ini is never copied into Settings.
                Assert.Throws<FileNotFoundException>(() => screen.Form.LoadProfile(Path.Combine(screen.Settings, "none.ini"), map));
                // The section loaded earlier is still present after the throw.
                Assert.True(map.ContainsKey("EventPlace"));
            }
        }
    }
}
