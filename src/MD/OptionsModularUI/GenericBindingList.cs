using System;
using System.Collections.Generic;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Two-way links between options and the controls that edit them, and bindings of type T made
    /// elsewhere (e.g. a RadioButtonBinding). A link puts the option's value in the control at
    /// once; afterwards a change on either side reaches the other, and a value the option refuses
    /// is replaced in the control by the option's value. Dispose undoes every link and disposes
    /// the bindings kept; the list can then be filled again.
    /// </summary>
    public class GenericBindingList<T> : IDisposable
    {
        private List<object> m_oBindings = new List<object>();

        /// <summary>
        /// Keeps TheBinding until the list is disposed, and disposes it then if it is IDisposable.
        /// </summary>
        public void Add(T TheBinding)
        {
            m_oBindings.Add(TheBinding);
        }

        /// <summary>
        /// Links TheOption to any control: GetControlValue and SetControlValue read and write the
        /// control's value, and the two Action arguments attach and detach a handler to the
        /// control's changed event.
        /// </summary>
        public void Add<TValue>(BaseOptionValue<TValue> TheOption, Func<TValue> GetControlValue, Action<TValue> SetControlValue,
                                Action<EventHandler> AddControlChanged, Action<EventHandler> RemoveControlChanged)
        {
            m_oBindings.Add(new Link<TValue>(TheOption, GetControlValue, SetControlValue, AddControlChanged, RemoveControlChanged));
        }

        public void Add(ColorOption TheOption, ColorSelect TheControl)
        {
            Add(TheOption, () => TheControl.SelectedColor, NewValue => TheControl.SelectedColor = NewValue,
                Handler => TheControl.SelectedColorChanged += Handler, Handler => TheControl.SelectedColorChanged -= Handler);
        }

        public void Add(IntegerOption TheOption, NumberSelect TheControl)
        {
            Add(TheOption, () => (int)TheControl.Value, NewValue => TheControl.Value = NewValue,
                Handler => TheControl.ValueChanged += Handler, Handler => TheControl.ValueChanged -= Handler);
        }

        public void Add(TimeSpanOption TheOption, TimeSelect2 TheControl)
        {
            Add(TheOption, () => TheControl.Time, NewValue => TheControl.Time = NewValue,
                Handler => TheControl.TimeChanged += Handler, Handler => TheControl.TimeChanged -= Handler);
        }

        public void Add(DigitTypeOption TheOption, DigitTypeSelect TheControl)
        {
            Add(TheOption, () => TheControl.DigitTypeSetting, NewValue => TheControl.DigitTypeSetting = NewValue,
                Handler => TheControl.DigitTypeSettingChanged += Handler, Handler => TheControl.DigitTypeSettingChanged -= Handler);
        }

        public void Add(ClockDirectionOption TheOption, ClockDirectionSelect TheControl)
        {
            Add(TheOption, () => TheControl.ClockDirectionSetting, NewValue => TheControl.ClockDirectionSetting = NewValue,
                Handler => TheControl.ClockDirectionSettingChanged += Handler, Handler => TheControl.ClockDirectionSettingChanged -= Handler);
        }

        public void Dispose()
        {
            for (int i = m_oBindings.Count - 1; i >= 0; i--)
                (m_oBindings[i] as IDisposable)?.Dispose();
            m_oBindings.Clear();
        }

        private class Link<TValue> : IDisposable
        {
            private BaseOptionValue<TValue> m_oOption;
            private Func<TValue> m_oGetControlValue;
            private Action<TValue> m_oSetControlValue;
            private Action<EventHandler> m_oRemoveControlChanged;
            private bool m_Updating;

            public Link(BaseOptionValue<TValue> TheOption, Func<TValue> GetControlValue, Action<TValue> SetControlValue,
                        Action<EventHandler> AddControlChanged, Action<EventHandler> RemoveControlChanged)
            {
                m_oOption = TheOption;
                m_oGetControlValue = GetControlValue;
                m_oSetControlValue = SetControlValue;
                m_oRemoveControlChanged = RemoveControlChanged;
                m_oOption_ValueChanged(TheOption, TheOption.Value);
                m_oOption.ValueChanged += m_oOption_ValueChanged;
                AddControlChanged(Control_Changed);
            }

            private void m_oOption_ValueChanged(BaseOptionValue<TValue> sender, TValue NewValue)
            {
                m_Updating = true;
                try
                {
                    m_oSetControlValue(NewValue);
                }
                finally
                {
                    m_Updating = false;
                }
            }

            private void Control_Changed(object sender, EventArgs e)
            {
                if (m_Updating)
                    return;
                TValue ControlValue = m_oGetControlValue();
                m_oOption.Value = ControlValue;
                if (!EqualityComparer<TValue>.Default.Equals(m_oOption.Value, ControlValue))
                    m_oOption_ValueChanged(m_oOption, m_oOption.Value);
            }

            public void Dispose()
            {
                m_oOption.ValueChanged -= m_oOption_ValueChanged;
                m_oRemoveControlChanged(Control_Changed);
            }
        }
    }
}
