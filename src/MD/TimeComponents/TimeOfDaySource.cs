using System;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// The system clock's time of day as a read-only time source; DataChanged is raised when the
    /// second changes.
    /// </summary>
    public class TimeOfDaySource : TimeSource, IDisposable
    {
        private long m_LastSecond = -1;

        public TimeOfDaySource()
        {
            ClockTicker.Tick += ClockTicker_Tick;
        }

        public override TimeSpan Data
        {
            get { return DateTime.Now.TimeOfDay; }
            set { throw new NotSupportedException("The time of day cannot be set."); }
        }

        private void ClockTicker_Tick()
        {
            long Second = (long)Data.TotalSeconds;
            if (Second == m_LastSecond)
                return;
            m_LastSecond = Second;
            OnDataChanged();
        }

        public void Dispose()
        {
            ClockTicker.Tick -= ClockTicker_Tick;
        }
    }
}
