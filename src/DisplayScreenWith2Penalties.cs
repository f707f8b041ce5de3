/*
 * Builds a live scoreboard screen by binding the scoreboard's formatted values and controllers to
 * the LED controls through handler objects. The constructor runs in a fixed order: it creates the
 * handlers, builds the designer controls, connects each handler to a scoreboard source, controller
 * and LED, then applies options and sizes the clock border. ApplyOptions copies text, colours,
 * fonts, keys and highlight settings onto the controls, and StretchContents rescales the layout
 * whenever the size changes outside code resizing. Key presses on the eight penalty LEDs go to the
 * team's penalty list controller. m_oScoreboard is shared state: the Disposed handler sets it to
 * null, and the key handlers check it first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MD;
using MD.Common;
using MD.LED;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.OptionsModularUI;
using MD.PenaltyComponents;
using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;
using MD.TimeComponents;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;

namespace Water_Polo_Scoreboard_Pro
{
    partial class DisplayScreenWith2Penalties
    {
        /// <summary>
        /// Provides the sources, controllers and options for every handler. It is set to null when
        /// the control is disposed, so the key handlers test it before use.
        /// </summary>
        private WaterPoloScoreboardPro m_oScoreboard;
        /// <summary>
        /// Stays null until the constructor creates it after InitializeComponent. StretchContents
        /// does nothing while it is null.
        /// </summary>
        private MD.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Cover and Uncover bracket ApplyOptions and StretchContents, so every property change in
        /// between is made under one cover.
        /// </summary>
        private RedrawCover m_oCover;
        /// <summary>
        /// Holds one MainClockSourceOption per MainClockSourceEnum value. It is built with
        /// SetMainClockSource as its callback, which points m_oMainClockHandler at the chosen
        /// option.
        /// </summary>
        private SourceSelector<WaterPoloScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        private TimeHandler m_oMainClockHandler;
        private TimeHandler m_oShotClockTimeHandler;
        private NumberHandler m_oLeftScoreHandler;
        private NumberHandler m_oLeftTOLHandler;
        /// <summary>
        /// Receives the per-slot handlers of team 1 by slot index, through SetupPenaltyHandler.
        /// </summary>
        private PenaltyListHandler m_oLeftPenaltiesHandler;
        /// <summary>
        /// Keeps the handler pairs in the order SetupPenaltyHandler added them, slot 0 and then
        /// slot 1. ApplyOptionsPenaltyHandlers walks this list to set their clear key.
        /// </summary>
        private List<PenaltyHandlerInfo> m_oLeftPenaltyHandlers;
        private NumberHandler m_oRightScoreHandler;
        private NumberHandler m_oRightTOLHandler;
        private PenaltyListHandler m_oRightPenaltiesHandler;
        private List<PenaltyHandlerInfo> m_oRightPenaltyHandlers;
        private NumberHandler m_oPeriodHandler;
        /// <summary>
        /// Its DataChanged event writes each new value into lblCreatedBy.
        /// </summary>
        private SourceGenericWatcher<string> m_oCreatedByWatcher;
        /// <summary>
        /// Collects the five picture appliers so that a single Dispose call releases all of them.
        /// </summary>
        private FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Each TextAutoSize receives its own group of labels. RefreshTextAutoSizes refreshes all
        /// four groups after font or size changes.
        /// </summary>
        private TextAutoSize m_oAutoSizeTeamNames;
        private TextAutoSize m_oAutoSizeShotClockPeriod;
        private TextAutoSize m_oAutoSizePlayerNumberPenaltyTime;
        private TextAutoSize m_oAutoSizeTOL;
        /// <summary>
        /// Holds the ClientSize captured when code resizing starts. The value is compared with the
        /// size when code resizing ends.
        /// </summary>
        private Size m_CodeResizingSize;

        /// <summary>
        /// The event handlers are attached before InitializeComponent. Setting Size inside
        /// InitializeComponent can therefore raise SizeChanged before m_oStretch exists, and
        /// StretchContents guards against that.
        /// </summary>
        public DisplayScreenWith2Penalties(WaterPoloScoreboardPro TheScoreboard) : base(TheScoreboard)
        {
            Disposed += DisplayScreenWith2Penalties_Disposed;
            SizeChanged += DisplayScreenWith2Penalties_SizeChanged;
            CodeResizingChanged += DisplayScreenWith2Penalties_CodeResizingChanged;
            IsFormActiveChanged += DisplayScreenWith2Penalties_IsFormActiveChanged;
            // The selector only holds the callback here. No source exists until the CreateSource
            // calls further down.
            m_oMainClockSourceSelector = new SourceSelector<WaterPoloScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
            // The main clock uses minutes and seconds, changed a minute at a time. The shot clock
            // uses seconds with decimals, changed a second at a time.
            m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oLeftScoreHandler = new NumberHandler(true, false);
            m_oLeftTOLHandler = new NumberHandler(true, false);
            m_oLeftPenaltiesHandler = new PenaltyListHandler();
            m_oLeftPenaltyHandlers = new List<PenaltyHandlerInfo>();
            m_oRightScoreHandler = new NumberHandler(true, false);
            m_oRightTOLHandler = new NumberHandler(true, false);
            m_oRightPenaltiesHandler = new PenaltyListHandler();
            m_oRightPenaltyHandlers = new List<PenaltyHandlerInfo>();
            m_oPeriodHandler = new NumberHandler(true, false);
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
            m_oFileOptionAppliers = new FileOptionApplierList();

            // The LED, label and picture fields are null until this call, so all wiring that
            // touches them comes after it.
            InitializeComponent();

            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);

            {
                // The Stretch is created and RecordProps is called once here, while the controls
                // still hold their designer layout of 960 by 540.
                m_oStretch = new MD.Stretch.Stretch(this, null);
                m_oStretch.RecordProps();
                m_oCover = new RedrawCover(this);
            }

            // Only the game-clock option has a controller. The Timeout and Time of Day options
            // pass null, so SetMainClockSource gives the main clock handler a null Controller when
            // either of them is selected.
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
            // This runs after all three CreateSource calls, so the scoreboard's current
            // MainClockSource value already has an option to match.
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

            // The LED is attached once. Later source switches change only the handler's Source and
            // Controller, and this LED stays attached.
            m_oMainClockHandler.AddLEDTime(ledtMainClock);

            // The shot clock has a single fixed source, so it is set directly instead of through a
            // selector.
            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            m_oShotClockTimeHandler.AddLEDTime(ledtShotClock);

            m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
            m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
            m_oLeftScoreHandler.AddLEDNumber(lednLeftScore);

            m_oLeftTOLHandler.Source = m_oScoreboard.Team1TolFormatted;
            m_oLeftTOLHandler.Controller = m_oScoreboard.Team1TolController;
            m_oLeftTOLHandler.AddLEDNumber(lednLeftTOL);
            
            // The controller is set before the slots are registered. Slot 0 is the upper LED row
            // and slot 1 the lower row, at y 388 and y 464 in the designer layout.
            m_oLeftPenaltiesHandler.PenaltyListController = m_oScoreboard.Team1PenaltiesController;
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 0, lednLeftPlayerNumber1, ledtLeftPenaltyTime1);
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 1, lednLeftPlayerNumber2, ledtLeftPenaltyTime2);

            m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
            m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
            m_oRightScoreHandler.AddLEDNumber(lednRightScore);

            m_oRightTOLHandler.Source = m_oScoreboard.Team2TolFormatted;
            m_oRightTOLHandler.Controller = m_oScoreboard.Team2TolController;
            m_oRightTOLHandler.AddLEDNumber(lednRightTOL);
            // The right side mirrors the left, using the team 2 penalty controller.
            m_oRightPenaltiesHandler.PenaltyListController = m_oScoreboard.Team2PenaltiesController;
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 0, lednRightPlayerNumber1, ledtRightPenaltyTime1);
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 1, lednRightPlayerNumber2, ledtRightPenaltyTime2);

            m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
            m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
            m_oPeriodHandler.AddLEDNumber(lednPeriod);

            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

            // These three appliers write the file path straight into ImageLocation. The two
            // top-corner appliers below use a wrapping callback that also updates visibility.
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            // Visibility is recomputed for both corner pictures on each apply, because the pair is
            // shown or hidden as one.
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));

            // The labels are grouped by role: team names, shot clock and period headers, penalty
            // column headers, and timeout headers.
            m_oAutoSizeTeamNames = new TextAutoSize(false, new Control[] { lblTeamNameLeft, lblTeamNameRight });
            m_oAutoSizeShotClockPeriod = new TextAutoSize(false, new Control[] { lblShotClock, lblPeriod });
            m_oAutoSizePlayerNumberPenaltyTime = new TextAutoSize(false, new Control[] { lblLeftPlayerNumber, lblLeftPenaltyTime, lblRightPlayerNumber, lblRightPenaltyTime });
            m_oAutoSizeTOL = new TextAutoSize(false, new Control[] { lblLeftTOL, lblRightTOL });

            // ApplyOptions runs before UpdateMainClockBorder, so the border is sized around the
            // clock as it stands after the options are applied.
            ApplyOptions();
            UpdateMainClockBorder();

            // This runs last, when every designer child already exists to receive the preview key
            // handler.
            CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new Type[] { typeof(Form), typeof(Shape), typeof(TriangleShape), typeof(ShapeList) }, null);
        }

        /// <summary>
        /// Builds the pair of handlers for one penalty slot. A StringHandler drives the
        /// player-number LED and a seconds-with-decimals TimeHandler drives the penalty-time LED.
        /// The pair is appended to PenaltyHandlers, then both are registered at PenaltyIndex: the
        /// indexer takes the player handler and SetPenaltyTimeHandler takes the time handler. For
        /// example, index 1 with lednLeftPlayerNumber2 and ledtLeftPenaltyTime2 makes the lower
        /// left row show team 1's second penalty.
        /// </summary>
        private void SetupPenaltyHandler(PenaltyListHandler PenaltyListHandler, List<PenaltyHandlerInfo> PenaltyHandlers, int PenaltyIndex, LEDNumber PlayerNumberLed, LEDTime PenaltyTimeLed)
        {
            var PenaltyHandler = new PenaltyHandlerInfo();

            PenaltyHandler.PlayerNumberHandler = new StringHandler();
            PenaltyHandler.PenaltyTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            PenaltyHandler.PlayerNumberHandler.AddLEDNumber(PlayerNumberLed);
            PenaltyHandler.PenaltyTimeHandler.AddLEDTime(PenaltyTimeLed);
            PenaltyHandlers.Add(PenaltyHandler);

            PenaltyListHandler[PenaltyIndex] = PenaltyHandler.PlayerNumberHandler;
            PenaltyListHandler.SetPenaltyTimeHandler(PenaltyIndex, PenaltyHandler.PenaltyTimeHandler);
        }

        /// <summary>
        /// Wraps the standard ImageLocation applier for ThePictureBox. After each file is applied,
        /// the wrapper runs UpdateTopContentVisible, so clearing one picture can hide both.
        /// </summary>
        private FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
        {
            var Applier = FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
            return (sender, TheUseFilePath) =>
            {
                Applier(sender, TheUseFilePath);
                UpdateTopContentVisible();
            };
        }

        private void UpdateTopContentVisible()
        {
            // Both corner pictures are shown or hidden together, so the centre title keeps a
            // balanced width. For example, if only the left picture has a file, the right box is
            // still shown, empty. Neither is shown while the licence does not allow them.
            var Visible = m_oScoreboard.RegistrationFeatureLicensed(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.TopLeftRightPictures) && (!string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) || !string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation));
            picPictureTopLeftPicture.Visible = Visible;
            picPictureTopRightPicture.Visible = Visible;
        }

        /// <summary>
        /// Sets PropertyName to the colour in TheOption on the controls of ControlType, starting
        /// from this control and skipping any controls in Exclusions. The LED background colours
        /// pass null, which excludes nothing.
        /// </summary>
        private void SetColorProperty(Type ControlType, string PropertyName, ColorOption TheOption, Collection Exclusions)
        {
            CommonFunctions.SetProperty(this, ControlType, PropertyName, TheOption.Value, Exclusions);
        }

        /// <summary>
        /// Everything runs between m_oCover.Cover and Uncover, in this order: text, colours, fonts,
        /// text auto-size, visibility, digit type, keys, highlight, and finally the focus check.
        /// The auto-size refresh follows the font changes because it sizes text from the fonts just
        /// set.
        /// </summary>
        protected override void ApplyOptions()
        {
            // The list starts empty and is cleared again right before its one use.
            var ControlsToExclude = new Collection();
            m_oCover.Cover();

            var Options = m_oScoreboard.Options;

            // Text

            lblTeamNameLeft.Text = Options.Team1.Name.Value;
            lblTeamNameRight.Text = Options.Team2.Name.Value;
            lblPeriod.Text = Options.TextPeriod.Value;
            lblShotClock.Text = Options.TextShotClock.Value;
            lblLeftPlayerNumber.Text = Options.TextPlayerNumber.Value;
            lblLeftPenaltyTime.Text = Options.TextExclusionTime.Value;
            // Both timeout headers get the same text from UIHelper.GetTimeoutsText.
            lblLeftTOL.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblRightPlayerNumber.Text = Options.TextPlayerNumber.Value;
            lblRightPenaltyTime.Text = Options.TextExclusionTime.Value;
            lblRightTOL.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);

            SetColorProperty(typeof(LEDNumber), "BackColor", Options.ColorNumberBackground, null);
            SetColorProperty(typeof(LEDTime), "BackColor", Options.ColorNumberBackground, null);

            lblTeamNameLeft.ForeColor = Options.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = Options.ColorTeam2Name.Value;

            // Without these exclusions, the label-wide ForeColor below would overwrite the team
            // colours set just above. The top content control is also excluded and receives the
            // colour explicitly on the next line.
            ControlsToExclude.Clear();
            ControlsToExclude.Add(cdTopDisplayContent);
            ControlsToExclude.Add(lblTeamNameLeft);
            ControlsToExclude.Add(lblTeamNameRight);
            SetColorProperty(typeof(Label), "ForeColor", Options.ColorTextAndBorders, ControlsToExclude);
            cdTopDisplayContent.ForeColor = Options.ColorTextAndBorders.Value;
            shpMainClockBorder.BorderColor = Options.ColorTextAndBorders.Value;

            // The separator colour is set to the digit colour, replacing the white separators set
            // in the designer.
            ledtMainClock.ForeColor = Options.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = Options.ColorPeriodClock.Value;
            ledtShotClock.ForeColor = Options.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = Options.ColorShotClock.Value;
            lednLeftScore.ForeColor = Options.ColorScores.Value;
            lednLeftTOL.ForeColor = Options.ColorTimeouts.Value;
            lednRightScore.ForeColor = Options.ColorScores.Value;
            lednRightTOL.ForeColor = Options.ColorTimeouts.Value;
            lednPeriod.ForeColor = Options.ColorPeriod.Value;
            lednLeftPlayerNumber1.ForeColor = Options.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime1.ForeColor = Options.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime1.SeparatorColor = Options.ColorPenaltyTime.Value;
            lednLeftPlayerNumber2.ForeColor = Options.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime2.ForeColor = Options.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime2.SeparatorColor = Options.ColorPenaltyTime.Value;
            lednRightPlayerNumber1.ForeColor = Options.ColorPlayerNumber.Value;
            ledtRightPenaltyTime1.ForeColor = Options.ColorPenaltyTime.Value;
            ledtRightPenaltyTime1.SeparatorColor = Options.ColorPenaltyTime.Value;
            lednRightPlayerNumber2.ForeColor = Options.ColorPlayerNumber.Value;
            ledtRightPenaltyTime2.ForeColor = Options.ColorPenaltyTime.Value;
            ledtRightPenaltyTime2.SeparatorColor = Options.ColorPenaltyTime.Value;

            // Fonts

            {
                // Each block reads the control's current font and lets AdjustFont change it
                // through ref. The result is assigned back, because only that assignment puts the
                // adjusted font on the control.
                var TheFont = lblTeamNameLeft.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontTeam1.Value);
                lblTeamNameLeft.Font = TheFont;
            }
            {
                var TheFont = lblTeamNameRight.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontTeam2.Value);
                lblTeamNameRight.Font = TheFont;
            }
            {
                var TheFont = cdTopDisplayContent.MessageFont;
                UIHelper.AdjustFont(ref TheFont, Options.FontScoreboardTitle.Value);
                cdTopDisplayContent.MessageFont = TheFont;
            }
            {
                var TheFont = lblShotClock.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblShotClock.Font = TheFont;
            }
            {
                var TheFont = lblPeriod.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblPeriod.Font = TheFont;
            }
            {
                var TheFont = lblLeftPlayerNumber.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblLeftPlayerNumber.Font = TheFont;
            }
            {
                var TheFont = lblLeftPenaltyTime.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblLeftPenaltyTime.Font = TheFont;
            }
            {
                var TheFont = lblLeftTOL.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblLeftTOL.Font = TheFont;
            }
            {
                var TheFont = lblRightPlayerNumber.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblRightPlayerNumber.Font = TheFont;
            }
            {
                var TheFont = lblRightPenaltyTime.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblRightPenaltyTime.Font = TheFont;
            }
            {
                var TheFont = lblRightTOL.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblRightTOL.Font = TheFont;
            }

            RefreshTextAutoSizes();

            // Other

            cdTopDisplayContent.Options = Options.TopDisplayContent;

            {
                // The shot clock shows only when UseShotClock is true and the display screen is
                // set to ShotClock. Otherwise the logo takes the same area, which overlaps the
                // shot clock in the layout. For example, UseShotClock false hides both the label
                // and the LED and shows the logo.
                var On = Options.UseShotClock.Value && Options.ShotClockDisplayScreenShows.Value == ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
                lblShotClock.Visible = On;
                ledtShotClock.Visible = On;
                picScoreboardLogo.Visible = !On;
            }
            // The digit type is applied with this control as the root and no exclusions.
            CommonFunctions.SetDigitType(this, Options.DigitType.Value, null);

            // Keys

            m_oMainClockHandler.ClearKey = Options.KeyClearValue.Value;
            m_oShotClockTimeHandler.ClearKey = Options.KeyClearValue.Value;
            m_oLeftScoreHandler.ClearKey = Options.KeyClearValue.Value;
            m_oLeftTOLHandler.ClearKey = Options.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = Options.KeyClearValue.Value;
            m_oRightTOLHandler.ClearKey = Options.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = Options.KeyClearValue.Value;
            // The four penalty slots, two per team, get the same clear key as the other handlers.
            ApplyOptionsPenaltyHandlers(m_oLeftPenaltyHandlers);
            ApplyOptionsPenaltyHandlers(m_oRightPenaltyHandlers);

            // Form

            ctlHighlight.BackColor = Options.SelectedElementDisplayScreenColor.Value;
            ctlHighlight.Thickness = Options.SelectedElementDisplayScreenThickness.Value;

            // This runs after the colour and thickness are set, so the highlight is placed again
            // with its new look.
            UpdateHighlightVisible();

            // This comes after the visibility changes. Hiding the shot clock, for example, can
            // leave focus on a control that can no longer take it.
            UpdateActiveControl();
            m_oCover.Uncover();
        }

        /// <summary>
        /// Applies the option-driven settings to each penalty pair in the list. An empty list does
        /// nothing.
        /// </summary>
        private void ApplyOptionsPenaltyHandlers(List<PenaltyHandlerInfo> PenaltyHandlers)
        {
            foreach (var PenaltyHandler in PenaltyHandlers)
            {
                ApplyOptionsPenaltyHandler(PenaltyHandler);
            }
        }

        private void ApplyOptionsPenaltyHandler(PenaltyHandlerInfo PenaltyHandler)
        {
            PenaltyHandler.PlayerNumberHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            PenaltyHandler.PenaltyTimeHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
        }

        /// <summary>
        /// SelectNextControl moves forward among tab stops, skips nested controls and wraps at the
        /// end, so focus lands on a visible control.
        /// </summary>
        private void UpdateActiveControl()
        {
            // Don't allow a non-selectable control to be selected
            if (ActiveControl != null && !ActiveControl.CanFocus)
            {
                SelectNextControl(ActiveControl, true, true, false, true);
            }
        }

        /// <summary>
        /// This is called from ApplyOptions and whenever the form's active state changes. The
        /// highlight shows only when the option is enabled and the form is active.
        /// </summary>
        private void UpdateHighlightVisible()
        {
            // Turn off selected element highlight if not Form Active
            ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive);

            // Places the highlight again over the selected element after options or size change.
            ctlHighlight.SelectedElement(null, false);
        }

        /// <summary>
        /// Disposes the selector, each handler, the watcher and the appliers. It then sets
        /// m_oScoreboard to null, so key events that arrive later return at the null checks.
        /// </summary>
        private void DisplayScreenWith2Penalties_Disposed(object sender, EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oShotClockTimeHandler.Dispose();
            m_oLeftScoreHandler.Dispose();
            m_oLeftTOLHandler.Dispose();
            m_oLeftPenaltiesHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightTOLHandler.Dispose();
            m_oRightPenaltiesHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            m_oScoreboard = null;
        }

        /// <summary>
        /// SizeChanged events raised during code resizing are skipped.
        /// DisplayScreenWith2Penalties_CodeResizingChanged stretches once at the end if the size
        /// moved.
        /// </summary>
        private void DisplayScreenWith2Penalties_SizeChanged(object sender, EventArgs e)
        {
            if (CodeResizing)
                return;
            StretchContents();
        }

        /// <summary>
        /// For example, code resizing starts at 960 by 540 and captures that size. If it ends at
        /// 1920 by 1080, the sizes differ and StretchContents runs once. If the size ends
        /// unchanged, nothing is done.
        /// </summary>
        private void DisplayScreenWith2Penalties_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                // Starting Code Resizing
                m_CodeResizingSize = ClientSize;
            }
            else
            {
                // Code Resizing Done
                if (m_CodeResizingSize != ClientSize)
                {
                    // Change during code resize, do now
                    StretchContents();
                }
            }
        }

        /// <summary>
        /// Rescales the recorded layout to the new size. The null check covers SizeChanged raised
        /// by InitializeComponent before m_oStretch exists. The border and auto-size fonts are
        /// recomputed afterward, because both depend on the new control positions and sizes.
        /// </summary>
        private void StretchContents()
        {
            if (m_oStretch != null)
            {
                m_oCover.Cover();

                // Need to cover Windows stretching to take its place
                BackColor = Color.Gray;

                m_oStretch.StretchProps(null);

                // The stretch moves and resizes the main clock, so the border is sized around it
                // again.
                UpdateMainClockBorder();

                RefreshTextAutoSizes();

                // The elements have moved, so the highlight frame is placed again rather than left
                // at the old spot.
                ctlHighlight.SelectedElement(null, false);

                // Just going back to normal, don't need to cover, but it looks better for now
                BackColor = Color.Transparent;
                m_oCover.Uncover();
            }
        }

        #region " Refresh Stretched Font Size "

        /// <summary>
        /// Each group is checked for null, so the method works even before the constructor has
        /// created the TextAutoSize groups.
        /// </summary>
        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames != null)
            {
                m_oAutoSizeTeamNames.RefreshFont();
            }
            if (m_oAutoSizeShotClockPeriod != null)
            {
                m_oAutoSizeShotClockPeriod.RefreshFont();
            }
            if (m_oAutoSizePlayerNumberPenaltyTime != null)
            {
                m_oAutoSizePlayerNumberPenaltyTime.RefreshFont();
            }
            if (m_oAutoSizeTOL != null)
            {
                m_oAutoSizeTOL.RefreshFont();
            }
        }

        #endregion

        /// <summary>
        /// The designer wires this handler to the Enter event of the LED controls, so the highlight
        /// follows focus.
        /// </summary>
        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        /// <summary>
        /// Paired with HighlightElement_Enter on the same LED controls, so an element that loses
        /// focus is reported as no longer selected.
        /// </summary>
        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        #region " ScaleControl "

        /// <summary>
        /// Shapes inside ShapeContainer1 are not child controls, so they are scaled here with the
        /// same factor before the base class scales the controls.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (ShapeContainer1 != null)
            {
                CommonFunctions.ScaleShapes(ShapeContainer1, factor, BoundsSpecified.All);
            }
            base.ScaleControl(factor, specified);
        }


        #endregion

        private void DisplayScreenWith2Penalties_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
        {
            UpdateHighlightVisible();
        }

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        /// <summary>
        /// Gives the border the same margin on every side of the main clock, taken from the clock's
        /// offset to the border. With the designer values, the clock at 346,83 measures 269 by 103
        /// and the border sits at 338,75. That gives a width of 269 + 2 * 8 = 285 and a height of
        /// 103 + 2 * 8 = 119.
        /// </summary>
        private void UpdateMainClockBorder()
        {
            shpMainClockBorder.Size = new Size(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left), ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top));
        }

        /// <summary>
        /// Runs the start, stop or remove action on one penalty slot. It returns early when the
        /// controller or scoreboard is null, or when the slot does not hold a penalty. For example,
        /// with one team penalty, key presses on slot 1 do nothing. Keys that match none of the
        /// three option keys are ignored.
        /// </summary>
        private void PenaltyKeyDown(PenaltyList.ExternalController PenaltyListController, int PenaltyIndex, KeyEventArgs e)
        {
            if (PenaltyListController == null)
                return;
            if (m_oScoreboard == null)
                return;
            if (!PenaltyListController.IsPenaltyIndexValid(PenaltyIndex))
                return;

            var Controller = PenaltyListController[PenaltyIndex];

            var KeyCode = e.KeyCode;
            if (KeyCode == m_oScoreboard.Options.KeySinglePenaltyStart.Value)
            {
                Controller.PenaltyTimeController.StartRunning();

            }
            else if (KeyCode == m_oScoreboard.Options.KeySinglePenaltyStop.Value)
            {
                Controller.PenaltyTimeController.StopRunning();
            }
            else if (KeyCode == m_oScoreboard.Options.KeyRemovePenalty.Value)
            {
                // The penalty is removed only if UIHelper.RemovePenaltyConfirmationContinue
                // returns true.
                if (UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
                {
                    PenaltyListController.RemovePenalty(Controller);
                }
            }
        }

        /// <summary>
        /// Each of the eight KeyDown handlers maps its LED to its team's penalty controller and
        /// slot. Upper LEDs use slot 0 and lower LEDs use slot 1.
        /// </summary>
        private void lednLeftPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard != null)
            {
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
            }
        }

        private void ledtLeftPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard != null)
            {
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
            }
        }

        private void lednLeftPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard != null)
            {
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
            }
        }

        private void ledtLeftPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard != null)
            {
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
            }
        }

        private void lednRightPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard != null)
            {
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
            }
        }

        private void ledtRightPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard != null)
            {
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
            }
        }

        private void lednRightPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard != null)
            {
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
            }
        }

        private void ledtRightPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard != null)
            {
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
            }
        }

        #region " SetSource Delegates "

        /// <summary>
        /// For the Timeout and Time of Day options, Controller is null, so the main clock handler
        /// has no controller while they are selected.
        /// </summary>
        private void SetMainClockSource(MainClockSourceOption SourceOption)
        {
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }

        #endregion

        /// <summary>
        /// Pairs the two handlers of one penalty slot, so that options can be applied to both.
        /// </summary>
        private class PenaltyHandlerInfo
        {
            public StringHandler PlayerNumberHandler { get; set; }
            public TimeHandler PenaltyTimeHandler { get; set; }
        }
    }
}
