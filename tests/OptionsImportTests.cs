/*
 * Checks the options dialog's import from the registry settings under V2Key. Test values are
 * written there, the import button is clicked, and its question and messages are answered. The
 * imported values are then checked in the dialog's copy and, after OK, in the scoreboard's
 * options. The key tree is deleted before and after each test, and Dispose also closes all forms
 * and deletes the options file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>"Import Options From v2" in the options dialog, with v2's settings written where v2 kept them.</summary>
    [Collection("Clock")]
    public class OptionsImportTests : IDisposable
    {
        private const string V2Key = @"Software\VB and VBA Program Settings\Water Polo Scoreboard Pro";
        private readonly WaterPoloScoreboardPro m_oScoreboard = new WaterPoloScoreboardPro();

        public OptionsImportTests()
        {
            // DeleteSubKeyTree with false does not throw when the key is absent, so a clean start
            // needs no existence check.
            Registry.CurrentUser.DeleteSubKeyTree(V2Key, false);
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(V2Key, false);
            OpenForms.CloseAll();
            File.Delete(WaterPoloScoreboardPro.OptionsFilePath);
        }

        private static void WriteV2(string Section, params string[] NamesAndValues)
        {
            using (RegistryKey TheKey = Registry.CurrentUser.CreateSubKey(V2Key + "\\" + Section))
            {
                // NamesAndValues alternates a name and its value, and every value is stored as a
                // string.
                for (int i = 0; i < NamesAndValues.Length; i += 2)
                    TheKey.SetValue(NamesAndValues[i], NamesAndValues[i + 1]);
            }
        }

        /// <summary>Clicks "Import Options From v2", answering Yes to the question and OK to the messages; returns the dialogs' titles and buttons.</summary>
        private static List<string> Import(frmOptions TheForm)
        {
            List<string> Texts = new List<string>();
            OpenForms.Answering(TheDialog =>
            {
                Button[] Buttons = TheDialog.Controls.OfType<Button>().ToArray();
                // Each entry is the dialog title and its button captions joined by bars, for
                // example "Import Options|Yes|No" for the question.
                Texts.Add(TheDialog.Text + "|" + string.Join("|", Buttons.Select(b => b.Text.Replace("&", ""))));
                (Buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") ?? Buttons.Single(b => b.Text.Replace("&", "") == "OK")).PerformClick();
            }, TheForm.btnUpgradeOptions.PerformClick);
            return Texts;
        }

        private frmOptions OpenOptions()
        {
            m_oScoreboard.ShowOptions(null);
            return Application.OpenForms.OfType<frmOptions>().Single();
        }

        [Fact]
        public void V2SettingsComeIntoTheDialogAndApplyOnOk()
        {
            // StartStopClock and TimeOut are expected to arrive as KeyPeriodClockStart and
            // KeyTimeout1. PeriodLength 480 is expected to arrive as 8 minutes.
            WriteV2("Keys", "StartStopClock", "65", "TimeOut", "27");
            WriteV2("Colors", "Scores", "16711680");
            WriteV2("Times", "PeriodLength", "480");
            WriteV2("Text", "Title", "Aquatic Centre", "TeamNameHome", "Sharks", "TeamNameVisitor", "Dolphins", "ShowShotClockScreen", "1");
            WriteV2("Scoreboard", "Maximized", "False", "WindowLeft", "10", "WindowTop", "20", "WindowWidth", "640", "WindowHeight", "480");
            frmOptions TheForm = OpenOptions();

            // The first dialog must be the Yes/No question. The import lands only in the dialog's
            // copy, so the scoreboard still has PERIOD.
            Assert.Equal("Import Options|Yes|No", Import(TheForm)[0]);
            ScoreboardOptions V3 = TheForm.Options;
            Assert.Equal(Keys.A, V3.KeyPeriodClockStart.Value);
            Assert.Equal(Keys.Pause, V3.KeyTimeout1.Value);
            Assert.Equal(Color.Blue.ToArgb(), V3.ColorScores.Value.ToArgb());
            Assert.Equal(TimeSpan.FromMinutes(8), V3.TimePeriodLength.Value);
            Assert.Equal("Aquatic Centre", V3.TopDisplayContent.Message.Value);
            Assert.Equal("Dolphins", V3.Team2.Name.Value);
            Assert.Equal(ScoreboardOptions.ScoreboardLayoutEnum.WithoutPenalties, V3.ScoreboardLayout.Value);
            Assert.Equal("PERIOD", m_oScoreboard.Options.TextPeriod.Value);

            TheForm.btnOk.PerformClick();
            // After OK the scoreboard also holds the Team 1 name and the text Period in place of
            // PERIOD. It also has display screen bounds built from WindowLeft, WindowTop,
            // WindowWidth and WindowHeight, and an enabled portrait shot clock screen.
            ScoreboardOptions Kept = m_oScoreboard.Options;
            Assert.Equal("Sharks", Kept.Team1.Name.Value);
            Assert.Equal("Period", Kept.TextPeriod.Value);
            Assert.Equal(new Rectangle(10, 20, 640, 480), Kept.Screens.GetScreen(WaterPoloScoreboardPro.DisplayScreenGroup).CurrentBounds);
            Assert.Equal("shot-clock-portrait", Kept.Screens.GetScreen(WaterPoloScoreboardPro.ShotClockScreenGroup).ScreenTypeId);
            Assert.True(Kept.Screens.GetScreen(WaterPoloScoreboardPro.ShotClockScreenGroup).Enabled);
        }

        [Fact]
        public void WithoutV2SettingsTheUserIsToldAndNothingChanges()
        {
            frmOptions TheForm = OpenOptions();
            // Joins a few values that an import would change, so one comparison after the import
            // shows that nothing moved.
            string Before = TheForm.Options.Team1.Name.Value + TheForm.Options.ScoreboardLayout.Value + TheForm.Options.KeyPeriodClockStart.Value;

            // With no settings present, only a single OK message appears and no question is asked.
            Assert.Equal(new[] { "Import Options|OK" }, Import(TheForm));
            Assert.Equal(Before, TheForm.Options.Team1.Name.Value + TheForm.Options.ScoreboardLayout.Value + TheForm.Options.KeyPeriodClockStart.Value);
        }
    }
}
