/*
 * Checks that failures met while running end up as notices in the scoreboard's NoticeLogger: a
 * buzzer sound that cannot play, a logo or display background that cannot load, and an options
 * file that cannot be read or written. It also checks that LogDisplay lists the notices newest
 * first, trims them to MaximumNotices, and clears them with its button.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MD.OptionsModular;
using NoticeLog;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>The scoreboard's notice log and its display; shares the options file with ScoreboardTests.</summary>
    [Collection("Clock")]
    public class NoticeLogTests
    {
        [Fact]
        public void SoundThatCannotPlayIsLogged()
        {
            var oScoreboard = new WaterPoloScoreboardPro();
            var oOptions = new ScoreboardOptions();
            // The buzzer path is set on a copy and taken in through ApplyOptions, rather than
            // changed in the scoreboard's options in place.
            oOptions.Copy(oScoreboard.Options);
            oOptions.SoundBuzzer.Value = Path.Combine(Path.GetTempPath(), "missing-buzzer.wav");
            oScoreboard.ApplyOptions(oOptions);

            oScoreboard.SoundBuzzerStart();

            // Filtering on notices that start with "The sound" and asserting a single match means
            // one failed start logs exactly one sound notice, and that notice names the file.
            Assert.Contains("missing-buzzer.wav", Assert.Single(oScoreboard.NoticeLogger.Notices, TheNotice => TheNotice.Text.StartsWith("The sound")).Text);
        }

        [Fact]
        public void PictureThatCannotLoadIsLogged()
        {
            var oScoreboard = new WaterPoloScoreboardPro();
            oScoreboard.Options.PictureScoreboardLogo.Value = Path.Combine(Path.GetTempPath(), "missing-logo.png");

            // Only the applier is constructed, and no form is shown, yet the missing logo is
            // already logged when the next line runs.
            new MD.OptionsModularUI.FileOptionApplier(oScoreboard.Options.PictureScoreboardLogo, new System.Windows.Forms.PictureBox(), MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);

            Assert.Contains(oScoreboard.NoticeLogger.Notices, TheNotice => TheNotice.Text.Contains("missing-logo.png"));

            string NoPicture = Path.Combine(Path.GetTempPath(), "not-a-background.png");
            // The file exists but holds text rather than an image, so this covers a load failure
            // as well as the missing file above. Opening and closing the display screen is enough
            // for the notice to appear.
            File.WriteAllText(NoPicture, "not a picture");
            oScoreboard.Options.PictureBackgroundPictureDisplayScreen.Value = NoPicture;
            oScoreboard.OpenDisplayScreen().Close();
            File.Delete(NoPicture);
            Assert.Contains(oScoreboard.NoticeLogger.Notices, TheNotice => TheNotice.Text.Contains("not-a-background.png"));
        }

        [Fact]
        public void OptionsFileThatCannotBeReadOrWrittenIsLogged()
        {
            string ThePath = WaterPoloScoreboardPro.OptionsFilePath;
            try
            {
                File.WriteAllText(ThePath, "not options");
                // A fresh scoreboard reads the options file while it is constructed, so garbage
                // content yields exactly one "could not be read" notice.
                Assert.Single(new WaterPoloScoreboardPro().NoticeLogger.Notices, TheNotice => TheNotice.Text.Contains("could not be read"));
                File.Delete(ThePath);

                // A directory standing at the options path makes the write fail, so SaveOptions
                // logs one "could not be written" notice.
                Directory.CreateDirectory(ThePath);
                var oScoreboard = new WaterPoloScoreboardPro();
                oScoreboard.SaveOptions();
                Assert.Single(oScoreboard.NoticeLogger.Notices, TheNotice => TheNotice.Text.Contains("could not be written"));
            }
            finally
            {
                // Cleanup removes whichever is left, a directory or a file, so later tests that
                // share the options path start without one.
                if (Directory.Exists(ThePath))
                    Directory.Delete(ThePath);
                File.Delete(ThePath);
            }
        }

        [Fact]
        public void LogDisplayListsNewestFirstUpToMaximumAndClears()
        {
            var oOptions = new NoticeLoggerOption();
            // With ShowTime off, list entries are the bare notice texts, so they can be compared
            // directly.
            oOptions.ShowTime.Value = false;
            var oLogger = new NoticeLogger(oOptions);
            using (var oDisplay = new LogDisplay { NoticeLogger = oLogger, Options = oOptions })
            {
                ListBox oList = oDisplay.Controls.OfType<ListBox>().Single();
                oLogger.Add("first");
                oLogger.Add("second");
                oLogger.Add("third");
                Assert.Equal(new[] { "third", "second", "first" }, oList.Items.Cast<string>());

                // Lowering the maximum to 2 trims at once and drops the oldest entry, "first".
                // Notices is kept oldest first, so adding "fourth" then drops "second".
                oOptions.MaximumNotices.Value = 2;
                Assert.Equal(new[] { "third", "second" }, oList.Items.Cast<string>());
                oLogger.Add("fourth");
                Assert.Equal(new[] { "third", "fourth" }, oLogger.Notices.Select(n => n.Text));

                // The display's single button empties both the logger and the list.
                oDisplay.Controls.OfType<Button>().Single().PerformClick();
                Assert.Empty(oLogger.Notices);
                Assert.Empty(oList.Items);
            }
        }
    }
}
