namespace MD.ScoreBanner
{
    /// <summary>
    /// What the program calls the banner's period and shot clock, for the settings controls' labels.
    /// A control without a config uses these defaults.
    /// </summary>
    public class ScoreBannerConfig
    {
        public string PeriodName { get; set; } = "Period";
        public string ShotClockName { get; set; } = "Shot Clock";
    }
}
