namespace MD.OptionsModular
{
    /// <summary>
    /// A whole number option.
    /// </summary>
    public class IntegerOption : BaseOptionValue<int>
    {
        public IntegerOption(int DefaultValue) : base(DefaultValue)
        {
        }
    }
}
