// Stand-in for Microsoft.VisualBasic.PowerPacks (the Visual Basic Power Packs shapes), which is not available here.
using System.Collections.ObjectModel;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// The shapes of a ShapeContainer; adding a shape makes the container its parent.
    /// </summary>
    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer m_oOwner;

        public ShapeCollection(ShapeContainer Owner)
        {
            m_oOwner = Owner;
        }

        public void AddRange(Shape[] TheShapes)
        {
            foreach (var TheShape in TheShapes)
                Add(TheShape);
        }

        protected override void InsertItem(int index, Shape item)
        {
            item.Parent = null;
            base.InsertItem(index, item);
            item.SetParent(m_oOwner);
        }

        protected override void RemoveItem(int index)
        {
            var TheShape = this[index];
            base.RemoveItem(index);
            TheShape.SetParent(null);
        }
    }
}
