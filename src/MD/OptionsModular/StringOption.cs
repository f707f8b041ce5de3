namespace MD.OptionsModular
{
    /// <summary>
    /// A text option.
    /// </summary>
    public class StringOption : BaseOptionValue<string>
    {
        public StringOption(string DefaultValue) : base(DefaultValue)
        {
        }
    }
}
