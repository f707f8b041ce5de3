/*
 * Checks that KeyDebounce raises DebouncedKeyDown once for a key pressed again within its debounce
 * time. A different key is raised at once, and the same key is raised again once the time has
 * passed. Real time is used, through Thread.Sleep.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using MD.Common;
using MD.OptionsModular;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    public class KeyDebounceTests
    {
        /// <summary>
        /// Records every key the debounce raises, in order, into Raised.
        /// </summary>
        private static KeyDebounce NewDebounce(bool Enabled, int Milliseconds, List<Keys> Raised)
        {
            var Options = new KeyDebounceOption();
            Options.Enabled.Value = Enabled;
            Options.DebounceTime.Value = TimeSpan.FromMilliseconds(Milliseconds);
            var Debounce = new KeyDebounce { Options = Options };
            Debounce.DebouncedKeyDown += (sender, TheKey) => Raised.Add(TheKey);
            return Debounce;
        }

        [Fact]
        public void RepeatWithinDebounceTimeIsIgnored()
        {
            var Raised = new List<Keys>();
            var Debounce = NewDebounce(true, 200, Raised);
            Debounce.KeyDown(Keys.A);
            Debounce.KeyUp(Keys.A);
            Debounce.KeyDown(Keys.A);
            Debounce.KeyUp(Keys.A);
            // B differs from the last key, so it is raised at once.
            Debounce.KeyDown(Keys.B);
            Assert.Equal(new List<Keys> { Keys.A, Keys.B }, Raised);

            // 300 ms is past the 200 ms debounce time, so the next A counts again.
            Thread.Sleep(300);
            Debounce.KeyDown(Keys.A);
            Assert.Equal(new List<Keys> { Keys.A, Keys.B, Keys.A }, Raised);
        }
    }
}
