using System;
using System.Windows.Forms;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// The options dialog's list of screens and their sizes and positions; the screen configuration issue fills it.
    /// </summary>
    public class ProfileScreenSelector : UserControl
    {
        public delegate void SizePositionWizardVisibleChangedEventHandler(ProfileScreenSelector sender, bool IsVisible);
        public delegate void ProfileScreenTypeGroupEnabledChangingEventHandler(ProfileScreenSelector sender, ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel);
        public delegate void ProfileScreenChangedEventHandler(ProfileScreenSelector sender, ProfileScreenChangedEventArgs e);
        public delegate void PositionUsingCoordinatesSelectingEventHandler(ProfileScreenSelector sender, PositionUsingCoordinatesSelectingEventArgs e);

        public event SizePositionWizardVisibleChangedEventHandler SizePositionWizardVisibleChanged;
        public event ProfileScreenTypeGroupEnabledChangingEventHandler ProfileScreenTypeGroupEnabledChanging;
        public event ProfileScreenChangedEventHandler ProfileScreenChanged;
        public event PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;

        public enum ProfileScreenChangeTypeEnum
        {
            Add,
            Edit
        }

        public class ProfileScreenChangedEventArgs : EventArgs
        {
            public ProfileScreenChangeTypeEnum ChangeType { get; set; }
        }

        public class PositionUsingCoordinatesSelectingEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
        }

        public bool ScreenSetupLinkVisible { get; set; }

        /// <summary>
        /// Tells the user what is wrong with the screens and returns False; with no screens listed yet nothing can be.
        /// </summary>
        public bool CheckScreensValid(IWin32Window Owner)
        {
            return true;
        }

        /// <summary>Makes the screens as they are now the state RestoreState goes back to.</summary>
        public void UseCurrentStateForRestore()
        {
        }

        /// <summary>Puts the screens back as they were at the last UseCurrentStateForRestore.</summary>
        public void RestoreState()
        {
        }
    }
}
