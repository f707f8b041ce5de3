using System.Drawing;

namespace Water_Polo_Scoreboard_Pro.My.Resources
{
    /// <summary>
    /// The program's images; blank 16x16 placeholders drawn in code (the buttons that show them stay hidden).
    /// </summary>
    internal static class Resources
    {
        public static Bitmap file_export
        {
            get { return new Bitmap(16, 16); }
        }

        public static Bitmap file_import
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
