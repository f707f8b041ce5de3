// Stand-in for Microsoft.VisualBasic.PowerPacks (the Visual Basic Power Packs shapes), which is not available here.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape with an inside: fill colour, then the border drawn inside the bounds.
    /// </summary>
    public abstract class SimpleShape : Shape
    {
        private Color m_FillColor = Color.Transparent;

        public Color FillColor { get { return m_FillColor; } set { m_FillColor = value; Invalidate(); } }

        /// <summary>
        /// Adds the outline of the shape within Area to ThePath.
        /// </summary>
        protected abstract void AddOutline(GraphicsPath ThePath, RectangleF Area);

        internal override void Draw(Graphics g)
        {
            if (Width <= 0 || Height <= 0)
                return;
            if (FillColor.A > 0)
                using (var Fill = new GraphicsPath())
                using (var TheBrush = new SolidBrush(FillColor))
                {
                    AddOutline(Fill, Bounds);
                    g.FillPath(TheBrush, Fill);
                }
            if (BorderWidth > 0 && BorderColor.A > 0)
            {
                // The pen is centred on the outline, so the outline is moved in by half the width.
                float Half = BorderWidth / 2f;
                var Area = new RectangleF(Left + Half, Top + Half, Width - BorderWidth, Height - BorderWidth);
                using (var Border = new GraphicsPath())
                using (var ThePen = new Pen(BorderColor, BorderWidth))
                {
                    AddOutline(Border, Area);
                    g.DrawPath(ThePen, Border);
                }
            }
        }
    }
}
