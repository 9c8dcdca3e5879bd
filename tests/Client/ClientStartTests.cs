using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The client's start (Client/src/Program.cs) through PrimaryGears.CreateMasterHost, on the Settings/ folder that ships
    /// with the code and the SQL Server stand-in (127.0.0.1:1433, database SYVORIA as SYVORIA.ini names it).
    /// CreateMasterHost builds the master host once per process, so the unreachable-database start comes first.
    /// </summary>
    public class ClientStartTests
    {
        private static string ShippedSettings
        {
            get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "Settings")); }
        }

        private static InitialParameters ParametersOn(string settings, string work)
        {
            InitialParameters parameters = new InitialParameters();
            parameters.PrivateProfilesPath = settings;
            parameters.FixedConfigurationPath = settings;
            parameters.AppStatusPath = work;
            parameters.TemplatesPath = Path.Combine(work, "Templates");
            parameters.MHtmlTemplatesPath = Path.Combine(work, "Templates");
            parameters.PageDefinitionPaths.Add(Directory.CreateDirectory(Path.Combine(work, "Pages")).FullName);
            return parameters;
        }

        [Fact]
        public void CreateMasterHost_FailsOnAStoppedDatabase_ThenBuildsTheMenuHostOnTheShippedSettings()
        {
            string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "client-start-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                // The same settings with the database server at a port where nothing listens.
                string stopped = Directory.CreateDirectory(Path.Combine(work, "Stopped")).FullName;
                foreach (string file in Directory.GetFiles(ShippedSettings))
                {
                    File.Copy(file, Path.Combine(stopped, Path.GetFileName(file)));
                }
                Encoding sjis = Encoding.GetEncoding(932);
                string main = Path.Combine(stopped, "SYVORIA.ini");
                File.WriteAllText(main, File.ReadAllText(main, sjis).Replace("Server=(local)", "Server=127.0.0.1,1"), sjis);

                Assert.ThrowsAny<SqlException>(() => PrimaryGears.CreateMasterHost(ParametersOn(stopped, work)));

                var host = PrimaryGears.CreateMasterHost(ParametersOn(ShippedSettings, work));

                Assert.IsType<PageHostForm>(host);
                Assert.Same(host, PrimaryGears.CurrentPageHost);
                Assert.True(PrimaryGears.IsAvailablePage("MN00100"));
                Assert.Equal(PrimaryGears.GetGlobalProperty("DB_VERSION"), PrimaryGears.DatabaseVersion);
                Assert.NotEqual(string.Empty, PrimaryGears.DatabaseVersion);
                // FixedConfiguration.xml's code groups, labelled from KYOUGIKAI.ini.
                Assert.Equal("主競技場", EventPlaceMap.GetValue("Main").Title);
                Assert.Equal(5, Convert.ToInt32(PrimaryGears.Print2Settings.GetValue("Printer", "Reload")));
                Assert.True(File.Exists(Path.Combine(work, "APPSTATUS.dat")));
                // A second call leaves the master host as it is.
                Assert.Null(PrimaryGears.CreateMasterHost(ParametersOn(ShippedSettings, work)));
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }
    }
}
