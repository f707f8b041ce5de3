using System.Windows.Forms;

namespace MD.ScoreBanner
{
    /// <summary>
    /// Edits the score banner's colours; the score banner issue fills it.
    /// </summary>
    public class ColorSettings : UserControl
    {
        public enum MainLayoutEnum
        {
            FourColumns
        }

        public ScoreBannerConfig Config { get; set; }

        public MainLayoutEnum MainLayout { get; set; }

        public ScoreBannerOption Options { get; set; }

        public string ProgramName { get; set; }
    }
}
