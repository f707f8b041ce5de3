/*
 * Partial class of the options form. It exposes its controls and option objects as properties, and
 * those setters move event handlers from the old instance to the new one. ShowAndExecute stores
 * the apply and close callbacks and then shows the form modelessly. Apply and OK both validate
 * first, and any close other than OK restores the profile screens to their last applied state.
 * Switching on a licensed feature asks the scoreboard's registration check, and a Disable answer
 * reverts the value or cancels the change. The m_Loading flag stops those checks, and the form
 * re-activation, while the code itself fills or restores values.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Water_Polo_Scoreboard_Pro
{
    internal partial class frmOptions : Form
    {
        /// <summary>
        /// Every property here follows one pattern: the getter returns the backing field and the
        /// setter is marked Synchronized, so assigning locks on the form instance for the duration
        /// of the set. Plain ones like this only store the value.
        /// </summary>
        internal virtual Panel pnlScoreBanner
        {
            get { return _pnlScoreBanner; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlScoreBanner = value; }
        }

        /// <summary>
        /// The setter detaches Click from the button being replaced before storing the new one,
        /// then attaches it to the new button. A replaced button therefore never keeps calling the
        /// handler, and reassigning the same button does not subscribe twice. Assigning null simply
        /// detaches.
        /// </summary>
        internal virtual Button btnResetScoreBannerWindowState
        {
            get { return _btnResetScoreBannerWindowState; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnResetScoreBannerWindowState != null)
                {
                    _btnResetScoreBannerWindowState.Click -= btnResetScoreBannerWindowState_Click;
                }
                _btnResetScoreBannerWindowState = value;
                if (_btnResetScoreBannerWindowState != null)
                {
                    _btnResetScoreBannerWindowState.Click += btnResetScoreBannerWindowState_Click;
                }
            }
        }

        /// <summary>
        /// Text selector for the timeouts-taken text. It is a plain store with no event wiring,
        /// like the other selector and label properties that follow.
        /// </summary>
        internal virtual MD.Options.TextSelect tsTextTimeoutsTaken
        {
            get { return _tsTextTimeoutsTaken; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _tsTextTimeoutsTaken = value; }
        }

        internal virtual MD.Options.TextSelect tsTextTimeoutsLeft
        {
            get { return _tsTextTimeoutsLeft; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _tsTextTimeoutsLeft = value; }
        }

        internal virtual Panel pnlTimeoutsDisplayMode
        {
            get { return _pnlTimeoutsDisplayMode; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlTimeoutsDisplayMode = value; }
        }

        internal virtual RadioButton rbTimeoutsDisplayModeTimeoutsTaken
        {
            get { return _rbTimeoutsDisplayModeTimeoutsTaken; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _rbTimeoutsDisplayModeTimeoutsTaken = value; }
        }

        internal virtual RadioButton rbTimeoutsDisplayModeTimeoutsLeft
        {
            get { return _rbTimeoutsDisplayModeTimeoutsLeft; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _rbTimeoutsDisplayModeTimeoutsLeft = value; }
        }

        internal virtual Label lblTimeoutsDisplayMode
        {
            get { return _lblTimeoutsDisplayMode; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTimeoutsDisplayMode = value; }
        }

        internal virtual MD.Options.ColorSelect csColorTimeouts
        {
            get { return _csColorTimeouts; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _csColorTimeouts = value; }
        }

        internal virtual MD.Options.KeySelect ksTeam1ClearExclusions
        {
            get { return _ksTeam1ClearExclusions; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ksTeam1ClearExclusions = value; }
        }

        internal virtual MD.Options.KeySelect ksTeam2ClearExclusions
        {
            get { return _ksTeam2ClearExclusions; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ksTeam2ClearExclusions = value; }
        }

        internal virtual MD.Options.NumberSelect nsTimeoutsPerGame
        {
            get { return _nsTimeoutsPerGame; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _nsTimeoutsPerGame = value; }
        }

        internal virtual Label lblTimeoutsPerGame
        {
            get { return _lblTimeoutsPerGame; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTimeoutsPerGame = value; }
        }

        internal virtual CheckBox chkConfirmClearTeamExclusion
        {
            get { return _chkConfirmClearTeamExclusion; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _chkConfirmClearTeamExclusion = value; }
        }

        /// <summary>
        /// Same detach-then-attach pattern as the reset button, here for LinkClicked, so only the
        /// current link label raises lblKeepSoundCardActive_LinkClicked.
        /// </summary>
        internal virtual LinkLabel lblKeepSoundCardActive
        {
            get { return _lblKeepSoundCardActive; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lblKeepSoundCardActive != null)
                {
                    _lblKeepSoundCardActive.LinkClicked -= lblKeepSoundCardActive_LinkClicked;
                }
                _lblKeepSoundCardActive = value;
                if (_lblKeepSoundCardActive != null)
                {
                    _lblKeepSoundCardActive.LinkClicked += lblKeepSoundCardActive_LinkClicked;
                }
            }
        }

        internal virtual CheckBox chkKeepSoundCardActive
        {
            get { return _chkKeepSoundCardActive; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _chkKeepSoundCardActive = value; }
        }

        /// <summary>
        /// Options object the form edits. ShowAndExecute does not set it, so it has to be assigned
        /// through Options first. The Disposed handler sets it back to null, after which the team
        /// export and import buttons would have nothing to act on.
        /// </summary>
        private ScoreboardOptions m_oOptions
        {
            get { return _m_oOptions; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _m_oOptions = value; }
        }

        /// <summary>
        /// Scoreboard used for licensing checks, purchase info and upgrades. Those handlers
        /// dereference it without a null check, so it must be assigned through Scoreboard before
        /// the user can interact with the form.
        /// </summary>
        private WaterPoloScoreboardPro m_oScoreboard
        {
            get { return _m_oScoreboard; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _m_oScoreboard = value; }
        }

        /// <summary>
        /// Web remote select manager. Its RunningChanging event is moved between instances here so
        /// the licensing handler can cancel a server start; RefreshAfterImport also tolerates this
        /// being null.
        /// </summary>
        private MD.HttpRemote2.HttpRemoteServerSelectManager m_oWebRemoteSelectManager
        {
            get { return _m_oWebRemoteSelectManager; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oWebRemoteSelectManager != null)
                {
                    _m_oWebRemoteSelectManager.RunningChanging -= m_oWebRemoteSelectManager_RunningChanging;
                }
                _m_oWebRemoteSelectManager = value;
                if (_m_oWebRemoteSelectManager != null)
                {
                    _m_oWebRemoteSelectManager.RunningChanging += m_oWebRemoteSelectManager_RunningChanging;
                }
            }
        }

        /// <summary>
        /// Boolean option for the first timeout warning sound. Its ValueChanged handler enables or
        /// disables the matching time-remaining selector; the second timeout option below works the
        /// same way.
        /// </summary>
        private MD.OptionsModular.BooleanOption m_oTimeout1WarningSoundEnabled
        {
            get { return _m_oTimeout1WarningSoundEnabled; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTimeout1WarningSoundEnabled != null)
                {
                    _m_oTimeout1WarningSoundEnabled.ValueChanged -= m_oTimeout1WarningSoundEnabled_ValueChanged;
                }
                _m_oTimeout1WarningSoundEnabled = value;
                if (_m_oTimeout1WarningSoundEnabled != null)
                {
                    _m_oTimeout1WarningSoundEnabled.ValueChanged += m_oTimeout1WarningSoundEnabled_ValueChanged;
                }
            }
        }

        private MD.OptionsModular.BooleanOption m_oTimeout2WarningSoundEnabled
        {
            get { return _m_oTimeout2WarningSoundEnabled; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTimeout2WarningSoundEnabled != null)
                {
                    _m_oTimeout2WarningSoundEnabled.ValueChanged -= m_oTimeout2WarningSoundEnabled_ValueChanged;
                }
                _m_oTimeout2WarningSoundEnabled = value;
                if (_m_oTimeout2WarningSoundEnabled != null)
                {
                    _m_oTimeout2WarningSoundEnabled.ValueChanged += m_oTimeout2WarningSoundEnabled_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Shot clock option. Changing it enables or disables every shot-clock control together
        /// through UpdateForUseShotClock.
        /// </summary>
        private MD.OptionsModular.BooleanOption m_oUseShotClock
        {
            get { return _m_oUseShotClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oUseShotClock != null)
                {
                    _m_oUseShotClock.ValueChanged -= m_oUseShotClock_ValueChanged;
                }
                _m_oUseShotClock = value;
                if (_m_oUseShotClock != null)
                {
                    _m_oUseShotClock.ValueChanged += m_oUseShotClock_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Option for the selected-element display screen. Its value drives whether the color,
        /// thickness label and thickness selector are enabled.
        /// </summary>
        private MD.OptionsModular.BooleanOption m_oSelectedElementDisplayScreenEnabled
        {
            get { return _m_oSelectedElementDisplayScreenEnabled; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oSelectedElementDisplayScreenEnabled != null)
                {
                    _m_oSelectedElementDisplayScreenEnabled.ValueChanged -= m_oSelectedElementDisplayScreenEnabled_ValueChanged;
                }
                _m_oSelectedElementDisplayScreenEnabled = value;
                if (_m_oSelectedElementDisplayScreenEnabled != null)
                {
                    _m_oSelectedElementDisplayScreenEnabled.ValueChanged += m_oSelectedElementDisplayScreenEnabled_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Scoreboard layout option. UpdateForUseShotClock returns early while this is still null,
        /// so it must be assigned before shot clock updates take effect.
        /// </summary>
        private MD.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutEnum> m_oScoreboardLayout
        {
            get { return _m_oScoreboardLayout; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oScoreboardLayout != null)
                {
                    _m_oScoreboardLayout.ValueChanged -= m_oScoreboardLayout_ValueChanged;
                }
                _m_oScoreboardLayout = value;
                if (_m_oScoreboardLayout != null)
                {
                    _m_oScoreboardLayout.ValueChanged += m_oScoreboardLayout_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Data output option. Its handler runs the licensing check when the option is switched on.
        /// </summary>
        private MD.OptionsModular.BooleanOption m_oDataOutputEnabled
        {
            get { return _m_oDataOutputEnabled; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oDataOutputEnabled != null)
                {
                    _m_oDataOutputEnabled.ValueChanged -= m_oDataOutputEnabled_ValueChanged;
                }
                _m_oDataOutputEnabled = value;
                if (_m_oDataOutputEnabled != null)
                {
                    _m_oDataOutputEnabled.ValueChanged += m_oDataOutputEnabled_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Score banner option. It is gated by licensing in the same way as data output.
        /// </summary>
        private MD.OptionsModular.BooleanOption m_oShowScoreBanner
        {
            get { return _m_oShowScoreBanner; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oShowScoreBanner != null)
                {
                    _m_oShowScoreBanner.ValueChanged -= m_oShowScoreBanner_ValueChanged;
                }
                _m_oShowScoreBanner = value;
                if (_m_oShowScoreBanner != null)
                {
                    _m_oShowScoreBanner.ValueChanged += m_oShowScoreBanner_ValueChanged;
                }
            }
        }

        private MD.OptionsModular.BooleanOption m_oVideosEnabled
        {
            get { return _m_oVideosEnabled; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oVideosEnabled != null)
                {
                    _m_oVideosEnabled.ValueChanged -= m_oVideosEnabled_ValueChanged;
                }
                _m_oVideosEnabled = value;
                if (_m_oVideosEnabled != null)
                {
                    _m_oVideosEnabled.ValueChanged += m_oVideosEnabled_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Top-left picture option. Along with the top-right one it feeds
        /// TopLeftRightPicturesChanged, which treats a non-empty path in either one as the pictures
        /// feature being on.
        /// </summary>
        private MD.OptionsModular.PictureOption m_oPictureTopLeftPicture
        {
            get { return _m_oPictureTopLeftPicture; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oPictureTopLeftPicture != null)
                {
                    _m_oPictureTopLeftPicture.ValueChanged -= m_oPictureTopLeftPicture_ValueChanged;
                }
                _m_oPictureTopLeftPicture = value;
                if (_m_oPictureTopLeftPicture != null)
                {
                    _m_oPictureTopLeftPicture.ValueChanged += m_oPictureTopLeftPicture_ValueChanged;
                }
            }
        }

        private MD.OptionsModular.PictureOption m_oPictureTopRightPicture
        {
            get { return _m_oPictureTopRightPicture; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oPictureTopRightPicture != null)
                {
                    _m_oPictureTopRightPicture.ValueChanged -= m_oPictureTopRightPicture_ValueChanged;
                }
                _m_oPictureTopRightPicture = value;
                if (_m_oPictureTopRightPicture != null)
                {
                    _m_oPictureTopRightPicture.ValueChanged += m_oPictureTopRightPicture_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Shows the form and calls the appropriate delegates when the settings change
        /// </summary>
        public void ShowAndExecute(MD.Common.FormWrapper owner, ExecuteDelegate ApplyCallback, ExecuteDelegate CloseCallback)
        {
            // The callbacks are stored before Show so that Apply and closing the form can call
            // them. Passing null for either one just skips that call.
            m_oApplyCallback = ApplyCallback;
            m_oCloseCallback = CloseCallback;

            CenterInOwner(owner);

            // Show is modeless, so this returns at once. The result of the session reaches the
            // caller only through the stored callbacks and the DialogResult at close.
            Show();
        }

        /// <summary>
        /// Kept separate from ShowAndExecute so the caller can show messages after the form is on
        /// screen; the work is done by ShowMessages.
        /// </summary>
        public void DoPostShowActions(ShowOptionsInfo TheShowOptionsInfo)
        {
            ShowMessages(TheShowOptionsInfo);
        }

        public void CenterInOwner(MD.Common.FormWrapper owner)
        {
            // With no owner the form is centered on the primary screen's working area. If there is
            // no primary screen either, the form's position is left unchanged.
            if (owner is null)
            {
                if (Screen.PrimaryScreen != null)
                    MD.Common.CommonFunctions.CenterFormInParentBounds(this, Screen.PrimaryScreen.WorkingArea);
            }
            else
            {
                MD.Common.CommonFunctions.CenterFormInParentBounds(this, owner.Bounds);
            }
        }

        /// <summary>
        /// Allows the calling code to show the user a specific tab
        /// </summary>
        /// <param name="TheTab"></param>
        public void SwitchToTab(OptionsTabEnum TheTab)
        {
            // Only Teams and Videos are mapped to tabs. Any other value triggers Debug.Assert,
            // which fires only in debug builds, and leaves the selected tab as it was.
            switch (TheTab)
            {
                case OptionsTabEnum.Teams:
                    {
                        tcTabs.SelectTab(tabTeams);
                        break;
                    }

                case OptionsTabEnum.Videos:
                    {
                        tcTabs.SelectTab(tabVideos);
                        break;
                    }

                default:
                    {
                        Debug.Assert(false);
                        break;
                    }
            }
        }

        /// <summary>
        /// The current Options object.  Used to initialize the form when it loads and update its contents when it unloads
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public ScoreboardOptions Options
        {
            get
            {
                return m_oOptions;
            }

            set
            {
                m_oOptions = value;
            }
        }

        /// <summary>
        /// The current NonSavedOptions object.  Used to initialize the form when it loads and update its contents when it unloads
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public NonSavedOptions NonSavedOptions
        {
            get
            {
                return m_oNonSavedOptions;
            }

            set
            {
                m_oNonSavedOptions = value;
            }
        }

        public WaterPoloScoreboardPro Scoreboard
        {
            get
            {
                return m_oScoreboard;
            }

            set
            {
                m_oScoreboard = value;
            }
        }

        /// <summary>
        /// Score banner configuration held for the form. It is a plain get/set over the backing
        /// field.
        /// </summary>
        public MD.ScoreBanner.ScoreBannerConfig ScoreBannerConfig
        {
            get
            {
                return m_oScoreBannerConfig;
            }

            set
            {
                m_oScoreBannerConfig = value;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK only sets the result and requests the close; frmOptions_FormClosing checks it and
            // can still stop the close.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A Cancel result makes OnFormClosed roll the profile screens back to their last
            // applied state.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            //  If there is a problem with the profile screens, don't continue.
            if (!CheckOptionsValid())
                return;

            // The apply callback runs only after validation passes. The callback lets the caller
            // apply the options while the form stays open.
            if (m_oApplyCallback != null)
                m_oApplyCallback();

            // This records the applied screen layout as the new restore point. A later Cancel then
            // rolls back only to this Apply, not to how things were when the form opened.
            pssScreens.UseCurrentStateForRestore();
        }

        private void frmOptions_Disposed(object sender, EventArgs e)
        {
            // Dropping these references after disposal stops the form from keeping the scoreboard
            // and options alive. m_oOptionsSyncingFromMainScoreboard is disposed here, so it must
            // be non-null by the time the form is disposed.
            m_oScoreboard = null;
            m_oOptions = null;
            m_oOptionsSyncingFromMainScoreboard.Dispose();
        }

        private void frmOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close is validated; Cancel and the window's close box skip the check.
            // When validation fails the close is cancelled and DialogResult is reset to None.
            // Without that reset, a later close through the close box would still count as OK, and
            // the profile screens would not be restored.
            if (DialogResult == DialogResult.OK)
            {
                if (!CheckOptionsValid())
                {
                    e.Cancel = true;
                    DialogResult = DialogResult.None;
                }
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                // m_Loading is raised around the restore so the licensing handlers and
                // BringToFrontIfVisible return early. That keeps restoring old values from
                // prompting the user about features.
                m_Loading = true;
                pssScreens.RestoreState();
                m_Loading = false;
            }

            // The close callback runs after any restore, so the caller sees the final screen
            // state, and before base.OnFormClosed raises the FormClosed event.
            if (m_oCloseCallback != null)
                m_oCloseCallback();

            base.OnFormClosed(e);
        }

        private void pssScreens_PositionUsingCoordinatesSelecting(MD.NetworkScoreboard.ProfileScreenSelector sender, MD.NetworkScoreboard.ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs e)
        {
            //  Don't do anything until loading is complete
            if (m_Loading)
                return;

            // Choosing to position screens by coordinates is a licensed feature. A Disable answer
            // cancels the selection; any other answer lets it through.
            if (m_oScoreboard.RegistrationFeatureEnable(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.PositionScreensUsingCoordinates, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                e.Cancel = true;
        }

        private void pssScreens_ProfileScreenChanged(MD.NetworkScoreboard.ProfileScreenSelector sender, MD.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangedEventArgs e)
        {
            // Adding or editing a profile screen re-activates this form so it comes back in front
            // of the screen manager. Other change types do nothing.
            switch (e.ChangeType)
            {
                case MD.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangeTypeEnum.Add:
                    BringToFrontIfVisible();
                    break;
                case MD.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangeTypeEnum.Edit:
                    BringToFrontIfVisible();
                    break;
            }
        }

        /// <summary>
        /// If the form is displayed, bring it in front of the Profile Screen manager
        /// </summary>
        /// <remarks></remarks>
        private void BringToFrontIfVisible()
        {
            // Nothing happens during loading or while the form is hidden, so restoring state or
            // running the size wizard does not pull the form forward.
            if (m_Loading)
                return;

            if (!Visible)
                return;

            Activate();
        }

        private void pssScreens_ProfileScreenTypeGroupEnabledChanging(MD.NetworkScoreboard.ProfileScreenSelector sender, MD.NetworkScoreboard.ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel)
        {
            //  Don't do anything until loading is complete
            if (m_Loading)
                return;

            //  If we're trying to enable a control screen group
            if (NewEnabled && m_oScoreboard.ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup))
            {
                if (m_oScoreboard.RegistrationFeatureEnable(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                    Cancel = true;
            }
        }

        private void pssScreens_SizePositionWizardVisibleChanged(MD.NetworkScoreboard.ProfileScreenSelector sender, bool IsVisible)
        {
            // The form hides while the size/position wizard is showing and reappears when the
            // wizard closes, so the two never overlap on screen.
            Visible = !IsVisible;
        }


        /// <summary>
        /// Static, so the remembered export/import folder is shared by every options form for the
        /// life of the process. An empty value means no folder has been remembered yet.
        /// </summary>
        private static string m_sTeamExportImportPath = "";

        private void btnTeam1Export_Click(object sender, EventArgs e)
        {
            ExportTeam(m_oOptions.Team1);
        }

        private void btnTeam1Import_Click(object sender, EventArgs e)
        {
            // Both team import buttons pass null as the second argument to ImportTeam.
            ImportTeam(m_oOptions.Team1, null);
        }

        private void btnTeam2Export_Click(object sender, EventArgs e)
        {
            ExportTeam(m_oOptions.Team2);
        }

        private void btnTeam2Import_Click(object sender, EventArgs e)
        {
            ImportTeam(m_oOptions.Team2, null);
        }

        private string GetTeamExportImportPath()
        {
            // A remembered folder wins. Otherwise the user's Personal (documents) folder is used,
            // and if looking that up throws, an empty string is returned instead of the error.
            if (!string.IsNullOrEmpty(m_sTeamExportImportPath))
                return m_sTeamExportImportPath;

            string sPath;
            try
            {
                sPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            catch (Exception)
            {
                sPath = "";
            }

            return sPath;
        }

        private void m_oTimeout1WarningSoundEnabled_ValueChanged(MD.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForTimeout1WarningSoundEnabled();
        }

        private void UpdateForTimeout1WarningSoundEnabled()
        {
            // Returns until the option object has been assigned. After that, the time-remaining
            // selector is enabled only while the warning sound is on.
            if (m_oTimeout1WarningSoundEnabled == null)
                return;

            tsTimeout1WarningSoundTimeRemaining.Enabled = m_oTimeout1WarningSoundEnabled.Value;
        }

        private void m_oTimeout2WarningSoundEnabled_ValueChanged(MD.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForTimeout2WarningSoundEnabled();
        }

        private void UpdateForTimeout2WarningSoundEnabled()
        {
            if (m_oTimeout2WarningSoundEnabled == null)
                return;

            tsTimeout2WarningSoundTimeRemaining.Enabled = m_oTimeout2WarningSoundEnabled.Value;
        }

        private void m_oUseShotClock_ValueChanged(MD.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForUseShotClock();
        }

        private void UpdateForUseShotClock()
        {
            // Returns until both the shot clock option and the layout option have been assigned.
            if (m_oUseShotClock is null)
                return;

            if (m_oScoreboardLayout is null)
                return;

            // Every shot-clock control follows the single use-shot-clock flag. For example, a
            // false value disables both length selectors, all four shot-clock keys, the color, the
            // expiration sound and the text.
            tsShotClockLength1.Enabled = m_oUseShotClock.Value;
            tsShotClockLength2.Enabled = m_oUseShotClock.Value;

            //  We don't want to call ShotClockExpires() here
            //  because setting that might influence other things.
            //  However we do want to change this
            chkShotClockScreenExpirationBorderShotClockExpires.Enabled = m_oUseShotClock.Value;

            ksStartShotClock.Enabled = m_oUseShotClock.Value;
            ksStopShotClock.Enabled = m_oUseShotClock.Value;
            ksResetShotClock1.Enabled = m_oUseShotClock.Value;
            ksResetShotClock2.Enabled = m_oUseShotClock.Value;
            csColorShotClock.Enabled = m_oUseShotClock.Value;
            ssShotClockExpiration.Enabled = m_oUseShotClock.Value;
            tsTextShotClock.Enabled = m_oUseShotClock.Value;
        }

        private void btnTextReset_Click(object sender, EventArgs e)
        {
            // Each reset button passes its settings group and a confirmation question to
            // ResetBindingSettings, so text, colors and fonts are reset independently.
            ResetBindingSettings(m_oTextTabTextSettings, "Are you sure you want to reset all text?");
        }

        private void btnColorsReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oColorTabColorSettings, "Are you sure you want to reset all colors?");
        }

        private void btnFontReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oTextTabFontSettings, "Are you sure you want to reset all fonts?");
        }

        private void btnKeysPrint_Click(object sender, EventArgs e)
        {
            // Prints the Keys tab so the key assignments can be kept on paper.
            MD.Common.CommonFunctions.PrintControl(this, tabKeys, true);
        }

        private void frmOptions_Resize(object sender, EventArgs e)
        {
            // Repaints the whole form after each resize.
            Refresh();
        }

        private void m_oSelectedElementDisplayScreenEnabled_ValueChanged(MD.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForSelectedElementDisplayScreenEnabled();
        }

        private void UpdateForSelectedElementDisplayScreenEnabled()
        {
            if (m_oSelectedElementDisplayScreenEnabled == null)
                return;

            // Color, thickness label and thickness selector are enabled only while the
            // selected-element display screen is on.
            csSelectedElementDisplayScreenColor.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
            lblSelectedElementDisplayScreenThickness.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
            nsSelectedElementDisplayScreenThickness.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
        }

        private void m_oDataOutputEnabled_ValueChanged(MD.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            // Skipped during loading, so options loaded from settings are not re-checked against
            // the license.
            if (m_Loading)
                return;

            if (NewValue)
            {
                // Only switching the option on is checked. On Disable, writing false raises
                // ValueChanged again with NewValue false, which fails the check above and ends the
                // re-entry.
                if (m_oScoreboard.RegistrationFeatureEnable(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.DataOutput, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                    m_oDataOutputEnabled.Value = false;
            }
        }

        private void m_oShowScoreBanner_ValueChanged(MD.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            if (m_Loading)
                return;

            if (NewValue)
            {
                // Same gate as data output: a Disable answer writes false back, and that
                // re-entrant false call passes through without prompting again.
                if (m_oScoreboard.RegistrationFeatureEnable(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.ScoreBanner, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                    m_oShowScoreBanner.Value = false;
            }
        }

        private void m_oWebRemoteSelectManager_RunningChanging(MD.HttpRemote2.HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel)
        {
            if (m_Loading)
                return;

            if (NewRunning)
            {
                // Unlike the option handlers, this one blocks the start before it happens by
                // setting the by-ref Cancel, so the server never starts without a license.
                if (m_oScoreboard.RegistrationFeatureEnable(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.WebRemote, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                    Cancel = true;
            }
        }

        private void m_oVideosEnabled_ValueChanged(MD.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            // If they're trying to enable this setting and we don't have that feature available
            if (NewValue && !m_Loading)
            {
                if (m_oScoreboard.RegistrationFeatureEnable(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.Videos, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                {
                    m_oVideosEnabled.Value = false;
                    return;
                }
            }

            UpdateForVideosEnabled();
        }

        private void UpdateForVideosEnabled()
        {
            // The video player selector is enabled exactly when the videos option is on.
            vpsVideoPlayer.Enabled = m_oVideosEnabled.Value;
        }

        private void m_oPictureTopLeftPicture_ValueChanged(MD.OptionsModular.BaseOptionValue<string> sender, string NewValue)
        {
            TopLeftRightPicturesChanged();
        }

        private void m_oPictureTopRightPicture_ValueChanged(MD.OptionsModular.BaseOptionValue<string> sender, string NewValue)
        {
            TopLeftRightPicturesChanged();
        }

        /// <summary>
        /// Both picture options count as one licensed feature. It is on when either path is
        /// non-empty: for example, a left path of "a.png" with an empty right path gives true.
        /// </summary>
        private void TopLeftRightPicturesChanged()
        {
            //  Figure out if we'll have pictures

            bool bNewPicturesEnabled = false;
            if (m_oPictureTopLeftPicture.Value != "")
                bNewPicturesEnabled = true;

            if (m_oPictureTopRightPicture.Value != "")
                bNewPicturesEnabled = true;

            //  See if nothing changed
            if (bNewPicturesEnabled == m_TopLeftRightPicturesPrevEnabled)
                return;

            // The new state is recorded before the license check. When a Disable answer clears the
            // paths, the re-entrant call computes false, records it, and does not prompt because
            // the feature is now off.
            m_TopLeftRightPicturesPrevEnabled = bNewPicturesEnabled;

            // If they're trying to enable this setting and we don't have that feature available
            if (!m_Loading && bNewPicturesEnabled)
            {
                if (m_oScoreboard.RegistrationFeatureEnable(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.TopLeftRightPictures, this) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                {
                    m_oPictureTopLeftPicture.Value = "";
                    m_oPictureTopRightPicture.Value = "";
                    return;
                }
            }
        }

        private void btnRegistration_Click(object sender, EventArgs e)
        {
            // Shows the scoreboard's purchase information, owned by this form.
            m_oScoreboard.ShowPurchaseInfo(this);
        }

        private void btnUpgradeOptions_Click(object sender, EventArgs e)
        {
            DoUpgradeOptions();
        }

        private void DoUpgradeOptions()
        {
            ShowOptionsInfo oShowOptionsInfo = new ShowOptionsInfo();

            // A null upgrader means there is nothing to upgrade, and the form's options are left
            // untouched.
            IOptionsUpgrader oOptionsUpgrader = m_oScoreboard.PromptToUpgradeOptions(MD.Common.OptionsUpgradePrompt.UpgradeModeEnum.UserChoseToUpgrade, this);
            if (oOptionsUpgrader is null)
                return;

            // m_Loading covers both the insertion and the refresh, so the licensing handlers do
            // not prompt or revert values that the upgrade brings in.
            m_Loading = true;

            oOptionsUpgrader.InsertPreviousVersionOptions(m_oOptions, m_oScoreboard, this);

            RefreshAfterImport();

            m_Loading = false;

            // Re-activating the form brings it back to the front before the completion messages
            // are shown.
            Activate();

            // The completion message names the program the options came from, and the review
            // message asks the user to check the imported values.
            oShowOptionsInfo.ShowImportCompletedMessageProgramName = oOptionsUpgrader.PreviousVersionProgramName;
            oShowOptionsInfo.ShowImportReviewMessage = true;

            ShowMessages(oShowOptionsInfo);
        }

        private void RefreshAfterImport()
        {
            // Assigning each control's Options to itself runs its setter again, so any loading
            // that setter does is repeated over the upgraded values.
            ctlCommonPenaltyLengths.Options = ctlCommonPenaltyLengths.Options;

            ctlScoreBannerDisplaySettings.Options = ctlScoreBannerDisplaySettings.Options;

            vpsVideoPlayer.Options = vpsVideoPlayer.Options;

            // The web remote manager may be null. When present, it reloads its selection from the
            // upgraded options.
            if (m_oWebRemoteSelectManager != null)
                m_oWebRemoteSelectManager.LoadOptionsToSelect();
        }
    }
}
