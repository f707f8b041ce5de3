using System;
using MD.OptionsModular;

namespace MD.PenaltyComponents
{
    /// <summary>
    /// One entry of the common penalty lengths.
    /// </summary>
    public class CommonPenaltyLengthOptionListItem : BaseOptionObject
    {
        public TimeSpanOption PenaltyLength = new TimeSpanOption(TimeSpan.Zero);
    }
}
