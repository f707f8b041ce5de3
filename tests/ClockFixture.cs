using System;
using MD.Timing;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>Replaces TimeKeeper.Now by a time that only Advance moves, until Dispose; tests deriving from it
    /// belong in the "Clock" collection.</summary>
    public abstract class ClockFixture : IDisposable
    {
        private readonly Func<TimeSpan> m_oSavedNow = TimeKeeper.Now;
        private TimeSpan m_Now;

        protected ClockFixture()
        {
            TimeKeeper.Now = () => m_Now;
        }

        public virtual void Dispose()
        {
            TimeKeeper.Now = m_oSavedNow;
        }

        protected void Advance(double Seconds)
        {
            m_Now += TimeSpan.FromSeconds(Seconds);
            ClockTicker.RaiseTick();
        }
    }
}
