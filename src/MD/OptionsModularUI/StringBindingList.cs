using System;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Links StringOptions to TextSelects and ComboBoxes (see GenericBindingList).
    /// </summary>
    public class StringBindingList : GenericBindingList<IDisposable>
    {
        public void Add(StringOption TheOption, TextSelect TheControl)
        {
            Add(TheOption, () => TheControl.Text, NewValue => TheControl.Text = NewValue,
                Handler => TheControl.TextChanged += Handler, Handler => TheControl.TextChanged -= Handler);
        }

        /// <summary>
        /// In a drop-down list, the option's value selects the item of that text.
        /// </summary>
        public void Add(StringOption TheOption, ComboBox TheControl)
        {
            Add(TheOption, () => TheControl.Text, NewValue => TheControl.Text = NewValue,
                Handler => TheControl.TextChanged += Handler, Handler => TheControl.TextChanged -= Handler);
        }
    }
}
