using Xunit;
namespace Water_Polo_Scoreboard_Pro.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Runs() { Assert.True(true); }
    }
}
