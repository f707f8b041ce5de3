using System.Drawing;
using MD.OptionsModular;

namespace MD.ScoreBanner
{
    /// <summary>
    /// The score banner's options: what it shows and how (edited by DisplaySettings), its colours
    /// (edited by ColorSettings) and its window's bounds, which the banner keeps up to date.
    /// </summary>
    public class ScoreBannerOption : BaseOptionObject
    {
        public enum LayoutEnum
        {
            /// <summary>Team names and scores side by side, then period, period time and shot clock.</summary>
            OneRow,
            /// <summary>One row a team (name and score), period and period time stacked beside them, then the shot clock.</summary>
            TwoRows
        }

        public delegate void ChangedEventHandler(ScoreBannerOption sender);
        /// <summary>Raised when a value of the banner's look changes (not its window's bounds).</summary>
        public event ChangedEventHandler Changed;
        /// <summary>Raised when ResetWindowState has put the window's bounds back, for the open window to follow.</summary>
        public event ChangedEventHandler WindowStateReset;

        public EnumOption<LayoutEnum> Layout = new EnumOption<LayoutEnum>(LayoutEnum.OneRow);
        public BooleanOption ShowPeriod = new BooleanOption(true);
        public BooleanOption ShowPeriodTime = new BooleanOption(true);
        public BooleanOption ShowShotClock = new BooleanOption(true);
        public FontOption Font = new FontOption(new Font("Arial", 16, FontStyle.Bold));

        public ColorOption TeamNamesForeColor = new ColorOption(Color.White);
        public ColorOption TeamNamesBackColor = new ColorOption(Color.Navy);
        public ColorOption ScoresForeColor = new ColorOption(Color.Black);
        public ColorOption ScoresBackColor = new ColorOption(Color.White);
        public ColorOption PeriodForeColor = new ColorOption(Color.White);
        public ColorOption PeriodBackColor = new ColorOption(Color.DimGray);
        public ColorOption ShotClockForeColor = new ColorOption(Color.Yellow);
        public ColorOption ShotClockBackColor = new ColorOption(Color.Black);

        public IntegerOption WindowLeft = new IntegerOption(100);
        public IntegerOption WindowTop = new IntegerOption(100);
        public IntegerOption WindowWidth = new IntegerOption(800);
        public IntegerOption WindowHeight = new IntegerOption(80);

        public ScoreBannerOption()
        {
            Layout.ValueChanged += (sender, NewValue) => Changed?.Invoke(this);
            foreach (BooleanOption TheOption in new[] { ShowPeriod, ShowPeriodTime, ShowShotClock })
                TheOption.ValueChanged += (sender, NewValue) => Changed?.Invoke(this);
            Font.ValueChanged += (sender, NewValue) => Changed?.Invoke(this);
            foreach (ColorOption TheOption in new[] { TeamNamesForeColor, TeamNamesBackColor, ScoresForeColor, ScoresBackColor, PeriodForeColor, PeriodBackColor, ShotClockForeColor, ShotClockBackColor })
                TheOption.ValueChanged += (sender, NewValue) => Changed?.Invoke(this);
        }

        /// <summary>The window's bounds the four window options hold.</summary>
        public Rectangle WindowBounds
        {
            get { return new Rectangle(WindowLeft.Value, WindowTop.Value, WindowWidth.Value, WindowHeight.Value); }
            set
            {
                WindowLeft.Value = value.Left;
                WindowTop.Value = value.Top;
                WindowWidth.Value = value.Width;
                WindowHeight.Value = value.Height;
            }
        }

        /// <summary>Puts the window's bounds back to their first size and position.</summary>
        public void ResetWindowState()
        {
            WindowBounds = new Rectangle(WindowLeft.DefaultValue, WindowTop.DefaultValue, WindowWidth.DefaultValue, WindowHeight.DefaultValue);
            WindowStateReset?.Invoke(this);
        }
    }
}
