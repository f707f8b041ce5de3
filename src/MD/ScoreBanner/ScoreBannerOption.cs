using MD.OptionsModular;

namespace MD.ScoreBanner
{
    /// <summary>
    /// The score banner's options.
    /// </summary>
    public class ScoreBannerOption : BaseOptionObject
    {
    }
}
