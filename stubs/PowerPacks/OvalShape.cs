// Stand-in for Microsoft.VisualBasic.PowerPacks (the Visual Basic Power Packs shapes), which is not available here.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// An ellipse filling its bounds, drawn on its ShapeContainer.
    /// </summary>
    public class OvalShape : SimpleShape
    {
        protected override void AddOutline(GraphicsPath ThePath, RectangleF Area)
        {
            ThePath.AddEllipse(Area);
        }
    }
}
