// Stand-in for Microsoft.VisualBasic.PowerPacks (the Visual Basic Power Packs shapes), which is not available here.
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape drawn by its ShapeContainer: bounds, border and visibility.
    /// </summary>
    public abstract class Shape : Component
    {
        private ShapeContainer m_oParent;
        private Rectangle m_Bounds = new Rectangle(0, 0, 75, 23);
        private Color m_BorderColor = SystemColors.WindowText;
        private int m_BorderWidth = 1;
        private bool m_Visible = true;

        public string Name { get; set; }
        public Color SelectionColor { get; set; } = SystemColors.Highlight;

        /// <summary>
        /// The container that draws this shape; setting it moves the shape to that container.
        /// </summary>
        public ShapeContainer Parent
        {
            get { return m_oParent; }
            set
            {
                if (m_oParent == value)
                    return;
                if (m_oParent != null)
                    m_oParent.Shapes.Remove(this);
                if (value != null)
                    value.Shapes.Add(this);
            }
        }

        internal void SetParent(ShapeContainer NewParent)
        {
            Invalidate();
            m_oParent = NewParent;
            Invalidate();
        }

        public Color BorderColor { get { return m_BorderColor; } set { m_BorderColor = value; Invalidate(); } }
        public int BorderWidth { get { return m_BorderWidth; } set { m_BorderWidth = value; Invalidate(); } }
        public bool Visible { get { return m_Visible; } set { m_Visible = value; Invalidate(); } }

        public Rectangle Bounds
        {
            get { return m_Bounds; }
            set
            {
                Invalidate();
                m_Bounds = value;
                Invalidate();
            }
        }

        public Point Location { get { return m_Bounds.Location; } set { Bounds = new Rectangle(value, m_Bounds.Size); } }
        public Size Size { get { return m_Bounds.Size; } set { Bounds = new Rectangle(m_Bounds.Location, value); } }
        public int Left { get { return m_Bounds.Left; } set { Location = new Point(value, m_Bounds.Top); } }
        public int Top { get { return m_Bounds.Top; } set { Location = new Point(m_Bounds.Left, value); } }
        public int Width { get { return m_Bounds.Width; } set { Size = new Size(value, m_Bounds.Height); } }
        public int Height { get { return m_Bounds.Height; } set { Size = new Size(m_Bounds.Width, value); } }

        /// <summary>
        /// Asks the container to redraw the area of this shape, border included.
        /// </summary>
        public void Invalidate()
        {
            if (m_oParent != null)
            {
                var Area = m_Bounds;
                Area.Inflate(m_BorderWidth + 1, m_BorderWidth + 1);
                m_oParent.Invalidate(Area);
            }
        }

        /// <summary>
        /// Draws the shape with the container's graphics.
        /// </summary>
        internal abstract void Draw(Graphics g);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Parent = null;
            base.Dispose(disposing);
        }
    }
}
