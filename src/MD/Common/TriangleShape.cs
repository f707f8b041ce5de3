using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A triangle shape; the display screens name it among the controls whose arrow keys stay as they are.
    /// </summary>
    public class TriangleShape : Control
    {
    }
}
