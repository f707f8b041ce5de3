using MD.ScoreboardComponentsGeneric;

namespace MD.StringComponents
{
    /// <summary>A text that string displays show, such as an excluded player's number.</summary>
    public class StringSource : SourceGeneric<string>
    {
        public StringSource(string InitialData) : base(InitialData)
        {
        }
    }
}
