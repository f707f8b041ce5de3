using System;

namespace Water_Polo_Scoreboard_Pro
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
        }
    }
}
