using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZaldaNor;
using ZaldaNor.CutomControl;

namespace ZaldaNorTests
{
    /// <summary>
    /// Tests that open the window run one at a time and apart from every other test: Mono's
    /// Windows Forms and libgdiplus crash when windows are built on several threads at once.
    /// </summary>
    [Xunit.CollectionDefinition(ManagerScreen.COLLECTION, DisableParallelization = true)]
    public class ManagerScreenCollection
    {
    }

    /// <summary>
    /// The settings manager's main window over a working folder of its own (Settings, Templates,
    /// Manegement), driven through its buttons and menu items as a user would; modal dialogs
    /// that open on the way are answered by the handlers given to Answering.
    /// </summary>
    internal sealed class ManagerScreen : IDisposable
    {
        public const string COLLECTION = "ZaldaNor window";
        internal static readonly Encoding SJIS = Encoding.GetEncoding(932);
        private const BindingFlags ANY = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public readonly string Root = Path.Combine(Path.GetTempPath(), "zaldanor_" + Guid.NewGuid().ToString("N"));
        public readonly frmManager Form;
        private readonly SynchronizationContext m_Context;

        public ManagerScreen(nnsConstFile.ProcTargetKB mode)
        {
            // The program's working folder: a copy of the Settings and Templates that ship beside it.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Settings);
            foreach (string ini in Directory.GetFiles(Path.Combine(bin, "Settings"), "*.ini"))
            {
                File.Copy(ini, Path.Combine(Settings, Path.GetFileName(ini)));
            }

            // As on the program's UI thread, work handed back by background workers goes through
            // the window's message loop (xunit's own context would wait for this very thread).
            m_Context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            Form = new frmManager(mode);
            // frmManager takes these three folders from the working directory when it is built;
            // they are pointed at this screen's own folder instead of changing the process's one.
            Set("m_SettingsDirFullPath", Settings);
            Set("m_ManegementDirFullPath", Manegement);
            Set("m_TemplatesDirFullPath", Path.Combine(Root, "Templates"));
            Form.Show();
            Application.DoEvents();
        }

        public string Settings { get { return Path.Combine(Root, "Settings"); } }
        public string Manegement { get { return Path.Combine(Root, "Manegement"); } }

        /// <summary>MachineList.csv without the line break WriteLine puts at its end.</summary>
        public string MachineList()
        {
            string text = SJIS.GetString(File.ReadAllBytes(Path.Combine(Manegement, "MachineList.csv")));
            return text.EndsWith(Environment.NewLine) ? text.Substring(0, text.Length - Environment.NewLine.Length) : text;
        }

        public T Get<T>(string field)
        {
            return (T)typeof(frmManager).GetField(field, ANY).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(frmManager).GetField(field, ANY).SetValue(Form, value);
        }

        /// <summary>Clicks one of the window's buttons (by its field name).</summary>
        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks one of the window's menu items (by its field name).</summary>
        public void Menu(string item)
        {
            Get<ToolStripMenuItem>(item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Registers a machine through the New button and its dialog.</summary>
        public void Register(string name, string note = "")
        {
            Answering(() => Click("btnNew"), dialog =>
            {
                Field<cclTextBox>(dialog, "txtMachineName").Text = name;
                Field<cclTextBox>(dialog, "txtBikou").Text = note;
                Field<Button>(dialog, "btnOK").PerformClick();
            });
        }

        public void SelectRow(int index)
        {
            DataGridView grid = Get<DataGridView>("dgvMachineInf");
            grid.ClearSelection();
            grid.Rows[index].Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action; each modal dialog it opens is handed, in order, to the next answer,
        /// which fills it and closes it. Returns the texts of the dialogs seen.
        /// </summary>
        public static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var queue = new Queue<Action<Form>>(answers);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || !f.Visible || handled.Contains(f))
                    {
                        continue;
                    }
                    handled.Add(f);
                    seen.Add(Text(f));
                    if (queue.Count > 0)
                    {
                        queue.Dequeue()(f);
                    }
                    else
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                    break;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>An answer that closes a message box with the given button.</summary>
        public static Action<Form> Press(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        // The texts of a dialog: its controls' texts, and for a message box the message it draws
        // (kept in a string field of the message box form).
        private static string Text(Control c)
        {
            var sb = new StringBuilder(c.Text);
            foreach (FieldInfo f in c.GetType().GetFields(ANY))
            {
                if (f.FieldType == typeof(string) && f.DeclaringType.Assembly == typeof(Form).Assembly && c is Form)
                {
                    sb.Append('|').Append((string)f.GetValue(c));
                }
            }
            foreach (Control child in c.Controls)
            {
                sb.Append('|').Append(Text(child));
            }
            return sb.ToString();
        }

        public static T Field<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, ANY).GetValue(owner);
        }

        public void Dispose()
        {
            // Disposing the grid clears its selection; the window's own selection handler would
            // then load the (deleted) machine's files, as the program never disposes it this way.
            Get<DataGridView>("dgvMachineInf").SelectionChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, "dgvMachineInf_SelectionChanged");
            Tests.OwnedForms.Dispose(Form);
            Application.DoEvents();
            SynchronizationContext.SetSynchronizationContext(m_Context);
            Directory.Delete(Root, true);
        }
    }
}
