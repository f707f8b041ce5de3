/*
 * Edits a TimeSpan through up to three text boxes and keeps the stored value and the boxes' text
 * in step. ShowTime writes the stored value into the boxes under the m_Showing guard. Each box
 * edit runs TakeTypedTime, which parses all shown boxes with ReadTypedTime and takes the result
 * only when every part is within its limits. Leaving a box redraws it from the stored value, so
 * rejected text disappears. The cleared state from ClearableSelect blanks the boxes, and both the
 * Time setter and a valid typed value end it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label and boxes for the hours, minutes and seconds of Time; a part whose maximum is 0 is
    /// left out and the next one holds its amount (e.g. 90 seconds without a minutes box). Typed
    /// values within the limits are taken at once; on leaving, the boxes show Time again. Up and
    /// Down step the part that has the focus.
    /// </summary>
    public class TimeSelect2 : ClearableSelect
    {
        public event EventHandler TimeChanged;

        private Label m_oLabel = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        private TextBox m_oHours = new TextBox { TextAlign = HorizontalAlignment.Right };
        private TextBox m_oMinutes = new TextBox { TextAlign = HorizontalAlignment.Right };
        private TextBox m_oSeconds = new TextBox { TextAlign = HorizontalAlignment.Right };
        private Label m_oSeparator1 = new Label { Text = ":", TextAlign = ContentAlignment.MiddleCenter };
        private Label m_oSeparator2 = new Label { Text = ":", TextAlign = ContentAlignment.MiddleCenter };
        private TimeSpan m_oTime = TimeSpan.Zero;
        /// <summary>
        /// True while ShowTime fills the boxes. Setting the hours box fires TextChanged before the
        /// minutes are written, so without this guard a mix of new and old text would be read back
        /// as a time.
        /// </summary>
        private bool m_Showing;
        private long m_LabelWidth;
        private long m_BoxWidthHours = 30;
        private long m_BoxWidthMinutes = 25;
        private long m_BoxWidthSeconds = 25;
        private int m_SecondsDecimals;
        /// <summary>
        /// Starts at 0, so a new control shows only minutes and seconds.
        /// </summary>
        private long m_MaxHours;
        private long m_MaxMinutes = 59;

        public TimeSelect2()
        {
            Controls.AddRange(new Control[] { m_oLabel, m_oHours, m_oSeparator1, m_oMinutes, m_oSeparator2, m_oSeconds, m_oClear });
            foreach (TextBox TheBox in new[] { m_oHours, m_oMinutes, m_oSeconds })
            {
                TheBox.TextChanged += (sender, e) => TakeTypedTime();
                TheBox.Leave += (sender, e) => ShowTime();
                TheBox.KeyDown += Box_KeyDown;
            }
            ShowTime();
        }

        public TimeSpan Time
        {
            get { return m_oTime; }
            set
            {
                bool WasEmpty = m_IsEmpty;
                m_IsEmpty = false;
                // Even an unchanged value carries on when the control was cleared, so setting any
                // time redraws the boxes and raises TimeChanged.
                if (m_oTime == value && !WasEmpty)
                    return;
                m_oTime = value;
                ShowTime();
                TimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>A cleared time shows blank boxes.</summary>
        protected override void OnIsEmptyChanged()
        {
            ShowTime();
            TimeChanged?.Invoke(this, EventArgs.Empty);
        }

        public long MinHours { get; set; }
        public long MinMinutes { get; set; }
        public decimal MinSeconds { get; set; }
        public decimal MaxSeconds { get; set; } = 59;

        /// <summary>
        /// 0 leaves the hours box out.
        /// </summary>
        public long MaxHours
        {
            get { return m_MaxHours; }
            set { m_MaxHours = value; ShowTime(); PerformLayout(); }
        }

        /// <summary>
        /// 0 leaves the minutes box out, unless there are hours.
        /// </summary>
        public long MaxMinutes
        {
            get { return m_MaxMinutes; }
            set { m_MaxMinutes = value; ShowTime(); PerformLayout(); }
        }
        public int SecondsDecimals
        {
            get { return m_SecondsDecimals; }
            set { m_SecondsDecimals = value; ShowTime(); }
        }

        public string TimeLabel
        {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public Font LabelFont
        {
            get { return m_oLabel.Font; }
            set { m_oLabel.Font = value; }
        }

        public Font TimeFont
        {
            get { return m_oSeconds.Font; }
            set { m_oHours.Font = value; m_oMinutes.Font = value; m_oSeconds.Font = value; }
        }

        public long LabelWidth
        {
            get { return m_LabelWidth; }
            set { m_LabelWidth = value; PerformLayout(); }
        }

        public long BoxWidthHours
        {
            get { return m_BoxWidthHours; }
            set { m_BoxWidthHours = value; PerformLayout(); }
        }

        public long BoxWidthMinutes
        {
            get { return m_BoxWidthMinutes; }
            set { m_BoxWidthMinutes = value; PerformLayout(); }
        }

        public long BoxWidthSeconds
        {
            get { return m_BoxWidthSeconds; }
            set { m_BoxWidthSeconds = value; PerformLayout(); }
        }

        private bool HasHours
        {
            get { return MaxHours > 0; }
        }

        private bool HasMinutes
        {
            // The minutes box is forced on whenever hours are shown, so the visible boxes always
            // run up from the seconds without a gap.
            get { return MaxMinutes > 0 || HasHours; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int Left = (int)m_LabelWidth;
            m_oLabel.SetBounds(0, 0, Left, Height);
            m_oHours.Visible = HasHours;
            m_oSeparator1.Visible = HasHours;
            m_oMinutes.Visible = HasMinutes;
            m_oSeparator2.Visible = HasMinutes;
            foreach (Control ThePart in new Control[] { m_oHours, m_oSeparator1, m_oMinutes, m_oSeparator2, m_oSeconds })
            {
                if (!ThePart.Visible && ThePart != m_oSeconds)
                    continue;
                // Separators are 8 pixels wide. Example: with LabelWidth 80 and hours shown, the
                // hours box takes 80 to 110, the minutes box 118 to 143 and the seconds box 151 to
                // 176. The Clear button then starts at 178.
                int PartWidth = ThePart == m_oHours ? (int)m_BoxWidthHours : ThePart == m_oMinutes ? (int)m_BoxWidthMinutes : ThePart == m_oSeconds ? (int)m_BoxWidthSeconds : 8;
                ThePart.SetBounds(Left, 0, PartWidth, Height);
                Left += PartWidth;
            }
            // Clear is either as wide as its text plus 8 pixels, or the fixed width set in the
            // base class.
            int ClearWidth = m_ButtonWidthAutoSize ? TextRenderer.MeasureText(m_oClear.Text, m_oClear.Font).Width + 8 : m_ButtonWidth;
            m_oClear.SetBounds(Left + 2, 0, ClearWidth, m_oSeconds.Height);
        }

        /// <summary>
        /// Splits Time over the boxes shown, or blanks them when IsEmpty.
        /// </summary>
        private void ShowTime()
        {
            m_Showing = true;
            long Hours = HasHours ? (long)m_oTime.TotalHours : 0;
            long Minutes = HasMinutes ? (long)m_oTime.TotalMinutes - Hours * 60 : 0;
            // Each shown part takes whole units and the next one down keeps the rest. Example:
            // 5000 seconds with hours gives 1, 83 - 60 = 23 and 5000 - 83 * 60 = 20. Without an
            // hours box it gives 83 minutes and 20 seconds, and with seconds alone it gives 5000.
            decimal Seconds = (decimal)m_oTime.TotalSeconds - (Hours * 60 + Minutes) * 60;
            m_oHours.Text = m_IsEmpty ? "" : Hours.ToString();
            // Minutes are padded to two digits only after an hours box, so "1:05" but "5".
            m_oMinutes.Text = m_IsEmpty ? "" : HasHours ? Minutes.ToString("00") : Minutes.ToString();
            // Seconds are padded to two digits after a minutes box and get SecondsDecimals places.
            // For example, 7.38 with one decimal shows "07.4". The current culture's decimal
            // separator is used, which ReadTypedTime expects when it parses the text back.
            m_oSeconds.Text = m_IsEmpty ? "" : Math.Round(Seconds, m_SecondsDecimals).ToString((HasMinutes ? "00" : "0") + (m_SecondsDecimals > 0 ? "." + new string('0', m_SecondsDecimals) : ""), CultureInfo.CurrentCulture);
            m_Showing = false;
        }

        /// <summary>
        /// The time in the boxes, or null when a box shown does not hold a number within its
        /// limits.
        /// </summary>
        private TimeSpan? ReadTypedTime()
        {
            long Hours = 0, Minutes = 0;
            decimal Seconds;
            // A hidden part stays 0, and its amount is expected in the next box down. Each shown
            // part must lie within its own Min and Max properties.
            if (HasHours && (!long.TryParse(m_oHours.Text, out Hours) || Hours < MinHours || Hours > MaxHours))
                return null;
            if (HasMinutes && (!long.TryParse(m_oMinutes.Text, out Minutes) || Minutes < MinMinutes || Minutes > MaxMinutes))
                return null;
            if (!decimal.TryParse(m_oSeconds.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out Seconds) || Seconds < MinSeconds || Seconds > MaxSeconds)
                return null;
            // Seconds are rounded to the shown decimals first, so extra typed digits never give a
            // time the boxes cannot show. Example: 1 h 2 min 3.5 s becomes (62 * 60 + 3.5) *
            // 10,000,000 ticks.
            return TimeSpan.FromTicks((long)(((Hours * 60 + Minutes) * 60 + Math.Round(Seconds, m_SecondsDecimals)) * TimeSpan.TicksPerSecond));
        }

        private void TakeTypedTime()
        {
            if (m_Showing)
                return;
            TimeSpan? Typed = ReadTypedTime();
            // The boxes are not redrawn here, so text such as "5" in place of "05" stays as typed
            // until the box loses focus.
            if (Typed.HasValue && (Typed.Value != m_oTime || m_IsEmpty))
            {
                m_IsEmpty = false;
                m_oTime = Typed.Value;
                TimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
                return;
            e.Handled = true;
            // The step is one unit of the box that has focus. The key is marked handled so the
            // caret does not move.
            TimeSpan Step = sender == m_oHours ? TimeSpan.FromHours(1) : sender == m_oMinutes ? TimeSpan.FromMinutes(1) : TimeSpan.FromSeconds(1);
            TimeSpan NewTime = e.KeyCode == Keys.Up ? m_oTime + Step : m_oTime - Step;
            // The upper bound is built from the shown parts' maxima. For example, MaxHours 0,
            // MaxMinutes 59 and MaxSeconds 59 give 59 * 60 + 59 = 3599 seconds.
            TimeSpan MaxTime = TimeSpan.FromTicks((long)((((HasHours ? MaxHours : 0) * 60 + (HasMinutes ? MaxMinutes : 0)) * 60 + MaxSeconds) * TimeSpan.TicksPerSecond));
            // A step past zero or past the maximum is dropped, not clamped. An accepted step goes
            // through Time, so the boxes redraw, the cleared state ends and TimeChanged fires.
            if (NewTime >= TimeSpan.Zero && NewTime <= MaxTime)
                Time = NewTime;
        }
    }
}
