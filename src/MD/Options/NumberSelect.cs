using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A number box with up/down buttons (BoxWidth plus ButtonWidth wide) and an optional clear
    /// button; when CanClear, the number may be cleared (IsEmpty).
    /// </summary>
    public class NumberSelect : ClearableSelect
    {
        public event EventHandler ValueChanged;

        private NumericUpDown m_oBox = new NumericUpDown();
        private int m_BoxWidth = 40;

        public NumberSelect()
        {
            Controls.AddRange(new Control[] { m_oBox, m_oClear });
            // Mono docks the box's text over the whole box, under its up/down buttons, where a narrow or right-aligned
            // number cannot be seen; in front of the buttons in z-order, the text is docked beside them.
            m_oBox.Controls.OfType<TextBox>().First().BringToFront();
            m_oBox.ValueChanged += (sender, e) => { m_IsEmpty = false; ValueChanged?.Invoke(this, EventArgs.Empty); };
        }

        public decimal Value
        {
            get { return m_oBox.Value; }
            set
            {
                IsEmpty = false;
                m_oBox.Value = Math.Max(m_oBox.Minimum, Math.Min(m_oBox.Maximum, value));
            }
        }

        /// <summary>
        /// The number as text; empty when IsEmpty. Text that is not a number is ignored.
        /// </summary>
        public string ValueString
        {
            get { return m_IsEmpty ? "" : m_oBox.Value.ToString(CultureInfo.CurrentCulture); }
            set
            {
                decimal TheValue;
                if (string.IsNullOrEmpty(value))
                    IsEmpty = true;
                else if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out TheValue))
                    Value = TheValue;
            }
        }

        protected override void OnIsEmptyChanged()
        {
            if (m_IsEmpty)
                m_oBox.Text = "";
            else
                m_oBox.Text = m_oBox.Value.ToString("F" + m_oBox.DecimalPlaces, CultureInfo.CurrentCulture);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public decimal Minimum
        {
            get { return m_oBox.Minimum; }
            set { m_oBox.Minimum = value; }
        }

        public decimal Maximum
        {
            get { return m_oBox.Maximum; }
            set { m_oBox.Maximum = value; }
        }

        public decimal Increment
        {
            get { return m_oBox.Increment; }
            set { m_oBox.Increment = value; }
        }

        public int DecimalPlaces
        {
            get { return m_oBox.DecimalPlaces; }
            set { m_oBox.DecimalPlaces = value; }
        }

        public bool InterceptArrowKeys
        {
            get { return m_oBox.InterceptArrowKeys; }
            set { m_oBox.InterceptArrowKeys = value; }
        }

        public bool ReadOnly
        {
            get { return m_oBox.ReadOnly; }
            set { m_oBox.ReadOnly = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return m_oBox.TextAlign; }
            set { m_oBox.TextAlign = value; }
        }

        public Font BoxFont
        {
            get { return m_oBox.Font; }
            set { m_oBox.Font = value; }
        }

        public int BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            m_oBox.SetBounds(0, 0, m_BoxWidth + m_ButtonWidth, Height);
            int ClearWidth = m_ButtonWidthAutoSize ? Math.Max(m_ButtonWidth, TextRenderer.MeasureText(m_oClear.Text, m_oClear.Font).Width + 8) : m_ButtonWidth;
            m_oClear.SetBounds(m_oBox.Right, 0, ClearWidth, m_oBox.Height);
        }
    }
}
