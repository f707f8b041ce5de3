namespace MD.OptionsModular
{
    /// <summary>
    /// The path of a picture file, none by default.
    /// </summary>
    public class PictureOption : FileOption
    {
        public PictureOption() : base("")
        {
        }

        public PictureOption(string DefaultValue) : base(DefaultValue)
        {
        }
    }
}
