namespace MD.OptionsModular
{
    /// <summary>
    /// The data output's options: whether the scoreboard's values are written, and to which file.
    /// </summary>
    public class DataOutputOption : BaseOptionObject
    {
        public BooleanOption Enabled = new BooleanOption(false);
        public FileOption FilePath = new FileOption("");
    }
}
