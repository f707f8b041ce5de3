/*
 * Round-trips a ScoreboardOptions holding values of many kinds through SaveToFile and
 * LoadFromFile, and through Copy. It checks the key rules: a key used elsewhere or disallowed is
 * refused when set and becomes None when loaded. It also checks change notification, reset to
 * default, and fallback on a missing, corrupt or partly invalid file. Each instance uses its own
 * temporary folder, which Dispose removes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.LED;
using MD.OptionsModular;
using MD.PenaltyComponents;
using MD.Timing;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    public class OptionsTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per instance keeps runs from sharing a file. The folder is not
        /// created here: SaveToFile creates it when saving, and other tests create it themselves.
        /// </summary>
        private readonly string m_Path = Path.Combine(Path.GetTempPath(), "wpsp-" + Guid.NewGuid().ToString("N"), "Options.xml");

        public void Dispose()
        {
            if (Directory.Exists(Path.GetDirectoryName(m_Path)))
                Directory.Delete(Path.GetDirectoryName(m_Path), true);
        }

        private static CommonPenaltyLengthOptionListItem Length(int Seconds)
        {
            CommonPenaltyLengthOptionListItem TheItem = new CommonPenaltyLengthOptionListItem();
            TheItem.PenaltyLength.Value = TimeSpan.FromSeconds(Seconds);
            return TheItem;
        }

        /// <summary>
        /// Values of every kind, with two keys swapped, so the copy only works if keys load with
        /// the whole group in view.
        /// </summary>
        private static ScoreboardOptions Changed()
        {
            ScoreboardOptions o = new ScoreboardOptions();
            // By default Start holds O and Stop holds P, and a key held by another option is
            // refused. Clearing Stop first frees P for Start, and moving Start off O then frees O
            // for Stop.
            o.KeyPeriodClockStop.Value = Keys.None;
            o.KeyPeriodClockStart.Value = Keys.P;
            o.KeyPeriodClockStop.Value = Keys.O;
            o.KeyNewGame.Value = Keys.F8;
            o.ColorBackground.Value = Color.FromArgb(10, 20, 30);
            o.ColorScores.Value = Color.Orange;
            o.FontTeam1.Value = new Font("Courier New", 20.5f, FontStyle.Italic | FontStyle.Bold);
            o.TimePeriodLength.Value = new TimeSpan(0, 0, 7, 30, 500);
            o.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.Minimal;
            o.DigitType.Value = LEDTypeEnum.Font;
            o.PeriodClockDirection.Value = TimeKeeper.CountDirectionEnum.Up;
            // A path with a space and an ampersand checks that the value survives XML escaping.
            o.PictureScoreboardLogo.Value = "/tmp/pics/logo & co.png";
            o.Team1.Name.Value = "Sharks";
            o.TopDisplayContent.Message.Value = "FINAL";
            o.CommonPenaltyLengths.Value = new List<CommonPenaltyLengthOptionListItem> { Length(20), Length(240) };
            return o;
        }

        private static void AssertChanged(ScoreboardOptions o)
        {
            Assert.Equal(Keys.P, o.KeyPeriodClockStart.Value);
            Assert.Equal(Keys.O, o.KeyPeriodClockStop.Value);
            Assert.Equal(Keys.F8, o.KeyNewGame.Value);
            // Compared by ToArgb, since Color equality also weighs how a color was made and not
            // only its channels.
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), o.ColorBackground.Value.ToArgb());
            Assert.Equal(Color.Orange, o.ColorScores.Value);
            // Fonts are compared by name, size and style rather than as objects.
            Font Expected = new Font("Courier New", 20.5f, FontStyle.Italic | FontStyle.Bold);
            Assert.Equal(Expected.Name, o.FontTeam1.Value.Name);
            Assert.Equal(20.5f, o.FontTeam1.Value.SizeInPoints);
            Assert.Equal(FontStyle.Italic | FontStyle.Bold, o.FontTeam1.Value.Style);
            Assert.Equal(new TimeSpan(0, 0, 7, 30, 500), o.TimePeriodLength.Value);
            Assert.Equal(ScoreboardOptions.ScoreboardLayoutEnum.Minimal, o.ScoreboardLayout.Value);
            Assert.Equal(LEDTypeEnum.Font, o.DigitType.Value);
            Assert.Equal(TimeKeeper.CountDirectionEnum.Up, o.PeriodClockDirection.Value);
            Assert.Equal("/tmp/pics/logo & co.png", o.PictureScoreboardLogo.Value);
            Assert.Equal("Sharks", o.Team1.Name.Value);
            Assert.Equal("FINAL", o.TopDisplayContent.Message.Value);
            Assert.Equal(new[] { TimeSpan.FromSeconds(20), TimeSpan.FromSeconds(240) },
                         o.CommonPenaltyLengths.Value.ConvertAll(i => i.PenaltyLength.Value));
        }

        [Fact]
        public void SaveThenLoadKeepsEveryKindOfValue()
        {
            Changed().SaveToFile(m_Path);
            // The raw text shows the team name saved as a nested Name element.
            Assert.Contains("<Name>Sharks</Name>", File.ReadAllText(m_Path));

            ScoreboardOptions Loaded = new ScoreboardOptions();
            Assert.True(Loaded.LoadFromFile(m_Path));
            AssertChanged(Loaded);
        }

        [Fact]
        public void CopyTakesOverAllValues()
        {
            ScoreboardOptions o = new ScoreboardOptions();
            o.Copy(Changed());
            AssertChanged(o);
        }

        [Fact]
        public void KeyUsedElsewhereOrDisallowedIsRefused()
        {
            ScoreboardOptions o = new ScoreboardOptions();
            // Stop cannot take O while Start holds it, so the assignment is ignored and Stop keeps
            // P.
            Assert.Same(o.KeyPeriodClockStart, o.KeyPeriodClockStop.GetKeyOptionUsingKeyExcludingSelf(Keys.O));
            o.KeyPeriodClockStop.Value = Keys.O;
            Assert.Equal(Keys.P, o.KeyPeriodClockStop.Value);

            // Space is disallowed, so setting it is ignored as well.
            Assert.True(o.KeyPeriodClockStop.IsKeyDisallowed(Keys.Space));
            o.KeyPeriodClockStop.Value = Keys.Space;
            Assert.Equal(Keys.P, o.KeyPeriodClockStop.Value);

            // None never counts as a conflict: both options can hold it at once. Their move frees
            // O, which KeyTimeout1 can then take.
            o.KeyPeriodClockStart.Value = Keys.None;
            o.KeyPeriodClockStop.Value = Keys.None;
            Assert.Null(o.KeyPeriodClockStart.GetKeyOptionUsingKeyExcludingSelf(Keys.None));
            o.KeyTimeout1.Value = Keys.O;
            Assert.Equal(Keys.O, o.KeyTimeout1.Value);
        }

        [Fact]
        public void LoadedDuplicateOrDisallowedKeyBecomesNone()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(m_Path));
            // Space is disallowed, so Start loads as None. Q goes to KeyTimeout1, and the Team 1
            // score key, which holds Q by default, gives it up and becomes None.
            File.WriteAllText(m_Path, "<ScoreboardOptions><KeyPeriodClockStart>Space</KeyPeriodClockStart>" +
                                      "<KeyTimeout1>Q</KeyTimeout1></ScoreboardOptions>");
            ScoreboardOptions o = new ScoreboardOptions();
            Assert.True(o.LoadFromFile(m_Path));
            Assert.Equal(Keys.None, o.KeyPeriodClockStart.Value);
            Assert.Equal(Keys.Q, o.KeyTimeout1.Value);
            Assert.Equal(Keys.None, o.KeyTeam1ScorePlus1.Value);
        }

        [Fact]
        public void ValueGoesBackToDefaultAndReportsChanges()
        {
            ScoreboardOptions o = new ScoreboardOptions();
            List<string> Changes = new List<string>();
            // ValueChanged fires only on real changes: the repeated HALF raises nothing, and the
            // reset raises PERIOD.
            o.TextPeriod.ValueChanged += (sender, NewValue) => Changes.Add(NewValue);
            o.TextPeriod.Value = "HALF";
            o.TextPeriod.Value = "HALF";
            ((IBaseOptionHasDefault)o.TextPeriod).ResetToDefault();
            Assert.Equal(new[] { "HALF", "PERIOD" }, Changes);

            // An emptied list resets to a single 20-second length.
            o.CommonPenaltyLengths.Value = new List<CommonPenaltyLengthOptionListItem>();
            o.CommonPenaltyLengths.ResetToDefault();
            Assert.Equal(TimeSpan.FromSeconds(20), Assert.Single(o.CommonPenaltyLengths.Value).PenaltyLength.Value);
        }

        [Fact]
        public void MissingOrCorruptFileLeavesDefaults()
        {
            ScoreboardOptions o = new ScoreboardOptions();
            // A missing file returns false. A truncated file also returns false and leaves the
            // values as they were.
            Assert.False(o.LoadFromFile(m_Path));

            Directory.CreateDirectory(Path.GetDirectoryName(m_Path));
            File.WriteAllText(m_Path, "<ScoreboardOptions><TextPeriod>HALF</TextPeri");
            Assert.False(o.LoadFromFile(m_Path));
            Assert.Equal("PERIOD", o.TextPeriod.Value);

            // A well-formed file with bad values returns true. Each element that cannot be parsed
            // keeps its default, WithPenalties and 8 minutes, while valid elements still load.
            File.WriteAllText(m_Path, "<ScoreboardOptions><ScoreboardLayout>Nonsense</ScoreboardLayout>" +
                                      "<TimePeriodLength>x</TimePeriodLength><TextPeriod>HALF</TextPeriod></ScoreboardOptions>");
            Assert.True(o.LoadFromFile(m_Path));
            Assert.Equal(ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties, o.ScoreboardLayout.Value);
            Assert.Equal(new TimeSpan(0, 8, 0), o.TimePeriodLength.Value);
            Assert.Equal("HALF", o.TextPeriod.Value);
        }
    }
}
