using System;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// A read-only view of a clock: its time, running state and their changes. Its ShowTenths is
    /// its own, so two views of one clock may show it differently.
    /// </summary>
    public class ClockReadOnly : TimeSource, IClockSource
    {
        private readonly Clock m_oClock;

        public event IClockSource.RunningChangedEventHandler RunningChanged;
        public delegate void ExpiredEventHandler(ClockReadOnly sender);
        /// <summary>Raised when the clock's count reaches its end.</summary>
        public event ExpiredEventHandler Expired;

        public ClockReadOnly(Clock TheClock)
        {
            m_oClock = TheClock;
            m_oClock.DataChanged += (sender, NewData) => OnDataChanged();
            m_oClock.RunningChanged += (sender, NewRunning) => RunningChanged?.Invoke(this, NewRunning);
            m_oClock.Expired += sender => Expired?.Invoke(this);
        }

        public override TimeSpan Data
        {
            get { return m_oClock.Data; }
            set { throw new NotSupportedException("A read-only clock cannot be set."); }
        }

        public bool Running => m_oClock.Running;

        public TimeKeeper.CountDirectionEnum CountDirection => m_oClock.TimeKeeper.CountDirection;
    }
}
