using System;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Options
{
    /// <summary>
    /// A label and a box showing a command's key. While the box has the focus, the key pressed
    /// becomes the new key unless KeyOption's group refuses it; the refusal is shown at the box and
    /// the key stays as it was. The remove button sets no key.
    /// </summary>
    public class KeySelect : LabelBoxSelect<TextBox>
    {
        public event EventHandler KeyCodeChanged;

        private Button m_oRemove = new Button { Text = "X", TabStop = false, Font = new Font("Microsoft Sans Serif", 6.5f) };
        private ToolTip m_oToolTip = new ToolTip();
        private Keys m_lKeyCode = Keys.None;
        private KeyOption m_oKeyOption;

        public KeySelect() : base(new TextBox { ReadOnly = true, ShortcutsEnabled = false, BackColor = SystemColors.Window }, 100)
        {
            Controls.Add(m_oRemove);
            m_oBox.PreviewKeyDown += (sender, e) => e.IsInputKey = e.KeyCode != Keys.Tab;
            m_oBox.KeyDown += m_oBox_KeyDown;
            m_oBox.Enter += (sender, e) => m_oBox.BackColor = BackColorActive;
            m_oBox.Leave += (sender, e) => m_oBox.BackColor = SystemColors.Window;
            m_oRemove.Click += (sender, e) => KeyCode = Keys.None;
        }

        /// <summary>
        /// The option whose KeyGroup rules which keys may be taken; KeyBindingList sets it.
        /// </summary>
        public KeyOption KeyOption
        {
            get { return m_oKeyOption; }
            set { m_oKeyOption = value; }
        }

        public Keys KeyCode
        {
            get { return m_lKeyCode; }
            set
            {
                if (m_lKeyCode == value)
                    return;
                m_lKeyCode = value;
                m_oBox.Text = value == Keys.None ? "" : value.ToString();
                KeyCodeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The name the key is stored under (kept for the designer; the control does not use it).
        /// </summary>
        public string KeyName { get; set; }

        public string KeyLabel
        {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        /// <summary>
        /// The box's colour while it waits for a key.
        /// </summary>
        public Color BackColorActive { get; set; } = Color.Yellow;

        public bool RemoveButtonVisible
        {
            get { return m_oRemove.Visible; }
            set { m_oRemove.Visible = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            m_oRemove.SetBounds((int)(LabelWidth + BoxWidth), 0, 20, Height);
        }

        private void m_oBox_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            string Refusal = PressKey(e.KeyCode);
            if (Refusal != null && m_oBox.IsHandleCreated)
                m_oToolTip.Show(Refusal, m_oBox, 0, m_oBox.Height, 3000);
        }

        /// <summary>
        /// Takes TheKey as the user's choice. Returns why KeyOption's group refuses it (the key
        /// then stays as it was), or null when it was taken.
        /// </summary>
        internal string PressKey(Keys TheKey)
        {
            if (m_oKeyOption != null)
            {
                if (m_oKeyOption.IsKeyDisallowed(TheKey))
                    return "The " + TheKey + " key cannot be used.";

                KeyOption Holder = m_oKeyOption.GetKeyOptionUsingKeyExcludingSelf(TheKey);
                if (Holder != null)
                    return "The " + TheKey + " key is already used by \"" + Holder.Label + "\".";
            }
            KeyCode = TheKey;
            return null;
        }
    }
}
