using System.Collections.Generic;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A value that displays and watchers follow: setting Data to a new value raises DataChanged.
    /// The base of the time, number and string sources.
    /// </summary>
    public class SourceGeneric<T>
    {
        private T m_Data;

        public delegate void DataChangedEventHandler(SourceGeneric<T> sender, T NewData);
        public event DataChangedEventHandler DataChanged;

        public SourceGeneric()
        {
        }

        public SourceGeneric(T InitialData)
        {
            m_Data = InitialData;
        }

        public virtual T Data
        {
            get { return m_Data; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(m_Data, value))
                    return;
                m_Data = value;
                OnDataChanged();
            }
        }

        /// <summary>Raises DataChanged with the current Data.</summary>
        protected void OnDataChanged()
        {
            DataChanged?.Invoke(this, Data);
        }
    }
}
