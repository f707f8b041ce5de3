namespace MD.OptionsModular
{
    /// <summary>
    /// The notice log's options.
    /// </summary>
    public class NoticeLoggerOption : BaseOptionObject
    {
    }
}
