using MD.LED;

namespace MD.OptionsModular
{
    /// <summary>
    /// How LED digits are drawn.
    /// </summary>
    public class DigitTypeOption : EnumOption<LEDTypeEnum>
    {
        public DigitTypeOption(LEDTypeEnum DefaultValue) : base(DefaultValue)
        {
        }
    }
}
