/*
 * Drives the options dialog's Screen Configuration tab through its own controls, then counts the
 * screen forms that are open. Helpers open the dialog on that tab, find controls by caption, and
 * raise Click on controls that have no PerformClick. Dispose closes all open forms and deletes the
 * options file, so saved screen choices do not carry into the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>The Screen Configuration tab as the user drives it, and the start that follows it.</summary>
    [Collection("Clock")]
    public class ScreenConfigurationTests : IDisposable
    {
        private readonly WaterPoloScoreboardPro m_oScoreboard = new WaterPoloScoreboardPro();

        public void Dispose()
        {
            OpenForms.CloseAll();
            File.Delete(WaterPoloScoreboardPro.OptionsFilePath);
        }

        private frmOptions OpenOptions()
        {
            // ShowOptions(null) must leave exactly one frmOptions open, because Single throws
            // otherwise. DoEvents lets the tab switch take effect before the test reads the tab's
            // controls.
            m_oScoreboard.ShowOptions(null);
            frmOptions TheForm = Application.OpenForms.OfType<frmOptions>().Single();
            TheForm.tcTabs.SelectedTab = TheForm.tabScreenConfiguration;
            Application.DoEvents();
            return TheForm;
        }

        private static T Find<T>(Control Parent, string TheText) where T : Control
        {
            foreach (Control TheChild in Parent.Controls)
            {
                // Depth-first search by caption. In a caption, "&&" is an escaped ampersand, so it
                // is unescaped before comparing. The first match in child order wins, and null
                // means no match anywhere below Parent.
                T Found = TheChild is T && TheChild.Text.Replace("&&", "&") == TheText ? (T)TheChild : Find<T>(TheChild, TheText);
                if (Found != null)
                    return Found;
            }
            return null;
        }

        private static void Click(Control TheControl)
        {
            // CheckBox has no public PerformClick, so the protected OnClick is invoked by
            // reflection. The call is dispatched virtually, so CheckBox's own override runs and
            // toggles the box as a click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(TheControl, new object[] { EventArgs.Empty });
        }

        private static int OpenCount<T>()
        {
            return Application.OpenForms.OfType<T>().Count();
        }

        [Fact]
        public void ScreensSwitchedOffDoNotOpenAtTheNextStart()
        {
            frmOptions TheForm = OpenOptions();
            // The control screen box is disabled, so that screen cannot be switched off. Display
            // is switched off and Shot Clock on, and OK saves the result.
            Assert.False(Find<CheckBox>(TheForm.pssScreens, "Control Screen").Enabled);
            Click(Find<CheckBox>(TheForm.pssScreens, "Display Screen"));
            Click(Find<CheckBox>(TheForm.pssScreens, "Shot Clock Screen"));
            TheForm.btnOk.PerformClick();
            OpenForms.CloseAll();

            // A new scoreboard opens its start screens from the options OK saved. The display
            // screen stays closed and the shot clock screen opens.
            new WaterPoloScoreboardPro().OpenStartScreens();
            Assert.Equal(0, OpenCount<frmDisplayScreen>());
            Assert.Equal(1, OpenCount<frmControlScreen>());
            Assert.Equal(1, OpenCount<frmShotClockLandscape>());
        }

        [Fact]
        public void ApplyOpensAndCancelReturnsToTheLastApply()
        {
            frmOptions TheForm = OpenOptions();
            CheckBox chkShotClock = Find<CheckBox>(TheForm.pssScreens, "Shot Clock Screen");
            Click(chkShotClock);
            // Ticking the box alone opens nothing; Apply opens the shot clock screen.
            Assert.Equal(0, OpenCount<frmShotClockLandscape>());
            TheForm.btnApply.PerformClick();
            Assert.Equal(1, OpenCount<frmShotClockLandscape>());

            Click(chkShotClock);
            Assert.False(chkShotClock.Checked);
            // Cancel puts the dialog back to the last applied state and re-ticks the box. The
            // screen stays open and the live options still have it enabled.
            TheForm.btnCancel.PerformClick();
            Assert.True(chkShotClock.Checked);
            Assert.Equal(1, OpenCount<frmShotClockLandscape>());
            Assert.True(m_oScoreboard.Options.Screens.GetScreen(WaterPoloScoreboardPro.ShotClockScreenGroup).Enabled);
        }

        [Fact]
        public void LicenceRefusalCancelsPositioningByCoordinates()
        {
            frmOptions TheForm = OpenOptions();
            List<string> Dialogs = new List<string>();
            // The handler given to Answering records each dialog's caption and cancels it, while
            // the Coordinates button click runs. Only a Licence dialog appears. Refusing it leaves
            // the display screen's bounds empty, so no position was set.
            OpenForms.Answering(TheDialog =>
            {
                Dialogs.Add(TheDialog.Text);
                TheDialog.DialogResult = DialogResult.Cancel;
            }, Find<Button>(TheForm.pssScreens, "Coordinates...").PerformClick);
            Assert.Equal(new[] { "Licence" }, Dialogs);
            Assert.True(TheForm.Options.Screens.GetScreen(WaterPoloScoreboardPro.DisplayScreenGroup).CurrentBounds.IsEmpty);
        }
    }
}
