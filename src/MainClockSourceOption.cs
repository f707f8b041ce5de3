using MD.TimeComponents;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// One thing the main clock can show: the time source, the controller that drives it (none
    /// when it cannot be driven), its caption, the clock whose running state the screens show
    /// (none for the time of day) and a running state shown in place of the clock's.
    /// </summary>
    public class MainClockSourceOption
    {
        public enum ConstantRunningStateEnum
        {
            /// <summary>Show the running state of Clock.</summary>
            None,
            Running,
            Paused
        }

        public MainClockSourceOption(TimeSource Source, TimeController Controller, string DisplayText, IClockSource Clock = null, ConstantRunningStateEnum ConstantRunningState = ConstantRunningStateEnum.None)
        {
            this.Source = Source;
            this.Controller = Controller;
            this.DisplayText = DisplayText;
            this.Clock = Clock;
            this.ConstantRunningState = ConstantRunningState;
        }

        public TimeSource Source { get; }
        public TimeController Controller { get; }
        public string DisplayText { get; }
        public IClockSource Clock { get; }
        public ConstantRunningStateEnum ConstantRunningState { get; }
    }
}
