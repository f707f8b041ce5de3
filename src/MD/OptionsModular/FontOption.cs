/*
 * Saves a font as its name, point size and style joined by semicolons, with the size in invariant
 * culture. It rebuilds the font from the same three parts.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace MD.OptionsModular
{
    /// <summary>
    /// A font, saved as "name;size in points;style", e.g. "Arial;12;Bold, Underline".
    /// </summary>
    public class FontOption : BaseOptionValue<Font>
    {
        public FontOption(Font DefaultValue) : base(DefaultValue)
        {
        }

        protected override string ValueToString(Font TheValue)
        {
            return TheValue.Name + ";" + TheValue.SizeInPoints.ToString(CultureInfo.InvariantCulture) + ";" + TheValue.Style.ToString();
        }

        protected override Font StringToValue(string TheText)
        {
            string[] Parts = TheText.Split(';');
            // The size is parsed in invariant culture to match ValueToString and is taken as
            // points. Enum.Parse accepts the comma-separated style flags that FontStyle.ToString
            // wrote.
            return new Font(Parts[0], float.Parse(Parts[1], CultureInfo.InvariantCulture),
                            (FontStyle)Enum.Parse(typeof(FontStyle), Parts[2]));
        }
    }
}
