/*
 * Saves and reads the TimeSpan in the invariant "c" format, so the saved text is the same on every
 * culture.
 */
using System;
using System.Globalization;

namespace MD.OptionsModular
{
    /// <summary>
    /// A length of time, saved as [-][d.]hh:mm:ss[.fffffff].
    /// </summary>
    public class TimeSpanOption : BaseOptionValue<TimeSpan>
    {
        public TimeSpanOption(TimeSpan DefaultValue) : base(DefaultValue)
        {
        }

        protected override string ValueToString(TimeSpan TheValue)
        {
            // E.g. 90 seconds is written "00:01:30" and one and a half days "1.12:00:00".
            return TheValue.ToString("c");
        }

        protected override TimeSpan StringToValue(string TheText)
        {
            // Text not in the "c" form makes ParseExact throw a FormatException.
            return TimeSpan.ParseExact(TheText, "c", CultureInfo.InvariantCulture);
        }
    }
}
