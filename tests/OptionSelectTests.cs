/*
 * Checks two option editors. A KeySelect is bound through a KeyBindingList to a key option, and a
 * RadioButtonBinding ties an enum option to a set of radio buttons.
 */
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;
using MD.OptionsModularUI;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    public class OptionSelectTests
    {
        [Fact]
        public void KeySelectRefusesHeldAndDisallowedKeys()
        {
            ScoreboardOptions o = new ScoreboardOptions();
            KeySelect ks = new KeySelect();
            using (KeyBindingList Bindings = new KeyBindingList())
            {
                // Binding shows the option's current key at once, which is F5 for KeyNewGame.
                Bindings.Add(o.KeyNewGame, ks);
                Assert.Equal(Keys.F5, ks.KeyCode);

                // PressKey returns a refusal message or null. Q is taken by the Team 1 score key
                // and Space is disallowed; in both cases neither the option nor the shown key
                // changes.
                Assert.Contains("Team 1 Score +1", ks.PressKey(Keys.Q));
                Assert.NotNull(ks.PressKey(Keys.Space));
                Assert.Equal(Keys.F5, o.KeyNewGame.Value);
                Assert.Equal(Keys.F5, ks.KeyCode);

                // A free key returns null and is written straight through to the option.
                Assert.Null(ks.PressKey(Keys.F8));
                Assert.Equal(Keys.F8, o.KeyNewGame.Value);
            }
        }

        /// <summary>
        /// The subclass only supplies DefaultComponentValue, the button value checked when the
        /// option's value has no radio button.
        /// </summary>
        private class LayoutBinding : RadioButtonBinding<ScoreboardOptions.ScoreboardLayoutEnum, EnumOption<ScoreboardOptions.ScoreboardLayoutEnum>>
        {
            public LayoutBinding(EnumOption<ScoreboardOptions.ScoreboardLayoutEnum> TheOption, ValueRadioButtonPair[] ThePairs) : base(TheOption, ThePairs)
            {
            }

            protected override ScoreboardOptions.ScoreboardLayoutEnum DefaultComponentValue
            {
                get { return ScoreboardOptions.ScoreboardLayoutEnum.WithoutPenalties; }
            }
        }

        [Fact]
        public void RadioButtonBindingChecksTheValueOrFallsBack()
        {
            EnumOption<ScoreboardOptions.ScoreboardLayoutEnum> Option = new EnumOption<ScoreboardOptions.ScoreboardLayoutEnum>(ScoreboardOptions.ScoreboardLayoutEnum.Minimal);
            Panel Container = new Panel();
            RadioButton rbWith = new RadioButton(), rbWithout = new RadioButton();
            Container.Controls.AddRange(new Control[] { rbWith, rbWithout });
            // The option starts at Minimal, which no pair covers, so WithoutPenalties is checked
            // while the option still keeps Minimal.
            new LayoutBinding(Option, new[] {
                new LayoutBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties, rbWith),
                new LayoutBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutEnum.WithoutPenalties, rbWithout) });
            Assert.True(rbWithout.Checked);
            Assert.Equal(ScoreboardOptions.ScoreboardLayoutEnum.Minimal, Option.Value);

            // Checking a button writes its paired value into the option.
            rbWith.Checked = true;
            Assert.Equal(ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties, Option.Value);
        }
    }
}
