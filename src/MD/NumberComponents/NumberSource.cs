using MD.ScoreboardComponentsGeneric;

namespace MD.NumberComponents
{
    /// <summary>
    /// A number that number displays show. When DisplayText is set they show it in place of the
    /// number (for example "E" for an overtime period); changing it raises DataChanged.
    /// </summary>
    public class NumberSource : SourceGeneric<int>
    {
        private string m_DisplayText;

        public NumberSource(int InitialData) : base(InitialData)
        {
        }

        public string DisplayText
        {
            get { return m_DisplayText; }
            set
            {
                if (m_DisplayText == value)
                    return;
                m_DisplayText = value;
                OnDataChanged();
            }
        }
    }
}
