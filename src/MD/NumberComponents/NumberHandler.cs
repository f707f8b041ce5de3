using MD.LED;
using MD.ScoreboardComponentsGeneric;

namespace MD.NumberComponents
{
    /// <summary>
    /// Shows a number source on LEDNumber controls (its DisplayText in place of the number when set) and edits
    /// it through a NumberController (see LEDHandlerBase); plus/minus and the arrows change it by one.
    /// </summary>
    public class NumberHandler : LEDHandlerBase<int>
    {
        private readonly bool m_AllowKeyChanges;
        private readonly bool m_LeadingZeros;

        /// <param name="AllowKeyChanges">Whether keys on a focused LED change the value.</param>
        /// <param name="LeadingZeros">Whether the number is padded with zeros to the LED's digit count.</param>
        public NumberHandler(bool AllowKeyChanges, bool LeadingZeros)
        {
            m_AllowKeyChanges = AllowKeyChanges;
            m_LeadingZeros = LeadingZeros;
        }

        public NumberSource Source
        {
            get { return (NumberSource)WatchedSource; }
            set { WatchedSource = value; }
        }

        /// <summary>May be changed or set to null at any time; without one the LEDs only show.</summary>
        public NumberController Controller { get; set; }

        protected override bool HasController => Controller != null && m_AllowKeyChanges;

        public void AddLEDNumber(LEDNumber TheLED)
        {
            AddLED(TheLED);
        }

        protected override string FormatText(LEDBase TheLED)
        {
            NumberSource oSource = Source;
            if (oSource == null)
                return "";
            if (oSource.DisplayText != null)
                return oSource.DisplayText;
            return m_LeadingZeros ? oSource.Data.ToString().PadLeft(DigitCount(TheLED), '0') : oSource.Data.ToString();
        }

        protected override int DigitCount(LEDBase TheLED)
        {
            return LEDBase.DigitLayout(((LEDNumber)TheLED).MaxValue).Length;
        }

        protected override void SetEntry(string Digits)
        {
            Controller.SetValue(int.Parse(Digits));
        }

        protected override void ChangeByUnit(int Direction)
        {
            Controller.ChangeValue(Direction);
        }

        protected override void ClearValue()
        {
            Controller.Clear();
        }
    }
}
