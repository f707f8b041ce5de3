using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MD.OptionsModular
{
    /// <summary>
    /// One video queue: its name, its video files in playing order and the key that plays it.
    /// </summary>
    public class VideoQueueOption : BaseOptionObject
    {
        private const string cFilesName = "Files";

        public StringOption Name;
        public KeyOption KeyPlay;

        /// <summary>
        /// The video files in playing order; saved with the other options as a list.
        /// </summary>
        public List<string> Files = new List<string>();

        public VideoQueueOption(int Number, KeyGroup TheKeyGroup)
        {
            Name = new StringOption("Queue " + Number);
            KeyPlay = new KeyOption(Keys.None, "Play Video Queue " + Number, TheKeyGroup);
        }

        protected internal override object Serialize()
        {
            DictionaryStringObject TheDictionary = SerializeToDictionary();
            TheDictionary[cFilesName] = Files.Cast<object>().ToList();
            return TheDictionary;
        }

        protected override void DeserializeFromDictionary(DictionaryStringObject TheValue)
        {
            base.DeserializeFromDictionary(TheValue);
            object TheFiles;
            if (TheValue.TryGetValue(cFilesName, out TheFiles) && TheFiles is List<object>)
                Files = ((List<object>)TheFiles).OfType<string>().ToList();
        }
    }
}
