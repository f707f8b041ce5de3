/*
 * Drives frmOptions through its buttons on a fresh scoreboard. The dialog edits a copy of the
 * options; OK takes the copy in and saves it, and Cancel drops it. Dialogs opened from it, such as
 * the shot clock options, team file pickers and message boxes, are answered through
 * OpenForms.Answering. Dispose closes every form and deletes the options file, so each test starts
 * from defaults.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MD.Options;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>The options dialog as the user drives it: its buttons, and the dialogs it opens answered by a timer.</summary>
    [Collection("Clock")]
    public class OptionsDialogTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own scoreboard.
        /// </summary>
        private readonly WaterPoloScoreboardPro m_oScoreboard = new WaterPoloScoreboardPro();

        public void Dispose()
        {
            OpenForms.CloseAll();
            File.Delete(WaterPoloScoreboardPro.OptionsFilePath);
        }

        private frmOptions Open()
        {
            // ShowOptions returns while the dialog stays open, so the form is looked up among the
            // open forms.
            m_oScoreboard.ShowOptions(null);
            return Application.OpenForms.OfType<frmOptions>().Single();
        }

        private static void ClickButton(Form TheDialog, string TheText)
        {
            // Ampersands are stripped so that mnemonic markers do not affect caption matching.
            TheDialog.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == TheText).PerformClick();
        }

        [Fact]
        public void OkTakesInAndSavesTheEditedCopyCancelDropsIt()
        {
            int Changes = 0;
            // Counts OptionsChanged events: Cancel must raise none, and OK must raise exactly one.
            m_oScoreboard.OptionsChanged += sender => Changes++;
            frmOptions TheForm = Open();
            TheForm.tsTextPeriod.Text = "QUARTER";
            Assert.Equal("PERIOD", m_oScoreboard.Options.TextPeriod.Value);
            TheForm.btnCancel.PerformClick();
            Assert.Equal("PERIOD", m_oScoreboard.Options.TextPeriod.Value);
            Assert.Equal(0, Changes);

            TheForm = Open();
            Assert.Equal("PERIOD", TheForm.tsTextPeriod.Text);
            TheForm.tsTextPeriod.Text = "QUARTER";
            // A second ShowOptions while the dialog is open does not open another one.
            m_oScoreboard.ShowOptions(null);
            Assert.Single(Application.OpenForms.OfType<frmOptions>());
            TheForm.btnOk.PerformClick();
            Assert.Equal("QUARTER", m_oScoreboard.Options.TextPeriod.Value);
            Assert.Equal(1, Changes);
            // OK disposes the dialog and writes the options file, which a new ScoreboardOptions
            // then reads back.
            Assert.True(TheForm.IsDisposed);
            ScoreboardOptions Saved = new ScoreboardOptions();
            Assert.True(Saved.LoadFromFile(WaterPoloScoreboardPro.OptionsFilePath));
            Assert.Equal("QUARTER", Saved.TextPeriod.Value);
        }

        [Fact]
        public void ShotClockOptionsTakenWithOkReachTheScoreboardOnTheOptionsOk()
        {
            frmOptions TheForm = Open();
            // Opens the shot clock dialog, sets its first TimeSelect2 to 20 seconds, and closes it
            // with the button the caller picks, so Cancel and OK can be compared.
            Action<Func<Form, IButtonControl>> EditShotClockLength = Answer => OpenForms.Answering(TheDialog =>
            {
                TheDialog.Controls.OfType<TimeSelect2>().First().Time = TimeSpan.FromSeconds(20);
                ((Button)Answer(TheDialog)).PerformClick();
            }, TheForm.btnShotClockOptions.PerformClick);
            EditShotClockLength(TheDialog => TheDialog.CancelButton);
            Assert.Equal(TimeSpan.FromSeconds(30), TheForm.Options.TimeShotClockLength1.Value);

            // OK in the sub-dialog only changes the options dialog's copy. The scoreboard keeps 30
            // seconds until the options dialog's own OK, after which a shot clock reset uses 20.
            EditShotClockLength(TheDialog => TheDialog.AcceptButton);
            Assert.Equal(TimeSpan.FromSeconds(20), TheForm.Options.TimeShotClockLength1.Value);
            Assert.Equal(TimeSpan.FromSeconds(30), m_oScoreboard.Options.TimeShotClockLength1.Value);
            TheForm.btnOk.PerformClick();
            m_oScoreboard.ShotClockTimeReset1();
            Assert.Equal(TimeSpan.FromSeconds(20), m_oScoreboard.ShotClockTime.Data);
        }

        [Fact]
        public void TeamExportedThenImported()
        {
            string ThePath = Path.Combine(Path.GetDirectoryName(WaterPoloScoreboardPro.OptionsFilePath), "Sharks.team");
            frmOptions TheForm = Open();
            TheForm.tcTabs.SelectedTab = TheForm.tabTeams;
            // DoEvents lets the tab switch finish before the team name is edited.
            Application.DoEvents();
            TheForm.tsTeamNameTeam1.Text = "SHARKS";
            Action<Form> ChooseFile = TheDialog =>
            {
                // The file dialog is answered by typing the path into its editable combo box and
                // pressing its accept button.
                TheDialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = ThePath;
                ((Button)TheDialog.AcceptButton).PerformClick();
            };
            OpenForms.Answering(ChooseFile, TheForm.btnTeam1Export.PerformClick);
            Assert.True(File.Exists(ThePath));

            OpenForms.Answering(ChooseFile, TheForm.btnTeam2Import.PerformClick);
            Assert.Equal("SHARKS", TheForm.tsTeamNameTeam2.Text);
            Assert.Equal("SHARKS", TheForm.Options.Team2.Name.Value);

            // This file has a Name element but is not a team file, so the import must leave the
            // name unchanged and show a message, which the answer records and closes with OK.
            File.WriteAllText(ThePath, "<svg><Name>DRAWING</Name></svg>");
            string Message = null;
            OpenForms.Answering(TheDialog =>
            {
                // The file picker is told apart by its combo box; any other dialog is taken to be
                // the message.
                if (TheDialog.Controls.OfType<ComboBox>().Any())
                    ChooseFile(TheDialog);
                else
                {
                    Message = TheDialog.Text;
                    ClickButton(TheDialog, "OK");
                }
            }, TheForm.btnTeam2Import.PerformClick);
            File.Delete(ThePath);
            Assert.Equal("SHARKS", TheForm.Options.Team2.Name.Value);
            Assert.NotNull(Message);
        }

        [Fact]
        public void TextsResetOnlyWhenConfirmed()
        {
            frmOptions TheForm = Open();
            TheForm.tcTabs.SelectedTab = TheForm.tabText;
            Application.DoEvents();
            TheForm.tsTextPeriod.Text = "QUARTER";
            TheForm.tsTextScore.Text = "GOALS";
            OpenForms.Answering(TheDialog => ClickButton(TheDialog, "No"), TheForm.btnTextReset.PerformClick);
            Assert.Equal("QUARTER", TheForm.Options.TextPeriod.Value);

            OpenForms.Answering(TheDialog => ClickButton(TheDialog, "Yes"), TheForm.btnTextReset.PerformClick);
            Assert.Equal("PERIOD", TheForm.tsTextPeriod.Text);
            Assert.Equal("SCORE", TheForm.Options.TextScore.Value);
        }

        [Fact]
        public void CancelStopsTheWebRemoteTheKeptOptionsSayIsStopped()
        {
            frmOptions TheForm = Open();
            // Binding to port 0 picks a free loopback port. The listener is stopped at once so
            // that the web remote can bind that endpoint.
            var oPort = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            oPort.Start();
            var oEndPoint = (System.Net.IPEndPoint)oPort.LocalEndpoint;
            oPort.Stop();
            m_oScoreboard.WebRemoteServer.Start(oEndPoint);
            // The kept options do not run the web remote, so Cancel stops the server that was
            // started while the dialog was open.
            TheForm.btnCancel.PerformClick();
            Assert.Null(m_oScoreboard.WebRemoteServer.LocalEndPoint);
        }
    }
}
