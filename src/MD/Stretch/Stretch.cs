using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using MD.Common;

namespace MD.Stretch
{
    /// <summary>
    /// Keeps the designed layout of a container when it is resized: RecordProps records the bounds and fonts of
    /// everything below the container (controls, and the shapes of shape containers), StretchProps scales them by
    /// the container's new client size against the recorded one.
    /// </summary>
    public class Stretch
    {
        /// <summary>
        /// The designed bounds (and font, for controls) of one control or shape.
        /// </summary>
        private class RecordedProps
        {
            public Control Control;
            public Shape Shape;
            public Rectangle Bounds;
            public Font Font;
        }

        private readonly Control m_oContainer;
        private readonly Collection m_oExclude;
        private readonly List<RecordedProps> m_oProps = new List<RecordedProps>();
        private Size m_RecordedSize;

        /// <summary>
        /// TheContainer is the control whose contents are stretched; the controls and shapes in Exclude (may be null)
        /// are neither recorded nor stretched, nor is anything inside them.
        /// </summary>
        public Stretch(Control TheContainer, Collection Exclude)
        {
            m_oContainer = TheContainer;
            m_oExclude = Exclude;
        }

        /// <summary>
        /// Records the present layout as the designed one.
        /// </summary>
        public void RecordProps()
        {
            m_oProps.Clear();
            m_RecordedSize = m_oContainer.ClientSize;
            RecordChildren(m_oContainer);
        }

        private void RecordChildren(Control Parent)
        {
            foreach (Control Child in Parent.Controls)
            {
                if (CommonFunctions.IsExcluded(Child, m_oExclude))
                    continue;
                m_oProps.Add(new RecordedProps { Control = Child, Bounds = Child.Bounds, Font = Child.Font });
                if (Child is ShapeContainer TheShapeContainer)
                    foreach (var TheShape in TheShapeContainer.Shapes)
                        if (!CommonFunctions.IsExcluded(TheShape, m_oExclude))
                            m_oProps.Add(new RecordedProps { Shape = TheShape, Bounds = TheShape.Bounds });
                RecordChildren(Child);
            }
        }

        /// <summary>
        /// Scales the recorded layout to the container's present client size, parents before their children. The
        /// controls and shapes in Exclude (may be null) keep their present layout this time. Fonts scale by the
        /// smaller of the two ratios, so text keeps its shape, in the family and style the control has now.
        /// </summary>
        public void StretchProps(Collection Exclude)
        {
            if (m_RecordedSize.Width <= 0 || m_RecordedSize.Height <= 0)
                return;
            float RatioX = (float)m_oContainer.ClientSize.Width / m_RecordedSize.Width;
            float RatioY = (float)m_oContainer.ClientSize.Height / m_RecordedSize.Height;
            float FontRatio = Math.Min(RatioX, RatioY);
            foreach (var Props in m_oProps)
            {
                if (CommonFunctions.IsExcluded((object)Props.Control ?? Props.Shape, Exclude))
                    continue;
                // Scaling both edges, not the size, keeps neighbouring elements flush.
                int Left = (int)Math.Round(Props.Bounds.Left * RatioX);
                int Top = (int)Math.Round(Props.Bounds.Top * RatioY);
                var Area = Rectangle.FromLTRB(Left, Top, Math.Max(Left, (int)Math.Round(Props.Bounds.Right * RatioX)), Math.Max(Top, (int)Math.Round(Props.Bounds.Bottom * RatioY)));
                if (Props.Shape != null)
                {
                    Props.Shape.Bounds = Area;
                    continue;
                }
                // Only the size is scaled: the family and style may have been set from the options since.
                var Current = Props.Control.Font;
                float FontSize = Math.Max(1f, Props.Font.Size * FontRatio);
                if (Current.Size != FontSize)
                    Props.Control.Font = new Font(Current.FontFamily, FontSize, Current.Style, Props.Font.Unit);
                Props.Control.Bounds = Area;
            }
        }
    }
}
