namespace MD.OptionsModular
{
    /// <summary>
    /// The data output's options.
    /// </summary>
    public class DataOutputOption : BaseOptionObject
    {
    }
}
