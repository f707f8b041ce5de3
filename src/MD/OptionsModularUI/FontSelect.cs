/*
 * Shows the font of a FontOption as a read-only description and lets the user pick another with a
 * FontDialog. Setting Options moves the ValueChanged subscription to the new option, enables
 * Change and fills the box. Later option changes, including those from the dialog, reach the box
 * through the ValueChanged handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// A label over a description of the font of Options, with a change button that picks another
    /// font with a FontDialog and writes it to the option.
    /// </summary>
    public class FontSelect : UserControl
    {
        private Label m_oLabel = new Label { AutoEllipsis = true };
        private TextBox m_oBox = new TextBox { ReadOnly = true, TabStop = false };
        /// <summary>
        /// Disabled until an option is set, because the click handler reads m_oOptions.Value.
        /// </summary>
        private Button m_oChange = new Button { Text = "Change", Enabled = false };
        private FontOption m_oOptions;
        /// <summary>
        /// Width in pixels of the description box; OnLayout casts it to int.
        /// </summary>
        private long m_BoxWidth = 175;

        public FontSelect()
        {
            Controls.AddRange(new Control[] { m_oLabel, m_oBox, m_oChange });
            m_oChange.Click += m_oChange_Click;
        }

        /// <summary>
        /// The option shown and edited; null for none.
        /// </summary>
        public FontOption Options
        {
            get { return m_oOptions; }
            set
            {
                if (m_oOptions != null)
                    m_oOptions.ValueChanged -= m_oOptions_ValueChanged;
                m_oOptions = value;
                if (m_oOptions != null)
                    m_oOptions.ValueChanged += m_oOptions_ValueChanged;
                m_oChange.Enabled = m_oOptions != null;
                // Filled directly here, since ValueChanged only reports later changes.
                m_oBox.Text = m_oOptions == null ? "" : Describe(m_oOptions.Value);
            }
        }

        public string FontLabel
        {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public string ChangeButtonText
        {
            get { return m_oChange.Text; }
            set { m_oChange.Text = value; }
        }

        public long BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The label takes one font line, and the box and button sit below it.
            int Top = Font.Height + 2;
            m_oLabel.SetBounds(0, 0, Width, Top);
            m_oBox.SetBounds(0, Top, (int)m_BoxWidth, m_oBox.Height);
            // The button fills the rest of the width but is never narrower than 50: Width 300 and
            // BoxWidth 175 give x 179 and width 121, while Width 200 gives 50 and runs past the
            // right edge.
            m_oChange.SetBounds((int)m_BoxWidth + 4, Top, Math.Max(Width - (int)m_BoxWidth - 4, 50), Math.Max(Height - Top, m_oBox.Height));
        }

        private static string Describe(Font TheFont)
        {
            // E.g. "Arial, 12 pt, Bold"; a regular font leaves the style out.
            return TheFont.Name + ", " + TheFont.SizeInPoints + " pt" + (TheFont.Style == FontStyle.Regular ? "" : ", " + TheFont.Style);
        }

        private void m_oOptions_ValueChanged(BaseOptionValue<Font> sender, Font NewValue)
        {
            m_oBox.Text = Describe(NewValue);
        }

        private void m_oChange_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current font, and on OK its chosen font becomes the option's
            // value.
            using (FontDialog TheDialog = new FontDialog { Font = m_oOptions.Value })
            {
                if (TheDialog.ShowDialog(this) == DialogResult.OK)
                    m_oOptions.Value = TheDialog.Font;
            }
        }
    }
}
