using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Xunit;
using ZaldaNor;

namespace ZaldaNorTests
{
    /// <summary>
    /// INI files are read through frmManager.LoadProfile and written through
    /// nnsPrivateProfileValue.Save, both over the kernel32 INI API (stubs/kernel32 under Mono).
    /// </summary>
    public class ProfileTests : IDisposable
    {
        private static readonly Encoding SJIS = Encoding.GetEncoding(932);
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "zaldanor_profile_" + Guid.NewGuid().ToString("N"));

        public ProfileTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        // LoadProfile reads only its arguments, so the form is taken without running its
        // constructor (which would set up the working folders of the whole program).
        private static frmManager Manager()
        {
            return (frmManager)FormatterServices.GetUninitializedObject(typeof(frmManager));
        }

        [Fact]
        public void LoadsShiftJisIniAndSavesOneChangedValue()
        {
            string path = Path.Combine(m_Dir, "KYOUGIKAI.ini");
            string original = "[Absence]\r\nComment=欠場\r\n\r\n[EventPlace]\r\nMain=1,主競技場\r\nTrack=1,トラック\r\n";
            File.WriteAllBytes(path, SJIS.GetBytes(original));

            var map = new Dictionary<string, nnsPrivateProfileValueMap>();
            Manager().LoadProfile(path, map);

            Assert.Equal(new[] { "Absence", "EventPlace" }, map.Keys);
            Assert.Equal("1,主競技場", map["EventPlace"].GetValue("Main").Value);

            nnsPrivateProfileValue value = map["EventPlace"].GetValue("Main");
            value.Value = "0,メイン競技場";
            value.Save();

            string expected = original.Replace("Main=1,主競技場", "Main=0,メイン競技場");
            Assert.Equal(expected, SJIS.GetString(File.ReadAllBytes(path)));
            Assert.False(value.Modified);
        }

        [Fact]
        public void LoadOfMissingFileThrowsAndKeepsTheMap()
        {
            var map = new Dictionary<string, nnsPrivateProfileValueMap>();
            map.Add("Menu", new nnsPrivateProfileValueMap("x.ini", "Menu", new string[0]));

            Assert.Throws<FileNotFoundException>(() => Manager().LoadProfile(Path.Combine(m_Dir, "none.ini"), map));
            Assert.True(map.ContainsKey("Menu"));
        }
    }
}
