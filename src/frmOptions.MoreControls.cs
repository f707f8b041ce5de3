using System;
using System.Management;
using System.Windows.Forms;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// Options form designer code.
    /// </summary>
    partial class frmOptions
    {
        #region Properties
        /// <summary>
        /// Each property wraps its field. Only the button properties wire a handler in their
        /// setter; the others attach nothing, so a control set here takes part only in what
        /// frmOptions_Load and the other partial files do with it. frmOptions_Load reads these
        /// properties once, so a control assigned after the load is not bound.
        /// </summary>
        internal virtual MD.Options.KeySelect ksTeam1TimeoutsMinus1
        {
            get
            {
                return _ksTeam1TimeoutsMinus1;
            }

            set
            {
                _ksTeam1TimeoutsMinus1 = value;
            }
        }

        /// <summary>
        /// Listed in m_oKeyTabKeySettings, so btnKeysReset puts its key back to the default.
        /// </summary>
        internal virtual MD.Options.KeySelect ksTeam1TimeoutsPlus1
        {
            get
            {
                return _ksTeam1TimeoutsPlus1;
            }

            set
            {
                _ksTeam1TimeoutsPlus1 = value;
            }
        }

        /// <summary>
        /// Bound to KeyTeam1ScoreMinus1 through the key tab list, like every key select on this
        /// tab.
        /// </summary>
        internal virtual MD.Options.KeySelect ksTeam1ScoreMinus1
        {
            get
            {
                return _ksTeam1ScoreMinus1;
            }

            set
            {
                _ksTeam1ScoreMinus1 = value;
            }
        }

        /// <summary>
        /// Team 2's timeout keys are bound and reset the same way as team 1's.
        /// </summary>
        internal virtual MD.Options.KeySelect ksTeam2TimeoutsMinus1
        {
            get
            {
                return _ksTeam2TimeoutsMinus1;
            }

            set
            {
                _ksTeam2TimeoutsMinus1 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam2TimeoutsPlus1
        {
            get
            {
                return _ksTeam2TimeoutsPlus1;
            }

            set
            {
                _ksTeam2TimeoutsPlus1 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam2ScoreMinus1
        {
            get
            {
                return _ksTeam2ScoreMinus1;
            }

            set
            {
                _ksTeam2ScoreMinus1 = value;
            }
        }

        /// <summary>
        /// Whether btnKeysReset resets a key depends on its place in m_oKeyTabKeySettings, not on
        /// anything in this property.
        /// </summary>
        internal virtual MD.Options.KeySelect ksTeam2ScorePlus1
        {
            get
            {
                return _ksTeam2ScorePlus1;
            }

            set
            {
                _ksTeam2ScorePlus1 = value;
            }
        }

        internal virtual Label lblKeysTeam2
        {
            get
            {
                return _lblKeysTeam2;
            }

            set
            {
                _lblKeysTeam2 = value;
            }
        }

        internal virtual Label lblKeysClick
        {
            get
            {
                return _lblKeysClick;
            }

            set
            {
                _lblKeysClick = value;
            }
        }

        internal virtual Label lblKeysClock
        {
            get
            {
                return _lblKeysClock;
            }

            set
            {
                _lblKeysClock = value;
            }
        }

        internal virtual Label lblKeysTeam1
        {
            get
            {
                return _lblKeysTeam1;
            }

            set
            {
                _lblKeysTeam1 = value;
            }
        }

        internal virtual Label lblKeysPeriod
        {
            get
            {
                return _lblKeysPeriod;
            }

            set
            {
                _lblKeysPeriod = value;
            }
        }

        internal virtual Label lblKeysOther
        {
            get
            {
                return _lblKeysOther;
            }

            set
            {
                _lblKeysOther = value;
            }
        }

        internal virtual Button btnKeysReset
        {
            get
            {
                return _btnKeysReset;
            }

            set
            {
                // A new delegate for the same method on the same form compares equal to the one
                // added earlier, so the -= below removes it.
                EventHandler eventHandler = btnKeysReset_Click;

                // Unhook the old button first. Reassigning then never leaves the old button
                // calling btnKeysReset_Click, and never adds the handler twice to the same button.
                if (_btnKeysReset != null)
                {
                    _btnKeysReset.Click -= eventHandler;
                }

                _btnKeysReset = value;

                // A null value only detaches. The handler is attached to the button now held and
                // to no other.
                if (_btnKeysReset != null)
                {
                    _btnKeysReset.Click += eventHandler;
                }
            }
        }

        internal virtual Button btnKeysPrint
        {
            get
            {
                return _btnKeysPrint;
            }

            set
            {
                // Same unhook-then-hook order as btnKeysReset, so btnKeysPrint_Click is attached
                // once, to the current button only.
                EventHandler eventHandler = btnKeysPrint_Click;

                if (_btnKeysPrint != null)
                {
                    _btnKeysPrint.Click -= eventHandler;
                }

                _btnKeysPrint = value;

                if (_btnKeysPrint != null)
                {
                    _btnKeysPrint.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Given o.KeyDebounce directly at load and not in the key list, so the key reset leaves
        /// the debounce setting alone.
        /// </summary>
        internal virtual MD.OptionsModularUI.KeyDebounceSelect kdsKeyDebounce
        {
            get
            {
                return _kdsKeyDebounce;
            }

            set
            {
                _kdsKeyDebounce = value;
            }
        }

        /// <summary>
        /// In m_oTextTabTextSettings and bound through m_oStringBindings to TextPeriodTime.
        /// </summary>
        internal virtual MD.Options.TextSelect tsTextPeriodTime
        {
            get
            {
                return _tsTextPeriodTime;
            }

            set
            {
                _tsTextPeriodTime = value;
            }
        }

        /// <summary>
        /// The period clock start and stop keys are separate options and are reset separately.
        /// </summary>
        internal virtual MD.Options.KeySelect ksPeriodClockStop
        {
            get
            {
                return _ksPeriodClockStop;
            }

            set
            {
                _ksPeriodClockStop = value;
            }
        }

        internal virtual MD.Options.KeySelect ksPeriodClockStart
        {
            get
            {
                return _ksPeriodClockStart;
            }

            set
            {
                _ksPeriodClockStart = value;
            }
        }

        /// <summary>
        /// Listed in the key tab list next to the start key, so both shot clock keys are reset
        /// together.
        /// </summary>
        internal virtual MD.Options.KeySelect ksStopShotClock
        {
            get
            {
                return _ksStopShotClock;
            }

            set
            {
                _ksStopShotClock = value;
            }
        }

        internal virtual MD.Options.KeySelect ksStartShotClock
        {
            get
            {
                return _ksStartShotClock;
            }

            set
            {
                _ksStartShotClock = value;
            }
        }

        internal virtual Label lblKeysShotClock
        {
            get
            {
                return _lblKeysShotClock;
            }

            set
            {
                _lblKeysShotClock = value;
            }
        }

        internal virtual TableLayoutPanel tlpScreenConfiguration
        {
            get
            {
                return _tlpScreenConfiguration;
            }

            set
            {
                _tlpScreenConfiguration = value;
            }
        }

        /// <summary>
        /// Bound through m_oCheckboxBindings to ConfirmCloseScoreboard. The other confirm boxes are
        /// bound the same way.
        /// </summary>
        internal virtual CheckBox chkConfirmCloseScoreboard
        {
            get
            {
                return _chkConfirmCloseScoreboard;
            }

            set
            {
                _chkConfirmCloseScoreboard = value;
            }
        }

        internal virtual CheckBox chkConfirmPeriodTimeReset
        {
            get
            {
                return _chkConfirmPeriodTimeReset;
            }

            set
            {
                _chkConfirmPeriodTimeReset = value;
            }
        }

        internal virtual CheckBox chkConfirmNewGame
        {
            get
            {
                return _chkConfirmNewGame;
            }

            set
            {
                _chkConfirmNewGame = value;
            }
        }

        internal virtual Label lblOtherConfirm
        {
            get
            {
                return _lblOtherConfirm;
            }

            set
            {
                _lblOtherConfirm = value;
            }
        }

        /// <summary>
        /// Listed in m_oKeyTabKeySettings with the other scoreboard keys.
        /// </summary>
        internal virtual MD.Options.KeySelect ksShowCorrectionScreen
        {
            get
            {
                return _ksShowCorrectionScreen;
            }

            set
            {
                _ksShowCorrectionScreen = value;
            }
        }

        internal virtual TabPage tabScoreBannerDisplay
        {
            get
            {
                return _tabScoreBannerDisplay;
            }

            set
            {
                _tabScoreBannerDisplay = value;
            }
        }

        internal virtual TabPage tabScoreBannerColors
        {
            get
            {
                return _tabScoreBannerColors;
            }

            set
            {
                _tabScoreBannerColors = value;
            }
        }

        /// <summary>
        /// At load it receives the shared m_oScoreBannerConfig and o.ScoreBanner, the same pair as
        /// ctlScoreBannerColorSettings.
        /// </summary>
        internal virtual MD.ScoreBanner.DisplaySettings ctlScoreBannerDisplaySettings
        {
            get
            {
                return _ctlScoreBannerDisplaySettings;
            }

            set
            {
                _ctlScoreBannerDisplaySettings = value;
            }
        }

        internal virtual MD.ScoreBanner.ColorSettings ctlScoreBannerColorSettings
        {
            get
            {
                return _ctlScoreBannerColorSettings;
            }

            set
            {
                _ctlScoreBannerColorSettings = value;
            }
        }

        internal virtual TableLayoutPanel tlpScoreBannerColors
        {
            get
            {
                return _tlpScoreBannerColors;
            }

            set
            {
                _tlpScoreBannerColors = value;
            }
        }

        internal virtual TableLayoutPanel tlpScreenConfigurationItems
        {
            get
            {
                return _tlpScreenConfigurationItems;
            }

            set
            {
                _tlpScreenConfigurationItems = value;
            }
        }

        /// <summary>
        /// Bound as a checkbox, and its option is also kept in m_oShowScoreBanner.
        /// </summary>
        internal virtual CheckBox chkShowScoreBanner
        {
            get
            {
                return _chkShowScoreBanner;
            }

            set
            {
                _chkShowScoreBanner = value;
            }
        }

        /// <summary>
        /// Bound with the colours and listed in the colour reset list, although it is not named
        /// like the csColor controls.
        /// </summary>
        internal virtual MD.Options.ColorSelect csSelectedElementDisplayScreenColor
        {
            get
            {
                return _csSelectedElementDisplayScreenColor;
            }

            set
            {
                _csSelectedElementDisplayScreenColor = value;
            }
        }

        internal virtual Label lblSelectedElementDisplayScreenThickness
        {
            get
            {
                return _lblSelectedElementDisplayScreenThickness;
            }

            set
            {
                _lblSelectedElementDisplayScreenThickness = value;
            }
        }

        /// <summary>
        /// Its option is also kept in m_oSelectedElementDisplayScreenEnabled, and
        /// UpdateForSelectedElementDisplayScreenEnabled runs once at load.
        /// </summary>
        internal virtual CheckBox chkSelectedElementDisplayScreenEnabled
        {
            get
            {
                return _chkSelectedElementDisplayScreenEnabled;
            }

            set
            {
                _chkSelectedElementDisplayScreenEnabled = value;
            }
        }

        /// <summary>
        /// Bound through m_oOtherBindings to TimePeriodLength.
        /// </summary>
        internal virtual MD.Options.TimeSelect2 tsPeriodLength
        {
            get
            {
                return _tsPeriodLength;
            }

            set
            {
                _tsPeriodLength = value;
            }
        }

        internal virtual MD.Options.TimeSelect2 tsTimeout2
        {
            get
            {
                return _tsTimeout2;
            }

            set
            {
                _tsTimeout2 = value;
            }
        }

        internal virtual MD.Options.TimeSelect2 tsTimeout1
        {
            get
            {
                return _tsTimeout1;
            }

            set
            {
                _tsTimeout1 = value;
            }
        }

        /// <summary>
        /// The two shot clock lengths are bound to separate options, TimeShotClockLength1 and
        /// TimeShotClockLength2.
        /// </summary>
        internal virtual MD.Options.TimeSelect2 tsShotClockLength2
        {
            get
            {
                return _tsShotClockLength2;
            }

            set
            {
                _tsShotClockLength2 = value;
            }
        }

        internal virtual MD.Options.TimeSelect2 tsShotClockLength1
        {
            get
            {
                return _tsShotClockLength1;
            }

            set
            {
                _tsShotClockLength1 = value;
            }
        }

        internal virtual MD.Options.NumberSelect nsNumberOfRegularPeriodsInGame
        {
            get
            {
                return _nsNumberOfRegularPeriodsInGame;
            }

            set
            {
                _nsNumberOfRegularPeriodsInGame = value;
            }
        }

        /// <summary>
        /// Bound through m_oOtherBindings to SelectedElementDisplayScreenThickness, but not in the
        /// colour list.
        /// </summary>
        internal virtual MD.Options.NumberSelect nsSelectedElementDisplayScreenThickness
        {
            get
            {
                return _nsSelectedElementDisplayScreenThickness;
            }

            set
            {
                _nsSelectedElementDisplayScreenThickness = value;
            }
        }

        /// <summary>
        /// Listed in m_oColorTabColorSettings.
        /// </summary>
        internal virtual MD.Options.ColorSelect csColorShotClockExpirationBorder
        {
            get
            {
                return _csColorShotClockExpirationBorder;
            }

            set
            {
                _csColorShotClockExpirationBorder = value;
            }
        }

        internal virtual Label lblShotClockScreenExpirationBorder
        {
            get
            {
                return _lblShotClockScreenExpirationBorder;
            }

            set
            {
                _lblShotClockScreenExpirationBorder = value;
            }
        }

        internal virtual CheckBox chkShotClockScreenExpirationBorderPeriodTimeExpires
        {
            get
            {
                return _chkShotClockScreenExpirationBorderPeriodTimeExpires;
            }

            set
            {
                _chkShotClockScreenExpirationBorderPeriodTimeExpires = value;
            }
        }

        internal virtual CheckBox chkShotClockScreenExpirationBorderShotClockExpires
        {
            get
            {
                return _chkShotClockScreenExpirationBorderShotClockExpires;
            }

            set
            {
                _chkShotClockScreenExpirationBorderShotClockExpires = value;
            }
        }

        internal virtual TableLayoutPanel tlpScreenConfigurationMain
        {
            get
            {
                return _tlpScreenConfigurationMain;
            }

            set
            {
                _tlpScreenConfigurationMain = value;
            }
        }

        internal virtual GroupBox gbBackgroundPictures
        {
            get
            {
                return _gbBackgroundPictures;
            }

            set
            {
                _gbBackgroundPictures = value;
            }
        }

        /// <summary>
        /// Bound through m_oPictureBindings to PictureBackgroundPictureShotClockScreen.
        /// </summary>
        internal virtual MD.Options.PictureSelect psPictureBackgroundPictureShotClockScreen
        {
            get
            {
                return _psPictureBackgroundPictureShotClockScreen;
            }

            set
            {
                _psPictureBackgroundPictureShotClockScreen = value;
            }
        }

        /// <summary>
        /// Its option is also kept in m_oVideosEnabled, and UpdateForVideosEnabled runs once at
        /// load.
        /// </summary>
        internal virtual CheckBox chkVideosEnabled
        {
            get
            {
                return _chkVideosEnabled;
            }

            set
            {
                _chkVideosEnabled = value;
            }
        }

        internal virtual Button btnRegistration
        {
            get
            {
                return _btnRegistration;
            }

            set
            {
                // Same unhook-then-hook order as btnKeysReset.
                EventHandler eventHandler = btnRegistration_Click;

                if (_btnRegistration != null)
                {
                    _btnRegistration.Click -= eventHandler;
                }

                _btnRegistration = value;

                if (_btnRegistration != null)
                {
                    _btnRegistration.Click += eventHandler;
                }
            }
        }

        internal virtual Button btnUpgradeOptions
        {
            get
            {
                return _btnUpgradeOptions;
            }

            set
            {
                // Same unhook-then-hook order as btnKeysReset.
                EventHandler eventHandler = btnUpgradeOptions_Click;

                if (_btnUpgradeOptions != null)
                {
                    _btnUpgradeOptions.Click -= eventHandler;
                }

                _btnUpgradeOptions = value;

                if (_btnUpgradeOptions != null)
                {
                    _btnUpgradeOptions.Click += eventHandler;
                }
            }
        }

        internal virtual Button btnApply
        {
            get
            {
                return _btnApply;
            }

            set
            {
                // Same unhook-then-hook order, so btnApply_Click runs once per click even after
                // the button is replaced.
                EventHandler eventHandler = btnApply_Click;

                if (_btnApply != null)
                {
                    _btnApply.Click -= eventHandler;
                }

                _btnApply = value;

                if (_btnApply != null)
                {
                    _btnApply.Click += eventHandler;
                }
            }
        }

        internal virtual MD.Options.KeySelect ksAllClocksStop
        {
            get
            {
                return _ksAllClocksStop;
            }

            set
            {
                _ksAllClocksStop = value;
            }
        }

        internal virtual MD.Options.KeySelect ksAllClocksStart
        {
            get
            {
                return _ksAllClocksStart;
            }

            set
            {
                _ksAllClocksStart = value;
            }
        }

        internal virtual MD.Options.KeySelect ksAllPenaltiesStop
        {
            get
            {
                return _ksAllPenaltiesStop;
            }

            set
            {
                _ksAllPenaltiesStop = value;
            }
        }

        internal virtual MD.Options.KeySelect ksAllPenaltiesStart
        {
            get
            {
                return _ksAllPenaltiesStart;
            }

            set
            {
                _ksAllPenaltiesStart = value;
            }
        }

        internal virtual MD.Options.KeySelect ksSinglePenaltyStop
        {
            get
            {
                return _ksSinglePenaltyStop;
            }

            set
            {
                _ksSinglePenaltyStop = value;
            }
        }

        internal virtual MD.Options.KeySelect ksSinglePenaltyStart
        {
            get
            {
                return _ksSinglePenaltyStart;
            }

            set
            {
                _ksSinglePenaltyStart = value;
            }
        }

        internal virtual MD.Options.KeySelect ksRemovePenalty
        {
            get
            {
                return _ksRemovePenalty;
            }

            set
            {
                _ksRemovePenalty = value;
            }
        }

        /// <summary>
        /// The horn key and the horn sound below are separate options, bound through different
        /// lists.
        /// </summary>
        internal virtual MD.Options.KeySelect ksHornSound
        {
            get
            {
                return _ksHornSound;
            }

            set
            {
                _ksHornSound = value;
            }
        }

        /// <summary>
        /// Bound through m_oSoundBindings to SoundHorn.
        /// </summary>
        internal virtual MD.Options.SoundSelect ssHorn
        {
            get
            {
                return _ssHorn;
            }

            set
            {
                _ssHorn = value;
            }
        }

        internal virtual CheckBox chkSyncPenaltiesToPeriodTime
        {
            get
            {
                return _chkSyncPenaltiesToPeriodTime;
            }

            set
            {
                _chkSyncPenaltiesToPeriodTime = value;
            }
        }

        internal virtual MD.Options.SoundSelect ssTimeoutWarning
        {
            get
            {
                return _ssTimeoutWarning;
            }

            set
            {
                _ssTimeoutWarning = value;
            }
        }

        internal virtual MD.Options.SoundSelect ssStartOfTimeout
        {
            get
            {
                return _ssStartOfTimeout;
            }

            set
            {
                _ssStartOfTimeout = value;
            }
        }

        internal virtual Panel pnlScoreboardLayout
        {
            get
            {
                return _pnlScoreboardLayout;
            }

            set
            {
                _pnlScoreboardLayout = value;
            }
        }

        internal virtual Label lblScoreboardLayout
        {
            get
            {
                return _lblScoreboardLayout;
            }

            set
            {
                _lblScoreboardLayout = value;
            }
        }

        /// <summary>
        /// Paired with ScoreboardLayoutEnum.Minimal in the ScoreboardLayoutBinding built at load.
        /// </summary>
        internal virtual RadioButton rbScoreboardLayoutMinimal
        {
            get
            {
                return _rbScoreboardLayoutMinimal;
            }

            set
            {
                _rbScoreboardLayoutMinimal = value;
            }
        }

        /// <summary>
        /// Paired with ScoreboardLayoutEnum.WithPenalties.
        /// </summary>
        internal virtual RadioButton rbScoreboardLayoutWithPenalties
        {
            get
            {
                return _rbScoreboardLayoutWithPenalties;
            }

            set
            {
                _rbScoreboardLayoutWithPenalties = value;
            }
        }

        internal virtual Label lblTimeout1
        {
            get
            {
                return _lblTimeout1;
            }

            set
            {
                _lblTimeout1 = value;
            }
        }

        internal virtual Label lblTimeout1WarningSoundEnabled
        {
            get
            {
                return _lblTimeout1WarningSoundEnabled;
            }

            set
            {
                _lblTimeout1WarningSoundEnabled = value;
            }
        }

        /// <summary>
        /// Bound to TimeTimeout1WarningSoundTimeRemaining through m_oOtherBindings.
        /// </summary>
        internal virtual MD.Options.TimeSelect2 tsTimeout1WarningSoundTimeRemaining
        {
            get
            {
                return _tsTimeout1WarningSoundTimeRemaining;
            }

            set
            {
                _tsTimeout1WarningSoundTimeRemaining = value;
            }
        }

        /// <summary>
        /// Its option is also kept in m_oTimeout1WarningSoundEnabled, and
        /// UpdateForTimeout1WarningSoundEnabled runs once at load.
        /// </summary>
        internal virtual CheckBox chkTimeout1WarningSoundEnabled
        {
            get
            {
                return _chkTimeout1WarningSoundEnabled;
            }

            set
            {
                _chkTimeout1WarningSoundEnabled = value;
            }
        }

        internal virtual CheckBox chkTimeout1StartSoundEnabled
        {
            get
            {
                return _chkTimeout1StartSoundEnabled;
            }

            set
            {
                _chkTimeout1StartSoundEnabled = value;
            }
        }

        internal virtual Label lblTimeout2
        {
            get
            {
                return _lblTimeout2;
            }

            set
            {
                _lblTimeout2 = value;
            }
        }

        internal virtual Label lblTimeout2WarningSoundEnabled
        {
            get
            {
                return _lblTimeout2WarningSoundEnabled;
            }

            set
            {
                _lblTimeout2WarningSoundEnabled = value;
            }
        }

        internal virtual MD.Options.TimeSelect2 tsTimeout2WarningSoundTimeRemaining
        {
            get
            {
                return _tsTimeout2WarningSoundTimeRemaining;
            }

            set
            {
                _tsTimeout2WarningSoundTimeRemaining = value;
            }
        }

        /// <summary>
        /// Its option is also kept in m_oTimeout2WarningSoundEnabled, and
        /// UpdateForTimeout2WarningSoundEnabled runs once at load.
        /// </summary>
        internal virtual CheckBox chkTimeout2WarningSoundEnabled
        {
            get
            {
                return _chkTimeout2WarningSoundEnabled;
            }

            set
            {
                _chkTimeout2WarningSoundEnabled = value;
            }
        }

        internal virtual CheckBox chkTimeout2StartSoundEnabled
        {
            get
            {
                return _chkTimeout2StartSoundEnabled;
            }

            set
            {
                _chkTimeout2StartSoundEnabled = value;
            }
        }

        internal virtual CheckBox chkConfirmRemovePenalty
        {
            get
            {
                return _chkConfirmRemovePenalty;
            }

            set
            {
                _chkConfirmRemovePenalty = value;
            }
        }

        /// <summary>
        /// Given o.CommonPenaltyLengths directly at load, not through a binding list.
        /// </summary>
        internal virtual MD.PenaltyComponents.CommonPenaltyLengthSelect ctlCommonPenaltyLengths
        {
            get
            {
                return _ctlCommonPenaltyLengths;
            }

            set
            {
                _ctlCommonPenaltyLengths = value;
            }
        }

        internal virtual Label lblCommonPenaltyLengths
        {
            get
            {
                return _lblCommonPenaltyLengths;
            }

            set
            {
                _lblCommonPenaltyLengths = value;
            }
        }

        /// <summary>
        /// Bound to the ShowPenaltyCount option, whatever its own name says.
        /// </summary>
        internal virtual MD.Options.NumberSelect nsShowAndRunPenaltyCount
        {
            get
            {
                return _nsShowAndRunPenaltyCount;
            }

            set
            {
                _nsShowAndRunPenaltyCount = value;
            }
        }

        internal virtual Label lblShowPenaltyCount
        {
            get
            {
                return _lblShowPenaltyCount;
            }

            set
            {
                _lblShowPenaltyCount = value;
            }
        }

        /// <summary>
        /// Paired with ScoreboardLayoutEnum.WithoutPenalties.
        /// </summary>
        internal virtual RadioButton rbScoreboardLayoutWithoutPenalties
        {
            get
            {
                return _rbScoreboardLayoutWithoutPenalties;
            }

            set
            {
                _rbScoreboardLayoutWithoutPenalties = value;
            }
        }

        internal virtual Button btnShotClockOptions
        {
            get
            {
                return _btnShotClockOptions;
            }

            set
            {
                // Same unhook-then-hook order as btnKeysReset.
                EventHandler eventHandler = btnShotClockOptions_Click;

                if (_btnShotClockOptions != null)
                {
                    _btnShotClockOptions.Click -= eventHandler;
                }

                _btnShotClockOptions = value;

                if (_btnShotClockOptions != null)
                {
                    _btnShotClockOptions.Click += eventHandler;
                }
            }
        }
        #endregion Properties
    }
}
