using MD.Common;

namespace MD.OptionsModularUI
{
    /// <summary>The file option appliers of a screen, all stopped when the list is disposed.</summary>
    public class FileOptionApplierList : DisposableList
    {
    }
}
