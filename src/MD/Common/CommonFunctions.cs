using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace MD.Common
{
    /// <summary>
    /// Helpers for laying out and setting up the controls of a screen.
    /// </summary>
    public static partial class CommonFunctions
    {
        /// <summary>
        /// Attaches Handler to the PreviewKeyDown of Container and of every control below it, leaving out controls
        /// of the ExcludeTypes (and what they hold) and those in ExcludeControls.
        /// </summary>
        public static void AddPreviewKeyDownHandlerToContainerAndChildren(PreviewKeyDownEventHandler Handler, Control Container, Type[] ExcludeTypes, Collection ExcludeControls)
        {
            if (IsExcluded(Container, ExcludeControls))
                return;
            if (ExcludeTypes != null)
                foreach (var ExcludeType in ExcludeTypes)
                    if (ExcludeType.IsInstanceOfType(Container))
                        return;
            Container.PreviewKeyDown += Handler;
            foreach (Control Child in Container.Controls)
                AddPreviewKeyDownHandlerToContainerAndChildren(Handler, Child, ExcludeTypes, ExcludeControls);
        }

        /// <summary>
        /// Moves TheForm so that it is centred on ParentBounds, but within the working area of the screen that holds
        /// them (its top left corner first, when it is larger).
        /// </summary>
        public static void CenterFormInParentBounds(Form TheForm, Rectangle ParentBounds)
        {
            Rectangle Area = Screen.FromRectangle(ParentBounds).WorkingArea;
            TheForm.StartPosition = FormStartPosition.Manual;
            TheForm.Location = new Point(Math.Max(Area.Left, Math.Min(Area.Right - TheForm.Width, ParentBounds.Left + (ParentBounds.Width - TheForm.Width) / 2)),
                Math.Max(Area.Top, Math.Min(Area.Bottom - TheForm.Height, ParentBounds.Top + (ParentBounds.Height - TheForm.Height) / 2)));
        }

        /// <summary>
        /// Scales the shapes of TheContainer by Factor, as Windows Forms scales controls: the location when Specified
        /// holds Location (or X, Y), the size when it holds Size (or Width, Height).
        /// </summary>
        public static void ScaleShapes(ShapeContainer TheContainer, SizeF Factor, BoundsSpecified Specified)
        {
            foreach (var TheShape in TheContainer.Shapes)
            {
                var Area = TheShape.Bounds;
                if ((Specified & BoundsSpecified.X) != 0)
                    Area.X = (int)Math.Round(Area.X * Factor.Width);
                if ((Specified & BoundsSpecified.Y) != 0)
                    Area.Y = (int)Math.Round(Area.Y * Factor.Height);
                if ((Specified & BoundsSpecified.Width) != 0)
                    Area.Width = (int)Math.Round(Area.Width * Factor.Width);
                if ((Specified & BoundsSpecified.Height) != 0)
                    Area.Height = (int)Math.Round(Area.Height * Factor.Height);
                TheShape.Bounds = Area;
            }
        }

        /// <summary>
        /// Sets the property PropertyName to Value on every control of ControlType below Container. Controls in
        /// Exclude, and everything inside them, are left as they are.
        /// </summary>
        public static void SetProperty(Control Container, Type ControlType, string PropertyName, object Value, Collection Exclude)
        {
            foreach (Control Child in Container.Controls)
            {
                if (IsExcluded(Child, Exclude))
                    continue;
                if (ControlType.IsInstanceOfType(Child))
                    TypeDescriptor.GetProperties(Child)[PropertyName].SetValue(Child, Value);
                SetProperty(Child, ControlType, PropertyName, Value, Exclude);
            }
        }

        /// <summary>
        /// Whether TheObject is one of the objects in Exclude (none when Exclude is null).
        /// </summary>
        internal static bool IsExcluded(object TheObject, Collection Exclude)
        {
            if (Exclude != null)
                foreach (var Item in Exclude)
                    if (ReferenceEquals(Item, TheObject))
                        return true;
            return false;
        }
    }
}
