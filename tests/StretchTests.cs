/*
 * Checks that MD.Stretch.Stretch rescales a container's child controls, nested controls,
 * PowerPacks shapes and fonts after the container is resized. RecordProps captures the layout at
 * the designed size, and StretchProps rescales from that record.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    public class StretchTests
    {
        [Fact]
        public void ResizedContainerScalesChildrenShapesAndFonts()
        {
            Control Screen = new Panel { Size = new Size(100, 100) };
            var Box = new Panel { Bounds = new Rectangle(10, 20, 50, 40) };
            var Inner = new Label { Bounds = new Rectangle(5, 5, 20, 10), Font = new Font(FontFamily.GenericSansSerif, 10f) };
            var Shapes = new ShapeContainer();
            var Border = new RectangleShape { Bounds = new Rectangle(30, 10, 40, 20) };
            Shapes.Shapes.Add(Border);
            Box.Controls.Add(Inner);
            Screen.Controls.Add(Box);
            Screen.Controls.Add(Shapes);
            var Stretcher = new MD.Stretch.Stretch(Screen, null);
            Stretcher.RecordProps();

            Screen.Size = new Size(200, 300);
            Stretcher.StretchProps(null);

            // The 100x100 panel became 200x300, so each x and width doubles and each y and height
            // triples: Box (10,20,50,40) becomes (20,60,100,120). Inner inside Box is scaled by
            // the same factors, not compounded with Box's. The font goes from 10 to 20, and the
            // last argument is the precision in decimal places.
            Assert.Equal(new Rectangle(20, 60, 100, 120), Box.Bounds);
            Assert.Equal(new Rectangle(10, 15, 40, 30), Inner.Bounds);
            Assert.Equal(new Rectangle(60, 30, 80, 60), Border.Bounds);
            Assert.Equal(20f, Inner.Font.Size, 2);

            // Back to the designed size: everything returns to where it was designed.
            Screen.Size = new Size(100, 100);
            Stretcher.StretchProps(null);
            Assert.Equal(new Rectangle(10, 20, 50, 40), Box.Bounds);
            Assert.Equal(10f, Inner.Font.Size, 2);
        }
    }
}
