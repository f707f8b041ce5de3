using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.Scoreboard;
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
            CloseAll();
            File.Delete(WaterPoloScoreboardPro.OptionsFilePath);
        }

        private static void CloseAll()
        {
            foreach (Form TheForm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (TheForm is BaseScoreboardForm TheScreen)
                    TheScreen.IsClosing = true;
                TheForm.Close();
            }
        }

        private frmOptions OpenOptions()
        {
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
                T Found = TheChild is T && TheChild.Text.Replace("&&", "&") == TheText ? (T)TheChild : Find<T>(TheChild, TheText);
                if (Found != null)
                    return Found;
            }
            return null;
        }

        private static void Click(Control TheControl)
        {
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
            Assert.False(Find<CheckBox>(TheForm.pssScreens, "Control Screen").Enabled);
            Click(Find<CheckBox>(TheForm.pssScreens, "Display Screen"));
            Click(Find<CheckBox>(TheForm.pssScreens, "Shot Clock Screen"));
            TheForm.btnOk.PerformClick();
            CloseAll();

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
            Assert.Equal(0, OpenCount<frmShotClockLandscape>());
            TheForm.btnApply.PerformClick();
            Assert.Equal(1, OpenCount<frmShotClockLandscape>());

            Click(chkShotClock);
            Assert.False(chkShotClock.Checked);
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
            using (Timer TheTimer = new Timer { Interval = 100 })
            {
                TheTimer.Tick += (sender, e) =>
                {
                    foreach (Form TheDialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !Dialogs.Contains(f.Text)).ToList())
                    {
                        Dialogs.Add(TheDialog.Text);
                        TheDialog.DialogResult = DialogResult.Cancel;
                    }
                };
                TheTimer.Start();
                Find<Button>(TheForm.pssScreens, "Coordinates...").PerformClick();
            }
            Assert.Equal(new[] { "Licence" }, Dialogs);
            Assert.True(TheForm.Options.Screens.GetScreen(WaterPoloScoreboardPro.DisplayScreenGroup).CurrentBounds.IsEmpty);
        }
    }
}
