using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace MD.OptionsModular
{
    /// <summary>
    /// A set of options: every public field and property of a derived class whose type is an
    /// option (values, lists and nested option objects) is saved and loaded under its name.
    /// </summary>
    public class BaseOptionObject : BaseOption
    {
        /// <summary>
        /// The options of this object by member name, in declaration order; unset members are
        /// left out.
        /// </summary>
        private List<KeyValuePair<string, BaseOption>> GetOptions()
        {
            List<KeyValuePair<string, BaseOption>> TheOptions = new List<KeyValuePair<string, BaseOption>>();
            foreach (MemberInfo Member in GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                object TheOption = null;
                FieldInfo TheField = Member as FieldInfo;
                PropertyInfo TheProperty = Member as PropertyInfo;
                if (TheField != null && typeof(BaseOption).IsAssignableFrom(TheField.FieldType))
                    TheOption = TheField.GetValue(this);
                else if (TheProperty != null && TheProperty.CanRead && TheProperty.GetIndexParameters().Length == 0 &&
                         typeof(BaseOption).IsAssignableFrom(TheProperty.PropertyType))
                    TheOption = TheProperty.GetValue(this, null);

                if (TheOption != null)
                    TheOptions.Add(new KeyValuePair<string, BaseOption>(Member.Name, (BaseOption)TheOption));
            }
            return TheOptions;
        }

        public DictionaryStringObject SerializeToDictionary()
        {
            DictionaryStringObject TheDictionary = new DictionaryStringObject();
            foreach (KeyValuePair<string, BaseOption> Entry in GetOptions())
                TheDictionary[Entry.Key] = Entry.Value.Serialize();
            return TheDictionary;
        }

        /// <summary>
        /// Options missing from the dictionary keep their current values.
        /// </summary>
        protected virtual void DeserializeFromDictionary(DictionaryStringObject TheValue)
        {
            foreach (KeyValuePair<string, BaseOption> Entry in GetOptions())
            {
                object EntryValue;
                if (TheValue.TryGetValue(Entry.Key, out EntryValue))
                    Entry.Value.Deserialize(EntryValue);
            }
        }

        protected internal override object Serialize()
        {
            return SerializeToDictionary();
        }

        protected internal override void Deserialize(object TheValue)
        {
            DictionaryStringObject TheDictionary = TheValue as DictionaryStringObject;
            if (TheDictionary != null)
                DeserializeFromDictionary(TheDictionary);
        }

        /// <summary>
        /// Takes over every option value of Other, which should be of the same type.
        /// </summary>
        public void Copy(BaseOptionObject Other)
        {
            DeserializeFromDictionary(Other.SerializeToDictionary());
        }

        /// <summary>
        /// Writes all options to ThePath as XML, creating its folder when needed.
        /// </summary>
        public void SaveToFile(string ThePath)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(ThePath)));
            SerializeToDictionary().SaveToFile(ThePath, GetType().Name);
        }

        /// <summary>
        /// Loads the options saved by SaveToFile. A missing or unreadable file, or one saved by another
        /// type (its root element is not this type's name), changes nothing and returns false.
        /// </summary>
        public bool LoadFromFile(string ThePath)
        {
            DictionaryStringObject TheDictionary;
            try
            {
                TheDictionary = DictionaryStringObject.LoadFromFile(ThePath, GetType().Name);
            }
            catch (Exception)
            {
                return false;
            }
            DeserializeFromDictionary(TheDictionary);
            return true;
        }
    }
}
