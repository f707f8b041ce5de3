/*
 * Builds scoreboards whose time moves only through Advance, from ClockFixture, and checks what the
 * data output produces. One test sets scores, timeouts, period and two running exclusions, then
 * compares DataOutputWriter.FormatText with the exact expected lines. The other saves options that
 * turn output on for a private file, and checks that a new scoreboard loads them and still writes
 * nothing while clocks tick.
 */
using System;
using System.IO;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>The data output: the writer's text, the licence check before writing.</summary>
    [Collection("Clock")]
    public class DataOutputTests : ClockFixture
    {
        /// <summary>
        /// A new Guid for each test instance keeps the output paths apart.
        /// </summary>
        private readonly string m_OutputPath = Path.Combine(Path.GetTempPath(), "wpsp-data-" + Guid.NewGuid() + ".txt");

        public override void Dispose()
        {
            // Restores TimeKeeper.Now before the output file is deleted.
            base.Dispose();
            File.Delete(m_OutputPath);
        }

        [Fact]
        public void WriterWritesTheScoreboardsValues()
        {
            var oScoreboard = new WaterPoloScoreboardPro();
            var oOptions = new ScoreboardOptions();
            oOptions.Copy(oScoreboard.Options);
            oOptions.Team1.Name.Value = "Sharks";
            oOptions.ShowTenthsOfSecondOnShotClock.Value = true;
            // With tenths on below 20 s, the 14.5 s left on the shot clock is written as 14.5.
            oOptions.ShowTenthsOfSecondOnShotClockBelowTime.Value = TimeSpan.FromSeconds(20);
            oScoreboard.ApplyOptions(oOptions);
            oScoreboard.Team1ScoreController.SetValue(3);
            oScoreboard.Team2ScoreController.SetValue(12);
            oScoreboard.Team1TolController.ChangeValue(-1);
            oScoreboard.PeriodController.SetValue(5);
            oScoreboard.Team1PenaltiesController.AddPenalty("7", TimeSpan.FromSeconds(20));
            oScoreboard.Team1PenaltiesController.AddPenalty("11", TimeSpan.FromSeconds(30));
            oScoreboard.AllPenaltiesStart();
            oScoreboard.AllClocksStart();
            // After 15.5 s the exclusions of 20 s and 30 s have 4.5 s and 14.5 s left. They are
            // written as 0:04 and 0:14, with no rounding up.
            Advance(15.5);

            // One timeout taken from 2 leaves Team1Timeouts=1, and period 5 is written as the text
            // E. Every line, the last included, ends with a newline.
            Assert.Equal(string.Join(Environment.NewLine,
                "Team1Name=Sharks", "Team1Score=3", "Team1Timeouts=1", "Team1Exclusions=7 0:04, 11 0:14",
                "Team2Name=GUEST", "Team2Score=12", "Team2Timeouts=2", "Team2Exclusions=",
                "Period=E", "PeriodTime=7:44", "ShotClock=14.5", ""), new DataOutputWriter(oScoreboard).FormatText());
        }

        [Fact]
        public void NothingIsWrittenWhileUnlicensedWhateverTheOptionsFileSays()
        {
            var oOptions = new ScoreboardOptions();
            oOptions.DataOutput.Enabled.Value = true;
            oOptions.DataOutput.FilePath.Value = m_OutputPath;
            try
            {
                // Written to the options file the program itself reads, so the new scoreboard
                // below starts from these options.
                oOptions.SaveToFile(WaterPoloScoreboardPro.OptionsFilePath);
                var oScoreboard = new WaterPoloScoreboardPro();
                Assert.True(oScoreboard.Options.DataOutput.Enabled.Value);
                oScoreboard.Team1ScoreController.SetValue(1);
                oScoreboard.Team2PenaltiesController.AddPenalty("4", TimeSpan.FromSeconds(20));
                oScoreboard.AllClocksStart();
                Advance(2);
                Assert.False(File.Exists(m_OutputPath));
            }
            finally
            {
                File.Delete(WaterPoloScoreboardPro.OptionsFilePath);
            }
        }
    }
}
