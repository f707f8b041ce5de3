/*
 * Checks that switching KeepSoundCardActive through ApplyOptions starts and stops keeping the
 * sound card active, which is on for a new scoreboard. The failure notice is expected only when
 * PlaySound.HasSoundOutput is false, and then just once, even though the option is switched on
 * twice.
 */
using System.Linq;
using MD.Common;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>Options that the scoreboard follows: the sound card kept active.</summary>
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
    }
}
