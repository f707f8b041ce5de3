/*
 * Checks how LED displays turn text into a layout string and a content string. Cells joins the two
 * with a bar, and Time builds a disposable LEDTime from the given parts, text mode and text, then
 * reads its cells.
 */
using MD.LED;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
	public class LEDTests
	{
		private static string Cells(LEDBase TheLED)
		{
			string sLayout, sContent;
			TheLED.GetCells(out sLayout, out sContent);
			return sLayout + "|" + sContent;
		}

		private static string Time(string Text, LEDTime.TextModeEnum Mode, params long[] Parts)
		{
			using (LEDTime oLED = new LEDTime { Parts = Parts, TextMode = Mode, Text = Text })
				return Cells(oLED);
		}

		[Fact]
		public void InterpretedTimeFillsThePartsFromTheRight()
		{
			var I = LEDTime.TextModeEnum.Interpreted;
			Assert.Equal("DDSDD| 8:00", Time("8:00", I, 99, 99));
			Assert.Equal("DDSDD|29.9 ", Time("29.9", I, 99, 99));
			Assert.Equal("DDSDD|   35", Time("35", I, 99, 99));
			Assert.Equal("DDSDDSDD|12:34:56", Time("12:34:56", I, 99, 99));
			Assert.Equal("DSDD|1:05", Time("1:05", I, 99));
		}

		[Fact]
		public void RawTimePutsOneCharacterInEachCell()
		{
			var R = LEDTime.TextModeEnum.Raw;
			Assert.Equal("DSD|3 5", Time("3 5", R, 9, 9));
			Assert.Equal("DSD|9.5", Time("9.5", R, 9, 9));
		}

		[Fact]
		public void NumberIsRightAlignedInTheDigitsOfMaxValue()
		{
			// MaxValue 199 gives a three-cell layout with a leading H cell, and "7" is padded on
			// the left. Lowering it to 9 shrinks the layout to a single cell that holds "E".
			using (LEDNumber oLED = new LEDNumber { MaxValue = 199, Text = "7" })
			{
				Assert.Equal("HDD|  7", Cells(oLED));
				oLED.MaxValue = 9;
				oLED.Text = "E";
				Assert.Equal("D|E", Cells(oLED));
			}
		}
	}
}
