using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MD.LED;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// The base of the time, number and string handlers: shows a source's value on its LEDs as it changes,
    /// and turns the keys pressed on a focused LED into changes through the handler's controller.
    /// Typed digits shift in from the right (up to the LED's digit count) and set the value after each digit;
    /// plus/minus and the up/down arrows change it by one unit; ClearKey clears it. Without a controller the
    /// LEDs only show.
    /// </summary>
    public abstract class LEDHandlerBase<T> : IDisposable
    {
        private readonly SourceGenericWatcher<T> m_oWatcher = new SourceGenericWatcher<T>();
        private readonly List<LEDBase> m_oLEDs = new List<LEDBase>();
        private string m_Entry = "";

        protected LEDHandlerBase()
        {
            m_oWatcher.DataChanged += (sender, NewData) => UpdateLEDs();
        }

        /// <summary>The key that clears the value of a focused LED.</summary>
        public Keys ClearKey { get; set; }

        protected SourceGeneric<T> WatchedSource
        {
            get { return m_oWatcher.Source; }
            set
            {
                m_oWatcher.Source = value;
                if (value == null)
                    UpdateLEDs();
            }
        }

        protected abstract bool HasController { get; }

        /// <summary>The LED's text for the source's current value ("" without a source).</summary>
        protected abstract string FormatText(LEDBase TheLED);

        /// <summary>Sets the value from the digits typed so far.</summary>
        protected abstract void SetEntry(string Digits);

        /// <summary>Changes the value by one unit up (1) or down (-1).</summary>
        protected abstract void ChangeByUnit(int Direction);

        protected abstract void ClearValue();

        /// <summary>How many digits TheLED shows, the most that typed entry keeps.</summary>
        protected abstract int DigitCount(LEDBase TheLED);

        protected void AddLED(LEDBase TheLED)
        {
            m_oLEDs.Add(TheLED);
            TheLED.KeyDown += LED_KeyDown;
            TheLED.Leave += LED_Leave;
            TheLED.Text = FormatText(TheLED);
        }

        protected void UpdateLEDs()
        {
            foreach (LEDBase TheLED in m_oLEDs)
                TheLED.Text = FormatText(TheLED);
        }

        private void LED_Leave(object sender, EventArgs e)
        {
            m_Entry = "";
        }

        private void LED_KeyDown(object sender, KeyEventArgs e)
        {
            if (!HasController)
                return;
            Keys KeyCode = e.KeyCode;
            int Digit = KeyCode >= Keys.D0 && KeyCode <= Keys.D9 && e.Modifiers == Keys.None ? KeyCode - Keys.D0 : KeyCode >= Keys.NumPad0 && KeyCode <= Keys.NumPad9 ? KeyCode - Keys.NumPad0 : -1;
            if (KeyCode == ClearKey)
                ClearValue();
            else if (Digit >= 0)
            {
                m_Entry += Digit.ToString();
                int MaxDigits = Math.Max(1, DigitCount((LEDBase)sender));
                if (m_Entry.Length > MaxDigits)
                    m_Entry = m_Entry.Substring(m_Entry.Length - MaxDigits);
                SetEntry(m_Entry);
                e.Handled = true;
                return;
            }
            else if (KeyCode == Keys.Add || KeyCode == Keys.Oemplus || KeyCode == Keys.Up)
                ChangeByUnit(1);
            else if (KeyCode == Keys.Subtract || KeyCode == Keys.OemMinus || KeyCode == Keys.Down)
                ChangeByUnit(-1);
            else
                return;
            m_Entry = "";
            e.Handled = true;
        }

        public void Dispose()
        {
            m_oWatcher.Dispose();
            foreach (LEDBase TheLED in m_oLEDs)
            {
                TheLED.KeyDown -= LED_KeyDown;
                TheLED.Leave -= LED_Leave;
            }
            m_oLEDs.Clear();
        }
    }
}
