namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// Settings the options dialog edits for this run only; they are never written to the options file.
    /// </summary>
    internal class NonSavedOptions
    {
    }
}
