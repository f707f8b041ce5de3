namespace MD.TimeComponents
{
    /// <summary>A clock whose running state can be followed.</summary>
    public interface IClockSource
    {
        delegate void RunningChangedEventHandler(IClockSource sender, bool NewRunning);
        event RunningChangedEventHandler RunningChanged;
        bool Running { get; }
    }
}
