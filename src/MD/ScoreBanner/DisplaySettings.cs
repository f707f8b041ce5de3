using System.Windows.Forms;

namespace MD.ScoreBanner
{
    /// <summary>
    /// Edits what the score banner shows; the score banner issue fills it.
    /// </summary>
    public class DisplaySettings : UserControl
    {
        public ScoreBannerConfig Config { get; set; }

        public ScoreBannerOption Options { get; set; }

        public string ProgramName { get; set; }
    }
}
