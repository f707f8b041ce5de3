using System.Windows.Forms;

namespace MD.Timing
{
    /// <summary>
    /// Raises Tick about every tenth of a second on the UI thread, from a Windows Forms timer that
    /// the first subscriber starts.
    /// </summary>
    public static class ClockTicker
    {
        public delegate void TickEventHandler();

        private static Timer m_oTimer;
        private static TickEventHandler m_oTick;

        public static event TickEventHandler Tick
        {
            add
            {
                if (m_oTimer == null)
                {
                    m_oTimer = new Timer { Interval = 100 };
                    m_oTimer.Tick += (sender, e) => RaiseTick();
                    m_oTimer.Start();
                }
                m_oTick += value;
            }
            remove { m_oTick -= value; }
        }

        /// <summary>Raises Tick now: the timer calls it, and tests call it to drive time.</summary>
        internal static void RaiseTick()
        {
            m_oTick?.Invoke();
        }
    }
}
