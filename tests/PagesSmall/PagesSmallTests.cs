using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CM01600;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.MN01600.Util;
using Xunit;

namespace Tests.PagesSmall
{
    /// <summary>
    /// The code tables and the mission settings are process-wide, so these tests run alone.
    /// </summary>
    [CollectionDefinition("PagesSmall", DisableParallelization = true)]
    public class PagesSmallCollection
    {
    }

    /// <summary>
    /// Jobs of the small CM01600 / MN01600 pieces: the round settings check (002), the event place list (014)
    /// and the qualifier text (015).
    /// </summary>
    [Collection("PagesSmall")]
    public class PagesSmallTests
    {
        public PagesSmallTests()
        {
            // the code tables the program reads at start (Settings/FixedConfiguration.xml)
            TestDatabase.ImportCodeMaps();
        }

        /// <summary>
        /// A round of a track event whose start lies before its call time is refused with a warning; the same
        /// round starting after its call time passes.
        /// </summary>
        [Fact]
        public void RoundPanel_RefusesAStartBeforeTheCallTime()
        {
            Panel panel = new Panel();
            panel.Controls.Add(new TextBox { Name = "roundName1", Text = "予選" });
            panel.Controls.Add(new TextBox { Name = "roundEnglish1" });
            panel.Controls.Add(new NumeralTextBox { Name = "groupCountText1", Text = "3" });
            panel.Controls.Add(new NumeralTextBox { Name = "groupPeopleCountText1", Text = "8" });
            panel.Controls.Add(new NumeralTextBox { Name = "tyakudoriText1", Text = "2" });
            panel.Controls.Add(new NumeralTextBox { Name = "plusText1", Text = "2" });
            panel.Controls.Add(new TextBox { Name = "recordText1" });
            panel.Controls.Add(new Button { Name = "buttonRecord1" });
            panel.Controls.Add(new CustomDateTimePicker { Name = "competitionDate1" });
            CustomDateTimePicker start = new CustomDateTimePicker { Name = "startTime1" };
            CustomDateTimePicker call = new CustomDateTimePicker { Name = "endTime1" };
            panel.Controls.Add(start);
            panel.Controls.Add(call);
            CustomComboBox place = new CustomComboBox { Name = "competitionPlaceCombobox1" };
            place.Items.Add(new EventPlaceData { KEY = "Main" });
            place.SelectedIndex = 0;
            panel.Controls.Add(place);

            RoundPanelData round = new RoundPanelData(panel);
            round.RoundNo = GenericCodeMap.GroupOf("RoundCode")["Final"].Code - 1;
            SQL_SEL0302Unit track = new SQL_SEL0302Unit { SUBNO = 0, SYUMOKUKUBUN = AthleticEventMap.GetValue("TrackInWindy").Code };

            start.Value = new DateTime(2026, 5, 3, 10, 0, 0);
            call.Value = new DateTime(2026, 5, 3, 10, 30, 0);
            List<string> warnings = new List<string>();
            Assert.False(AnsweringDialogs(warnings, () => round.IsValidation(track)));
            Assert.Equal(new[] { "WARNING" }, warnings);

            start.Value = new DateTime(2026, 5, 3, 10, 40, 0);
            warnings.Clear();
            Assert.True(AnsweringDialogs(warnings, () => round.IsValidation(track)));
            Assert.Empty(warnings);
        }

        /// <summary>
        /// The event place list holds the names of the [EventPlace] entries flagged 1 only.
        /// </summary>
        [Fact]
        public void EventPlaceList_KeepsTheVisiblePlaces()
        {
            PrimaryGears.MissionSettings.SetValue("EventPlace", "PagesSmallShown", "1,試験用表示競技場");
            PrimaryGears.MissionSettings.SetValue("EventPlace", "PagesSmallHidden", "0,試験用非表示競技場");

            List<string> names = PrivateProfileReaderWrapper.GetEventPlaceNameList();

            Assert.Contains("試験用表示競技場", names);
            Assert.DoesNotContain("試験用非表示競技場", names);
        }

        /// <summary>
        /// Qualifiers read "heats-places+extra", and a dash when nobody qualifies.
        /// </summary>
        [Fact]
        public void QualifierText_ShowsHeatsPlacesAndExtra()
        {
            Assert.Equal("3-2+2", Utility.ConvertToTyakudoriPlusString(3, 2, 2));
            Assert.Equal("4-0+8", Utility.ConvertToTyakudoriPlusString(4, 0, 8));
            Assert.Equal("－", Utility.ConvertToTyakudoriPlusString(3, 0, 0));
        }

        /// <summary>
        /// Runs the call while a timer presses OK on every message box it opens, keeping their captions.
        /// </summary>
        private static bool AnsweringDialogs(List<string> texts, Func<bool> call)
        {
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (dialog.Visible && answered.Add(dialog))
                        {
                            texts.Add(dialog.Text);
                            dialog.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                return call();
            }
        }
    }
}
