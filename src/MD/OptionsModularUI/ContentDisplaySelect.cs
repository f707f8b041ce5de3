/*
 * Edits three parts of a ContentDisplayOption: the message text, the picture, and which of
 * message, picture or nothing is shown, chosen by three radio buttons. Setting Options undoes the
 * old links and binds the new option's parts to the controls. The constructor only adds the
 * controls, and OnLayout places them in rows from the text box height, MessageBoxWidth and
 * PictureBoxSize.
 */
using System.Drawing;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;
using ContentItemBinding = MD.OptionsModularUI.RadioButtonBinding<MD.OptionsModular.ContentDisplayOption.ContentItemEnum, MD.OptionsModular.EnumOption<MD.OptionsModular.ContentDisplayOption.ContentItemEnum>>;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Edits a ContentDisplayOption: a choice of a message (with its text box), a picture (with a
    /// PictureSelect) or nothing.
    /// </summary>
    public class ContentDisplaySelect : UserControl
    {
        /// <summary>
        /// AutoEllipsis cuts a header too long for its width with "..." instead of wrapping it.
        /// </summary>
        private Label m_oHeader = new Label { AutoEllipsis = true };
        private RadioButton m_oMessageChoice = new RadioButton { Text = "Message:" };
        private TextBox m_oMessage = new TextBox();
        private RadioButton m_oPictureChoice = new RadioButton { Text = "Picture:" };
        private PictureSelect m_oPicture = new PictureSelect { PictureLabel = "" };
        private RadioButton m_oNoneChoice = new RadioButton { Text = "Nothing" };
        private PictureBindingList m_oBindings = new PictureBindingList();
        private ContentDisplayOption m_oOptions;
        /// <summary>
        /// Width of the message text box in pixels; the header is this plus 120 wide, matching the
        /// 120-wide message choice to its left.
        /// </summary>
        private int m_MessageBoxWidth = 170;

        public ContentDisplaySelect()
        {
            Controls.AddRange(new Control[] { m_oHeader, m_oMessageChoice, m_oMessage, m_oPictureChoice, m_oPicture, m_oNoneChoice });
        }

        /// <summary>
        /// The option shown and edited; null for none.
        /// </summary>
        public ContentDisplayOption Options
        {
            get { return m_oOptions; }
            set
            {
                // The old links are undone first, so edits in these controls stop reaching the
                // previous option; the same list is then filled again.
                m_oBindings.Dispose();
                m_oOptions = value;
                // With null the controls stay unbound and keep showing the last values.
                if (value == null)
                    return;
                // Each TextChanged, so each keystroke, writes the whole text to the option.
                m_oBindings.Add(value.Message, () => m_oMessage.Text, NewValue => m_oMessage.Text = NewValue,
                                Handler => m_oMessage.TextChanged += Handler, Handler => m_oMessage.TextChanged -= Handler);
                m_oBindings.Add(value.Picture, m_oPicture);
                // Pairs each enum value with its radio button, so the three buttons together edit
                // ShowContentItem.
                m_oBindings.Add(new ContentItemBinding(
                    value.ShowContentItem, new[] {
                        new ContentItemBinding.ValueRadioButtonPair(ContentDisplayOption.ContentItemEnum.Message, m_oMessageChoice),
                        new ContentItemBinding.ValueRadioButtonPair(ContentDisplayOption.ContentItemEnum.Picture, m_oPictureChoice),
                        new ContentItemBinding.ValueRadioButtonPair(ContentDisplayOption.ContentItemEnum.None, m_oNoneChoice) }));
            }
        }

        public string HeaderText
        {
            get { return m_oHeader.Text; }
            set { m_oHeader.Text = value; }
        }

        public string MessageLabel
        {
            get { return m_oMessageChoice.Text; }
            set { m_oMessageChoice.Text = value; }
        }

        public int MessageMaxLength
        {
            get { return m_oMessage.MaxLength; }
            set { m_oMessage.MaxLength = value; }
        }

        public int MessageBoxWidth
        {
            get { return m_MessageBoxWidth; }
            // PerformLayout applies the new width at once instead of at the next layout.
            set { m_MessageBoxWidth = value; PerformLayout(); }
        }

        public string PictureLabel
        {
            get { return m_oPictureChoice.Text; }
            set { m_oPictureChoice.Text = value; }
        }

        public Size PictureBoxSize
        {
            get { return m_oPicture.PictureSize; }
            // The picture's height moves the Nothing choice down, so the layout is redone.
            set { m_oPicture.PictureSize = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // E.g. a text box 20 high gives RowHeight 24: message row at 24, picture choice at 48,
            // picture at 72; with a picture 100 high its bottom is 172 and Nothing sits at 174.
            int RowHeight = m_oMessage.Height + 4;
            m_oHeader.SetBounds(0, 0, m_MessageBoxWidth + 120, Font.Height + 2);
            m_oMessageChoice.SetBounds(0, RowHeight, 120, RowHeight);
            m_oMessage.SetBounds(120, RowHeight, m_MessageBoxWidth, m_oMessage.Height);
            m_oPictureChoice.SetBounds(0, RowHeight * 2, 200, RowHeight);
            // Indented 16 under the picture choice, and 70 wider than the picture itself.
            m_oPicture.SetBounds(16, RowHeight * 3, m_oPicture.PictureSize.Width + 70, m_oPicture.PictureSize.Height);
            // Placed from m_oPicture.Bottom, so it must follow the picture's SetBounds.
            m_oNoneChoice.SetBounds(0, m_oPicture.Bottom + 2, 120, RowHeight);
        }
    }
}
