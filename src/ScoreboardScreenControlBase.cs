using System;
using System.Windows.Forms;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// The base of the display screen layouts: applies the scoreboard's options whenever they change, and is told
    /// by its window when code resizes it and whether the window is active.
    /// </summary>
    internal abstract class ScoreboardScreenControlBase : UserControl
    {
        public delegate void CodeResizingChangedEventHandler(ScoreboardScreenControlBase sender, bool IsCodeResizing);
        public event CodeResizingChangedEventHandler CodeResizingChanged;
        public delegate void IsFormActiveChangedEventHandler(ScoreboardScreenControlBase sender, bool IsFormActive);
        public event IsFormActiveChangedEventHandler IsFormActiveChanged;

        private readonly WaterPoloScoreboardPro m_oScoreboardBase;
        private bool m_CodeResizing;
        private bool m_IsFormActive;

        protected ScoreboardScreenControlBase(WaterPoloScoreboardPro TheScoreboard)
        {
            m_oScoreboardBase = TheScoreboard;
            m_oScoreboardBase.OptionsChanged += Scoreboard_OptionsChanged;
            Disposed += (sender, e) => m_oScoreboardBase.OptionsChanged -= Scoreboard_OptionsChanged;
        }

        /// <summary>Shows the scoreboard's options: texts, colours, fonts, pictures, digit type, keys.</summary>
        protected abstract void ApplyOptions();

        /// <summary>True while the window resizes the layout by code; the layout stretches once when it ends.</summary>
        public bool CodeResizing
        {
            get { return m_CodeResizing; }
            set
            {
                if (m_CodeResizing == value)
                    return;
                m_CodeResizing = value;
                CodeResizingChanged?.Invoke(this, value);
            }
        }

        /// <summary>Whether the window holding the layout is the active one (the selected element shows only then).</summary>
        public bool IsFormActive
        {
            get { return m_IsFormActive; }
            set
            {
                if (m_IsFormActive == value)
                    return;
                m_IsFormActive = value;
                IsFormActiveChanged?.Invoke(this, value);
            }
        }

        /// <summary>A layout that the window replaced during this same OptionsChanged is already disposed.</summary>
        private void Scoreboard_OptionsChanged(WaterPoloScoreboardPro sender)
        {
            if (!IsDisposed)
                ApplyOptions();
        }
    }
}
