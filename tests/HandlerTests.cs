using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.LED;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.OptionsModularUI;
using MD.PenaltyComponents;
using MD.TimeComponents;
using MD.Timing;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    public class HandlerTests
    {
        private static void Press(Control TheControl, params Keys[] TheKeys)
        {
            MethodInfo oOnKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Keys TheKey in TheKeys)
                oOnKeyDown.Invoke(TheControl, new object[] { new KeyEventArgs(TheKey) });
        }

        private static TimeHandler NewTimeHandler(TimeHandler.TimeModeEnum Mode, TimeHandler.TimeChangeUnitEnum Unit, Clock TheClock, LEDTime TheLED)
        {
            var oHandler = new TimeHandler(Mode, Unit, TimeHandler.TimeChangeEntryModeEnum.MultiDigit) { Source = TheClock, Controller = new TimeController(TheClock), ClearKey = Keys.Delete };
            oHandler.AddLEDTime(ref TheLED);
            return oHandler;
        }

        [Fact]
        public void TimeHandlerTakesTypedDigitsPlusMinusAndClearThroughTheController()
        {
            var oClock = new Clock(TimeKeeper.CountDirectionEnum.Down);
            var oLED = new LEDTime { Parts = new long[] { 99, 99 } };
            var oHandler = NewTimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, oClock, oLED);
            Press(oLED, Keys.D1, Keys.D2, Keys.NumPad3, Keys.D0);
            Assert.Equal(new TimeSpan(0, 12, 30), oClock.Data);
            Assert.Equal("12:30", oLED.Text);
            Press(oLED, Keys.Oemplus, Keys.Add, Keys.Down);
            Assert.Equal(new TimeSpan(0, 13, 30), oClock.Data);
            Press(oLED, Keys.D5);
            Assert.Equal(TimeSpan.FromSeconds(5), oClock.Data);
            Press(oLED, Keys.Delete);
            Assert.Equal(TimeSpan.Zero, oClock.Data);
            Assert.Equal("0:00", oLED.Text);
            oHandler.Controller = null;
            Press(oLED, Keys.D7);
            Assert.Equal(TimeSpan.Zero, oClock.Data);
        }

        [Fact]
        public void TimeHandlerFormatsForTheModeTenthsAndRawCells()
        {
            var oClock = new Clock(TimeKeeper.CountDirectionEnum.Down) { Data = TimeSpan.FromSeconds(479.5) };
            var oMain = new LEDTime { Parts = new long[] { 99, 99 } };
            var oShot = new LEDTime { Parts = new long[] { 9, 9 }, TextMode = LEDTime.TextModeEnum.Raw };
            NewTimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, oClock, oMain);
            NewTimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, oClock, oShot);
            Assert.Equal("8:00", oMain.Text);
            oClock.Data = TimeSpan.FromSeconds(35);
            Assert.Equal("3 5", oShot.Text);
            oClock.ShowTenths = true;
            oClock.Data = TimeSpan.FromSeconds(9.45);
            Assert.Equal("9.5", oShot.Text);
            Assert.Equal("9.5", oMain.Text);
        }

        [Fact]
        public void NumberHandlerKeysGoThroughTheClampedController()
        {
            var oSource = new NumberSource(3);
            var oLED = new LEDNumber { MaxValue = 99 };
            var oHandler = new NumberHandler(true, false) { Source = oSource, Controller = new NumberController(oSource, 0, 20), ClearKey = Keys.Delete };
            oHandler.AddLEDNumber(ref oLED);
            Assert.Equal("3", oLED.Text);
            Press(oLED, Keys.D2, Keys.D5);
            Assert.Equal(20, oSource.Data);
            Press(oLED, Keys.OemMinus, Keys.Subtract);
            Assert.Equal("18", oLED.Text);
            Press(oLED, Keys.Delete, Keys.Down);
            Assert.Equal(0, oSource.Data);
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
            oNumberHandler.AddLEDNumber(ref oNumberLED);
            var oTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            oTimeHandler.AddLEDTime(ref oTimeLED);
            oHandler[1] = oNumberHandler;
            oHandler.set_PenaltyTimeHandler(1, oTimeHandler);
            var oFirst = oList.Controller.AddPenalty("4", TimeSpan.FromSeconds(20));
            oList.Controller.AddPenalty("7", TimeSpan.FromSeconds(18));
            Assert.Equal("7", oNumberLED.Text);
            Assert.Equal("18", oTimeLED.Text);
            oList.Controller.RemovePenalty(oFirst);
            Assert.Equal("", oNumberLED.Text);
            Assert.Equal("", oTimeLED.Text);
        }

        [Fact]
        public void RemovingAPenaltyInTheControlAsksAndCancelKeepsIt()
        {
            var oList = new PenaltyList();
            using (var oControl = new PenaltyListControl { RemovePenaltyKey = Keys.Delete, StartRunningKey = Keys.S, PenaltyListController = oList.Controller })
            {
                var oPenalty = oList.Controller.AddPenalty("7", TimeSpan.FromSeconds(20));
                bool Cancel = true;
                int Asked = 0;
                oControl.UserRemovingPenalty += (sender, e) => { Asked++; e.Cancel = Cancel; };
                LEDTime oLED = oControl.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<LEDTime>().Single();
                Assert.Equal("20", oLED.Text);
                Press(oLED, Keys.S);
                Assert.True(oPenalty.Started);
                Press(oLED, Keys.Delete);
                Assert.Equal(1, oList.Count);
                Cancel = false;
                Press(oLED, Keys.Delete);
                Assert.Equal(0, oList.Count);
                Assert.Equal(2, Asked);
            }
        }

        [Fact]
        public void FileOptionApplierShowsAPictureAndLeavesTheBoxEmptyForABadFile()
        {
            string sDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(sDir);
            string sGood = Path.Combine(sDir, "logo.png"), sBad = Path.Combine(sDir, "bad.png");
            using (var oBitmap = new Bitmap(4, 4))
                oBitmap.Save(sGood, ImageFormat.Png);
            File.WriteAllText(sBad, "not a picture");
            var oOption = new PictureOption(sGood);
            using (var oBox = new PictureBox())
            using (var oApplier = new FileOptionApplier(oOption, oBox, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation))
            {
                Assert.Equal(sGood, oBox.ImageLocation);
                Assert.NotNull(oBox.Image);
                oOption.Value = sBad;
                Assert.Equal("", oBox.ImageLocation);
                Assert.Null(oBox.Image);
                oOption.Value = sGood;
                oApplier.Dispose();
                oOption.Value = Path.Combine(sDir, "missing.png");
                Assert.Equal(sGood, oBox.ImageLocation);
            }
            Directory.Delete(sDir, true);
        }
    }
}
