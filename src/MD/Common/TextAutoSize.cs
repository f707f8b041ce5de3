using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Sizes the font of a group of labels so that each label's text fits its size on one line. The group shares
    /// the largest size that fits every label, unless FitEachSeparately is set.
    /// </summary>
    public class TextAutoSize
    {
        private readonly bool m_FitEachSeparately;
        private readonly Control[] m_oLabels;

        public TextAutoSize(bool FitEachSeparately, params Control[] Labels)
        {
            m_FitEachSeparately = FitEachSeparately;
            m_oLabels = Labels;
        }

        /// <summary>
        /// Sets the labels' font sizes for their present text and size.
        /// </summary>
        public void RefreshFont()
        {
            int Common = int.MaxValue;
            var Sizes = new int[m_oLabels.Length];
            for (int i = 0; i < m_oLabels.Length; i++)
            {
                Sizes[i] = LargestFittingSize(m_oLabels[i]);
                Common = Math.Min(Common, Sizes[i]);
            }
            for (int i = 0; i < m_oLabels.Length; i++)
            {
                var TheLabel = m_oLabels[i];
                int Size = m_FitEachSeparately ? Sizes[i] : Common;
                if (TheLabel.Font.Size != Size)
                    TheLabel.Font = new Font(TheLabel.Font.FontFamily, Size, TheLabel.Font.Style);
            }
        }

        /// <summary>
        /// The largest whole point size at which the label's text fits inside its padding, at least 1.
        /// </summary>
        private static int LargestFittingSize(Control TheLabel)
        {
            var Room = TheLabel.ClientSize - TheLabel.Padding.Size;
            // A point is at least as large as a pixel, so the height in points is an upper bound.
            int Low = 1, High = Math.Max(1, Room.Height);
            while (Low < High)
            {
                int Middle = (Low + High + 1) / 2;
                using (var TheFont = new Font(TheLabel.Font.FontFamily, Middle, TheLabel.Font.Style))
                {
                    var Needed = TextRenderer.MeasureText(TheLabel.Text, TheFont, Size.Empty, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix);
                    if (Needed.Width <= Room.Width && Needed.Height <= Room.Height)
                        Low = Middle;
                    else
                        High = Middle - 1;
                }
            }
            return Low;
        }
    }
}
