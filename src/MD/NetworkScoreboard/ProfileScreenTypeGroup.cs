using System;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// A kind of screen (display, control, shot clock...): the screen types that show it; a profile has one screen of each group.
    /// </summary>
    public class ProfileScreenTypeGroup
    {
        /// <summary>ScreenTypeIds: the first is the type of a screen added for the group.</summary>
        public ProfileScreenTypeGroup(string Name, bool EnabledByDefault, bool Required, params string[] ScreenTypeIds)
        {
            this.Name = Name;
            this.EnabledByDefault = EnabledByDefault;
            this.Required = Required;
            this.ScreenTypeIds = ScreenTypeIds;
        }

        public string Name { get; }
        public bool EnabledByDefault { get; }
        /// <summary>The group's screen must be on: CheckScreensValid says so, ProfileScreensOption.Replace switches it on.</summary>
        public bool Required { get; }
        public string[] ScreenTypeIds { get; }

        /// <summary>The first screen of TheScreens of one of the group's types, or null.</summary>
        public ReplaceProfileScreen GetScreen(ReplaceProfileScreenList TheScreens)
        {
            return TheScreens.Find(s => Array.IndexOf(ScreenTypeIds, s.ScreenTypeId) >= 0);
        }
    }
}
