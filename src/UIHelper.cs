using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using MD.LED;
using MD.OptionsModular;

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
        /// Keeps a key that runs a scoreboard action from the focused control; the action itself runs on the
        /// debounced key down (and for the buzzer and horn ends on the key up).
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDownScoreboardForm(KeyEventArgs e, WaterPoloScoreboardPro TheScoreboard, Form TheForm)
        {
            if (FindKeyAction(GetDebouncedKeyActions(TheScoreboard, TheForm), e.KeyCode) == null)
                return false;
            e.Handled = true;
            e.SuppressKeyPress = true;
            return true;
        }

        /// <summary>
        /// The buzzer and the horn sound while their key is held: its release stops them.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyUpScoreboardForm(KeyEventArgs e, WaterPoloScoreboardPro TheScoreboard, Form TheForm)
        {
            Action TheAction = FindKeyAction(GetKeyUpActions(TheScoreboard), e.KeyCode);
            if (TheAction == null)
                return false;
            TheAction();
            e.Handled = true;
            return true;
        }

        /// <summary>
        /// Runs the action of the key, once per press: every KeyOption's action except those of the focused
        /// values and exclusions (clear value, start, stop and remove an exclusion), which their controls run.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDebouncedScoreboardForm(Keys TheKey, WaterPoloScoreboardPro TheScoreboard, Form TheForm)
        {
            Action TheAction = FindKeyAction(GetDebouncedKeyActions(TheScoreboard, TheForm), TheKey);
            if (TheAction == null)
                return false;
            TheAction();
            return true;
        }

        private static Action FindKeyAction(Dictionary<KeyOption, Action> Actions, Keys TheKey)
        {
            foreach (KeyValuePair<KeyOption, Action> Pair in Actions)
            {
                if (TheKey != Keys.None && Pair.Key.Value == TheKey)
                    return Pair.Value;
            }
            return null;
        }

        private static Dictionary<KeyOption, Action> GetKeyUpActions(WaterPoloScoreboardPro TheScoreboard)
        {
            return new Dictionary<KeyOption, Action>
            {
                { TheScoreboard.Options.KeyBuzzerSound, TheScoreboard.SoundBuzzerStop },
                { TheScoreboard.Options.KeyHornSound, TheScoreboard.SoundHornStop }
            };
        }

        /// <summary>
        /// The actions of the keys, as the control screen's buttons do them; a key with a button acts only while
        /// its button may be used, a video key only while the licence allows videos.
        /// </summary>
        private static Dictionary<KeyOption, Action> GetDebouncedKeyActions(WaterPoloScoreboardPro TheScoreboard, Form TheForm)
        {
            ScoreboardOptions TheOptions = TheScoreboard.Options;
            Dictionary<KeyOption, Action> Actions = new Dictionary<KeyOption, Action>
            {
                { TheOptions.KeyPeriodClockStart, () => { if (TheScoreboard.CanStartMainClock.Data) TheScoreboard.PeriodTimeController.StartRunning(); } },
                { TheOptions.KeyPeriodClockStop, () => { if (TheScoreboard.CanStopMainClock.Data) TheScoreboard.PeriodTimeController.StopRunning(); } },
                { TheOptions.KeyPeriodClockReset, () => { if (TheScoreboard.CanResetMainClock.Data) PeriodTimeResetWithConfirmation(TheScoreboard); } },
                { TheOptions.KeyAllClocksStart, () => { if (TheScoreboard.CanStartAllClocks.Data) TheScoreboard.AllClocksStart(); } },
                { TheOptions.KeyAllClocksStop, () => { if (TheScoreboard.CanStopAllClocks.Data) TheScoreboard.AllClocksStop(); } },
                { TheOptions.KeyAllPenaltiesStart, () => { if (TheScoreboard.CanStartAllPenalties.Data) TheScoreboard.AllPenaltiesStart(); } },
                { TheOptions.KeyAllPenaltiesStop, () => { if (TheScoreboard.CanStopAllPenalties.Data) TheScoreboard.AllPenaltiesStop(); } },
                { TheOptions.KeyTimeout1, TheScoreboard.Timeout1Toggle },
                { TheOptions.KeyTimeout2, TheScoreboard.Timeout2Toggle },
                { TheOptions.KeyResetShotClock1, () => { if (TheScoreboard.CanResetShotClock.Data) TheScoreboard.ShotClockTimeReset1(); } },
                { TheOptions.KeyResetShotClock2, () => { if (TheScoreboard.CanResetShotClock.Data) TheScoreboard.ShotClockTimeReset2(); } },
                { TheOptions.KeyStartShotClock, () => { if (TheScoreboard.CanStartShotClock.Data) TheScoreboard.ShotClockTimeController.StartRunning(); } },
                { TheOptions.KeyStopShotClock, () => { if (TheScoreboard.CanStopShotClock.Data) TheScoreboard.ShotClockTimeController.StopRunning(); } },
                { TheOptions.KeyShowGameClockTimeOfDay, () => { if (TheScoreboard.CanToggleTimeOfDay.Data) TheScoreboard.ToggleTimeOfDay(); } },
                { TheOptions.KeyPeriodPlus1, () => TheScoreboard.PeriodController.ChangeValue(1) },
                { TheOptions.KeyPeriodMinus1, () => TheScoreboard.PeriodController.ChangeValue(-1) },
                { TheOptions.KeyNewGame, () => NewGameWithConfirmation(new FormWrapper(TheForm), TheScoreboard) },
                { TheOptions.KeyBuzzerSound, TheScoreboard.SoundBuzzerStart },
                { TheOptions.KeyHornSound, TheScoreboard.SoundHornStart },
                { TheOptions.KeyShowScoreboard, TheScoreboard.ShowScoreboard },
                { TheOptions.KeyShowCorrectionScreen, () => ShowCorrectionScreen(new FormWrapper(TheForm), TheScoreboard) },
                { TheOptions.KeyTeam1ScorePlus1, () => TheScoreboard.Team1ScoreController.ChangeValue(1) },
                { TheOptions.KeyTeam1ScoreMinus1, () => TheScoreboard.Team1ScoreController.ChangeValue(-1) },
                { TheOptions.KeyTeam1TimeoutsPlus1, () => TheScoreboard.Team1TolController.ChangeValue(1) },
                { TheOptions.KeyTeam1TimeoutsMinus1, () => TheScoreboard.Team1TolController.ChangeValue(-1) },
                { TheOptions.KeyTeam1ClearExclusions, () => Team1ClearExlusionWithConfirmation(TheScoreboard) },
                { TheOptions.KeyTeam2ScorePlus1, () => TheScoreboard.Team2ScoreController.ChangeValue(1) },
                { TheOptions.KeyTeam2ScoreMinus1, () => TheScoreboard.Team2ScoreController.ChangeValue(-1) },
                { TheOptions.KeyTeam2TimeoutsPlus1, () => TheScoreboard.Team2TolController.ChangeValue(1) },
                { TheOptions.KeyTeam2TimeoutsMinus1, () => TheScoreboard.Team2TolController.ChangeValue(-1) },
                { TheOptions.KeyTeam2ClearExclusions, () => Team2ClearExlusionWithConfirmation(TheScoreboard) }
            };
            foreach (KeyValuePair<KeyOption, Action> Pair in TheScoreboard.VideoPlayer.KeyActions)
                Actions.Add(Pair.Key, () => { if (TheScoreboard.RegistrationFeatureLicensed(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.Videos)) Pair.Value(); });
            return Actions;
        }

        /// <summary>
        /// True when Confirm is off, else when the user answers Yes to Question.
        /// </summary>
        private static bool Confirmed(BooleanOption Confirm, IWin32Window Owner, string Question)
        {
            return !Confirm.Value || MessageBox.Show(Owner, Question, WaterPoloScoreboardPro.PROGRAM_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void NewGameWithConfirmation(FormWrapper Owner, WaterPoloScoreboardPro TheScoreboard)
        {
            if (Confirmed(TheScoreboard.Options.ConfirmNewGame, Owner, "Start a new game? Scores, timeouts, period, times and exclusions go back to their start."))
                TheScoreboard.NewGame();
        }

        public static void PeriodTimeResetWithConfirmation(WaterPoloScoreboardPro TheScoreboard)
        {
            if (Confirmed(TheScoreboard.Options.ConfirmPeriodTimeReset, null, "Reset the period time?"))
                TheScoreboard.PeriodTimeReset();
        }

        /// <summary>
        /// Whether the exclusion the user is removing may go.
        /// </summary>
        public static bool RemovePenaltyConfirmationContinue(WaterPoloScoreboardPro TheScoreboard)
        {
            return Confirmed(TheScoreboard.Options.ConfirmRemovePenalty, null, "Remove this exclusion?");
        }

        public static void Team1ClearExlusionWithConfirmation(WaterPoloScoreboardPro TheScoreboard)
        {
            if (Confirmed(TheScoreboard.Options.ConfirmClearTeamExclusion, null, "Clear all exclusions of " + TheScoreboard.Options.Team1.Name.Value + "?"))
                TheScoreboard.Team1PenaltiesController.Clear();
        }

        public static void Team2ClearExlusionWithConfirmation(WaterPoloScoreboardPro TheScoreboard)
        {
            if (Confirmed(TheScoreboard.Options.ConfirmClearTeamExclusion, null, "Clear all exclusions of " + TheScoreboard.Options.Team2.Name.Value + "?"))
                TheScoreboard.Team2PenaltiesController.Clear();
        }

        /// <summary>
        /// Opens the correction screen over Owner, to set the times, scores, timeouts and period directly.
        /// </summary>
        public static void ShowCorrectionScreen(FormWrapper Owner, WaterPoloScoreboardPro TheScoreboard)
        {
            using (frmCorrection TheCorrection = new frmCorrection(TheScoreboard))
            {
                CommonFunctions.CenterFormInParentBounds(TheCorrection, Owner.Bounds);
                TheCorrection.ShowDialog(Owner);
            }
        }
    }
}
