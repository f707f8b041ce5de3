/*
 * Shows live scoreboard values in a compact table of labels. Watchers on the score, period and
 * clock sources rewrite their label whenever the data changes. ApplyOptions sets names, colours,
 * font and column arrangement from the ScoreBanner options, and runs at construction, on any
 * scoreboard options change and on any ScoreBanner change. Bounds are restored from the options at
 * start and on a window-state reset, and each move or resize of a normal window writes them back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.NumberComponents;
using MD.Scoreboard;
using MD.ScoreBanner;
using MD.ScoreboardComponentsGeneric;
using MD.TimeComponents;
using MD.Timing;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// The score banner: a small wide window with the team names, scores, period, period time and shot clock of
    /// the scoreboard as they change, laid out and coloured as the ScoreBanner options say. Its bounds are kept
    /// in those options.
    /// </summary>
    internal class frmScoreBanner : BaseScoreboardForm
    {
        private WaterPoloScoreboardPro m_oScoreboard;
        /// <summary>
        /// Holds the labels ArrangeItems places; its columns, rows and contents are rebuilt from
        /// scratch on every call.
        /// </summary>
        private readonly TableLayoutPanel tlpBanner = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = Padding.Empty };
        private readonly Label lblTeam1Name = NewLabel("lblTeam1Name");
        private readonly Label lblTeam1Score = NewLabel("lblTeam1Score");
        private readonly Label lblTeam2Score = NewLabel("lblTeam2Score");
        private readonly Label lblTeam2Name = NewLabel("lblTeam2Name");
        private readonly Label lblPeriod = NewLabel("lblPeriod");
        private readonly Label lblPeriodTime = NewLabel("lblPeriodTime");
        private readonly Label lblShotClock = NewLabel("lblShotClock");
        /// <summary>
        /// Kept only so the watchers can be disposed with the form.
        /// </summary>
        private readonly List<IDisposable> m_oWatchers = new List<IDisposable>();

        public frmScoreBanner(WaterPoloScoreboardPro TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);
            Text = "Score Banner - Water Polo Scoreboard Pro";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.Manual;
            Controls.Add(tlpBanner);
            // Bounds are restored before the Move and Resize handlers are attached, so this first
            // placement is not written back. With StartPosition set to Manual, the form opens at
            // these bounds.
            RestoreWindowState();

            WatchNumber(m_oScoreboard.Team1ScoreFormatted, lblTeam1Score);
            WatchNumber(m_oScoreboard.Team2ScoreFormatted, lblTeam2Score);
            WatchNumber(m_oScoreboard.PeriodFormatted, lblPeriod);
            WatchTime(m_oScoreboard.PeriodTimeFormatted, lblPeriodTime, true);
            WatchTime(m_oScoreboard.ShotClockTimeFormatted, lblShotClock, false);
            // Runs after the watchers exist. It also sets lblPeriod itself, since the period text
            // option can change while the period number stays the same.
            ApplyOptions();
            m_oScoreboard.OptionsChanged += Scoreboard_OptionsChanged;
            m_oScoreboard.Options.ScoreBanner.Changed += ScoreBanner_Changed;
            m_oScoreboard.Options.ScoreBanner.WindowStateReset += ScoreBanner_WindowStateReset;
            Move += (sender, e) => SaveWindowState();
            Resize += (sender, e) => SaveWindowState();
            Disposed += frmScoreBanner_Disposed;
        }

        private static Label NewLabel(string Name)
        {
            return new Label { Name = Name, Dock = DockStyle.Fill, Margin = Padding.Empty, TextAlign = ContentAlignment.MiddleCenter, AutoEllipsis = true };
        }

        private void WatchNumber(NumberSource TheSource, Label TheLabel)
        {
            SourceGenericWatcher<int> TheWatcher = new SourceGenericWatcher<int>();
            // The handler ignores NewData and formats from the source, so a set DisplayText is
            // shown instead of the number. The period label is recognised by reference so it gets
            // the period text.
            TheWatcher.DataChanged += (sender, NewData) => TheLabel.Text = FormatNumber(TheSource, TheLabel == lblPeriod);
            TheWatcher.Source = TheSource;
            m_oWatchers.Add(TheWatcher);
        }

        private void WatchTime(ClockReadOnly TheClock, Label TheLabel, bool Minutes)
        {
            SourceGenericWatcher<TimeSpan> TheWatcher = new SourceGenericWatcher<TimeSpan>();
            // As with numbers, the clock itself is read again instead of NewData, so its count
            // direction and tenths setting apply on every update.
            TheWatcher.DataChanged += (sender, NewData) => TheLabel.Text = FormatTime(TheClock, Minutes);
            TheWatcher.Source = TheClock;
            m_oWatchers.Add(TheWatcher);
        }

        /// <summary>The number or its DisplayText; the period after the period text of the options ("PERIOD 2").</summary>
        private string FormatNumber(NumberSource TheSource, bool IsPeriod)
        {
            // A null DisplayText falls back to the integer, so period 3 gives "3".
            string TheText = TheSource.DisplayText ?? TheSource.Data.ToString();
            return IsPeriod ? m_oScoreboard.Options.TextPeriod.Value + " " + TheText : TheText;
        }

        /// <summary>
        /// "8:00" (Minutes) or "25", with tenths ("9.5") when the clock shows them (under a minute with Minutes);
        /// a down-counting clock rounds up as on the LED screens.
        /// </summary>
        private static string FormatTime(ClockReadOnly TheClock, bool Minutes)
        {
            long Ticks = TheClock.Data.Ticks;
            bool RoundUp = TheClock.CountDirection == TimeKeeper.CountDirectionEnum.Down;
            long TicksPerTenth = TimeSpan.TicksPerSecond / 10;
            // Worked example, a down-counting clock at 9.43 s (94,300,000 ticks): Tenths =
            // (94,300,000 + 999,999) / 1,000,000 = 95 and Seconds = 10, giving 9.5 with tenths or
            // 0:10 without. Counting up, the same time gives 94 and 9, so 9.4 or 0:09.
            long Tenths = RoundUp ? (Ticks + TicksPerTenth - 1) / TicksPerTenth : Ticks / TicksPerTenth;
            long Seconds = RoundUp ? (Ticks + TimeSpan.TicksPerSecond - 1) / TimeSpan.TicksPerSecond : Ticks / TimeSpan.TicksPerSecond;
            // With Minutes, tenths show only below 600 tenths, that is under one minute after
            // rounding; 60.0 or more uses m:ss. Without Minutes, a clock that shows tenths always
            // uses them, as in 25.0.
            if (TheClock.ShowTenths && (!Minutes || Tenths < 600))
                return Tenths / 10 + "." + Tenths % 10;
            // The seconds after the colon are zero-padded, so 480 seconds gives 8:00 and 65 gives
            // 1:05.
            return Minutes ? Seconds / 60 + ":" + (Seconds % 60).ToString("00") : Seconds.ToString();
        }

        /// <summary>The team names and period text, then the layout, font and colours of the ScoreBanner options.</summary>
        private void ApplyOptions()
        {
            ScoreboardOptions Options = m_oScoreboard.Options;
            ScoreBannerOption Banner = Options.ScoreBanner;
            lblTeam1Name.Text = Options.Team1.Name.Value;
            lblTeam2Name.Text = Options.Team2.Name.Value;
            lblPeriod.Text = FormatNumber(m_oScoreboard.PeriodFormatted, true);
            SetColors(Banner.TeamNamesForeColor.Value, Banner.TeamNamesBackColor.Value, lblTeam1Name, lblTeam2Name);
            SetColors(Banner.ScoresForeColor.Value, Banner.ScoresBackColor.Value, lblTeam1Score, lblTeam2Score);
            SetColors(Banner.PeriodForeColor.Value, Banner.PeriodBackColor.Value, lblPeriod, lblPeriodTime);
            SetColors(Banner.ShotClockForeColor.Value, Banner.ShotClockBackColor.Value, lblShotClock);
            BackColor = Banner.TeamNamesBackColor.Value;
            tlpBanner.Font = Banner.Font.Value;
            ArrangeItems(Banner, Options.UseShotClock.Value);
        }

        private static void SetColors(Color ForeColor, Color BackColor, params Label[] TheLabels)
        {
            foreach (Label TheLabel in TheLabels)
            {
                TheLabel.ForeColor = ForeColor;
                TheLabel.BackColor = BackColor;
            }
        }

        /// <summary>
        /// Fills the banner with columns of items: OneRow puts every item in its own column in one row; TwoRows
        /// puts the team names in one column and the scores in the next (a team a row), then period over period
        /// time. An item alone in its column spans both rows. Items not shown are left out.
        /// </summary>
        private void ArrangeItems(ScoreBannerOption Banner, bool UseShotClock)
        {
            // Column widths are percent sizes. In OneRow with everything shown they are 25, 8, 8,
            // 25, 14, 10 and 8; TwoRows uses 40, 12, 20 and 8.
            bool TwoRows = Banner.Layout.Value == ScoreBannerOption.LayoutEnum.TwoRows;
            List<Label> PeriodItems = new List<Label>();
            if (Banner.ShowPeriod.Value)
                PeriodItems.Add(lblPeriod);
            if (Banner.ShowPeriodTime.Value)
                PeriodItems.Add(lblPeriodTime);
            List<KeyValuePair<float, Label[]>> Columns = new List<KeyValuePair<float, Label[]>>();
            if (TwoRows)
            {
                Columns.Add(new KeyValuePair<float, Label[]>(40, new[] { lblTeam1Name, lblTeam2Name }));
                Columns.Add(new KeyValuePair<float, Label[]>(12, new[] { lblTeam1Score, lblTeam2Score }));
                // With neither period nor period time shown, the period column is left out rather
                // than kept empty.
                if (PeriodItems.Count > 0)
                    Columns.Add(new KeyValuePair<float, Label[]>(20, PeriodItems.ToArray()));
            }
            else
            {
                Columns.Add(new KeyValuePair<float, Label[]>(25, new[] { lblTeam1Name }));
                Columns.Add(new KeyValuePair<float, Label[]>(8, new[] { lblTeam1Score }));
                Columns.Add(new KeyValuePair<float, Label[]>(8, new[] { lblTeam2Score }));
                Columns.Add(new KeyValuePair<float, Label[]>(25, new[] { lblTeam2Name }));
                foreach (Label TheItem in PeriodItems)
                    Columns.Add(new KeyValuePair<float, Label[]>(TheItem == lblPeriod ? 14 : 10, new[] { TheItem }));
            }
            // The shot clock column needs both the banner's ShowShotClock and the scoreboard's
            // UseShotClock.
            if (Banner.ShowShotClock.Value && UseShotClock)
                Columns.Add(new KeyValuePair<float, Label[]>(8, new[] { lblShotClock }));

            tlpBanner.SuspendLayout();
            // Clear removes the labels from the table without disposing them, so the same labels
            // can go into the new arrangement.
            tlpBanner.Controls.Clear();
            tlpBanner.ColumnStyles.Clear();
            tlpBanner.RowStyles.Clear();
            tlpBanner.ColumnCount = Columns.Count;
            tlpBanner.RowCount = TwoRows ? 2 : 1;
            for (int Row = 0; Row < tlpBanner.RowCount; Row++)
                tlpBanner.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            for (int Column = 0; Column < Columns.Count; Column++)
            {
                tlpBanner.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Columns[Column].Key));
                Label[] TheItems = Columns[Column].Value;
                for (int Row = 0; Row < TheItems.Length; Row++)
                {
                    tlpBanner.Controls.Add(TheItems[Row], Column, Row);
                    // Span = RowCount - item count + 1. In TwoRows a pair spans 1 row each and a
                    // lone item (the shot clock, or period alone) spans 2; in OneRow every span is
                    // 1.
                    tlpBanner.SetRowSpan(TheItems[Row], tlpBanner.RowCount - TheItems.Length + 1);
                }
            }
            tlpBanner.ResumeLayout();
        }

        /// <summary>Moves the window to the bounds the options keep.</summary>
        private void RestoreWindowState()
        {
            Bounds = m_oScoreboard.Options.ScoreBanner.WindowBounds;
        }

        /// <summary>Keeps the bounds of the normal (not minimized or maximized) window in the options.</summary>
        private void SaveWindowState()
        {
            // Minimized and maximized states are skipped so the stored bounds stay those of the
            // normal window, which is what RestoreWindowState applies.
            if (WindowState == FormWindowState.Normal)
                m_oScoreboard.Options.ScoreBanner.WindowBounds = Bounds;
        }

        /// <summary>New options (from the options dialog) carry the bounds the window had when it opened; its present bounds replace them.</summary>
        private void Scoreboard_OptionsChanged(WaterPoloScoreboardPro sender)
        {
            SaveWindowState();
            ApplyOptions();
        }

        private void ScoreBanner_Changed(ScoreBannerOption sender)
        {
            ApplyOptions();
        }

        private void ScoreBanner_WindowStateReset(ScoreBannerOption sender)
        {
            // The window goes back to normal first, so the bounds that follow apply to the normal
            // window.
            WindowState = FormWindowState.Normal;
            RestoreWindowState();
        }

        private void frmScoreBanner_Disposed(object sender, EventArgs e)
        {
            // Unhooking all three events stops option changes from reaching this disposed form.
            m_oScoreboard.OptionsChanged -= Scoreboard_OptionsChanged;
            m_oScoreboard.Options.ScoreBanner.Changed -= ScoreBanner_Changed;
            m_oScoreboard.Options.ScoreBanner.WindowStateReset -= ScoreBanner_WindowStateReset;
            foreach (IDisposable TheWatcher in m_oWatchers)
                TheWatcher.Dispose();
            // Labels left out by ArrangeItems are not in the table, so disposing the form's
            // controls would miss them; all seven are disposed here.
            foreach (Label TheLabel in new[] { lblTeam1Name, lblTeam1Score, lblTeam2Score, lblTeam2Name, lblPeriod, lblPeriodTime, lblShotClock })
                TheLabel.Dispose();
            m_oScoreboard = null;
        }
    }
}
