using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The client's start as Client/src/Program.cs does it: PrimaryGears.CreateMasterHost on the Settings/ folder that ships
    /// with the code, against the SQL Server stand-in (127.0.0.1:1433, database SYVORIA as SYVORIA.ini names it).
    /// CreateMasterHost builds the master host once per process, so the fixture tries the start with the database server
    /// unreachable first and then starts on the shipped settings.
    /// </summary>
    public sealed class ClientStartFixture : IDisposable
    {
        public readonly string Work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "client-start-" + Guid.NewGuid().ToString("N"))).FullName;
        public readonly Exception StoppedDatabaseFailure;
        public readonly Form Host;

        public static string ShippedSettings
        {
            get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "Settings")); }
        }

        public InitialParameters ParametersOn(string settings)
        {
            InitialParameters parameters = new InitialParameters();
            parameters.PrivateProfilesPath = settings;
            parameters.FixedConfigurationPath = settings;
            parameters.AppStatusPath = Work;
            parameters.TemplatesPath = Path.Combine(Work, "Templates");
            parameters.MHtmlTemplatesPath = Path.Combine(Work, "Templates");
            parameters.PageDefinitionPaths.Add(Directory.CreateDirectory(Path.Combine(Work, "Pages")).FullName);
            return parameters;
        }

        public ClientStartFixture()
        {
            // The same settings with the database server at a port where nothing listens.
            string stopped = Directory.CreateDirectory(Path.Combine(Work, "Stopped")).FullName;
            foreach (string file in Directory.GetFiles(ShippedSettings))
            {
                File.Copy(file, Path.Combine(stopped, Path.GetFileName(file)));
            }
            Encoding sjis = Encoding.GetEncoding(932);
            string main = Path.Combine(stopped, "SYVORIA.ini");
            File.WriteAllText(main, File.ReadAllText(main, sjis).Replace("Server=(local)", "Server=127.0.0.1,1"), sjis);
            try
            {
                PrimaryGears.CreateMasterHost(ParametersOn(stopped));
            }
            catch (Exception ex)
            {
                StoppedDatabaseFailure = ex;
            }

            Host = PrimaryGears.CreateMasterHost(ParametersOn(ShippedSettings));
        }

        public void Dispose()
        {
            Directory.Delete(Work, true);
        }
    }

    public class ClientStartTests : IClassFixture<ClientStartFixture>
    {
        private readonly ClientStartFixture start;

        public ClientStartTests(ClientStartFixture start)
        {
            this.start = start;
        }

        /// <summary>A page with one host function, as the client's pages register theirs.</summary>
        private sealed class FunctionPage : UserControl, IPage, IHostFunctionClient
        {
            private readonly PageHostFunctionHolder functions = new PageHostFunctionHolder();
            public string PageId { get { return "TS00100"; } }
            public string PageName { get { return "試験ページ"; } }
            public Control Control { get { return this; } }
            public PageHostFunctionHolder HostFunctions { get { return functions; } }
            public void OnPageChanged(PageChangedEventArgs e) { }
        }

        [Fact]
        public void Start_WithTheDatabaseStopped_FailsWithTheConnectionError()
        {
            Assert.IsAssignableFrom<SqlException>(start.StoppedDatabaseFailure);
        }

        [Fact]
        public void Start_OnTheShippedSettings_BuildsTheMenuHost()
        {
            Assert.IsType<PageHostForm>(start.Host);
            Assert.Same(start.Host, PrimaryGears.CurrentPageHost);
            Assert.True(PrimaryGears.IsAvailablePage("MN00100"));
            Assert.Equal(PrimaryGears.GetGlobalProperty("DB_VERSION"), PrimaryGears.DatabaseVersion);
            Assert.NotEqual(string.Empty, PrimaryGears.DatabaseVersion);
            // FixedConfiguration.xml's code groups, labelled from KYOUGIKAI.ini.
            Assert.Equal("主競技場", EventPlaceMap.GetValue("Main").Title);
            Assert.Equal(5, Convert.ToInt32(PrimaryGears.Print2Settings.GetValue("Printer", "Reload")));
            Assert.True(File.Exists(Path.Combine(start.Work, "APPSTATUS.dat")));
            // A second call leaves the master host as it is.
            Assert.Null(PrimaryGears.CreateMasterHost(start.ParametersOn(ClientStartFixture.ShippedSettings)));
        }

        [Fact]
        public void AppStatus_ValuesSavedUnderOneSection_AreAllWritten()
        {
            PrimaryGears.SaveAppStatusValues("ClientStart", "First", "1");
            PrimaryGears.SaveAppStatusValues("ClientStart", "Second", "2");

            PrivateProfile written = new PrivateProfile();
            written.ReadProfile(Path.Combine(start.Work, "APPSTATUS.dat"));
            Assert.Equal("2", written.GetValue("ClientStart", "Second"));
        }

        [Fact]
        public void Host_ShowsThePageWithItsFunctionButtons_AndPassesTheirClicks()
        {
            PageHostForm host = (PageHostForm)start.Host;
            FunctionPage page = new FunctionPage();
            PageHostFunction save = new PageHostFunction("Hozon", "保存");
            page.HostFunctions.Register(save);
            PageHostFunction called = null;
            page.HostFunctions.Called += e => called = e.CalledFunction;

            host.AssignPage(page);

            Assert.Same(page, host.CurrentPage);
            Assert.Same(page, host.Controls.Find("pagePanel", false)[0].Controls[0]);
            Button button = (Button)host.Controls.Find("_Hozon_保存", true)[0];
            // PerformClick does nothing on a host not shown; showing the master host runs its Load (menu page, DB upgrade).
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
            Assert.Same(save, called);

            // A function registered later shows after Rebuild, through the holder's owner (this host).
            page.HostFunctions.Register(new PageHostFunction("Sakujyo", "削除"));
            page.HostFunctions.Rebuild();
            Assert.Single(host.Controls.Find("_Sakujyo_削除", true));
        }
    }
}
