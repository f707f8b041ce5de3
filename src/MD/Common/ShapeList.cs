using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A row of equal shapes across the control, e.g. indicators: the first FilledCount are filled with ForeColor,
    /// the rest are outlined in it.
    /// </summary>
    public class ShapeList : Control
    {
        public enum ShapeEnum
        {
            Oval,
            Rectangle,
            Triangle
        }

        private ShapeEnum m_lShape = ShapeEnum.Oval;
        private int m_ShapeCount = 1;
        private int m_FilledCount;

        public ShapeList()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
        }

        public ShapeEnum Shape { get { return m_lShape; } set { m_lShape = value; Invalidate(); } }
        public int ShapeCount { get { return m_ShapeCount; } set { m_ShapeCount = value; Invalidate(); } }
        public int FilledCount { get { return m_FilledCount; } set { m_FilledCount = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_ShapeCount <= 0)
                return;
            int Step = Width / m_ShapeCount;
            int Side = Math.Min(Step, Height) - 2;
            if (Side <= 0)
                return;
            using (var TheBrush = new SolidBrush(ForeColor))
            using (var ThePen = new Pen(ForeColor))
            {
                for (int i = 0; i < m_ShapeCount; i++)
                {
                    var Area = new Rectangle(i * Step + (Step - Side) / 2, (Height - Side) / 2, Side, Side);
                    var Corners = new[] { new Point(Area.Left + Side / 2, Area.Top), new Point(Area.Right, Area.Bottom), new Point(Area.Left, Area.Bottom) };
                    bool Filled = i < m_FilledCount;
                    switch (m_lShape)
                    {
                        case ShapeEnum.Oval:
                            if (Filled) e.Graphics.FillEllipse(TheBrush, Area); else e.Graphics.DrawEllipse(ThePen, Area);
                            break;
                        case ShapeEnum.Rectangle:
                            if (Filled) e.Graphics.FillRectangle(TheBrush, Area); else e.Graphics.DrawRectangle(ThePen, Area);
                            break;
                        default:
                            if (Filled) e.Graphics.FillPolygon(TheBrush, Corners); else e.Graphics.DrawPolygon(ThePen, Corners);
                            break;
                    }
                }
            }
        }
    }
}
