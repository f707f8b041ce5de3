using System.Windows.Forms;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// Imports the options of an earlier version of the program.
    /// </summary>
    internal interface IOptionsUpgrader
    {
        /// <summary>The earlier version's name, as shown to the user.</summary>
        string PreviousVersionProgramName { get; }

        /// <summary>Whether options of the earlier version were found.</summary>
        bool CanUpgradeFromPreviousVersion();

        /// <summary>Puts the earlier version's options into V3Options and its screens into V3Scoreboard.</summary>
        void InsertPreviousVersionOptions(ScoreboardOptions V3Options, WaterPoloScoreboardPro V3Scoreboard, IWin32Window owner);
    }
}
