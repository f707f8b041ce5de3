/*
 * Links a PictureOption to a PictureSelect through GenericBindingList's Add: the control's Picture
 * is the value, and its PictureChanged event is hooked and unhooked as the change signal.
 */
using System;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Links PictureOptions to PictureSelects (see GenericBindingList).
    /// </summary>
    public class PictureBindingList : GenericBindingList<IDisposable>
    {
        public void Add(PictureOption TheOption, PictureSelect TheControl)
        {
            Add(TheOption, () => TheControl.Picture, NewValue => TheControl.Picture = NewValue,
                Handler => TheControl.PictureChanged += Handler, Handler => TheControl.PictureChanged -= Handler);
        }
    }
}
