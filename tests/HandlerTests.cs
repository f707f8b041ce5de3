/*
 * Tests handlers that link a data source, its controller and LED controls, without any form. Keys
 * go to the LED through Control's protected OnKeyDown, called by reflection. The handler turns
 * them into changes made through its controller, and the LED shows what the source then holds.
 * Time does not run here, so no ClockFixture is used.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MD.LED;
using MD.NumberComponents;
using MD.PenaltyComponents;
using MD.TimeComponents;
using MD.Timing;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    public class HandlerTests
    {
        /// <summary>
        /// Sends each key in turn, as separate key-down events.
        /// </summary>
        private static void Press(Control TheControl, params Keys[] TheKeys)
        {
            MethodInfo oOnKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Keys TheKey in TheKeys)
                oOnKeyDown.Invoke(TheControl, new object[] { new KeyEventArgs(TheKey) });
        }

        private static TimeHandler NewTimeHandler(TimeHandler.TimeModeEnum Mode, TimeHandler.TimeChangeUnitEnum Unit, Clock TheClock, LEDTime TheLED)
        {
            // Multi-digit entry with the clock as both source and controller target, and Delete as
            // the clear key.
            var oHandler = new TimeHandler(Mode, Unit, TimeHandler.TimeChangeEntryModeEnum.MultiDigit) { Source = TheClock, Controller = new TimeController(TheClock), ClearKey = Keys.Delete };
            oHandler.AddLEDTime(TheLED);
            return oHandler;
        }

        [Fact]
        public void TimeHandlerTakesTypedDigitsPlusMinusAndClearThroughTheController()
        {
            var oClock = new Clock(TimeKeeper.CountDirectionEnum.Down);
            var oLED = new LEDTime { Parts = new long[] { 99, 99 } };
            var oHandler = NewTimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, oClock, oLED);
            // The numpad 3 counts like a top-row digit, and 1, 2, 3, 0 are read as 12:30.
            Press(oLED, Keys.D1, Keys.D2, Keys.NumPad3, Keys.D0);
            Assert.Equal(new TimeSpan(0, 12, 30), oClock.Data);
            Assert.Equal("12:30", oLED.Text);
            // With Minutes as the change unit, these three keys leave one minute added, so 12:30
            // becomes 13:30.
            Press(oLED, Keys.Oemplus, Keys.Add, Keys.Down);
            Assert.Equal(new TimeSpan(0, 13, 30), oClock.Data);
            // A digit typed after the plus and minus keys starts a new entry instead of extending
            // 13:30, which gives 0:05.
            Press(oLED, Keys.D5);
            Assert.Equal(TimeSpan.FromSeconds(5), oClock.Data);
            Press(oLED, Keys.Delete);
            Assert.Equal(TimeSpan.Zero, oClock.Data);
            Assert.Equal("0:00", oLED.Text);
            // Without a controller, typed keys no longer change the clock.
            oHandler.Controller = null;
            Press(oLED, Keys.D7);
            Assert.Equal(TimeSpan.Zero, oClock.Data);
        }

        [Fact]
        public void NumberHandlerKeysGoThroughTheClampedController()
        {
            var oSource = new NumberSource(3);
            var oLED = new LEDNumber { MaxValue = 99 };
            // The controller holds values between 0 and 20, below the LED's MaxValue of 99.
            var oHandler = new NumberHandler(true, false) { Source = oSource, Controller = new NumberController(oSource, 0, 20), ClearKey = Keys.Delete };
            oHandler.AddLEDNumber(oLED);
            Assert.Equal("3", oLED.Text);
            // The typed 25 goes through the controller and is held at 20.
            Press(oLED, Keys.D2, Keys.D5);
            Assert.Equal(20, oSource.Data);
            // Each minus key takes one off, so 20 becomes 18.
            Press(oLED, Keys.OemMinus, Keys.Subtract);
            Assert.Equal("18", oLED.Text);
            // Clear gives 0, and Down cannot go below the lower limit 0.
            Press(oLED, Keys.Delete, Keys.Down);
            Assert.Equal(0, oSource.Data);
            // Display text, when set, takes the place of the number on the LED.
            oSource.DisplayText = "E";
            Assert.Equal("E", oLED.Text);
        }

        [Fact]
        public void PenaltyListHandlerShowsEachPenaltyInItsSlot()
        {
            var oList = new PenaltyList();
            var oHandler = new PenaltyListHandler { PenaltyListController = oList.Controller };
            var oNumberLED = new LEDNumber();
            var oTimeLED = new LEDTime { Parts = new long[] { 99 } };
            var oNumberHandler = new MD.StringComponents.StringHandler();
            oNumberHandler.AddLEDNumber(oNumberLED);
            var oTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            oTimeHandler.AddLEDTime(oTimeLED);
            // Slot 1 holds the second penalty in the list, so it shows 7 and 18, not 4 and 20.
            oHandler[1] = oNumberHandler;
            oHandler.SetPenaltyTimeHandler(1, oTimeHandler);
            var oFirst = oList.Controller.AddPenalty("4", TimeSpan.FromSeconds(20));
            oList.Controller.AddPenalty("7", TimeSpan.FromSeconds(18));
            Assert.Equal("7", oNumberLED.Text);
            Assert.Equal("18", oTimeLED.Text);
            // With the first penalty removed only one is left, so slot 1 is empty and both LEDs
            // are blank.
            oList.Controller.RemovePenalty(oFirst);
            Assert.Equal("", oNumberLED.Text);
            Assert.Equal("", oTimeLED.Text);
        }
    }
}
