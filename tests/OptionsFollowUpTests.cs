using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MD.Common;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>Options that the scoreboard follows: the sound card kept active, dialogs kept on the screen.</summary>
    [Collection("Clock")]
    public class OptionsFollowUpTests
    {
        [Fact]
        public void KeepSoundCardActiveStartsAndStopsTheSilenceAndLogsAFailureOnce()
        {
            var oScoreboard = new WaterPoloScoreboardPro();
            Assert.True(oScoreboard.KeepingSoundCardActive);
            var oOptions = new ScoreboardOptions();
            oOptions.Copy(oScoreboard.Options);
            foreach (bool Keep in new[] { false, true, false, true })
            {
                oOptions.KeepSoundCardActive.Value = Keep;
                oScoreboard.ApplyOptions(oOptions);
                Assert.Equal(Keep, oScoreboard.KeepingSoundCardActive);
            }
            Assert.Equal(PlaySound.HasSoundOutput ? 0 : 1, oScoreboard.NoticeLogger.Notices.Count(TheNotice => TheNotice.Text.Contains("keeps the sound card active")));
        }

        [Fact]
        public void CenteredFormStaysInTheWorkingArea()
        {
            Rectangle Area = Screen.PrimaryScreen.WorkingArea;
            using (Form TheForm = new Form { Size = new Size(300, 200) })
            {
                CommonFunctions.CenterFormInParentBounds(TheForm, new Rectangle(Area.Right - 100, Area.Bottom - 50, 200, 100));
                Assert.Equal(new Point(Area.Right - 300, Area.Bottom - 200), TheForm.Location);
                CommonFunctions.CenterFormInParentBounds(TheForm, new Rectangle(Area.Left - 150, Area.Top - 60, 100, 20));
                Assert.Equal(Area.Location, TheForm.Location);
            }
        }
    }
}
