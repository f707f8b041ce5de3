using MD.LED;
using MD.ScoreboardComponentsGeneric;

namespace MD.StringComponents
{
    /// <summary>
    /// Shows a string source (such as an excluded player's number) on LEDNumber controls and edits it through a
    /// StringController (see LEDHandlerBase): typed digits replace it, the clear key empties it.
    /// </summary>
    public class StringHandler : LEDHandlerBase<string>
    {
        public StringSource Source
        {
            get { return (StringSource)WatchedSource; }
            set { WatchedSource = value; }
        }

        /// <summary>May be changed or set to null at any time; without one the LEDs only show.</summary>
        public StringController Controller { get; set; }

        protected override bool HasController => Controller != null;

        public void AddLEDNumber(LEDNumber TheLED)
        {
            AddLED(TheLED);
        }

        protected override string FormatText(LEDBase TheLED)
        {
            return Source == null ? "" : Source.Data ?? "";
        }

        protected override int DigitCount(LEDBase TheLED)
        {
            return LEDBase.DigitLayout(((LEDNumber)TheLED).MaxValue).Length;
        }

        protected override void SetEntry(string Digits)
        {
            Controller.SetValue(Digits);
        }

        /// <summary>A player number has no units to step by.</summary>
        protected override void ChangeByUnit(int Direction)
        {
        }

        protected override void ClearValue()
        {
            Controller.Clear();
        }
    }
}
