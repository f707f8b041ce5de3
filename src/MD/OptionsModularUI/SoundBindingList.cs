using System;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Links SoundOptions to SoundSelects (see GenericBindingList).
    /// </summary>
    public class SoundBindingList : GenericBindingList<IDisposable>
    {
        /// <summary>
        /// Also makes the option's default the SoundSelect's DefaultSound.
        /// </summary>
        public void Add(SoundOption TheOption, SoundSelect TheControl)
        {
            TheControl.DefaultSound = TheOption.DefaultValue;
            Add(TheOption, () => TheControl.Sound, NewValue => TheControl.Sound = NewValue,
                Handler => TheControl.SoundChanged += Handler, Handler => TheControl.SoundChanged -= Handler);
        }
    }
}
