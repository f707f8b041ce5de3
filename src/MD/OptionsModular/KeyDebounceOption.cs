using System;

namespace MD.OptionsModular
{
    /// <summary>
    /// Key debouncing: when on, a key pressed again within DebounceTime is ignored.
    /// </summary>
    public class KeyDebounceOption : BaseOptionObject
    {
        public BooleanOption Enabled = new BooleanOption(true);
        public TimeSpanOption DebounceTime = new TimeSpanOption(TimeSpan.FromMilliseconds(250));
    }
}
