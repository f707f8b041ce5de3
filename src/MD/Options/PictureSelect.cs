/*
 * Holds the path of a picture file chosen by the user and shows a preview of it. The change button
 * opens a file dialog started at the current path, and the clear button sets an empty path. Both
 * go through Picture, which reloads the preview and raises PictureChanged only when the path
 * really changes. The preview owns a copy of the image and disposes it when the image is replaced.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label over a preview of the picture file Picture, with buttons to choose another file or
    /// to clear it. A file that cannot be read shows no preview.
    /// </summary>
    public class PictureSelect : UserControl
    {
        public event EventHandler PictureChanged;

        private Label m_oLabel = new Label { AutoEllipsis = true };
        private PictureBox m_oPreview = new PictureBox { BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
        private Button m_oChange = new Button { Text = "Change" };
        private Button m_oClear = new Button { Text = "Clear" };
        /// <summary>
        /// The size of the preview box; layout puts the buttons 4 pixels to its right.
        /// </summary>
        private Size m_oPictureSize = new Size(75, 75);
        private string m_Picture = "";

        public PictureSelect()
        {
            Controls.AddRange(new Control[] { m_oLabel, m_oPreview, m_oChange, m_oClear });
            m_oChange.Click += m_oChange_Click;
            m_oClear.Click += (sender, e) => Picture = "";
        }

        /// <summary>
        /// The picture file's path; empty for none.
        /// </summary>
        public string Picture
        {
            get { return m_Picture; }
            set
            {
                // Null is stored as empty, so the getter never returns null and the comparison
                // below treats both alike.
                value = value ?? "";
                if (m_Picture == value)
                    return;
                m_Picture = value;
                ShowPreview();
                PictureChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string PictureLabel
        {
            get { return m_oLabel.Text; }
            // Whether the label has text decides whether it takes a row at the top, so the layout
            // is redone.
            set { m_oLabel.Text = value; PerformLayout(); }
        }

        public Size PictureSize
        {
            get { return m_oPictureSize; }
            set { m_oPictureSize = value; PerformLayout(); }
        }

        public Font LabelFont
        {
            get { return m_oLabel.Font; }
            set { m_oLabel.Font = value; PerformLayout(); }
        }

        public Font ButtonFont
        {
            get { return m_oChange.Font; }
            set { m_oChange.Font = value; m_oClear.Font = value; }
        }

        public string ChangeButtonText
        {
            get { return m_oChange.Text; }
            set { m_oChange.Text = value; }
        }

        public string ClearButtonText
        {
            get { return m_oClear.Text; }
            set { m_oClear.Text = value; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The label row follows the label's own font, which can differ from the control's.
            int Top = string.IsNullOrEmpty(m_oLabel.Text) ? 0 : m_oLabel.Font.Height + 2;
            int Left = m_oPictureSize.Width + 4;
            m_oLabel.SetBounds(0, 0, Width, Top);
            m_oPreview.SetBounds(0, Top, m_oPictureSize.Width, m_oPictureSize.Height);
            // The two 23-high buttons stand 27 apart and are at least 50 wide: a 200-wide control
            // with the default 75-wide picture puts both at x 79, 121 wide.
            m_oChange.SetBounds(Left, Top, Math.Max(Width - Left, 50), 23);
            m_oClear.SetBounds(Left, Top + 27, Math.Max(Width - Left, 50), 23);
        }

        private void ShowPreview()
        {
            // The old image is taken off the box before it is disposed, so the box never holds a
            // disposed image, and it is disposed even when the new path is empty.
            Image OldImage = m_oPreview.Image;
            m_oPreview.Image = null;
            OldImage?.Dispose();
            if (m_Picture == "")
                return;
            // Any failure to load leaves the preview empty, while Picture keeps the path.
            try
            {
                // A copy, so the file is not kept open.
                using (Image TheImage = Image.FromFile(m_Picture))
                    m_oPreview.Image = new Bitmap(TheImage);
            }
            catch (Exception)
            {
            }
        }

        private void m_oChange_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog TheDialog = new OpenFileDialog())
            {
                TheDialog.Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All files|*.*";
                TheDialog.FileName = m_Picture;
                if (TheDialog.ShowDialog(this) == DialogResult.OK)
                    Picture = TheDialog.FileName;
            }
        }
    }
}
