using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A row of indicator shapes; ShapeEnum names the shape of PenaltyListControl.IndicatorShape.
    /// </summary>
    public class ShapeList : Control
    {
        public enum ShapeEnum
        {
            Oval,
            Rectangle,
            Triangle
        }
    }
}
