namespace MD.OptionsModular
{
    /// <summary>
    /// The path of a file; an empty path means no file.
    /// </summary>
    public class FileOption : BaseOptionValue<string>
    {
        public FileOption(string DefaultValue) : base(DefaultValue)
        {
        }
    }
}
