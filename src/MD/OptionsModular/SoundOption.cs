namespace MD.OptionsModular
{
    /// <summary>
    /// The path of a sound file.
    /// </summary>
    public class SoundOption : FileOption
    {
        public SoundOption(string DefaultValue) : base(DefaultValue)
        {
        }
    }
}
