using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.Client;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace Tests.Client
{
    /// <summary>
    /// The client's start with the arguments of a README command line (Program.OpenPage, which Main runs once the host is
    /// shown), on the page DLLs of the client's own Pages folder and a shown page host on PrimaryGears' page stack.
    /// Dispose puts back the page stack and the pages it found.
    /// </summary>
    internal sealed class ClientPageStart : IDisposable
    {
        private static readonly FieldInfo HostsField = typeof(PrimaryGears).GetField("pageHosts", BindingFlags.Static | BindingFlags.NonPublic);
        private static readonly FieldInfo ProviderField = typeof(PrimaryGears).GetField("pageObjectProvider", BindingFlags.Static | BindingFlags.NonPublic);
        private readonly object savedHosts = HostsField.GetValue(null);
        private readonly object savedProvider = ProviderField.GetValue(null);
        public readonly PageHostForm Host = new PageHostForm();
        /// <summary>The dialog pages shown meanwhile: no longer owned by the host once closed, they are disposed here.</summary>
        public readonly List<Form> Dialogs = new List<Form>();

        public ClientPageStart()
        {
            // Client/bin/<configuration>/net48/Pages, as the build of the tests is tests/bin/<configuration>/net48
            DirectoryInfo build = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            PageObjectProvider provider = new PageObjectProvider();
            provider.EnableCache = true;
            provider.LoadAssemblies(Path.Combine(build.Parent.Parent.Parent.Parent.FullName, "Client", "bin", build.Parent.Name, build.Name, "Pages"));
            ProviderField.SetValue(null, provider);
            Stack<IPageHost> hosts = new Stack<IPageHost>();
            hosts.Push(Host);
            HostsField.SetValue(null, hosts);
            Host.Show();
        }

        public void Dispose()
        {
            foreach (Form dialog in Dialogs) OwnedForms.Dispose(dialog);
            OwnedForms.Dispose(Host);
            HostsField.SetValue(null, savedHosts);
            ProviderField.SetValue(null, savedProvider);
        }

        /// <summary>The page the start opened (shown in the host).</summary>
        public Control Page
        {
            get { return Host.CurrentPage.Control; }
        }

        /// <summary>
        /// Starts with the arguments; a dialog page is handed to onDialog once the framework has activated it. Returns
        /// what the start printed.
        /// </summary>
        public string[] Start(string arguments, Action<Form> onDialog = null)
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Form seen = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                // the dialog's activation is posted when it loads, so it is answered on the tick after it shows
                timer.Tick += (sender, e) =>
                {
                    if (seen != null)
                    {
                        timer.Stop();
                        Dialogs.Add(seen);
                        onDialog(seen);
                    }
                    seen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f is IPage && !before.Contains(f));
                };
                if (onDialog != null) timer.Start();
                try
                {
                    Program.OpenPage(arguments.Split(' '));
                }
                finally
                {
                    Console.SetOut(console);
                }
            }
            return printed.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static T Find<T>(Control page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true)[0];
        }
    }
}
