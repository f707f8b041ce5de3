namespace MD.OptionsModular
{
    /// <summary>
    /// A true/false option.
    /// </summary>
    public class BooleanOption : BaseOptionValue<bool>
    {
        public BooleanOption(bool DefaultValue) : base(DefaultValue)
        {
        }
    }
}
