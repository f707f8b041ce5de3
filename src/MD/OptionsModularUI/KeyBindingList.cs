using System;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Links KeyOptions to KeySelects (see GenericBindingList).
    /// </summary>
    public class KeyBindingList : GenericBindingList<IDisposable>
    {
        /// <summary>
        /// Also makes TheOption the KeySelect's KeyOption, so keys its group refuses are refused
        /// at the control.
        /// </summary>
        public void Add(KeyOption TheOption, KeySelect TheControl)
        {
            TheControl.KeyOption = TheOption;
            Add(TheOption, () => TheControl.KeyCode, NewValue => TheControl.KeyCode = NewValue,
                Handler => TheControl.KeyCodeChanged += Handler, Handler => TheControl.KeyCodeChanged -= Handler);
        }
    }
}
