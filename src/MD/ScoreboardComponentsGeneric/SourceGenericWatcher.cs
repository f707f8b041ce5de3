using System;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Follows one source: raises DataChanged when the source's data changes and when a source is
    /// assigned, so the watcher's user shows the new data either way.
    /// </summary>
    public class SourceGenericWatcher<T> : IDisposable
    {
        private SourceGeneric<T> m_oSource;

        public delegate void DataChangedEventHandler(SourceGenericWatcher<T> sender, T NewData);
        public event DataChangedEventHandler DataChanged;

        public SourceGeneric<T> Source
        {
            get { return m_oSource; }
            set
            {
                if (m_oSource != null)
                    m_oSource.DataChanged -= Source_DataChanged;
                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.DataChanged += Source_DataChanged;
                    DataChanged?.Invoke(this, m_oSource.Data);
                }
            }
        }

        /// <summary>The source's data, or the default when there is no source.</summary>
        public T Data => m_oSource == null ? default(T) : m_oSource.Data;

        private void Source_DataChanged(SourceGeneric<T> sender, T NewData)
        {
            DataChanged?.Invoke(this, NewData);
        }

        public void Dispose()
        {
            Source = null;
        }
    }
}
