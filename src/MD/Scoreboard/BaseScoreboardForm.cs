using System.Windows.Forms;

namespace MD.Scoreboard
{
    /// <summary>
    /// The base of the scoreboard's screens: tells when code, not the user, is resizing the window,
    /// and when the window is closing.
    /// </summary>
    public class BaseScoreboardForm : Form
    {
        public delegate void CodeResizingChangedEventHandler(BaseScoreboardForm sender, bool IsCodeResizing);
        public event CodeResizingChangedEventHandler CodeResizingChanged;

        private bool m_CodeResizing;

        /// <summary>
        /// True while code changes the window's bounds; the screens stretch once it ends.
        /// </summary>
        public bool CodeResizing
        {
            get { return m_CodeResizing; }
            set
            {
                if (m_CodeResizing == value)
                {
                    return;
                }
                m_CodeResizing = value;
                CodeResizingChanged?.Invoke(this, value);
            }
        }

        /// <summary>
        /// True once the scoreboard has started closing its screens, so a screen does not ask again.
        /// </summary>
        public bool IsClosing { get; set; }
    }
}
