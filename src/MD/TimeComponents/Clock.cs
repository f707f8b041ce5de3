using System;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// A running time source over a TimeKeeper: Data is the keeper's current value, raised as
    /// DataChanged on every tick while running; Expired is raised when the count reaches its end.
    /// </summary>
    public class Clock : TimeSource, IClockSource
    {
        private readonly TimeKeeper m_oTimeKeeper;

        public event IClockSource.RunningChangedEventHandler RunningChanged;
        public delegate void ExpiredEventHandler(Clock sender);
        public event ExpiredEventHandler Expired;

        public Clock(TimeKeeper.CountDirectionEnum CountDirection)
        {
            m_oTimeKeeper = new TimeKeeper(CountDirection);
            m_oTimeKeeper.Tick += sender => OnDataChanged();
            m_oTimeKeeper.Expired += TimeKeeper_Expired;
        }

        /// <summary>The keeper behind the clock, for its CountDirection and Maximum.</summary>
        public TimeKeeper TimeKeeper => m_oTimeKeeper;

        public override TimeSpan Data
        {
            get { return m_oTimeKeeper.Value; }
            set
            {
                m_oTimeKeeper.Value = value;
                OnDataChanged();
            }
        }

        public bool Running => m_oTimeKeeper.Running;

        public void Start()
        {
            if (Running)
                return;
            m_oTimeKeeper.Start();
            if (Running)
                RunningChanged?.Invoke(this, true);
        }

        public void Stop()
        {
            if (!Running)
                return;
            m_oTimeKeeper.Stop();
            RunningChanged?.Invoke(this, false);
            OnDataChanged();
        }

        private void TimeKeeper_Expired(TimeKeeper sender)
        {
            RunningChanged?.Invoke(this, false);
            OnDataChanged();
            Expired?.Invoke(this);
        }
    }
}
