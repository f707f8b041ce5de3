using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A value that may be cleared (IsEmpty) when CanClear, with its clear button (ButtonWidth wide, or as wide as
    /// its text needs with ButtonWidthAutoSize); the subclass places the button and shows the change.
    /// </summary>
    public abstract class ClearableSelect : UserControl, System.ComponentModel.ISupportInitialize
    {
        protected readonly Button m_oClear = new Button { Text = "X", TabStop = false, Visible = false };
        protected bool m_IsEmpty;
        protected int m_ButtonWidth = 20;
        protected bool m_ButtonWidthAutoSize;
        private bool m_CanClear;

        protected ClearableSelect()
        {
            m_oClear.Click += (sender, e) => IsEmpty = true;
        }

        /// <summary>
        /// True when the value is cleared; only possible when CanClear.
        /// </summary>
        public bool IsEmpty
        {
            get { return m_IsEmpty; }
            set
            {
                value = value && m_CanClear;
                if (m_IsEmpty == value)
                    return;
                m_IsEmpty = value;
                OnIsEmptyChanged();
            }
        }

        /// <summary>Shows the value (or blanks) after IsEmpty changed, and tells of the change.</summary>
        protected abstract void OnIsEmptyChanged();

        public bool CanClear
        {
            get { return m_CanClear; }
            set { m_CanClear = value; m_oClear.Enabled = value; }
        }

        public bool ShowClearButton
        {
            get { return m_oClear.Visible; }
            set { m_oClear.Visible = value; PerformLayout(); }
        }

        public int ButtonWidth
        {
            get { return m_ButtonWidth; }
            set { m_ButtonWidth = value; PerformLayout(); }
        }

        public bool ButtonWidthAutoSize
        {
            get { return m_ButtonWidthAutoSize; }
            set { m_ButtonWidthAutoSize = value; PerformLayout(); }
        }

        /// <summary>The designer brackets its settings with these; nothing waits for them.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
