using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MD.Common;
using MD.NetworkScoreboard;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.PenaltyComponents;
using MD.Registration;
using MD.Scoreboard;
using MD.ScoreboardComponentsGeneric;
using MD.TimeComponents;
using MD.Timing;
using NoticeLog;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// The one scoreboard that every screen reads and drives: the options, the period, shot clock
    /// and timeout clocks with the rules of the options, the teams' scores, timeouts and
    /// exclusions, the period, the sounds and the licence check.
    /// </summary>
    internal class WaterPoloScoreboardPro
    {
        public enum MainClockSourceEnum
        {
            PeriodTime,
            Timeout,
            TimeOfDay
        }

        public enum TimeoutTypeEnum
        {
            None,
            Timeout1,
            Timeout2
        }

        public enum LicensedFeatureTypeEnum
        {
            ControlScreen,
            DataOutput,
            PositionScreensUsingCoordinates,
            ScoreBanner,
            TopLeftRightPictures,
            Videos,
            WebRemote
        }

        private const int MAXIMUM_SCORE = 199;
        private const int MAXIMUM_PERIOD = 9;

        #region Construction and options
        private readonly ScoreboardOptions m_oOptions = new ScoreboardOptions();
        public delegate void OptionsChangedEventHandler(WaterPoloScoreboardPro sender);
        /// <summary>Raised after ApplyOptions has taken in a new options set.</summary>
        public event OptionsChangedEventHandler OptionsChanged;

        private readonly Clock m_oPeriodClock = new Clock(TimeKeeper.CountDirectionEnum.Down);
        private readonly Clock m_oShotClock = new Clock(TimeKeeper.CountDirectionEnum.Down);
        private readonly Clock m_oTimeoutClock = new Clock(TimeKeeper.CountDirectionEnum.Down);
        private readonly PenaltyList m_oTeam1Penalties = new PenaltyList();
        private readonly PenaltyList m_oTeam2Penalties = new PenaltyList();
        private readonly PlaySound m_oEventSound = new PlaySound();
        private readonly PlaySound m_oBuzzerSound = new PlaySound();
        private readonly PlaySound m_oHornSound = new PlaySound();
        private readonly List<WeakReference> m_oWeakReferences = new List<WeakReference>();
        /// <summary>The timeout time at which the warning sounds; null once played or when off.</summary>
        private TimeSpan? m_TimeoutWarningTime;
        // The timeout rules last applied, to carry the timeouts taken over to new rules.
        private int m_TimeoutsPerGame;
        private ScoreboardOptions.TimeoutsDisplayModeEnum m_lTimeoutsDisplayMode = ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken;

        public WaterPoloScoreboardPro()
        {
            NoticeLogger = new NoticeLogger(m_oOptions.NoticeLogger);
            if (!m_oOptions.LoadFromFile(OptionsFilePath) && File.Exists(OptionsFilePath))
                NoticeLogger.Add("The options file could not be read: " + OptionsFilePath);
            foreach (PlaySound TheSound in new[] { m_oEventSound, m_oBuzzerSound, m_oHornSound })
                TheSound.PlayFailed += (sender, FileName, TheException) => NoticeLogger.Add("The sound could not be played: " + FileName + " (" + TheException.Message + ")");
            MD.OptionsModularUI.FileOptionApplier.LoadFailed += (FileName, TheException) => NoticeLogger.Add("The picture could not be loaded: " + FileName + " (" + TheException.Message + ")");

            PeriodTime = new ClockReadOnly(m_oPeriodClock);
            PeriodTimeFormatted = new ClockReadOnly(m_oPeriodClock);
            PeriodTimeController = new RuledTimeController(m_oPeriodClock, () => TimeoutType.Data == TimeoutTypeEnum.None);
            ShotClockTime = new ClockReadOnly(m_oShotClock);
            ShotClockTimeFormatted = new ClockReadOnly(m_oShotClock);
            ShotClockTimeController = new RuledTimeController(m_oShotClock, () => m_oOptions.UseShotClock.Value && TimeoutType.Data == TimeoutTypeEnum.None);
            TimeoutTime = new ClockReadOnly(m_oTimeoutClock);
            TimeoutTimeFormatted = new ClockReadOnly(m_oTimeoutClock);
            Team1ScoreController = new NumberController(Team1ScoreFormatted, 0, MAXIMUM_SCORE);
            Team2ScoreController = new NumberController(Team2ScoreFormatted, 0, MAXIMUM_SCORE);
            Team1TolController = new NumberController(Team1TolFormatted, 0, 0);
            Team2TolController = new NumberController(Team2TolFormatted, 0, 0);
            PeriodController = new NumberController(PeriodFormatted, 1, MAXIMUM_PERIOD);

            m_oPeriodClock.RunningChanged += PeriodClock_RunningChanged;
            m_oPeriodClock.DataChanged += (sender, NewData) => UpdateCanFlags();
            m_oPeriodClock.Expired += PeriodClock_Expired;
            m_oShotClock.RunningChanged += (sender, NewRunning) => UpdateCanFlags();
            m_oShotClock.DataChanged += (sender, NewData) => UpdateShotClockTenths();
            m_oShotClock.Expired += ShotClock_Expired;
            m_oTimeoutClock.DataChanged += TimeoutClock_DataChanged;
            m_oTimeoutClock.Expired += TimeoutClock_Expired;
            PeriodFormatted.DataChanged += (sender, NewData) => UpdatePeriodDisplayText();
            MainClockSource.DataChanged += (sender, NewData) => UpdateCanFlags();
            foreach (PenaltyList ThePenalties in new[] { m_oTeam1Penalties, m_oTeam2Penalties })
            {
                ThePenalties.RunningChanged += sender => UpdateCanFlags();
                ThePenalties.PenaltyAdded += Penalties_PenaltyAdded;
            }

            ApplyRules();
            NewGame();
            // Writes the data output file on every change; its handlers keep it alive.
            new DataOutputWriter(this);
            m_oKeepSoundCardActiveSound.PlayFailed += KeepSoundCardActiveSound_PlayFailed;
            OptionsChanged += sender => UpdateKeepSoundCardActive();
            UpdateKeepSoundCardActive();
        }

        public ScoreboardOptions Options => m_oOptions;

        private VideoPlayer m_oVideoPlayer;
        /// <summary>Plays the video queues of the options on the display screen while VideosEnabled is on.</summary>
        public VideoPlayer VideoPlayer => m_oVideoPlayer ?? (m_oVideoPlayer = new VideoPlayer(m_oOptions.VideoPlayer, m_oOptions.VideosEnabled));

        /// <summary>What went wrong while running: sounds that cannot play, an options file that cannot be read or written.</summary>
        public NoticeLogger NoticeLogger { get; }

        /// <summary>
        /// The options file: the environment variable WPSP_OPTIONS_FILE when set, else Options.xml
        /// in the user's application data folder.
        /// </summary>
        public static string OptionsFilePath
        {
            get
            {
                string ThePath = Environment.GetEnvironmentVariable("WPSP_OPTIONS_FILE");
                if (!string.IsNullOrEmpty(ThePath))
                    return ThePath;
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Water Polo Scoreboard Pro", "Options.xml");
            }
        }

        public void SaveOptions()
        {
            try
            {
                m_oOptions.SaveToFile(OptionsFilePath);
            }
            catch (Exception ex)
            {
                NoticeLogger.Add("The options file could not be written: " + OptionsFilePath + " (" + ex.Message + ")");
            }
        }

        /// <summary>
        /// Takes over every value of NewOptions (the options dialog's copy), applies their rules to
        /// the game, raises OptionsChanged, then opens, closes and moves the screens whose settings changed.
        /// </summary>
        public void ApplyOptions(ScoreboardOptions NewOptions)
        {
            ReplaceProfileScreenList OldScreens = m_oOptions.Screens.Value;
            m_oOptions.Copy(NewOptions);
            ApplyRules();
            OptionsChanged?.Invoke(this);
            ApplyScreens(OldScreens);
        }

        /// <summary>Applies lengths, limits and display rules of the options to the running game.</summary>
        private void ApplyRules()
        {
            TimeSpan Length = m_oOptions.TimePeriodLength.Value;
            TimeKeeper.CountDirectionEnum Direction = m_oOptions.PeriodClockDirection.Value;
            bool PeriodRulesChanged = Length != m_oPeriodClock.TimeKeeper.Maximum || Direction != m_oPeriodClock.TimeKeeper.CountDirection;
            m_oPeriodClock.TimeKeeper.CountDirection = Direction;
            m_oPeriodClock.TimeKeeper.Maximum = Length;
            PeriodTimeController.Maximum = Length;
            if (PeriodRulesChanged && !m_oPeriodClock.Running)
                PeriodTimeReset();

            TimeSpan ShotClockLength1 = m_oOptions.TimeShotClockLength1.Value;
            TimeSpan ShotClockLength2 = m_oOptions.TimeShotClockLength2.Value;
            ShotClockTimeController.Maximum = ShotClockLength1 > ShotClockLength2 ? ShotClockLength1 : ShotClockLength2;
            if (!m_oOptions.UseShotClock.Value)
                m_oShotClock.Stop();
            UpdateShotClockTenths();

            ApplyTimeoutRules(Team1TolController);
            ApplyTimeoutRules(Team2TolController);
            m_TimeoutsPerGame = m_oOptions.TimeoutsPerGame.Value;
            m_lTimeoutsDisplayMode = m_oOptions.TimeoutsDisplayMode.Value;

            UpdatePeriodDisplayText();
            m_oTeam1Penalties.RunLimit = m_oOptions.ShowPenaltyCount.Value;
            m_oTeam2Penalties.RunLimit = m_oOptions.ShowPenaltyCount.Value;
            if (m_oOptions.SyncPenaltiesToPeriodTime.Value)
                SyncPenaltiesToPeriodClock();
            UpdateCanFlags();
        }

        /// <summary>Keeps the timeouts taken while the count per game or the display mode changes.</summary>
        private void ApplyTimeoutRules(NumberController TheController)
        {
            int Taken = m_lTimeoutsDisplayMode == ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft ? m_TimeoutsPerGame - TheController.Source.Data : TheController.Source.Data;
            TheController.Maximum = m_oOptions.TimeoutsPerGame.Value;
            TheController.SetValue(TimeoutsValue(Taken));
        }

        private int TimeoutsValue(int Taken)
        {
            return m_oOptions.TimeoutsDisplayMode.Value == ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft ? m_oOptions.TimeoutsPerGame.Value - Taken : Taken;
        }

        #endregion

        #region Times
        /// <summary>The period clock's time and running state.</summary>
        public ClockReadOnly PeriodTime { get; }
        public ClockReadOnly PeriodTimeFormatted { get; }
        /// <summary>Starts only while no timeout runs.</summary>
        public TimeController PeriodTimeController { get; }
        public ClockReadOnly ShotClockTime { get; }
        /// <summary>Shows tenths below ShowTenthsOfSecondOnShotClockBelowTime when ShowTenthsOfSecondOnShotClock is on.</summary>
        public ClockReadOnly ShotClockTimeFormatted { get; }
        /// <summary>Starts only with UseShotClock on and no timeout running.</summary>
        public TimeController ShotClockTimeController { get; }
        public ClockReadOnly TimeoutTime { get; }
        public ClockReadOnly TimeoutTimeFormatted { get; }
        /// <summary>The timeout running, None when none runs.</summary>
        public SourceGeneric<TimeoutTypeEnum> TimeoutType { get; } = new SourceGeneric<TimeoutTypeEnum>(TimeoutTypeEnum.None);
        public TimeOfDaySource TimeOfDay { get; } = new TimeOfDaySource();
        /// <summary>What the main clock shows: the timeout while one runs, else the period time or the time of day.</summary>
        public SourceGeneric<MainClockSourceEnum> MainClockSource { get; } = new SourceGeneric<MainClockSourceEnum>(MainClockSourceEnum.PeriodTime);

        /// <summary>Stops the period clock and sets it to its start: the period length counting down, zero counting up.</summary>
        public void PeriodTimeReset()
        {
            m_oPeriodClock.Stop();
            m_oPeriodClock.Data = m_oPeriodClock.TimeKeeper.CountDirection == TimeKeeper.CountDirectionEnum.Down ? m_oOptions.TimePeriodLength.Value : TimeSpan.Zero;
        }

        public void ShotClockTimeReset1()
        {
            m_oShotClock.Data = m_oOptions.TimeShotClockLength1.Value;
        }

        public void ShotClockTimeReset2()
        {
            m_oShotClock.Data = m_oOptions.TimeShotClockLength2.Value;
        }

        /// <summary>Starts the period clock and the shot clock (and so the exclusions when synced).</summary>
        public void AllClocksStart()
        {
            PeriodTimeController.StartRunning();
            ShotClockTimeController.StartRunning();
        }

        public void AllClocksStop()
        {
            PeriodTimeController.StopRunning();
            ShotClockTimeController.StopRunning();
        }

        /// <summary>Starts timeout 1, or cancels it when it runs.</summary>
        public void Timeout1Toggle()
        {
            TimeoutToggle(TimeoutTypeEnum.Timeout1);
        }

        /// <summary>Starts timeout 2, or cancels it when it runs.</summary>
        public void Timeout2Toggle()
        {
            TimeoutToggle(TimeoutTypeEnum.Timeout2);
        }

        /// <summary>
        /// Shows the time of day on the main clock, or the period time again; not while a timeout runs.
        /// </summary>
        public void ToggleTimeOfDay()
        {
            if (TimeoutType.Data != TimeoutTypeEnum.None)
                return;
            MainClockSource.Data = MainClockSource.Data == MainClockSourceEnum.TimeOfDay ? MainClockSourceEnum.PeriodTime : MainClockSourceEnum.TimeOfDay;
        }

        /// <summary>
        /// A timeout stops the period clock and the shot clock, counts down its length and takes
        /// the main clock until it ends; the running one toggled again is cancelled.
        /// </summary>
        private void TimeoutToggle(TimeoutTypeEnum TheType)
        {
            if (TimeoutType.Data == TheType)
            {
                TimeoutEnd();
                return;
            }
            bool IsTimeout1 = TheType == TimeoutTypeEnum.Timeout1;
            TimeSpan Length = IsTimeout1 ? m_oOptions.TimeTimeout1.Value : m_oOptions.TimeTimeout2.Value;
            bool WarningEnabled = IsTimeout1 ? m_oOptions.Timeout1WarningSoundEnabled.Value : m_oOptions.Timeout2WarningSoundEnabled.Value;
            TimeSpan WarningTime = IsTimeout1 ? m_oOptions.TimeTimeout1WarningSoundTimeRemaining.Value : m_oOptions.TimeTimeout2WarningSoundTimeRemaining.Value;

            m_oPeriodClock.Stop();
            m_oShotClock.Stop();
            m_oTimeoutClock.Stop();
            m_TimeoutWarningTime = WarningEnabled && WarningTime < Length ? WarningTime : (TimeSpan?)null;
            m_oTimeoutClock.Data = Length;
            TimeoutType.Data = TheType;
            MainClockSource.Data = MainClockSourceEnum.Timeout;
            m_oTimeoutClock.Start();
            if (IsTimeout1 ? m_oOptions.Timeout1StartSoundEnabled.Value : m_oOptions.Timeout2StartSoundEnabled.Value)
                m_oEventSound.Play(m_oOptions.SoundStartOfTimeout.Value);
            UpdateCanFlags();
        }

        private void TimeoutEnd()
        {
            m_oTimeoutClock.Stop();
            m_TimeoutWarningTime = null;
            TimeoutType.Data = TimeoutTypeEnum.None;
            if (MainClockSource.Data == MainClockSourceEnum.Timeout)
                MainClockSource.Data = MainClockSourceEnum.PeriodTime;
            UpdateCanFlags();
        }

        private void TimeoutClock_DataChanged(SourceGeneric<TimeSpan> sender, TimeSpan NewData)
        {
            if (m_TimeoutWarningTime.HasValue && NewData <= m_TimeoutWarningTime.Value)
            {
                m_TimeoutWarningTime = null;
                m_oEventSound.Play(m_oOptions.SoundTimeoutWarning.Value);
            }
        }

        private void TimeoutClock_Expired(Clock sender)
        {
            m_oEventSound.Play(m_oOptions.SoundEndOfTimeout.Value);
            TimeoutEnd();
        }

        /// <summary>The shot clock may follow the period clock's start; synced exclusions follow its start and stop.</summary>
        private void PeriodClock_RunningChanged(IClockSource sender, bool NewRunning)
        {
            if (NewRunning && m_oOptions.StartShotClockWhenPeriodClockStarts.Value)
                ShotClockTimeController.StartRunning();
            if (m_oOptions.SyncPenaltiesToPeriodTime.Value)
                SyncPenaltiesToPeriodClock();
            UpdateCanFlags();
        }

        /// <summary>The end of the period sounds and stops the shot clock with it.</summary>
        private void PeriodClock_Expired(Clock sender)
        {
            m_oShotClock.Stop();
            m_oEventSound.Play(m_oOptions.SoundEndOfPeriod.Value);
        }

        private void ShotClock_Expired(Clock sender)
        {
            m_oEventSound.Play(m_oOptions.SoundShotClockExpiration.Value);
            if (!m_oOptions.StopTimesWhenShotClockExpires.Value)
                return;
            m_oPeriodClock.Stop();
            if (m_oOptions.TimesToStopWhenShotClockExpires.Value == ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.AllTimes)
                AllPenaltiesStop();
        }

        private void UpdateShotClockTenths()
        {
            ShotClockTimeFormatted.ShowTenths = m_oOptions.ShowTenthsOfSecondOnShotClock.Value && m_oShotClock.Data < m_oOptions.ShowTenthsOfSecondOnShotClockBelowTime.Value;
            UpdateCanFlags();
        }

        /// <summary>A controller whose clock starts only when CanStart allows it.</summary>
        private class RuledTimeController : TimeController
        {
            private readonly Func<bool> m_oCanStart;

            public RuledTimeController(Clock TheClock, Func<bool> CanStart) : base(TheClock)
            {
                m_oCanStart = CanStart;
            }

            public override void StartRunning()
            {
                if (m_oCanStart())
                    base.StartRunning();
            }
        }
        #endregion

        #region Teams, period and exclusions
        public NumberSource Team1ScoreFormatted { get; } = new NumberSource(0);
        /// <summary>Keeps the score within 0..199.</summary>
        public NumberController Team1ScoreController { get; }
        public NumberSource Team2ScoreFormatted { get; } = new NumberSource(0);
        public NumberController Team2ScoreController { get; }
        /// <summary>Timeouts left or taken, as TimeoutsDisplayMode says.</summary>
        public NumberSource Team1TolFormatted { get; } = new NumberSource(0);
        /// <summary>Keeps the timeouts within 0..TimeoutsPerGame.</summary>
        public NumberController Team1TolController { get; }
        public NumberSource Team2TolFormatted { get; } = new NumberSource(0);
        public NumberController Team2TolController { get; }
        /// <summary>The period; its DisplayText is OvertimePeriodIndicator after the regular periods.</summary>
        public NumberSource PeriodFormatted { get; } = new NumberSource(1);
        /// <summary>Keeps the period within 1..9.</summary>
        public NumberController PeriodController { get; }
        public PenaltyList.ExternalController Team1PenaltiesController => m_oTeam1Penalties.Controller;
        public PenaltyList.ExternalController Team2PenaltiesController => m_oTeam2Penalties.Controller;

        public void AllPenaltiesStart()
        {
            m_oTeam1Penalties.Controller.StartAll();
            m_oTeam2Penalties.Controller.StartAll();
        }

        public void AllPenaltiesStop()
        {
            m_oTeam1Penalties.Controller.StopAll();
            m_oTeam2Penalties.Controller.StopAll();
        }

        private void SyncPenaltiesToPeriodClock()
        {
            if (m_oPeriodClock.Running)
                AllPenaltiesStart();
            else
                AllPenaltiesStop();
        }

        /// <summary>A synced exclusion added while the period clock runs starts at once.</summary>
        private void Penalties_PenaltyAdded(PenaltyList sender, PenaltyList.Penalty ThePenalty)
        {
            if (m_oOptions.SyncPenaltiesToPeriodTime.Value && m_oPeriodClock.Running)
                ThePenalty.PenaltyTimeController.StartRunning();
        }

        private void UpdatePeriodDisplayText()
        {
            PeriodFormatted.DisplayText = PeriodFormatted.Data > m_oOptions.NumberOfRegularPeriodsInGame.Value ? m_oOptions.OvertimePeriodIndicator.Value : null;
        }

        /// <summary>
        /// Scores, timeouts, period, times and exclusions back to the start of a game; a running
        /// timeout ends and the main clock shows the period time.
        /// </summary>
        public void NewGame()
        {
            if (TimeoutType.Data != TimeoutTypeEnum.None)
                TimeoutEnd();
            m_oShotClock.Stop();
            PeriodTimeReset();
            ShotClockTimeReset1();
            Team1ScoreController.SetValue(0);
            Team2ScoreController.SetValue(0);
            Team1TolController.SetValue(TimeoutsValue(0));
            Team2TolController.SetValue(TimeoutsValue(0));
            PeriodController.SetValue(1);
            m_oTeam1Penalties.Controller.Clear();
            m_oTeam2Penalties.Controller.Clear();
            MainClockSource.Data = MainClockSourceEnum.PeriodTime;
        }
        #endregion

        #region What the control screen may do
        public SourceGeneric<bool> CanStartMainClock { get; } = new SourceGeneric<bool>();
        public SourceGeneric<bool> CanStopMainClock { get; } = new SourceGeneric<bool>();
        public SourceGeneric<bool> CanResetMainClock { get; } = new SourceGeneric<bool>();
        public SourceGeneric<bool> CanStartShotClock { get; } = new SourceGeneric<bool>();
        public SourceGeneric<bool> CanStopShotClock { get; } = new SourceGeneric<bool>();
        public SourceGeneric<bool> CanResetShotClock { get; } = new SourceGeneric<bool>();
        public SourceGeneric<bool> CanStartAllClocks { get; } = new SourceGeneric<bool>();
        public SourceGeneric<bool> CanStopAllClocks { get; } = new SourceGeneric<bool>();
        public SourceGeneric<bool> CanStartAllPenalties { get; } = new SourceGeneric<bool>();
        public SourceGeneric<bool> CanStopAllPenalties { get; } = new SourceGeneric<bool>();
        public SourceGeneric<bool> CanToggleTimeOfDay { get; } = new SourceGeneric<bool>();
        /// <summary>Whether a scoreboard screen can be shown; UpdateCanShowScoreboard keeps it.</summary>
        public SourceGeneric<bool> CanShowScoreboard { get; } = new SourceGeneric<bool>(true);
        /// <summary>The credit line the display screens show.</summary>
        public SourceGeneric<string> CreatedBy { get; } = new SourceGeneric<string>("Water Polo Scoreboard Pro");

        /// <summary>
        /// The main clock's buttons act on the period time while it is shown; nothing starts while
        /// a timeout runs.
        /// </summary>
        private void UpdateCanFlags()
        {
            bool TimeoutRunning = TimeoutType.Data != TimeoutTypeEnum.None;
            bool PeriodShown = MainClockSource.Data == MainClockSourceEnum.PeriodTime;
            bool PeriodAtEnd = m_oPeriodClock.TimeKeeper.CountDirection == TimeKeeper.CountDirectionEnum.Down ? m_oPeriodClock.Data <= TimeSpan.Zero : m_oPeriodClock.Data >= m_oPeriodClock.TimeKeeper.Maximum;
            bool PeriodCanStart = !TimeoutRunning && !m_oPeriodClock.Running && !PeriodAtEnd;
            bool ShotClockCanStart = m_oOptions.UseShotClock.Value && !TimeoutRunning && !m_oShotClock.Running && m_oShotClock.Data > TimeSpan.Zero;
            CanStartMainClock.Data = PeriodShown && PeriodCanStart;
            CanStopMainClock.Data = PeriodShown && m_oPeriodClock.Running;
            CanResetMainClock.Data = PeriodShown && !m_oPeriodClock.Running;
            CanStartShotClock.Data = ShotClockCanStart;
            CanStopShotClock.Data = m_oShotClock.Running;
            CanResetShotClock.Data = m_oOptions.UseShotClock.Value;
            CanStartAllClocks.Data = PeriodCanStart || ShotClockCanStart;
            CanStopAllClocks.Data = m_oPeriodClock.Running || m_oShotClock.Running;
            bool AnyStarted = false;
            bool AnyStopped = false;
            foreach (PenaltyList ThePenalties in new[] { m_oTeam1Penalties, m_oTeam2Penalties })
            {
                for (int Index = 0; Index < ThePenalties.Count; Index++)
                {
                    AnyStarted |= ThePenalties[Index].Started;
                    AnyStopped |= !ThePenalties[Index].Started;
                }
            }
            CanStartAllPenalties.Data = AnyStopped;
            CanStopAllPenalties.Data = AnyStarted;
            CanToggleTimeOfDay.Data = !TimeoutRunning;
        }
        #endregion

        #region Sounds
        /// <summary>The buzzer sounds, looping, until SoundBuzzerStop.</summary>
        public void SoundBuzzerStart()
        {
            m_oBuzzerSound.PlayLooping(m_oOptions.SoundBuzzer.Value);
        }

        public void SoundBuzzerStop()
        {
            m_oBuzzerSound.Stop();
        }

        /// <summary>The horn sounds, looping, until SoundHornStop.</summary>
        public void SoundHornStart()
        {
            m_oHornSound.PlayLooping(m_oOptions.SoundHorn.Value);
        }

        public void SoundHornStop()
        {
            m_oHornSound.Stop();
        }

        private readonly PlaySound m_oKeepSoundCardActiveSound = new PlaySound();
        private bool m_KeepSoundCardActiveFailureLogged;

        /// <summary>Whether the scoreboard keeps the sound card active, as KeepSoundCardActive says.</summary>
        public bool KeepingSoundCardActive { get; private set; }

        /// <summary>
        /// While KeepSoundCardActive is on, a second of silence (Silence.wav beside the program) loops on its own player,
        /// so the sound card never sleeps and each sound starts at once; off, it stops. A failure (no sound card) is
        /// logged once.
        /// </summary>
        private void UpdateKeepSoundCardActive()
        {
            if (KeepingSoundCardActive == m_oOptions.KeepSoundCardActive.Value)
                return;
            KeepingSoundCardActive = m_oOptions.KeepSoundCardActive.Value;
            if (KeepingSoundCardActive)
                m_oKeepSoundCardActiveSound.PlayLooping(Path.Combine(My.MyProject.Application.Info.DirectoryPath, "Silence.wav"));
            else
                m_oKeepSoundCardActiveSound.Stop();
        }

        /// <summary>Logs the first failure only: without a sound card every start fails.</summary>
        private void KeepSoundCardActiveSound_PlayFailed(PlaySound sender, string FileName, Exception TheException)
        {
            if (!m_KeepSoundCardActiveFailureLogged)
                NoticeLogger.Add("The silence that keeps the sound card active could not be played: " + FileName + " (" + TheException.Message + "); logged once.");
            m_KeepSoundCardActiveFailureLogged = true;
        }
        #endregion

        #region Screens and licence
        /// <summary>Keeps a weak reference to a screen, so the scoreboard does not keep it alive.</summary>
        public void RegisterWeakReference(object TheObject)
        {
            m_oWeakReferences.RemoveAll(TheReference => !TheReference.IsAlive);
            m_oWeakReferences.Add(new WeakReference(TheObject));
        }

        public RegMain RegistrationMain { get; } = new RegMain();

        /// <summary>Asks the licence check for the feature, named in words (for example "Data Output").</summary>
        public RegMain.FeatureStateReturn RegistrationFeatureEnable(LicensedFeatureTypeEnum Feature, IWin32Window Owner)
        {
            return RegistrationMain.RegistrationFeatureEnable(Regex.Replace(Feature.ToString(), "\\B([A-Z])", " $1"), Owner);
        }

        /// <summary>Whether the licence allows the feature, asked without telling the user.</summary>
        public bool RegistrationFeatureLicensed(LicensedFeatureTypeEnum Feature)
        {
            return RegistrationMain.IsFeatureLicensed(Regex.Replace(Feature.ToString(), "\\B([A-Z])", " $1"));
        }

        public void ShowPurchaseInfo(IWin32Window Owner)
        {
            RegistrationMain.ShowPurchaseInfo(Owner);
        }
        #endregion

        #region Web remote
        private MD.HttpRemote2.HttpRemoteServer m_oWebRemoteServer;

        /// <summary>The web remote's server, its page running the same actions as the keys; made on first use.</summary>
        public MD.HttpRemote2.HttpRemoteServer WebRemoteServer
        {
            get
            {
                if (m_oWebRemoteServer != null)
                    return m_oWebRemoteServer;
                m_oWebRemoteServer = new MD.HttpRemote2.HttpRemoteServer(CreatedBy.Data, GetWebRemoteState);
                AddWebRemoteAction("PeriodClockStart", m_oOptions.KeyPeriodClockStart, PeriodTimeController.StartRunning);
                AddWebRemoteAction("PeriodClockStop", m_oOptions.KeyPeriodClockStop, PeriodTimeController.StopRunning);
                AddWebRemoteAction("PeriodClockReset", m_oOptions.KeyPeriodClockReset, PeriodTimeReset, true);
                AddWebRemoteAction("StartShotClock", m_oOptions.KeyStartShotClock, ShotClockTimeController.StartRunning);
                AddWebRemoteAction("StopShotClock", m_oOptions.KeyStopShotClock, ShotClockTimeController.StopRunning);
                AddWebRemoteAction("ResetShotClock1", m_oOptions.KeyResetShotClock1, ShotClockTimeReset1);
                AddWebRemoteAction("ResetShotClock2", m_oOptions.KeyResetShotClock2, ShotClockTimeReset2);
                AddWebRemoteAction("AllClocksStart", m_oOptions.KeyAllClocksStart, AllClocksStart);
                AddWebRemoteAction("AllClocksStop", m_oOptions.KeyAllClocksStop, AllClocksStop);
                AddWebRemoteAction("AllPenaltiesStart", m_oOptions.KeyAllPenaltiesStart, AllPenaltiesStart);
                AddWebRemoteAction("AllPenaltiesStop", m_oOptions.KeyAllPenaltiesStop, AllPenaltiesStop);
                AddWebRemoteAction("Timeout1", m_oOptions.KeyTimeout1, Timeout1Toggle);
                AddWebRemoteAction("Timeout2", m_oOptions.KeyTimeout2, Timeout2Toggle);
                AddWebRemoteAction("ShowGameClockTimeOfDay", m_oOptions.KeyShowGameClockTimeOfDay, ToggleTimeOfDay);
                AddWebRemoteAction("PeriodPlus1", m_oOptions.KeyPeriodPlus1, () => PeriodController.ChangeValue(1));
                AddWebRemoteAction("PeriodMinus1", m_oOptions.KeyPeriodMinus1, () => PeriodController.ChangeValue(-1));
                AddWebRemoteAction("Team1ScorePlus1", m_oOptions.KeyTeam1ScorePlus1, () => Team1ScoreController.ChangeValue(1));
                AddWebRemoteAction("Team1ScoreMinus1", m_oOptions.KeyTeam1ScoreMinus1, () => Team1ScoreController.ChangeValue(-1));
                AddWebRemoteAction("Team2ScorePlus1", m_oOptions.KeyTeam2ScorePlus1, () => Team2ScoreController.ChangeValue(1));
                AddWebRemoteAction("Team2ScoreMinus1", m_oOptions.KeyTeam2ScoreMinus1, () => Team2ScoreController.ChangeValue(-1));
                AddWebRemoteAction("Team1TimeoutsPlus1", m_oOptions.KeyTeam1TimeoutsPlus1, () => Team1TolController.ChangeValue(1));
                AddWebRemoteAction("Team1TimeoutsMinus1", m_oOptions.KeyTeam1TimeoutsMinus1, () => Team1TolController.ChangeValue(-1));
                AddWebRemoteAction("Team2TimeoutsPlus1", m_oOptions.KeyTeam2TimeoutsPlus1, () => Team2TolController.ChangeValue(1));
                AddWebRemoteAction("Team2TimeoutsMinus1", m_oOptions.KeyTeam2TimeoutsMinus1, () => Team2TolController.ChangeValue(-1));
                AddWebRemoteAction("Team1ClearExclusions", m_oOptions.KeyTeam1ClearExclusions, Team1PenaltiesController.Clear, true);
                AddWebRemoteAction("Team2ClearExclusions", m_oOptions.KeyTeam2ClearExclusions, Team2PenaltiesController.Clear, true);
                AddWebRemoteAction("NewGame", m_oOptions.KeyNewGame, NewGame, true);
                return m_oWebRemoteServer;
            }
        }

        /// <summary>The button is named after the key's command; Confirm asks on the phone first.</summary>
        private void AddWebRemoteAction(string Name, MD.OptionsModular.KeyOption TheKey, Action TheAction, bool Confirm = false)
        {
            m_oWebRemoteServer.AddAction(Name, TheKey.Label, TheAction, Confirm);
        }

        private string GetWebRemoteState()
        {
            string State = m_oOptions.Team1.Name.Value + " " + Team1ScoreFormatted.Data + " : " + Team2ScoreFormatted.Data + " " + m_oOptions.Team2.Name.Value
                + "\n" + m_oOptions.TextPeriod.Value + " " + (PeriodFormatted.DisplayText ?? PeriodFormatted.Data.ToString())
                + "   " + UIHelper.FormatTimeAsMinutesAndSeconds(PeriodTime.Data) + (PeriodTime.Running ? " running" : " stopped")
                + "\n" + UIHelper.GetTimeoutsText(m_oOptions) + " " + Team1TolFormatted.Data + " : " + Team2TolFormatted.Data;
            if (m_oOptions.UseShotClock.Value)
                State += "\n" + m_oOptions.TextShotClock.Value + " " + UIHelper.FormatTimeAsSeconds(ShotClockTime.Data) + (ShotClockTime.Running ? " running" : " stopped");
            if (TimeoutType.Data != TimeoutTypeEnum.None)
                State += "\nTimeout " + UIHelper.FormatTimeAsMinutesAndSeconds(TimeoutTime.Data);
            return State;
        }

        /// <summary>
        /// Starts the web remote when the saved options say it ran, behind the same licence check
        /// as the options dialog's Start; a refusal turns the saved state off. Called once at
        /// start-up on the UI thread, from inside the message loop (e.g. the first screen's Shown).
        /// </summary>
        public void StartWebRemoteFromOptions(IWin32Window Owner)
        {
            System.Net.IPEndPoint TheEndPoint = m_oOptions.WebRemote.GetEndPoint();
            if (!m_oOptions.WebRemote.Running.Value || TheEndPoint == null)
                return;
            if (RegistrationFeatureEnable(LicensedFeatureTypeEnum.WebRemote, Owner) == RegMain.FeatureStateReturn.Disable)
            {
                m_oOptions.WebRemote.Running.Value = false;
                return;
            }
            try
            {
                WebRemoteServer.Start(TheEndPoint);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Owner, "The web remote could not start on " + TheEndPoint + ": " + ex.Message, "Web Remote", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Screens, dialogs and start-up
        public const string PROGRAM_NAME = "Water Polo Scoreboard Pro";
        private const int INTRO_SCREEN_MILLISECONDS = 3000;
        private readonly List<BaseScoreboardForm> m_oScreens = new List<BaseScoreboardForm>();
        private readonly ApplicationContext m_oApplicationContext = new ApplicationContext();
        private bool m_IsClosing;

        public delegate void ClosingEventHandler(WaterPoloScoreboardPro sender);
        /// <summary>Raised once closing the scoreboard is decided, before the options are saved and the screens close.</summary>
        public event ClosingEventHandler Closing;

        /// <summary>
        /// The start: the intro screen when ShowIntroScreenAtStartup is set, then the screens switched on; returns
        /// once the last open screen has closed.
        /// </summary>
        public void Run()
        {
            if (m_oOptions.ShowIntroScreenAtStartup.Value)
                ShowIntroScreen();
            OpenStartScreens();
            // The web remote starts from the saved options inside the message loop, so its actions run on this thread.
            m_oControlScreen.BeginInvoke((Action)(() => StartWebRemoteFromOptions(m_oControlScreen)));
            FollowShowScoreBanner();
            Application.Run(m_oApplicationContext);
        }

        /// <summary>Opens the screens switched on in the options (the control screen always is), in their order.</summary>
        public void OpenStartScreens()
        {
            foreach (ProfileScreenTypeGroup TheGroup in ProfileScreenTypeGroups)
                if (m_oOptions.Screens.GetScreen(TheGroup).Enabled)
                    OpenGroupScreen(TheGroup);
        }

        /// <summary>Shows TheScreen as one of the open screens, which Run waits for; a screen of a group where its settings say.</summary>
        public void OpenScreen(BaseScoreboardForm TheScreen)
        {
            m_oScreens.Add(TheScreen);
            TheScreen.FormClosed += Screen_FormClosed;
            ProfileScreenTypeGroup TheGroup = Array.Find(ProfileScreenTypeGroups, g => GetOpenScreen(g) == TheScreen);
            if (TheGroup != null)
                ApplyFormState(TheScreen, m_oOptions.Screens.GetScreen(TheGroup));
            TheScreen.Show();
        }

        /// <summary>While the scoreboard closes, each screen closed closes the next; the last one ends Run.</summary>
        private void Screen_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScreens.Remove((BaseScoreboardForm)sender);
            if (m_oScreens.Count == 0)
                m_oApplicationContext.ExitThread();
            else if (m_IsClosing)
                m_oScreens[0].Close();
        }

        /// <summary>
        /// A screen is closing: with Confirm the user is asked whether to close the scoreboard, and No sets Cancel.
        /// Otherwise every open screen is marked IsClosing, Closing is raised, the options are saved, and the
        /// other screens close once this one has.
        /// </summary>
        public void FormClosing(ref bool Cancel, bool Confirm)
        {
            if (Confirm && MessageBox.Show("Close the scoreboard?", PROGRAM_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                Cancel = true;
                return;
            }
            m_IsClosing = true;
            foreach (BaseScoreboardForm TheScreen in m_oScreens)
                TheScreen.IsClosing = true;
            Closing?.Invoke(this);
            SaveOptions();
        }

        /// <summary>The program's name on a window that closes by itself after a few seconds, or on a click.</summary>
        private void ShowIntroScreen()
        {
            using (Form TheIntro = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, Size = new Size(480, 200), BackColor = Color.FromArgb(0, 0, 179), ShowInTaskbar = false, TopMost = true })
            using (Timer CloseTimer = new Timer { Interval = INTRO_SCREEN_MILLISECONDS })
            {
                Label lblName = new Label { Dock = DockStyle.Fill, Text = PROGRAM_NAME, ForeColor = Color.White, Font = new Font("Arial", 22, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
                TheIntro.Controls.Add(lblName);
                lblName.Click += (sender, e) => TheIntro.Close();
                CloseTimer.Tick += (sender, e) => TheIntro.Close();
                CloseTimer.Start();
                TheIntro.ShowDialog();
            }
        }

        /// <summary>The help: how to use the control screen, and every action with its present key.</summary>
        public void ShowHelp(FormWrapper Owner)
        {
            using (Form TheHelp = new Form { Text = PROGRAM_NAME + " - Help", Size = new Size(460, 640), MinimizeBox = false, ShowInTaskbar = false })
            {
                Label lblUse = new Label { Dock = DockStyle.Top, Height = 80, Padding = new Padding(6), Text = "Click a button, or press its key below. Click a number or a time to select it, then type digits, press +/- or the Up/Down arrows, or the Clear Value key to change it. An exclusion is added beside its team's list. The keys are set in Options." };
                ListView lvKeys = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
                lvKeys.Columns.Add("Action", 280);
                lvKeys.Columns.Add("Key", 140);
                foreach (KeyOption TheKeyOption in m_oOptions.KeyGroup.KeyOptions)
                    lvKeys.Items.Add(new ListViewItem(new[] { TheKeyOption.Label, KeyText(TheKeyOption.Value) }));
                Button btnClose = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                TheHelp.Controls.Add(lvKeys);
                TheHelp.Controls.Add(lblUse);
                TheHelp.Controls.Add(btnClose);
                TheHelp.CancelButton = btnClose;
                CommonFunctions.CenterFormInParentBounds(TheHelp, Owner.Bounds);
                TheHelp.ShowDialog(Owner);
            }
        }

        /// <summary>A key as it is marked on the keyboard.</summary>
        private static string KeyText(Keys TheKey)
        {
            switch (TheKey)
            {
                case Keys.None: return "(none)";
                case Keys.Back: return "Backspace";
                case Keys.OemOpenBrackets: return "[";
                case Keys.OemCloseBrackets: return "]";
                case Keys.Oemtilde: return "`";
                case Keys.OemPipe: return "\\";
                case Keys.OemQuotes: return "'";
                case Keys.Oemcomma: return ",";
                case Keys.OemQuestion: return "/";
                default: return TheKey.ToString();
            }
        }

        private frmControlScreen m_oControlScreen;
        private frmDisplayScreen m_oDisplayScreen;
        private frmShotClockLandscape m_oShotClockScreen;

        /// <summary>Opens the display screen, or shows the open one; CanShowScoreboard follows it from then on.</summary>
        public frmDisplayScreen OpenDisplayScreen()
        {
            if (m_oDisplayScreen == null)
            {
                m_oDisplayScreen = new frmDisplayScreen(this);
                m_oDisplayScreen.VisibleChanged += (sender, e) => UpdateCanShowScoreboard();
                m_oDisplayScreen.Resize += (sender, e) => UpdateCanShowScoreboard();
                m_oDisplayScreen.Disposed += (sender, e) =>
                {
                    m_oDisplayScreen = null;
                    UpdateCanShowScoreboard();
                };
                OpenScreen(m_oDisplayScreen);
            }
            m_oDisplayScreen.Show();
            return m_oDisplayScreen;
        }

        /// <summary>Opens the shot clock screen, or shows the open one.</summary>
        public frmShotClockLandscape OpenShotClockScreen()
        {
            if (m_oShotClockScreen == null)
            {
                m_oShotClockScreen = new frmShotClockLandscape(this);
                m_oShotClockScreen.Disposed += (sender, e) => m_oShotClockScreen = null;
                OpenScreen(m_oShotClockScreen);
            }
            m_oShotClockScreen.Show();
            return m_oShotClockScreen;
        }

        /// <summary>Brings up the display screen: opened when closed, else restored and activated.</summary>
        public void ShowScoreboard()
        {
            OpenDisplayScreen();
            if (m_oDisplayScreen.WindowState == FormWindowState.Minimized)
                m_oDisplayScreen.WindowState = FormWindowState.Normal;
            m_oDisplayScreen.Activate();
        }

        /// <summary>The display screen can be shown while it is closed, hidden or minimized.</summary>
        private void UpdateCanShowScoreboard()
        {
            CanShowScoreboard.Data = m_oDisplayScreen == null || !m_oDisplayScreen.Visible || m_oDisplayScreen.WindowState == FormWindowState.Minimized;
        }
        #endregion

        #region Screen configuration
        public static readonly ProfileScreenTypeGroup DisplayScreenGroup = new ProfileScreenTypeGroup("Display Screen", true, false, "display");
        /// <summary>Required: the scoreboard is run from it.</summary>
        public static readonly ProfileScreenTypeGroup ControlScreenGroup = new ProfileScreenTypeGroup("Control Screen", true, true, "control2");
        /// <summary>Both types show frmShotClockLandscape; "shot-clock-portrait" is the shot clock screen of version 2.</summary>
        public static readonly ProfileScreenTypeGroup ShotClockScreenGroup = new ProfileScreenTypeGroup("Shot Clock Screen", false, false, "shot-clock-landscape", "shot-clock-portrait");
        /// <summary>The screens of ScoreboardOptions.Screens, in the order they open.</summary>
        public static readonly ProfileScreenTypeGroup[] ProfileScreenTypeGroups = { DisplayScreenGroup, ControlScreenGroup, ShotClockScreenGroup };

        /// <summary>The options dialog's list of screens while the dialog is open, else null.</summary>
        public MD.NetworkScoreboard.ProfileScreenSelector ProfileScreenSelector
        {
            get { return m_oOptionsForm?.pssScreens; }
        }

        /// <summary>The screens being set: those of the options dialog while it is open, else those of the options.</summary>
        private ProfileScreensOption CurrentScreens
        {
            get { return ProfileScreenSelector?.Options ?? m_oOptions.Screens; }
        }

        /// <summary>Whether TheGroup is the control screen's (switching it on asks the licence).</summary>
        public bool ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup TheGroup)
        {
            return TheGroup == ControlScreenGroup;
        }

        /// <summary>Whether the control screen is switched on in the screens being set.</summary>
        public bool IsControlScreenEnabled()
        {
            return CurrentScreens.GetScreen(ControlScreenGroup).Enabled;
        }

        /// <summary>
        /// Takes TheScreens (of an earlier version's options) as the screens: into the options dialog while it is open,
        /// for its OK or Cancel; else into the options, opening, closing and moving the screens at once.
        /// </summary>
        public void ReplaceProfileScreens(ReplaceProfileScreenList TheScreens)
        {
            ProfileScreensOption TheOption = CurrentScreens;
            ReplaceProfileScreenList OldScreens = TheOption.Value;
            TheOption.Replace(TheScreens);
            if (TheOption == m_oOptions.Screens)
                ApplyScreens(OldScreens);
        }

        /// <summary>The open screen of TheGroup, or null.</summary>
        private BaseScoreboardForm GetOpenScreen(ProfileScreenTypeGroup TheGroup)
        {
            if (TheGroup == DisplayScreenGroup)
                return m_oDisplayScreen;
            return TheGroup == ControlScreenGroup ? m_oControlScreen : (BaseScoreboardForm)m_oShotClockScreen;
        }

        /// <summary>Opens the screen of TheGroup, or shows the open one.</summary>
        private BaseScoreboardForm OpenGroupScreen(ProfileScreenTypeGroup TheGroup)
        {
            if (TheGroup == DisplayScreenGroup)
                return OpenDisplayScreen();
            if (TheGroup == ShotClockScreenGroup)
                return OpenShotClockScreen();
            if (m_oControlScreen == null)
            {
                m_oControlScreen = new frmControlScreen(this);
                m_oControlScreen.Disposed += (sender, e) => m_oControlScreen = null;
                OpenScreen(m_oControlScreen);
            }
            return m_oControlScreen;
        }

        private static void ApplyFormState(BaseScoreboardForm TheForm, ReplaceProfileScreen TheSettings)
        {
            FormState.Apply(TheForm, TheSettings.CurrentBounds, TheSettings.IsMaximized, TheSettings.IsFullScreen);
        }

        /// <summary>Opens, closes or moves each screen whose settings differ from those in OldScreens.</summary>
        private void ApplyScreens(ReplaceProfileScreenList OldScreens)
        {
            foreach (ProfileScreenTypeGroup TheGroup in ProfileScreenTypeGroups)
            {
                ReplaceProfileScreen TheSettings = m_oOptions.Screens.GetScreen(TheGroup);
                if (TheSettings.SameAs(TheGroup.GetScreen(OldScreens)))
                    continue;
                BaseScoreboardForm TheScreen = GetOpenScreen(TheGroup);
                if (!TheSettings.Enabled)
                {
                    if (TheScreen != null)
                    {
                        TheScreen.IsClosing = true;
                        TheScreen.Close();
                    }
                }
                else if (TheScreen == null)
                    OpenGroupScreen(TheGroup);
                else
                    ApplyFormState(TheScreen, TheSettings);
            }
        }
        #endregion

        #region Options dialog
        private frmOptions m_oOptionsForm;

        public void ShowOptions(FormWrapper owner)
        {
            ShowOptions(owner, frmOptions.OptionsTabEnum.None);
        }

        /// <summary>
        /// Opens the options dialog on a copy of the options, or brings the open one to the front;
        /// Apply and OK take the copy in (every open screen follows at once) and save it, Cancel drops it
        /// and puts the web remote, which the dialog starts and stops at once, back as the kept options say.
        /// </summary>
        public void ShowOptions(FormWrapper owner, frmOptions.OptionsTabEnum Tab)
        {
            if (m_oOptionsForm == null)
            {
                ScoreboardOptions TheCopy = new ScoreboardOptions();
                TheCopy.Copy(m_oOptions);
                frmOptions TheForm = new frmOptions { Options = TheCopy, Scoreboard = this };
                m_oOptionsForm = TheForm;
                TheForm.ShowAndExecute(owner, () =>
                {
                    TakeOptions(TheCopy);
                    TheForm.Activate();
                }, () =>
                {
                    if (TheForm.DialogResult == DialogResult.OK)
                        TakeOptions(TheCopy);
                    else if (!m_oOptions.WebRemote.Running.Value)
                        WebRemoteServer.Stop();
                    else if (!Equals(WebRemoteServer.LocalEndPoint, m_oOptions.WebRemote.GetEndPoint()))
                        StartWebRemoteFromOptions(owner);
                    m_oOptionsForm = null;
                });
            }
            if (Tab != frmOptions.OptionsTabEnum.None)
                m_oOptionsForm.SwitchToTab(Tab);
            m_oOptionsForm.Activate();
        }

        private void TakeOptions(ScoreboardOptions NewOptions)
        {
            ApplyOptions(NewOptions);
            SaveOptions();
        }
        #endregion

        #region Score banner
        private frmScoreBanner m_oScoreBanner;

        /// <summary>Shows the score banner as ShowScoreBanner says (see UpdateScoreBanner), now and whenever it changes.</summary>
        private void FollowShowScoreBanner()
        {
            m_oOptions.ShowScoreBanner.ValueChanged += (sender, NewValue) => UpdateScoreBanner();
            UpdateScoreBanner();
        }

        /// <summary>
        /// Opens the score banner while ShowScoreBanner is on and the licence allows the feature, asked quietly
        /// (unlicensed, an option left on neither opens it nor asks), and closes it otherwise. The user closing
        /// the banner turns ShowScoreBanner off.
        /// </summary>
        public void UpdateScoreBanner()
        {
            bool Show = m_oOptions.ShowScoreBanner.Value && RegistrationFeatureLicensed(LicensedFeatureTypeEnum.ScoreBanner);
            if (Show && m_oScoreBanner == null)
            {
                m_oScoreBanner = new frmScoreBanner(this);
                m_oScoreBanner.FormClosed += (sender, e) =>
                {
                    if (sender != m_oScoreBanner)
                        return;
                    m_oScoreBanner = null;
                    if (!m_IsClosing)
                        m_oOptions.ShowScoreBanner.Value = false;
                };
                OpenScreen(m_oScoreBanner);
            }
            else if (!Show && m_oScoreBanner != null)
            {
                frmScoreBanner TheBanner = m_oScoreBanner;
                m_oScoreBanner = null;
                TheBanner.Close();
            }
        }

        /// <summary>
        /// Puts the score banner window back to its first size and position, in the options and in the options
        /// dialog's copy of them (so its OK or Apply keeps the reset); an open banner follows.
        /// </summary>
        public void ResetScoreBannerWindowState()
        {
            m_oOptions.ScoreBanner.ResetWindowState();
            m_oOptionsForm?.Options.ScoreBanner.ResetWindowState();
        }
        #endregion

        #region Options importer
        /// <summary>The importers of earlier versions' options, the first that can upgrade being offered.</summary>
        private static readonly List<IOptionsUpgrader> OptionsUpgraders = new List<IOptionsUpgrader> { new OptionsUpgraderWaterPoloProV2() };

        /// <summary>
        /// Offers to import an earlier version's options and returns the importer when the user agrees; null when
        /// the user declines or (telling the user) when no earlier version's options were found.
        /// </summary>
        public IOptionsUpgrader PromptToUpgradeOptions(OptionsUpgradePrompt.UpgradeModeEnum UpgradeMode, IWin32Window Owner)
        {
            IOptionsUpgrader TheUpgrader = OptionsUpgraders.Find(u => u.CanUpgradeFromPreviousVersion());
            if (TheUpgrader == null)
            {
                MessageBox.Show(Owner, "No options of an earlier version of the program were found on this computer.", "Import Options", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            if (MessageBox.Show(Owner, "Import the options of " + TheUpgrader.PreviousVersionProgramName + "? They replace the options shown in the dialog.", "Import Options", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return null;
            return TheUpgrader;
        }
        #endregion
    }
}
