/*
 * Shows a scoreboard screen made of LED digits, labels and pictures, all fed from one
 * WaterPoloScoreboardPro object. The constructor binds each LED to a number or time handler, and
 * each handler gets its scoreboard source for display and its controller for edits. ApplyOptions
 * then sets text, colors, fonts, visibility and clear keys while a RedrawCover hides the screen.
 * Size changes and the end of code resizing both go to StretchContents, which rescales the
 * recorded layout and then refits the clock border, auto-sized text and highlight. Penalty key
 * handlers send keys to PenaltyKeyDown with the team's controller and a slot index of 0 or 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using MD.LED;
using MD.OptionsModularUI;
using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;
using MD.TimeComponents;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;

namespace Water_Polo_Scoreboard_Pro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class DisplayScreenWithoutPenalties : ScoreboardScreenControlBase
    {

        /// <summary>
        /// Source of every value and option shown. Disposed sets it to null, and the key handlers
        /// check for that, so events raised after disposal do nothing.
        /// </summary>
        private WaterPoloScoreboardPro m_oScoreboard;
        /// <summary>
        /// Holds the control layout recorded once in the constructor, after InitializeComponent,
        /// and rescales it in StretchContents. It is null until then, and StretchContents checks
        /// for that.
        /// </summary>
        private MD.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Cover and Uncover are called in pairs around bulk restyling and stretching.
        /// </summary>
        private RedrawCover m_oCover;

        /// <summary>
        /// Maps each main clock source kind to its option, and calls SetMainClockSource to rebind
        /// the main clock handler to the chosen option.
        /// </summary>
        private SourceSelector<WaterPoloScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        /// <summary>
        /// Shows minutes and seconds, and edits by minutes with multi-digit entry. Its Source and
        /// Controller are set only through SetMainClockSource.
        /// </summary>
        private TimeHandler m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
        /// <summary>
        /// Shows seconds with decimals and edits in seconds. Unlike the main clock, it is bound
        /// straight to the scoreboard's shot clock.
        /// </summary>
        private TimeHandler m_oShotClockTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
        /// <summary>
        /// Each number handler drives one LED number and gets its source and controller in the
        /// constructor.
        /// </summary>
        private MD.NumberComponents.NumberHandler m_oLeftScoreHandler = new MD.NumberComponents.NumberHandler(true, false);
        private MD.NumberComponents.NumberHandler m_oLeftTOLHandler = new MD.NumberComponents.NumberHandler(true, false);
        private MD.NumberComponents.NumberHandler m_oRightScoreHandler = new MD.NumberComponents.NumberHandler(true, false);
        private MD.NumberComponents.NumberHandler m_oRightTOLHandler = new MD.NumberComponents.NumberHandler(true, false);
        private MD.NumberComponents.NumberHandler m_oPeriodHandler = new MD.NumberComponents.NumberHandler(true, false);
        /// <summary>
        /// Backing field. Assign through the property below so the DataChanged subscription follows
        /// the current watcher.
        /// </summary>
        private SourceGenericWatcher<string> _m_oCreatedByWatcher;
        private FileOptionApplierList m_oFileOptionAppliers = new FileOptionApplierList();
        /// <summary>
        /// Each TextAutoSize is built with a pair of labels and is refreshed by
        /// RefreshTextAutoSizes after fonts or sizes change.
        /// </summary>
        private TextAutoSize m_oAutoSizeTeamNames;
        private TextAutoSize m_oAutoSizeShotClockPeriod;
        private TextAutoSize m_oAutoSizeTOL;
        /// <summary>
        /// ClientSize captured when code resizing begins. It is compared when resizing ends, so the
        /// stretch is skipped if the size did not change.
        /// </summary>
        private Size m_CodeResizingSize;

        /// <summary>
        /// Replacing the watcher unhooks DataChanged from the old one before hooking the new one.
        /// Only the current watcher then writes into lblCreatedBy.
        /// </summary>
        private SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged -= m_oCreatedByWatcher_DataChanged;
                }

                _m_oCreatedByWatcher = value;
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
                }
            }
        }

        /// <summary>
        /// Order matters here. Controls exist only after InitializeComponent, and the stretch must
        /// record the design-time layout before any change. Sources must be created before the
        /// current one is chosen, and the appliers and auto-sizers must exist before ApplyOptions
        /// runs.
        /// </summary>
        public DisplayScreenWithoutPenalties(WaterPoloScoreboardPro TheScoreboard) : base(TheScoreboard)
        {
            Disposed += DisplayScreenWithoutPenalties_Disposed;
            SizeChanged += DisplayScreenWithoutPenalties_SizeChanged;
            CodeResizingChanged += DisplayScreenWithoutPenalties_CodeResizingChanged;
            IsFormActiveChanged += DisplayScreenWithoutPenalties_IsFormActiveChanged;
            // The selector gets SetMainClockSource as its callback for switching sources.
            m_oMainClockSourceSelector = new SourceSelector<WaterPoloScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            InitializeComponent();
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);
            m_oStretch = new MD.Stretch.Stretch(this, null);
            m_oStretch.RecordProps();
            m_oCover = new RedrawCover(this);
            // Only the game clock source passes a controller. When the timeout or time-of-day
            // source is chosen, the main clock handler gets a null controller. Time of day also
            // passes null as its fourth argument.
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
            // Starts on the source the scoreboard currently names.
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;
            // Only the LED is attached here. The handler's source and controller come from the
            // selector.
            m_oMainClockHandler.AddLEDTime(ledtMainClock);
            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            m_oShotClockTimeHandler.AddLEDTime(ledtShotClock);
            // The same three steps repeat for each number: formatted value as source, controller
            // for edits, and the LED that displays it.
            m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
            m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
            m_oLeftScoreHandler.AddLEDNumber(lednLeftScore);
            m_oLeftTOLHandler.Source = m_oScoreboard.Team1TolFormatted;
            m_oLeftTOLHandler.Controller = m_oScoreboard.Team1TolController;
            m_oLeftTOLHandler.AddLEDNumber(lednLeftTOL);
            m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
            m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
            m_oRightScoreHandler.AddLEDNumber(lednRightScore);
            m_oRightTOLHandler.Source = m_oScoreboard.Team2TolFormatted;
            m_oRightTOLHandler.Controller = m_oScoreboard.Team2TolController;
            m_oRightTOLHandler.AddLEDNumber(lednRightTOL);
            m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
            m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
            m_oPeriodHandler.AddLEDNumber(lednPeriod);

            // Set after the DataChanged hookup in the property, so changes from this source reach
            // lblCreatedBy.
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
            // The three logos set ImageLocation directly. The two top pictures use a wrapped
            // callback that also updates their shared visibility.
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));
            m_oAutoSizeTeamNames = new TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
            m_oAutoSizeShotClockPeriod = new TextAutoSize(false, lblShotClock, lblPeriod);
            m_oAutoSizeTOL = new TextAutoSize(false, lblLeftTOL, lblRightTOL);
            // UpdateMainClockBorder comes after ApplyOptions so the border fits the clock's
            // current bounds.
            ApplyOptions();
            UpdateMainClockBorder();
            // Adds the arrow-key handler to this control and its children, skipping the form and
            // the PowerPacks shape types listed.
            CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new Type[] { typeof(global::System.Windows.Forms.Form), typeof(Shape), typeof(TriangleShape), typeof(ShapeList) }, null);
        }

        /// <summary>
        /// Builds one penalty slot: a string handler for the player number and a
        /// seconds-with-decimals time handler. It attaches their LEDs, adds the pair to
        /// PenaltyHandlers, and registers both handlers in the penalty list handler at
        /// PenaltyIndex.
        /// </summary>
        private void SetupPenaltyHandler(MD.PenaltyComponents.PenaltyListHandler PenaltyListHandler, List<PenaltyHandlerInfo> PenaltyHandlers, int PenaltyIndex, LEDNumber PlayerNumberLed, LEDTime PenaltyTimeLed)
        {
            PenaltyHandlerInfo PenaltyHandlerInfo = new PenaltyHandlerInfo();
            PenaltyHandlerInfo.PlayerNumberHandler = new StringHandler();
            PenaltyHandlerInfo.PenaltyTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            PenaltyHandlerInfo.PlayerNumberHandler.AddLEDNumber(PlayerNumberLed);
            PenaltyHandlerInfo.PenaltyTimeHandler.AddLEDTime(PenaltyTimeLed);
            PenaltyHandlers.Add(PenaltyHandlerInfo);
            PenaltyListHandler[PenaltyIndex] = PenaltyHandlerInfo.PlayerNumberHandler;
            PenaltyListHandler.SetPenaltyTimeHandler(PenaltyIndex, PenaltyHandlerInfo.PenaltyTimeHandler);
        }

        /// <summary>
        /// Wraps the standard picture-box callback. After the image location is set, both top
        /// pictures' visibility is recomputed, because a change to either picture affects both.
        /// </summary>
        private FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
        {
            FileOptionApplier.ApplyDelegate TheCallback = FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
            return delegate (FileOptionApplier sender, string TheUseFilePath)
                {
                    TheCallback(sender, TheUseFilePath);
                    UpdateTopContentVisible();
                };
        }

        private void UpdateTopContentVisible()
        {
            // Both top pictures are shown or hidden together. They are hidden when neither has an
            // image location, and while the licence does not allow them.
            bool Visible = m_oScoreboard.RegistrationFeatureLicensed(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.TopLeftRightPictures) && (Operators.CompareString(picPictureTopLeftPicture.ImageLocation, "", false) != 0 || Operators.CompareString(picPictureTopRightPicture.ImageLocation, "", false) != 0);
            // Example: licensed, left ImageLocation null and right set to a path gives true, so
            // both show. CompareString treats null like an empty string.
            picPictureTopLeftPicture.Visible = Visible;
            picPictureTopRightPicture.Visible = Visible;
        }

        /// <summary>
        /// Can be called again whenever options change. Every step runs under the cover, and focus
        /// is checked at the end because some controls may have just been hidden.
        /// </summary>
        protected override void ApplyOptions()
        {
            // Lists the controls that the bulk label ForeColor call below must skip.
            Collection ControlsToExclude = new Collection();
            m_oCover.Cover();
            ScoreboardOptions Options = m_oScoreboard.Options;
            {
                lblTeamNameLeft.Text = Options.Team1.Name.Value;
                lblTeamNameRight.Text = Options.Team2.Name.Value;
                lblPeriod.Text = Options.TextPeriod.Value;
                lblShotClock.Text = Options.TextShotClock.Value;
                // Both timeout labels get the same text built from the options.
                lblLeftTOL.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
                lblRightTOL.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
                // Sets BackColor on every LEDNumber and LEDTime under this control. Null means
                // nothing is excluded.
                CommonFunctions.SetProperty(this, typeof(LEDNumber), "BackColor", Options.ColorNumberBackground.Value, null);
                CommonFunctions.SetProperty(this, typeof(LEDTime), "BackColor", Options.ColorNumberBackground.Value, null);
                lblTeamNameLeft.ForeColor = Options.ColorTeam1Name.Value;
                lblTeamNameRight.ForeColor = Options.ColorTeam2Name.Value;
                {
                    // The team names keep the team colors set just above. The content display is
                    // excluded and gets its color on its own line below.
                    ControlsToExclude.Clear();
                    ControlsToExclude.Add(cdTopDisplayContent);
                    ControlsToExclude.Add(lblTeamNameLeft);
                    ControlsToExclude.Add(lblTeamNameRight);
                }

                // Must run after the team name colors so the exclusions above keep them.
                CommonFunctions.SetProperty(this, typeof(Label), "ForeColor", Options.ColorTextAndBorders.Value, ControlsToExclude);
                cdTopDisplayContent.ForeColor = Options.ColorTextAndBorders.Value;
                shpMainClockBorder.BorderColor = Options.ColorTextAndBorders.Value;
                ledtMainClock.ForeColor = Options.ColorPeriodClock.Value;
                ledtMainClock.SeparatorColor = Options.ColorPeriodClock.Value;
                ledtShotClock.ForeColor = Options.ColorShotClock.Value;
                ledtShotClock.SeparatorColor = Options.ColorShotClock.Value;
                lednLeftScore.ForeColor = Options.ColorScores.Value;
                lednLeftTOL.ForeColor = Options.ColorTimeouts.Value;
                lednRightScore.ForeColor = Options.ColorScores.Value;
                lednRightTOL.ForeColor = Options.ColorTimeouts.Value;
                lednPeriod.ForeColor = Options.ColorPeriod.Value;
                // Each font goes through the same pattern: take the current font, let AdjustFont
                // change it by reference from the option, then assign it back.
                Font TheFont = lblTeamNameLeft.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontTeam1.Value);
                lblTeamNameLeft.Font = TheFont;
                TheFont = lblTeamNameRight.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontTeam2.Value);
                lblTeamNameRight.Font = TheFont;
                TheFont = cdTopDisplayContent.MessageFont;
                UIHelper.AdjustFont(ref TheFont, Options.FontScoreboardTitle.Value);
                cdTopDisplayContent.MessageFont = TheFont;
                TheFont = lblShotClock.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblShotClock.Font = TheFont;
                TheFont = lblPeriod.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblPeriod.Font = TheFont;
                TheFont = lblLeftTOL.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblLeftTOL.Font = TheFont;
                TheFont = lblRightTOL.Font;
                UIHelper.AdjustFont(ref TheFont, Options.FontOtherFieldHeaders.Value);
                lblRightTOL.Font = TheFont;
                // Refreshes after the header fonts change so the auto-sized labels start from the
                // new fonts.
                RefreshTextAutoSizes();
                cdTopDisplayContent.Options = Options.TopDisplayContent;
                // The shot clock label and LED show only when the shot clock is in use and the
                // screen is set to show it. Otherwise the scoreboard logo takes that space. For
                // example, shot clock in use but another display choice gives logo on, shot clock
                // off.
                bool ShowShotClock = Options.UseShotClock.Value && Options.ShotClockDisplayScreenShows.Value == ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
                lblShotClock.Visible = ShowShotClock;
                ledtShotClock.Visible = ShowShotClock;
                picScoreboardLogo.Visible = !ShowShotClock;
                // Sets the digit type on the LED controls under this control, with no exclusions.
                CommonFunctions.SetDigitType(this, Options.DigitType.Value, null);
                // Every handler gets the same clear key, so the key behaves the same on any
                // focused element.
                m_oMainClockHandler.ClearKey = Options.KeyClearValue.Value;
                m_oShotClockTimeHandler.ClearKey = Options.KeyClearValue.Value;
                m_oLeftScoreHandler.ClearKey = Options.KeyClearValue.Value;
                m_oLeftTOLHandler.ClearKey = Options.KeyClearValue.Value;
                m_oRightScoreHandler.ClearKey = Options.KeyClearValue.Value;
                m_oRightTOLHandler.ClearKey = Options.KeyClearValue.Value;
                m_oPeriodHandler.ClearKey = Options.KeyClearValue.Value;
                // Style is set before UpdateHighlightVisible so the highlight is placed again with
                // its new color and thickness.
                ctlHighlight.BackColor = Options.SelectedElementDisplayScreenColor.Value;
                ctlHighlight.Thickness = Options.SelectedElementDisplayScreenThickness.Value;
                UpdateHighlightVisible();
            }

            UpdateActiveControl();
            m_oCover.Uncover();
        }

        private void ApplyOptionsPenaltyHandlers(List<PenaltyHandlerInfo> PenaltyHandlers)
        {
            foreach (var PenaltyHandler in PenaltyHandlers)
                ApplyOptionsPenaltyHandler(PenaltyHandler);
        }

        private void ApplyOptionsPenaltyHandler(PenaltyHandlerInfo PenaltyHandler)
        {
            PenaltyHandler.PlayerNumberHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            PenaltyHandler.PenaltyTimeHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
        }

        /// <summary>
        /// If the focused control can no longer take focus, for example the shot clock after it was
        /// hidden, focus moves forward to the next tab stop, searching nested controls and wrapping
        /// around.
        /// </summary>
        private void UpdateActiveControl()
        {
            if (ActiveControl is object && !ActiveControl.CanFocus)
                SelectNextControl(ActiveControl, true, true, false, true);
        }

        private void UpdateHighlightVisible()
        {
            // Hidden unless the option is enabled and the form is active. Both operands are
            // evaluated because the operator is the non-short-circuit &.
            ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value & IsFormActive);
            // Places the highlight again over the selected element after its visibility or style changes.
            ctlHighlight.SelectedElement(null, false);
        }

        /// <summary>
        /// Releases the handlers, selector, watcher and appliers this screen created. Clearing
        /// m_oScoreboard makes the penalty key handlers and PenaltyKeyDown return early.
        /// </summary>
        private void DisplayScreenWithoutPenalties_Disposed(object sender, EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oShotClockTimeHandler.Dispose();
            m_oLeftScoreHandler.Dispose();
            m_oLeftTOLHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightTOLHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            m_oScoreboard = null;
        }

        /// <summary>
        /// While code is resizing, stretching waits for CodeResizingChanged, which stretches once
        /// at the end if the size moved.
        /// </summary>
        private void DisplayScreenWithoutPenalties_SizeChanged(object sender, EventArgs e)
        {
            if (CodeResizing)
                return;
            StretchContents();
        }

        /// <summary>
        /// Example: ClientSize is 960x540 when resizing starts and 1280x720 when it ends, so one
        /// stretch runs. If it ends at 960x540 again, nothing runs.
        /// </summary>
        private void DisplayScreenWithoutPenalties_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                m_CodeResizingSize = ClientSize;
            }
            else if (m_CodeResizingSize != ClientSize)
            {
                StretchContents();
            }
        }

        /// <summary>
        /// The order is fixed. The layout is scaled first, then the clock border is derived from
        /// the scaled clock, then text is refit to the new label sizes, then the highlight is moved
        /// to the selected element's new bounds. The background is gray during the stretch and
        /// transparent after.
        /// </summary>
        private void StretchContents()
        {
            if (m_oStretch is object)
            {
                m_oCover.Cover();
                BackColor = Color.Gray;
                m_oStretch.StretchProps(null);
                UpdateMainClockBorder();
                RefreshTextAutoSizes();
                ctlHighlight.SelectedElement(null, false);
                BackColor = Color.Transparent;
                m_oCover.Uncover();
            }
        }

        /// <summary>
        /// Each auto-sizer is checked because this can run before the constructor has created all
        /// of them.
        /// </summary>
        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames is object)
                m_oAutoSizeTeamNames.RefreshFont();
            if (m_oAutoSizeShotClockPeriod is object)
                m_oAutoSizeShotClockPeriod.RefreshFont();
            if (m_oAutoSizeTOL is object)
                m_oAutoSizeTOL.RefreshFont();
        }

        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        /// <summary>
        /// Shapes in ShapeContainer1 are scaled here on all bounds before the base scaling of the
        /// child controls. The container may not be assigned yet when this is called.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (ShapeContainer1 is object)
            {
                CommonFunctions.ScaleShapes(ShapeContainer1, factor, BoundsSpecified.All);
            }

            base.ScaleControl(factor, specified);
        }

        private void DisplayScreenWithoutPenalties_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
        {
            UpdateHighlightVisible();
        }

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        private void UpdateMainClockBorder()
        {
            // Grows the clock's size by twice its offset from the border on each axis, so the
            // border is equally spaced around the clock. With the design values, clock at (334,83)
            // size 292x110 and border at (326,75), this gives 292+2*8=308 by 110+2*8=126.
            shpMainClockBorder.Size = new Size(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left), ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top));
        }

        /// <summary>
        /// Returns without action on a null controller, after disposal, or for a slot index the
        /// list does not hold. Otherwise the key is checked against the start, stop and remove keys
        /// in that order, and the first match wins. Removal happens only if the confirmation helper
        /// allows it.
        /// </summary>
        private void PenaltyKeyDown(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyListController, int PenaltyIndex, KeyEventArgs e)
        {
            if (PenaltyListController is null)
                return;
            if (m_oScoreboard is null)
                return;
            if (!PenaltyListController.IsPenaltyIndexValid(PenaltyIndex))
                return;
            var objPenaltyController = PenaltyListController[PenaltyIndex];
            {
                Keys keycode = e.KeyCode;
                if (keycode == m_oScoreboard.Options.KeySinglePenaltyStart.Value)
                {
                    objPenaltyController.PenaltyTimeController.StartRunning();
                }
                else if (keycode == m_oScoreboard.Options.KeySinglePenaltyStop.Value)
                {
                    objPenaltyController.PenaltyTimeController.StopRunning();
                }
                else if (keycode == m_oScoreboard.Options.KeyRemovePenalty.Value)
                {
                    if (UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
                        PenaltyListController.RemovePenalty(objPenaltyController);
                }
            }
        }

        /// <summary>
        /// These eight handlers map each penalty control to its team's controller and slot. A
        /// slot's player number and time share one index: 0 for the first row, 1 for the second.
        /// </summary>
        private void lednLeftPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
        }

        private void ledtLeftPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
        }

        private void lednLeftPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
        }

        private void ledtLeftPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
        }

        private void lednRightPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
        }

        private void ledtRightPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
        }

        private void lednRightPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
        }

        private void ledtRightPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
        }

        /// <summary>
        /// Called by the selector. Both source and controller are replaced, so a source without a
        /// controller leaves the main clock with a null controller.
        /// </summary>
        private void SetMainClockSource(MainClockSourceOption SourceOption)
        {
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }

        /// <summary>
        /// Keeps one penalty slot's pair of handlers. The public properties pass through private
        /// ones to the backing fields, with no extra logic.
        /// </summary>
        private class PenaltyHandlerInfo
        {

            private StringHandler m_oPlayerNumberHandler;

            private StringHandler _PlayerNumberHandler
            {
                get
                {
                    return m_oPlayerNumberHandler;
                }

                set
                {
                    m_oPlayerNumberHandler = value;
                }
            }

            private TimeHandler m_oPenaltyTimeHandler;

            private TimeHandler _PenaltyTimeHandler
            {
                get
                {
                    return m_oPenaltyTimeHandler;
                }

                set
                {
                    m_oPenaltyTimeHandler = value;
                }
            }

            public StringHandler PlayerNumberHandler
            {
                get
                {
                    return _PlayerNumberHandler;
                }

                set
                {
                    _PlayerNumberHandler = value;
                }
            }

            public TimeHandler PenaltyTimeHandler
            {
                get
                {
                    return _PenaltyTimeHandler;
                }

                set
                {
                    _PenaltyTimeHandler = value;
                }
            }
        }
    }
}
