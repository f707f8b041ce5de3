/*
 * Base for option controls that pair a label with one input box in a single row. Subclasses pass
 * in their box and its width. The label and the box both take the control's full height, and the
 * box starts where the label ends.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label LabelWidth wide and beside it a box BoxWidth wide, both as high as the control.
    /// </summary>
    public class LabelBoxSelect<TBox> : UserControl where TBox : Control
    {
        protected readonly Label m_oLabel = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        protected readonly TBox m_oBox;
        private long m_LabelWidth = 100;
        private long m_BoxWidth;

        protected LabelBoxSelect(TBox Box, long BoxWidth)
        {
            m_oBox = Box;
            m_BoxWidth = BoxWidth;
            Controls.AddRange(new Control[] { m_oLabel, m_oBox });
        }

        public long LabelWidth
        {
            get { return m_LabelWidth; }
            set { m_LabelWidth = value; PerformLayout(); }
        }

        public long BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The widths are kept as long and cast to int here; the default 100-wide label with a
            // 70-wide box puts the box from x 100 to 170.
            m_oLabel.SetBounds(0, 0, (int)m_LabelWidth, Height);
            m_oBox.SetBounds((int)m_LabelWidth, 0, (int)m_BoxWidth, Height);
        }
    }
}
