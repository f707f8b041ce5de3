using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MD.LED;
using MD.Timing;
using Microsoft.Win32;

namespace MD.Options
{
    /// <summary>
    /// The options an earlier (VB) program kept with SaveSetting, under HKEY_CURRENT_USER\Software\VB and VBA Program
    /// Settings\&lt;program name&gt;\&lt;section&gt;, one section a kind: Keys, Colors, Text, Pictures, Sounds, Times,
    /// DigitType, ClockDirection. Every value is a string: a key its key code, a colour its VB (OLE, &amp;HBBGGRR) number,
    /// a time its seconds, a digit type or clock direction its number or name, the rest the text itself. An option
    /// keeps its default when the registry lacks it or holds what cannot be read (or a disallowed key).
    /// </summary>
    public class OptionStore
    {
        /// <summary>Where SaveSetting keeps the programs' settings, under HKEY_CURRENT_USER.</summary>
        internal const string RegistryPath = @"Software\VB and VBA Program Settings\";

        private const string cKeys = "Keys";
        private const string cColors = "Colors";
        private const string cText = "Text";
        private const string cPictures = "Pictures";
        private const string cSounds = "Sounds";
        private const string cTimes = "Times";
        private const string cDigitType = "DigitType";
        private const string cClockDirection = "ClockDirection";

        private HashSet<Keys> m_oDisallowedKeys = new HashSet<Keys>();
        private Dictionary<string, Dictionary<string, object>> m_oSections = new Dictionary<string, Dictionary<string, object>>();
        private Dictionary<string, Func<string, object>> m_oReaders;

        public OptionStore()
        {
            Func<string, object> AsText = s => s;
            m_oReaders = new Dictionary<string, Func<string, object>>
            {
                { cKeys, s => ReadKey(s) },
                { cColors, s => ColorTranslator.FromOle(int.Parse(s, CultureInfo.InvariantCulture)) },
                { cText, AsText },
                { cPictures, AsText },
                { cSounds, AsText },
                { cTimes, s => TimeSpan.FromSeconds(double.Parse(s, CultureInfo.InvariantCulture)) },
                { cDigitType, s => Enum.Parse(typeof(LEDTypeEnum), s, true) },
                { cClockDirection, s => Enum.Parse(typeof(TimeKeeper.CountDirectionEnum), s, true) }
            };
            foreach (string TheSection in m_oReaders.Keys)
                m_oSections.Add(TheSection, new Dictionary<string, object>());
        }

        // Description: the label the option had in the earlier program; reading does not need it.
        public void KeyAdd(string Name, Keys DefaultValue, string Description) { m_oSections[cKeys][Name] = DefaultValue; }
        public void ColorAdd(string Name, Color DefaultValue, string Description) { m_oSections[cColors][Name] = DefaultValue; }
        public void TextAdd(string Name, string DefaultValue, string Description) { m_oSections[cText][Name] = DefaultValue; }
        public void PictureAdd(string Name, string DefaultValue, string Description) { m_oSections[cPictures][Name] = DefaultValue; }
        public void SoundAdd(string Name, string DefaultValue, string Description) { m_oSections[cSounds][Name] = DefaultValue; }
        public void TimeAdd(string Name, TimeSpan DefaultValue, string Description) { m_oSections[cTimes][Name] = DefaultValue; }
        public void DigitTypeAdd(string Name, LEDTypeEnum DefaultValue, string Description) { m_oSections[cDigitType][Name] = DefaultValue; }
        public void ClockDirectionAdd(string Name, TimeKeeper.CountDirectionEnum DefaultValue, string Description) { m_oSections[cClockDirection][Name] = DefaultValue; }

        /// <summary>A stored key equal to TheKey is not read: the option keeps its default.</summary>
        public void KeyDisallow(Keys TheKey)
        {
            m_oDisallowedKeys.Add(TheKey);
        }

        private object ReadKey(string Text)
        {
            Keys TheKey = (Keys)int.Parse(Text, CultureInfo.InvariantCulture);
            return m_oDisallowedKeys.Contains(TheKey) ? null : TheKey;
        }

        /// <summary>Reads the added options that ProgramName saved over their defaults.</summary>
        public void LoadFromRegistry(string ProgramName)
        {
            foreach (KeyValuePair<string, Dictionary<string, object>> TheSection in m_oSections)
            {
                using (RegistryKey TheKey = Registry.CurrentUser.OpenSubKey(RegistryPath + ProgramName + "\\" + TheSection.Key))
                {
                    if (TheKey == null)
                        continue;
                    foreach (string Name in new List<string>(TheSection.Value.Keys))
                    {
                        string Text = TheKey.GetValue(Name) as string;
                        if (Text == null)
                            continue;
                        try
                        {
                            object TheValue = m_oReaders[TheSection.Key](Text.Trim());
                            if (TheValue != null)
                                TheSection.Value[Name] = TheValue;
                        }
                        catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException)
                        {
                        }
                    }
                }
            }
        }

        public Keys this[string Name] => (Keys)m_oSections[cKeys][Name];
        public string GetText(string Name) => (string)m_oSections[cText][Name];
        public Color GetColor(string Name) => (Color)m_oSections[cColors][Name];
        public TimeSpan GetTime(string Name) => (TimeSpan)m_oSections[cTimes][Name];
        public string GetPicture(string Name) => (string)m_oSections[cPictures][Name];
        public LEDTypeEnum GetDigitType(string Name) => (LEDTypeEnum)m_oSections[cDigitType][Name];
        public TimeKeeper.CountDirectionEnum GetClockDirection(string Name) => (TimeKeeper.CountDirectionEnum)m_oSections[cClockDirection][Name];
    }
}
