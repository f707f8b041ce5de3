using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Links an option to radio buttons, one for each value: the button of the option's value is
    /// checked (that of DefaultComponentValue when no button has the value, leaving the option
    /// as it is), and checking a button sets its value. Dispose undoes the link.
    /// </summary>
    public class RadioButtonBinding<TValue, TOption> : IDisposable where TOption : BaseOptionValue<TValue>
    {
        public class ValueRadioButtonPair
        {
            public TValue Value;
            public RadioButton RadioButton;

            public ValueRadioButtonPair(TValue Value, RadioButton RadioButton)
            {
                this.Value = Value;
                this.RadioButton = RadioButton;
            }
        }

        private TOption m_oOption;
        private ValueRadioButtonPair[] m_aPairs;
        private bool m_Updating;

        public RadioButtonBinding(TOption TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs)
        {
            m_oOption = TheOption;
            m_aPairs = TheValueRadioButtonPairs;
            m_oOption_ValueChanged(TheOption, TheOption.Value);
            m_oOption.ValueChanged += m_oOption_ValueChanged;
            foreach (ValueRadioButtonPair ThePair in m_aPairs)
                ThePair.RadioButton.CheckedChanged += RadioButton_CheckedChanged;
        }

        /// <summary>
        /// The value whose button is checked when no button has the option's value; the option's
        /// default unless overridden.
        /// </summary>
        protected virtual TValue DefaultComponentValue
        {
            get { return m_oOption.DefaultValue; }
        }

        private void m_oOption_ValueChanged(BaseOptionValue<TValue> sender, TValue NewValue)
        {
            ValueRadioButtonPair ThePair = Array.Find(m_aPairs, Pair => EqualityComparer<TValue>.Default.Equals(Pair.Value, NewValue)) ??
                                           Array.Find(m_aPairs, Pair => EqualityComparer<TValue>.Default.Equals(Pair.Value, DefaultComponentValue));
            m_Updating = true;
            if (ThePair != null)
                ThePair.RadioButton.Checked = true;
            m_Updating = false;
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ValueRadioButtonPair ThePair = Array.Find(m_aPairs, Pair => Pair.RadioButton == sender);
            if (ThePair.RadioButton.Checked && !m_Updating)
                m_oOption.Value = ThePair.Value;
        }

        public void Dispose()
        {
            m_oOption.ValueChanged -= m_oOption_ValueChanged;
            foreach (ValueRadioButtonPair ThePair in m_aPairs)
                ThePair.RadioButton.CheckedChanged -= RadioButton_CheckedChanged;
        }
    }
}
