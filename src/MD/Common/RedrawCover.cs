using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Hides the redrawing of a control while many of its properties change: Cover lays a picture of the control,
    /// as it shows on screen, over it and suspends its layout; the matching Uncover removes the picture, lays the
    /// control out and draws it once. Calls nest; only the outermost pair acts.
    /// </summary>
    public class RedrawCover
    {
        private readonly Control m_oControl;
        private Control m_oCover;
        private int m_CoverCount;

        public RedrawCover(Control TheControl)
        {
            m_oControl = TheControl;
        }

        public void Cover()
        {
            m_CoverCount += 1;
            if (m_CoverCount > 1)
                return;
            m_oControl.SuspendLayout();
            if (m_oControl.IsHandleCreated && m_oControl.Visible && m_oControl.ClientSize.Width > 0 && m_oControl.ClientSize.Height > 0)
            {
                var Picture = new Bitmap(m_oControl.ClientSize.Width, m_oControl.ClientSize.Height);
                try
                {
                    using (var g = Graphics.FromImage(Picture))
                        g.CopyFromScreen(m_oControl.PointToScreen(Point.Empty), Point.Empty, Picture.Size);
                }
                catch (Exception)
                {
                    // Mono cannot copy a control that lies partly off the screen: it stays uncovered.
                    Picture.Dispose();
                    return;
                }
                m_oCover = new Control { Bounds = m_oControl.ClientRectangle, BackgroundImage = Picture, TabStop = false };
                m_oControl.Controls.Add(m_oCover);
                m_oCover.BringToFront();
                m_oCover.Update();
            }
        }

        public void Uncover()
        {
            if (m_CoverCount == 0)
                return;
            m_CoverCount -= 1;
            if (m_CoverCount > 0)
                return;
            m_oControl.ResumeLayout(true);
            if (m_oCover != null)
            {
                m_oControl.Controls.Remove(m_oCover);
                m_oCover.BackgroundImage.Dispose();
                m_oCover.Dispose();
                m_oCover = null;
            }
            m_oControl.Invalidate(true);
        }
    }
}
