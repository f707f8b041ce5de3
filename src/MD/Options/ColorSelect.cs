/*
 * Holds one colour picked by the user and shows it on a swatch. Clicking the swatch or the change
 * button opens a ColorDialog started at the current colour. SelectedColor is the only path that
 * stores a colour, repaints the swatch and raises SelectedColorChanged, and it does nothing when
 * the colour is unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label over a colour swatch and a change button that picks SelectedColor with a ColorDialog.
    /// </summary>
    public class ColorSelect : UserControl
    {
        public event EventHandler SelectedColorChanged;

        private Label m_oLabel = new Label { AutoEllipsis = true };
        private Panel m_oSwatch = new Panel { BorderStyle = BorderStyle.FixedSingle };
        private Button m_oChange = new Button { Text = "Change" };
        private Color m_oSelectedColor = Color.Empty;

        public ColorSelect()
        {
            Controls.AddRange(new Control[] { m_oLabel, m_oSwatch, m_oChange });
            m_oChange.Click += (sender, e) => ChooseColor();
            m_oSwatch.Click += (sender, e) => ChooseColor();
        }

        public Color SelectedColor
        {
            get { return m_oSelectedColor; }
            set
            {
                if (m_oSelectedColor == value)
                    return;
                m_oSelectedColor = value;
                // Color.Empty means no colour chosen, and the swatch then shows the plain control
                // colour.
                m_oSwatch.BackColor = value.IsEmpty ? SystemColors.Control : value;
                SelectedColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string ColorLabel
        {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public string ChangeButtonText
        {
            get { return m_oChange.Text; }
            set { m_oChange.Text = value; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // With no label text the label gets zero height and the swatch row fills the control;
            // RowHeight is kept at least 1.
            int Top = string.IsNullOrEmpty(m_oLabel.Text) ? 0 : Font.Height + 2;
            int RowHeight = Math.Max(Height - Top, 1);
            m_oLabel.SetBounds(0, 0, Width, Top);
            // The swatch leaves 64 pixels for the gap and the button, but it is never narrower
            // than the row is high: Width 200 with a 23-high row gives a 136-wide swatch and a
            // 60-wide button at x 140.
            m_oSwatch.SetBounds(0, Top, Math.Max(Width - 64, RowHeight), RowHeight);
            m_oChange.SetBounds(m_oSwatch.Right + 4, Top, Width - m_oSwatch.Right - 4, RowHeight);
        }

        private void ChooseColor()
        {
            using (ColorDialog TheDialog = new ColorDialog { Color = m_oSelectedColor, FullOpen = true })
            {
                if (TheDialog.ShowDialog(this) == DialogResult.OK)
                    SelectedColor = TheDialog.Color;
            }
        }
    }
}
