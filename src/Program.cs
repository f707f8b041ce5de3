/*
 * Entry point: turns on visual styles before any window exists, then runs the scoreboard.
 */
using System;
using System.Windows.Forms;

namespace Water_Polo_Scoreboard_Pro
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new WaterPoloScoreboardPro().Run();
        }
    }
}
