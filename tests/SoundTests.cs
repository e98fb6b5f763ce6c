/*
 * Tests the volume test buttons by pointing COREDLL_LOG at a temp file and reading back the lines
 * logged during one click. The constructor opens a single form on the volume tab. Dispose closes
 * it, clears the environment variables and deletes the log before the base restores the registry.
 * PlaySound lines carry the clip file as their second word.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SetupSyvilixVoiceTime;
using Xunit;

namespace Setup.Tests
{
    /// <summary>
    /// The ТЕСТ buttons, read through the lines the Coredll stand-in writes to COREDLL_LOG.
    /// </summary>
    public class SoundTests : FormTest
    {
        /// <summary>
        /// GetTempFileName creates the file, so the path exists before any press.
        /// </summary>
        readonly string log = Path.GetTempFileName();
        readonly frmMain form;

        public SoundTests()
        {
            // This is set before the form opens, so calls logged during the test go to this file.
            Environment.SetEnvironmentVariable("COREDLL_LOG", log);
            form = Open();
            Find<TabControl>(form, "tcSetup").SelectedTab = Find<TabPage>(form, "tabVolume");
        }

        public override void Dispose()
        {
            form.Dispose();
            Environment.SetEnvironmentVariable("COREDLL_LOG", null);
            Environment.SetEnvironmentVariable("TZ", null);
            File.Delete(log);
            base.Dispose();
        }

        string[] Press(string button)
        {
            // Truncating first leaves only the lines from this click.
            File.WriteAllText(log, "");
            Find<Button>(form, button).PerformClick();
            return File.ReadAllLines(log);
        }

        /// <summary>
        /// Every clip played at volume, and the volume set to each of sets in turn.
        /// </summary>
        static void AssertPlayed(string[] lines, string volume, params string[] sets)
        {
            // At least one clip must play, and the waveOutSetVolume lines must equal sets exactly
            // and in order.
            Assert.Contains(lines, line => line.StartsWith("PlaySound "));
            Assert.All(lines.Where(line => line.StartsWith("PlaySound ")), line => Assert.EndsWith(" at volume " + volume, line));
            Assert.Equal(sets.Select(set => "waveOutSetVolume " + set), lines.Where(line => line.StartsWith("waveOutSetVolume ")));
        }

        [Fact]
        public void TestButtonsPlayAtTheChosenVolumeAndRestoreIt()
        {
            string[] lines = Press("btnSysVolTest");
            // The last word of the first line is taken as the volume in force before any button
            // changed it.
            string before = lines[0].Split(' ').Last();
            AssertPlayed(lines, before);

            Find<CheckBox>(form, "cbSystemVolume").Checked = false;
            Find<TrackBar>(form, "tbDayVolLevel").Value = 3;
            // Day and night buttons set their level's volume, play, and then set the earlier
            // volume back.
            AssertPlayed(Press("btnDayVolTest"), "99999999", "99999999", before);
            AssertPlayed(Press("btnNightVolTest"), "33333333", "33333333", before);
            AssertPlayed(Press("btnSysVolTest"), before, before);
        }

        [Theory]
        [InlineData(0, 0, "alarm 0 Chasov rovno")]
        [InlineData(1, 1, "alarm 1 Chas 1m minuta")]
        [InlineData(3, 22, "alarm 3 Chasa 20 2m minuty")]
        [InlineData(21, 12, "alarm 20 1 Chas 12 minut")]
        [InlineData(22, 47, "alarm 20 2 Chasa 40 7 minut")]
        public void PlaySoundSpeaksTheClockTimeInTheRightWordForms(int hour, int minute, string clips)
        {
            // Near a minute boundary the test waits, so the minute cannot roll over between
            // computing the offset and the click.
            if (DateTime.UtcNow.Second > 57)
                Thread.Sleep(3000);
            DateTime now = DateTime.UtcNow;
            // Under the POSIX TZ rule that local time is UTC minus the offset, UTC 10:05 with hour
            // 3, minute 22 gives (420 − 17 + 1440) % 1440 = 403, which is TST6:43.
            int offset = ((now.Hour - hour) * 60 + now.Minute - minute + 1440) % 1440;
            Environment.SetEnvironmentVariable("TZ", string.Format("TST{0}:{1:00}", offset / 60, offset % 60));
            string[] lines = Press("btnSysVolTest");
            // Each expected clip gets .wav and must match the second word of the logged line at
            // the same position; for example, 21:12 plays clips 20, 1, Chas, 12 and minut.
            Assert.Equal(clips.Split(' ').Select(clip => clip + ".wav"), lines.Select(line => line.Split(' ')[1]));
        }
    }
}
