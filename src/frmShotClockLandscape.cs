/*
 * Shows the scoreboard's period time and shot clock on two LED time controls, with a credit label,
 * coloured from the scoreboard options and rescaled as the window changes size. The constructor
 * wires TimeHandlers and a watcher to the scoreboard's sources and subscribes to its options and
 * clock events. The Expired handlers record the time each clock showed when it ran out, and the
 * DataChanged handlers clear that record once the clock moves to another value. Both paths end in
 * UpdateExpirationBorder. The Disposed handler detaches every scoreboard event and disposes the
 * helpers made in the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using MD.OptionsModularUI;
using MD.ScoreboardComponentsGeneric;
using MD.TimeComponents;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// The shot clock screen: the shot clock large beside the period time, in the colours of the options, stretched
    /// with the window. The expiration border shows once the shot clock or the period time runs out (each as the
    /// options say) until that clock is set to another time.
    /// </summary>
    partial class frmShotClockLandscape
    {
        /// <summary>
        /// Set in the constructor and nulled when the form is disposed; every handler reads options
        /// and clocks through it.
        /// </summary>
        private WaterPoloScoreboardPro m_oScoreboard;
        private TimeHandler m_oMainClockHandler;
        private TimeHandler m_oShotClockHandler;
        private SourceGenericWatcher<string> m_oCreatedByWatcher;
        private FileOptionApplier m_oBackgroundPictureApplier;
        private MD.Stretch.Stretch m_oStretch;
        /// <summary>
        /// ClientSize captured when code resizing starts, so it can be compared when code resizing
        /// ends.
        /// </summary>
        private Size m_CodeResizingSize;
        /// <summary>The time at which the clock ran out, null while it has not (or was set since).</summary>
        private TimeSpan? m_ShotClockExpiredTime;
        /// <summary>
        /// Follows the same rule as the shot clock field above, for the period time.
        /// </summary>
        private TimeSpan? m_PeriodTimeExpiredTime;

        /// <summary>
        /// Chains to the parameterless constructor before any of the controls below are touched.
        /// </summary>
        public frmShotClockLandscape(WaterPoloScoreboardPro TheScoreboard) : this()
        {
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);
            Text = "Shot Clock Screen - Water Polo Scoreboard Pro";
            BackgroundImageLayout = ImageLayout.Stretch;
            lblCreatedBy.BackColor = Color.Transparent;

            // The period time is shown in minutes and seconds and the shot clock, in the handler
            // below, in seconds with decimals; each handler takes one of the scoreboard's
            // formatted sources and the LED control it feeds.
            m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oMainClockHandler.Source = m_oScoreboard.PeriodTimeFormatted;
            m_oMainClockHandler.AddLEDTime(ledtMainClock);
            m_oShotClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockHandler.AddLEDTime(ledtShotClock);
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oCreatedByWatcher.DataChanged += (sender, NewData) => lblCreatedBy.Text = NewData;
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
            // The background picture comes from the shot-clock-screen picture option and is
            // applied to this form through the callback built for it.
            m_oBackgroundPictureApplier = new FileOptionApplier(m_oScoreboard.Options.PictureBackgroundPictureShotClockScreen, FileOptionApplier.CreateApplyCallbackForBackgroundImage(this));

            // RecordProps runs before SizeChanged is subscribed further down, so no stretch can
            // run before the layout has been recorded.
            m_oStretch = new MD.Stretch.Stretch(this, null);
            m_oStretch.RecordProps();

            // Options are applied once now and again on every OptionsChanged.
            ApplyOptions();
            m_oScoreboard.OptionsChanged += Scoreboard_OptionsChanged;
            m_oScoreboard.ShotClockTime.Expired += ShotClockTime_Expired;
            m_oScoreboard.ShotClockTime.DataChanged += ShotClockTime_DataChanged;
            m_oScoreboard.PeriodTime.Expired += PeriodTime_Expired;
            m_oScoreboard.PeriodTime.DataChanged += PeriodTime_DataChanged;
            SizeChanged += frmShotClockLandscape_SizeChanged;
            CodeResizingChanged += frmShotClockLandscape_CodeResizingChanged;
            // The form is in UnlicensedNoticeContainers only between being shown and being closed.
            Shown += (sender, e) => m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
            FormClosed += (sender, e) => m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
            Disposed += frmShotClockLandscape_Disposed;
        }

        private void ApplyOptions()
        {
            var Options = m_oScoreboard.Options;
            BackColor = Options.ColorBackground.Value;
            ledtMainClock.BackColor = Options.ColorNumberBackground.Value;
            ledtShotClock.BackColor = Options.ColorNumberBackground.Value;
            ledtMainClock.ForeColor = Options.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = Options.ColorPeriodClock.Value;
            ledtShotClock.ForeColor = Options.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = Options.ColorShotClock.Value;
            lblCreatedBy.ForeColor = Options.ColorTextAndBorders.Value;
            shpShotClockBorder.BorderColor = Options.ColorShotClockExpirationBorder.Value;
            // The digit type is set for the whole form, then the border is re-evaluated against
            // the current border options.
            CommonFunctions.SetDigitType(this, Options.DigitType.Value, null);
            UpdateExpirationBorder();
        }

        private void UpdateExpirationBorder()
        {
            var Options = m_oScoreboard.Options;
            // The border shows when either clock has a recorded expiry and its own option is on;
            // for example, with only the period-time option on, an expired shot clock on its own
            // leaves the border hidden.
            shpShotClockBorder.Visible = (Options.ShotClockScreenExpirationBorderShotClockExpires.Value && m_ShotClockExpiredTime.HasValue) || (Options.ShotClockScreenExpirationBorderPeriodTimeExpires.Value && m_PeriodTimeExpiredTime.HasValue);
        }

        private void Scoreboard_OptionsChanged(WaterPoloScoreboardPro sender)
        {
            ApplyOptions();
        }

        private void ShotClockTime_Expired(ClockReadOnly sender)
        {
            // Keeps the value the clock shows at expiry, so later DataChanged events carrying that
            // same value do not clear it.
            m_ShotClockExpiredTime = sender.Data;
            UpdateExpirationBorder();
        }

        private void ShotClockTime_DataChanged(SourceGeneric<TimeSpan> sender, TimeSpan NewData)
        {
            // Only a different value clears the record. If the clock expired at 0.0 s, an update
            // still at 0.0 s keeps the border. A reset to 30.0 s sets the field to null and hides
            // the border, unless the period time is still marked expired with its option on.
            if (m_ShotClockExpiredTime.HasValue && NewData != m_ShotClockExpiredTime.Value)
            {
                m_ShotClockExpiredTime = null;
                UpdateExpirationBorder();
            }
        }

        private void PeriodTime_Expired(ClockReadOnly sender)
        {
            // Mirrors the shot clock pair above, for the period time.
            m_PeriodTimeExpiredTime = sender.Data;
            UpdateExpirationBorder();
        }

        private void PeriodTime_DataChanged(SourceGeneric<TimeSpan> sender, TimeSpan NewData)
        {
            if (m_PeriodTimeExpiredTime.HasValue && NewData != m_PeriodTimeExpiredTime.Value)
            {
                m_PeriodTimeExpiredTime = null;
                UpdateExpirationBorder();
            }
        }

        /// <summary>Sizes set by code stretch once, when the code resizing ends.</summary>
        private void frmShotClockLandscape_SizeChanged(object sender, EventArgs e)
        {
            // While code resizing is on, size changes are left to the CodeResizingChanged handler.
            if (!CodeResizing)
                StretchContents();
        }

        private void frmShotClockLandscape_CodeResizingChanged(MD.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            // If code resizing ends at the same size it began with, nothing is stretched.
            if (IsCodeResizing)
                m_CodeResizingSize = ClientSize;
            else if (m_CodeResizingSize != ClientSize)
                StretchContents();
        }

        private void StretchContents()
        {
            // Passes null, the same value given as the second argument when the Stretch was
            // created.
            m_oStretch.StretchProps(null);
        }

        /// <summary>The border is scaled with the controls, so it keeps framing the clocks under auto scaling.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // When ShapeContainer1 is null, only the controls are scaled; otherwise the shapes are
            // scaled on all bounds, whatever the specified bounds are.
            if (ShapeContainer1 != null)
            {
                CommonFunctions.ScaleShapes(ShapeContainer1, factor, BoundsSpecified.All);
            }
            base.ScaleControl(factor, specified);
        }

        private void frmShotClockLandscape_Disposed(object sender, EventArgs e)
        {
            // Each subscription gives the scoreboard a delegate to this form; removing them here
            // stops the scoreboard's events from reaching a disposed form.
            m_oScoreboard.OptionsChanged -= Scoreboard_OptionsChanged;
            m_oScoreboard.ShotClockTime.Expired -= ShotClockTime_Expired;
            m_oScoreboard.ShotClockTime.DataChanged -= ShotClockTime_DataChanged;
            m_oScoreboard.PeriodTime.Expired -= PeriodTime_Expired;
            m_oScoreboard.PeriodTime.DataChanged -= PeriodTime_DataChanged;
            // Disposes the four helpers created in the constructor.
            m_oMainClockHandler.Dispose();
            m_oShotClockHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oBackgroundPictureApplier.Dispose();
            m_oScoreboard = null;
        }
    }
}
