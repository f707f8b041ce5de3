using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MD.Common;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    [Collection("Clock")]
    public class VideoTests
    {
        private static List<string> Record(VideoPlayer ThePlayer)
        {
            List<string> Played = new List<string>();
            ThePlayer.PlayingChanged += (sender, FileName) => Played.Add(FileName);
            return Played;
        }

        [Fact]
        public void QueuePlaysInOrderNextGoesOnAndTheQueueEndsAfterItsLast()
        {
            ScoreboardOptions o = new ScoreboardOptions();
            o.VideoPlayer.Queue2.Files.AddRange(new[] { "a.mp4", "b.mp4" });
            VideoPlayer ThePlayer = new VideoPlayer(o.VideoPlayer, o.VideosEnabled);
            List<string> Played = Record(ThePlayer);

            ThePlayer.Play(1);
            ThePlayer.Next();
            ThePlayer.Next();
            ThePlayer.Next();
            Assert.Equal(new[] { "a.mp4", "b.mp4", null }, Played);

            Played.Clear();
            ThePlayer.Play(1);
            ThePlayer.Stop();
            ThePlayer.Play(0);
            Assert.Equal(new[] { "a.mp4", null, null }, Played);
        }

        [Fact]
        public void VideosDisabledStopsThePlayingVideoAndPlaysNothing()
        {
            ScoreboardOptions o = new ScoreboardOptions();
            o.VideoPlayer.Queue1.Files.Add("a.mp4");
            VideoPlayer ThePlayer = new VideoPlayer(o.VideoPlayer, o.VideosEnabled);
            List<string> Played = Record(ThePlayer);
            ThePlayer.Play(0);
            o.VideosEnabled.Value = false;
            ThePlayer.Play(0);
            Assert.Equal(new[] { "a.mp4", null }, Played);
        }

        [Fact]
        public void VideoKeyTakenByAScoreboardKeyIsRefusedAFreeOneIsTaken()
        {
            WaterPoloScoreboardPro TheScoreboard = new WaterPoloScoreboardPro();
            ScoreboardOptions o = TheScoreboard.Options;
            o.VideoPlayer.Queue1.KeyPlay.Value = o.KeyTeam1ScorePlus1.Value;
            Assert.Equal(Keys.None, o.VideoPlayer.Queue1.KeyPlay.Value);
            o.VideoPlayer.KeyNext.Value = Keys.F6;
            o.KeyNewGame.Value = Keys.F6;
            Assert.Equal(Keys.F5, o.KeyNewGame.Value);

            o.VideoPlayer.Queue1.KeyPlay.Value = Keys.F8;
            Assert.Equal(Keys.F8, o.VideoPlayer.Queue1.KeyPlay.Value);
        }

        [Fact]
        public void QueuesAreSavedAndLoadedWithTheOptions()
        {
            string ThePath = Path.Combine(Path.GetTempPath(), "wpsp-videos-" + Guid.NewGuid().ToString("N") + ".xml");
            ScoreboardOptions o = new ScoreboardOptions();
            o.VideoPlayer.Queue3.Name.Value = "Goal";
            o.VideoPlayer.Queue3.Files.AddRange(new[] { "/v/goal & cheer.mp4", "/v/b.avi" });
            o.VideoPlayer.Queue3.KeyPlay.Value = Keys.F6;
            o.SaveToFile(ThePath);
            ScoreboardOptions Loaded = new ScoreboardOptions();
            Assert.True(Loaded.LoadFromFile(ThePath));
            File.Delete(ThePath);
            Assert.Equal("Goal", Loaded.VideoPlayer.Queue3.Name.Value);
            Assert.Equal(o.VideoPlayer.Queue3.Files, Loaded.VideoPlayer.Queue3.Files);
            Assert.Equal(Keys.F6, Loaded.VideoPlayer.Queue3.KeyPlay.Value);
            Assert.Empty(Loaded.VideoPlayer.Queue1.Files);
        }
    }
}
