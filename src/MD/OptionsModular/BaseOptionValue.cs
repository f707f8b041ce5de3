/*
 * Holds one typed option value next to its fixed default and converts it to and from the string
 * form that option objects save. Every change, including ResetToDefault and Deserialize, goes
 * through the Value setter. The equality check, IsValueAllowed and ValueChanged therefore apply to
 * each of them. Derived types change the saved text by overriding ValueToString and StringToValue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MD.OptionsModular
{
    /// <summary>
    /// A single option value with a default. Setting a different value raises ValueChanged.
    /// </summary>
    public abstract class BaseOptionValue<T> : BaseOption, IBaseOptionHasDefault
    {
        public delegate void ValueChangedEventHandler(BaseOptionValue<T> sender, T NewValue);
        public event ValueChangedEventHandler ValueChanged;

        private T m_DefaultValue;
        private T m_Value;

        protected BaseOptionValue(T DefaultValue)
        {
            m_DefaultValue = DefaultValue;
            m_Value = DefaultValue;
        }

        public virtual T DefaultValue
        {
            get { return m_DefaultValue; }
        }

        /// <summary>
        /// A value that IsValueAllowed refuses, or one equal to the current value, changes nothing.
        /// </summary>
        public T Value
        {
            get { return m_Value; }
            set
            {
                // Equality uses the type's default comparer; a refused value is dropped silently,
                // without any event.
                if (EqualityComparer<T>.Default.Equals(m_Value, value) || !IsValueAllowed(value))
                    return;

                m_Value = value;
                ValueChanged?.Invoke(this, value);
            }
        }

        public void ResetToDefault()
        {
            // Goes through the setter, so a default that IsValueAllowed refuses leaves the value
            // unchanged.
            Value = DefaultValue;
        }

        protected virtual bool IsValueAllowed(T NewValue)
        {
            return true;
        }

        protected virtual string ValueToString(T TheValue)
        {
            // Invariant culture keeps the saved text the same on every locale; enum values come
            // out as their names.
            return Convert.ToString(TheValue, CultureInfo.InvariantCulture);
        }

        protected virtual T StringToValue(string TheText)
        {
            // Enums are parsed by name here, because Convert.ChangeType does not convert to enum
            // types.
            if (typeof(T).IsEnum)
                return (T)Enum.Parse(typeof(T), TheText);

            return (T)Convert.ChangeType(TheText, typeof(T), CultureInfo.InvariantCulture);
        }

        protected internal override object Serialize()
        {
            return ValueToString(Value);
        }

        /// <summary>
        /// Text that does not parse leaves the value as it is.
        /// </summary>
        protected internal override void Deserialize(object TheValue)
        {
            string TheText = TheValue as string;
            if (TheText == null)
                return;

            T NewValue;
            try
            {
                NewValue = StringToValue(TheText);
            }
            catch (Exception)
            {
                // Unparsable text leaves the current value and raises no event.
                return;
            }
            Value = NewValue;
        }
    }
}
