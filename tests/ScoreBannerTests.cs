/*
 * Tests the score banner form, built and shown directly on a fresh scoreboard. It checks that
 * UpdateScoreBanner does not open a second one, that the labels follow scoreboard values and
 * options, and that the display and color settings panels reshape and recolor the banner. It also
 * checks that the options dialog's reset button restores the banner window. Dispose closes all
 * forms and deletes the options file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MD.Options;
using MD.ScoreBanner;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>The score banner, created directly (the licence stand-in keeps the scoreboard from opening it).</summary>
    [Collection("Clock")]
    public class ScoreBannerTests : IDisposable
    {
        private readonly WaterPoloScoreboardPro m_oScoreboard = new WaterPoloScoreboardPro();
        private readonly frmScoreBanner m_oBanner;

        public ScoreBannerTests()
        {
            m_oBanner = new frmScoreBanner(m_oScoreboard);
            m_oBanner.Show();
        }

        public void Dispose()
        {
            OpenForms.CloseAll();
            File.Delete(WaterPoloScoreboardPro.OptionsFilePath);
        }

        /// <summary>
        /// Searches all descendants by name and returns null when no control has that name, which
        /// tests use to check that a label was removed.
        /// </summary>
        private static T Find<T>(Control TheParent, string Name) where T : Control
        {
            return (T)TheParent.Controls.Find(Name, true).SingleOrDefault();
        }

        [Fact]
        public void UnlicensedTheScoreboardDoesNotOpenIt()
        {
            Assert.True(m_oScoreboard.Options.ShowScoreBanner.Value);
            // Even with ShowScoreBanner on, only the banner made in the constructor stays open.
            m_oScoreboard.UpdateScoreBanner();
            Assert.Equal(new[] { m_oBanner }, Application.OpenForms.OfType<frmScoreBanner>());
        }

        [Fact]
        public void ShowsTheScoreboardLive()
        {
            m_oScoreboard.Team1ScoreController.SetValue(4);
            m_oScoreboard.PeriodController.SetValue(2);
            m_oScoreboard.PeriodTimeController.SetValue(TimeSpan.FromSeconds(75));
            m_oScoreboard.ShotClockTimeController.SetValue(TimeSpan.FromSeconds(20));
            var oOptions = new ScoreboardOptions();
            oOptions.Copy(m_oScoreboard.Options);
            oOptions.Team1.Name.Value = "Sharks";
            // Options go through a copy and ApplyOptions. The banner shows the new team name, and
            // 75 seconds of period time appears as 1:15.
            m_oScoreboard.ApplyOptions(oOptions);
            string[] Texts = new[] { "lblTeam1Name", "lblTeam1Score", "lblTeam2Score", "lblPeriod", "lblPeriodTime", "lblShotClock" }.Select(n => Find<Label>(m_oBanner, n).Text).ToArray();
            Assert.Equal(new[] { "Sharks", "4", "0", "PERIOD 2", "1:15", "20" }, Texts);
        }

        [Fact]
        public void DisplaySettingsChangeWhatShowsAndHow()
        {
            // The panel is bound to the live ScoreBanner options, so each control change reaches
            // the open banner at once.
            var oSettings = new DisplaySettings { Options = m_oScoreboard.Options.ScoreBanner };
            // Unchecking the shot clock removes its label from the banner entirely, while the
            // period time label stays.
            Find<CheckBox>(oSettings, "chkShowShotClock").Checked = false;
            Assert.Null(Find<Label>(m_oBanner, "lblShotClock"));
            Assert.NotNull(Find<Label>(m_oBanner, "lblPeriodTime"));

            // Team 2's name starts in row 0 of its table. Selecting TwoRows, by the enum value
            // cast to an index, moves it to row 1.
            var oLayout = (TableLayoutPanel)Find<Label>(m_oBanner, "lblTeam2Name").Parent;
            Assert.Equal(0, oLayout.GetRow(Find<Label>(m_oBanner, "lblTeam2Name")));
            Find<ComboBox>(oSettings, "cboLayout").SelectedIndex = (int)ScoreBannerOption.LayoutEnum.TwoRows;
            Assert.Equal(1, oLayout.GetRow(Find<Label>(m_oBanner, "lblTeam2Name")));
        }

        [Fact]
        public void ColorSettingsChangeItsColors()
        {
            var oSettings = new ColorSettings { Options = m_oScoreboard.Options.ScoreBanner };
            Find<ColorSelect>(oSettings, "csScoresBackColor").SelectedColor = Color.Red;
            Assert.Equal(Color.Red, Find<Label>(m_oBanner, "lblTeam2Score").BackColor);
        }

        /// <summary>The reset button moves the window and resets the options and the dialog's copy, which its OK then keeps.</summary>
        [Fact]
        public void ResetPutsTheWindowBack()
        {
            // Moving the window writes its bounds into the options at once, here a width of 500.
            m_oBanner.Bounds = new Rectangle(300, 250, 500, 120);
            Assert.Equal(500, m_oScoreboard.Options.ScoreBanner.WindowWidth.Value);
            m_oScoreboard.ShowOptions(null);
            frmOptions TheForm = Application.OpenForms.OfType<frmOptions>().Single();
            TheForm.tcTabs.SelectTab(TheForm.tabScreenConfiguration);
            TheForm.btnResetScoreBannerWindowState.PerformClick();
            Rectangle Default = new Rectangle(100, 100, 800, 80);
            Assert.Equal(Default, m_oBanner.Bounds);
            // The banner is closed before OK, so the bounds that OK keeps cannot come from the
            // window itself.
            m_oBanner.Close();
            TheForm.btnOk.PerformClick();
            Assert.Equal(Default, m_oScoreboard.Options.ScoreBanner.WindowBounds);
        }
    }
}
