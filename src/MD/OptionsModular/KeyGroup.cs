using System.Collections.Generic;
using System.Windows.Forms;

namespace MD.OptionsModular
{
    /// <summary>
    /// The KeyOptions that share one keyboard: no two of them hold the same key (Keys.None
    /// excepted) and none holds a disallowed key.
    /// </summary>
    public class KeyGroup
    {
        public delegate void DeserializeDelegate();

        private DisallowedKeys m_oDisallowedKeys;
        private List<KeyOption> m_oKeyOptions = new List<KeyOption>();
        private int m_DeserializeDepth;

        public KeyGroup(DisallowedKeys TheDisallowedKeys)
        {
            m_oDisallowedKeys = TheDisallowedKeys;
        }

        /// <summary>
        /// True while DeserializeWrapper runs: key values are then taken without the group's
        /// checks.
        /// </summary>
        internal bool IsDeserializing
        {
            get { return m_DeserializeDepth > 0; }
        }

        internal void Add(KeyOption TheKeyOption)
        {
            m_oKeyOptions.Add(TheKeyOption);
        }

        /// <summary>
        /// The KeyOptions of the group, in the order they were made.
        /// </summary>
        public IReadOnlyList<KeyOption> KeyOptions
        {
            get { return m_oKeyOptions; }
        }

        public bool IsKeyDisallowed(Keys TheKey)
        {
            return m_oDisallowedKeys.IsKeyDisallowed(TheKey);
        }

        /// <summary>
        /// The KeyOption other than Excluding that holds TheKey, or null. Keys.None is never
        /// counted as held.
        /// </summary>
        public KeyOption GetKeyOptionUsingKey(Keys TheKey, KeyOption Excluding)
        {
            if (TheKey == Keys.None)
                return null;

            foreach (KeyOption TheKeyOption in m_oKeyOptions)
            {
                if (TheKeyOption != Excluding && TheKeyOption.Value == TheKey)
                    return TheKeyOption;
            }
            return null;
        }

        /// <summary>
        /// Runs a load with the group's checks off, so keys can be taken in any order (two keys
        /// swapped in a saved file load fine). Afterwards a disallowed key, or a key already held
        /// by an earlier KeyOption of the group, becomes Keys.None.
        /// </summary>
        public void DeserializeWrapper(DeserializeDelegate TheDeserialize)
        {
            m_DeserializeDepth += 1;
            try
            {
                TheDeserialize();
            }
            finally
            {
                m_DeserializeDepth -= 1;
            }
            if (m_DeserializeDepth > 0)
                return;

            HashSet<Keys> UsedKeys = new HashSet<Keys>();
            foreach (KeyOption TheKeyOption in m_oKeyOptions)
            {
                if (TheKeyOption.Value == Keys.None)
                    continue;

                if (IsKeyDisallowed(TheKeyOption.Value) || !UsedKeys.Add(TheKeyOption.Value))
                    TheKeyOption.Value = Keys.None;
            }
        }
    }
}
