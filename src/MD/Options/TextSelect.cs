using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label and a text box; Text is the box's text and TextChanged follows every edit.
    /// </summary>
    public class TextSelect : UserControl
    {
        private Label m_oLabel = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        private TextBox m_oBox = new TextBox();
        private long m_LabelWidth = 100;
        private long m_BoxWidth = 100;

        public TextSelect()
        {
            Controls.AddRange(new Control[] { m_oLabel, m_oBox });
            m_oBox.TextChanged += (sender, e) => OnTextChanged(e);
        }

        [Browsable(true)]
        public override string Text
        {
            get { return m_oBox.Text; }
            set { m_oBox.Text = value; }
        }

        public string TextLabel
        {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public Font LabelFont
        {
            get { return m_oLabel.Font; }
            set { m_oLabel.Font = value; }
        }

        public Font BoxFont
        {
            get { return m_oBox.Font; }
            set { m_oBox.Font = value; }
        }

        public int MaxLength
        {
            get { return m_oBox.MaxLength; }
            set { m_oBox.MaxLength = value; }
        }

        public int SelectionStart
        {
            get { return m_oBox.SelectionStart; }
            set { m_oBox.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return m_oBox.SelectionLength; }
            set { m_oBox.SelectionLength = value; }
        }

        public bool UseSystemPasswordChar
        {
            get { return m_oBox.UseSystemPasswordChar; }
            set { m_oBox.UseSystemPasswordChar = value; }
        }

        public long LabelWidth
        {
            get { return m_LabelWidth; }
            set { m_LabelWidth = value; PerformLayout(); }
        }

        public long BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            m_oLabel.SetBounds(0, 0, (int)m_LabelWidth, Height);
            m_oBox.SetBounds((int)m_LabelWidth, 0, (int)m_BoxWidth, Height);
        }
    }
}
