namespace MD.Timing
{
    /// <summary>
    /// Keeps a time that counts up or down from a set value.
    /// </summary>
    public class TimeKeeper
    {
        public enum CountDirectionEnum
        {
            Up,
            Down
        }
    }
}
