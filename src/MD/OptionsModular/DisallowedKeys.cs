using System.Collections.Generic;
using System.Windows.Forms;

namespace MD.OptionsModular
{
    /// <summary>
    /// Keys that can never be assigned to a KeyOption.
    /// </summary>
    public class DisallowedKeys
    {
        private HashSet<Keys> m_oKeys;

        public DisallowedKeys(params Keys[] TheKeys)
        {
            m_oKeys = new HashSet<Keys>(TheKeys);
        }

        public bool IsKeyDisallowed(Keys TheKey)
        {
            return m_oKeys.Contains(TheKey);
        }
    }
}
