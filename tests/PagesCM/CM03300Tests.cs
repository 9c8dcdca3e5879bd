using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CM03300;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace Tests.PagesCM
{
    /// <summary>
    /// Jobs of the 008 CM03300 conditions dialog: opened with the owner's (MN01100) shared values, OK writes them back.
    /// </summary>
    [Collection("PagesCM")]
    public class CM03300Tests
    {
        private readonly SharedData shared;

        public CM03300Tests()
        {
            PrimaryGears.MissionSettings.SetValue("Condition", "Weather", "晴,曇,雨");
            PrimaryGears.MissionSettings.SetValue("Condition", "WindDirection", "北,南");
            // what MN01100 hands to the dialog: the shared data of the pair (MN01100, CM03300)
            shared = SharedDataPool.GetSharedData("MN01100", "CM03300");
            shared.Volatilly.Clear();
            shared.Volatilly.SetValue("ID", 4);
            shared.Volatilly.SetValue("TAIKAI", 9301);
            // the date as the picker shows it (short date of the culture), as the owner hands it over
            shared.Volatilly.SetValue("HIDUKE", new DateTime(2026, 5, 3).ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern));
            shared.Volatilly.SetValue("JIKOKU", "10:30");
            shared.Volatilly.SetValue("TENKI", "曇");
            shared.Volatilly.SetValue("KION", "21.5");
            shared.Volatilly.SetValue("FUKO", "南");
            shared.Volatilly.SetValue("FUSOKU", "+1.2");
            shared.Volatilly.SetValue("SITUDO", "60");
            shared.Volatilly.SetValue("KIATU", "1013");
            shared.Volatilly.SetValue("BASYO", "第1競技場");
        }

        private static T Control<T>(CM03300 dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the call with the dialog as the current page, as PrimaryGears.ShowDialog does while a dialog is up.
        /// </summary>
        private static void AsDialog(CM03300 dialog, Action call)
        {
            FieldInfo field = typeof(PrimaryGears).GetField("pageHosts", BindingFlags.NonPublic | BindingFlags.Static);
            Stack<IPageHost> hosts = (Stack<IPageHost>)field.GetValue(null);
            bool created = hosts == null;
            if (created)
            {
                hosts = new Stack<IPageHost>();
                field.SetValue(null, hosts);
            }
            hosts.Push(new VirtualPageGuide(dialog));
            try
            {
                call();
            }
            finally
            {
                hosts.Pop();
                if (created) field.SetValue(null, null);
            }
        }

        private static void PressOK(CM03300 dialog)
        {
            typeof(CM03300).GetMethod("buttonOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Read-only: the values show in the read-only boxes instead of the combo boxes, and without a pressure
        /// print setting the pressure row stays hidden.
        /// </summary>
        [Fact]
        public void Open_ReadOnlyShowsTheValuesAndHidesPressureWhenNotPrinted()
        {
            PrimaryGears.PrintSettings.SetValue("Print", "Kiatu", "0");
            shared.Volatilly.SetValue("READONLY", true);
            using (CM03300 dialog = new CM03300())
            {
                dialog.Show();
                AsDialog(dialog, () => dialog.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageActivated, "MN01100")));

                Assert.Equal("曇", Control<TextBox>(dialog, "textBoxReadOnly3").Text);
                Assert.True(Control<TextBox>(dialog, "textBoxReadOnly3").Visible);
                Assert.False(Control<ComboBox>(dialog, "comboBoxTenki").Visible);
                Assert.True(Control<TextBox>(dialog, "textBoxKion").ReadOnly);
                Assert.False(Control<TextBox>(dialog, "textBoxKiatu").Visible);
                dialog.Close();
            }
        }

        /// <summary>
        /// From the client's start as the README gives it for MN01100: the dialog opens on the values of the command line;
        /// a value typed in and OK are handed back to MN01100, printed by the start.
        /// </summary>
        [Fact]
        public void Start_ReturnsTheValuesTypedIntoTheDialog()
        {
            PrimaryGears.PrintSettings.SetValue("Print", "Kiatu", "0");
            using (Tests.Client.ClientPageStart start = new Tests.Client.ClientPageStart())
            {
                string[] printed = start.Start("MN01100 CM03300 ID=4 TAIKAI=9301 HIDUKE=05/03/2026 JIKOKU=10:30 TENKI=晴 KION=21.5 FUKO=北 FUSOKU=+1.2 SITUDO=60 KIATU=1013 BASYO=主競技場",
                    dialog =>
                    {
                        Tests.Client.ClientPageStart.Find<TextBox>(dialog, "textBoxKion").Text = "18.0";
                        Tests.Client.ClientPageStart.Find<Button>(dialog, "buttonOK").PerformClick();
                    });

                Assert.Equal(new[] { "OK", "Id=4", "Taikai=9301", "Hiduke=05/03/2026", "Jikoku=10:30", "Tenki=晴", "Kion=18.0", "Fuko=北", "Fusoku=+1.2",
                    "Situdo=60", "Kiatu=1013", "Basyo=主競技場" }, printed);
                Assert.Equal("MN01100", start.Host.CurrentPage.PageId);
            }
        }

        /// <summary>
        /// OK with a value of other characters than digits and . + - is refused with a warning: the dialog stays open
        /// and nothing is handed back.
        /// </summary>
        [Fact]
        public void OK_KeepsTheDialogOnBadInput()
        {
            PrimaryGears.PrintSettings.SetValue("Print", "Kiatu", "1");
            using (CM03300 dialog = new CM03300())
            {
                dialog.Show();
                AsDialog(dialog, () => dialog.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageActivated, "MN01100")));
                Control<TextBox>(dialog, "textBoxKion").Text = "２１";

                List<string> warnings = new List<string>();
                AnsweringDialogs(warnings, () => AsDialog(dialog, () => PressOK(dialog)));
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Single(warnings);
                Assert.False(shared.Volatilly.ContainsKey("Kion"));
                dialog.Close();
            }
        }

        /// <summary>
        /// Runs the call while a timer presses OK on every message box it opens, keeping their captions.
        /// </summary>
        private static void AnsweringDialogs(List<string> texts, Action call)
        {
            // forms left open by other tests are not this call's message boxes
            HashSet<Form> answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (dialog.Visible && !(dialog is CM03300) && answered.Add(dialog))
                        {
                            texts.Add(dialog.Text);
                            dialog.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                call();
            }
        }
    }
}
