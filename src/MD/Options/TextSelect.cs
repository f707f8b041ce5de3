/*
 * Wraps a text box supplied to the LabelBoxSelect base and makes the control's own Text and
 * TextChanged follow that box. It also exposes the label text, both fonts, the length limit, the
 * selection and password masking as properties of the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label and a text box; Text is the box's text and TextChanged follows every edit.
    /// </summary>
    public class TextSelect : LabelBoxSelect<TextBox>
    {
        public TextSelect() : base(new TextBox(), 100)
        {
            // The control's own text is never set, because Text is redirected to the box, so the
            // box's edits are forwarded here to raise the control's TextChanged.
            m_oBox.TextChanged += (sender, e) => OnTextChanged(e);
        }

        /// <summary>
        /// Lists this overridden Text in the designer's property grid.
        /// </summary>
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
    }
}
