using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MD.Scoreboard
{
    /// <summary>
    /// How a scoreboard screen's window may be used, and putting a window where and how its settings say.
    /// </summary>
    public class FormState
    {
        public enum FormStateModeEnum
        {
            Interactive,
            Fixed
        }

        /// <summary>Each window's border style before it was first put anywhere, for leaving full screen.</summary>
        private static readonly ConditionalWeakTable<Form, object> s_oNormalBorderStyles = new ConditionalWeakTable<Form, object>();

        /// <summary>
        /// Puts TheForm (shown or not yet) at Bounds when they lie on a monitor (else it stays where it is), then
        /// maximizes it, or makes it cover the whole of the monitor it is on without a border.
        /// </summary>
        public static void Apply(BaseScoreboardForm TheForm, Rectangle Bounds, bool IsMaximized, bool IsFullScreen)
        {
            FormBorderStyle NormalStyle = (FormBorderStyle)s_oNormalBorderStyles.GetValue(TheForm, f => f.FormBorderStyle);
            TheForm.CodeResizing = true;
            TheForm.WindowState = FormWindowState.Normal;
            TheForm.FormBorderStyle = IsFullScreen ? FormBorderStyle.None : NormalStyle;
            if (!Bounds.IsEmpty && Screen.AllScreens.Any(s => s.Bounds.IntersectsWith(Bounds)))
            {
                TheForm.StartPosition = FormStartPosition.Manual;
                TheForm.Bounds = Bounds;
            }
            if (IsFullScreen)
            {
                TheForm.StartPosition = FormStartPosition.Manual;
                TheForm.Bounds = Screen.FromRectangle(TheForm.Bounds).Bounds;
            }
            else if (IsMaximized)
                TheForm.WindowState = FormWindowState.Maximized;
            TheForm.CodeResizing = false;
        }
    }
}
