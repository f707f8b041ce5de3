using MD.OptionsModular;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// One team's options; saved alone as a .team file with SaveToFile and LoadFromFile.
    /// </summary>
    public class TeamOptions : BaseOptionObject
    {
        public StringOption Name;
        public PictureOption Logo = new PictureOption();

        public TeamOptions(string DefaultName)
        {
            Name = new StringOption(DefaultName);
        }
    }
}
