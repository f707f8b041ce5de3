using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// Turns a form's raw KeyDown/KeyUp into one DebouncedKeyDown per press: a held key (auto-repeat) raises it
    /// once until its KeyUp, and with debouncing on, a key pressed again within DebounceTime of its last
    /// accepted press is ignored.
    /// </summary>
    public class KeyDebounce : IDisposable
    {
        public delegate void DebouncedKeyDownEventHandler(object sender, Keys TheKey);
        public event DebouncedKeyDownEventHandler DebouncedKeyDown;

        private readonly Stopwatch m_oClock = Stopwatch.StartNew();
        /// <summary>
        /// The keys down and not yet released: their repeats are not raised again.
        /// </summary>
        private readonly HashSet<Keys> m_oKeysAwaitingKeyUp = new HashSet<Keys>();
        private readonly Dictionary<Keys, TimeSpan> m_oLastPressTimes = new Dictionary<Keys, TimeSpan>();

        /// <summary>
        /// Debouncing is off while no options are set.
        /// </summary>
        public KeyDebounceOption Options { get; set; }

        public void KeyDown(Keys TheKey)
        {
            if (!m_oKeysAwaitingKeyUp.Add(TheKey))
                return;

            TimeSpan Now = m_oClock.Elapsed;
            TimeSpan LastPress;
            if (Options != null && Options.Enabled.Value && m_oLastPressTimes.TryGetValue(TheKey, out LastPress) &&
                Now - LastPress < Options.DebounceTime.Value)
                return;

            m_oLastPressTimes[TheKey] = Now;
            DebouncedKeyDown?.Invoke(this, TheKey);
        }

        public void KeyUp(Keys TheKey)
        {
            m_oKeysAwaitingKeyUp.Remove(TheKey);
        }

        /// <summary>
        /// Forgets which keys are held, for when their KeyUp will not be seen (the form lost focus): their next
        /// KeyDown counts as a new press.
        /// </summary>
        public void ClearKeyUpRequirements()
        {
            m_oKeysAwaitingKeyUp.Clear();
        }

        public void Dispose()
        {
            DebouncedKeyDown = null;
            Options = null;
            m_oKeysAwaitingKeyUp.Clear();
            m_oLastPressTimes.Clear();
        }
    }
}
