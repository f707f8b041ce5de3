/*
 * Fills the options dialog by binding each control to its option on the edited copy m_oOptions.
 * The bindings go into key, string, checkbox, picture, sound and generic lists, while fonts and
 * several composite controls are given their option object directly. The key, text, font and
 * colour pairs are also kept in lists that ResetBindingSettings can walk to restore defaults.
 * After the bindings, some option objects are stored in fields, the Update methods run once, and
 * m_Loading is cleared last. The remaining members show message boxes, export and import teams
 * through file dialogs that remember the last folder, and handle two small buttons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// The options dialog's fields, its load (every control bound to its option of the copy being
    /// edited) and the members the other partial files call.
    /// </summary>
    internal partial class frmOptions
    {
        /// <summary>
        /// Caption of every message box this dialog shows.
        /// </summary>
        private const string SCREEN_NAME = "Options";

        private System.ComponentModel.IContainer components;
        private Button _Button1, _Button2, _btnApply, _btnCancel, _btnColorsReset, _btnFontReset, _btnKeysPrint, _btnKeysReset,
            _btnOk, _btnRegistration, _btnResetScoreBannerWindowState, _btnShotClockOptions, _btnTeam1Export, _btnTeam1Import,
            _btnTeam2Export, _btnTeam2Import, _btnTextReset, _btnUpgradeOptions;
        private CheckBox _chkConfirmClearTeamExclusion, _chkConfirmCloseScoreboard, _chkConfirmNewGame,
            _chkConfirmPeriodTimeReset, _chkConfirmRemovePenalty, _chkKeepSoundCardActive,
            _chkSelectedElementDisplayScreenEnabled, _chkShotClockScreenExpirationBorderPeriodTimeExpires,
            _chkShotClockScreenExpirationBorderShotClockExpires, _chkShowIntroScreenAtStartup, _chkShowScoreBanner,
            _chkSyncPenaltiesToPeriodTime, _chkTimeout1StartSoundEnabled, _chkTimeout1WarningSoundEnabled,
            _chkTimeout2StartSoundEnabled, _chkTimeout2WarningSoundEnabled, _chkVideosEnabled;
        private ComboBox _cboOvertimePeriodIndicator;
        private GroupBox _gbBackgroundPictures, _gbTeam1, _gbTeam2;
        private Label _Label3, _Label4, _lblCommonPenaltyLengths, _lblFonts, _lblKeysClick, _lblKeysClock, _lblKeysOther,
            _lblKeysPeriod, _lblKeysShotClock, _lblKeysTeam1, _lblKeysTeam2, _lblNumberOfRegularPeriodsInGame, _lblOtherConfirm,
            _lblOvertimePeriodIndicator, _lblScoreboardLayout, _lblSelectedElementDisplayScreenThickness,
            _lblShotClockScreenExpirationBorder, _lblShowPenaltyCount, _lblText, _lblTimeout1, _lblTimeout1WarningSoundEnabled,
            _lblTimeout2, _lblTimeout2WarningSoundEnabled, _lblTimeoutsDisplayMode, _lblTimeoutsPerGame;
        private LinkLabel _lblKeepSoundCardActive;
        private MD.HttpRemote2.HttpRemoteServerSelect _hrssWebRemote;
        private MD.HttpRemote2.HttpRemoteServerSelectManager _m_oWebRemoteSelectManager;
        private MD.NetworkScoreboard.ProfileScreenSelector _pssScreens;
        private MD.Options.ClockDirectionSelect _cdsPeriodClockDirection;
        private MD.Options.ColorSelect _csColorBackground, _csColorNumberBackground, _csColorPenaltyOff, _csColorPenaltyOn,
            _csColorPenaltyTime, _csColorPeriod, _csColorPeriodClock, _csColorPlayerNumber, _csColorScores, _csColorShotClock,
            _csColorShotClockExpirationBorder, _csColorTeam1Name, _csColorTeam2Name, _csColorTextAndBorders, _csColorTimeouts,
            _csSelectedElementDisplayScreenColor;
        private MD.Options.DigitTypeSelect _dtsDigitType;
        private MD.Options.KeySelect _ksAllClocksStart, _ksAllClocksStop, _ksAllPenaltiesStart, _ksAllPenaltiesStop,
            _ksBuzzerSound, _ksClearValue, _ksHornSound, _ksNewGame, _ksPeriodClockReset, _ksPeriodClockStart,
            _ksPeriodClockStop, _ksPeriodMinus1, _ksPeriodPlus1, _ksRemovePenalty, _ksResetShotClock1, _ksResetShotClock2,
            _ksShowCorrectionScreen, _ksShowGameClockTimeOfDay, _ksShowScoreboard, _ksSinglePenaltyStart, _ksSinglePenaltyStop,
            _ksStartShotClock, _ksStopShotClock, _ksTeam1ClearExclusions, _ksTeam1ScoreMinus1, _ksTeam1ScorePlus1,
            _ksTeam1TimeoutsMinus1, _ksTeam1TimeoutsPlus1, _ksTeam2ClearExclusions, _ksTeam2ScoreMinus1, _ksTeam2ScorePlus1,
            _ksTeam2TimeoutsMinus1, _ksTeam2TimeoutsPlus1, _ksTimeout1, _ksTimeout2;
        private MD.Options.NumberSelect _nsNumberOfRegularPeriodsInGame, _nsSelectedElementDisplayScreenThickness,
            _nsShowAndRunPenaltyCount, _nsTimeoutsPerGame;
        private MD.Options.PictureSelect _psPictureBackgroundPictureDisplayScreen, _psPictureBackgroundPictureShotClockScreen,
            _psPictureTopLeftPicture, _psPictureTopRightPicture, _psScoreboardLogo, _psTeamLogoTeam1, _psTeamLogoTeam2;
        private MD.Options.SoundSelect _ssBuzzer, _ssEndOfPeriod, _ssEndOfTimeout, _ssHorn, _ssShotClockExpiration,
            _ssStartOfTimeout, _ssTimeoutWarning;
        private MD.Options.TextSelect _tsTeamNameTeam1, _tsTeamNameTeam2, _tsTextPenaltyTime, _tsTextPeriod, _tsTextPeriodTime,
            _tsTextPlayerNumber, _tsTextScore, _tsTextShotClock, _tsTextTimeoutsLeft, _tsTextTimeoutsTaken;
        private MD.Options.TimeSelect2 _tsPeriodLength, _tsShotClockLength1, _tsShotClockLength2, _tsTimeout1,
            _tsTimeout1WarningSoundTimeRemaining, _tsTimeout2, _tsTimeout2WarningSoundTimeRemaining;
        /// <summary>
        /// These m_o option fields are assigned in frmOptions_Load from m_oOptions and stay null
        /// until then.
        /// </summary>
        private MD.OptionsModular.BooleanOption _m_oDataOutputEnabled, _m_oSelectedElementDisplayScreenEnabled,
            _m_oShowScoreBanner, _m_oTimeout1WarningSoundEnabled, _m_oTimeout2WarningSoundEnabled, _m_oUseShotClock,
            _m_oVideosEnabled;
        private MD.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutEnum> _m_oScoreboardLayout;
        private MD.OptionsModular.PictureOption _m_oPictureTopLeftPicture, _m_oPictureTopRightPicture;
        private MD.OptionsModularUI.ContentDisplaySelect _cdsTopDisplayContent;
        private MD.OptionsModularUI.DataOutputSelect _dosDataOutput;
        private MD.OptionsModularUI.FontSelect _fsFontOtherFieldHeaders, _fsFontScoreboardTitle, _fsFontTeam1, _fsFontTeam2;
        private MD.OptionsModularUI.KeyDebounceSelect _kdsKeyDebounce;
        private MD.OptionsModularUI.VideoPlayerSelect _vpsVideoPlayer;
        private MD.PenaltyComponents.CommonPenaltyLengthSelect _ctlCommonPenaltyLengths;
        private MD.ScoreBanner.ColorSettings _ctlScoreBannerColorSettings;
        private MD.ScoreBanner.DisplaySettings _ctlScoreBannerDisplaySettings;
        private NoticeLog.LogDisplay _ldNotices;
        private OpenFileDialog _ofdTeam;
        private Panel _pnlScoreBanner, _pnlScoreboardLayout, _pnlTimeoutsDisplayMode;
        private RadioButton _rbScoreboardLayoutMinimal, _rbScoreboardLayoutWithPenalties, _rbScoreboardLayoutWithoutPenalties,
            _rbTimeoutsDisplayModeTimeoutsLeft, _rbTimeoutsDisplayModeTimeoutsTaken;
        private SaveFileDialog _sfdTeam;
        private ScoreboardOptions _m_oOptions;
        private TabControl _tcTabs;
        private TabPage _tabColors, _tabDataOutput, _tabGameSetup, _tabKeys, _tabOther, _tabScoreBannerColors,
            _tabScoreBannerDisplay, _tabScreenConfiguration, _tabSounds, _tabTeams, _tabText, _tabVideos, _tabWebRemote;
        private TableLayoutPanel _tlpScoreBannerColors, _tlpScreenConfiguration, _tlpScreenConfigurationItems,
            _tlpScreenConfigurationMain;
        private WaterPoloScoreboardPro _m_oScoreboard;

        /// <summary>
        /// Each binding list pairs an option of m_oOptions with its control; frmOptions_Load only
        /// calls Add on them, so they must already be created when it runs.
        /// </summary>
        private MD.OptionsModularUI.KeyBindingList m_oKeyBindings;
        private MD.OptionsModularUI.PictureBindingList m_oPictureBindings;
        private MD.OptionsModularUI.CheckboxBindingList m_oCheckboxBindings;
        private MD.OptionsModularUI.SoundBindingList m_oSoundBindings;
        private MD.OptionsModularUI.StringBindingList m_oStringBindings;
        private MD.OptionsModularUI.GenericBindingList<object> m_oOtherBindings;
        private MD.Common.DisposableList m_oOptionsSyncingFromMainScoreboard;
        private bool m_Loading;
        private bool m_TopLeftRightPicturesPrevEnabled;
        private ExecuteDelegate m_oApplyCallback;
        private ExecuteDelegate m_oCloseCallback;
        private NonSavedOptions m_oNonSavedOptions;
        private MD.ScoreBanner.ScoreBannerConfig m_oScoreBannerConfig;

        // The settings each tab's reset button puts back to their defaults.
        private readonly List<KeySetting> m_oKeyTabKeySettings = new List<KeySetting>();
        /// <summary>
        /// Like the key list, the text, font and colour lists are filled once in frmOptions_Load
        /// with the same option objects the controls are given, so a reset acts on the very options
        /// the controls edit.
        /// </summary>
        private readonly List<TextSetting> m_oTextTabTextSettings = new List<TextSetting>();
        private readonly List<FontSetting> m_oTextTabFontSettings = new List<FontSetting>();
        private readonly List<ColorSetting> m_oColorTabColorSettings = new List<ColorSetting>();

        private void frmOptions_Load(object sender, EventArgs e)
        {
            // Short alias for the edited copy; the options below come from it, while the notice
            // logger and web remote server are taken from the live scoreboard.
            ScoreboardOptions o = m_oOptions;

            // Each KeySetting pairs a key option with its select control. The list is kept for
            // btnKeysReset_Click, and its entries are then bound one by one, so adding a pair here
            // both binds that key and includes it in the key reset.
            m_oKeyTabKeySettings.AddRange(new[] {
                new KeySetting(o.KeyPeriodClockStart, ksPeriodClockStart), new KeySetting(o.KeyPeriodClockStop, ksPeriodClockStop),
                new KeySetting(o.KeyPeriodClockReset, ksPeriodClockReset), new KeySetting(o.KeyAllClocksStart, ksAllClocksStart),
                new KeySetting(o.KeyAllClocksStop, ksAllClocksStop), new KeySetting(o.KeyAllPenaltiesStart, ksAllPenaltiesStart),
                new KeySetting(o.KeyAllPenaltiesStop, ksAllPenaltiesStop), new KeySetting(o.KeySinglePenaltyStart, ksSinglePenaltyStart),
                new KeySetting(o.KeySinglePenaltyStop, ksSinglePenaltyStop), new KeySetting(o.KeyRemovePenalty, ksRemovePenalty),
                new KeySetting(o.KeyTimeout1, ksTimeout1), new KeySetting(o.KeyTimeout2, ksTimeout2),
                new KeySetting(o.KeyResetShotClock1, ksResetShotClock1), new KeySetting(o.KeyResetShotClock2, ksResetShotClock2),
                new KeySetting(o.KeyStartShotClock, ksStartShotClock), new KeySetting(o.KeyStopShotClock, ksStopShotClock),
                new KeySetting(o.KeyShowGameClockTimeOfDay, ksShowGameClockTimeOfDay), new KeySetting(o.KeyPeriodPlus1, ksPeriodPlus1),
                new KeySetting(o.KeyPeriodMinus1, ksPeriodMinus1), new KeySetting(o.KeyClearValue, ksClearValue),
                new KeySetting(o.KeyNewGame, ksNewGame), new KeySetting(o.KeyBuzzerSound, ksBuzzerSound),
                new KeySetting(o.KeyHornSound, ksHornSound), new KeySetting(o.KeyShowScoreboard, ksShowScoreboard),
                new KeySetting(o.KeyShowCorrectionScreen, ksShowCorrectionScreen),
                new KeySetting(o.KeyTeam1ScorePlus1, ksTeam1ScorePlus1), new KeySetting(o.KeyTeam1ScoreMinus1, ksTeam1ScoreMinus1),
                new KeySetting(o.KeyTeam1TimeoutsPlus1, ksTeam1TimeoutsPlus1), new KeySetting(o.KeyTeam1TimeoutsMinus1, ksTeam1TimeoutsMinus1),
                new KeySetting(o.KeyTeam1ClearExclusions, ksTeam1ClearExclusions),
                new KeySetting(o.KeyTeam2ScorePlus1, ksTeam2ScorePlus1), new KeySetting(o.KeyTeam2ScoreMinus1, ksTeam2ScoreMinus1),
                new KeySetting(o.KeyTeam2TimeoutsPlus1, ksTeam2TimeoutsPlus1), new KeySetting(o.KeyTeam2TimeoutsMinus1, ksTeam2TimeoutsMinus1),
                new KeySetting(o.KeyTeam2ClearExclusions, ksTeam2ClearExclusions) });
            foreach (KeySetting TheSetting in m_oKeyTabKeySettings)
                m_oKeyBindings.Add(TheSetting.Option, TheSetting.Control);
            // The debounce control takes its option object directly instead of going through a
            // binding list.
            kdsKeyDebounce.Options = o.KeyDebounce;

            m_oTextTabTextSettings.AddRange(new[] {
                new TextSetting(o.TextPeriodTime, tsTextPeriodTime), new TextSetting(o.TextPeriod, tsTextPeriod),
                new TextSetting(o.TextShotClock, tsTextShotClock), new TextSetting(o.TextScore, tsTextScore),
                new TextSetting(o.TextTimeoutsLeft, tsTextTimeoutsLeft), new TextSetting(o.TextTimeoutsTaken, tsTextTimeoutsTaken),
                new TextSetting(o.TextPlayerNumber, tsTextPlayerNumber), new TextSetting(o.TextExclusionTime, tsTextPenaltyTime) });
            foreach (TextSetting TheSetting in m_oTextTabTextSettings)
                m_oStringBindings.Add(TheSetting.Option, TheSetting.Control);
            // The team names and overtime indicator use the same string list but stay out of
            // m_oTextTabTextSettings, so a reset over that list leaves them as they are; the
            // indicator is edited through a ComboBox.
            m_oStringBindings.Add(o.Team1.Name, tsTeamNameTeam1);
            m_oStringBindings.Add(o.Team2.Name, tsTeamNameTeam2);
            m_oStringBindings.Add(o.OvertimePeriodIndicator, cboOvertimePeriodIndicator);

            m_oTextTabFontSettings.AddRange(new[] {
                new FontSetting(o.FontTeam1, fsFontTeam1), new FontSetting(o.FontTeam2, fsFontTeam2),
                new FontSetting(o.FontScoreboardTitle, fsFontScoreboardTitle), new FontSetting(o.FontOtherFieldHeaders, fsFontOtherFieldHeaders) });
            // Fonts use no binding list: each FontSelect is given its option object, and
            // m_oTextTabFontSettings only records the pairs.
            foreach (FontSetting TheSetting in m_oTextTabFontSettings)
                TheSetting.Control.Options = TheSetting.Option;

            m_oColorTabColorSettings.AddRange(new[] {
                new ColorSetting(o.ColorBackground, csColorBackground), new ColorSetting(o.ColorNumberBackground, csColorNumberBackground),
                new ColorSetting(o.ColorTeam1Name, csColorTeam1Name), new ColorSetting(o.ColorTeam2Name, csColorTeam2Name),
                new ColorSetting(o.ColorTextAndBorders, csColorTextAndBorders), new ColorSetting(o.ColorPeriodClock, csColorPeriodClock),
                new ColorSetting(o.ColorShotClock, csColorShotClock), new ColorSetting(o.ColorShotClockExpirationBorder, csColorShotClockExpirationBorder),
                new ColorSetting(o.ColorScores, csColorScores), new ColorSetting(o.ColorPeriod, csColorPeriod),
                new ColorSetting(o.ColorTimeouts, csColorTimeouts), new ColorSetting(o.ColorPlayerNumber, csColorPlayerNumber),
                new ColorSetting(o.ColorPenaltyTime, csColorPenaltyTime),
                new ColorSetting(o.SelectedElementDisplayScreenColor, csSelectedElementDisplayScreenColor) });
            // Colours share the generic list with the thickness, times, counts and other typed
            // options below.
            foreach (ColorSetting TheSetting in m_oColorTabColorSettings)
                m_oOtherBindings.Add(TheSetting.Option, TheSetting.Control);
            // The selected-element thickness is bound here but is not in m_oColorTabColorSettings,
            // so a reset over the colour list leaves it alone.
            m_oOtherBindings.Add(o.SelectedElementDisplayScreenThickness, nsSelectedElementDisplayScreenThickness);

            // Times, counts, clock direction and digit type also go through the generic list, each
            // paired with its own select control.
            m_oOtherBindings.Add(o.TimePeriodLength, tsPeriodLength);
            m_oOtherBindings.Add(o.TimeTimeout1, tsTimeout1);
            m_oOtherBindings.Add(o.TimeTimeout2, tsTimeout2);
            m_oOtherBindings.Add(o.TimeTimeout1WarningSoundTimeRemaining, tsTimeout1WarningSoundTimeRemaining);
            m_oOtherBindings.Add(o.TimeTimeout2WarningSoundTimeRemaining, tsTimeout2WarningSoundTimeRemaining);
            m_oOtherBindings.Add(o.TimeShotClockLength1, tsShotClockLength1);
            m_oOtherBindings.Add(o.TimeShotClockLength2, tsShotClockLength2);
            m_oOtherBindings.Add(o.NumberOfRegularPeriodsInGame, nsNumberOfRegularPeriodsInGame);
            m_oOtherBindings.Add(o.TimeoutsPerGame, nsTimeoutsPerGame);
            // Once applied, ShowPenaltyCount is the value frmDisplayScreen uses to choose between
            // its 2- and 3-exclusion layouts (3 or more gives the latter).
            m_oOtherBindings.Add(o.ShowPenaltyCount, nsShowAndRunPenaltyCount);
            m_oOtherBindings.Add(o.PeriodClockDirection, cdsPeriodClockDirection);
            m_oOtherBindings.Add(o.DigitType, dtsDigitType);
            // Each radio button stands for one enum value; this binding and the timeouts binding
            // below each link a radio group to a single enum option. The three layout values are
            // the ones frmDisplayScreen.GetLayoutType switches on.
            m_oOtherBindings.Add(new ScoreboardLayoutBinding(o.ScoreboardLayout, new[] {
                new ScoreboardLayoutBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutEnum.Minimal, rbScoreboardLayoutMinimal),
                new ScoreboardLayoutBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutEnum.WithoutPenalties, rbScoreboardLayoutWithoutPenalties),
                new ScoreboardLayoutBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties, rbScoreboardLayoutWithPenalties) }));
            m_oOtherBindings.Add(new TimeoutsDisplayModeBinding(o.TimeoutsDisplayMode, new[] {
                new TimeoutsDisplayModeBinding.ValueRadioButtonPair(ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft, rbTimeoutsDisplayModeTimeoutsLeft),
                new TimeoutsDisplayModeBinding.ValueRadioButtonPair(ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken, rbTimeoutsDisplayModeTimeoutsTaken) }));
            // These composite controls take their whole option group directly.
            ctlCommonPenaltyLengths.Options = o.CommonPenaltyLengths;
            cdsTopDisplayContent.Options = o.TopDisplayContent;

            // Plain on/off options; the timeout warning sounds, selected element, videos and score
            // banner options bound here are also stored in fields below.
            m_oCheckboxBindings.Add(o.ShowIntroScreenAtStartup, chkShowIntroScreenAtStartup);
            m_oCheckboxBindings.Add(o.Timeout1StartSoundEnabled, chkTimeout1StartSoundEnabled);
            m_oCheckboxBindings.Add(o.Timeout1WarningSoundEnabled, chkTimeout1WarningSoundEnabled);
            m_oCheckboxBindings.Add(o.Timeout2StartSoundEnabled, chkTimeout2StartSoundEnabled);
            m_oCheckboxBindings.Add(o.Timeout2WarningSoundEnabled, chkTimeout2WarningSoundEnabled);
            m_oCheckboxBindings.Add(o.SyncPenaltiesToPeriodTime, chkSyncPenaltiesToPeriodTime);
            m_oCheckboxBindings.Add(o.ShotClockScreenExpirationBorderPeriodTimeExpires, chkShotClockScreenExpirationBorderPeriodTimeExpires);
            m_oCheckboxBindings.Add(o.ShotClockScreenExpirationBorderShotClockExpires, chkShotClockScreenExpirationBorderShotClockExpires);
            m_oCheckboxBindings.Add(o.SelectedElementDisplayScreenEnabled, chkSelectedElementDisplayScreenEnabled);
            m_oCheckboxBindings.Add(o.ConfirmNewGame, chkConfirmNewGame);
            m_oCheckboxBindings.Add(o.ConfirmPeriodTimeReset, chkConfirmPeriodTimeReset);
            m_oCheckboxBindings.Add(o.ConfirmRemovePenalty, chkConfirmRemovePenalty);
            m_oCheckboxBindings.Add(o.ConfirmClearTeamExclusion, chkConfirmClearTeamExclusion);
            m_oCheckboxBindings.Add(o.ConfirmCloseScoreboard, chkConfirmCloseScoreboard);
            m_oCheckboxBindings.Add(o.KeepSoundCardActive, chkKeepSoundCardActive);
            m_oCheckboxBindings.Add(o.VideosEnabled, chkVideosEnabled);
            m_oCheckboxBindings.Add(o.ShowScoreBanner, chkShowScoreBanner);

            m_oPictureBindings.Add(o.PictureScoreboardLogo, psScoreboardLogo);
            m_oPictureBindings.Add(o.PictureBackgroundPictureDisplayScreen, psPictureBackgroundPictureDisplayScreen);
            m_oPictureBindings.Add(o.PictureBackgroundPictureShotClockScreen, psPictureBackgroundPictureShotClockScreen);
            m_oPictureBindings.Add(o.PictureTopLeftPicture, psPictureTopLeftPicture);
            m_oPictureBindings.Add(o.PictureTopRightPicture, psPictureTopRightPicture);
            m_oPictureBindings.Add(o.Team1.Logo, psTeamLogoTeam1);
            m_oPictureBindings.Add(o.Team2.Logo, psTeamLogoTeam2);

            m_oSoundBindings.Add(o.SoundBuzzer, ssBuzzer);
            m_oSoundBindings.Add(o.SoundHorn, ssHorn);
            m_oSoundBindings.Add(o.SoundEndOfPeriod, ssEndOfPeriod);
            m_oSoundBindings.Add(o.SoundShotClockExpiration, ssShotClockExpiration);
            m_oSoundBindings.Add(o.SoundStartOfTimeout, ssStartOfTimeout);
            m_oSoundBindings.Add(o.SoundTimeoutWarning, ssTimeoutWarning);
            m_oSoundBindings.Add(o.SoundEndOfTimeout, ssEndOfTimeout);

            // The video player and data output controls take their option groups directly; the
            // data output Enabled flag is also stored in a field below.
            vpsVideoPlayer.Options = o.VideoPlayer;
            // Both score banner controls share the one m_oScoreBannerConfig and edit the same
            // ScoreBanner group of the copy; each gets Config before Options.
            ctlScoreBannerDisplaySettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerDisplaySettings.Options = o.ScoreBanner;
            ctlScoreBannerColorSettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerColorSettings.Options = o.ScoreBanner;
            dosDataOutput.Options = o.DataOutput;
            // The log display shows the live scoreboard's logger, while its settings come from the
            // copy.
            ldNotices.NoticeLogger = m_oScoreboard.NoticeLogger;
            ldNotices.Options = o.NoticeLogger;
            // The manager links the select control to the live scoreboard's running web remote
            // server and to the copy's WebRemote options; a new one is created on each load.
            m_oWebRemoteSelectManager = new MD.HttpRemote2.HttpRemoteServerSelectManager(hrssWebRemote, m_oScoreboard.WebRemoteServer, o.WebRemote);
            pssScreens.Options = o.Screens;
            pssScreens.UseCurrentStateForRestore();

            // These fields take the copy's option objects themselves, so they refer to the same
            // objects the controls above are bound to.
            m_oUseShotClock = o.UseShotClock;
            m_oScoreboardLayout = o.ScoreboardLayout;
            m_oTimeout1WarningSoundEnabled = o.Timeout1WarningSoundEnabled;
            m_oTimeout2WarningSoundEnabled = o.Timeout2WarningSoundEnabled;
            m_oSelectedElementDisplayScreenEnabled = o.SelectedElementDisplayScreenEnabled;
            m_oDataOutputEnabled = o.DataOutput.Enabled;
            m_oShowScoreBanner = o.ShowScoreBanner;
            m_oVideosEnabled = o.VideosEnabled;
            m_oPictureTopLeftPicture = o.PictureTopLeftPicture;
            m_oPictureTopRightPicture = o.PictureTopRightPicture;

            // With the fields set, the Update methods and TopLeftRightPicturesChanged run once on
            // the loaded values, before the user can change anything.
            UpdateForScoreboardLayout();
            UpdateForTimeout1WarningSoundEnabled();
            UpdateForTimeout2WarningSoundEnabled();
            UpdateForSelectedElementDisplayScreenEnabled();
            UpdateForVideosEnabled();
            TopLeftRightPicturesChanged();

            // Set only after every binding and update above has run.
            m_Loading = false;
        }

        /// <summary>
        /// Only the screens can be set up wrongly (the other controls take valid values only); the
        /// screen selector tells the user what is wrong.
        /// </summary>
        private bool CheckOptionsValid()
        {
            return pssScreens.CheckScreensValid(this);
        }

        private void ShowMessages(ShowOptionsInfo TheShowOptionsInfo)
        {
            // Neither, one or both messages may show. The import message comes first and shows
            // only when a program name is given; null or empty skips it.
            if (!string.IsNullOrEmpty(TheShowOptionsInfo.ShowImportCompletedMessageProgramName))
                MessageBox.Show(this, "The options of " + TheShowOptionsInfo.ShowImportCompletedMessageProgramName + " have been imported.", SCREEN_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (TheShowOptionsInfo.ShowImportReviewMessage)
                MessageBox.Show(this, "Please look over the options on every tab, then click OK to keep them or Cancel to leave the options as they were.", SCREEN_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// After the user confirms ConfirmText, puts every option of TheSettings back to its default;
        /// inside the key group's load wrapper, so keys that were swapped can be reset in any order.
        /// </summary>
        private void ResetBindingSettings(IEnumerable<IBindingSetting> TheSettings, string ConfirmText)
        {
            // Any answer other than Yes, including closing the box, leaves every option unchanged.
            if (MessageBox.Show(this, ConfirmText, SCREEN_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // All resets run in one DeserializeWrapper call on m_oOptions.KeyGroup, whatever kind
            // of settings TheSettings holds.
            m_oOptions.KeyGroup.DeserializeWrapper(delegate
            {
                foreach (IBindingSetting TheSetting in TheSettings)
                    TheSetting.Option.ResetToDefault();
            });
        }

        private void btnKeysReset_Click(object sender, EventArgs e)
        {
            // m_oKeyTabKeySettings holds every key setting added in frmOptions_Load, so all bound
            // keys go back to their defaults together.
            ResetBindingSettings(m_oKeyTabKeySettings, "Are you sure you want to reset all keys?");
        }

        /// <summary>Saves TheTeam to a .team file the user picks, starting in the folder used last.</summary>
        private void ExportTeam(TeamOptions TheTeam)
        {
            // Export and import both start in the folder from GetTeamExportImportPath, and each
            // updates m_sTeamExportImportPath once the user confirms a file.
            sfdTeam.InitialDirectory = GetTeamExportImportPath();
            // The team name becomes the suggested file name, so a team named Sharks is offered as
            // Sharks.team.
            sfdTeam.FileName = TheTeam.Name.Value + ".team";
            if (sfdTeam.ShowDialog(this) != DialogResult.OK)
                return;
            // The folder is stored as soon as the user picks a file, before the save, so it is
            // kept even if the save fails.
            m_sTeamExportImportPath = Path.GetDirectoryName(sfdTeam.FileName);
            // Any exception from the save is caught and shown as a warning naming the file, and
            // the dialog stays open.
            try
            {
                TheTeam.SaveToFile(sfdTeam.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "The team could not be saved to " + sfdTeam.FileName + ": " + ex.Message, SCREEN_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads a .team file the user picks into TheTeam (the controls follow its options), then
        /// runs ImportComplete when given.
        /// </summary>
        private void ImportTeam(TeamOptions TheTeam, ImportTeamCompleteDelegate ImportComplete)
        {
            ofdTeam.InitialDirectory = GetTeamExportImportPath();
            // Cleared so the open dialog does not start with a file name from an earlier pick.
            ofdTeam.FileName = "";
            if (ofdTeam.ShowDialog(this) != DialogResult.OK)
                return;
            m_sTeamExportImportPath = Path.GetDirectoryName(ofdTeam.FileName);
            // LoadFromFile signals failure by returning false; a warning then shows and
            // ImportComplete is not run.
            if (!TheTeam.LoadFromFile(ofdTeam.FileName))
            {
                MessageBox.Show(this, "The team could not be read from " + ofdTeam.FileName + ".", SCREEN_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // ImportComplete may be null; it runs only after a load that returned true.
            ImportComplete?.Invoke();
        }

        private void lblKeepSoundCardActive_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show(this, "Some sound cards go to sleep when nothing plays for a while, and then cut off or delay the start of the next sound, " +
                "such as the buzzer at the end of a period. With this option on, the scoreboard keeps the sound card busy with silence, " +
                "so every sound starts at once. Turn it off if the computer should not keep its sound card active.",
                SCREEN_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnResetScoreBannerWindowState_Click(object sender, EventArgs e)
        {
            // Goes through the live scoreboard m_oScoreboard, not the edited copy m_oOptions.
            m_oScoreboard.ResetScoreBannerWindowState();
        }
    }
}
