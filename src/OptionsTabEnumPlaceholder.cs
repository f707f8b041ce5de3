// Placeholder until frmOptions is compiled (issue 7): frmOptions.3.cs declares the real OptionsTabEnum; delete this file then.
namespace Water_Polo_Scoreboard_Pro
{
    internal partial class frmOptions : System.Windows.Forms.Form
    {
        public enum OptionsTabEnum
        {
            None,
            Teams,
            Videos
        }
    }
}
