// Stand-in for Microsoft.VisualBasic.PowerPacks (the Visual Basic Power Packs shapes), which is not available here.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape with an inside: back colour, fill colour, then the border drawn inside the bounds.
    /// </summary>
    public abstract class SimpleShape : Shape
    {
        private Color m_FillColor = Color.Transparent;
        private FillStyle m_lFillStyle = FillStyle.Solid;
        private Color m_BackColor = SystemColors.Control;
        private BackStyle m_lBackStyle = BackStyle.Transparent;

        public Color FillColor { get { return m_FillColor; } set { m_FillColor = value; Invalidate(); } }
        public FillStyle FillStyle { get { return m_lFillStyle; } set { m_lFillStyle = value; Invalidate(); } }
        public Color BackColor { get { return m_BackColor; } set { m_BackColor = value; Invalidate(); } }
        public BackStyle BackStyle { get { return m_lBackStyle; } set { m_lBackStyle = value; Invalidate(); } }

        /// <summary>
        /// Adds the outline of the shape within Area to ThePath.
        /// </summary>
        protected abstract void AddOutline(GraphicsPath ThePath, RectangleF Area);

        internal override void Draw(Graphics g)
        {
            if (Width <= 0 || Height <= 0)
                return;
            using (var Fill = new GraphicsPath())
            {
                AddOutline(Fill, Bounds);
                if (BackStyle == BackStyle.Opaque)
                    using (var TheBrush = new SolidBrush(BackColor))
                        g.FillPath(TheBrush, Fill);
                if (FillStyle == FillStyle.Solid && FillColor.A > 0)
                    using (var TheBrush = new SolidBrush(FillColor))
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
