using MD.Timing;

namespace MD.OptionsModular
{
    /// <summary>
    /// Whether a clock counts up or down.
    /// </summary>
    public class ClockDirectionOption : EnumOption<TimeKeeper.CountDirectionEnum>
    {
        public ClockDirectionOption(TimeKeeper.CountDirectionEnum DefaultValue) : base(DefaultValue)
        {
        }
    }
}
