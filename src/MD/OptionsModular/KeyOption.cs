using System.Windows.Forms;

namespace MD.OptionsModular
{
    /// <summary>
    /// The key of one command, part of a KeyGroup. Setting a disallowed key, or a key another
    /// KeyOption of the group holds, is refused and the value stays as it was; to move a key,
    /// set the other option to Keys.None first.
    /// </summary>
    public class KeyOption : BaseOptionValue<Keys>
    {
        private string m_Label;
        private KeyGroup m_oKeyGroup;

        public KeyOption(Keys DefaultValue, string Label, KeyGroup TheKeyGroup) : base(DefaultValue)
        {
            m_Label = Label;
            m_oKeyGroup = TheKeyGroup;
            m_oKeyGroup.Add(this);
        }

        /// <summary>
        /// The command's name as shown to the user, e.g. "Start Period Time".
        /// </summary>
        public string Label
        {
            get { return m_Label; }
        }

        public bool IsKeyDisallowed(Keys TheKey)
        {
            return m_oKeyGroup.IsKeyDisallowed(TheKey);
        }

        /// <summary>
        /// The other KeyOption of the group that holds TheKey, or null.
        /// </summary>
        public KeyOption GetKeyOptionUsingKeyExcludingSelf(Keys TheKey)
        {
            return m_oKeyGroup.GetKeyOptionUsingKey(TheKey, this);
        }

        protected override bool IsValueAllowed(Keys NewValue)
        {
            if (m_oKeyGroup.IsDeserializing)
                return true;

            return !IsKeyDisallowed(NewValue) && GetKeyOptionUsingKeyExcludingSelf(NewValue) == null;
        }
    }
}
