namespace MD.OptionsModular
{
    /// <summary>
    /// One value of an enumeration, saved by its name.
    /// </summary>
    public class EnumOption<T> : BaseOptionValue<T> where T : struct
    {
        public EnumOption(T DefaultValue) : base(DefaultValue)
        {
        }
    }
}
