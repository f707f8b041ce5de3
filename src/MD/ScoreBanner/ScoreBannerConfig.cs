namespace MD.ScoreBanner
{
    /// <summary>
    /// What the score banner can show and how; the score banner issue fills it.
    /// </summary>
    public class ScoreBannerConfig
    {
    }
}
