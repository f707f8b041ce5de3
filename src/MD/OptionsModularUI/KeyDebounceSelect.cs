/*
 * A check box and a milliseconds spinner edit one KeyDebounceOption through a CheckboxBindingList.
 * Setting Options drops the links to the old option, then links the new option's Enabled to the
 * box and its DebounceTime to the spinner. Ticking or clearing the box turns the spinner on or
 * off.
 */
using System;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Edits a KeyDebounceOption: whether a key pressed again soon is ignored, and within how
    /// many milliseconds.
    /// </summary>
    public class KeyDebounceSelect : UserControl
    {
        private CheckBox m_oEnabled = new CheckBox { Text = "Ignore a key pressed again within", AutoSize = true, Location = new System.Drawing.Point(0, 0) };
        /// <summary>
        /// The spinner tops out at 5000 ms and steps by 50.
        /// </summary>
        private NumericUpDown m_oTime = new NumericUpDown { Maximum = 5000, Increment = 50, Width = 60, Location = new System.Drawing.Point(18, 18) };
        private Label m_oUnit = new Label { Text = "milliseconds", AutoSize = true, Location = new System.Drawing.Point(82, 20) };
        private CheckboxBindingList m_oBindings = new CheckboxBindingList();
        private KeyDebounceOption m_oOptions;

        public KeyDebounceSelect()
        {
            Controls.AddRange(new Control[] { m_oEnabled, m_oTime, m_oUnit });
            m_oEnabled.CheckedChanged += (sender, e) => m_oTime.Enabled = m_oEnabled.Checked;
        }

        /// <summary>
        /// The option shown and edited; null for none.
        /// </summary>
        public KeyDebounceOption Options
        {
            get { return m_oOptions; }
            set
            {
                // Unlinks the previous option's controls first; the same list then holds the new
                // option's links.
                m_oBindings.Dispose();
                m_oOptions = value;
                if (value == null)
                    return;
                m_oBindings.Add(value.Enabled, m_oEnabled);
                // A stored time above the spinner's Maximum is shown as that Maximum, because
                // setting Value past Maximum would throw; e.g. 7000 ms shows as 5000.
                m_oBindings.Add(value.DebounceTime, () => TimeSpan.FromMilliseconds((double)m_oTime.Value),
                                NewValue => m_oTime.Value = Math.Min(m_oTime.Maximum, (decimal)NewValue.TotalMilliseconds),
                                Handler => m_oTime.ValueChanged += Handler, Handler => m_oTime.ValueChanged -= Handler);
            }
        }
    }
}
