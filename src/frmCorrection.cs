/*
 * Builds a correction dialog in code. The constructor reads each current value from the
 * scoreboard, creates a clamped NumericUpDown for it and stores that starting value in the box's
 * Tag. Rows go into a three-column table holding a caption plus one or two boxes. When OK is
 * clicked, each box whose typed value differs from its Tag is written back through its controller,
 * and untouched boxes leave their values alone. The shot clock row exists only when the options
 * offer a shot clock; otherwise its box stays null and counts as unchanged.
 */
using System;
using System.Windows.Forms;
using MD.NumberComponents;
using MD.Timing;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// The correction screen: the period time, shot clock, scores, timeouts and period set directly through the
    /// scoreboard's controllers, which keep them within their limits. OK sets only the values changed, so a
    /// running clock keeps its time unless it was corrected.
    /// </summary>
    internal class frmCorrection : Form
    {
        /// <summary>
        /// The scoreboard whose controllers btnOK_Click writes the corrected values into.
        /// </summary>
        private readonly WaterPoloScoreboardPro m_oScoreboard;
        private readonly TableLayoutPanel tlpValues = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 3, Padding = new Padding(8) };
        private readonly NumericUpDown nudPeriodTimeMinutes;
        private readonly NumericUpDown nudPeriodTimeSeconds;
        private readonly NumericUpDown nudShotClock;
        private readonly NumericUpDown nudTeam1Score;
        private readonly NumericUpDown nudTeam2Score;
        private readonly NumericUpDown nudTeam1Timeouts;
        private readonly NumericUpDown nudTeam2Timeouts;
        private readonly NumericUpDown nudPeriod;

        public frmCorrection(WaterPoloScoreboardPro TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
            ScoreboardOptions TheOptions = TheScoreboard.Options;
            Text = "Correction";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(340, 270);

            // A down-counting clock shows its time rounded up, so it is offered as shown.
            TimeSpan PeriodTime = TheScoreboard.PeriodTime.Data;
            // A down-counting clock at 65.2 s offers 66 s, shown as 1 min 6 s. An up-counting
            // clock at 65.2 s is truncated to 65 s, shown as 1 min 5 s.
            long PeriodSeconds = TheOptions.PeriodClockDirection.Value == TimeKeeper.CountDirectionEnum.Down ? (long)Math.Ceiling(PeriodTime.TotalSeconds) : (long)PeriodTime.TotalSeconds;
            // The minutes limit comes from the controller's maximum time, while the seconds box is
            // limited to 0 to 59, so the two boxes together can express any whole-second time.
            nudPeriodTimeMinutes = NewBox(PeriodSeconds / 60, 0, (decimal)TheScoreboard.PeriodTimeController.Maximum.TotalMinutes, 0);
            nudPeriodTimeSeconds = NewBox(PeriodSeconds % 60, 0, 59, 0);
            AddRow(TheOptions.TextPeriodTime.Value + " (min, s)", nudPeriodTimeMinutes, nudPeriodTimeSeconds);
            if (UIHelper.ShotClockAvailable(TheOptions))
            {
                // Rounds up to tenths to match the one decimal place. For example, 12.34 s becomes
                // Ceiling(123.4) = 124, then 12.4.
                nudShotClock = NewBox((decimal)Math.Ceiling(TheScoreboard.ShotClockTime.Data.TotalSeconds * 10) / 10, 0, (decimal)TheScoreboard.ShotClockTimeController.Maximum.TotalSeconds, 1);
                AddRow(TheOptions.TextShotClock.Value + " (s)", nudShotClock);
            }
            nudTeam1Score = AddNumberRow(TheOptions.Team1.Name.Value + " " + TheOptions.TextScore.Value, TheScoreboard.Team1ScoreController);
            nudTeam2Score = AddNumberRow(TheOptions.Team2.Name.Value + " " + TheOptions.TextScore.Value, TheScoreboard.Team2ScoreController);
            nudTeam1Timeouts = AddNumberRow(TheOptions.Team1.Name.Value + " " + UIHelper.GetTimeoutsText(TheOptions), TheScoreboard.Team1TolController);
            nudTeam2Timeouts = AddNumberRow(TheOptions.Team2.Name.Value + " " + UIHelper.GetTimeoutsText(TheOptions), TheScoreboard.Team2TolController);
            nudPeriod = AddNumberRow(TheOptions.TextPeriod.Value, TheScoreboard.PeriodController);

            // Setting DialogResult makes each button close the dialog with that result; OK also
            // runs btnOK_Click to apply the changes.
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            FlowLayoutPanel flpButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(6) };
            // With right-to-left flow, Cancel, added first, sits at the far right and OK sits to
            // its left.
            flpButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(tlpValues);
            Controls.Add(flpButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private static NumericUpDown NewBox(decimal Value, decimal Minimum, decimal Maximum, int DecimalPlaces)
        {
            NumericUpDown TheBox = new NumericUpDown { Minimum = Minimum, Maximum = Maximum, DecimalPlaces = DecimalPlaces, Width = 70 };
            // NumericUpDown throws when Value is set outside Minimum to Maximum, so the current
            // value is clamped first.
            TheBox.Value = Math.Max(Minimum, Math.Min(Maximum, Value));
            // The Tag keeps the starting value, so Changed can tell a corrected value from an
            // untouched one.
            TheBox.Tag = TheBox.Value;
            return TheBox;
        }

        private void AddRow(string Caption, params NumericUpDown[] Boxes)
        {
            tlpValues.Controls.Add(new Label { Text = Caption, AutoSize = true, Anchor = AnchorStyles.Left });
            foreach (NumericUpDown TheBox in Boxes)
                tlpValues.Controls.Add(TheBox);
            // Each row fills three columns. A single box spans the last two columns, and with two
            // boxes the last spans one.
            tlpValues.SetColumnSpan(Boxes[Boxes.Length - 1], 3 - Boxes.Length);
        }

        private NumericUpDown AddNumberRow(string Caption, NumberController TheController)
        {
            NumericUpDown TheBox = NewBox(TheController.Source.Data, TheController.Minimum, TheController.Maximum, 0);
            AddRow(Caption, TheBox);
            return TheBox;
        }

        /// <summary>
        /// The value as the box shows it: Mono's NumericUpDown does not always take typed text into Value.
        /// </summary>
        private static decimal TypedValue(NumericUpDown TheBox)
        {
            decimal Typed;
            // Parsed text outside the range is clamped, for example 99 in a 0 to 59 box gives 59.
            // Text that does not parse falls back to Value.
            return decimal.TryParse(TheBox.Text, out Typed) ? Math.Max(TheBox.Minimum, Math.Min(TheBox.Maximum, Typed)) : TheBox.Value;
        }

        private static bool Changed(NumericUpDown TheBox)
        {
            // A null box, such as the shot clock when it is unavailable, counts as unchanged. The
            // Tag is unboxed as the decimal stored by NewBox.
            return TheBox != null && TypedValue(TheBox) != (decimal)TheBox.Tag;
        }

        private static void SetIfChanged(NumericUpDown TheBox, NumberController TheController)
        {
            if (Changed(TheBox))
                TheController.SetValue((int)TypedValue(TheBox));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If either box changed, the time is rebuilt from both, so 2 min and 30 s set 00:02:30
            // even when only the minutes were edited.
            if (Changed(nudPeriodTimeMinutes) || Changed(nudPeriodTimeSeconds))
                m_oScoreboard.PeriodTimeController.SetValue(new TimeSpan(0, (int)TypedValue(nudPeriodTimeMinutes), (int)TypedValue(nudPeriodTimeSeconds)));
            if (Changed(nudShotClock))
                m_oScoreboard.ShotClockTimeController.SetValue(TimeSpan.FromSeconds((double)TypedValue(nudShotClock)));
            // These boxes have no decimal places, so the int cast in SetIfChanged drops nothing
            // from the typed whole number.
            SetIfChanged(nudTeam1Score, m_oScoreboard.Team1ScoreController);
            SetIfChanged(nudTeam2Score, m_oScoreboard.Team2ScoreController);
            SetIfChanged(nudTeam1Timeouts, m_oScoreboard.Team1TolController);
            SetIfChanged(nudTeam2Timeouts, m_oScoreboard.Team2TolController);
            SetIfChanged(nudPeriod, m_oScoreboard.PeriodController);
        }
    }
}
