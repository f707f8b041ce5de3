using System;

namespace MD.TimeComponents
{
    /// <summary>
    /// Drives a clock for a time display: start, stop, change by an amount and set a typed value,
    /// the value kept between zero and Maximum. The methods are virtual so an owner can add rules.
    /// </summary>
    public class TimeController
    {
        private readonly Clock m_oClock;

        public TimeController(Clock TheClock)
        {
            m_oClock = TheClock;
        }

        public TimeSpan Maximum { get; set; } = TimeSpan.MaxValue;

        public virtual void StartRunning()
        {
            m_oClock.Start();
        }

        public virtual void StopRunning()
        {
            m_oClock.Stop();
        }

        /// <summary>Adds Amount (negative to take away), for example one second or one minute.</summary>
        public virtual void ChangeValue(TimeSpan Amount)
        {
            SetValue(m_oClock.Data + Amount);
        }

        public virtual void SetValue(TimeSpan NewValue)
        {
            if (NewValue < TimeSpan.Zero)
                NewValue = TimeSpan.Zero;
            m_oClock.Data = NewValue > Maximum ? Maximum : NewValue;
        }

        public virtual void Clear()
        {
            SetValue(TimeSpan.Zero);
        }
    }
}
