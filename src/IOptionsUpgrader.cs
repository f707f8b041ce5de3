using System.Windows.Forms;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// Imports the options of an earlier version of the program; the options importer issue fills it.
    /// </summary>
    internal interface IOptionsUpgrader
    {
        string PreviousVersionProgramName { get; }

        void InsertPreviousVersionOptions(ScoreboardOptions V3Options, WaterPoloScoreboardPro V3Scoreboard, IWin32Window owner);
    }
}
