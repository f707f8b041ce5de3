using System;
using MD.ScoreboardComponentsGeneric;

namespace MD.TimeComponents
{
    /// <summary>
    /// A time that time displays show. ShowTenths asks them to show tenths of a second; changing it
    /// raises DataChanged so they redraw.
    /// </summary>
    public class TimeSource : SourceGeneric<TimeSpan>
    {
        private bool m_ShowTenths;

        public bool ShowTenths
        {
            get { return m_ShowTenths; }
            set
            {
                if (m_ShowTenths == value)
                    return;
                m_ShowTenths = value;
                OnDataChanged();
            }
        }
    }
}
