using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A triangle pointing up, filling the control, drawn in ForeColor.
    /// </summary>
    public class TriangleShape : Control
    {
        public TriangleShape()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var TheBrush = new SolidBrush(ForeColor))
                e.Graphics.FillPolygon(TheBrush, new[] { new Point(Width / 2, 0), new Point(Width, Height), new Point(0, Height) });
        }
    }
}
