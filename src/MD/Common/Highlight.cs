using System;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A frame in BackColor around the selected element. It sits just behind the element in the element's own
    /// container, one frame thickness larger on every side, so only the frame shows.
    /// </summary>
    public class Highlight : Control
    {
        private Control m_oElement;
        private bool m_HideHighlight;
        private long m_Thickness = 3;
        private float m_ThicknessProportion = 1f;

        public Highlight()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
        }

        /// <summary>
        /// Keeps the frame hidden while set, whatever is selected.
        /// </summary>
        public bool HideHighlight
        {
            get { return m_HideHighlight; }
            set { m_HideHighlight = value; UpdateFrame(); }
        }

        /// <summary>
        /// The frame thickness in pixels before ThicknessProportion is applied.
        /// </summary>
        public long Thickness
        {
            get { return m_Thickness; }
            set { m_Thickness = value; UpdateFrame(); }
        }

        /// <summary>
        /// Multiplies Thickness, e.g. for a screen shown larger than designed.
        /// </summary>
        public float ThicknessProportion
        {
            get { return m_ThicknessProportion; }
            set { m_ThicknessProportion = value; UpdateFrame(); }
        }

        /// <summary>
        /// Frames TheElement; null keeps the selected element and places the frame again (after it moved). ForceUpdate
        /// places the frame again even when TheElement is already the selected one.
        /// </summary>
        public void SelectedElement(Control TheElement, bool ForceUpdate)
        {
            if (TheElement != null && TheElement == m_oElement && !ForceUpdate)
                return;
            m_oElement = TheElement ?? m_oElement;
            UpdateFrame();
        }

        /// <summary>
        /// Clears the frame if TheElement is the one framed.
        /// </summary>
        public void ElementNotSelected(Control TheElement)
        {
            if (TheElement != m_oElement)
                return;
            m_oElement = null;
            UpdateFrame();
        }

        private void UpdateFrame()
        {
            if (m_oElement == null || m_oElement.Parent == null || m_HideHighlight || !m_oElement.Visible)
            {
                Visible = false;
                return;
            }
            var Container = m_oElement.Parent;
            if (Parent != Container)
                Container.Controls.Add(this);
            // Just behind the element: above everything else behind it, below the element itself.
            int ElementIndex = Container.Controls.GetChildIndex(m_oElement);
            Container.Controls.SetChildIndex(this, Container.Controls.GetChildIndex(this) < ElementIndex ? ElementIndex : ElementIndex + 1);
            int Frame = Math.Max(1, (int)Math.Round(m_Thickness * m_ThicknessProportion));
            var Area = m_oElement.Bounds;
            Area.Inflate(Frame, Frame);
            Bounds = Area;
            Visible = true;
        }
    }
}
