using System;
using System.Text;
using MD.LED;
using MD.ScoreboardComponentsGeneric;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// Shows a time source on LEDTime controls and edits it through a TimeController (see LEDHandlerBase).
    /// A time of day shows as hours:minutes on a 12-hour clock; a down-counting clock rounds up, so it shows 0 only when it has run out.
    /// </summary>
    public class TimeHandler : LEDHandlerBase<TimeSpan>
    {
        public enum TimeModeEnum
        {
            /// <summary>"8:00"; under a minute with ShowTenths "29.9". Typed digits: the last two are the seconds.</summary>
            MinutesSeconds,
            /// <summary>Whole seconds "35"; with ShowTenths "9.5". Typed digits are seconds.</summary>
            SecondsDecimals
        }

        /// <summary>What plus/minus and the arrow keys add or take away.</summary>
        public enum TimeChangeUnitEnum
        {
            Minutes,
            Seconds
        }

        public enum TimeChangeEntryModeEnum
        {
            /// <summary>Digits typed one after another shift in from the right.</summary>
            MultiDigit
        }

        private readonly TimeModeEnum m_lTimeMode;
        private readonly TimeChangeUnitEnum m_lChangeUnit;

        public TimeHandler(TimeModeEnum TimeMode, TimeChangeUnitEnum ChangeUnit, TimeChangeEntryModeEnum EntryMode)
        {
            m_lTimeMode = TimeMode;
            m_lChangeUnit = ChangeUnit;
        }

        public TimeSource Source
        {
            get { return (TimeSource)WatchedSource; }
            set { WatchedSource = value; }
        }

        /// <summary>May be changed or set to null at any time; without one the LEDs only show.</summary>
        public TimeController Controller { get; set; }

        protected override bool HasController => Controller != null;

        public void AddLEDTime(LEDTime TheLED)
        {
            AddLED(TheLED);
        }

        protected override string FormatText(LEDBase TheLED)
        {
            TimeSource oSource = Source;
            if (oSource == null)
                return "";
            string Text = FormatTime(oSource);
            LEDTime oLEDTime = (LEDTime)TheLED;
            if (oLEDTime.TextMode == LEDTime.TextModeEnum.Raw)
            {
                string Layout, Content;
                oLEDTime.GetCells(out Layout, out Content);
                Text = ToRaw(Text, Layout);
            }
            return Text;
        }

        private string FormatTime(TimeSource TheSource)
        {
            TimeSpan Value = TheSource.Data;
            if (TheSource is TimeOfDaySource)
                return (Value.Hours % 12 == 0 ? 12 : Value.Hours % 12) + ":" + Value.Minutes.ToString("00");
            bool RoundUp = ((TheSource as Clock)?.TimeKeeper.CountDirection ?? (TheSource as ClockReadOnly)?.CountDirection) == TimeKeeper.CountDirectionEnum.Down;
            long TicksPerTenth = TimeSpan.TicksPerSecond / 10;
            long Tenths = RoundUp ? (Value.Ticks + TicksPerTenth - 1) / TicksPerTenth : Value.Ticks / TicksPerTenth;
            long Seconds = RoundUp ? (Value.Ticks + TimeSpan.TicksPerSecond - 1) / TimeSpan.TicksPerSecond : Value.Ticks / TimeSpan.TicksPerSecond;
            if (TheSource.ShowTenths && (m_lTimeMode == TimeModeEnum.SecondsDecimals || Tenths < 600))
                return Tenths / 10 + "." + Tenths % 10;
            if (m_lTimeMode == TimeModeEnum.SecondsDecimals)
                return Seconds.ToString();
            return Seconds / 60 + ":" + (Seconds % 60).ToString("00");
        }

        /// <summary>
        /// Places Text in the cells of Layout from the right: a separator cell takes a ':' or '.' of the text,
        /// or stays dark (' ') between digits.
        /// </summary>
        private static string ToRaw(string Text, string Layout)
        {
            StringBuilder oRaw = new StringBuilder();
            int t = Text.Length - 1;
            for (int i = Layout.Length - 1; i >= 0 && t >= 0; i--)
            {
                bool IsSeparator = Text[t] == ':' || Text[t] == '.';
                if (Layout[i] == 'S' && !IsSeparator)
                    oRaw.Insert(0, ' ');
                else
                    oRaw.Insert(0, IsSeparator == (Layout[i] == 'S') ? Text[t--] : ' ');
            }
            return oRaw.ToString();
        }

        protected override int DigitCount(LEDBase TheLED)
        {
            int Count = 0;
            foreach (long Part in ((LEDTime)TheLED).Parts)
                Count += Part.ToString().Length;
            return Count;
        }

        protected override void SetEntry(string Digits)
        {
            long Number = long.Parse(Digits);
            Controller.SetValue(m_lTimeMode == TimeModeEnum.MinutesSeconds ? new TimeSpan(0, (int)(Number / 100), (int)(Number % 100)) : TimeSpan.FromSeconds(Number));
        }

        protected override void ChangeByUnit(int Direction)
        {
            Controller.ChangeValue(m_lChangeUnit == TimeChangeUnitEnum.Minutes ? TimeSpan.FromMinutes(Direction) : TimeSpan.FromSeconds(Direction));
        }

        protected override void ClearValue()
        {
            Controller.Clear();
        }
    }
}
