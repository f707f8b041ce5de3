/*
 * Base for scoreboard tests: each test gets a fresh WaterPoloScoreboardPro, built after
 * ClockFixture's constructor has run, and a helper for changing its options.
 */
using System;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>A ClockFixture with a scoreboard made after the clock is replaced.</summary>
    public abstract class ScoreboardFixture : ClockFixture
    {
        private protected readonly WaterPoloScoreboardPro m_oScoreboard;

        protected ScoreboardFixture()
        {
            m_oScoreboard = new WaterPoloScoreboardPro();
        }

        /// <summary>
        /// Edits a copy of the current options and passes it to ApplyOptions, instead of changing
        /// m_oScoreboard.Options in place.
        /// </summary>
        private protected void ChangeOptions(Action<ScoreboardOptions> Change)
        {
            var oOptions = new ScoreboardOptions();
            oOptions.Copy(m_oScoreboard.Options);
            Change(oOptions);
            m_oScoreboard.ApplyOptions(oOptions);
        }
    }
}
