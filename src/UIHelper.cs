using System;
using System.Drawing;
using System.Windows.Forms;
using MD.LED;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// What the screens and dialogs share: option-dependent texts and visibility, time formats,
    /// and the scoreboard actions run from keys and buttons.
    /// </summary>
    internal static class UIHelper
    {
        /// <summary>
        /// The digit types the user may choose.
        /// </summary>
        public static readonly LEDTypeEnum[] AllowedDigitTypes = { LEDTypeEnum.Segments, LEDTypeEnum.SegmentsThicker };

        public static bool ShotClockAvailable(ScoreboardOptions TheOptions)
        {
            return TheOptions.UseShotClock.Value;
        }

        /// <summary>
        /// Exclusions are shown only with the layout that has them.
        /// </summary>
        public static bool ExclusionsShown(ScoreboardOptions TheOptions)
        {
            return TheOptions.ScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
        }

        /// <summary>
        /// The header of the timeouts fields, as TimeoutsDisplayMode counts them.
        /// </summary>
        public static string GetTimeoutsText(ScoreboardOptions TheOptions)
        {
            if (TheOptions.TimeoutsDisplayMode.Value == ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken)
            {
                return TheOptions.TextTimeoutsTaken.Value;
            }
            return TheOptions.TextTimeoutsLeft.Value;
        }

        /// <summary>
        /// 1:00 for a minute, 0:30 for half a minute.
        /// </summary>
        public static string FormatTimeAsMinutesAndSeconds(TimeSpan TheTime)
        {
            return ((int)TheTime.TotalMinutes).ToString() + ":" + TheTime.Seconds.ToString("00");
        }

        public static string FormatTimeAsSeconds(TimeSpan TheTime)
        {
            return ((int)TheTime.TotalSeconds).ToString();
        }

        /// <summary>
        /// Takes the family and style of the chosen font and keeps the size the label has, which
        /// the screens fit to the label.
        /// </summary>
        public static void AdjustFont(ref Font TheFont, Font ChosenFont)
        {
            TheFont = new Font(ChosenFont.FontFamily, TheFont.Size, ChosenFont.Style, TheFont.Unit);
        }

        /// <summary>
        /// Marks the arrow keys as input keys, so they change the focused LED instead of moving
        /// the focus.
        /// </summary>
        public static void ArrowKeys_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// Whether to go on removing an exclusion: asks first when ConfirmRemovePenalty is set.
        /// </summary>
        public static bool RemovePenaltyConfirmationContinue(WaterPoloScoreboardPro TheScoreboard)
        {
            return !TheScoreboard.Options.ConfirmRemovePenalty.Value || MessageBox.Show("Remove this exclusion?", "Remove Exclusion", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
