using System;
using MD.Options;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace MD.Common
{
    /// <summary>
    /// The window states an earlier (VB) program saved beside its options (see OptionStore): one section a window,
    /// named after it, with the values Maximized and FullScreen ("True"/"False" or a number) and WindowLeft, WindowTop,
    /// WindowWidth and WindowHeight (pixels).
    /// </summary>
    public static class WindowState
    {
        /// <summary>The saved state of WindowName, or null when ProgramName saved none; values missing or unreadable stay at their defaults.</summary>
        public static WindowStateOption GetWindowStateNormalForm(string ProgramName, string WindowName)
        {
            using (RegistryKey TheKey = Registry.CurrentUser.OpenSubKey(OptionStore.RegistryPath + ProgramName + "\\" + WindowName))
            {
                if (TheKey == null)
                    return null;

                WindowStateOption TheState = new WindowStateOption();
                Read(TheKey, "Maximized", s => TheState.Maximized.Value = Conversions.ToBoolean(s));
                Read(TheKey, "FullScreen", s => TheState.FullScreen.Value = Conversions.ToBoolean(s));
                Read(TheKey, "WindowLeft", s => TheState.WindowLeft.Value = Conversions.ToInteger(s));
                Read(TheKey, "WindowTop", s => TheState.WindowTop.Value = Conversions.ToInteger(s));
                Read(TheKey, "WindowWidth", s => TheState.WindowWidth.Value = Conversions.ToInteger(s));
                Read(TheKey, "WindowHeight", s => TheState.WindowHeight.Value = Conversions.ToInteger(s));
                return TheState;
            }
        }

        private static void Read(RegistryKey TheKey, string Name, Action<string> Take)
        {
            if (TheKey.GetValue(Name) is string Text)
            {
                try
                {
                    Take(Text);
                }
                catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException)
                {
                }
            }
        }
    }
}
