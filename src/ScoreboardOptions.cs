/*
 * Defines the settings of a water polo scoreboard as public option objects on a BaseOptionObject
 * subclass, each created with its default value. The settings cover key bindings, clock lengths,
 * colors, captions, fonts, sounds, pictures, layout and rule switches, team settings, and network
 * and output modules. Most options are built by field initializers. The constructor creates the
 * rest: the key options and the video player, which all share one KeyGroup; the penalty-length
 * option, which gets a callback for its default list; and the layout option, which is assigned
 * through its property so its change handler is attached. Loading stored values runs through the
 * KeyGroup's wrapper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MD.LED;
using MD.OptionsModular;
using MD.OptionsModularUI;
using MD.PenaltyComponents;
using MD.ScoreBanner;
using MD.Timing;
using Water_Polo_Scoreboard_Pro.My;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// Each public field is one setting, and the argument given to its option's constructor is that
    /// setting's default.
    /// </summary>
    class ScoreboardOptions : BaseOptionObject
    {
        public BooleanOption ShowIntroScreenAtStartup = new BooleanOption(true);

        /// <summary>
        /// One KeyGroup instance is shared by every KeyOption built in the constructor and by
        /// VideoPlayer. The listed keys are handed to the group as DisallowedKeys. They include the
        /// digits on both the main row and the number pad, Up, Down, Space, Escape, Tab, the
        /// Windows keys and several function keys.
        /// </summary>
        public KeyGroup KeyGroup =
            new KeyGroup(
                new DisallowedKeys(Keys.Escape, Keys.F1, Keys.F2, Keys.F10, Keys.F11, Keys.CapsLock, Keys.Tab,
                                   Keys.Menu, Keys.Oemplus, Keys.OemMinus, Keys.Return,
                                   Keys.Subtract, Keys.Add, Keys.OemPeriod, Keys.Decimal,
                                   Keys.NumLock, Keys.Scroll, Keys.LWin, Keys.RWin, Keys.Apps,
                                   Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9,
                                   Keys.NumPad0, Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4,
                                   Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9,
                                   Keys.Up, Keys.Down, Keys.OemSemicolon, Keys.Space));
        /// <summary>
        /// A C# field initializer cannot refer to the instance field KeyGroup, so these options are
        /// only declared here. The constructor creates them, each with a default key and a caption.
        /// </summary>
        public KeyOption KeyPeriodClockStart;
        public KeyOption KeyPeriodClockStop;
        public KeyOption KeyPeriodClockReset;
        public KeyOption KeyAllClocksStart;
        public KeyOption KeyAllClocksStop;
        public KeyOption KeyAllPenaltiesStart;
        public KeyOption KeyAllPenaltiesStop;
        public KeyOption KeySinglePenaltyStart;
        public KeyOption KeySinglePenaltyStop;
        public KeyOption KeyRemovePenalty;
        public KeyOption KeyTimeout1;
        public KeyOption KeyTimeout2;
        public KeyOption KeyResetShotClock1;
        public KeyOption KeyResetShotClock2;
        public KeyOption KeyStartShotClock;
        public KeyOption KeyStopShotClock;
        public KeyOption KeyShowGameClockTimeOfDay;
        public KeyOption KeyPeriodPlus1;
        public KeyOption KeyPeriodMinus1;
        public KeyOption KeyClearValue;
        public KeyOption KeyNewGame;
        public KeyOption KeyBuzzerSound;
        public KeyOption KeyHornSound;
        public KeyOption KeyShowScoreboard;
        public KeyOption KeyShowCorrectionScreen;
        public KeyOption KeyTeam1ScorePlus1;
        public KeyOption KeyTeam1ScoreMinus1;
        public KeyOption KeyTeam1TimeoutsPlus1;
        public KeyOption KeyTeam1TimeoutsMinus1;
        public KeyOption KeyTeam1ClearExclusions;
        public KeyOption KeyTeam2ScorePlus1;
        public KeyOption KeyTeam2ScoreMinus1;
        public KeyOption KeyTeam2TimeoutsPlus1;
        public KeyOption KeyTeam2TimeoutsMinus1;
        public KeyOption KeyTeam2ClearExclusions;
        public KeyDebounceOption KeyDebounce = new KeyDebounceOption();

        /// <summary>
        /// Defaults use TimeSpan(hours, minutes, seconds): 8 minutes of period time, timeouts of 1
        /// minute and 30 seconds, and shot clock lengths of 30 and 20 seconds.
        /// </summary>
        public TimeSpanOption TimePeriodLength = new TimeSpanOption(new TimeSpan(0, 8, 0));
        public TimeSpanOption TimeTimeout1 = new TimeSpanOption(new TimeSpan(0, 1, 0));
        public TimeSpanOption TimeTimeout2 = new TimeSpanOption(new TimeSpan(0, 0, 30));
        public TimeSpanOption TimeShotClockLength1 = new TimeSpanOption(new TimeSpan(0, 0, 30));
        public TimeSpanOption TimeShotClockLength2 = new TimeSpanOption(new TimeSpan(0, 0, 20));

        /// <summary>
        /// With three arguments, Color.FromArgb sets red, green and blue at full opacity. For
        /// example, (255, 128, 0) is used for scores and player numbers.
        /// </summary>
        public ColorOption ColorBackground = new ColorOption(Color.FromArgb(0, 0, 179));
        public ColorOption ColorNumberBackground = new ColorOption(Color.Black);
        public ColorOption ColorTeam1Name = new ColorOption(Color.White);
        public ColorOption ColorTeam2Name = new ColorOption(Color.White);
        public ColorOption ColorTextAndBorders = new ColorOption(Color.White);
        public ColorOption ColorPeriodClock = new ColorOption(Color.Yellow);
        public ColorOption ColorShotClock = new ColorOption(Color.Red);
        public ColorOption ColorShotClockExpirationBorder = new ColorOption(Color.Yellow);
        public ColorOption ColorScores = new ColorOption(Color.FromArgb(255, 128, 0));
        public ColorOption ColorPeriod = new ColorOption(Color.FromArgb(0, 192, 0));
        public ColorOption ColorTimeouts = new ColorOption(Color.FromArgb(0, 192, 0));
        public ColorOption ColorPlayerNumber = new ColorOption(Color.FromArgb(255, 128, 0));
        public ColorOption ColorPenaltyTime = new ColorOption(Color.Red);


        public BooleanOption SelectedElementDisplayScreenEnabled = new BooleanOption(false);
        public ColorOption SelectedElementDisplayScreenColor = new ColorOption(Color.FromArgb(255, 128, 0));

        public IntegerOption SelectedElementDisplayScreenThickness = new IntegerOption(3);

        public StringOption TextPeriodTime = new StringOption("PERIOD TIME");
        public StringOption TextPeriod = new StringOption("PERIOD");
        public StringOption TextShotClock = new StringOption("SHOT CLOCK");
        public StringOption TextScore = new StringOption("SCORE");
        public StringOption TextTimeoutsLeft = new StringOption("T.O.L.");
        public StringOption TextTimeoutsTaken = new StringOption("T.O.");
        public StringOption TextPlayerNumber = new StringOption("PLAYER");
        public StringOption TextExclusionTime = new StringOption("TIME");

        /// <summary>
        /// Each FontOption gets its own new Font, so the defaults are separate objects. Three of
        /// them share identical settings: 12-point bold underlined Arial.
        /// </summary>
        public FontOption FontTeam1 =
            new FontOption(new Font("Arial", 12.0f, FontStyle.Bold | FontStyle.Underline));
        public FontOption FontTeam2 =
            new FontOption(new Font("Arial", 12.0f, FontStyle.Bold | FontStyle.Underline));
        public FontOption FontScoreboardTitle = new FontOption(new Font("Arial", 12.0f, FontStyle.Bold));
        public FontOption FontOtherFieldHeaders =
            new FontOption(new Font("Arial", 12.0f, FontStyle.Bold | FontStyle.Underline));

        /// <summary>
        /// Each timeout has its own start-sound switch, warning-sound switch and warning threshold.
        /// Both thresholds default to 15 seconds, against the timeout lengths of 1 minute and 30
        /// seconds above.
        /// </summary>
        public BooleanOption Timeout1StartSoundEnabled = new BooleanOption(true);
        public BooleanOption Timeout1WarningSoundEnabled = new BooleanOption(true);
        public TimeSpanOption TimeTimeout1WarningSoundTimeRemaining = new TimeSpanOption(new TimeSpan(0, 0, 15));
        public BooleanOption Timeout2StartSoundEnabled = new BooleanOption(true);
        public BooleanOption Timeout2WarningSoundEnabled = new BooleanOption(true);
        public TimeSpanOption TimeTimeout2WarningSoundTimeRemaining = new TimeSpanOption(new TimeSpan(0, 0, 15));

        public BooleanOption UseShotClock = new BooleanOption(true);
        public EnumOption<ShotClockDisplayScreenShowsEnum> ShotClockDisplayScreenShows =
            new EnumOption<ShotClockDisplayScreenShowsEnum>(ShotClockDisplayScreenShowsEnum.ShotClock);
        public BooleanOption StartShotClockWhenPeriodClockStarts = new BooleanOption(true);
        /// <summary>
        /// StopTimesWhenShotClockExpires defaults to false. The enum option below it holds its own
        /// default, AllTimes, independently of that switch.
        /// </summary>
        public BooleanOption StopTimesWhenShotClockExpires = new BooleanOption(false);
        public EnumOption<TimesToStopWhenShotClockExpiresEnum> TimesToStopWhenShotClockExpires =
            new EnumOption<TimesToStopWhenShotClockExpiresEnum>(TimesToStopWhenShotClockExpiresEnum.AllTimes);
        public BooleanOption ShowTenthsOfSecondOnShotClock = new BooleanOption(false);
        /// <summary>
        /// The tenths threshold defaults to 5 seconds, while the switch above it defaults to off.
        /// </summary>
        public TimeSpanOption ShowTenthsOfSecondOnShotClockBelowTime = new TimeSpanOption(new TimeSpan(0, 0, 5));
        public BooleanOption ShotClockScreenExpirationBorderPeriodTimeExpires = new BooleanOption(true);
        public BooleanOption ShotClockScreenExpirationBorderShotClockExpires = new BooleanOption(true);

        public IntegerOption NumberOfRegularPeriodsInGame = new IntegerOption(4);
        public StringOption OvertimePeriodIndicator = new StringOption("E");

        public IntegerOption TimeoutsPerGame = new IntegerOption(2);
        public EnumOption<TimeoutsDisplayModeEnum> TimeoutsDisplayMode =
            new EnumOption<TimeoutsDisplayModeEnum>(TimeoutsDisplayModeEnum.TimeoutsLeft);
        public BooleanOption SyncPenaltiesToPeriodTime = new BooleanOption(false);
        /// <summary>
        /// Created in the constructor because it takes the instance method GetCommonPenaltyLengths,
        /// which a field initializer cannot reference.
        /// </summary>
        public CommonPenaltyLengthOption CommonPenaltyLengths;

        /// <summary>
        /// AccessedThroughProperty marks this field as the backing store of ScoreboardLayout. The
        /// constructor assigns the property rather than the field so that the setter attaches the
        /// change handler.
        /// </summary>
        [AccessedThroughProperty("ScoreboardLayout")]
        private EnumOption<ScoreboardLayoutEnum> _ScoreboardLayout;
        public virtual EnumOption<ScoreboardLayoutEnum> ScoreboardLayout
        {
            get { return _ScoreboardLayout; }
            // MethodImplOptions.Synchronized on an instance member locks on this object for the
            // whole setter. Concurrent assignments therefore cannot interleave the unhook, swap
            // and hook steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate over the same method and target compares equal to the one added
                // earlier. The removal below still finds and detaches it, even though it is a
                // different delegate instance.
                BaseOptionValue<ScoreboardLayoutEnum>.ValueChangedEventHandler ValueChangedEventHandler = ScoreboardLayout_ValueChanged;
                // Detaching from the outgoing option keeps it from calling back into this object
                // after it has been replaced. Assigning null leaves no option subscribed, and the
                // null checks avoid touching a missing option on either side.
                if (_ScoreboardLayout != null)
                {
                    _ScoreboardLayout.ValueChanged -= ValueChangedEventHandler;
                }

                _ScoreboardLayout = value;
                if (_ScoreboardLayout != null)
                {
                    _ScoreboardLayout.ValueChanged += ValueChangedEventHandler;
                }
            }
        }
        /// <summary>
        /// The constructor sets the default to WithPenalties, the last of the three values.
        /// </summary>
        public enum ScoreboardLayoutEnum
        {
            Minimal,
            WithoutPenalties,
            WithPenalties
        }
        public enum ShotClockDisplayScreenShowsEnum
        {
            ShotClock,
            ScoreboardLogo
        }
        public enum TimeoutsDisplayModeEnum
        {
            TimeoutsLeft,
            TimeoutsTaken
        }
        public enum TimesToStopWhenShotClockExpiresEnum
        {
            AllTimes,
            PeriodTime
        }
        public IntegerOption ShowPenaltyCount = new IntegerOption(2);

        /// <summary>
        /// These picture options take no default in their constructors, unlike most other options
        /// here.
        /// </summary>
        public PictureOption PictureScoreboardLogo = new PictureOption();
        public PictureOption PictureBackgroundPictureDisplayScreen = new PictureOption();
        public PictureOption PictureBackgroundPictureShotClockScreen = new PictureOption();
        public PictureOption PictureTopLeftPicture = new PictureOption();
        public PictureOption PictureTopRightPicture = new PictureOption();

        /// <summary>
        /// The period clock counts down by default, matching the 8-minute TimePeriodLength above.
        /// </summary>
        public ClockDirectionOption PeriodClockDirection = new ClockDirectionOption(TimeKeeper.CountDirectionEnum.Down);

        public DigitTypeOption DigitType = new DigitTypeOption(LEDTypeEnum.Segments);

        /// <summary>
        /// Each default sound path is the application's directory plus a backslash and a file name,
        /// so the WAV files are looked for beside the program. Horn.wav is the default for three
        /// separate options, and each of those remains its own SoundOption.
        /// </summary>
        public SoundOption SoundBuzzer =
            new SoundOption(MyProject.Application.Info.DirectoryPath + "\\BuzzerLoop.wav");
        public SoundOption SoundHorn =
            new SoundOption(MyProject.Application.Info.DirectoryPath + "\\HornLoop.wav");
        public SoundOption SoundEndOfPeriod =
            new SoundOption(MyProject.Application.Info.DirectoryPath + "\\Buzzer.wav");
        public SoundOption SoundShotClockExpiration =
            new SoundOption(MyProject.Application.Info.DirectoryPath + "\\Horn.wav");
        public SoundOption SoundStartOfTimeout =
            new SoundOption(MyProject.Application.Info.DirectoryPath + "\\Horn.wav");
        public SoundOption SoundTimeoutWarning =
            new SoundOption(MyProject.Application.Info.DirectoryPath + "\\HornHalfSecond.wav");
        public SoundOption SoundEndOfTimeout =
            new SoundOption(MyProject.Application.Info.DirectoryPath + "\\Horn.wav");

        public ContentDisplayOption TopDisplayContent = new ContentDisplayOption(
            ContentDisplayOption.ContentItemEnum.Message, "SCOREBOARD TITLE", "");

        public TeamOptions Team1 = new TeamOptions("HOME");

        public TeamOptions Team2 = new TeamOptions("GUEST");


        /// <summary>
        /// All six switches in this group default to true.
        /// </summary>
        public BooleanOption ConfirmNewGame = new BooleanOption(true);
        public BooleanOption ConfirmPeriodTimeReset = new BooleanOption(true);
        public BooleanOption ConfirmRemovePenalty = new BooleanOption(true);
        public BooleanOption ConfirmClearTeamExclusion = new BooleanOption(true);
        public BooleanOption ConfirmCloseScoreboard = new BooleanOption(true);
        public BooleanOption KeepSoundCardActive = new BooleanOption(true);

        public BooleanOption VideosEnabled = new BooleanOption(true);
        public VideoPlayerOption VideoPlayer; // Needs access to ScoreboardOptions KeyGroup item

        public NoticeLoggerOption NoticeLogger = new NoticeLoggerOption();
        public DataOutputOption DataOutput = new DataOutputOption();
        public MD.HttpRemote2.HttpRemoteOption WebRemote = new MD.HttpRemote2.HttpRemoteOption();

        public ScoreBannerOption ScoreBanner = new ScoreBannerOption();
        public BooleanOption ShowScoreBanner = new BooleanOption(true);
        /// <summary>
        /// Reads the static WaterPoloScoreboardPro.ProfileScreenTypeGroups during field
        /// initialization, so its value is taken each time a ScoreboardOptions is constructed.
        /// </summary>
        public MD.NetworkScoreboard.ProfileScreensOption Screens = new MD.NetworkScoreboard.ProfileScreensOption(WaterPoloScoreboardPro.ProfileScreenTypeGroups);

        /// <summary>
        /// By the time this body runs, all field initializers and the base constructor have
        /// finished, so KeyGroup already exists when it is passed to each KeyOption. Every key
        /// option here joins that same group, each with its own default key, for example Q for
        /// "Team 1 Score +1" and A for "Team 2 Score +1".
        /// </summary>
        public ScoreboardOptions()
        {
            KeyPeriodClockStart = new KeyOption(Keys.O, "Start Period Time", KeyGroup);
            KeyPeriodClockStop = new KeyOption(Keys.P, "Stop Period Time", KeyGroup);
            KeyPeriodClockReset = new KeyOption(Keys.L, "Reset Period Time", KeyGroup);
            KeyAllClocksStart = new KeyOption(Keys.Y, "Start All Times", KeyGroup);
            KeyAllClocksStop = new KeyOption(Keys.H, "Stop All Times", KeyGroup);
            KeyAllPenaltiesStart = new KeyOption(Keys.U, "Start All Exclusions", KeyGroup);
            KeyAllPenaltiesStop = new KeyOption(Keys.J, "Stop All Exclusions", KeyGroup);
            KeySinglePenaltyStart = new KeyOption(Keys.I, "Start Exclusion Time", KeyGroup);
            KeySinglePenaltyStop = new KeyOption(Keys.K, "Stop Exclusion Time", KeyGroup);
            KeyRemovePenalty = new KeyOption(Keys.F7, "Remove Exclusion", KeyGroup);
            KeyTimeout1 = new KeyOption(Keys.B, "Timeout 1", KeyGroup);
            KeyTimeout2 = new KeyOption(Keys.N, "Timeout 2", KeyGroup);
            KeyResetShotClock1 = new KeyOption(Keys.Z, "Reset Shot Clock 1", KeyGroup);
            KeyResetShotClock2 = new KeyOption(Keys.X, "Reset Shot Clock 2", KeyGroup);
            KeyStartShotClock = new KeyOption(Keys.C, "Start Shot Clock", KeyGroup);
            KeyStopShotClock = new KeyOption(Keys.V, "Stop Shot Clock", KeyGroup);
            KeyShowGameClockTimeOfDay = new KeyOption(Keys.M, "Show Period Time/Time Of Day", KeyGroup);
            KeyPeriodPlus1 = new KeyOption(Keys.OemCloseBrackets, "Period +1", KeyGroup);
            KeyPeriodMinus1 = new KeyOption(Keys.OemOpenBrackets, "Period -1", KeyGroup);
            KeyClearValue = new KeyOption(Keys.Back, "Clear Value", KeyGroup);
            KeyNewGame = new KeyOption(Keys.F5, "New Game", KeyGroup);
            KeyBuzzerSound = new KeyOption(Keys.F12, "Buzzer Sound", KeyGroup);
            KeyHornSound = new KeyOption(Keys.F9, "Horn Sound", KeyGroup);
            KeyShowScoreboard = new KeyOption(Keys.F3, "Show Scoreboard", KeyGroup);
            KeyShowCorrectionScreen = new KeyOption(Keys.Oemtilde, "Show Correction Screen", KeyGroup);
            KeyTeam1ScorePlus1 = new KeyOption(Keys.Q, "Team 1 Score +1", KeyGroup);
            KeyTeam1ScoreMinus1 = new KeyOption(Keys.W, "Team 1 Score -1", KeyGroup);
            KeyTeam1TimeoutsPlus1 = new KeyOption(Keys.E, "Team 1 Timeouts +1", KeyGroup);
            KeyTeam1TimeoutsMinus1 = new KeyOption(Keys.R, "Team 1 Timeouts -1", KeyGroup);
            KeyTeam1ClearExclusions = new KeyOption(Keys.T, "Team 1 Clear Exclusions", KeyGroup);
            KeyTeam2ScorePlus1 = new KeyOption(Keys.A, "Team 2 Score +1", KeyGroup);
            KeyTeam2ScoreMinus1 = new KeyOption(Keys.S, "Team 2 Score -1", KeyGroup);
            KeyTeam2TimeoutsPlus1 = new KeyOption(Keys.D, "Team 2 Timeouts +1", KeyGroup);
            KeyTeam2TimeoutsMinus1 = new KeyOption(Keys.F, "Team 2 Timeouts -1", KeyGroup);
            KeyTeam2ClearExclusions = new KeyOption(Keys.G, "Team 2 Clear Exclusions", KeyGroup);

            // Passes the method itself rather than its result, so the option can obtain a freshly
            // built default list whenever it invokes the callback.
            CommonPenaltyLengths = new CommonPenaltyLengthOption(GetCommonPenaltyLengths);
            // Assigned through the property, not _ScoreboardLayout, so the setter subscribes
            // ScoreboardLayout_ValueChanged to the new option. Writing the field directly would
            // leave the handler unattached.
            ScoreboardLayout = new EnumOption<ScoreboardLayoutEnum>(ScoreboardLayoutEnum.WithPenalties);

            VideoPlayer = new VideoPlayerOption(KeyGroup);
        }

        /// <summary>
        /// Hands the base class's loading to KeyGroup.DeserializeWrapper as an anonymous delegate
        /// that captures TheValue. The group therefore controls when that loading runs rather than
        /// this method calling it directly.
        /// </summary>
        protected override void DeserializeFromDictionary(DictionaryStringObject TheValue)
        {
            KeyGroup.DeserializeWrapper(delegate { base.DeserializeFromDictionary(TheValue); });
        }

        /// <summary>
        /// Builds a new list on every call, holding a single 20-second entry from TimeSpan(0, 0,
        /// 20). Further defaults would each need another GetCommonPenaltyLengthItem call here.
        /// </summary>
        private List<CommonPenaltyLengthOptionListItem> GetCommonPenaltyLengths()
        {
            List<CommonPenaltyLengthOptionListItem> TheList = new List<CommonPenaltyLengthOptionListItem>();
            TheList.Add(GetCommonPenaltyLengthItem(new TimeSpan(0, 0, 20)));
            return TheList;
        }

        /// <summary>
        /// Creates an item and sets only its PenaltyLength value. PenaltyLength must already exist
        /// on a new item, because its Value is assigned directly without a check.
        /// </summary>
        private CommonPenaltyLengthOptionListItem GetCommonPenaltyLengthItem(TimeSpan PenaltyLength)
        {
            CommonPenaltyLengthOptionListItem TheItem = new CommonPenaltyLengthOptionListItem();
            TheItem.PenaltyLength.Value = PenaltyLength;
            return TheItem;
        }

        /// <summary>
        /// Runs whenever the current layout option raises ValueChanged and receives that option and
        /// its new value. The body is empty, so a layout change causes no action in this class.
        /// </summary>
        private void ScoreboardLayout_ValueChanged(BaseOptionValue<ScoreboardLayoutEnum> sender, ScoreboardLayoutEnum NewValue)
        {
        }
    }
}
