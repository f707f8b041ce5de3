namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// The messages the options dialog shows once it is open (frmOptions.ShowMessages).
    /// </summary>
    internal class ShowOptionsInfo
    {
        /// <summary>The program whose options were just imported; empty for no import message.</summary>
        public string ShowImportCompletedMessageProgramName = "";

        /// <summary>Asks the user to look the imported options over.</summary>
        public bool ShowImportReviewMessage;
    }
}
