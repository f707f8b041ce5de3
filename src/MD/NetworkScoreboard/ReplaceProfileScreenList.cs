using System.Collections.Generic;

namespace MD.NetworkScoreboard
{
    /// <summary>The screens of a profile, in the order they open.</summary>
    public class ReplaceProfileScreenList : List<ReplaceProfileScreen>
    {
        /// <summary>A copy whose screens are copies.</summary>
        public ReplaceProfileScreenList Clone()
        {
            ReplaceProfileScreenList TheCopy = new ReplaceProfileScreenList();
            ForEach(s => TheCopy.Add(s.Clone()));
            return TheCopy;
        }
    }
}
