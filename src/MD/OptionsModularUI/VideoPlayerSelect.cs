using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Edits the video player's options on the options dialog's Videos tab; the videos issue fills it.
    /// </summary>
    public class VideoPlayerSelect : UserControl
    {
        public VideoPlayerOption Options { get; set; }

        public string ProgramName { get; set; }
    }
}
