namespace MD.Scoreboard
{
    /// <summary>
    /// How a scoreboard screen's window may be used.
    /// </summary>
    public class FormState
    {
        public enum FormStateModeEnum
        {
            Interactive,
            Fixed
        }
    }
}
