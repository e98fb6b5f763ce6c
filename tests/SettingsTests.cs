/*
 * Tests that frmMain loads its eight settings from the registry on activation, writes defaults
 * when none are stored, saves on OK, discards on Cancel, and enables panels from its checkboxes.
 * Names, StoredSettings and Shown list the settings in the same order, so registry arrays and
 * control arrays compare element by element.
 */
using System.Linq;
using System.Windows.Forms;
using SetupSyvilixVoiceTime;
using Xunit;

namespace Setup.Tests
{
    public class SettingsTests : FormTest
    {
        /// <summary>
        /// StoreSettings, StoredSettings and Shown all index by this order, and Shown reads the
        /// matching control at each position.
        /// </summary>
        static readonly string[] Names = { "IsSystemVolume", "DayVolLevel", "NightVolLevel", "IsNightMode", "FromH", "FromMin", "ToH", "ToMin" };

        static uint?[] StoredSettings()
        {
            return Names.Select(Stored).ToArray();
        }

        static void StoreSettings(params uint[] values)
        {
            // values needs at least eight entries, and each entry is written as a DWORD under the
            // matching name.
            for (int i = 0; i < Names.Length; i++)
                Store(Names[i], values[i]);
        }

        static uint?[] Shown(Form form)
        {
            // Checkboxes map to 1 or 0 so they compare with stored DWORDs, and the casts drop any
            // fraction of a NumericUpDown value.
            return new uint?[]
            {
                Find<CheckBox>(form, "cbSystemVolume").Checked ? 1u : 0u,
                (uint) Find<TrackBar>(form, "tbDayVolLevel").Value,
                (uint) Find<TrackBar>(form, "tbNightVolLevel").Value,
                Find<CheckBox>(form, "cbNightMode").Checked ? 1u : 0u,
                (uint) Find<NumericUpDown>(form, "nudFromH").Value,
                (uint) Find<NumericUpDown>(form, "nudFromMin").Value,
                (uint) Find<NumericUpDown>(form, "nudToH").Value,
                (uint) Find<NumericUpDown>(form, "nudToMin").Value,
            };
        }

        [Fact]
        public void ActivationWritesDefaultsOnFirstRunThenShowsStoredValues()
        {
            using (frmMain form = Open())
            {
                // With the key absent, activation stores system volume 1, day level 2, night level
                // 1, night mode 0 and all four times 0.
                Assert.Equal(new uint?[] { 1, 2, 1, 0, 0, 0, 0, 0 }, StoredSettings());
                // Comparing with the registry rather than with constants checks that the form
                // shows exactly what it wrote.
                Assert.Equal(StoredSettings(), Shown(form));
            }
            // The second form opens with these values already stored, so no defaults replace them.
            StoreSettings(0, 4, 3, 1, 22, 30, 7, 15);
            using (frmMain form = Open())
            {
                Assert.Equal(new uint?[] { 0, 4, 3, 1, 22, 30, 7, 15 }, Shown(form));
                // Unchecked system volume and checked night mode must enable their panels on load,
                // not only after a click.
                Assert.True(Find<Panel>(form, "pnlUserVolume").Enabled);
                Assert.True(Find<Panel>(form, "pnlNightMode").Enabled);
            }
        }

        [Fact]
        public void ActivationShowsDefaultLevelsForStoredLevelsOutOfRange()
        {
            // Day level 6 and night level 70000 count as out of range, so the form falls back to 2
            // and 1.
            StoreSettings(0, 6, 70000, 0, 0, 0, 0, 0);
            using (frmMain form = Open())
            {
                Assert.Equal(2, Find<TrackBar>(form, "tbDayVolLevel").Value);
                Assert.Equal(1, Find<TrackBar>(form, "tbNightVolLevel").Value);
            }
        }

        [Fact]
        public void OkSavesWhatIsShownAndCancelKeepsWhatWasStored()
        {
            frmMain form = Open();
            Find<CheckBox>(form, "cbSystemVolume").Checked = false;
            Find<TrackBar>(form, "tbDayVolLevel").Value = 5;
            Find<TrackBar>(form, "tbNightVolLevel").Value = 0;
            Find<CheckBox>(form, "cbNightMode").Checked = true;
            Find<NumericUpDown>(form, "nudFromH").Value = 23;
            Find<NumericUpDown>(form, "nudFromMin").Value = 59;
            Find<NumericUpDown>(form, "nudToH").Value = 6;
            Find<NumericUpDown>(form, "nudToMin").Value = 5;
            uint?[] shown = Shown(form);
            // A second activation must not reload from the registry over unsaved edits.
            Activate(form);
            Assert.Equal(shown, Shown(form));
            ClickMenu(form, "OK");
            Assert.Equal(shown, StoredSettings());

            // A fresh form must load exactly what OK stored.
            form = Open();
            Assert.Equal(shown, Shown(form));
            Find<TrackBar>(form, "tbDayVolLevel").Value = 1;
            Find<CheckBox>(form, "cbNightMode").Checked = false;
            // Cancel hides the form and discards the edits, so the values stored by OK stay in
            // place.
            ClickMenu(form, "Отмена");
            Assert.False(form.Visible);
            Assert.Equal(shown, StoredSettings());
        }

        [Fact]
        public void CheckboxesEnableTheirPanels()
        {
            using (frmMain form = Open())
            {
                // Selecting the volume tab makes its controls visible, which the help box's
                // Visible check needs.
                Find<TabControl>(form, "tcSetup").SelectedTab = Find<TabPage>(form, "tabVolume");
                // First-run defaults leave night mode off and system volume on, so both panels
                // start disabled.
                Assert.False(Find<Panel>(form, "pnlNightMode").Enabled);
                Find<CheckBox>(form, "cbNightMode").Checked = true;
                Assert.True(Find<Panel>(form, "pnlNightMode").Enabled);

                Assert.False(Find<Panel>(form, "pnlUserVolume").Enabled);
                Find<CheckBox>(form, "cbSystemVolume").Checked = false;
                Assert.True(Find<Panel>(form, "pnlUserVolume").Enabled);
                Assert.True(Find<TextBox>(form, "tbVolumeLevelHelp").Visible);
            }
        }
    }
}
