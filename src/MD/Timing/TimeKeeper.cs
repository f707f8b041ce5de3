using System;
using System.Diagnostics;

namespace MD.Timing
{
    /// <summary>
    /// Keeps a time that counts up or down from a set value, following the elapsed real time while
    /// it runs. On each ClockTicker tick a running keeper raises Tick, or, once a down-count reaches
    /// zero (an up-count Maximum), stops there and raises Expired.
    /// </summary>
    public class TimeKeeper
    {
        public enum CountDirectionEnum
        {
            Up,
            Down
        }

        private static readonly Stopwatch m_oStopwatch = Stopwatch.StartNew();
        /// <summary>
        /// The elapsed real time every keeper measures against; tests replace it to drive time.
        /// </summary>
        internal static Func<TimeSpan> Now = () => m_oStopwatch.Elapsed;

        private CountDirectionEnum m_lCountDirection;
        private TimeSpan m_BaseValue;
        private TimeSpan m_StartedAt;
        private bool m_Running;

        public delegate void TickEventHandler(TimeKeeper sender);
        /// <summary>Raised on each ClockTicker tick while running.</summary>
        public event TickEventHandler Tick;
        public delegate void ExpiredEventHandler(TimeKeeper sender);
        /// <summary>Raised when a running count reaches its end and stops there.</summary>
        public event ExpiredEventHandler Expired;

        public TimeKeeper(CountDirectionEnum CountDirection)
        {
            m_lCountDirection = CountDirection;
        }

        public CountDirectionEnum CountDirection
        {
            get { return m_lCountDirection; }
            set
            {
                // Re-bases on the current value, so the count goes on from there the other way.
                Value = Value;
                m_lCountDirection = value;
            }
        }

        /// <summary>Where an up-count stops; no limit by default.</summary>
        public TimeSpan Maximum { get; set; } = TimeSpan.MaxValue;

        public bool Running => m_Running;

        /// <summary>The current time, kept between zero and Maximum; setting it while running counts on from the new value.</summary>
        public TimeSpan Value
        {
            get
            {
                TimeSpan Result = m_BaseValue;
                if (m_Running)
                {
                    TimeSpan Elapsed = Now() - m_StartedAt;
                    Result = m_lCountDirection == CountDirectionEnum.Down ? Result - Elapsed : Result + Elapsed;
                }
                if (Result < TimeSpan.Zero)
                    return TimeSpan.Zero;
                return Result > Maximum ? Maximum : Result;
            }
            set
            {
                m_BaseValue = value;
                m_StartedAt = Now();
            }
        }

        private bool IsAtEnd => m_lCountDirection == CountDirectionEnum.Down ? Value <= TimeSpan.Zero : Value >= Maximum;

        /// <summary>Starts counting; does nothing when running or already at the end.</summary>
        public void Start()
        {
            if (m_Running || IsAtEnd)
                return;
            m_StartedAt = Now();
            m_Running = true;
            ClockTicker.Tick += ClockTicker_Tick;
        }

        public void Stop()
        {
            if (!m_Running)
                return;
            m_BaseValue = Value;
            m_Running = false;
            ClockTicker.Tick -= ClockTicker_Tick;
        }

        private void ClockTicker_Tick()
        {
            if (IsAtEnd)
            {
                Stop();
                Expired?.Invoke(this);
            }
            else
            {
                Tick?.Invoke(this);
            }
        }
    }
}
