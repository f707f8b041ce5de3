using System;
using System.Collections.Generic;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Holds one option per key and follows a source of the current key (CurrentSourceSource):
    /// whenever the current key changes, or the option of the current key is created, the method
    /// given to the constructor is called with the current option.
    /// </summary>
    public class SourceSelector<TKey, TOption> : IDisposable
    {
        public delegate void CurrentSourceChangedDelegate(TOption SourceOption);

        private readonly CurrentSourceChangedDelegate m_oCurrentSourceChanged;
        private readonly Dictionary<TKey, TOption> m_oOptions = new Dictionary<TKey, TOption>();
        private readonly SourceGenericWatcher<TKey> m_oWatcher = new SourceGenericWatcher<TKey>();

        public SourceSelector(CurrentSourceChangedDelegate CurrentSourceChanged)
        {
            m_oCurrentSourceChanged = CurrentSourceChanged;
            m_oWatcher.DataChanged += Watcher_DataChanged;
        }

        public void CreateSource(TKey Key, TOption Option)
        {
            m_oOptions[Key] = Option;
            if (m_oWatcher.Source != null && EqualityComparer<TKey>.Default.Equals(Key, CurrentSource))
                m_oCurrentSourceChanged(Option);
        }

        public SourceGeneric<TKey> CurrentSourceSource
        {
            get { return m_oWatcher.Source; }
            set { m_oWatcher.Source = value; }
        }

        public TKey CurrentSource => m_oWatcher.Data;

        private void Watcher_DataChanged(SourceGenericWatcher<TKey> sender, TKey NewData)
        {
            if (m_oOptions.TryGetValue(NewData, out TOption Option))
                m_oCurrentSourceChanged(Option);
        }

        public void Dispose()
        {
            m_oWatcher.Dispose();
        }
    }
}
