/*
 * Tests that drive WaterPoloScoreboardPro through its controllers, toggles and start/stop calls,
 * move time on with ClockFixture's Advance, and then check the formatted values and running flags.
 * Each test starts from a new scoreboard with default options. ChangeOptions switches settings
 * partway through a test, so later assertions in a test depend on the steps before them. Tests in
 * the "Clock" collection are not run in parallel with one another by xUnit.
 */
using System;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>The game rules through WaterPoloScoreboardPro; time is driven by ClockFixture.</summary>
    [Collection("Clock")]
    public class ScoreboardTests : ScoreboardFixture
    {
        [Fact]
        public void ScoreAndPeriodAreClampedAndOvertimeShowsIndicator()
        {
            // Lowering from zero stays at 0, and setting 250 is clamped to 199.
            m_oScoreboard.Team1ScoreController.ChangeValue(-1);
            Assert.Equal(0, m_oScoreboard.Team1ScoreFormatted.Data);
            m_oScoreboard.Team1ScoreController.SetValue(250);
            Assert.Equal(199, m_oScoreboard.Team1ScoreFormatted.Data);

            // The period cannot go below 1.
            m_oScoreboard.PeriodController.ChangeValue(-1);
            Assert.Equal(1, m_oScoreboard.PeriodFormatted.Data);
            m_oScoreboard.PeriodController.SetValue(4);
            // With default options, period 4 shows no text and period 5 shows "E". Once
            // NumberOfRegularPeriodsInGame is 5, the text clears, so the indicator follows that
            // option rather than a fixed period number.
            Assert.Null(m_oScoreboard.PeriodFormatted.DisplayText);
            m_oScoreboard.PeriodController.ChangeValue(1);
            Assert.Equal("E", m_oScoreboard.PeriodFormatted.DisplayText);
            ChangeOptions(o => o.NumberOfRegularPeriodsInGame.Value = 5);
            Assert.Null(m_oScoreboard.PeriodFormatted.DisplayText);
        }

        [Fact]
        public void TimeoutsCountLeftOrTaken()
        {
            // The default mode counts timeouts left. It starts at 2, and adding 1 is held at 2.
            // The -1 below uses one of Team 1's timeouts.
            Assert.Equal(2, m_oScoreboard.Team1TolFormatted.Data);
            m_oScoreboard.Team1TolController.ChangeValue(1);
            Assert.Equal(2, m_oScoreboard.Team1TolFormatted.Data);
            m_oScoreboard.Team1TolController.ChangeValue(-1);

            // In TimeoutsTaken mode the same state shows as taken: Team 1 used one and shows 1,
            // and Team 2 used none and shows 0. Adding 3 is clamped at 2.
            ChangeOptions(o => o.TimeoutsDisplayMode.Value = ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken);
            Assert.Equal(1, m_oScoreboard.Team1TolFormatted.Data);
            Assert.Equal(0, m_oScoreboard.Team2TolFormatted.Data);
            m_oScoreboard.Team2TolController.ChangeValue(3);
            Assert.Equal(2, m_oScoreboard.Team2TolFormatted.Data);
        }

        [Fact]
        public void ShotClockExpiryStopsTheChosenTimes()
        {
            // A 5-minute penalty is long enough to still be running at every check below, so its
            // Running flag shows only which times expiry stopped.
            m_oScoreboard.Team1PenaltiesController.AddPenalty("7", TimeSpan.FromMinutes(5));
            m_oScoreboard.AllPenaltiesStart();
            m_oScoreboard.AllClocksStart();
            Assert.True(m_oScoreboard.ShotClockTime.Running);
            // 31 is one more than the 30 seconds the shot clock holds after NewGame. By default,
            // expiry stops the shot clock but leaves the period time running.
            Advance(31);
            Assert.False(m_oScoreboard.ShotClockTime.Running);
            Assert.True(m_oScoreboard.PeriodTime.Running);

            // With PeriodTime chosen, expiry stops the period time while the penalty keeps
            // running.
            ChangeOptions(o => { o.StopTimesWhenShotClockExpires.Value = true; o.TimesToStopWhenShotClockExpires.Value = ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.PeriodTime; });
            m_oScoreboard.ShotClockTimeReset1();
            m_oScoreboard.ShotClockTimeController.StartRunning();
            Advance(31);
            Assert.False(m_oScoreboard.PeriodTime.Running);
            Assert.True(m_oScoreboard.Team1PenaltiesController[0].PenaltyTimeSource.Running);

            ChangeOptions(o => o.TimesToStopWhenShotClockExpires.Value = ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.AllTimes);
            // The expiry now comes within 21, after ShotClockTimeReset2. With AllTimes, the
            // penalty stops too, and CanStartAllPenalties then reports that penalties can be
            // started again.
            m_oScoreboard.ShotClockTimeReset2();
            m_oScoreboard.AllClocksStart();
            Advance(21);
            Assert.False(m_oScoreboard.PeriodTime.Running);
            Assert.False(m_oScoreboard.Team1PenaltiesController[0].PenaltyTimeSource.Running);
            Assert.True(m_oScoreboard.CanStartAllPenalties.Data);
        }

        [Fact]
        public void TimeoutStopsTheGameAndTogglesOffOrRunsOut()
        {
            // Timeout1Toggle stops both game clocks and switches the main clock to the timeout.
            // While the timeout is on, a request to start the period time is refused.
            m_oScoreboard.AllClocksStart();
            m_oScoreboard.Timeout1Toggle();
            Assert.Equal(WaterPoloScoreboardPro.TimeoutTypeEnum.Timeout1, m_oScoreboard.TimeoutType.Data);
            Assert.Equal(WaterPoloScoreboardPro.MainClockSourceEnum.Timeout, m_oScoreboard.MainClockSource.Data);
            Assert.False(m_oScoreboard.PeriodTime.Running);
            Assert.False(m_oScoreboard.ShotClockTime.Running);
            m_oScoreboard.PeriodTimeController.StartRunning();
            Assert.False(m_oScoreboard.PeriodTime.Running);
            // Only the timeout time runs here; after 10 it shows 50 seconds.
            Advance(10);
            Assert.Equal(TimeSpan.FromSeconds(50), m_oScoreboard.TimeoutTime.Data);

            // Toggling the same timeout again ends it early. The type clears, the main clock
            // returns to period time, and the timeout time stops.
            m_oScoreboard.Timeout1Toggle();
            Assert.Equal(WaterPoloScoreboardPro.TimeoutTypeEnum.None, m_oScoreboard.TimeoutType.Data);
            Assert.Equal(WaterPoloScoreboardPro.MainClockSourceEnum.PeriodTime, m_oScoreboard.MainClockSource.Data);
            Assert.False(m_oScoreboard.TimeoutTime.Running);

            // Timeout 2 is left to run out. Within 31 it has ended on its own, and the main clock
            // can be started again.
            m_oScoreboard.Timeout2Toggle();
            Advance(31);
            Assert.Equal(WaterPoloScoreboardPro.TimeoutTypeEnum.None, m_oScoreboard.TimeoutType.Data);
            Assert.Equal(WaterPoloScoreboardPro.MainClockSourceEnum.PeriodTime, m_oScoreboard.MainClockSource.Data);
            Assert.True(m_oScoreboard.CanStartMainClock.Data);
        }

        [Fact]
        public void ExclusionsRunUpToTheLimitExpireAndFollowThePeriodWhenSynced()
        {
            // Three 20-second exclusions for one team. With default options the third does not
            // start while the first two run.
            var oTeam1 = m_oScoreboard.Team1PenaltiesController;
            oTeam1.AddPenalty("3", TimeSpan.FromSeconds(20));
            oTeam1.AddPenalty("5", TimeSpan.FromSeconds(20));
            oTeam1.AddPenalty("9", TimeSpan.FromSeconds(20));
            m_oScoreboard.AllPenaltiesStart();
            Assert.False(oTeam1[2].PenaltyTimeSource.Running);
            // After 21 the first two have expired and been removed. The waiting "9" moves to index
            // 0 and starts.
            Advance(21);
            Assert.Equal(1, oTeam1.Count);
            Assert.Equal("9", oTeam1[0].PlayerNumberSource.Data);
            Assert.True(oTeam1[0].PenaltyTimeSource.Running);

            // Syncing to period time stops the running exclusion, because the period clock is
            // stopped. From then on, exclusions start and stop with AllClocksStart and
            // AllClocksStop, including one added while the clocks run.
            ChangeOptions(o => o.SyncPenaltiesToPeriodTime.Value = true);
            Assert.False(oTeam1[0].PenaltyTimeSource.Running);
            m_oScoreboard.AllClocksStart();
            var oAdded = m_oScoreboard.Team2PenaltiesController.AddPenalty("4", TimeSpan.FromSeconds(20));
            Assert.True(oTeam1[0].PenaltyTimeSource.Running);
            Assert.True(oAdded.PenaltyTimeSource.Running);
            m_oScoreboard.AllClocksStop();
            Assert.False(oAdded.PenaltyTimeSource.Running);
        }

        [Fact]
        public void NewGameStartsOver()
        {
            // Score, timeouts, period, a penalty, running clocks and an active timeout are all
            // changed, so NewGame has each kind of state to reset.
            m_oScoreboard.Team2ScoreController.SetValue(7);
            m_oScoreboard.Team2TolController.ChangeValue(-1);
            m_oScoreboard.PeriodController.SetValue(3);
            m_oScoreboard.Team2PenaltiesController.AddPenalty("4", TimeSpan.FromSeconds(20));
            m_oScoreboard.AllClocksStart();
            Advance(5);
            m_oScoreboard.Timeout2Toggle();

            m_oScoreboard.NewGame();
            Assert.Equal(0, m_oScoreboard.Team2ScoreFormatted.Data);
            Assert.Equal(2, m_oScoreboard.Team2TolFormatted.Data);
            Assert.Equal(1, m_oScoreboard.PeriodFormatted.Data);
            Assert.Equal(0, m_oScoreboard.Team2PenaltiesController.Count);
            // NewGame sets the period time to 8 minutes and the shot clock to 30 seconds, and the
            // 5 that elapsed above is discarded.
            Assert.Equal(TimeSpan.FromMinutes(8), m_oScoreboard.PeriodTime.Data);
            Assert.Equal(TimeSpan.FromSeconds(30), m_oScoreboard.ShotClockTime.Data);
            Assert.Equal(WaterPoloScoreboardPro.TimeoutTypeEnum.None, m_oScoreboard.TimeoutType.Data);
        }
    }
}
