namespace MD.OptionsModular
{
    /// <summary>
    /// The notice log's options.
    /// </summary>
    public class NoticeLoggerOption : BaseOptionObject
    {
        /// <summary>How many notices the log keeps and shows; older ones are dropped.</summary>
        public IntegerOption MaximumNotices = new IntegerOption(100);
        /// <summary>Whether the log shows each notice's time before its text.</summary>
        public BooleanOption ShowTime = new BooleanOption(true);
    }
}
