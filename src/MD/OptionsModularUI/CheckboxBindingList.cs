/*
 * Links a BooleanOption to a CheckBox's Checked state through the generic two-way link, with
 * CheckedChanged as the control's change event.
 */
using System;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Links BooleanOptions to CheckBoxes (see GenericBindingList).
    /// </summary>
    public class CheckboxBindingList : GenericBindingList<IDisposable>
    {
        public void Add(BooleanOption TheOption, CheckBox TheControl)
        {
            // The lambdas capture TheControl, and the list's Dispose removes the CheckedChanged
            // handler again.
            Add(TheOption, () => TheControl.Checked, NewValue => TheControl.Checked = NewValue,
                Handler => TheControl.CheckedChanged += Handler, Handler => TheControl.CheckedChanged -= Handler);
        }
    }
}
