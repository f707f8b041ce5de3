using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using MD.OptionsModular;
using MD.Scoreboard;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// The screens of a profile, saved with the options: a screen for each of Groups. Value is the whole list;
    /// ValueChanged tells when a new list is taken.
    /// </summary>
    public class ProfileScreensOption : BaseOptionValue<ReplaceProfileScreenList>
    {
        public ProfileScreensOption(params ProfileScreenTypeGroup[] Groups) : base(null)
        {
            this.Groups = Groups;
            ResetToDefault();
        }

        public ProfileScreenTypeGroup[] Groups { get; }

        /// <summary>A screen of each group, on as the group is by default.</summary>
        public override ReplaceProfileScreenList DefaultValue
        {
            get { return Complete(new ReplaceProfileScreenList()); }
        }

        /// <summary>The screen of TheGroup.</summary>
        public ReplaceProfileScreen GetScreen(ProfileScreenTypeGroup TheGroup)
        {
            return TheGroup.GetScreen(Value);
        }

        /// <summary>
        /// Takes NewScreens as Value, completed: a group without a screen gets one (on as the group is by default),
        /// and the screen of a required group is switched on.
        /// </summary>
        public void Replace(ReplaceProfileScreenList NewScreens)
        {
            Value = Complete(NewScreens);
        }

        private ReplaceProfileScreenList Complete(ReplaceProfileScreenList TheScreens)
        {
            foreach (ProfileScreenTypeGroup TheGroup in Groups)
            {
                if (TheGroup.GetScreen(TheScreens) == null)
                    TheScreens.Add(new ReplaceProfileScreen { ScreenTypeId = TheGroup.ScreenTypeIds[0], Enabled = TheGroup.EnabledByDefault });
                if (TheGroup.Required)
                    TheGroup.GetScreen(TheScreens).Enabled = true;
            }
            return TheScreens;
        }

        protected internal override object Serialize()
        {
            List<object> TheList = new List<object>();
            foreach (ReplaceProfileScreen TheScreen in Value)
            {
                Rectangle b = TheScreen.CurrentBounds;
                TheList.Add(new DictionaryStringObject {
                    { "Enabled", TheScreen.Enabled.ToString() }, { "ScreenTypeId", TheScreen.ScreenTypeId },
                    { "FormStateMode", TheScreen.FormStateMode.ToString() }, { "IsMaximized", TheScreen.IsMaximized.ToString() },
                    { "IsFullScreen", TheScreen.IsFullScreen.ToString() }, { "CurrentBounds", FormattableString.Invariant($"{b.X},{b.Y},{b.Width},{b.Height}") } });
            }
            return TheList;
        }

        /// <summary>A screen that does not read is left out.</summary>
        protected internal override void Deserialize(object TheValue)
        {
            List<object> TheList = TheValue as List<object>;
            if (TheList == null)
                return;
            ReplaceProfileScreenList NewScreens = new ReplaceProfileScreenList();
            foreach (DictionaryStringObject d in TheList.OfType<DictionaryStringObject>())
            {
                try
                {
                    int[] b = Array.ConvertAll(((string)d["CurrentBounds"]).Split(','), s => int.Parse(s, CultureInfo.InvariantCulture));
                    NewScreens.Add(new ReplaceProfileScreen {
                        Enabled = bool.Parse((string)d["Enabled"]), ScreenTypeId = (string)d["ScreenTypeId"],
                        FormStateMode = (FormState.FormStateModeEnum)Enum.Parse(typeof(FormState.FormStateModeEnum), (string)d["FormStateMode"]),
                        IsMaximized = bool.Parse((string)d["IsMaximized"]), IsFullScreen = bool.Parse((string)d["IsFullScreen"]),
                        CurrentBounds = new Rectangle(b[0], b[1], b[2], b[3]) });
                }
                catch (Exception)
                {
                }
            }
            Replace(NewScreens);
        }
    }
}
