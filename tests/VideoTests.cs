/*
 * Tests VideoPlayer, built only from the video options and the VideosEnabled option, for queue
 * order, stopping and enabling. Also tests the rules that keep video keys and scoreboard keys from
 * sharing a key.
 */
using System.Windows.Forms;
using MD.Common;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    [Collection("Clock")]
    public class VideoTests
    {
        [Fact]
        public void QueuePlaysInOrderNextGoesOnAndTheQueueEndsAfterItsLast()
        {
            ScoreboardOptions o = new ScoreboardOptions();
            o.VideoPlayer.Queue2.Files.AddRange(new[] { "a.mp4", "b.mp4" });
            VideoPlayer ThePlayer = new VideoPlayer(o.VideoPlayer, o.VideosEnabled);

            // Play(1) plays Queue2, so queue indexes start at 0. Next steps through the files in
            // order, and after the last one PlayingFile is null.
            ThePlayer.Play(1);
            Assert.Equal("a.mp4", ThePlayer.PlayingFile);
            ThePlayer.Next();
            Assert.Equal("b.mp4", ThePlayer.PlayingFile);
            ThePlayer.Next();
            Assert.Null(ThePlayer.PlayingFile);

            ThePlayer.Play(1);
            // Stop clears the playing file at once.
            ThePlayer.Stop();
            Assert.Null(ThePlayer.PlayingFile);
        }

        [Fact]
        public void VideosDisabledStopsThePlayingVideoAndPlaysNothing()
        {
            ScoreboardOptions o = new ScoreboardOptions();
            o.VideoPlayer.Queue1.Files.Add("a.mp4");
            VideoPlayer ThePlayer = new VideoPlayer(o.VideoPlayer, o.VideosEnabled);
            ThePlayer.Play(0);
            // Turning VideosEnabled off stops the video with no call to the player, so the player
            // follows the option as it changes. Play is refused afterwards.
            o.VideosEnabled.Value = false;
            Assert.Null(ThePlayer.PlayingFile);
            ThePlayer.Play(0);
            Assert.Null(ThePlayer.PlayingFile);
        }

        [Fact]
        public void VideoKeyTakenByAScoreboardKeyIsRefusedAFreeOneIsTaken()
        {
            WaterPoloScoreboardPro TheScoreboard = new WaterPoloScoreboardPro();
            ScoreboardOptions o = TheScoreboard.Options;
            // A key already used by a scoreboard action is refused, and KeyPlay ends as Keys.None.
            // Setting KeyNewGame to F6, already taken by KeyNext, leaves it at F5. A free key such
            // as F8 is accepted.
            o.VideoPlayer.Queue1.KeyPlay.Value = o.KeyTeam1ScorePlus1.Value;
            Assert.Equal(Keys.None, o.VideoPlayer.Queue1.KeyPlay.Value);
            o.VideoPlayer.KeyNext.Value = Keys.F6;
            o.KeyNewGame.Value = Keys.F6;
            Assert.Equal(Keys.F5, o.KeyNewGame.Value);

            o.VideoPlayer.Queue1.KeyPlay.Value = Keys.F8;
            Assert.Equal(Keys.F8, o.VideoPlayer.Queue1.KeyPlay.Value);
        }
    }
}
