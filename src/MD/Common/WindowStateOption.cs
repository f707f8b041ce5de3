using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// How and where a window was: maximized, full screen, and its normal (restored) bounds in pixels.
    /// </summary>
    public class WindowStateOption
    {
        public BooleanOption Maximized = new BooleanOption(false);
        public BooleanOption FullScreen = new BooleanOption(false);
        public IntegerOption WindowLeft = new IntegerOption(0);
        public IntegerOption WindowTop = new IntegerOption(0);
        public IntegerOption WindowWidth = new IntegerOption(0);
        public IntegerOption WindowHeight = new IntegerOption(0);
    }
}
