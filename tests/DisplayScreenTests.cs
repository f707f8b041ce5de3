using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>The display screen and the shot clock screen; time is driven by ClockFixture.</summary>
    [Collection("Clock")]
    public class DisplayScreenTests : ScoreboardFixture
    {
        private static ScoreboardScreenControlBase Layout(Form TheScreen)
        {
            // Single throws unless exactly one layout control is on the form.
            return TheScreen.Controls.OfType<ScoreboardScreenControlBase>().Single();
        }

        [Fact]
        public void LayoutFollowsOptionsAndOldOneIsDisposed()
        {
            ChangeOptions(o => o.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.Minimal);
            var oScreen = m_oScoreboard.OpenDisplayScreen();
            // While a display screen is open, the scoreboard cannot be shown again.
            Assert.False(m_oScoreboard.CanShowScoreboard.Data);
            var oOld = Layout(oScreen);
            Assert.IsType<DisplayScreenMinimal>(oOld);
            // The old layout's shot clock LED is kept so the test can show that the disposed
            // layout no longer follows the scoreboard.
            Control OldShotClock = oOld.Controls.Find("ledtShotClock", true).Single();
            string OldShotClockText = OldShotClock.Text;

            ChangeOptions(o => o.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.WithoutPenalties);
            Assert.IsType<DisplayScreenWithoutPenalties>(Layout(oScreen));
            Assert.True(oOld.IsDisposed);
            m_oScoreboard.ShotClockTimeController.SetValue(TimeSpan.FromSeconds(12));
            // Setting the shot clock to 12 s leaves the old LED's text unchanged.
            Assert.Equal(OldShotClockText, OldShotClock.Text);
            ChangeOptions(o => { o.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties; o.ShowPenaltyCount.Value = 3; });
            Assert.IsType<DisplayScreenWith3Penalties>(Layout(oScreen));
            ChangeOptions(o => o.ShowPenaltyCount.Value = 2);
            Assert.IsType<DisplayScreenWith2Penalties>(Layout(oScreen));

            oScreen.Close();
            // Closing the screen makes showing possible again, and ShowScoreboard takes that back.
            Assert.True(m_oScoreboard.CanShowScoreboard.Data);
            m_oScoreboard.ShowScoreboard();
            Assert.False(m_oScoreboard.CanShowScoreboard.Data);
            // Closes a display screen again, so none stays open for later tests.
            m_oScoreboard.OpenDisplayScreen().Close();
        }

        /// <summary>A running period clock shows whole seconds rounded up: 8:00 until a full second has gone. On every
        /// layout the clear key clears the focused main clock.</summary>
        [Fact]
        public void ScoreAndTimeReachDisplayLEDs()
        {
            var oScreen = m_oScoreboard.OpenDisplayScreen();
            m_oScoreboard.Team1ScoreController.SetValue(7);
            Assert.Equal("7", Layout(oScreen).Controls.Find("lednLeftScore", true).Single().Text);
            m_oScoreboard.PeriodTimeController.SetValue(TimeSpan.FromMinutes(8));
            m_oScoreboard.PeriodTimeController.StartRunning();
            // 8:00 less 0.5 s is 7:59.5, which rounds up to 8:00.
            Advance(0.5);
            Assert.Equal("8:00", Layout(oScreen).Controls.Find("ledtMainClock", true).Single().Text);
            // At 1.5 s, 7:58.5 rounds up to 7:59.
            Advance(1);
            Assert.Equal("7:59", Layout(oScreen).Controls.Find("ledtMainClock", true).Single().Text);
            m_oScoreboard.PeriodTimeController.StopRunning();

            // Covers each layout, and WithPenalties with both 2 and 3 penalties, since each is its
            // own screen type.
            foreach (var (TheLayout, PenaltyCount) in new[] { (ScoreboardOptions.ScoreboardLayoutEnum.Minimal, 2), (ScoreboardOptions.ScoreboardLayoutEnum.WithoutPenalties, 2), (ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties, 2), (ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties, 3) })
            {
                ChangeOptions(o => { o.ScoreboardLayout.Value = TheLayout; o.ShowPenaltyCount.Value = PenaltyCount; });
                // Set to 5 minutes first, so that the clear to zero is a visible change.
                m_oScoreboard.PeriodTimeController.SetValue(TimeSpan.FromMinutes(5));
                // Looked up again on each pass, because the previous layout was replaced.
                Control MainClock = Layout(oScreen).Controls.Find("ledtMainClock", true).Single();
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(MainClock, new object[] { new KeyEventArgs(Keys.Back) });
                Assert.Equal(TimeSpan.Zero, m_oScoreboard.PeriodTime.Data);
            }
            oScreen.Close();
        }

        [Fact]
        public void ShotClockScreenBorderShowsOnExpiryAsOptionsSay()
        {
            var oScreen = m_oScoreboard.OpenShotClockScreen();
            m_oScoreboard.ShotClockTimeController.SetValue(TimeSpan.FromSeconds(2));
            m_oScoreboard.ShotClockTimeController.StartRunning();
            // 1 s into 2 s the shot clock has not expired, so there is no border.
            Advance(1);
            Assert.False(oScreen.shpShotClockBorder.Visible);
            // 3 s in, the shot clock has expired and the border shows, until Reset1 hides it.
            Advance(2);
            Assert.True(oScreen.shpShotClockBorder.Visible);
            m_oScoreboard.ShotClockTimeReset1();
            Assert.False(oScreen.shpShotClockBorder.Visible);

            ChangeOptions(o => o.ShotClockScreenExpirationBorderShotClockExpires.Value = false);
            m_oScoreboard.ShotClockTimeController.SetValue(TimeSpan.FromSeconds(1));
            m_oScoreboard.ShotClockTimeController.StartRunning();
            // With the shot clock option off, a 1 s shot clock running out leaves the border
            // hidden.
            Advance(2);
            Assert.False(oScreen.shpShotClockBorder.Visible);

            m_oScoreboard.PeriodTimeController.SetValue(TimeSpan.FromSeconds(1));
            m_oScoreboard.PeriodTimeController.StartRunning();
            // Even so, the period clock running out still shows the border.
            Advance(2);
            Assert.True(oScreen.shpShotClockBorder.Visible);
            oScreen.Close();
        }

        [Fact]
        public void HighlightStaysOnTheSelectedElementAfterAResize()
        {
            ChangeOptions(o => o.SelectedElementDisplayScreenEnabled.Value = true);
            var oScreen = m_oScoreboard.OpenDisplayScreen();
            var oLayout = Layout(oScreen);
            // Marks the layout's form as active.
            oLayout.IsFormActive = true;
            Control TheElement = oLayout.Controls.Find("lednLeftScore", true).Single();
            TheElement.Focus();
            // The resize, followed by DoEvents, moves the element, and the highlight must move
            // with it.
            oScreen.ClientSize = new Size(1200, 700);
            Application.DoEvents();
            Control TheFrame = TheElement.Parent.Controls.OfType<MD.Common.Highlight>().Single();
            Assert.True(TheFrame.Visible);
            // The frame sits in the element's parent and must enclose the element's new bounds.
            Assert.True(TheFrame.Bounds.Contains(TheElement.Bounds));
            oScreen.Close();
        }

        /// <summary>Options that switch on videos and a top picture: the licence stand-in's "not licensed" keeps both off.</summary>
        [Fact]
        public void UnlicensedVideosDoNotPlayAndTopPicturesDoNotShow()
        {
            string ThePicture = Path.Combine(Path.GetTempPath(), "wpsp-top-" + Guid.NewGuid().ToString("N") + ".png");
            // A real 4×4 image is saved, so a hidden picture cannot come from a missing file.
            using (var oBitmap = new Bitmap(4, 4))
                oBitmap.Save(ThePicture);
            ChangeOptions(o =>
            {
                o.PictureTopLeftPicture.Value = ThePicture;
                o.VideoPlayer.Queue1.Files.Add("a.mp4");
                o.VideoPlayer.Queue1.KeyPlay.Value = Keys.F8;
            });
            var oScreen = m_oScoreboard.OpenDisplayScreen();
            Assert.False(Layout(oScreen).Controls.Find("picPictureTopLeftPicture", true).Single().Visible);
            // F8 counts as handled by the scoreboard's key handling, yet no file starts playing.
            Assert.True(UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(Keys.F8, m_oScoreboard, null));
            Assert.Null(m_oScoreboard.VideoPlayer.PlayingFile);
            using (var oControlScreen = new frmControlScreen(m_oScoreboard))
            {
                Assert.False(oControlScreen.vpcVideoPlayerControl.Enabled);
                // Set before the using block disposes the control screen.
                oControlScreen.IsClosing = true;
            }
            oScreen.Close();
            File.Delete(ThePicture);
        }
    }
}
