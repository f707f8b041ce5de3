/*
 * Drives a shown frmControlScreen that is bound to a fresh WaterPoloScoreboardPro, then checks the
 * scoreboard's values and the screen's controls. Buttons are pressed with PerformClick, and keys
 * arrive through Control's protected OnKeyDown and OnKeyUp, called by reflection. Confirmation
 * boxes and dialogs are answered through OpenForms.Answering, which gets a callback that sets the
 * box's result or clicks a dialog button, together with the action that opens the box. Being in
 * the "Clock" collection keeps these tests from running alongside the others in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.LED;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>The control screen's jobs, on a shown screen: buttons, keys, confirmations, exclusions.</summary>
    [Collection("Clock")]
    public class ControlScreenTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts from a new scoreboard and
        /// a new screen.
        /// </summary>
        private readonly WaterPoloScoreboardPro m_oScoreboard = new WaterPoloScoreboardPro();
        private readonly frmControlScreen m_oScreen;

        public ControlScreenTests()
        {
            m_oScreen = new frmControlScreen(m_oScoreboard);
            // Shown before any test acts, and pending window messages are processed, so the screen
            // is on screen as it is in use.
            m_oScreen.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Stops any clocks a test started before the screen goes, so none is left running
            // after the test.
            m_oScoreboard.AllClocksStop();
            m_oScreen.IsClosing = true;
            m_oScreen.Dispose();
        }

        /// <summary>
        /// Calls Control's protected key handler named by OnKeyMethod on Target, as a real key
        /// press would. The call dispatches virtually, so the form's override runs. The args are
        /// returned so that callers can check Handled.
        /// </summary>
        private static KeyEventArgs Raise(Control Target, string OnKeyMethod, Keys TheKey)
        {
            KeyEventArgs e = new KeyEventArgs(TheKey);
            typeof(Control).GetMethod(OnKeyMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Target, new object[] { e });
            return e;
        }

        /// <summary>
        /// Walks depth-first: each child comes first, then all of its descendants, recursively.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control Parent)
        {
            return Parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>
        /// The period is asserted at 2 after one +1 press. Starting the main clock swaps which of
        /// Start and Stop is enabled. A timeout then stops the period clock, and the screen shows
        /// the timeout as the main clock's source.
        /// </summary>
        [Fact]
        public void ButtonsDriveTheScoreboardAndFollowItsFlags()
        {
            m_oScreen.btnLeftScorePlus1.PerformClick();
            m_oScreen.btnPeriodPlus1.PerformClick();
            Assert.Equal(1, m_oScoreboard.Team1ScoreFormatted.Data);
            Assert.Equal("1", m_oScreen.lednLeftScore.Text);
            Assert.Equal(2, m_oScoreboard.PeriodFormatted.Data);

            m_oScreen.btnMainClockStart.PerformClick();
            Assert.True(m_oScoreboard.PeriodTime.Running);
            Assert.False(m_oScreen.btnMainClockStart.Enabled);
            Assert.True(m_oScreen.btnMainClockStop.Enabled);
            Assert.Equal("Running", m_oScreen.lblMainClockRunningState.Text);

            m_oScreen.btnTimeout1.PerformClick();
            Assert.False(m_oScoreboard.PeriodTime.Running);
            Assert.Equal("Cancel Timeout", m_oScreen.btnTimeout1.Text);
            Assert.Equal("Timeout", m_oScreen.lblMainClockSource.Text);
        }

        /// <summary>
        /// Q is pressed down twice before its KeyUp, and the score rises only once, to 1. D5 is not
        /// a default key here, so it is left unhandled.
        /// </summary>
        [Fact]
        public void DefaultKeysActOncePerPressAndAreKeptFromTheFocusedControl()
        {
            Assert.True(Raise(m_oScreen, "OnKeyDown", Keys.Q).Handled);
            Raise(m_oScreen, "OnKeyDown", Keys.Q);
            Raise(m_oScreen, "OnKeyUp", Keys.Q);
            Assert.Equal(1, m_oScoreboard.Team1ScoreFormatted.Data);
            Raise(m_oScreen, "OnKeyDown", Keys.A);
            Assert.Equal(1, m_oScoreboard.Team2ScoreFormatted.Data);
            Raise(m_oScreen, "OnKeyDown", Keys.OemCloseBrackets);
            Assert.Equal(2, m_oScoreboard.PeriodFormatted.Data);

            Raise(m_oScreen, "OnKeyDown", Keys.Y);
            Assert.True(m_oScoreboard.PeriodTime.Running && m_oScoreboard.ShotClockTime.Running);
            Assert.False(Raise(m_oScreen, "OnKeyDown", Keys.D5).Handled);

            // Back sent to the main clock LED itself, not to the form, clears the period time.
            Raise(m_oScreen.ledtMainClock, "OnKeyDown", Keys.Back);
            Assert.Equal(TimeSpan.Zero, m_oScoreboard.PeriodTime.Data);
        }

        /// <summary>
        /// Time of day disables the start button. O is still marked Handled, so it does not reach
        /// the focused control, but the period clock does not start.
        /// </summary>
        [Fact]
        public void KeysActOnlyWhileTheirButtonMayBeUsed()
        {
            m_oScoreboard.ToggleTimeOfDay();
            Assert.False(m_oScreen.btnMainClockStart.Enabled);
            Assert.True(Raise(m_oScreen, "OnKeyDown", Keys.O).Handled);
            Assert.False(m_oScoreboard.PeriodTime.Running);
        }

        [Fact]
        public void ARefusedConfirmationLeavesTheGame()
        {
            m_oScoreboard.Team2ScoreController.SetValue(3);
            // No leaves the score at 3, and Yes starts a new game, so the score goes to 0.
            OpenForms.Answering(TheBox => TheBox.DialogResult = DialogResult.No, m_oScreen.btnNewGame.PerformClick);
            Assert.Equal(3, m_oScoreboard.Team2ScoreFormatted.Data);
            OpenForms.Answering(TheBox => TheBox.DialogResult = DialogResult.Yes, m_oScreen.btnNewGame.PerformClick);
            Assert.Equal(0, m_oScoreboard.Team2ScoreFormatted.Data);

            // Without its Confirm option, the key acts at once.
            ScoreboardOptions TheOptions = new ScoreboardOptions();
            // Copies the current options so that only ConfirmNewGame differs when they are
            // applied.
            TheOptions.Copy(m_oScoreboard.Options);
            TheOptions.ConfirmNewGame.Value = false;
            m_oScoreboard.ApplyOptions(TheOptions);
            m_oScoreboard.Team2ScoreController.SetValue(3);
            Raise(m_oScreen, "OnKeyDown", Keys.F5);
            Assert.Equal(0, m_oScoreboard.Team2ScoreFormatted.Data);
        }

        [Fact]
        public void CorrectionsTakenWithOkAreHeldAtTheirLimitsCancelDropsThem()
        {
            // Reads one of the dialog's private NumericUpDown fields by name.
            Func<Form, string, NumericUpDown> Box = (TheDialog, Name) => (NumericUpDown)typeof(frmCorrection).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(TheDialog);
            OpenForms.Answering(TheDialog =>
            {
                Box(TheDialog, "nudPeriodTimeMinutes").Text = "5";
                // 1000 is beyond the score's limit, and OK stores the highest value allowed, 199.
                Box(TheDialog, "nudTeam1Score").Text = "1000";
                ((Button)TheDialog.AcceptButton).PerformClick();
            }, () => Raise(m_oScreen, "OnKeyDown", Keys.Oemtilde));
            Assert.Equal(TimeSpan.FromMinutes(5), m_oScoreboard.PeriodTime.Data);
            Assert.Equal(199, m_oScoreboard.Team1ScoreFormatted.Data);

            OpenForms.Answering(TheDialog =>
            {
                Box(TheDialog, "nudTeam1Score").Text = "3";
                ((Button)TheDialog.CancelButton).PerformClick();
            }, m_oScreen.btnCorrection.PerformClick);
            // Cancel drops the typed 3, so the score stays at 199.
            Assert.Equal(199, m_oScoreboard.Team1ScoreFormatted.Data);
        }

        [Fact]
        public void ClosingAsksAndSavesTheOptionsOnceConfirmed()
        {
            try
            {
                // Deleted first, so that a file existing afterwards can only come from the save on
                // close.
                File.Delete(WaterPoloScoreboardPro.OptionsFilePath);
                // No keeps the screen open, and nothing is saved.
                OpenForms.Answering(TheBox => TheBox.DialogResult = DialogResult.No, m_oScreen.Close);
                Assert.True(m_oScreen.Visible);
                Assert.False(File.Exists(WaterPoloScoreboardPro.OptionsFilePath));
                OpenForms.Answering(TheBox => TheBox.DialogResult = DialogResult.Yes, m_oScreen.Close);
                Assert.False(m_oScreen.Visible);
                Assert.True(File.Exists(WaterPoloScoreboardPro.OptionsFilePath));
            }
            finally
            {
                // Removed in any case, because a new WaterPoloScoreboardPro loads this file, as
                // DataOutputTests shows, and would carry these options into later tests.
                File.Delete(WaterPoloScoreboardPro.OptionsFilePath);
            }
        }

        [Fact]
        public void AnExclusionIsRemovedByItsKeyOnceConfirmed()
        {
            m_oScoreboard.Team1PenaltiesController.AddPenalty("7", TimeSpan.FromSeconds(20));
            // The first LEDNumber in the left penalty list shows the player number of the
            // exclusion just added.
            LEDNumber PlayerNumberLED = Descendants(m_oScreen.ctlLeftPenaltyList).OfType<LEDNumber>().First();
            Assert.Equal("7", PlayerNumberLED.Text);

            // F7 on that LED asks first. No leaves the one exclusion in place, and Yes removes it.
            OpenForms.Answering(TheBox => TheBox.DialogResult = DialogResult.No, () => Raise(PlayerNumberLED, "OnKeyDown", Keys.F7));
            Assert.Equal(1, m_oScoreboard.Team1PenaltiesController.Count);
            OpenForms.Answering(TheBox => TheBox.DialogResult = DialogResult.Yes, () => Raise(PlayerNumberLED, "OnKeyDown", Keys.F7));
            Assert.Equal(0, m_oScoreboard.Team1PenaltiesController.Count);
        }
    }
}
