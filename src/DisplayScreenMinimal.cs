/*
 * Builds a water polo display screen out of LED digit controls and labels, binds each one to the
 * scoreboard's formatted values and controllers, and restyles it from the scoreboard options. The
 * constructor creates the handlers first, then runs InitializeComponent. The designer property
 * setters hook the LED controls' Enter and Leave events to the highlight handlers. The constructor
 * then attaches sources, builds the autosizers, and calls ApplyOptions. Resizes go through
 * StretchContents, which rescales from the layout recorded at construction. When a code-driven
 * resize finishes, the new size is compared with the size saved at its start. Disposal releases
 * every handler and drops the scoreboard reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using MD.Common;
using MD.LED;
using MD.StringComponents;
using MD.TimeComponents;
using MD.ScoreboardComponentsGeneric;
using MD.NumberComponents;
using MD.PenaltyComponents;
using MD.OptionsModularUI;
using MD.Stretch;

namespace Water_Polo_Scoreboard_Pro
{
    internal partial class DisplayScreenMinimal : ScoreboardScreenControlBase
    {
        /// <summary>
        /// Assigned after InitializeComponent and set to null on Disposed, so the key handlers
        /// check it before use.
        /// </summary>
        private WaterPoloScoreboardPro m_oScoreboard;
        /// <summary>
        /// Stays null until after InitializeComponent, so StretchContents does nothing for any
        /// resize raised while the designer layout is being built.
        /// </summary>
        private Stretch m_oStretch;
        /// <summary>
        /// Cover and Uncover calls bracket both ApplyOptions and StretchContents, so the control is
        /// restyled or rescaled in one pass.
        /// </summary>
        private RedrawCover m_oCover;
        /// <summary>
        /// Built with SetMainClockSource as its callback, so choosing a source repoints the main
        /// clock handler at that source's data and controller.
        /// </summary>
        private SourceSelector<WaterPoloScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        /// <summary>
        /// Backing fields for the synchronized properties declared with the designer code.
        /// </summary>
        private TimeHandler _m_oMainClockHandler;
        private TimeHandler _m_oShotClockTimeHandler;
        private NumberHandler _m_oLeftScoreHandler;
        private NumberHandler _m_oLeftTOLHandler;
        private NumberHandler _m_oRightScoreHandler;
        private NumberHandler _m_oRightTOLHandler;
        private NumberHandler _m_oPeriodHandler;
        private SourceGenericWatcher<string> _m_oCreatedByWatcher;
        /// <summary>
        /// Holds the logo applier and is disposed with the other handlers.
        /// </summary>
        private FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Created near the end of the constructor; RefreshTextAutoSizes uses null checks in case
        /// it runs before they exist.
        /// </summary>
        private TextAutoSize m_oAutoSizeTeamNames;
        private TextAutoSize m_oAutoSizeShotClockPeriod;
        private TextAutoSize m_oAutoSizeTOL;
        /// <summary>
        /// ClientSize captured when code resizing starts, compared when it ends to decide whether a
        /// stretch is needed.
        /// </summary>
        private Size m_CodeResizingSize;

        /// <summary>
        /// Pairs a player number handler with a penalty time handler so ApplyOptionsPenaltyHandler
        /// can set the clear key on both.
        /// </summary>
        private class PenaltyHandlerInfo
        {
            private StringHandler _PlayerNumberHandler;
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
            private TimeHandler _PenaltyTimeHandler;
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

		#region Interface - Constructor

		/// <summary>
		/// Subscribes to its own lifecycle and resize events before any child controls exist.
		/// </summary>
		public DisplayScreenMinimal(WaterPoloScoreboardPro TheScoreboard) : base(TheScoreboard)
        {
            Disposed += DisplayScreenMinimal_Disposed;
            SizeChanged += DisplayScreenMinimal_SizeChanged;
            CodeResizingChanged += DisplayScreenMinimal_CodeResizingChanged;
            IsFormActiveChanged += DisplayScreenMinimal_IsFormActiveChanged;

            m_oMainClockSourceSelector = new SourceSelector<WaterPoloScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
            // No source or controller is set here; SetMainClockSource supplies both once the
            // selector picks a source.
            m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oLeftScoreHandler = new NumberHandler(true, false);
            m_oLeftTOLHandler = new NumberHandler(true, false);
            m_oRightScoreHandler = new NumberHandler(true, false);
            m_oRightTOLHandler = new NumberHandler(true, false);
            m_oPeriodHandler = new NumberHandler(true, false);
			m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oFileOptionAppliers = new FileOptionApplierList();

            // The designer setters for the LED controls run here and wire their Enter and Leave
            // events to the highlight handlers.
            InitializeComponent();
            
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);

			// RecordProps runs after InitializeComponent, so the designed 960x540 layout is the
			// baseline that later StretchProps calls scale from.
			m_oStretch = new Stretch(this, null);
            m_oStretch.RecordProps();
            m_oCover = new RedrawCover(this);

            // Update the main clock source selector
            // Force an update of the selector so that the LEDTime controls are set up correctly
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime));
            // The timeout source has a null controller, so while it is selected the main clock
            // handler gets no controller.
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime));
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day"));
            // Selects the scoreboard's current main clock source, which runs SetMainClockSource
            // for it.
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

            // Configure other main clock and shot clock text
            m_oMainClockHandler.AddLEDTime(ledtMainClock);
            // The shot clock is bound directly rather than through a selector, because it has a
            // single source.
            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            m_oShotClockTimeHandler.AddLEDTime(ledtShotClock);

            // Configure scores, timeouts and period
            m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
            m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
            // Each number handler gets a source, a controller and an LED control, in that order;
            // the score, timeout and period blocks below all follow this pattern.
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

            // Configure the created by label
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

            // Configure the scoreboard logo
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));

            // Configure the autosizers
            m_oAutoSizeTeamNames = new TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
            // Each autosizer is given a pair of labels that face each other on the screen.
            m_oAutoSizeShotClockPeriod = new TextAutoSize(false, lblShotClock, lblPeriod);
            m_oAutoSizeTOL = new TextAutoSize(false, lblLeftTOL, lblRightTOL);

            // The border is recalculated after the options are applied, so it fits the clock's
            // current bounds.
            ApplyOptions();
            UpdateMainClockBorder();

			// Arrow-key preview handling is added to this control and its children, skipping forms
			// and shape types.
			CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new[] { typeof(Form), typeof(Shape), typeof(TriangleShape), typeof(ShapeList) }, null);
        }

		#endregion

		#region Private Methods

		/// <summary>
		/// Restyles every element from the options between Cover and Uncover. Team name colors are
		/// set before the bulk label color pass, and that pass excludes the team names, so they
		/// keep their own colors. Fonts are set before RefreshTextAutoSizes so the autosizers start
		/// from the chosen fonts.
		/// </summary>
		protected override void ApplyOptions()
        {
            Collection oExclude = new Collection();
            m_oCover.Cover();
            var oOpt = m_oScoreboard.Options;

			lblTeamNameLeft.Text = oOpt.Team1.Name.Value;
            lblTeamNameRight.Text = oOpt.Team2.Name.Value;

            lblPeriod.Text = oOpt.TextPeriod.Value;
            lblShotClock.Text = oOpt.TextShotClock.Value;
            lblLeftTOL.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblRightTOL.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);

            // SetProperty sets BackColor on every LEDNumber under this control.
            CommonFunctions.SetProperty(this, typeof(LEDNumber), "BackColor", oOpt.ColorNumberBackground.Value, null);

            // Same background pass for the time displays, which are a separate control type.
            CommonFunctions.SetProperty(this, typeof(LEDTime), "BackColor", oOpt.ColorNumberBackground.Value, null);

            lblTeamNameLeft.ForeColor = oOpt.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = oOpt.ColorTeam2Name.Value;

			oExclude.Clear();
            oExclude.Add(lblTeamNameLeft);
            oExclude.Add(lblTeamNameRight);
            // Every other label gets the shared text color.
            CommonFunctions.SetProperty(this, typeof(Label), "ForeColor", oOpt.ColorTextAndBorders.Value, oExclude);

			shpMainClockBorder.BorderColor = oOpt.ColorTextAndBorders.Value;

            ledtMainClock.ForeColor = oOpt.ColorPeriodClock.Value;
			ledtMainClock.SeparatorColor = oOpt.ColorPeriodClock.Value;

			ledtShotClock.ForeColor = oOpt.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = oOpt.ColorShotClock.Value;

			lednLeftScore.ForeColor = oOpt.ColorScores.Value;
            lednLeftTOL.ForeColor = oOpt.ColorTimeouts.Value;

			lednRightScore.ForeColor = oOpt.ColorScores.Value;
            lednRightTOL.ForeColor = oOpt.ColorTimeouts.Value;

			lednPeriod.ForeColor = oOpt.ColorPeriod.Value;
            lednLeftTOL.ForeColor = oOpt.ColorTimeouts.Value;
            lednLeftTOL.ForeColor = oOpt.ColorTimeouts.Value;

			// AdjustFont takes the font by reference, so the result must be assigned back to the
			// label for it to take effect.
			Font oFont = lblTeamNameLeft.Font;
			UIHelper.AdjustFont(ref oFont, oOpt.FontTeam1.Value);
			lblTeamNameLeft.Font = oFont;
			oFont = lblTeamNameRight.Font;
            UIHelper.AdjustFont(ref oFont, oOpt.FontTeam2.Value);
            lblTeamNameRight.Font = oFont;
            oFont = lblShotClock.Font;
            UIHelper.AdjustFont(ref oFont, oOpt.FontOtherFieldHeaders.Value);
            lblShotClock.Font = oFont;
            oFont = lblPeriod.Font;
            UIHelper.AdjustFont(ref oFont, oOpt.FontOtherFieldHeaders.Value);
            lblPeriod.Font = oFont;
            oFont = lblLeftTOL.Font;
            UIHelper.AdjustFont(ref oFont, oOpt.FontOtherFieldHeaders.Value);
            lblLeftTOL.Font = oFont;
            oFont = lblLeftTOL.Font;
            UIHelper.AdjustFont(ref oFont, oOpt.FontOtherFieldHeaders.Value);
            lblLeftTOL.Font = oFont;

			RefreshTextAutoSizes();

            // The shot clock shows only when shot clocks are used and the option selects the shot
            // clock. For example, with UseShotClock true but a different display choice, this is
            // false and the logo is shown. The logo sits at the same location as the shot clock.
            bool bShowShotClock = oOpt.UseShotClock.Value && oOpt.ShotClockDisplayScreenShows.Value == ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;

            lblShotClock.Visible = bShowShotClock;
            ledtShotClock.Visible = bShowShotClock;
            picScoreboardLogo.Visible = !bShowShotClock;
            
            // Applies the configured digit type to the LED controls under this control.
            CommonFunctions.SetDigitType(this, oOpt.DigitType.Value, null);

			// Clear keys
            m_oMainClockHandler.ClearKey = oOpt.KeyClearValue.Value;
            // Every handler gets the same clear key, so one key clears whichever element has
            // focus.
            m_oShotClockTimeHandler.ClearKey = oOpt.KeyClearValue.Value;

			m_oLeftScoreHandler.ClearKey = oOpt.KeyClearValue.Value;
            m_oLeftTOLHandler.ClearKey = oOpt.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = oOpt.KeyClearValue.Value;
            m_oRightTOLHandler.ClearKey = oOpt.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = oOpt.KeyClearValue.Value;
            
            oFont = lblRightTOL.Font;
            UIHelper.AdjustFont(ref oFont, oOpt.FontOtherFieldHeaders.Value);
            lblRightTOL.Font = oFont;
            // The highlight color and thickness come from the options; whether it is visible is
            // decided in UpdateHighlightVisible.
            ctlHighlight.BackColor = oOpt.SelectedElementDisplayScreenColor.Value;
			ctlHighlight.Thickness = oOpt.SelectedElementDisplayScreenThickness.Value;
            UpdateHighlightVisible();

            // Runs after visibility changes, so focus leaves a control that was just hidden.
            UpdateActiveControl();
            m_oCover.Uncover();
        }

		/// <summary>
		/// Applies the per-penalty option settings to each entry of the list, in order.
		/// </summary>
		private void ApplyOptionsPenaltyHandlers(List<PenaltyHandlerInfo> PenaltyHandlers)
		{
			foreach (PenaltyHandlerInfo PenaltyHandler in PenaltyHandlers)
			{
				ApplyOptionsPenaltyHandler(PenaltyHandler);
			}
		}
		/// <summary>
		/// Both handlers of the pair share the global clear key.
		/// </summary>
		private void ApplyOptionsPenaltyHandler(PenaltyHandlerInfo PenaltyHandler)
		{
			var oOpt = m_oScoreboard.Options;
			PenaltyHandler.PlayerNumberHandler.ClearKey = oOpt.KeyClearValue.Value;
			PenaltyHandler.PenaltyTimeHandler.ClearKey = oOpt.KeyClearValue.Value;
		}

		/// <summary>
		/// If the focused control can no longer take focus, focus moves forward to the next tab
		/// stop, searching nested controls and wrapping around.
		/// </summary>
		private void UpdateActiveControl()
		{
			if (ActiveControl != null)
			{
				if (!ActiveControl.CanFocus)
				{
					this.SelectNextControl(ActiveControl, true, true, false, true);
				}
			}
		}
		/// <summary>
		/// The highlight is shown only when the option enables it and the form is active; either
		/// being false hides it.
		/// </summary>
		private void UpdateHighlightVisible()
		{
			var oOpt = m_oScoreboard.Options;
			ctlHighlight.HideHighlight = !(oOpt.SelectedElementDisplayScreenEnabled.Value && IsFormActive);
			ctlHighlight.SelectedElement(null, false);
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Releases the selector, the handlers, the watcher and the file appliers, then drops the
		/// scoreboard so later key events return early.
		/// </summary>
		private void DisplayScreenMinimal_Disposed(object sender, EventArgs e)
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
		/// Resizes made while CodeResizing is set are left to
		/// DisplayScreenMinimal_CodeResizingChanged, so a multi-step code resize stretches only
		/// once.
		/// </summary>
		private void DisplayScreenMinimal_SizeChanged(object sender, EventArgs e)
        {
            if (CodeResizing)
                return;
            StretchContents();
        }

		/// <summary>
		/// For example, a code resize from 960x540 to 1920x1080 stretches once when it ends, while
		/// one that returns to 960x540 does not stretch at all.
		/// </summary>
		private void DisplayScreenMinimal_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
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
		/// The background is set to gray while stretching and back to transparent afterwards.
		/// </summary>
		private void StretchContents()
		{
            if (m_oStretch != null)
            {
                m_oCover.Cover();
                BackColor = Color.Gray;

                // Scaling is followed by recomputing the border from the clock's new bounds,
                // refitting the label fonts and refreshing the highlight.
                m_oStretch.StretchProps(null);
                UpdateMainClockBorder();
                RefreshTextAutoSizes();
                ctlHighlight.SelectedElement(null, false);

                BackColor = Color.Transparent;
                m_oCover.Uncover();
            }
        }

		private void RefreshTextAutoSizes()
		{
			// Each autosizer may still be null if this runs during construction.
			m_oAutoSizeTeamNames?.RefreshFont();
			m_oAutoSizeShotClockPeriod?.RefreshFont();
			m_oAutoSizeTOL?.RefreshFont();
		}

		/// <summary>
		/// Raised by the LED controls wired in the designer setters, so the highlight follows
		/// keyboard focus.
		/// </summary>
		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			ctlHighlight.SelectedElement((Control)sender, false);
		}

		private void HighlightElement_Leave(object sender, EventArgs e)
		{
			ctlHighlight.ElementNotSelected((Control)sender);
		}

		/// <summary>
		/// Shapes in the shape container are scaled explicitly with all bounds before the base
		/// scaling of the child controls.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
            if (ShapeContainer1 != null)
            {
				CommonFunctions.ScaleShapes(ShapeContainer1, factor, BoundsSpecified.All);
            }
            base.ScaleControl(factor, specified);
        }

		private void DisplayScreenMinimal_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
		{
			UpdateHighlightVisible();
		}

		private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
		{
			lblCreatedBy.Text = NewData;
		}

        /// <summary>
        /// Keeps the border's designed margin around the clock on every side. With the designer
        /// values, the border is at (311,395) and the clock is at (319,403) with size 323x122,
        /// which gives 323+2*8=339 by 122+2*8=138. Checked arithmetic throws OverflowException
        /// instead of wrapping.
        /// </summary>
        private void UpdateMainClockBorder()
        {
            shpMainClockBorder.Size = new Size(checked(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left)), checked(ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top)));
        }

        /// <summary>
        /// Returns without action for a null controller, a disposed screen or an out-of-range
        /// index. Otherwise the key is tested against start, then stop, then remove, and the first
        /// match wins; removal happens only after the user confirms.
        /// </summary>
        private void PenaltyKeyDown(PenaltyList.ExternalController PenaltyListController, int PenaltyIndex, KeyEventArgs e)
        {
            if (PenaltyListController == null)
                return;
            if (m_oScoreboard == null)
                return;
            if (!PenaltyListController.IsPenaltyIndexValid(PenaltyIndex))
                return;

            var oPenaltyController = PenaltyListController[PenaltyIndex];
            var oKey = e.KeyCode;
            var oOpt = m_oScoreboard.Options;
            if (oKey == oOpt.KeySinglePenaltyStart.Value)
            {
                oPenaltyController.PenaltyTimeController.StartRunning();
            }
            else if (oKey == oOpt.KeySinglePenaltyStop.Value)
            {
                oPenaltyController.PenaltyTimeController.StopRunning();
            }
            else if (oKey == oOpt.KeyRemovePenalty.Value)
            {
                if (UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
                {
                    PenaltyListController.RemovePenalty(oPenaltyController);
                }
            }
        }

		/// <summary>
		/// The player number and penalty time fields of the same row share an index: row 1 uses 0
		/// and row 2 uses 1, with team 1 on the left and team 2 on the right.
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
		
		/// <summary>
		/// Selector callback: the main clock handler takes both the source and its controller,
		/// which may be null, from the chosen option.
		/// </summary>
		private void SetMainClockSource(MainClockSourceOption SourceOption)
		{
			m_oMainClockHandler.Source = SourceOption.Source;
			m_oMainClockHandler.Controller = SourceOption.Controller;
		}
		#endregion
	}
}
