using System.Drawing;
using MD.Scoreboard;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// One screen of a profile: its type, whether it opens, and where and how (an empty CurrentBounds: where the
    /// window opens by itself).
    /// </summary>
    public class ReplaceProfileScreen
    {
        public bool Enabled { get; set; }
        public string ScreenTypeId { get; set; } = "";
        public FormState.FormStateModeEnum FormStateMode { get; set; } = FormState.FormStateModeEnum.Interactive;
        public bool IsMaximized { get; set; }
        public bool IsFullScreen { get; set; }
        public Rectangle CurrentBounds { get; set; }

        public ReplaceProfileScreen Clone()
        {
            return (ReplaceProfileScreen)MemberwiseClone();
        }

        /// <summary>Whether Other (which may be null) has the same settings.</summary>
        public bool SameAs(ReplaceProfileScreen Other)
        {
            return Other != null && Other.Enabled == Enabled && Other.ScreenTypeId == ScreenTypeId && Other.FormStateMode == FormStateMode
                && Other.IsMaximized == IsMaximized && Other.IsFullScreen == IsFullScreen && Other.CurrentBounds == CurrentBounds;
        }
    }
}
