/*
 * A fixed-size dialog, built entirely in code, for the shot clock settings held in a
 * ScoreboardOptions object. The constructor stacks the controls in 22-pixel rows, groups each pair
 * of radio buttons on a panel and sizes the form around the OK and Cancel buttons. OnLoad then
 * binds each control to its option in Options, so Options has to be set before the form loads.
 * UpdateEnabled keeps dependent controls enabled only while the boxes they depend on are checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;
using MD.OptionsModularUI;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// The shot clock settings of Options (a copy the caller takes back on OK): whether there is a
    /// shot clock, its two lengths, what starts and stops with it, tenths of a second, and what the
    /// shot clock screen shows.
    /// </summary>
    internal class frmShotClockOptions : Form
    {
        /// <summary>
        /// The controls get their captions here and are placed in the constructor; the order of the
        /// Rows array there, not the order of these fields, decides their rows.
        /// </summary>
        private readonly CheckBox chkUseShotClock = new CheckBox { Text = "Use a shot clock" };
        /// <summary>
        /// Both lengths take whole seconds up to 99; the tenths' threshold below takes one decimal
        /// place.
        /// </summary>
        private readonly TimeSelect2 tsShotClockLength1 = NewSecondsSelect("Shot clock duration 1:", 99, 0);
        private readonly TimeSelect2 tsShotClockLength2 = NewSecondsSelect("Shot clock duration 2:", 99, 0);
        private readonly CheckBox chkStartShotClockWhenPeriodClockStarts = new CheckBox { Text = "Start the shot clock when the period time starts" };
        private readonly CheckBox chkStopTimesWhenShotClockExpires = new CheckBox { Text = "When the shot clock expires, stop:" };
        private readonly RadioButton rbStopAllTimes = new RadioButton { Text = "the period time and all exclusions" };
        private readonly RadioButton rbStopPeriodTime = new RadioButton { Text = "the period time only" };
        private readonly CheckBox chkShowTenthsOfSecondOnShotClock = new CheckBox { Text = "Show tenths of a second on the shot clock" };
        private readonly TimeSelect2 tsShowTenthsOfSecondOnShotClockBelowTime = NewSecondsSelect("below:", 99, 1);
        private readonly Label lblShotClockDisplayScreenShows = new Label { Text = "The shot clock screen shows:" };
        private readonly RadioButton rbShowsShotClock = new RadioButton { Text = "the shot clock" };
        private readonly RadioButton rbShowsScoreboardLogo = new RadioButton { Text = "the scoreboard logo" };
        private readonly Label lblExpirationBorder = new Label { Text = "The shot clock screen shows a border when:" };
        private readonly CheckBox chkShotClockScreenExpirationBorderShotClockExpires = new CheckBox { Text = "the shot clock expires" };
        private readonly CheckBox chkShotClockScreenExpirationBorderPeriodTimeExpires = new CheckBox { Text = "the period time expires" };
        /// <summary>
        /// Setting DialogResult lets either button close the dialog with that result, and the
        /// constructor also makes them the Accept and Cancel buttons for Enter and Esc.
        /// </summary>
        private readonly Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Checkbox bindings go in this list; the time and radio-button bindings go in the other
        /// one, which holds them as IDisposable.
        /// </summary>
        private readonly CheckboxBindingList m_oCheckboxBindings = new CheckboxBindingList();
        private readonly GenericBindingList<IDisposable> m_oOtherBindings = new GenericBindingList<IDisposable>();

        public frmShotClockOptions()
        {
            Text = "Shot Clock Options";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // The width of 400 sets every row width; the height is replaced once the buttons are
            // placed.
            ClientSize = new Size(400, 400);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // Each control on its own row, indented under the one it belongs to.
            Control[] Rows = { chkUseShotClock, tsShotClockLength1, tsShotClockLength2, chkStartShotClockWhenPeriodClockStarts,
                chkStopTimesWhenShotClockExpires, rbStopAllTimes, rbStopPeriodTime, chkShowTenthsOfSecondOnShotClock,
                tsShowTenthsOfSecondOnShotClockBelowTime, lblShotClockDisplayScreenShows, rbShowsShotClock, rbShowsScoreboardLogo,
                lblExpirationBorder, chkShotClockScreenExpirationBorderShotClockExpires, chkShotClockScreenExpirationBorderPeriodTimeExpires };
            // There is one indent per row, so this array must stay as long as Rows (15): 12 for
            // top-level rows, 30 one level in, and 48 for the radio buttons and the tenths' time.
            int[] Indents = { 12, 30, 30, 30, 30, 48, 48, 30, 48, 12, 30, 30, 12, 30, 30 };
            for (int i = 0; i < Rows.Length; i++)
                Rows[i].SetBounds(Indents[i], 12 + 22 * i, ClientSize.Width - Indents[i] - 12, 20);
            // With 15 rows this is 12 + 330 = 342, just below the last row.
            int Top = 12 + 22 * Rows.Length;
            // The radio buttons of each choice share a panel, so the two choices stay apart.
            Panel pnlTimesToStop = new Panel { Bounds = new Rectangle(0, rbStopAllTimes.Top, ClientSize.Width, 44) };
            Panel pnlShows = new Panel { Bounds = new Rectangle(0, rbShowsShotClock.Top, ClientSize.Width, 44) };
            foreach (RadioButton TheButton in new[] { rbStopAllTimes, rbStopPeriodTime })
            {
                // The tops were set against the form; subtracting the panel's top re-bases them,
                // putting the first button at 0 and the second at 22.
                TheButton.Top -= pnlTimesToStop.Top;
                pnlTimesToStop.Controls.Add(TheButton);
            }
            foreach (RadioButton TheButton in new[] { rbShowsShotClock, rbShowsScoreboardLogo })
            {
                TheButton.Top -= pnlShows.Top;
                pnlShows.Controls.Add(TheButton);
            }
            // The buttons sit 12 pixels below the rows, aligned to the right: OK at x 232 and
            // Cancel at x 313, which leaves 12 pixels to the right edge.
            btnOk.SetBounds(ClientSize.Width - 168, Top + 12, 75, 23);
            btnCancel.SetBounds(ClientSize.Width - 87, Top + 12, 75, 23);
            // The height becomes 342 + 12 + 23 + 12 = 389.
            ClientSize = new Size(ClientSize.Width, btnOk.Bottom + 12);
            // The four radio buttons are not added directly; they come in through their panels.
            Controls.AddRange(new Control[] { chkUseShotClock, tsShotClockLength1, tsShotClockLength2, chkStartShotClockWhenPeriodClockStarts,
                chkStopTimesWhenShotClockExpires, pnlTimesToStop, chkShowTenthsOfSecondOnShotClock, tsShowTenthsOfSecondOnShotClockBelowTime,
                lblShotClockDisplayScreenShows, pnlShows, lblExpirationBorder, chkShotClockScreenExpirationBorderShotClockExpires,
                chkShotClockScreenExpirationBorderPeriodTimeExpires, btnOk, btnCancel });
            // Only these three boxes have other controls depending on them, so only they re-run
            // UpdateEnabled when toggled.
            foreach (CheckBox TheBox in new[] { chkUseShotClock, chkStopTimesWhenShotClockExpires, chkShowTenthsOfSecondOnShotClock })
                TheBox.CheckedChanged += (sender, e) => UpdateEnabled();
        }

        /// <summary>The options edited; the controls are bound to them when the form loads.</summary>
        public ScoreboardOptions Options { get; set; }

        public WaterPoloScoreboardPro Scoreboard { get; set; }

        /// <summary>
        /// MaxMinutes of 0 limits the control to seconds, up to MaxSeconds with SecondsDecimals
        /// decimal places.
        /// </summary>
        private static TimeSelect2 NewSecondsSelect(string TheLabel, decimal MaxSeconds, int SecondsDecimals)
        {
            return new TimeSelect2 { TimeLabel = TheLabel, LabelWidth = 150, MaxMinutes = 0, MaxSeconds = MaxSeconds, SecondsDecimals = SecondsDecimals, CanClear = false };
        }

        protected override void OnLoad(EventArgs e)
        {
            // Bindings are made here, not in the constructor, because Options can only be set
            // after the constructor has run; a null Options throws on this first use.
            m_oCheckboxBindings.Add(Options.UseShotClock, chkUseShotClock);
            m_oOtherBindings.Add(Options.TimeShotClockLength1, tsShotClockLength1);
            m_oOtherBindings.Add(Options.TimeShotClockLength2, tsShotClockLength2);
            m_oCheckboxBindings.Add(Options.StartShotClockWhenPeriodClockStarts, chkStartShotClockWhenPeriodClockStarts);
            m_oCheckboxBindings.Add(Options.StopTimesWhenShotClockExpires, chkStopTimesWhenShotClockExpires);
            // Each enum value is paired with the radio button that stands for it: AllTimes with
            // "the period time and all exclusions", PeriodTime with "the period time only".
            m_oOtherBindings.Add(new RadioButtonBinding<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum, EnumOption<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum>>(
                Options.TimesToStopWhenShotClockExpires, new[] {
                    new RadioButtonBinding<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum, EnumOption<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum>>.ValueRadioButtonPair(ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.AllTimes, rbStopAllTimes),
                    new RadioButtonBinding<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum, EnumOption<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum>>.ValueRadioButtonPair(ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.PeriodTime, rbStopPeriodTime) }));
            m_oCheckboxBindings.Add(Options.ShowTenthsOfSecondOnShotClock, chkShowTenthsOfSecondOnShotClock);
            m_oOtherBindings.Add(Options.ShowTenthsOfSecondOnShotClockBelowTime, tsShowTenthsOfSecondOnShotClockBelowTime);
            // In the same way, ShotClock and ScoreboardLogo map to the two choices of what the
            // shot clock screen shows.
            m_oOtherBindings.Add(new RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>(
                Options.ShotClockDisplayScreenShows, new[] {
                    new RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>.ValueRadioButtonPair(ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock, rbShowsShotClock),
                    new RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>.ValueRadioButtonPair(ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ScoreboardLogo, rbShowsScoreboardLogo) }));
            m_oCheckboxBindings.Add(Options.ShotClockScreenExpirationBorderShotClockExpires, chkShotClockScreenExpirationBorderShotClockExpires);
            m_oCheckboxBindings.Add(Options.ShotClockScreenExpirationBorderPeriodTimeExpires, chkShotClockScreenExpirationBorderPeriodTimeExpires);
            // Runs once after binding so the enabled states match the boxes as they now stand,
            // even if no CheckedChanged fired.
            UpdateEnabled();
            // base.OnLoad raises Load only after all the bindings exist.
            base.OnLoad(e);
        }

        /// <summary>Without a shot clock its settings are off; the times to stop and the tenths' time follow their boxes.</summary>
        private void UpdateEnabled()
        {
            // The period-time border box, the labels and the screen-shows choices are not in this
            // list, so they stay enabled without a shot clock.
            foreach (Control TheControl in new Control[] { tsShotClockLength1, tsShotClockLength2, chkStartShotClockWhenPeriodClockStarts,
                chkStopTimesWhenShotClockExpires, chkShowTenthsOfSecondOnShotClock, chkShotClockScreenExpirationBorderShotClockExpires })
                TheControl.Enabled = chkUseShotClock.Checked;
            // Both conditions must hold: with a shot clock but the stop box cleared, both radio
            // buttons are disabled.
            rbStopAllTimes.Enabled = chkUseShotClock.Checked && chkStopTimesWhenShotClockExpires.Checked;
            rbStopPeriodTime.Enabled = rbStopAllTimes.Enabled;
            // The tenths' threshold likewise needs a shot clock and its own box checked.
            tsShowTenthsOfSecondOnShotClockBelowTime.Enabled = chkUseShotClock.Checked && chkShowTenthsOfSecondOnShotClock.Checked;
        }
    }
}
