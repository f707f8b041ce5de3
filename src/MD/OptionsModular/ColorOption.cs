using System;
using System.Drawing;

namespace MD.OptionsModular
{
    /// <summary>
    /// A colour, saved by name when it has one ("White"), otherwise as #AARRGGBB.
    /// </summary>
    public class ColorOption : BaseOptionValue<Color>
    {
        public ColorOption(Color DefaultValue) : base(DefaultValue)
        {
        }

        protected override string ValueToString(Color TheValue)
        {
            if (TheValue.IsNamedColor)
                return TheValue.Name;

            return "#" + TheValue.ToArgb().ToString("X8");
        }

        protected override Color StringToValue(string TheText)
        {
            if (TheText.StartsWith("#"))
                return Color.FromArgb(Convert.ToInt32(TheText.Substring(1), 16));

            return Color.FromName(TheText);
        }
    }
}
