using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// Shows what its ContentDisplayOption chooses: the message, in MessageFont's family and style at the largest
    /// size that fits; the picture, as large as fits with its proportions kept; or nothing. Follows the option's
    /// changes.
    /// </summary>
    public class ContentDisplay : Control
    {
        private ContentDisplayOption m_oOptions;
        private Font m_oMessageFont = Control.DefaultFont;
        private bool m_AllowMessageWordWrap = true;
        private Image m_oPicture;

        public ContentDisplay()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        public ContentDisplayOption Options
        {
            get { return m_oOptions; }
            set
            {
                if (m_oOptions != null)
                {
                    m_oOptions.ShowContentItem.ValueChanged -= ShowContentItem_ValueChanged;
                    m_oOptions.Message.ValueChanged -= Message_ValueChanged;
                    m_oOptions.Picture.ValueChanged -= Picture_ValueChanged;
                }
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.ShowContentItem.ValueChanged += ShowContentItem_ValueChanged;
                    m_oOptions.Message.ValueChanged += Message_ValueChanged;
                    m_oOptions.Picture.ValueChanged += Picture_ValueChanged;
                }
                LoadPicture();
                Invalidate();
            }
        }

        /// <summary>
        /// The family and style of the message; its size is fitted to the control.
        /// </summary>
        public Font MessageFont
        {
            get { return m_oMessageFont; }
            set { m_oMessageFont = value; Invalidate(); }
        }

        /// <summary>
        /// Whether a long message may break onto more lines instead of being drawn smaller.
        /// </summary>
        public bool AllowMessageWordWrap
        {
            get { return m_AllowMessageWordWrap; }
            set { m_AllowMessageWordWrap = value; Invalidate(); }
        }

        private void ShowContentItem_ValueChanged(BaseOptionValue<ContentDisplayOption.ContentItemEnum> sender, ContentDisplayOption.ContentItemEnum NewValue)
        {
            Invalidate();
        }

        private void Message_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            Invalidate();
        }

        private void Picture_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            LoadPicture();
            Invalidate();
        }

        /// <summary>
        /// Reads the option's picture file into memory, so the file stays free; none when the path is empty or
        /// the file cannot be read as a picture.
        /// </summary>
        private void LoadPicture()
        {
            m_oPicture?.Dispose();
            m_oPicture = null;
            if (m_oOptions == null || m_oOptions.Picture.Value == "")
                return;
            try
            {
                using (var TheStream = new MemoryStream(File.ReadAllBytes(m_oOptions.Picture.Value)))
                using (var TheImage = Image.FromStream(TheStream))
                    m_oPicture = new Bitmap(TheImage);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_oOptions == null)
                return;
            switch (m_oOptions.ShowContentItem.Value)
            {
                case ContentDisplayOption.ContentItemEnum.Message:
                    DrawMessage(e.Graphics, m_oOptions.Message.Value);
                    break;
                case ContentDisplayOption.ContentItemEnum.Picture:
                    if (m_oPicture != null)
                    {
                        float Scale = Math.Min((float)ClientSize.Width / m_oPicture.Width, (float)ClientSize.Height / m_oPicture.Height);
                        var Size = new SizeF(m_oPicture.Width * Scale, m_oPicture.Height * Scale);
                        e.Graphics.DrawImage(m_oPicture, (ClientSize.Width - Size.Width) / 2, (ClientSize.Height - Size.Height) / 2, Size.Width, Size.Height);
                    }
                    break;
            }
        }

        /// <summary>
        /// Draws TheMessage centred at the largest whole point size (at least 1) at which it fits.
        /// </summary>
        private void DrawMessage(Graphics TheGraphics, string TheMessage)
        {
            var Flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding |
                        (m_AllowMessageWordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            var Room = ClientSize;
            // A point is at least as large as a pixel, so the height in points is an upper bound.
            int Low = 1, High = Math.Max(1, Room.Height);
            while (Low < High)
            {
                int Middle = (Low + High + 1) / 2;
                using (var TheFont = new Font(m_oMessageFont.FontFamily, Middle, m_oMessageFont.Style))
                {
                    var Needed = TextRenderer.MeasureText(TheGraphics, TheMessage, TheFont, new Size(m_AllowMessageWordWrap ? Room.Width : 0, 0), Flags);
                    if (Needed.Width <= Room.Width && Needed.Height <= Room.Height)
                        Low = Middle;
                    else
                        High = Middle - 1;
                }
            }
            using (var TheFont = new Font(m_oMessageFont.FontFamily, Low, m_oMessageFont.Style))
                TextRenderer.DrawText(TheGraphics, TheMessage, TheFont, ClientRectangle, ForeColor, Flags);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Options = null;
                m_oPicture?.Dispose();
                m_oPicture = null;
            }
            base.Dispose(disposing);
        }
    }
}
